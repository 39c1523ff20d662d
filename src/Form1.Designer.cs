namespace MessageReminder
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.立即检测ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.提醒间隔ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval1分钟 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval2分钟 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval5分钟 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval10分钟 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval20分钟 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval30分钟 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval1小时 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval2小时 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval4小时 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval6小时 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval8小时 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval12小时 = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderInterval24小时 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCheckReport = new System.Windows.Forms.Timer(this.components);
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.notifyMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Tag = "";
            this.notifyIcon.Text = "技术报告消息提醒器";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // notifyMenu
            // 
            this.notifyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.立即检测ToolStripMenuItem,
            this.toolStripSeparator2,
            this.登录ToolStripMenuItem,
            this.提醒间隔ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置ToolStripMenuItem,
            this.关于ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.notifyMenu.Name = "notifyMenu";
            this.notifyMenu.Size = new System.Drawing.Size(153, 170);
            // 
            // 立即检测ToolStripMenuItem
            // 
            this.立即检测ToolStripMenuItem.Name = "立即检测ToolStripMenuItem";
            this.立即检测ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.立即检测ToolStripMenuItem.Text = "立即检测";
            this.立即检测ToolStripMenuItem.Click += new System.EventHandler(this.立即检测ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // 登录ToolStripMenuItem
            // 
            this.登录ToolStripMenuItem.Name = "登录ToolStripMenuItem";
            this.登录ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.登录ToolStripMenuItem.Text = "登录";
            this.登录ToolStripMenuItem.Click += new System.EventHandler(this.登录ToolStripMenuItem_Click);
            // 
            // 提醒间隔ToolStripMenuItem
            // 
            this.提醒间隔ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reminderInterval1分钟,
            this.reminderInterval2分钟,
            this.reminderInterval5分钟,
            this.reminderInterval10分钟,
            this.reminderInterval20分钟,
            this.reminderInterval30分钟,
            this.reminderInterval1小时,
            this.reminderInterval2小时,
            this.reminderInterval4小时,
            this.reminderInterval6小时,
            this.reminderInterval8小时,
            this.reminderInterval12小时,
            this.reminderInterval24小时});
            this.提醒间隔ToolStripMenuItem.Name = "提醒间隔ToolStripMenuItem";
            this.提醒间隔ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.提醒间隔ToolStripMenuItem.Text = "提醒间隔";
            // 
            // reminderInterval1分钟
            // 
            this.reminderInterval1分钟.Name = "reminderInterval1分钟";
            this.reminderInterval1分钟.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval1分钟.Text = "  1分钟提示一次";
            this.reminderInterval1分钟.Click += new System.EventHandler(this.reminderInterval1分钟_Click);
            // 
            // reminderInterval2分钟
            // 
            this.reminderInterval2分钟.Name = "reminderInterval2分钟";
            this.reminderInterval2分钟.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval2分钟.Text = "  2分钟提示一次";
            this.reminderInterval2分钟.Click += new System.EventHandler(this.reminderInterval2分钟_Click);
            // 
            // reminderInterval5分钟
            // 
            this.reminderInterval5分钟.Name = "reminderInterval5分钟";
            this.reminderInterval5分钟.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval5分钟.Text = "  5分钟提示一次";
            this.reminderInterval5分钟.Click += new System.EventHandler(this.reminderInterval5分钟_Click);
            // 
            // reminderInterval10分钟
            // 
            this.reminderInterval10分钟.Name = "reminderInterval10分钟";
            this.reminderInterval10分钟.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval10分钟.Text = "10分钟提示一次";
            this.reminderInterval10分钟.Click += new System.EventHandler(this.reminderInterval10分钟_Click);
            // 
            // reminderInterval20分钟
            // 
            this.reminderInterval20分钟.Name = "reminderInterval20分钟";
            this.reminderInterval20分钟.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval20分钟.Text = "20分钟提示一次";
            this.reminderInterval20分钟.Click += new System.EventHandler(this.reminderInterval20分钟_Click);
            // 
            // reminderInterval30分钟
            // 
            this.reminderInterval30分钟.Name = "reminderInterval30分钟";
            this.reminderInterval30分钟.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval30分钟.Text = "30分钟提示一次";
            this.reminderInterval30分钟.Click += new System.EventHandler(this.reminderInterval30分钟_Click);
            // 
            // reminderInterval1小时
            // 
            this.reminderInterval1小时.Name = "reminderInterval1小时";
            this.reminderInterval1小时.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval1小时.Text = "  1小时提示一次";
            this.reminderInterval1小时.Click += new System.EventHandler(this.reminderInterval1小时_Click);
            // 
            // reminderInterval2小时
            // 
            this.reminderInterval2小时.Name = "reminderInterval2小时";
            this.reminderInterval2小时.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval2小时.Text = "  2小时提示一次";
            this.reminderInterval2小时.Click += new System.EventHandler(this.reminderInterval2小时_Click);
            // 
            // reminderInterval4小时
            // 
            this.reminderInterval4小时.Name = "reminderInterval4小时";
            this.reminderInterval4小时.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval4小时.Text = "  4小时提示一次";
            this.reminderInterval4小时.Click += new System.EventHandler(this.reminderInterval4小时_Click);
            // 
            // reminderInterval6小时
            // 
            this.reminderInterval6小时.Name = "reminderInterval6小时";
            this.reminderInterval6小时.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval6小时.Text = "  6小时提示一次";
            this.reminderInterval6小时.Click += new System.EventHandler(this.reminderInterval6小时_Click);
            // 
            // reminderInterval8小时
            // 
            this.reminderInterval8小时.Name = "reminderInterval8小时";
            this.reminderInterval8小时.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval8小时.Text = "  8小时提示一次";
            this.reminderInterval8小时.Click += new System.EventHandler(this.reminderInterval8小时_Click);
            // 
            // reminderInterval12小时
            // 
            this.reminderInterval12小时.Name = "reminderInterval12小时";
            this.reminderInterval12小时.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval12小时.Text = "12小时提示一次";
            this.reminderInterval12小时.Click += new System.EventHandler(this.reminderInterval12小时_Click);
            // 
            // reminderInterval24小时
            // 
            this.reminderInterval24小时.Name = "reminderInterval24小时";
            this.reminderInterval24小时.Size = new System.Drawing.Size(163, 22);
            this.reminderInterval24小时.Text = "24小时提示一次";
            this.reminderInterval24小时.Click += new System.EventHandler(this.reminderInterval24小时_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.关闭ToolStripMenuItem.Text = "退出";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // timerCheckReport
            // 
            this.timerCheckReport.Interval = 300000;
            this.timerCheckReport.Tick += new System.EventHandler(this.timerCheckReport_Tick);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 217);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "桌面消息提醒器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.notifyMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon;
        public System.Windows.Forms.ContextMenuStrip notifyMenu;
        public System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 提醒间隔ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval5分钟;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval10分钟;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval20分钟;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval30分钟;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval1小时;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval2小时;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval4小时;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval6小时;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval8小时;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval12小时;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval24小时;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 立即检测ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval1分钟;
        private System.Windows.Forms.ToolStripMenuItem reminderInterval2分钟;
        public System.Windows.Forms.Timer timerCheckReport;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
    }
}
