/*
 * Checks the entered credentials against the web service through the owning Form1's client. On
 * success it saves them with the returned department code, updates Form1's login fields and menu
 * text, and starts its report timer. The form must be shown with a Form1 as Owner.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace MessageReminder
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBoxUserName.Text))
            {
                MessageBox.Show("请输入用户名！");
                return;
            }
            if (string.IsNullOrWhiteSpace(textBoxPwd.Text))
            {
                MessageBox.Show("请输入密码！");
                return;
            }

            var form1 = (Form1)this.Owner;
            string deptCode;
            try
            {
                // Only a WebException, such as an unreachable server, counts as a connection
                // failure. Bad credentials come back as a null or empty code, which is checked
                // below.
                deptCode = form1.m_DesktopMsgService.GetDeptCode(textBoxUserName.Text, textBoxPwd.Text);
            }
            catch (WebException)
            {
                MessageBox.Show("登录失败，无法连接服务器，请检查是否断网");
                return;
            }
            if (string.IsNullOrEmpty(deptCode))
            {
                MessageBox.Show("用户名或密码错误！");
                return;
            }

            Properties.Settings.Default.userName = textBoxUserName.Text;
            Properties.Settings.Default.pwd = textBoxPwd.Text;
            Properties.Settings.Default.deptCode = deptCode;
            Properties.Settings.Default.Save();
            form1.m_UserName = textBoxUserName.Text;
            form1.m_Pwd = textBoxPwd.Text;
            form1.登录ToolStripMenuItem.Text = "用户信息";
            // reminderInterval is in milliseconds, so 600000 means ten minutes. It is set before
            // Start so the first tick already uses it.
            form1.timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            form1.timerCheckReport.Start();
            this.Close();
        }
    }
}
