/*
 * Checks the reminder pop-up built from the report counts that standIn serves for the saved user
 * and department. The data gives zhangsan in D01 two dsy reports, with the D02 one not counted,
 * plus three dsh and one each of dshfs, dpz and wtg. That makes five link lines in that order, and
 * the lisi record adds none. The tests cover a manual check, a failed check followed by a working
 * one, and a check fired by the timer.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace MessageReminder.Tests
{
    [Collection("App")]
    public class ReportCheckTests
    {
        private readonly StandIn standIn;

        public ReportCheckTests(StandIn standIn)
        {
            this.standIn = standIn;
            standIn.WriteData(
                "<report state='dsy' dept='D01'/><report state='dsy' dept='D01'/><report state='dsy' dept='D02'/>" +
                "<report state='dsh' user='zhangsan'/><report state='dsh' user='zhangsan'/><report state='dsh' user='zhangsan'/>" +
                "<report state='dshfs' user='zhangsan'/><report state='dpz' user='zhangsan'/><report state='wtg' user='zhangsan'/>" +
                "<report state='dsyfs' user='lisi'/>");
        }

        [Fact]
        public void CheckNowShowsOneLinkALineForEachNonZeroCount()
        {
            StandIn.SaveSettings("zhangsan", "123456", "D01", 60000 * 10);
            using (var app = new App(standIn))
            {
                app.Click("立即检测ToolStripMenuItem");
                var links = app.WaitForReminder();
                Assert.Equal(new[] { "您有 2 条待审阅报告", "您有 3 条待审核报告", "您有 1 条待审核辅审报告", "您有 1 条待批准报告", "您有 1 条审批未通过报告" },
                    links.Select(l => l.Text));
                // The target page is the Base64 of the UTF-8 URL, URL-escaped into the login link,
                // so one link carries user, password and page.
                var page = Convert.ToBase64String(Encoding.UTF8.GetBytes(standIn.Url + "/MultilevelAudit/CheckReport/Index"));
                Assert.Equal(standIn.Url + "/Auth/Account/MessageReminderLoginIn?userName=zhangsan&pwd=123456&url=" + Uri.EscapeDataString(page),
                    links[0].Links[0].LinkData);
            }
        }

        [Fact]
        public void CheckNowWithTheServerStoppedShowsTheErrorAndGoesOn()
        {
            StandIn.SaveSettings("zhangsan", "123456", "D01", 60000 * 10);
            using (var app = new App(standIn))
            {
                // Points the service at a loopback address where the call fails, to force an
                // error.
                app.Ui(() => app.Form.m_DesktopMsgService.Url = "http://127.0.0.1:9/WebService/DesktopMsgService/Service.asmx");
                app.Click("立即检测ToolStripMenuItem");
                Assert.NotEmpty(App.CloseMessageBox());
                // After a failed check no reminder form has been created.
                Assert.Null(app.Ui(() => app.Form.m_msgForm));

                app.Ui(() => app.Form.m_DesktopMsgService.Url = standIn.Url + "/WebService/DesktopMsgService/Service.asmx");
                app.Click("立即检测ToolStripMenuItem");
                // The earlier failure still lets the app check again once the URL is restored.
                Assert.Equal(5, app.WaitForReminder().Length);
            }
        }

        [Fact]
        public void PeriodicCheckShowsThePopUpByItself()
        {
            StandIn.SaveSettings("zhangsan", "123456", "D01", 60000 * 10);
            using (var app = new App(standIn))
            {
                // A one-second interval makes the timer fire soon instead of after ten minutes.
                app.Ui(() => app.Form.timerCheckReport.Interval = 1000);
                App.WaitFor(() => app.Ui(() => app.Form.m_msgForm));
                // The timer is stopped once the pop-up appears, so later ticks do not change the
                // form under test; the 0 only gives Ui a result.
                app.Ui(() => { app.Form.timerCheckReport.Stop(); return 0; });
                Assert.Equal(5, app.WaitForReminder().Length);
            }
        }
    }
}
