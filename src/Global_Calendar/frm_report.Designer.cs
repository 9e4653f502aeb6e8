namespace Global_Calendar
{
    partial class frm_report
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report));
            tab_reports = new TabControl();
            tpg_appt_type = new TabPage();
            tlp_appt_types = new TableLayoutPanel();
            nud_end_month = new NumericUpDown();
            lbl_end_month = new Label();
            btn_reset_appts = new Button();
            dgv_appts = new DataGridView();
            cms_appt_types = new ContextMenuStrip(components);
            cmi_show_all_types = new ToolStripMenuItem();
            cmi_refresh_types = new ToolStripMenuItem();
            lbl_start_year = new Label();
            nud_start_year = new NumericUpDown();
            nud_start_month = new NumericUpDown();
            lbl_start_month = new Label();
            btn_find_appts = new Button();
            lbl_end_year = new Label();
            nud_end_year = new NumericUpDown();
            tpg_cons_sched = new TabPage();
            tlp_cons_sched = new TableLayoutPanel();
            btn_find_sched = new Button();
            btn_reset_sched = new Button();
            dgv_sched = new DataGridView();
            cms_sched = new ContextMenuStrip(components);
            cmi_show_all_sched = new ToolStripMenuItem();
            cmi_refresh_sched = new ToolStripMenuItem();
            clb_names_sched = new CheckedListBox();
            cms_usernames = new ContextMenuStrip(components);
            cmi_select_all = new ToolStripMenuItem();
            cmi_select_none = new ToolStripMenuItem();
            cmi_user_name_sep = new ToolStripSeparator();
            cmi_refresh_names = new ToolStripMenuItem();
            lbl_names_sched = new Label();
            lbl_timeframe_sched = new Label();
            cbx_timeframe_sched = new ComboBox();
            dtp_start_sched = new DateTimePicker();
            dtp_end_sched = new DateTimePicker();
            lbl_end_sched = new Label();
            lbl_start_sched = new Label();
            tpg_cons_avail = new TabPage();
            tlp_avail = new TableLayoutPanel();
            clb_names_avail = new CheckedListBox();
            dgv_cons_avail = new DataGridView();
            cms_avail = new ContextMenuStrip(components);
            cmi_show_all_avail = new ToolStripMenuItem();
            cmi_refresh_avail = new ToolStripMenuItem();
            btn_find_avail = new Button();
            btn_reset_avail = new Button();
            lbl_start_hour = new Label();
            lbl_start_date = new Label();
            dtp_start_date = new DateTimePicker();
            lbl_end_hour = new Label();
            nud_start_hour = new NumericUpDown();
            nud_end_hour = new NumericUpDown();
            nud_day_count = new NumericUpDown();
            lbl_day_count = new Label();
            gbx_time_format = new GroupBox();
            rbn_24 = new RadioButton();
            rbn_am_pm = new RadioButton();
            lbl_time_format = new Label();
            lbl_names_avail = new Label();
            iml_tabs = new ImageList(components);
            tt = new ToolTip(components);
            tab_reports.SuspendLayout();
            tpg_appt_type.SuspendLayout();
            tlp_appt_types.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nud_end_month).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_appts).BeginInit();
            cms_appt_types.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nud_start_year).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud_start_month).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud_end_year).BeginInit();
            tpg_cons_sched.SuspendLayout();
            tlp_cons_sched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_sched).BeginInit();
            cms_sched.SuspendLayout();
            cms_usernames.SuspendLayout();
            tpg_cons_avail.SuspendLayout();
            tlp_avail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_cons_avail).BeginInit();
            cms_avail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nud_start_hour).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud_end_hour).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud_day_count).BeginInit();
            gbx_time_format.SuspendLayout();
            SuspendLayout();
            // 
            // tab_reports
            // 
            tab_reports.Controls.Add(tpg_appt_type);
            tab_reports.Controls.Add(tpg_cons_sched);
            tab_reports.Controls.Add(tpg_cons_avail);
            tab_reports.Dock = DockStyle.Fill;
            tab_reports.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tab_reports.ImageList = iml_tabs;
            tab_reports.Location = new Point(0, 0);
            tab_reports.Name = "tab_reports";
            tab_reports.SelectedIndex = 0;
            tab_reports.ShowToolTips = true;
            tab_reports.Size = new Size(1859, 944);
            tab_reports.TabIndex = 0;
            tab_reports.Selecting += tab_reports_Selecting;
            // 
            // tpg_appt_type
            // 
            tpg_appt_type.Controls.Add(tlp_appt_types);
            tpg_appt_type.ImageIndex = 2;
            tpg_appt_type.Location = new Point(4, 41);
            tpg_appt_type.Name = "tpg_appt_type";
            tpg_appt_type.Padding = new Padding(3);
            tpg_appt_type.Size = new Size(1851, 899);
            tpg_appt_type.TabIndex = 0;
            tpg_appt_type.Text = "Appointment Types by Month";
            tpg_appt_type.UseVisualStyleBackColor = true;
            // 
            // tlp_appt_types
            // 
            tlp_appt_types.AutoSize = true;
            tlp_appt_types.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlp_appt_types.ColumnCount = 5;
            tlp_appt_types.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp_appt_types.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp_appt_types.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp_appt_types.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp_appt_types.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 256F));
            tlp_appt_types.Controls.Add(nud_end_month, 3, 1);
            tlp_appt_types.Controls.Add(lbl_end_month, 3, 0);
            tlp_appt_types.Controls.Add(btn_reset_appts, 4, 0);
            tlp_appt_types.Controls.Add(dgv_appts, 0, 2);
            tlp_appt_types.Controls.Add(lbl_start_year, 0, 0);
            tlp_appt_types.Controls.Add(nud_start_year, 0, 1);
            tlp_appt_types.Controls.Add(nud_start_month, 1, 1);
            tlp_appt_types.Controls.Add(lbl_start_month, 1, 0);
            tlp_appt_types.Controls.Add(btn_find_appts, 4, 1);
            tlp_appt_types.Controls.Add(lbl_end_year, 2, 0);
            tlp_appt_types.Controls.Add(nud_end_year, 2, 1);
            tlp_appt_types.Dock = DockStyle.Fill;
            tlp_appt_types.Location = new Point(3, 3);
            tlp_appt_types.Name = "tlp_appt_types";
            tlp_appt_types.Padding = new Padding(5, 5, 5, 10);
            tlp_appt_types.RowCount = 3;
            tlp_appt_types.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tlp_appt_types.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tlp_appt_types.RowStyles.Add(new RowStyle());
            tlp_appt_types.Size = new Size(1845, 893);
            tlp_appt_types.TabIndex = 0;
            // 
            // nud_end_month
            // 
            nud_end_month.Location = new Point(1190, 72);
            nud_end_month.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            nud_end_month.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nud_end_month.Name = "nud_end_month";
            nud_end_month.Size = new Size(125, 39);
            nud_end_month.TabIndex = 7;
            nud_end_month.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nud_end_month.ValueChanged += appt_range_changed;
            // 
            // lbl_end_month
            // 
            lbl_end_month.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_end_month.AutoSize = true;
            lbl_end_month.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_end_month.Location = new Point(1190, 37);
            lbl_end_month.Name = "lbl_end_month";
            lbl_end_month.Size = new Size(147, 32);
            lbl_end_month.TabIndex = 6;
            lbl_end_month.Text = "End M&onth:";
            // 
            // btn_reset_appts
            // 
            btn_reset_appts.Dock = DockStyle.Fill;
            btn_reset_appts.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_reset_appts.Image = Properties.Resources.Clear_color_40;
            btn_reset_appts.Location = new Point(1584, 8);
            btn_reset_appts.Name = "btn_reset_appts";
            btn_reset_appts.Size = new Size(253, 58);
            btn_reset_appts.TabIndex = 8;
            btn_reset_appts.Text = "&Reset";
            btn_reset_appts.TextAlign = ContentAlignment.MiddleRight;
            btn_reset_appts.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_reset_appts.UseVisualStyleBackColor = true;
            btn_reset_appts.Click += btn_reset_appts_click;
            // 
            // dgv_appts
            // 
            dgv_appts.AllowUserToAddRows = false;
            dgv_appts.AllowUserToDeleteRows = false;
            dgv_appts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_appts.RowTemplate.Height = 32;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = Color.Purple;
            dataGridViewCellStyle22.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle22.ForeColor = Color.White;
            dataGridViewCellStyle22.SelectionBackColor = Color.Indigo;
            dataGridViewCellStyle22.SelectionForeColor = Color.Gold;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
            dgv_appts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            dgv_appts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tlp_appt_types.SetColumnSpan(dgv_appts, 5);
            dgv_appts.ContextMenuStrip = cms_appt_types;
            dgv_appts.Dock = DockStyle.Fill;
            dgv_appts.EnableHeadersVisualStyles = false;
            dgv_appts.Location = new Point(8, 136);
            dgv_appts.Name = "dgv_appts";
            dgv_appts.ReadOnly = true;
            dgv_appts.RowHeadersVisible = false;
            dgv_appts.RowHeadersWidth = 62;
            dataGridViewCellStyle23.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgv_appts.RowsDefaultCellStyle = dataGridViewCellStyle23;
            dgv_appts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_appts.Size = new Size(1829, 744);
            dgv_appts.StandardTab = true;
            dgv_appts.TabIndex = 10;
            dgv_appts.KeyDown += dgv_appts_KeyDown;
            // 
            // cms_appt_types
            // 
            cms_appt_types.ImageScalingSize = new Size(24, 24);
            cms_appt_types.Items.AddRange(new ToolStripItem[] { cmi_show_all_types, cmi_refresh_types });
            cms_appt_types.Name = "cms_appt_types";
            cms_appt_types.Size = new Size(225, 68);
            // 
            // cmi_show_all_types
            // 
            cmi_show_all_types.Image = Properties.Resources.Search_22;
            cmi_show_all_types.Name = "cmi_show_all_types";
            cmi_show_all_types.ShortcutKeys = Keys.Control | Keys.A;
            cmi_show_all_types.Size = new Size(224, 32);
            cmi_show_all_types.Text = "&Show All";
            cmi_show_all_types.Click += cmi_show_all_types_Click;
            // 
            // cmi_refresh_types
            // 
            cmi_refresh_types.Image = Properties.Resources.refresh_turqoise_22;
            cmi_refresh_types.Name = "cmi_refresh_types";
            cmi_refresh_types.ShortcutKeyDisplayString = "F5, r";
            cmi_refresh_types.Size = new Size(224, 32);
            cmi_refresh_types.Text = "&Refresh";
            cmi_refresh_types.Click += cmi_refresh_types_Click;
            // 
            // lbl_start_year
            // 
            lbl_start_year.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_start_year.AutoSize = true;
            lbl_start_year.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_start_year.Location = new Point(8, 37);
            lbl_start_year.Name = "lbl_start_year";
            lbl_start_year.Size = new Size(132, 32);
            lbl_start_year.TabIndex = 0;
            lbl_start_year.Text = "Start &Year:";
            // 
            // nud_start_year
            // 
            nud_start_year.Location = new Point(8, 72);
            nud_start_year.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nud_start_year.Name = "nud_start_year";
            nud_start_year.Size = new Size(180, 39);
            nud_start_year.TabIndex = 1;
            nud_start_year.ValueChanged += appt_range_changed;
            // 
            // nud_start_month
            // 
            nud_start_month.Location = new Point(402, 72);
            nud_start_month.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            nud_start_month.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nud_start_month.Name = "nud_start_month";
            nud_start_month.Size = new Size(180, 39);
            nud_start_month.TabIndex = 3;
            nud_start_month.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nud_start_month.ValueChanged += appt_range_changed;
            // 
            // lbl_start_month
            // 
            lbl_start_month.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_start_month.AutoSize = true;
            lbl_start_month.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_start_month.Location = new Point(402, 37);
            lbl_start_month.Name = "lbl_start_month";
            lbl_start_month.Size = new Size(158, 32);
            lbl_start_month.TabIndex = 2;
            lbl_start_month.Text = "Start &Month:";
            // 
            // btn_find_appts
            // 
            btn_find_appts.Dock = DockStyle.Fill;
            btn_find_appts.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_find_appts.Image = Properties.Resources.Search_22;
            btn_find_appts.Location = new Point(1584, 72);
            btn_find_appts.Name = "btn_find_appts";
            btn_find_appts.Size = new Size(253, 58);
            btn_find_appts.TabIndex = 9;
            btn_find_appts.Text = "&Find";
            btn_find_appts.TextAlign = ContentAlignment.MiddleRight;
            btn_find_appts.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_find_appts.UseVisualStyleBackColor = true;
            btn_find_appts.Click += btn_find_appts_Click;
            // 
            // lbl_end_year
            // 
            lbl_end_year.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_end_year.AutoSize = true;
            lbl_end_year.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_end_year.Location = new Point(796, 37);
            lbl_end_year.Name = "lbl_end_year";
            lbl_end_year.Size = new Size(121, 32);
            lbl_end_year.TabIndex = 4;
            lbl_end_year.Text = "End Y&ear:";
            // 
            // nud_end_year
            // 
            nud_end_year.Location = new Point(796, 72);
            nud_end_year.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nud_end_year.Name = "nud_end_year";
            nud_end_year.Size = new Size(125, 39);
            nud_end_year.TabIndex = 5;
            nud_end_year.ValueChanged += appt_range_changed;
            // 
            // tpg_cons_sched
            // 
            tpg_cons_sched.Controls.Add(tlp_cons_sched);
            tpg_cons_sched.ImageIndex = 0;
            tpg_cons_sched.Location = new Point(4, 41);
            tpg_cons_sched.Name = "tpg_cons_sched";
            tpg_cons_sched.Padding = new Padding(3);
            tpg_cons_sched.Size = new Size(1851, 899);
            tpg_cons_sched.TabIndex = 1;
            tpg_cons_sched.Text = "Consultant Schedules";
            tpg_cons_sched.UseVisualStyleBackColor = true;
            // 
            // tlp_cons_sched
            // 
            tlp_cons_sched.AutoSize = true;
            tlp_cons_sched.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlp_cons_sched.BackColor = Color.Transparent;
            tlp_cons_sched.ColumnCount = 7;
            tlp_cons_sched.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.3328323F));
            tlp_cons_sched.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.0004997F));
            tlp_cons_sched.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.3328323F));
            tlp_cons_sched.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.0004997F));
            tlp_cons_sched.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.3328323F));
            tlp_cons_sched.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.0004997F));
            tlp_cons_sched.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 256F));
            tlp_cons_sched.Controls.Add(btn_find_sched, 6, 1);
            tlp_cons_sched.Controls.Add(btn_reset_sched, 6, 0);
            tlp_cons_sched.Controls.Add(dgv_sched, 0, 3);
            tlp_cons_sched.Controls.Add(clb_names_sched, 1, 2);
            tlp_cons_sched.Controls.Add(lbl_names_sched, 0, 2);
            tlp_cons_sched.Controls.Add(lbl_timeframe_sched, 0, 0);
            tlp_cons_sched.Controls.Add(cbx_timeframe_sched, 0, 1);
            tlp_cons_sched.Controls.Add(dtp_start_sched, 2, 1);
            tlp_cons_sched.Controls.Add(dtp_end_sched, 4, 1);
            tlp_cons_sched.Controls.Add(lbl_end_sched, 4, 0);
            tlp_cons_sched.Controls.Add(lbl_start_sched, 2, 0);
            tlp_cons_sched.Dock = DockStyle.Fill;
            tlp_cons_sched.Location = new Point(3, 3);
            tlp_cons_sched.Name = "tlp_cons_sched";
            tlp_cons_sched.Padding = new Padding(5);
            tlp_cons_sched.RowCount = 4;
            tlp_cons_sched.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tlp_cons_sched.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tlp_cons_sched.RowStyles.Add(new RowStyle(SizeType.Absolute, 128F));
            tlp_cons_sched.RowStyles.Add(new RowStyle());
            tlp_cons_sched.Size = new Size(1845, 893);
            tlp_cons_sched.TabIndex = 0;
            // 
            // btn_find_sched
            // 
            btn_find_sched.Dock = DockStyle.Fill;
            btn_find_sched.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_find_sched.Image = Properties.Resources.Search_22;
            btn_find_sched.Location = new Point(1583, 72);
            btn_find_sched.Name = "btn_find_sched";
            btn_find_sched.Size = new Size(254, 58);
            btn_find_sched.TabIndex = 9;
            btn_find_sched.Text = "&Find";
            btn_find_sched.TextAlign = ContentAlignment.MiddleRight;
            btn_find_sched.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_find_sched.UseVisualStyleBackColor = true;
            btn_find_sched.Click += btn_find_sched_Click;
            // 
            // btn_reset_sched
            // 
            btn_reset_sched.Dock = DockStyle.Fill;
            btn_reset_sched.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_reset_sched.Image = Properties.Resources.Clear_color_40;
            btn_reset_sched.Location = new Point(1583, 8);
            btn_reset_sched.Name = "btn_reset_sched";
            btn_reset_sched.Size = new Size(254, 58);
            btn_reset_sched.TabIndex = 8;
            btn_reset_sched.Text = "&Reset";
            btn_reset_sched.TextAlign = ContentAlignment.MiddleRight;
            btn_reset_sched.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_reset_sched.UseVisualStyleBackColor = true;
            btn_reset_sched.Click += btn_reset_sched_Click;
            // 
            // dgv_sched
            // 
            dgv_sched.AllowUserToAddRows = false;
            dgv_sched.AllowUserToDeleteRows = false;
            dgv_sched.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv_sched.RowTemplate.Height = 32;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = Color.SeaGreen;
            dataGridViewCellStyle24.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle24.ForeColor = Color.White;
            dataGridViewCellStyle24.SelectionBackColor = Color.DarkGreen;
            dataGridViewCellStyle24.SelectionForeColor = Color.Gold;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            dgv_sched.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            dgv_sched.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tlp_cons_sched.SetColumnSpan(dgv_sched, 7);
            dgv_sched.ContextMenuStrip = cms_sched;
            dgv_sched.Dock = DockStyle.Fill;
            dgv_sched.EnableHeadersVisualStyles = false;
            dgv_sched.Location = new Point(8, 264);
            dgv_sched.Name = "dgv_sched";
            dgv_sched.ReadOnly = true;
            dgv_sched.RowHeadersVisible = false;
            dgv_sched.RowHeadersWidth = 62;
            dataGridViewCellStyle25.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle25.SelectionBackColor = Color.DarkOrchid;
            dgv_sched.RowsDefaultCellStyle = dataGridViewCellStyle25;
            dgv_sched.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_sched.Size = new Size(1829, 621);
            dgv_sched.StandardTab = true;
            dgv_sched.TabIndex = 10;
            dgv_sched.KeyDown += dgv_sched_KeyDown;
            // 
            // cms_sched
            // 
            cms_sched.ImageScalingSize = new Size(24, 24);
            cms_sched.Items.AddRange(new ToolStripItem[] { cmi_show_all_sched, cmi_refresh_sched });
            cms_sched.Name = "cms_sched";
            cms_sched.Size = new Size(225, 68);
            // 
            // cmi_show_all_sched
            // 
            cmi_show_all_sched.Image = Properties.Resources.Search_22;
            cmi_show_all_sched.Name = "cmi_show_all_sched";
            cmi_show_all_sched.ShortcutKeys = Keys.Control | Keys.A;
            cmi_show_all_sched.Size = new Size(224, 32);
            cmi_show_all_sched.Text = "&Show All";
            cmi_show_all_sched.Click += cmi_show_all_sched_Click;
            // 
            // cmi_refresh_sched
            // 
            cmi_refresh_sched.Image = Properties.Resources.refresh_turqoise_22;
            cmi_refresh_sched.Name = "cmi_refresh_sched";
            cmi_refresh_sched.ShortcutKeyDisplayString = "F5, r";
            cmi_refresh_sched.Size = new Size(224, 32);
            cmi_refresh_sched.Text = "&Refresh";
            cmi_refresh_sched.Click += cmi_refresh_sched_Click;
            // 
            // clb_names_sched
            // 
            clb_names_sched.CheckOnClick = true;
            tlp_cons_sched.SetColumnSpan(clb_names_sched, 6);
            clb_names_sched.ContextMenuStrip = cms_usernames;
            clb_names_sched.Dock = DockStyle.Fill;
            clb_names_sched.FormattingEnabled = true;
            clb_names_sched.HorizontalScrollbar = true;
            clb_names_sched.Location = new Point(455, 136);
            clb_names_sched.MultiColumn = true;
            clb_names_sched.Name = "clb_names_sched";
            clb_names_sched.Size = new Size(1382, 122);
            clb_names_sched.TabIndex = 7;
            // 
            // cms_usernames
            // 
            cms_usernames.ImageScalingSize = new Size(24, 24);
            cms_usernames.Items.AddRange(new ToolStripItem[] { cmi_select_all, cmi_select_none, cmi_user_name_sep, cmi_refresh_names });
            cms_usernames.Name = "cms_usernames";
            cms_usernames.Size = new Size(325, 106);
            cms_usernames.Opening += cms_usernames_Opening;
            // 
            // cmi_select_all
            // 
            cmi_select_all.Image = Properties.Resources.select_all_22;
            cmi_select_all.Name = "cmi_select_all";
            cmi_select_all.ShortcutKeys = Keys.Control | Keys.A;
            cmi_select_all.Size = new Size(324, 32);
            cmi_select_all.Text = "Select &All";
            cmi_select_all.Click += cmi_select_all_Click;
            // 
            // cmi_select_none
            // 
            cmi_select_none.Image = Properties.Resources.select_none_22;
            cmi_select_none.Name = "cmi_select_none";
            cmi_select_none.ShortcutKeys = Keys.Control | Keys.OemMinus;
            cmi_select_none.Size = new Size(324, 32);
            cmi_select_none.Text = "Select &None";
            cmi_select_none.Click += cmi_select_none_Click;
            // 
            // cmi_user_name_sep
            // 
            cmi_user_name_sep.Name = "cmi_user_name_sep";
            cmi_user_name_sep.Size = new Size(321, 6);
            // 
            // cmi_refresh_names
            // 
            cmi_refresh_names.Image = Properties.Resources.refresh_turqoise_22;
            cmi_refresh_names.Name = "cmi_refresh_names";
            cmi_refresh_names.ShortcutKeyDisplayString = "";
            cmi_refresh_names.ShortcutKeys = Keys.F5;
            cmi_refresh_names.Size = new Size(324, 32);
            cmi_refresh_names.Text = "&Refresh";
            cmi_refresh_names.Click += cmi_refresh_names_Click;
            // 
            // lbl_names_sched
            // 
            lbl_names_sched.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_names_sched.AutoSize = true;
            lbl_names_sched.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_names_sched.Location = new Point(303, 133);
            lbl_names_sched.Name = "lbl_names_sched";
            lbl_names_sched.Size = new Size(146, 32);
            lbl_names_sched.TabIndex = 6;
            lbl_names_sched.Text = "&Usernames:";
            // 
            // lbl_timeframe_sched
            // 
            lbl_timeframe_sched.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_timeframe_sched.AutoSize = true;
            lbl_timeframe_sched.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_timeframe_sched.Location = new Point(8, 37);
            lbl_timeframe_sched.Name = "lbl_timeframe_sched";
            lbl_timeframe_sched.Size = new Size(144, 32);
            lbl_timeframe_sched.TabIndex = 0;
            lbl_timeframe_sched.Text = "&Timeframe:";
            // 
            // cbx_timeframe_sched
            // 
            cbx_timeframe_sched.Dock = DockStyle.Fill;
            cbx_timeframe_sched.DropDownStyle = ComboBoxStyle.DropDownList;
            cbx_timeframe_sched.FormattingEnabled = true;
            cbx_timeframe_sched.Location = new Point(8, 72);
            cbx_timeframe_sched.Name = "cbx_timeframe_sched";
            cbx_timeframe_sched.Size = new Size(441, 40);
            cbx_timeframe_sched.TabIndex = 1;
            cbx_timeframe_sched.SelectedIndexChanged += cbx_timeframe_SelectedIndexChanged;
            // 
            // dtp_start_sched
            // 
            dtp_start_sched.Dock = DockStyle.Fill;
            dtp_start_sched.Location = new Point(533, 72);
            dtp_start_sched.Name = "dtp_start_sched";
            dtp_start_sched.Size = new Size(441, 39);
            dtp_start_sched.TabIndex = 3;
            dtp_start_sched.Visible = false;
            dtp_start_sched.ValueChanged += dtp_sched_ValueChanged;
            // 
            // dtp_end_sched
            // 
            dtp_end_sched.Dock = DockStyle.Fill;
            dtp_end_sched.Location = new Point(1058, 72);
            dtp_end_sched.Name = "dtp_end_sched";
            dtp_end_sched.Size = new Size(441, 39);
            dtp_end_sched.TabIndex = 5;
            dtp_end_sched.Visible = false;
            dtp_end_sched.ValueChanged += dtp_sched_ValueChanged;
            // 
            // lbl_end_sched
            // 
            lbl_end_sched.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_end_sched.AutoSize = true;
            lbl_end_sched.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_end_sched.Location = new Point(1058, 37);
            lbl_end_sched.Name = "lbl_end_sched";
            lbl_end_sched.Size = new Size(124, 32);
            lbl_end_sched.TabIndex = 4;
            lbl_end_sched.Text = "&End Date:";
            lbl_end_sched.Visible = false;
            // 
            // lbl_start_sched
            // 
            lbl_start_sched.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_start_sched.AutoSize = true;
            lbl_start_sched.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_start_sched.Location = new Point(533, 37);
            lbl_start_sched.Name = "lbl_start_sched";
            lbl_start_sched.Size = new Size(135, 32);
            lbl_start_sched.TabIndex = 2;
            lbl_start_sched.Text = "&Start Date:";
            lbl_start_sched.Visible = false;
            // 
            // tpg_cons_avail
            // 
            tpg_cons_avail.Controls.Add(tlp_avail);
            tpg_cons_avail.ImageIndex = 1;
            tpg_cons_avail.Location = new Point(4, 41);
            tpg_cons_avail.Name = "tpg_cons_avail";
            tpg_cons_avail.Size = new Size(1851, 899);
            tpg_cons_avail.TabIndex = 2;
            tpg_cons_avail.Text = "Consultant Availability";
            tpg_cons_avail.UseVisualStyleBackColor = true;
            // 
            // tlp_avail
            // 
            tlp_avail.AutoSize = true;
            tlp_avail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlp_avail.ColumnCount = 7;
            tlp_avail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.6363630F));
            tlp_avail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.8181839F));
            tlp_avail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.6363641F));
            tlp_avail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.6363641F));
            tlp_avail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.6363641F));
            tlp_avail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.6363641F));
            tlp_avail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 256F));
            tlp_avail.Controls.Add(clb_names_avail, 1, 2);
            tlp_avail.Controls.Add(dgv_cons_avail, 0, 3);
            tlp_avail.Controls.Add(btn_find_avail, 6, 1);
            tlp_avail.Controls.Add(btn_reset_avail, 6, 0);
            tlp_avail.Controls.Add(lbl_start_hour, 4, 0);
            tlp_avail.Controls.Add(lbl_start_date, 0, 0);
            tlp_avail.Controls.Add(dtp_start_date, 1, 0);
            tlp_avail.Controls.Add(lbl_end_hour, 4, 1);
            tlp_avail.Controls.Add(nud_start_hour, 5, 0);
            tlp_avail.Controls.Add(nud_end_hour, 5, 1);
            tlp_avail.Controls.Add(nud_day_count, 3, 0);
            tlp_avail.Controls.Add(lbl_day_count, 2, 0);
            tlp_avail.Controls.Add(gbx_time_format, 3, 1);
            tlp_avail.Controls.Add(lbl_time_format, 2, 1);
            tlp_avail.Controls.Add(lbl_names_avail, 0, 2);
            tlp_avail.Dock = DockStyle.Fill;
            tlp_avail.Location = new Point(0, 0);
            tlp_avail.Name = "tlp_avail";
            tlp_avail.Padding = new Padding(5);
            tlp_avail.RowCount = 4;
            tlp_avail.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tlp_avail.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tlp_avail.RowStyles.Add(new RowStyle(SizeType.Absolute, 128F));
            tlp_avail.RowStyles.Add(new RowStyle());
            tlp_avail.Size = new Size(1851, 899);
            tlp_avail.TabIndex = 0;
            // 
            // clb_names_avail
            // 
            clb_names_avail.CheckOnClick = true;
            tlp_avail.SetColumnSpan(clb_names_avail, 6);
            clb_names_avail.ContextMenuStrip = cms_usernames;
            clb_names_avail.Dock = DockStyle.Fill;
            clb_names_avail.FormattingEnabled = true;
            clb_names_avail.HorizontalScrollbar = true;
            clb_names_avail.Location = new Point(224, 136);
            clb_names_avail.MultiColumn = true;
            clb_names_avail.Name = "clb_names_avail";
            clb_names_avail.Size = new Size(1619, 122);
            clb_names_avail.TabIndex = 11;
            // 
            // dgv_cons_avail
            // 
            dgv_cons_avail.AllowUserToAddRows = false;
            dgv_cons_avail.AllowUserToDeleteRows = false;
            dgv_cons_avail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv_cons_avail.RowTemplate.Height = 32;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = Color.RoyalBlue;
            dataGridViewCellStyle26.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle26.ForeColor = Color.White;
            dataGridViewCellStyle26.SelectionBackColor = Color.MidnightBlue;
            dataGridViewCellStyle26.SelectionForeColor = Color.Gold;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
            dgv_cons_avail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            dgv_cons_avail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tlp_avail.SetColumnSpan(dgv_cons_avail, 7);
            dgv_cons_avail.ContextMenuStrip = cms_avail;
            dgv_cons_avail.Dock = DockStyle.Fill;
            dgv_cons_avail.EnableHeadersVisualStyles = false;
            dgv_cons_avail.Location = new Point(8, 264);
            dgv_cons_avail.Name = "dgv_cons_avail";
            dgv_cons_avail.ReadOnly = true;
            dgv_cons_avail.RowHeadersVisible = false;
            dgv_cons_avail.RowHeadersWidth = 62;
            dataGridViewCellStyle27.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle27.SelectionBackColor = Color.DarkOrange;
            dataGridViewCellStyle27.SelectionForeColor = Color.White;
            dgv_cons_avail.RowsDefaultCellStyle = dataGridViewCellStyle27;
            dgv_cons_avail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_cons_avail.Size = new Size(1835, 627);
            dgv_cons_avail.StandardTab = true;
            dgv_cons_avail.TabIndex = 14;
            dgv_cons_avail.CellFormatting += dgv_cons_avail_CellFormatting;
            dgv_cons_avail.KeyDown += dgv_cons_avail_KeyDown;
            // 
            // cms_avail
            // 
            cms_avail.ImageScalingSize = new Size(24, 24);
            cms_avail.Items.AddRange(new ToolStripItem[] { cmi_show_all_avail, cmi_refresh_avail });
            cms_avail.Name = "cms_sched";
            cms_avail.Size = new Size(225, 68);
            // 
            // cmi_show_all_avail
            // 
            cmi_show_all_avail.Image = Properties.Resources.Search_22;
            cmi_show_all_avail.Name = "cmi_show_all_avail";
            cmi_show_all_avail.ShortcutKeys = Keys.Control | Keys.A;
            cmi_show_all_avail.Size = new Size(224, 32);
            cmi_show_all_avail.Text = "&Show All";
            cmi_show_all_avail.Click += cmi_show_all_avail_Click;
            // 
            // cmi_refresh_avail
            // 
            cmi_refresh_avail.Image = Properties.Resources.refresh_turqoise_22;
            cmi_refresh_avail.Name = "cmi_refresh_avail";
            cmi_refresh_avail.ShortcutKeyDisplayString = "F5, r";
            cmi_refresh_avail.Size = new Size(224, 32);
            cmi_refresh_avail.Text = "&Refresh";
            cmi_refresh_avail.Click += cmi_refresh_avail_Click;
            // 
            // btn_find_avail
            // 
            btn_find_avail.Dock = DockStyle.Fill;
            btn_find_avail.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_find_avail.Image = Properties.Resources.Search_22;
            btn_find_avail.Location = new Point(1592, 72);
            btn_find_avail.Name = "btn_find_avail";
            btn_find_avail.Size = new Size(251, 58);
            btn_find_avail.TabIndex = 13;
            btn_find_avail.Text = "&Find";
            btn_find_avail.TextAlign = ContentAlignment.MiddleRight;
            btn_find_avail.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_find_avail.UseVisualStyleBackColor = true;
            btn_find_avail.Click += btn_find_avail_Click;
            // 
            // btn_reset_avail
            // 
            btn_reset_avail.Dock = DockStyle.Fill;
            btn_reset_avail.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_reset_avail.Image = Properties.Resources.Clear_color_40;
            btn_reset_avail.Location = new Point(1592, 8);
            btn_reset_avail.Name = "btn_reset_avail";
            btn_reset_avail.Size = new Size(251, 58);
            btn_reset_avail.TabIndex = 12;
            btn_reset_avail.Text = "&Reset";
            btn_reset_avail.TextAlign = ContentAlignment.MiddleRight;
            btn_reset_avail.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_reset_avail.UseVisualStyleBackColor = true;
            btn_reset_avail.Click += btn_reset_avail_Click;
            // 
            // lbl_start_hour
            // 
            lbl_start_hour.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbl_start_hour.AutoSize = true;
            lbl_start_hour.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_start_hour.Location = new Point(1229, 37);
            lbl_start_hour.Name = "lbl_start_hour";
            lbl_start_hour.Size = new Size(141, 32);
            lbl_start_hour.TabIndex = 4;
            lbl_start_hour.Text = "Start &Hour:";
            // 
            // lbl_start_date
            // 
            lbl_start_date.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbl_start_date.AutoSize = true;
            lbl_start_date.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_start_date.Location = new Point(83, 37);
            lbl_start_date.Name = "lbl_start_date";
            lbl_start_date.Size = new Size(135, 32);
            lbl_start_date.TabIndex = 0;
            lbl_start_date.Text = "&Start Date:";
            // 
            // dtp_start_date
            // 
            dtp_start_date.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            dtp_start_date.Location = new Point(224, 27);
            dtp_start_date.Name = "dtp_start_date";
            dtp_start_date.Size = new Size(498, 39);
            dtp_start_date.TabIndex = 1;
            // 
            // lbl_end_hour
            // 
            lbl_end_hour.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbl_end_hour.AutoSize = true;
            lbl_end_hour.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_end_hour.Location = new Point(1240, 101);
            lbl_end_hour.Name = "lbl_end_hour";
            lbl_end_hour.Size = new Size(130, 32);
            lbl_end_hour.TabIndex = 8;
            lbl_end_hour.Text = "End H&our:";
            // 
            // nud_start_hour
            // 
            nud_start_hour.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            nud_start_hour.Location = new Point(1376, 27);
            nud_start_hour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            nud_start_hour.Name = "nud_start_hour";
            nud_start_hour.Size = new Size(180, 39);
            nud_start_hour.TabIndex = 5;
            nud_start_hour.Value = new decimal(new int[] { 8, 0, 0, 0 });
            nud_start_hour.ValueChanged += nud_start_hour_ValueChanged;
            // 
            // nud_end_hour
            // 
            nud_end_hour.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            nud_end_hour.Location = new Point(1376, 91);
            nud_end_hour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            nud_end_hour.Name = "nud_end_hour";
            nud_end_hour.Size = new Size(180, 39);
            nud_end_hour.TabIndex = 9;
            nud_end_hour.Value = new decimal(new int[] { 18, 0, 0, 0 });
            nud_end_hour.ValueChanged += nud_end_hour_ValueChanged;
            // 
            // nud_day_count
            // 
            nud_day_count.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            nud_day_count.Location = new Point(944, 27);
            nud_day_count.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            nud_day_count.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nud_day_count.Name = "nud_day_count";
            nud_day_count.Size = new Size(180, 39);
            nud_day_count.TabIndex = 3;
            nud_day_count.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lbl_day_count
            // 
            lbl_day_count.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbl_day_count.AutoSize = true;
            lbl_day_count.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_day_count.Location = new Point(763, 37);
            lbl_day_count.Name = "lbl_day_count";
            lbl_day_count.Size = new Size(175, 32);
            lbl_day_count.TabIndex = 2;
            lbl_day_count.Text = "&Days to Show:";
            // 
            // gbx_time_format
            // 
            gbx_time_format.Controls.Add(rbn_24);
            gbx_time_format.Controls.Add(rbn_am_pm);
            gbx_time_format.Dock = DockStyle.Fill;
            gbx_time_format.Location = new Point(944, 72);
            gbx_time_format.Name = "gbx_time_format";
            gbx_time_format.Size = new Size(210, 58);
            gbx_time_format.TabIndex = 7;
            gbx_time_format.TabStop = false;
            // 
            // rbn_24
            // 
            rbn_24.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            rbn_24.AutoSize = true;
            rbn_24.Location = new Point(157, 19);
            rbn_24.Name = "rbn_24";
            rbn_24.Size = new Size(65, 36);
            rbn_24.TabIndex = 1;
            rbn_24.Text = "&24";
            rbn_24.UseVisualStyleBackColor = true;
            // 
            // rbn_am_pm
            // 
            rbn_am_pm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            rbn_am_pm.AutoSize = true;
            rbn_am_pm.Checked = true;
            rbn_am_pm.Location = new Point(6, 19);
            rbn_am_pm.Name = "rbn_am_pm";
            rbn_am_pm.Size = new Size(120, 36);
            rbn_am_pm.TabIndex = 0;
            rbn_am_pm.TabStop = true;
            rbn_am_pm.Text = "&AM/PM";
            rbn_am_pm.UseVisualStyleBackColor = true;
            // 
            // lbl_time_format
            // 
            lbl_time_format.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbl_time_format.AutoSize = true;
            lbl_time_format.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_time_format.Location = new Point(773, 101);
            lbl_time_format.Name = "lbl_time_format";
            lbl_time_format.Size = new Size(165, 32);
            lbl_time_format.TabIndex = 6;
            lbl_time_format.Text = "&Time Format:";
            // 
            // lbl_names_avail
            // 
            lbl_names_avail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_names_avail.AutoSize = true;
            lbl_names_avail.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_names_avail.Location = new Point(72, 133);
            lbl_names_avail.Name = "lbl_names_avail";
            lbl_names_avail.Size = new Size(146, 32);
            lbl_names_avail.TabIndex = 10;
            lbl_names_avail.Text = "&Usernames:";
            // 
            // iml_tabs
            // 
            iml_tabs.ColorDepth = ColorDepth.Depth32Bit;
            iml_tabs.ImageStream = (ImageListStreamer)resources.GetObject("iml_tabs.ImageStream");
            iml_tabs.TransparentColor = Color.Transparent;
            iml_tabs.Images.SetKeyName(0, "Schedule 31st (22).png");
            iml_tabs.Images.SetKeyName(1, "Person_22.png");
            iml_tabs.Images.SetKeyName(2, "Types5_22.png");
            // 
            // tt
            // 
            tt.IsBalloon = true;
            // 
            // frm_report
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1859, 944);
            Controls.Add(tab_reports);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(1881, 1000);
            Name = "frm_report";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Reports";
            tab_reports.ResumeLayout(false);
            tpg_appt_type.ResumeLayout(false);
            tpg_appt_type.PerformLayout();
            tlp_appt_types.ResumeLayout(false);
            tlp_appt_types.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nud_end_month).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_appts).EndInit();
            cms_appt_types.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nud_start_year).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud_start_month).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud_end_year).EndInit();
            tpg_cons_sched.ResumeLayout(false);
            tpg_cons_sched.PerformLayout();
            tlp_cons_sched.ResumeLayout(false);
            tlp_cons_sched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_sched).EndInit();
            cms_sched.ResumeLayout(false);
            cms_usernames.ResumeLayout(false);
            tpg_cons_avail.ResumeLayout(false);
            tpg_cons_avail.PerformLayout();
            tlp_avail.ResumeLayout(false);
            tlp_avail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_cons_avail).EndInit();
            cms_avail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nud_start_hour).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud_end_hour).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud_day_count).EndInit();
            gbx_time_format.ResumeLayout(false);
            gbx_time_format.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private TabControl tab_reports;
        private TabPage tpg_appt_type;
        private TabPage tpg_cons_avail;
        private Label lbl_start_month;
        private NumericUpDown nud_start_month;
        private TableLayoutPanel tlp_appt_types;
        private Label lbl_start_year;
        private NumericUpDown nud_start_year;
        private DataGridView dgv_appts;
        private Button btn_find_appts;
        private ToolTip tt;
        private Button btn_reset_appts;
        private ContextMenuStrip cms_appt_types;
        private ToolStripMenuItem cmi_refresh_types;
        private ToolStripMenuItem cmi_show_all_types;
        private ImageList iml_tabs;
        private NumericUpDown nud_end_month;
        private Label lbl_end_month;
        private Label lbl_end_year;
        private NumericUpDown nud_end_year;
        private TabPage tpg_cons_sched;
        private TableLayoutPanel tlp_cons_sched;
        private Label lbl_names_sched;
        private DateTimePicker dtp_end_sched;
        private ComboBox cbx_timeframe_sched;
        private DateTimePicker dtp_start_sched;
        private Label lbl_end_sched;
        private Label lbl_timeframe_sched;
        private Label lbl_start_sched;
        private DataGridView dgv_sched;
        private Button btn_find_sched;
        private CheckedListBox clb_names_sched;
        private Button btn_reset_sched;
        private ContextMenuStrip cms_usernames;
        private ToolStripMenuItem cmi_select_all;
        private ToolStripMenuItem cmi_select_none;
        private ToolStripSeparator cmi_user_name_sep;
        private ToolStripMenuItem cmi_refresh_names;
        private ContextMenuStrip cms_sched;
        private ToolStripMenuItem cmi_show_all_sched;
        private ToolStripMenuItem cmi_refresh_sched;
        private TableLayoutPanel tlp_avail;
        private Label lbl_start_date;
        private DateTimePicker dtp_start_date;
        private Label lbl_start_hour;
        private Label lbl_day_count;
        private Label lbl_end_hour;
        private NumericUpDown nud_start_hour;
        private NumericUpDown nud_end_hour;
        private Button btn_find_avail;
        private Button btn_reset_avail;
        private DataGridView dgv_cons_avail;
        private NumericUpDown nud_day_count;
        private Label lbl_time_format;
        private GroupBox gbx_time_format;
        private RadioButton rbn_24;
        private RadioButton rbn_am_pm;
        private CheckedListBox clb_names_avail;
        private Label lbl_names_avail;
        private ContextMenuStrip cms_avail;
        private ToolStripMenuItem cmi_show_all_avail;
        private ToolStripMenuItem cmi_refresh_avail;
    }
}
