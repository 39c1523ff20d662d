/*
 * StandIn starts the DesktopMsgService server process on a free loopback port, with its own data
 * file and settings directory. App runs Form1 on a separate STA thread and points it at that
 * server. Tests reach Form1 only through Invoke or BeginInvoke, and WaitFor polls for dialogs for
 * about 30 seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MessageReminder.Tests
{
    /// <summary>
    /// Makes xUnit build one StandIn for every test class in collection App, share it among them,
    /// and run those tests one at a time.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<StandIn> { }

    /// <summary>
    /// 本次测试的替身服务器（空闲的回环端口）；用户设置存放在本次测试自己的目录下
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string Url;
        private readonly string dataFile;
        private readonly Process server;

        public StandIn()
        {
            var dir = Path.Combine(Path.GetTempPath(), "MessageReminder.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            dataFile = Path.Combine(dir, "data.xml");
            // With an empty <data></data> root, every count is 0 and GetDeptCode returns an empty
            // string until a test writes users or reports.
            WriteData("");

            // Port 0 lets the OS pick a free loopback port. The listener is stopped at once so the
            // server process can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port;

            // tests/MessageReminder.Tests/bin/<配置>/net48 → stubs/DesktopMsgService/bin/<配置>/net10.0
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            // Five parents up from net48 is the repository root. bin.Parent.Name reuses the test
            // build's configuration, so a Debug test run starts the Debug server. Trimming the
            // trailing slash keeps net48 as the last path part.
            var stub = Path.Combine(bin.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "DesktopMsgService", "bin", bin.Parent.Name, "net10.0", "DesktopMsgService.dll");
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" --urls {1} --data \"{2}\"", stub, Url, dataFile)) { UseShellExecute = false, RedirectStandardOutput = true });
            server.BeginOutputReadLine();
            App.WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return Url; } catch (SocketException) { return null; } });
        }

        public void WriteData(string content)
        {
            // The server reloads this file on every call, so a test can change the data between
            // checks without a restart.
            File.WriteAllText(dataFile, "<data>" + content + "</data>");
        }

        public static void SaveSettings(string userName, string pwd, string deptCode, int reminderInterval)
        {
            Properties.Settings.Default.userName = userName;
            Properties.Settings.Default.pwd = pwd;
            Properties.Settings.Default.deptCode = deptCode;
            Properties.Settings.Default.reminderInterval = reminderInterval;
            Properties.Settings.Default.Save();
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    /// <summary>
    /// 像 Program.Main 一样在自己的界面线程上运行 Form1，并像设置窗口一样把它指向替身服务器
    /// （测试进程中 Form1 读不到 appSettings）
    /// </summary>
    public sealed class App : IDisposable
    {
        public Form1 Form;
        private readonly Thread thread;

        public App(StandIn standIn)
        {
            var loaded = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                Form = new Form1();
                Form.Load += (s, e) => loaded.Set();
                Application.Run(Form);
            });
            // WinForms needs an STA thread, as [STAThread] on Main gives the real program.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits up to 30000 ms. Form can be invoked only once its handle exists, and Load
            // ensures that.
            Assert.True(loaded.Wait(30000), "Form1 did not load");
            Ui(() => Form.m_Url = standIn.Url);
            Ui(() => Form.m_DesktopMsgService.Url = standIn.Url + "/WebService/DesktopMsgService/Service.asmx");
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public ToolStripMenuItem Item(string name)
        {
            var items = Form.notifyMenu.Items;
            // Looks first among the top-level tray menu items, then in the drop-down of
            // 提醒间隔ToolStripMenuItem.
            return (ToolStripMenuItem)(items[name] ?? ((ToolStripMenuItem)items["提醒间隔ToolStripMenuItem"]).DropDownItems[name]);
        }

        /// <summary>
        /// 点击托盘菜单项，不等它弹出的模态对话框
        /// </summary>
        public void Click(string name)
        {
            // BeginInvoke returns at once, whereas Invoke would block until a modal dialog opened
            // by the click was closed.
            Form.BeginInvoke((Action)(() => Item(name).PerformClick()));
        }

        public static T WaitFor<T>(Func<T> find) where T : class
        {
            // 300 tries with 100 ms sleeps allow about 30 seconds before the TimeoutException.
            for (var i = 0; i < 300; i++)
            {
                try
                {
                    var found = find();
                    if (found != null)
                    {
                        return found;
                    }
                }
                catch (InvalidOperationException)
                {
                    // 其他线程正在打开或关闭窗口
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        public static T OpenForm<T>() where T : Form
        {
            return WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        /// <summary>
        /// 等待消息框，关闭它并返回其文字
        /// </summary>
        public static string CloseMessageBox()
        {
            // Relies on a WinForms implementation that shows MessageBox as a managed form of type
            // MessageBoxForm with a private msgbox_text field.
            var box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
            var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.Invoke((Action)box.Close);
            return text;
        }

        /// <summary>
        /// 等提醒窗口滑到任务栏上方，返回它的各行链接
        /// </summary>
        public LinkLabel[] WaitForReminder()
        {
            // Fully slid up means Top <= working-area height minus form height. With a 1040-pixel
            // working area and a 120-pixel form, that is Top <= 920.
            WaitFor(() => Ui(() => Form.m_msgForm != null && Form.m_msgForm.Visible
                && Form.m_msgForm.Top <= Screen.PrimaryScreen.WorkingArea.Height - Form.m_msgForm.Height ? Form.m_msgForm : null));
            Thread.Sleep(200);
            return Ui(() => Form.m_msgForm.Controls.OfType<LinkLabel>().ToArray());
        }

        public void Dispose()
        {
            // ExitThread ends the UI thread's message loop so Application.Run returns. Join then
            // waits up to 10 seconds for the thread to end.
            Form.Invoke((Action)Application.ExitThread);
            thread.Join(10000);
        }
    }
}
