namespace MessageReminder
{
    partial class LoginInfo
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelDeptCode = new System.Windows.Forms.Label();
            this.buttonLogout = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(24, 24);
            this.labelUserName.Name = "labelUserName";
            // 
            // labelDeptCode
            // 
            this.labelDeptCode.AutoSize = true;
            this.labelDeptCode.Location = new System.Drawing.Point(24, 54);
            this.labelDeptCode.Name = "labelDeptCode";
            // 
            // buttonLogout
            // 
            this.buttonLogout.Location = new System.Drawing.Point(158, 90);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new System.Drawing.Size(75, 23);
            this.buttonLogout.TabIndex = 0;
            this.buttonLogout.Text = "注销";
            this.buttonLogout.Click += new System.EventHandler(this.buttonLogout_Click);
            // 
            // LoginInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 131);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.labelDeptCode);
            this.Controls.Add(this.buttonLogout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label labelDeptCode;
        private System.Windows.Forms.Button buttonLogout;
    }
}
