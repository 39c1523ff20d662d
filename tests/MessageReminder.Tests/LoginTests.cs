/*
 * Drives the login, logout and check-now paths through the running tray application. Each test
 * then checks what the path leaves in the saved settings, in the main form's fields and on the
 * login menu item. Each test saves its starting settings, starts an App over the shared standIn
 * and clicks a tray menu item. It then finds the form that opens and fills or clicks its controls
 * on that form's own thread. Saved values are read after Properties.Settings.Default.Reload, so
 * they come from storage rather than from the test's in-memory copy.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MessageReminder.Tests
{
    /// <summary>
    /// Classes in the App collection share one standIn and do not run in parallel, so only one app
    /// and one data set are live at a time.
    /// </summary>
    [Collection("App")]
    public class LoginTests
    {
        private readonly StandIn standIn;

        /// <summary>
        /// xUnit builds a new instance for each test, so the single user record is written again
        /// before every test.
        /// </summary>
        public LoginTests(StandIn standIn)
        {
            this.standIn = standIn;
            standIn.WriteData("<user name='zhangsan' pwd='123456' dept='D01'/>");
        }

        /// <summary>
        /// Fills both text boxes synchronously on the form's thread. It then queues the click with
        /// BeginInvoke so the test thread is not blocked while the click shows a message box or
        /// closes the form.
        /// </summary>
        private static void Submit(Login login, string userName, string pwd)
        {
            login.Invoke((MethodInvoker)(() =>
            {
                App.Control<TextBox>(login, "textBoxUserName").Text = userName;
                App.Control<TextBox>(login, "textBoxPwd").Text = pwd;
            }));
            login.BeginInvoke((MethodInvoker)(() => App.Control<Button>(login, "buttonLogin").PerformClick()));
        }

        [Fact]
        public void LoginSavesTheUserAndStartsThePeriodicCheck()
        {
            // The interval is 86,400,000 ms, one day, so the timer can run without firing during
            // the test.
            StandIn.SaveSettings("", "", "", 60000 * 60 * 24);
            using (var app = new App(standIn))
            {
                app.Click("登录ToolStripMenuItem");
                var login = App.OpenForm<Login>();
                Submit(login, "zhangsan", "123456");
                // The test goes on only once the login form has disposed itself after a successful
                // login.
                App.WaitFor(() => login.IsDisposed ? login : null);

                Properties.Settings.Default.Reload();
                Assert.Equal(new[] { "zhangsan", "123456", "D01" },
                    new[] { Properties.Settings.Default.userName, Properties.Settings.Default.pwd, Properties.Settings.Default.deptCode });
                Assert.Equal(new[] { "zhangsan", "123456" }, new[] { app.Form.m_UserName, app.Form.m_Pwd });
                Assert.Equal("用户信息", app.Item("登录ToolStripMenuItem").Text);
                Assert.True(app.Ui(() => app.Form.timerCheckReport.Enabled));
                Assert.Equal(60000 * 60 * 24, app.Ui(() => app.Form.timerCheckReport.Interval));
            }
        }

        [Theory]
        [InlineData("zhangsan", "wrong", "用户名或密码错误！")]
        [InlineData("zhangsan", "", "请输入密码！")]
        public void RefusedLoginSavesNothingAndTheFormStays(string userName, string pwd, string message)
        {
            StandIn.SaveSettings("", "", "", 60000 * 10);
            using (var app = new App(standIn))
            {
                app.Click("登录ToolStripMenuItem");
                var login = App.OpenForm<Login>();
                Submit(login, userName, pwd);
                // A refusal is reported in a message box, whose text is returned as it is closed,
                // and the form stays open behind it.
                Assert.Equal(message, App.CloseMessageBox());

                Assert.False(login.IsDisposed);
                Properties.Settings.Default.Reload();
                Assert.Equal("", Properties.Settings.Default.userName);
                Assert.Equal("登录", app.Item("登录ToolStripMenuItem").Text);
            }
        }

        [Fact]
        public void CheckNowWithoutAUserOpensTheLogin()
        {
            StandIn.SaveSettings("", "", "", 60000 * 10);
            using (var app = new App(standIn))
            {
                app.Click("立即检测ToolStripMenuItem");
                App.OpenForm<Login>();
            }
        }

        [Fact]
        public void LogoutClearsTheUserAndReturnsToLogin()
        {
            StandIn.SaveSettings("zhangsan", "123456", "D01", 60000 * 10);
            using (var app = new App(standIn))
            {
                app.Click("登录ToolStripMenuItem");
                var info = App.OpenForm<LoginInfo>();
                // The label text is read through Invoke so it is taken on the form's own thread.
                Assert.Equal("用户名：zhangsan", info.Invoke((Func<string>)(() => App.Control<Label>(info, "labelUserName").Text)));
                info.Invoke((MethodInvoker)(() => App.Control<Button>(info, "buttonLogout").PerformClick()));

                // Logout both closes the info form and clears all three saved values, as well as
                // both user fields on the main form.
                App.WaitFor(() => info.IsDisposed ? info : null);
                Properties.Settings.Default.Reload();
                Assert.Equal(new[] { "", "", "" },
                    new[] { Properties.Settings.Default.userName, Properties.Settings.Default.pwd, Properties.Settings.Default.deptCode });
                Assert.Equal(new[] { "", "" }, new[] { app.Form.m_UserName, app.Form.m_Pwd });
                Assert.Equal("登录", app.Item("登录ToolStripMenuItem").Text);
            }
        }
    }
}
