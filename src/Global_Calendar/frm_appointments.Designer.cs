namespace Global_Calendar
{
    partial class frm_appointment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_appointment));
            this.tlp_main = new System.Windows.Forms.TableLayoutPanel();
            this.txt_duration = new System.Windows.Forms.TextBox();
            this.lbl_duration = new System.Windows.Forms.Label();
            this.tlp_buttons = new System.Windows.Forms.TableLayoutPanel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lbl_contact = new System.Windows.Forms.Label();
            this.lbl_location = new System.Windows.Forms.Label();
            this.tlp_time = new System.Windows.Forms.TableLayoutPanel();
            this.dtp_end_time = new System.Windows.Forms.DateTimePicker();
            this.dtp_start_time = new System.Windows.Forms.DateTimePicker();
            this.tlp_date = new System.Windows.Forms.TableLayoutPanel();
            this.dtp_end_date = new System.Windows.Forms.DateTimePicker();
            this.dtp_start_date = new System.Windows.Forms.DateTimePicker();
            this.txt_url = new System.Windows.Forms.TextBox();
            this.txt_type = new System.Windows.Forms.TextBox();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.lbl_description = new System.Windows.Forms.Label();
            this.lbl_title = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            this.lbl_url = new System.Windows.Forms.Label();
            this.lbl_start = new System.Windows.Forms.Label();
            this.lbl_end = new System.Windows.Forms.Label();
            this.txt_title = new System.Windows.Forms.TextBox();
            this.tlp_attendees = new System.Windows.Forms.TableLayoutPanel();
            this.dgv_consultants = new System.Windows.Forms.DataGridView();
            this.cms_cons = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmi_add_cons = new System.Windows.Forms.ToolStripMenuItem();
            this.cmi_edit_cons = new System.Windows.Forms.ToolStripMenuItem();
            this.cmi_cons_separator = new System.Windows.Forms.ToolStripSeparator();
            this.cmi_refresh_cons = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_customer = new System.Windows.Forms.Label();
            this.txt_customer = new System.Windows.Forms.TextBox();
            this.dgv_customers = new System.Windows.Forms.DataGridView();
            this.cms_cust = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmi_add_cust = new System.Windows.Forms.ToolStripMenuItem();
            this.cmi_edit_cust = new System.Windows.Forms.ToolStripMenuItem();
            this.cmi_delete_cust = new System.Windows.Forms.ToolStripMenuItem();
            this.cmi_customer_divider = new System.Windows.Forms.ToolStripSeparator();
            this.cmi_refresh_cust = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_clear_customer = new System.Windows.Forms.Button();
            this.lbl_consultant = new System.Windows.Forms.Label();
            this.txt_consultant = new System.Windows.Forms.TextBox();
            this.btn_clear_consultant = new System.Windows.Forms.Button();
            this.tlp_location = new System.Windows.Forms.TableLayoutPanel();
            this.txt_location = new System.Windows.Forms.TextBox();
            this.chk_use_cust_info = new System.Windows.Forms.CheckBox();
            this.txt_contact = new System.Windows.Forms.TextBox();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.tlp_main.SuspendLayout();
            this.tlp_buttons.SuspendLayout();
            this.tlp_time.SuspendLayout();
            this.tlp_date.SuspendLayout();
            this.tlp_attendees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_consultants)).BeginInit();
            this.cms_cons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_customers)).BeginInit();
            this.cms_cust.SuspendLayout();
            this.tlp_location.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_main
            // 
            this.tlp_main.AutoSize = true;
            this.tlp_main.ColumnCount = 3;
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tlp_main.Controls.Add(this.txt_duration, 1, 8);
            this.tlp_main.Controls.Add(this.lbl_duration, 0, 8);
            this.tlp_main.Controls.Add(this.tlp_buttons, 0, 10);
            this.tlp_main.Controls.Add(this.lbl_contact, 0, 3);
            this.tlp_main.Controls.Add(this.lbl_location, 0, 2);
            this.tlp_main.Controls.Add(this.tlp_time, 2, 6);
            this.tlp_main.Controls.Add(this.tlp_date, 1, 6);
            this.tlp_main.Controls.Add(this.txt_url, 1, 5);
            this.tlp_main.Controls.Add(this.txt_type, 1, 4);
            this.tlp_main.Controls.Add(this.txt_description, 1, 1);
            this.tlp_main.Controls.Add(this.lbl_description, 0, 1);
            this.tlp_main.Controls.Add(this.lbl_title, 0, 0);
            this.tlp_main.Controls.Add(this.lbl_type, 0, 4);
            this.tlp_main.Controls.Add(this.lbl_url, 0, 5);
            this.tlp_main.Controls.Add(this.lbl_start, 0, 6);
            this.tlp_main.Controls.Add(this.lbl_end, 0, 7);
            this.tlp_main.Controls.Add(this.txt_title, 1, 0);
            this.tlp_main.Controls.Add(this.tlp_attendees, 0, 9);
            this.tlp_main.Controls.Add(this.tlp_location, 1, 2);
            this.tlp_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_main.Location = new System.Drawing.Point(0, 0);
            this.tlp_main.Margin = new System.Windows.Forms.Padding(5);
            this.tlp_main.Name = "tlp_main";
            this.tlp_main.Padding = new System.Windows.Forms.Padding(5);
            this.tlp_main.RowCount = 11;
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.486298F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.011078F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.011076F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.486298F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.486298F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.486298F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.486298F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.486298F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.486298F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.573763F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlp_main.Size = new System.Drawing.Size(1453, 936);
            this.tlp_main.TabIndex = 0;
            // 
            // txt_duration
            // 
            this.txt_duration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_main.SetColumnSpan(this.txt_duration, 2);
            this.txt_duration.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_duration.Location = new System.Drawing.Point(210, 596);
            this.txt_duration.MaxLength = 65535;
            this.txt_duration.Name = "txt_duration";
            this.txt_duration.ReadOnly = true;
            this.txt_duration.Size = new System.Drawing.Size(1235, 37);
            this.txt_duration.TabIndex = 16;
            // 
            // lbl_duration
            // 
            this.lbl_duration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_duration.AutoSize = true;
            this.lbl_duration.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_duration.Location = new System.Drawing.Point(94, 593);
            this.lbl_duration.Name = "lbl_duration";
            this.lbl_duration.Size = new System.Drawing.Size(110, 30);
            this.lbl_duration.TabIndex = 15;
            this.lbl_duration.Text = "Durat&ion:";
            // 
            // tlp_buttons
            // 
            this.tlp_buttons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_buttons.AutoSize = true;
            this.tlp_buttons.ColumnCount = 3;
            this.tlp_main.SetColumnSpan(this.tlp_buttons, 3);
            this.tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlp_buttons.Controls.Add(this.btn_save, 1, 0);
            this.tlp_buttons.Controls.Add(this.btn_cancel, 2, 0);
            this.tlp_buttons.Location = new System.Drawing.Point(8, 862);
            this.tlp_buttons.Name = "tlp_buttons";
            this.tlp_buttons.RowCount = 1;
            this.tlp_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlp_buttons.Size = new System.Drawing.Size(1437, 66);
            this.tlp_buttons.TabIndex = 18;
            // 
            // btn_save
            // 
            this.btn_save.AutoSize = true;
            this.btn_save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_save.Enabled = false;
            this.btn_save.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_save.Image = global::Global_Calendar.Properties.Resources.Save_Color_22;
            this.btn_save.Location = new System.Drawing.Point(1008, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(209, 60);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AutoSize = true;
            this.btn_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_cancel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_cancel.Image = global::Global_Calendar.Properties.Resources.Cancel_Color_22;
            this.btn_cancel.Location = new System.Drawing.Point(1223, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(211, 60);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "&Cancel";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lbl_contact
            // 
            this.lbl_contact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_contact.AutoSize = true;
            this.lbl_contact.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_contact.Location = new System.Drawing.Point(104, 318);
            this.lbl_contact.Name = "lbl_contact";
            this.lbl_contact.Size = new System.Drawing.Size(100, 30);
            this.lbl_contact.TabIndex = 6;
            this.lbl_contact.Text = "C&ontact:";
            // 
            // lbl_location
            // 
            this.lbl_location.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_location.AutoSize = true;
            this.lbl_location.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_location.Location = new System.Drawing.Point(97, 189);
            this.lbl_location.Name = "lbl_location";
            this.lbl_location.Size = new System.Drawing.Size(107, 30);
            this.lbl_location.TabIndex = 4;
            this.lbl_location.Text = "&Location:";
            // 
            // tlp_time
            // 
            this.tlp_time.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_time.BackColor = System.Drawing.SystemColors.Control;
            this.tlp_time.ColumnCount = 1;
            this.tlp_time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_time.Controls.Add(this.dtp_end_time, 0, 1);
            this.tlp_time.Controls.Add(this.dtp_start_time, 0, 0);
            this.tlp_time.Location = new System.Drawing.Point(830, 486);
            this.tlp_time.Name = "tlp_time";
            this.tlp_time.RowCount = 2;
            this.tlp_main.SetRowSpan(this.tlp_time, 2);
            this.tlp_time.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_time.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_time.Size = new System.Drawing.Size(615, 104);
            this.tlp_time.TabIndex = 13;
            // 
            // dtp_end_time
            // 
            this.dtp_end_time.CustomFormat = "hh:mm tt";
            this.dtp_end_time.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.dtp_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_end_time.Location = new System.Drawing.Point(3, 55);
            this.dtp_end_time.Name = "dtp_end_time";
            this.dtp_end_time.ShowUpDown = true;
            this.dtp_end_time.Size = new System.Drawing.Size(300, 37);
            this.dtp_end_time.TabIndex = 1;
            this.dtp_end_time.ValueChanged += new System.EventHandler(this.dtp_end_time_ValueChanged);
            // 
            // dtp_start_time
            // 
            this.dtp_start_time.CustomFormat = "hh:mm tt";
            this.dtp_start_time.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.dtp_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_start_time.Location = new System.Drawing.Point(3, 3);
            this.dtp_start_time.Name = "dtp_start_time";
            this.dtp_start_time.ShowUpDown = true;
            this.dtp_start_time.Size = new System.Drawing.Size(300, 37);
            this.dtp_start_time.TabIndex = 0;
            this.dtp_start_time.ValueChanged += new System.EventHandler(this.dtp_start_time_ValueChanged);
            // 
            // tlp_date
            // 
            this.tlp_date.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_date.BackColor = System.Drawing.SystemColors.Control;
            this.tlp_date.ColumnCount = 1;
            this.tlp_date.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_date.Controls.Add(this.dtp_end_date, 0, 1);
            this.tlp_date.Controls.Add(this.dtp_start_date, 0, 0);
            this.tlp_date.Location = new System.Drawing.Point(210, 486);
            this.tlp_date.Name = "tlp_date";
            this.tlp_date.RowCount = 2;
            this.tlp_main.SetRowSpan(this.tlp_date, 2);
            this.tlp_date.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_date.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_date.Size = new System.Drawing.Size(614, 104);
            this.tlp_date.TabIndex = 12;
            // 
            // dtp_end_date
            // 
            this.dtp_end_date.CustomFormat = "yyyy-MM-dd (ddd)";
            this.dtp_end_date.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.dtp_end_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_end_date.Location = new System.Drawing.Point(3, 55);
            this.dtp_end_date.Name = "dtp_end_date";
            this.dtp_end_date.Size = new System.Drawing.Size(300, 37);
            this.dtp_end_date.TabIndex = 1;
            this.dtp_end_date.ValueChanged += new System.EventHandler(this.dtp_end_date_ValueChanged);
            // 
            // dtp_start_date
            // 
            this.dtp_start_date.CustomFormat = "yyyy-MM-dd (ddd)";
            this.dtp_start_date.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.dtp_start_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_start_date.Location = new System.Drawing.Point(3, 3);
            this.dtp_start_date.Name = "dtp_start_date";
            this.dtp_start_date.Size = new System.Drawing.Size(300, 37);
            this.dtp_start_date.TabIndex = 0;
            this.dtp_start_date.ValueChanged += new System.EventHandler(this.dtp_start_date_ValueChanged);
            // 
            // txt_url
            // 
            this.tlp_main.SetColumnSpan(this.txt_url, 2);
            this.txt_url.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_url.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_url.Location = new System.Drawing.Point(210, 431);
            this.txt_url.MaxLength = 255;
            this.txt_url.Name = "txt_url";
            this.txt_url.Size = new System.Drawing.Size(1235, 37);
            this.txt_url.TabIndex = 10;
            this.txt_url.TextChanged += new System.EventHandler(this.txt_url_TextChanged);
            // 
            // txt_type
            // 
            this.tlp_main.SetColumnSpan(this.txt_type, 2);
            this.txt_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_type.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_type.Location = new System.Drawing.Point(210, 376);
            this.txt_type.MaxLength = 65535;
            this.txt_type.Name = "txt_type";
            this.txt_type.Size = new System.Drawing.Size(1235, 37);
            this.txt_type.TabIndex = 8;
            // 
            // txt_description
            // 
            this.tlp_main.SetColumnSpan(this.txt_description, 2);
            this.txt_description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_description.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_description.Location = new System.Drawing.Point(210, 63);
            this.txt_description.MaxLength = 65535;
            this.txt_description.Multiline = true;
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(1235, 123);
            this.txt_description.TabIndex = 3;
            // 
            // lbl_description
            // 
            this.lbl_description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_description.AutoSize = true;
            this.lbl_description.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_description.Location = new System.Drawing.Point(66, 60);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Size = new System.Drawing.Size(138, 30);
            this.lbl_description.TabIndex = 2;
            this.lbl_description.Text = "&Description:";
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_title.Location = new System.Drawing.Point(139, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(65, 30);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "&Title:";
            // 
            // lbl_type
            // 
            this.lbl_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_type.AutoSize = true;
            this.lbl_type.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_type.Location = new System.Drawing.Point(135, 373);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(69, 30);
            this.lbl_type.TabIndex = 7;
            this.lbl_type.Text = "T&ype:";
            // 
            // lbl_url
            // 
            this.lbl_url.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_url.AutoSize = true;
            this.lbl_url.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_url.Location = new System.Drawing.Point(144, 428);
            this.lbl_url.Name = "lbl_url";
            this.lbl_url.Size = new System.Drawing.Size(60, 30);
            this.lbl_url.TabIndex = 9;
            this.lbl_url.Text = "&URL:";
            // 
            // lbl_start
            // 
            this.lbl_start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_start.AutoSize = true;
            this.lbl_start.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_start.Location = new System.Drawing.Point(134, 483);
            this.lbl_start.Name = "lbl_start";
            this.lbl_start.Size = new System.Drawing.Size(70, 30);
            this.lbl_start.TabIndex = 11;
            this.lbl_start.Text = "St&art:";
            // 
            // lbl_end
            // 
            this.lbl_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_end.AutoSize = true;
            this.lbl_end.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_end.Location = new System.Drawing.Point(146, 538);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Size = new System.Drawing.Size(58, 30);
            this.lbl_end.TabIndex = 14;
            this.lbl_end.Text = "&End:";
            // 
            // txt_title
            // 
            this.txt_title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_main.SetColumnSpan(this.txt_title, 2);
            this.txt_title.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_title.Location = new System.Drawing.Point(210, 8);
            this.txt_title.MaxLength = 255;
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(1235, 37);
            this.txt_title.TabIndex = 1;
            this.txt_title.TextChanged += new System.EventHandler(this.txt_title_TextChanged);
            // 
            // tlp_attendees
            // 
            this.tlp_attendees.AutoSize = true;
            this.tlp_attendees.ColumnCount = 6;
            this.tlp_main.SetColumnSpan(this.tlp_attendees, 3);
            this.tlp_attendees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.00353F));
            this.tlp_attendees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.99863F));
            this.tlp_attendees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.9998045F));
            this.tlp_attendees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999606F));
            this.tlp_attendees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.998627F));
            this.tlp_attendees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.9998045F));
            this.tlp_attendees.Controls.Add(this.dgv_consultants, 3, 1);
            this.tlp_attendees.Controls.Add(this.lbl_customer, 0, 0);
            this.tlp_attendees.Controls.Add(this.txt_customer, 1, 0);
            this.tlp_attendees.Controls.Add(this.dgv_customers, 0, 1);
            this.tlp_attendees.Controls.Add(this.btn_clear_customer, 2, 0);
            this.tlp_attendees.Controls.Add(this.lbl_consultant, 3, 0);
            this.tlp_attendees.Controls.Add(this.txt_consultant, 4, 0);
            this.tlp_attendees.Controls.Add(this.btn_clear_consultant, 5, 0);
            this.tlp_attendees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_attendees.Location = new System.Drawing.Point(8, 651);
            this.tlp_attendees.Name = "tlp_attendees";
            this.tlp_attendees.RowCount = 2;
            this.tlp_attendees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlp_attendees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_attendees.Size = new System.Drawing.Size(1437, 205);
            this.tlp_attendees.TabIndex = 17;
            // 
            // dgv_consultants
            // 
            this.dgv_consultants.AllowUserToAddRows = false;
            this.dgv_consultants.AllowUserToDeleteRows = false;
            this.dgv_consultants.AllowUserToResizeRows = false;
            this.dgv_consultants.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DarkCyan;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_consultants.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_consultants.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlp_attendees.SetColumnSpan(this.dgv_consultants, 3);
            this.dgv_consultants.ContextMenuStrip = this.cms_cons;
            this.dgv_consultants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_consultants.EnableHeadersVisualStyles = false;
            this.dgv_consultants.Location = new System.Drawing.Point(719, 67);
            this.dgv_consultants.MultiSelect = false;
            this.dgv_consultants.Name = "dgv_consultants";
            this.dgv_consultants.ReadOnly = true;
            this.dgv_consultants.RowHeadersVisible = false;
            this.dgv_consultants.RowHeadersWidth = 62;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.dgv_consultants.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_consultants.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_consultants.Size = new System.Drawing.Size(715, 138);
            this.dgv_consultants.StandardTab = true;
            this.dgv_consultants.TabIndex = 7;
            this.dgv_consultants.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_consultants_CellDoubleClick);
            this.dgv_consultants.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_consultants_DataBindingComplete);
            this.dgv_consultants.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgv_input_RowPrePaint);
            this.dgv_consultants.SelectionChanged += new System.EventHandler(this.dgv_consultants_SelectionChanged);
            this.dgv_consultants.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_consultants_KeyDown);
            // 
            // cms_cons
            // 
            this.cms_cons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_cons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmi_add_cons,
            this.cmi_edit_cons,
            this.cmi_cons_separator,
            this.cmi_refresh_cons});
            this.cms_cons.Name = "cms_cons";
            this.cms_cons.Size = new System.Drawing.Size(197, 106);
            this.cms_cons.Opening += new System.ComponentModel.CancelEventHandler(this.cms_cons_Opening);
            // 
            // cmi_add_cons
            // 
            this.cmi_add_cons.Image = global::Global_Calendar.Properties.Resources.Add_Consultant_22;
            this.cmi_add_cons.Name = "cmi_add_cons";
            this.cmi_add_cons.ShortcutKeyDisplayString = "a, +";
            this.cmi_add_cons.Size = new System.Drawing.Size(196, 32);
            this.cmi_add_cons.Text = "&Add";
            this.cmi_add_cons.Click += new System.EventHandler(this.cmi_add_cons_Click);
            // 
            // cmi_edit_cons
            // 
            this.cmi_edit_cons.Image = global::Global_Calendar.Properties.Resources.Edit_Consultant_Password_22;
            this.cmi_edit_cons.Name = "cmi_edit_cons";
            this.cmi_edit_cons.ShortcutKeyDisplayString = "e, Back";
            this.cmi_edit_cons.Size = new System.Drawing.Size(196, 32);
            this.cmi_edit_cons.Text = "&Edit";
            this.cmi_edit_cons.Click += new System.EventHandler(this.cmi_edit_cons_Click);
            // 
            // cmi_cons_separator
            // 
            this.cmi_cons_separator.Name = "cmi_cons_separator";
            this.cmi_cons_separator.Size = new System.Drawing.Size(193, 6);
            // 
            // cmi_refresh_cons
            // 
            this.cmi_refresh_cons.Image = global::Global_Calendar.Properties.Resources.refresh_turqoise_22;
            this.cmi_refresh_cons.Name = "cmi_refresh_cons";
            this.cmi_refresh_cons.ShortcutKeyDisplayString = "F5, r";
            this.cmi_refresh_cons.Size = new System.Drawing.Size(196, 32);
            this.cmi_refresh_cons.Text = "&Refresh";
            this.cmi_refresh_cons.Click += new System.EventHandler(this.cmi_refresh_cons_Click);
            // 
            // lbl_customer
            // 
            this.lbl_customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_customer.AutoSize = true;
            this.lbl_customer.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_customer.Location = new System.Drawing.Point(20, 0);
            this.lbl_customer.Name = "lbl_customer";
            this.lbl_customer.Size = new System.Drawing.Size(120, 30);
            this.lbl_customer.TabIndex = 0;
            this.lbl_customer.Text = "C&ustomer:";
            // 
            // txt_customer
            // 
            this.txt_customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_customer.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_customer.Location = new System.Drawing.Point(146, 3);
            this.txt_customer.MaxLength = 255;
            this.txt_customer.Name = "txt_customer";
            this.txt_customer.Size = new System.Drawing.Size(496, 37);
            this.txt_customer.TabIndex = 1;
            this.txt_customer.TextChanged += new System.EventHandler(this.txt_customer_TextChanged);
            // 
            // dgv_customers
            // 
            this.dgv_customers.AllowUserToAddRows = false;
            this.dgv_customers.AllowUserToDeleteRows = false;
            this.dgv_customers.AllowUserToResizeRows = false;
            this.dgv_customers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkOliveGreen;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_customers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_customers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlp_attendees.SetColumnSpan(this.dgv_customers, 3);
            this.dgv_customers.ContextMenuStrip = this.cms_cust;
            this.dgv_customers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_customers.EnableHeadersVisualStyles = false;
            this.dgv_customers.Location = new System.Drawing.Point(3, 67);
            this.dgv_customers.MultiSelect = false;
            this.dgv_customers.Name = "dgv_customers";
            this.dgv_customers.ReadOnly = true;
            this.dgv_customers.RowHeadersVisible = false;
            this.dgv_customers.RowHeadersWidth = 62;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.dgv_customers.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_customers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_customers.Size = new System.Drawing.Size(710, 138);
            this.dgv_customers.StandardTab = true;
            this.dgv_customers.TabIndex = 6;
            this.dgv_customers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_customers_CellDoubleClick);
            this.dgv_customers.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_customers_DataBindingComplete);
            this.dgv_customers.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgv_input_RowPrePaint);
            this.dgv_customers.SelectionChanged += new System.EventHandler(this.dgv_customers_SelectionChanged);
            this.dgv_customers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_customers_KeyDown);
            // 
            // cms_cust
            // 
            this.cms_cust.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_cust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmi_add_cust,
            this.cmi_edit_cust,
            this.cmi_delete_cust,
            this.cmi_customer_divider,
            this.cmi_refresh_cust});
            this.cms_cust.Name = "cms_cust";
            this.cms_cust.Size = new System.Drawing.Size(217, 138);
            this.cms_cust.Opening += new System.ComponentModel.CancelEventHandler(this.cms_cust_Opening);
            // 
            // cmi_add_cust
            // 
            this.cmi_add_cust.Image = global::Global_Calendar.Properties.Resources.Add_Color_22;
            this.cmi_add_cust.Name = "cmi_add_cust";
            this.cmi_add_cust.ShortcutKeyDisplayString = "a, +";
            this.cmi_add_cust.Size = new System.Drawing.Size(216, 32);
            this.cmi_add_cust.Text = "&Add";
            this.cmi_add_cust.Click += new System.EventHandler(this.cmi_add_cust_Click);
            // 
            // cmi_edit_cust
            // 
            this.cmi_edit_cust.Image = global::Global_Calendar.Properties.Resources.edit_pencil_22;
            this.cmi_edit_cust.Name = "cmi_edit_cust";
            this.cmi_edit_cust.ShortcutKeyDisplayString = "e, Back";
            this.cmi_edit_cust.Size = new System.Drawing.Size(216, 32);
            this.cmi_edit_cust.Text = "&Edit";
            this.cmi_edit_cust.Click += new System.EventHandler(this.cmi_edit_cust_Click);
            // 
            // cmi_delete_cust
            // 
            this.cmi_delete_cust.Image = global::Global_Calendar.Properties.Resources.Delete_Color_22;
            this.cmi_delete_cust.Name = "cmi_delete_cust";
            this.cmi_delete_cust.ShortcutKeyDisplayString = "d, Del, -";
            this.cmi_delete_cust.Size = new System.Drawing.Size(216, 32);
            this.cmi_delete_cust.Text = "&Delete";
            this.cmi_delete_cust.Click += new System.EventHandler(this.cmi_delete_cust_Click);
            // 
            // cmi_customer_divider
            // 
            this.cmi_customer_divider.Name = "cmi_customer_divider";
            this.cmi_customer_divider.Size = new System.Drawing.Size(213, 6);
            // 
            // cmi_refresh_cust
            // 
            this.cmi_refresh_cust.Image = global::Global_Calendar.Properties.Resources.refresh_turqoise_22;
            this.cmi_refresh_cust.Name = "cmi_refresh_cust";
            this.cmi_refresh_cust.ShortcutKeyDisplayString = "F5, r";
            this.cmi_refresh_cust.Size = new System.Drawing.Size(216, 32);
            this.cmi_refresh_cust.Text = "&Refresh";
            this.cmi_refresh_cust.Click += new System.EventHandler(this.cmi_refresh_cust_Click);
            // 
            // btn_clear_customer
            // 
            this.btn_clear_customer.AutoSize = true;
            this.btn_clear_customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_clear_customer.Enabled = false;
            this.btn_clear_customer.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_clear_customer.Image = global::Global_Calendar.Properties.Resources.Clear_color_40;
            this.btn_clear_customer.Location = new System.Drawing.Point(648, 3);
            this.btn_clear_customer.Name = "btn_clear_customer";
            this.btn_clear_customer.Size = new System.Drawing.Size(65, 58);
            this.btn_clear_customer.TabIndex = 2;
            this.btn_clear_customer.UseVisualStyleBackColor = true;
            this.btn_clear_customer.Click += new System.EventHandler(this.btn_clear_customer_Click);
            // 
            // lbl_consultant
            // 
            this.lbl_consultant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_consultant.AutoSize = true;
            this.lbl_consultant.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_consultant.Location = new System.Drawing.Point(725, 0);
            this.lbl_consultant.Name = "lbl_consultant";
            this.lbl_consultant.Size = new System.Drawing.Size(131, 30);
            this.lbl_consultant.TabIndex = 3;
            this.lbl_consultant.Text = "Co&nsultant:";
            // 
            // txt_consultant
            // 
            this.txt_consultant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_consultant.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_consultant.Location = new System.Drawing.Point(862, 3);
            this.txt_consultant.MaxLength = 255;
            this.txt_consultant.Name = "txt_consultant";
            this.txt_consultant.Size = new System.Drawing.Size(496, 37);
            this.txt_consultant.TabIndex = 4;
            this.txt_consultant.TextChanged += new System.EventHandler(this.txt_consultant_TextChanged);
            // 
            // btn_clear_consultant
            // 
            this.btn_clear_consultant.AutoSize = true;
            this.btn_clear_consultant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_clear_consultant.Enabled = false;
            this.btn_clear_consultant.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_clear_consultant.Image = global::Global_Calendar.Properties.Resources.Clear_color_40;
            this.btn_clear_consultant.Location = new System.Drawing.Point(1364, 3);
            this.btn_clear_consultant.Name = "btn_clear_consultant";
            this.btn_clear_consultant.Size = new System.Drawing.Size(70, 58);
            this.btn_clear_consultant.TabIndex = 5;
            this.btn_clear_consultant.UseVisualStyleBackColor = true;
            this.btn_clear_consultant.Click += new System.EventHandler(this.btn_clear_consultant_Click);
            // 
            // tlp_location
            // 
            this.tlp_location.AutoSize = true;
            this.tlp_location.ColumnCount = 2;
            this.tlp_main.SetColumnSpan(this.tlp_location, 2);
            this.tlp_location.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_location.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlp_location.Controls.Add(this.txt_location, 1, 0);
            this.tlp_location.Controls.Add(this.chk_use_cust_info, 0, 0);
            this.tlp_location.Controls.Add(this.txt_contact, 1, 1);
            this.tlp_location.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_location.Location = new System.Drawing.Point(210, 192);
            this.tlp_location.Name = "tlp_location";
            this.tlp_location.RowCount = 2;
            this.tlp_main.SetRowSpan(this.tlp_location, 2);
            this.tlp_location.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlp_location.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_location.Size = new System.Drawing.Size(1235, 178);
            this.tlp_location.TabIndex = 5;
            // 
            // txt_location
            // 
            this.txt_location.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_location.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_location.Location = new System.Drawing.Point(311, 3);
            this.txt_location.MaxLength = 65535;
            this.txt_location.Multiline = true;
            this.txt_location.Name = "txt_location";
            this.txt_location.Size = new System.Drawing.Size(921, 127);
            this.txt_location.TabIndex = 1;
            // 
            // chk_use_cust_info
            // 
            this.chk_use_cust_info.AutoSize = true;
            this.chk_use_cust_info.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.chk_use_cust_info.Location = new System.Drawing.Point(3, 3);
            this.chk_use_cust_info.Name = "chk_use_cust_info";
            this.chk_use_cust_info.Size = new System.Drawing.Size(225, 34);
            this.chk_use_cust_info.TabIndex = 0;
            this.chk_use_cust_info.Text = "use custo&mer\'s info";
            this.chk_use_cust_info.UseVisualStyleBackColor = true;
            this.chk_use_cust_info.CheckedChanged += new System.EventHandler(this.chk_use_cust_info_CheckedChanged);
            // 
            // txt_contact
            // 
            this.txt_contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_contact.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_contact.Location = new System.Drawing.Point(311, 136);
            this.txt_contact.MaxLength = 65535;
            this.txt_contact.Multiline = true;
            this.txt_contact.Name = "txt_contact";
            this.txt_contact.Size = new System.Drawing.Size(921, 39);
            this.txt_contact.TabIndex = 2;
            // 
            // tt
            // 
            this.tt.IsBalloon = true;
            // 
            // frm_appointment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(1453, 936);
            this.Controls.Add(this.tlp_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1475, 992);
            this.Name = "frm_appointment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Appointment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_appointment_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_appointment_KeyDown);
            this.tlp_main.ResumeLayout(false);
            this.tlp_main.PerformLayout();
            this.tlp_buttons.ResumeLayout(false);
            this.tlp_buttons.PerformLayout();
            this.tlp_time.ResumeLayout(false);
            this.tlp_date.ResumeLayout(false);
            this.tlp_attendees.ResumeLayout(false);
            this.tlp_attendees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_consultants)).EndInit();
            this.cms_cons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_customers)).EndInit();
            this.cms_cust.ResumeLayout(false);
            this.tlp_location.ResumeLayout(false);
            this.tlp_location.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_main;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_contact;
        private System.Windows.Forms.Label lbl_location;
        private System.Windows.Forms.Label lbl_description;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.Label lbl_url;
        private System.Windows.Forms.Label lbl_start;
        private System.Windows.Forms.Label lbl_end;
        private System.Windows.Forms.TextBox txt_url;
        private System.Windows.Forms.TextBox txt_type;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.TextBox txt_title;
        private System.Windows.Forms.DateTimePicker dtp_start_time;
        private System.Windows.Forms.DateTimePicker dtp_end_date;
        private System.Windows.Forms.DateTimePicker dtp_end_time;
        private System.Windows.Forms.TableLayoutPanel tlp_attendees;
        private System.Windows.Forms.TableLayoutPanel tlp_date;
        private System.Windows.Forms.DateTimePicker dtp_start_date;
        private System.Windows.Forms.TableLayoutPanel tlp_time;
        private System.Windows.Forms.TableLayoutPanel tlp_buttons;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label lbl_customer;
        private System.Windows.Forms.Label lbl_consultant;
        private System.Windows.Forms.TextBox txt_customer;
        private System.Windows.Forms.TextBox txt_consultant;
        private System.Windows.Forms.DataGridView dgv_customers;
        private System.Windows.Forms.Button btn_clear_consultant;
        private System.Windows.Forms.Button btn_clear_customer;
        private System.Windows.Forms.TableLayoutPanel tlp_location;
        private System.Windows.Forms.CheckBox chk_use_cust_info;
        private System.Windows.Forms.TextBox txt_location;
        private System.Windows.Forms.Label lbl_duration;
        private System.Windows.Forms.TextBox txt_duration;
        private System.Windows.Forms.TextBox txt_contact;
        private System.Windows.Forms.ContextMenuStrip cms_cust;
        private System.Windows.Forms.ToolStripMenuItem cmi_add_cust;
        private System.Windows.Forms.ToolStripMenuItem cmi_edit_cust;
        private System.Windows.Forms.ToolStripMenuItem cmi_delete_cust;
        private System.Windows.Forms.ToolStripSeparator cmi_customer_divider;
        private System.Windows.Forms.ToolStripMenuItem cmi_refresh_cust;
        private System.Windows.Forms.DataGridView dgv_consultants;
        private System.Windows.Forms.ToolTip tt;
        private System.Windows.Forms.ContextMenuStrip cms_cons;
        private System.Windows.Forms.ToolStripMenuItem cmi_refresh_cons;
        private System.Windows.Forms.ToolStripMenuItem cmi_add_cons;
        private System.Windows.Forms.ToolStripMenuItem cmi_edit_cons;
        private System.Windows.Forms.ToolStripSeparator cmi_cons_separator;
    }
}
