/*
 * Shows the saved user name and department code. Logout clears all three saved credentials, blanks
 * Form1's copies and sets its menu item back to 登录. The owner must be a Form1.
 */
using System;
using System.Windows.Forms;

namespace MessageReminder
{
    public partial class LoginInfo : Form
    {
        public LoginInfo()
        {
            InitializeComponent();
            labelUserName.Text = "用户名：" + Properties.Settings.Default.userName;
            labelDeptCode.Text = "部门编码：" + Properties.Settings.Default.deptCode;
        }

        private void buttonLogout_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.userName = "";
            Properties.Settings.Default.pwd = "";
            Properties.Settings.Default.deptCode = "";
            Properties.Settings.Default.Save();
            var form1 = (Form1)this.Owner;
            form1.m_UserName = "";
            form1.m_Pwd = "";
            form1.登录ToolStripMenuItem.Text = "登录";
            this.Close();
        }
    }
}
