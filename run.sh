#!/bin/sh
# Builds Global Calendar and starts it under Mono on $DISPLAY:   ./run.sh
# Builds it and runs the tests (MariaDB and a display needed):   ./run.sh test
# Both start MariaDB when it isn't running, create the database, the program's account and the
# tables when they are missing, and write the registry values mysql.Open reads.
set -e
cd "$(dirname "$0")"

DB_USER=gc_app
DB_PASSWORD=gc_app_password
EXE=src/bin/Debug/net48/GlobalCalendar.exe

# Start MariaDB unless it answers already.
start_mariadb() {
    if ! mariadb-admin ping --silent >/dev/null 2>&1; then
        mkdir -p /run/mysqld
        chown mysql:mysql /run/mysqld
        mysqld_safe >/dev/null 2>&1 &
        for i in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
    fi
}

# Create database $1, give the account to it and load the schema when its tables are missing.
setup_database() {
    mariadb -e "create database if not exists $1;
        create user if not exists '$DB_USER'@'localhost' identified by '$DB_PASSWORD';
        grant all on $1.* to '$DB_USER'@'localhost';"
    if [ -z "$(mariadb -N -e "show tables like 'user'" "$1")" ]; then
        mariadb "$1" < src/Global_Calendar/MySQL/global_calendar.sql
    fi
}

# Point the program at database $1 on this machine through Mono's registry.
write_registry() {
    csharp -e "var key = @\"HKEY_LOCAL_MACHINE\\Software\\Global Calendar\\Database\";
        Microsoft.Win32.Registry.SetValue(key, \"Domain\", \"localhost\");
        Microsoft.Win32.Registry.SetValue(key, \"Port\", \"3306\");
        Microsoft.Win32.Registry.SetValue(key, \"Name\", \"$1\");
        Microsoft.Win32.Registry.SetValue(key, \"Username\", \"$DB_USER\");
        Microsoft.Win32.Registry.SetValue(key, \"Password\", \"$DB_PASSWORD\");"
}

start_mariadb

if [ "$1" = "test" ]; then
    # The tests get a database of their own, made anew from the schema.
    mariadb -e "drop database if exists global_calendar_test"
    setup_database global_calendar_test
    write_registry global_calendar_test
    # Builds the program too, which the test project references.
    dotnet build tests/GlobalCalendar.Tests.csproj -v quiet -nologo
    MONO_IOMAP=all LANG=en_US.UTF-8 TZ=America/New_York mono src/bin/Debug/net48/xunit.console.exe \
        src/bin/Debug/net48/GlobalCalendar.Tests.dll -parallel none
else
    dotnet build src/GlobalCalendar.csproj -v quiet -nologo
    setup_database global_calendar
    write_registry global_calendar
    # English unless the caller chose Spanish.
    case "$LANG" in es*) ;; *) LANG=en_US.UTF-8 ;; esac
    MONO_IOMAP=all LANG=$LANG exec mono "$EXE"
fi
