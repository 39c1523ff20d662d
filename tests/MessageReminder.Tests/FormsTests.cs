/*
 * UI tests that drive Form1's tray menu on its own thread through App. They open the Settings and
 * About dialogs, act on their controls through Invoke, and check Form1's fields and the saved
 * config. All tests share the App collection's single server.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Xunit;

namespace MessageReminder.Tests
{
    [Collection("App")]
    public class FormsTests
    {
        private readonly StandIn standIn;

        public FormsTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void SettingsSavesTheAddressAndTheNextCheckAsksIt()
        {
            // Starts logged out with an interval of 60000 * 10 = 600000 ms, written before App
            // creates Form1.
            StandIn.SaveSettings("", "", "", 60000 * 10);
            using (var app = new App(standIn))
            {
                app.Click("设置ToolStripMenuItem");
                var settings = App.OpenForm<SettingsForm>();
                var textBoxUrl = App.Control<TextBox>(settings, "textBoxUrl");
                // Waits until Load has copied Form1's m_Url, which App set to the server address,
                // into the box. Text is read through Invoke because the dialog lives on Form1's
                // thread.
                App.WaitFor(() => (string)settings.Invoke((Func<string>)(() => textBoxUrl.Text)) == standIn.Url ? textBoxUrl : null);
                settings.Invoke((MethodInvoker)(() =>
                {
                    textBoxUrl.Text = "http://127.0.0.1:9";
                    App.Control<Button>(settings, "buttonSave").PerformClick();
                }));

                App.WaitFor(() => settings.IsDisposed ? settings : null);
                Assert.Equal("http://127.0.0.1:9", app.Form.m_Url);
                Assert.Equal("http://127.0.0.1:9/WebService/DesktopMsgService/Service.asmx", app.Form.m_DesktopMsgService.Url);
                // Reopening the exe config from disk shows the address was saved, not only held in
                // Form1.
                Assert.Equal("http://127.0.0.1:9", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["url"].Value);
            }
        }

        [Fact]
        public void AboutShowsTheBuildsProductAndVersion()
        {
            using (var app = new App(standIn))
            {
                app.Click("关于ToolStripMenuItem");
                var about = App.OpenForm<AboutBox>();
                Assert.Equal(new[] { "技术报告消息提醒器", "版本 1.0.0.0" }, (string[])about.Invoke((Func<string[]>)(() => new[]
                {
                    App.Control<Label>(about, "labelProductName").Text,
                    App.Control<Label>(about, "labelVersion").Text
                })));
                about.Invoke((MethodInvoker)(() => App.Control<Button>(about, "okButton").PerformClick()));
                App.WaitFor(() => about.IsDisposed ? about : null);
            }
        }
    }
}
