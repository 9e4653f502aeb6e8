namespace Global_Calendar
{
    partial class frm_consultant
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_consultant));
            this.tlp_consultant = new System.Windows.Forms.TableLayoutPanel();
            this.btn_show_password = new System.Windows.Forms.Button();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.lbl_username = new System.Windows.Forms.Label();
            this.txt_new_pass1 = new System.Windows.Forms.TextBox();
            this.txt_new_pass2 = new System.Windows.Forms.TextBox();
            this.txt_old_pass = new System.Windows.Forms.TextBox();
            this.ss_cons = new System.Windows.Forms.StatusStrip();
            this.tsl_cons = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlp_buttons = new System.Windows.Forms.TableLayoutPanel();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.lbl_old_pass = new System.Windows.Forms.Label();
            this.lbl_new_pass1 = new System.Windows.Forms.Label();
            this.lbl_new_pass2 = new System.Windows.Forms.Label();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.tlp_consultant.SuspendLayout();
            this.ss_cons.SuspendLayout();
            this.tlp_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_consultant
            // 
            this.tlp_consultant.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_consultant.ColumnCount = 4;
            this.tlp_consultant.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_consultant.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlp_consultant.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_consultant.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlp_consultant.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_consultant.Controls.Add(this.btn_show_password, 3, 1);
            this.tlp_consultant.Controls.Add(this.txt_username, 1, 0);
            this.tlp_consultant.Controls.Add(this.lbl_username, 0, 0);
            this.tlp_consultant.Controls.Add(this.txt_new_pass1, 1, 2);
            this.tlp_consultant.Controls.Add(this.txt_new_pass2, 1, 3);
            this.tlp_consultant.Controls.Add(this.txt_old_pass, 1, 1);
            this.tlp_consultant.Controls.Add(this.ss_cons, 0, 5);
            this.tlp_consultant.Controls.Add(this.tlp_buttons, 2, 4);
            this.tlp_consultant.Controls.Add(this.lbl_old_pass, 0, 1);
            this.tlp_consultant.Controls.Add(this.lbl_new_pass1, 0, 2);
            this.tlp_consultant.Controls.Add(this.lbl_new_pass2, 0, 3);
            this.tlp_consultant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_consultant.Location = new System.Drawing.Point(0, 0);
            this.tlp_consultant.Name = "tlp_consultant";
            this.tlp_consultant.Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.tlp_consultant.RowCount = 6;
            this.tlp_consultant.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_consultant.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_consultant.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_consultant.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_consultant.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlp_consultant.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_consultant.Size = new System.Drawing.Size(917, 436);
            this.tlp_consultant.TabIndex = 0;
            // 
            // btn_show_password
            // 
            this.btn_show_password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_show_password.BackColor = System.Drawing.Color.White;
            this.btn_show_password.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_show_password.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_show_password.Location = new System.Drawing.Point(871, 88);
            this.btn_show_password.Margin = new System.Windows.Forms.Padding(0);
            this.btn_show_password.Name = "btn_show_password";
            this.btn_show_password.Size = new System.Drawing.Size(41, 37);
            this.btn_show_password.TabIndex = 4;
            this.btn_show_password.Text = "👀";
            this.btn_show_password.UseVisualStyleBackColor = false;
            this.btn_show_password.Click += new System.EventHandler(this.btn_show_password_Click);
            this.btn_show_password.MouseHover += new System.EventHandler(this.btn_show_password_MouseHover);
            // 
            // txt_username
            // 
            this.txt_username.AccessibleName = "Username";
            this.tlp_consultant.SetColumnSpan(this.txt_username, 3);
            this.txt_username.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_username.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_username.Location = new System.Drawing.Point(290, 8);
            this.txt_username.MaxLength = 45;
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(619, 37);
            this.txt_username.TabIndex = 1;
            this.txt_username.TextChanged += new System.EventHandler(this.txt_username_TextChanged);
            // 
            // lbl_username
            // 
            this.lbl_username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_username.AutoSize = true;
            this.lbl_username.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_username.Location = new System.Drawing.Point(161, 5);
            this.lbl_username.Name = "lbl_username";
            this.lbl_username.Size = new System.Drawing.Size(123, 83);
            this.lbl_username.TabIndex = 0;
            this.lbl_username.Text = "&Username:";
            this.lbl_username.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_new_pass1
            // 
            this.txt_new_pass1.AccessibleName = "Customer Name";
            this.txt_new_pass1.BackColor = System.Drawing.Color.Gold;
            this.tlp_consultant.SetColumnSpan(this.txt_new_pass1, 3);
            this.txt_new_pass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_new_pass1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_new_pass1.Location = new System.Drawing.Point(290, 174);
            this.txt_new_pass1.MaxLength = 45;
            this.txt_new_pass1.Name = "txt_new_pass1";
            this.txt_new_pass1.Size = new System.Drawing.Size(619, 37);
            this.txt_new_pass1.TabIndex = 6;
            this.txt_new_pass1.UseSystemPasswordChar = true;
            this.txt_new_pass1.TextChanged += new System.EventHandler(this.txt_new_pass_TextChanged);
            // 
            // txt_new_pass2
            // 
            this.txt_new_pass2.AccessibleName = "Customer Name";
            this.txt_new_pass2.BackColor = System.Drawing.Color.Gold;
            this.tlp_consultant.SetColumnSpan(this.txt_new_pass2, 3);
            this.txt_new_pass2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_new_pass2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_new_pass2.Location = new System.Drawing.Point(290, 257);
            this.txt_new_pass2.MaxLength = 45;
            this.txt_new_pass2.Name = "txt_new_pass2";
            this.txt_new_pass2.Size = new System.Drawing.Size(619, 37);
            this.txt_new_pass2.TabIndex = 8;
            this.txt_new_pass2.UseSystemPasswordChar = true;
            this.txt_new_pass2.TextChanged += new System.EventHandler(this.txt_new_pass_TextChanged);
            // 
            // txt_old_pass
            // 
            this.txt_old_pass.AccessibleName = "Customer Name";
            this.tlp_consultant.SetColumnSpan(this.txt_old_pass, 2);
            this.txt_old_pass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_old_pass.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_old_pass.Location = new System.Drawing.Point(290, 91);
            this.txt_old_pass.MaxLength = 45;
            this.txt_old_pass.Name = "txt_old_pass";
            this.txt_old_pass.Size = new System.Drawing.Size(569, 37);
            this.txt_old_pass.TabIndex = 3;
            this.txt_old_pass.UseSystemPasswordChar = true;
            this.txt_old_pass.TextChanged += new System.EventHandler(this.txt_old_pass_TextChanged);
            // 
            // ss_cons
            // 
            this.tlp_consultant.SetColumnSpan(this.ss_cons, 4);
            this.ss_cons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ss_cons.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ss_cons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ss_cons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsl_cons});
            this.ss_cons.Location = new System.Drawing.Point(0, 401);
            this.ss_cons.Name = "ss_cons";
            this.ss_cons.Size = new System.Drawing.Size(912, 35);
            this.ss_cons.TabIndex = 10;
            // 
            // tsl_cons
            // 
            this.tsl_cons.Name = "tsl_cons";
            this.tsl_cons.Size = new System.Drawing.Size(0, 28);
            this.tsl_cons.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp_buttons
            // 
            this.tlp_buttons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_buttons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_buttons.ColumnCount = 2;
            this.tlp_consultant.SetColumnSpan(this.tlp_buttons, 2);
            this.tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_buttons.Controls.Add(this.btn_cancel, 1, 0);
            this.tlp_buttons.Controls.Add(this.btn_save, 0, 0);
            this.tlp_buttons.Location = new System.Drawing.Point(578, 340);
            this.tlp_buttons.Name = "tlp_buttons";
            this.tlp_buttons.RowCount = 1;
            this.tlp_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_buttons.Size = new System.Drawing.Size(331, 58);
            this.tlp_buttons.TabIndex = 9;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AutoSize = true;
            this.btn_cancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_cancel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_cancel.Image = global::Global_Calendar.Properties.Resources.Cancel_Color_22;
            this.btn_cancel.Location = new System.Drawing.Point(168, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(160, 52);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "Canc&el";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.AutoSize = true;
            this.btn_save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_save.Enabled = false;
            this.btn_save.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btn_save.Image = global::Global_Calendar.Properties.Resources.Save_Color_22;
            this.btn_save.Location = new System.Drawing.Point(3, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(159, 52);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_old_pass
            // 
            this.lbl_old_pass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_old_pass.AutoSize = true;
            this.lbl_old_pass.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_old_pass.Location = new System.Drawing.Point(123, 88);
            this.lbl_old_pass.Name = "lbl_old_pass";
            this.lbl_old_pass.Size = new System.Drawing.Size(161, 83);
            this.lbl_old_pass.TabIndex = 2;
            this.lbl_old_pass.Text = "&Old Password:";
            this.lbl_old_pass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_new_pass1
            // 
            this.lbl_new_pass1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_new_pass1.AutoSize = true;
            this.lbl_new_pass1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_new_pass1.Location = new System.Drawing.Point(94, 171);
            this.lbl_new_pass1.Name = "lbl_new_pass1";
            this.lbl_new_pass1.Size = new System.Drawing.Size(190, 83);
            this.lbl_new_pass1.TabIndex = 5;
            this.lbl_new_pass1.Text = "&New Password 1:";
            this.lbl_new_pass1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_new_pass2
            // 
            this.lbl_new_pass2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_new_pass2.AutoSize = true;
            this.lbl_new_pass2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_new_pass2.Location = new System.Drawing.Point(94, 254);
            this.lbl_new_pass2.Name = "lbl_new_pass2";
            this.lbl_new_pass2.Size = new System.Drawing.Size(190, 83);
            this.lbl_new_pass2.TabIndex = 7;
            this.lbl_new_pass2.Text = "New &Password 2:";
            this.lbl_new_pass2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tt
            // 
            this.tt.IsBalloon = true;
            // 
            // frm_consultant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(917, 436);
            this.Controls.Add(this.tlp_consultant);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_consultant";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Password";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_consultant_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_consultant_KeyDown);
            this.tlp_consultant.ResumeLayout(false);
            this.tlp_consultant.PerformLayout();
            this.ss_cons.ResumeLayout(false);
            this.ss_cons.PerformLayout();
            this.tlp_buttons.ResumeLayout(false);
            this.tlp_buttons.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_consultant;
        private System.Windows.Forms.Label lbl_old_pass;
        private System.Windows.Forms.Label lbl_new_pass1;
        private System.Windows.Forms.TextBox txt_new_pass1;
        private System.Windows.Forms.TextBox txt_new_pass2;
        private System.Windows.Forms.TextBox txt_old_pass;
        private System.Windows.Forms.Label lbl_new_pass2;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.Label lbl_username;
        private System.Windows.Forms.ToolTip tt;
        private System.Windows.Forms.StatusStrip ss_cons;
        private System.Windows.Forms.ToolStripStatusLabel tsl_cons;
        private System.Windows.Forms.Button btn_show_password;
        private System.Windows.Forms.TableLayoutPanel tlp_buttons;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_save;
    }
}
