-- MySQL schema of Global Calendar, with the data its first run needs.
-- Ids are signed auto-increment INTs; every DATETIME holds UTC.
-- The keys follow customer.Delete_Internal's order: appointment, customer, address, city, country.

create table user (
  userId int not null auto_increment primary key,
  userName varchar(50) not null unique,
  password varchar(50) not null,
  active tinyint(1) not null default 0,
  createDate datetime not null,
  createdBy varchar(50) not null,
  lastUpdate datetime not null,
  lastUpdateBy varchar(50) not null
);

create table country (
  countryId int not null auto_increment primary key,
  country varchar(50) not null,
  createDate datetime not null,
  createdBy varchar(50) not null,
  lastUpdate datetime not null,
  lastUpdateBy varchar(50) not null
);

create table city (
  cityId int not null auto_increment primary key,
  city varchar(50) not null,
  state varchar(50) not null,
  countryId int not null,
  createDate datetime not null,
  createdBy varchar(50) not null,
  lastUpdate datetime not null,
  lastUpdateBy varchar(50) not null,
  foreign key (countryId) references country (countryId)
);

create table address (
  addressId int not null auto_increment primary key,
  address varchar(50) not null,
  address2 varchar(50) not null,
  cityId int not null,
  postalCode varchar(10) not null,
  phone varchar(50) not null,
  createDate datetime not null,
  createdBy varchar(50) not null,
  lastUpdate datetime not null,
  lastUpdateBy varchar(50) not null,
  foreign key (cityId) references city (cityId)
);

create table customer (
  customerId int not null auto_increment primary key,
  customerName varchar(50) not null,
  addressId int not null,
  active tinyint(1) not null,
  createDate datetime not null,
  createdBy varchar(50) not null,
  lastUpdate datetime not null,
  lastUpdateBy varchar(50) not null,
  foreign key (addressId) references address (addressId)
);

create table appointment (
  appointmentId int not null auto_increment primary key,
  customerId int not null,
  userId int not null,
  title varchar(255) not null,
  description text not null,
  location text not null,
  contact text not null,
  type text not null,
  url varchar(255) not null,
  start datetime not null,
  end datetime not null,
  createDate datetime not null,
  createdBy varchar(50) not null,
  lastUpdate datetime not null,
  lastUpdateBy varchar(50) not null,
  foreign key (customerId) references customer (customerId),
  foreign key (userId) references user (userId)
);

create table state (
  id int not null primary key,
  state_abbr char(2) not null unique
);

create table zipcode (
  zip_code varchar(5) not null,
  city varchar(50) not null,
  sid int not null,
  list_type_id int not null,
  primary key (zip_code, city, sid),
  foreign key (sid) references state (id)
);

-- The first consultant, password globalcalendar, stored as user.hash_password makes it.
insert into user (userName, password, active, createDate, createdBy, lastUpdate, lastUpdateBy)
values ('consultant', 'yz0MvFhIshqlkEFy:D4qE7ZJ1xsm3sNSAmRqsnLFhOifPzow8', 0, utc_timestamp(), 'setup', utc_timestamp(), 'setup');

insert into state (id, state_abbr) values
(1, 'AL'), (2, 'AK'), (3, 'AZ'), (4, 'AR'), (5, 'CA'), (6, 'CO'), (7, 'CT'), (8, 'DE'), (9, 'DC'),
(10, 'FL'), (11, 'GA'), (12, 'HI'), (13, 'ID'), (14, 'IL'), (15, 'IN'), (16, 'IA'), (17, 'KS'),
(18, 'KY'), (19, 'LA'), (20, 'ME'), (21, 'MD'), (22, 'MA'), (23, 'MI'), (24, 'MN'), (25, 'MS'),
(26, 'MO'), (27, 'MT'), (28, 'NE'), (29, 'NV'), (30, 'NH'), (31, 'NJ'), (32, 'NM'), (33, 'NY'),
(34, 'NC'), (35, 'ND'), (36, 'OH'), (37, 'OK'), (38, 'OR'), (39, 'PA'), (40, 'RI'), (41, 'SC'),
(42, 'SD'), (43, 'TN'), (44, 'TX'), (45, 'UT'), (46, 'VT'), (47, 'VA'), (48, 'WA'), (49, 'WV'),
(50, 'WI'), (51, 'WY');

-- list_type_id 1 marks a code's default location; 42223 spans two states.
insert into zipcode (zip_code, city, sid, list_type_id) values
('10001', 'New York', 33, 1),
('42223', 'Fort Campbell', 18, 1),
('42223', 'Fort Campbell', 43, 2),
('42223', 'Clarksville', 43, 2);
