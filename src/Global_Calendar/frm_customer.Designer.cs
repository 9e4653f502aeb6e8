namespace Global_Calendar
{
    partial class frm_customer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlp_customer = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.lbl_address1 = new System.Windows.Forms.Label();
            this.txt_address1 = new System.Windows.Forms.TextBox();
            this.lbl_address2 = new System.Windows.Forms.Label();
            this.txt_address2 = new System.Windows.Forms.TextBox();
            this.lbl_postal_code = new System.Windows.Forms.Label();
            this.txt_postal_code = new System.Windows.Forms.TextBox();
            this.lbl_city = new System.Windows.Forms.Label();
            this.txt_city = new System.Windows.Forms.TextBox();
            this.lbl_state = new System.Windows.Forms.Label();
            this.txt_state = new System.Windows.Forms.TextBox();
            this.lbl_country = new System.Windows.Forms.Label();
            this.txt_country = new System.Windows.Forms.TextBox();
            this.chk_active = new System.Windows.Forms.CheckBox();
            this.tlp_buttons = new System.Windows.Forms.TableLayoutPanel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.ss_cust = new System.Windows.Forms.StatusStrip();
            this.tsl_cust = new System.Windows.Forms.ToolStripStatusLabel();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.tlp_customer.SuspendLayout();
            this.tlp_buttons.SuspendLayout();
            this.ss_cust.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_customer
            // 
            this.tlp_customer.ColumnCount = 2;
            this.tlp_customer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlp_customer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlp_customer.Controls.Add(this.lbl_name, 0, 0);
            this.tlp_customer.Controls.Add(this.txt_name, 1, 0);
            this.tlp_customer.Controls.Add(this.lbl_phone, 0, 1);
            this.tlp_customer.Controls.Add(this.txt_phone, 1, 1);
            this.tlp_customer.Controls.Add(this.lbl_address1, 0, 2);
            this.tlp_customer.Controls.Add(this.txt_address1, 1, 2);
            this.tlp_customer.Controls.Add(this.lbl_address2, 0, 3);
            this.tlp_customer.Controls.Add(this.txt_address2, 1, 3);
            this.tlp_customer.Controls.Add(this.lbl_postal_code, 0, 4);
            this.tlp_customer.Controls.Add(this.txt_postal_code, 1, 4);
            this.tlp_customer.Controls.Add(this.lbl_city, 0, 5);
            this.tlp_customer.Controls.Add(this.txt_city, 1, 5);
            this.tlp_customer.Controls.Add(this.lbl_state, 0, 6);
            this.tlp_customer.Controls.Add(this.txt_state, 1, 6);
            this.tlp_customer.Controls.Add(this.lbl_country, 0, 7);
            this.tlp_customer.Controls.Add(this.txt_country, 1, 7);
            this.tlp_customer.Controls.Add(this.chk_active, 1, 8);
            this.tlp_customer.Controls.Add(this.tlp_buttons, 1, 9);
            this.tlp_customer.Controls.Add(this.ss_cust, 0, 10);
            this.tlp_customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_customer.Location = new System.Drawing.Point(0, 0);
            this.tlp_customer.Name = "tlp_customer";
            this.tlp_customer.Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.tlp_customer.RowCount = 11;
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlp_customer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_customer.Size = new System.Drawing.Size(800, 900);
            this.tlp_customer.TabIndex = 0;
            // 
            // lbl_name
            // 
            this.lbl_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "Name:";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_name
            // 
            this.txt_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_name.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_name.MaxLength = 50;
            this.txt_name.Name = "txt_name";
            this.txt_name.TabIndex = 1;
            this.txt_name.BackColor = System.Drawing.Color.Gold;
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            // 
            // lbl_phone
            // 
            this.lbl_phone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_phone.AutoSize = true;
            this.lbl_phone.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.TabIndex = 2;
            this.lbl_phone.Text = "Phone:";
            this.lbl_phone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_phone
            // 
            this.txt_phone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_phone.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_phone.MaxLength = 50;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.TabIndex = 3;
            // 
            // lbl_address1
            // 
            this.lbl_address1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_address1.AutoSize = true;
            this.lbl_address1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_address1.Name = "lbl_address1";
            this.lbl_address1.TabIndex = 4;
            this.lbl_address1.Text = "Address 1:";
            this.lbl_address1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_address1
            // 
            this.txt_address1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_address1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_address1.MaxLength = 50;
            this.txt_address1.Name = "txt_address1";
            this.txt_address1.TabIndex = 5;
            // 
            // lbl_address2
            // 
            this.lbl_address2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_address2.AutoSize = true;
            this.lbl_address2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_address2.Name = "lbl_address2";
            this.lbl_address2.TabIndex = 6;
            this.lbl_address2.Text = "Address 2:";
            this.lbl_address2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_address2
            // 
            this.txt_address2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_address2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_address2.MaxLength = 50;
            this.txt_address2.Name = "txt_address2";
            this.txt_address2.TabIndex = 7;
            // 
            // lbl_postal_code
            // 
            this.lbl_postal_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_postal_code.AutoSize = true;
            this.lbl_postal_code.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_postal_code.Name = "lbl_postal_code";
            this.lbl_postal_code.TabIndex = 8;
            this.lbl_postal_code.Text = "Postal Code:";
            this.lbl_postal_code.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_postal_code
            // 
            this.txt_postal_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_postal_code.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_postal_code.MaxLength = 10;
            this.txt_postal_code.Name = "txt_postal_code";
            this.txt_postal_code.TabIndex = 9;
            this.txt_postal_code.TextChanged += new System.EventHandler(this.txt_postal_code_TextChanged);
            // 
            // lbl_city
            // 
            this.lbl_city.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_city.AutoSize = true;
            this.lbl_city.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_city.Name = "lbl_city";
            this.lbl_city.TabIndex = 10;
            this.lbl_city.Text = "City:";
            this.lbl_city.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_city
            // 
            this.txt_city.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_city.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_city.MaxLength = 50;
            this.txt_city.Name = "txt_city";
            this.txt_city.TabIndex = 11;
            this.txt_city.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_city.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            // 
            // lbl_state
            // 
            this.lbl_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_state.AutoSize = true;
            this.lbl_state.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_state.Name = "lbl_state";
            this.lbl_state.TabIndex = 12;
            this.lbl_state.Text = "State:";
            this.lbl_state.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_state
            // 
            this.txt_state.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_state.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_state.MaxLength = 50;
            this.txt_state.Name = "txt_state";
            this.txt_state.TabIndex = 13;
            this.txt_state.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_state.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            // 
            // lbl_country
            // 
            this.lbl_country.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_country.AutoSize = true;
            this.lbl_country.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_country.Name = "lbl_country";
            this.lbl_country.TabIndex = 14;
            this.lbl_country.Text = "Country:";
            this.lbl_country.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_country
            // 
            this.txt_country.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_country.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_country.MaxLength = 50;
            this.txt_country.Name = "txt_country";
            this.txt_country.TabIndex = 15;
            // 
            // chk_active
            // 
            this.chk_active.AutoSize = true;
            this.chk_active.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.chk_active.Name = "chk_active";
            this.chk_active.TabIndex = 16;
            this.chk_active.Text = "&Active";
            this.chk_active.UseVisualStyleBackColor = true;
            // 
            // tlp_buttons
            // 
            this.tlp_buttons.ColumnCount = 2;
            this.tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_buttons.Controls.Add(this.btn_save, 0, 0);
            this.tlp_buttons.Controls.Add(this.btn_cancel, 1, 0);
            this.tlp_buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_buttons.Name = "tlp_buttons";
            this.tlp_buttons.RowCount = 1;
            this.tlp_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_buttons.TabIndex = 17;
            // 
            // btn_save
            // 
            this.btn_save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_save.Enabled = false;
            this.btn_save.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_save.Image = global::Global_Calendar.Properties.Resources.Save_Color_22;
            this.btn_save.Name = "btn_save";
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_cancel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_cancel.Image = global::Global_Calendar.Properties.Resources.Cancel_Color_22;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "Canc&el";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // ss_cust
            // 
            this.tlp_customer.SetColumnSpan(this.ss_cust, 2);
            this.ss_cust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ss_cust.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.ss_cust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsl_cust});
            this.ss_cust.Name = "ss_cust";
            this.ss_cust.TabIndex = 18;
            // 
            // tsl_cust
            // 
            this.tsl_cust.Name = "tsl_cust";
            this.tsl_cust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tt
            // 
            this.tt.IsBalloon = true;
            // 
            // frm_customer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 900);
            this.Controls.Add(this.tlp_customer);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_customer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_customer_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_customer_KeyDown);
            this.tlp_customer.ResumeLayout(false);
            this.tlp_customer.PerformLayout();
            this.tlp_buttons.ResumeLayout(false);
            this.ss_cust.ResumeLayout(false);
            this.ss_cust.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_customer;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_address1;
        private System.Windows.Forms.TextBox txt_address1;
        private System.Windows.Forms.Label lbl_address2;
        private System.Windows.Forms.TextBox txt_address2;
        private System.Windows.Forms.Label lbl_postal_code;
        private System.Windows.Forms.TextBox txt_postal_code;
        private System.Windows.Forms.Label lbl_city;
        private System.Windows.Forms.TextBox txt_city;
        private System.Windows.Forms.Label lbl_state;
        private System.Windows.Forms.TextBox txt_state;
        private System.Windows.Forms.Label lbl_country;
        private System.Windows.Forms.TextBox txt_country;
        private System.Windows.Forms.CheckBox chk_active;
        private System.Windows.Forms.TableLayoutPanel tlp_buttons;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.StatusStrip ss_cust;
        private System.Windows.Forms.ToolStripStatusLabel tsl_cust;
        private System.Windows.Forms.ToolTip tt;
    }
}
