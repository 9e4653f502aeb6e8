namespace GlobalCalendar
{
    partial class frm_login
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lbl_username = new System.Windows.Forms.Label();
            lbl_password = new System.Windows.Forms.Label();
            txt_username = new System.Windows.Forms.TextBox();
            txt_password = new System.Windows.Forms.TextBox();
            ssp_status = new System.Windows.Forms.StatusStrip();
            slb_status = new System.Windows.Forms.ToolStripStatusLabel();
            btn_show_password = new System.Windows.Forms.Button();
            tt = new System.Windows.Forms.ToolTip(components);
            ssp_status.SuspendLayout();
            SuspendLayout();
            // 
            // lbl_username
            // 
            lbl_username.BackColor = System.Drawing.Color.Gold;
            lbl_username.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            lbl_username.Location = new System.Drawing.Point(25, 28);
            lbl_username.Name = "lbl_username";
            lbl_username.Size = new System.Drawing.Size(219, 34);
            lbl_username.TabIndex = 0;
            lbl_username.Text = "Nombre de usuario:";
            lbl_username.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbl_username.Click += new System.EventHandler(lbl_username_Click);
            // 
            // lbl_password
            // 
            lbl_password.BackColor = System.Drawing.Color.Gold;
            lbl_password.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            lbl_password.Location = new System.Drawing.Point(25, 80);
            lbl_password.Name = "lbl_password";
            lbl_password.Size = new System.Drawing.Size(219, 34);
            lbl_password.TabIndex = 2;
            lbl_password.Text = "&Password:";
            lbl_password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbl_password.Visible = false;
            lbl_password.Click += new System.EventHandler(lbl_password_Click);
            // 
            // txt_username
            // 
            txt_username.Font = new System.Drawing.Font("Segoe UI", 10F);
            txt_username.Location = new System.Drawing.Point(251, 28);
            txt_username.Name = "txt_username";
            txt_username.Size = new System.Drawing.Size(600, 34);
            txt_username.TabIndex = 1;
            txt_username.TextChanged += new System.EventHandler(txt_username_TextChanged);
            // 
            // txt_password
            // 
            txt_password.Font = new System.Drawing.Font("Segoe UI", 10F);
            txt_password.Location = new System.Drawing.Point(251, 80);
            txt_password.Name = "txt_password";
            txt_password.Size = new System.Drawing.Size(547, 34);
            txt_password.TabIndex = 3;
            txt_password.UseSystemPasswordChar = true;
            txt_password.Visible = false;
            txt_password.TextChanged += new System.EventHandler(txt_password_TextChanged);
            // 
            // ssp_status
            // 
            ssp_status.ImageScalingSize = new System.Drawing.Size(24, 24);
            ssp_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { slb_status });
            ssp_status.Location = new System.Drawing.Point(0, 153);
            ssp_status.Name = "ssp_status";
            ssp_status.Padding = new System.Windows.Forms.Padding(1, 0, 15, 0);
            ssp_status.Size = new System.Drawing.Size(874, 32);
            ssp_status.TabIndex = 5;
            // 
            // slb_status
            // 
            slb_status.Name = "slb_status";
            slb_status.Size = new System.Drawing.Size(175, 25);
            slb_status.Text = "Enter your username";
            // 
            // btn_show_password
            // 
            btn_show_password.BackColor = System.Drawing.Color.White;
            btn_show_password.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_show_password.Font = new System.Drawing.Font("Segoe UI", 9F);
            btn_show_password.Location = new System.Drawing.Point(810, 80);
            btn_show_password.Margin = new System.Windows.Forms.Padding(0);
            btn_show_password.Name = "btn_show_password";
            btn_show_password.Size = new System.Drawing.Size(41, 34);
            btn_show_password.TabIndex = 4;
            btn_show_password.Text = "👀";
            btn_show_password.UseVisualStyleBackColor = false;
            btn_show_password.Visible = false;
            btn_show_password.Click += new System.EventHandler(btn_show_password_Click);
            btn_show_password.MouseHover += new System.EventHandler(btn_show_password_MouseHover);
            // 
            // tt
            // 
            tt.IsBalloon = true;
            // 
            // frm_login
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(11F, 28F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(874, 185);
            Controls.Add(btn_show_password);
            Controls.Add(ssp_status);
            Controls.Add(txt_password);
            Controls.Add(txt_username);
            Controls.Add(lbl_password);
            Controls.Add(lbl_username);
            Font = new System.Drawing.Font("Segoe UI", 10F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frm_login";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Global Calendar: Login";
            ssp_status.ResumeLayout(false);
            ssp_status.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label lbl_username;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.StatusStrip ssp_status;
        private System.Windows.Forms.ToolStripStatusLabel slb_status;
        private System.Windows.Forms.Button btn_show_password;
        private System.Windows.Forms.ToolTip tt;
    }
}
