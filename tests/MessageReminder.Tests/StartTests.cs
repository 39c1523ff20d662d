/*
 * Checks the state after start-up: the main window stays out of the taskbar and the tray menu
 * lists six items. The app also registers its executable under the current user's Run key. The
 * saved reminder interval decides which interval menu item is checked and the timer's setting. A
 * saved interval of 0 is replaced by 600,000 ms, ten minutes. Without a saved user the timer stays
 * off, and with one it runs at the saved interval. Choosing an interval saves it so the next start
 * restores it.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MessageReminder.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly StandIn standIn;

        public StartTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void FirstStartIsHiddenInTheTrayRegistersItselfAndSavesTenMinutes()
        {
            // Saving 0 as the interval lets the test see the default the app writes back.
            StandIn.SaveSettings("", "", "", 0);
            using (var app = new App(standIn))
            {
                Assert.False(app.Ui(() => app.Form.ShowInTaskbar));
                Assert.Equal(new[] { "立即检测", "登录", "提醒间隔", "设置", "关于", "退出" },
                    app.Form.notifyMenu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text));
                using (var runKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    Assert.Equal(Application.ExecutablePath, runKey.GetValue("技术报告消息提醒器"));
                }
                Properties.Settings.Default.Reload();
                // 60000 * 10 is 600,000 ms, matching the ten-minute menu entry.
                Assert.Equal(60000 * 10, Properties.Settings.Default.reminderInterval);
                Assert.True(app.Item("reminderInterval10分钟").Checked);
                Assert.False(app.Ui(() => app.Form.timerCheckReport.Enabled));
            }
        }

        [Fact]
        public void StartWithSavedUserShowsUserInfoAndRunsThePeriodicCheck()
        {
            StandIn.SaveSettings("zhangsan", "123456", "D01", 60000 * 30);
            using (var app = new App(standIn))
            {
                Assert.Equal("用户信息", app.Item("登录ToolStripMenuItem").Text);
                Assert.True(app.Ui(() => app.Form.timerCheckReport.Enabled));
                Assert.Equal(60000 * 30, app.Ui(() => app.Form.timerCheckReport.Interval));
                Assert.True(app.Item("reminderInterval30分钟").Checked);
            }
        }

        [Fact]
        public void ReminderIntervalIsSavedCheckedAloneAndKeptOverARestart()
        {
            StandIn.SaveSettings("", "", "", 60000 * 10);
            using (var app = new App(standIn))
            {
                // Ui takes a function with a result, hence the return 0 after the click.
                app.Ui(() => { app.Item("reminderInterval2小时").PerformClick(); return 0; });
                // Clicking one interval entry leaves it as the only checked item in the drop-down.
                Assert.Equal(new[] { "reminderInterval2小时" }, app.Item("提醒间隔ToolStripMenuItem").DropDownItems
                    .OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
                Assert.True(app.Ui(() => app.Form.timerCheckReport.Enabled));
                // Two hours is 7,200,000 ms, and choosing an interval starts the timer even though
                // no user is saved.
                Assert.Equal(60000 * 60 * 2, app.Ui(() => app.Form.timerCheckReport.Interval));
            }
            // Read after the app is disposed, so this is the stored value the next start loads.
            Properties.Settings.Default.Reload();
            Assert.Equal(60000 * 60 * 2, Properties.Settings.Default.reminderInterval);
            using (var app = new App(standIn))
            {
                Assert.True(app.Item("reminderInterval2小时").Checked);
                Assert.False(app.Item("reminderInterval10分钟").Checked);
            }
        }

        [Fact]
        public void ClosingTheWindowOnlyHidesIt()
        {
            StandIn.SaveSettings("", "", "", 60000 * 10);
            using (var app = new App(standIn))
            {
                // Closing the main form must hide it rather than dispose it, so the tray app keeps
                // running.
                app.Ui(() => { app.Form.Close(); return 0; });
                Assert.False(app.Ui(() => app.Form.IsDisposed || app.Form.Visible));
            }
        }
    }
}
