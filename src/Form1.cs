/*
 * Runs as a hidden tray application that polls a web service for pending report counts and pops up
 * a clickable reminder window. The constructor registers the executable to start at user logon,
 * loads the saved credentials and reminder interval, and points the service proxy at the
 * configured base address. The timer tick, the "立即检测" menu item and a tray double-click each start
 * a worker thread that calls CheckReportCount to fill six counters and then ShowReminder.
 * ShowReminder moves to the UI thread, rebuilds the popup's link lines and starts a second thread
 * that slides the popup up above the taskbar. The form cancels every close unless exit was
 * confirmed from the menu.
 */
using MessageReminder.DesktopMsgService;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Utils;

namespace MessageReminder
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Web service proxy shared by the timer and manual-check worker threads; its Url is set at
        /// the end of the constructor, so calls made before then would use the proxy's default
        /// address.
        /// </summary>
        public Service m_DesktopMsgService = new MessageReminder.DesktopMsgService.Service();

        /// <summary>
        /// Base site address from app.config, used both for the service endpoint and as the prefix
        /// of every link built in CreateMsgLine.
        /// </summary>
        public string m_Url = ConfigurationManager.AppSettings["url"];

        /// <summary>
        /// Milliseconds per menu "minute": testFlag "1" turns each minute into one second, so the
        /// 10分钟 item gives 10000 ms instead of 600000. Every interval comparison and assignment
        /// multiplies this value, so a saved interval from the other mode can match a different
        /// item or none; for example, test-mode 1小时 (60000) reads as 1分钟 in normal mode.
        /// </summary>
        private int timeUnit = ConfigurationManager.AppSettings["testFlag"]=="1" ? 1000:60000;

        /// <summary>
        /// 待审阅报告数量
        /// </summary>
        private int m_dsyCount = 0;

        /// <summary>
        /// 待审阅辅审报告数量
        /// </summary>
        private int m_dsyFsCount = 0;

        /// <summary>
        /// 待审核报告数量
        /// </summary>
        private int m_dshCount = 0;

        /// <summary>
        /// 待审核辅审报告数量
        /// </summary>
        private int m_dshFsCount = 0;

        /// <summary>
        /// 待批准报告数量
        /// </summary>
        private int m_dpzCount = 0;

        /// <summary>
        /// 审批未通过报告数量
        /// </summary>
        private int m_wtgCount = 0;

        /// <summary>
        /// Popup window reused across reminders; GetMsgForm recreates it once it has been closed
        /// and disposed.
        /// </summary>
        public MsgForm m_msgForm;

        /// <summary>
        /// User name and password are read from settings in the constructor and placed,
        /// URL-escaped, into the query string of every reminder link.
        /// </summary>
        public String m_UserName;

        public String m_Pwd;

        /// <summary>
        /// Each child window is kept so that its menu item opens at most one instance; the Create
        /// methods focus the live one instead of opening another.
        /// </summary>
        private Login m_Login;
        private LoginInfo m_LoginInfo;
        private AboutBox m_AboutBox;
        private SettingsForm m_SettingsForm;

        /// <summary>
        /// Set only by the exit menu item; Form1_FormClosing cancels every close while this is
        /// false.
        /// </summary>
        private bool canExit = false;

        public Form1()
        {
            InitializeComponent();

            // The form starts hidden and off the taskbar, so the tray icon and its menu are the
            // only user interface.
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Minimized;
            this.Visible = false;

            #region 设置开机启动

            var fileName = System.Windows.Forms.Application.ExecutablePath;
            var userKey = Microsoft.Win32.Registry.CurrentUser;
            // The Run key is opened writable so SetValue can update it, and it is created if it
            // does not exist yet.
            var runKey = userKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);

            if (runKey == null)
            {
                runKey = userKey.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
            }
            // The value is written only when it is missing or holds another path, for example
            // after the executable has moved, so each start points the logon entry at the current
            // executable.
            if (runKey.GetValue("技术报告消息提醒器") == null || runKey.GetValue("技术报告消息提醒器").ToString() != fileName)
            {
                runKey.SetValue("技术报告消息提醒器", fileName);
            }

            runKey.Close();
            userKey.Close();

            #endregion

            // Stored credentials are copied once here for use in the links built by CreateMsgLine.
            m_UserName = Properties.Settings.Default.userName;
            m_Pwd = Properties.Settings.Default.pwd;

            // An empty stored user name means no one is logged in; otherwise the same menu item
            // opens user info instead of the login form.
            if (Properties.Settings.Default.userName != "")
            {
                登录ToolStripMenuItem.Text = "用户信息";
            }

            // Matches the saved interval to its menu item. In normal mode timeUnit is 60000, so a
            // saved 7200000 equals 60000*60*2 and checks 2小时.
            if (Properties.Settings.Default.reminderInterval == timeUnit)
            {
                reminderInterval1分钟.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 2)
            {
                reminderInterval2分钟.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 5)
            {
                reminderInterval5分钟.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 10)
            {
                reminderInterval10分钟.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 20)
            {
                reminderInterval20分钟.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 30)
            {
                reminderInterval30分钟.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 60)
            {
                reminderInterval1小时.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 60 * 2)
            {
                reminderInterval2小时.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 60 * 4)
            {
                reminderInterval4小时.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 60 * 6)
            {
                reminderInterval6小时.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 60 * 8)
            {
                reminderInterval8小时.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 60 * 12)
            {
                reminderInterval12小时.Checked = true;
            }
            else if (Properties.Settings.Default.reminderInterval == timeUnit * 60 * 24)
            {
                reminderInterval24小时.Checked = true;
            }
            else
            {
                // Any value that matches no item, such as an unset value or one saved under the
                // other testFlag mode, is replaced by 10 units and saved; in normal mode that is
                // 600000 ms.
                Properties.Settings.Default.reminderInterval = timeUnit * 10;
                Properties.Settings.Default.Save();
                reminderInterval10分钟.Checked = true;
            }

            // The service path is appended to the base address, so every count query goes to this
            // endpoint.
            m_DesktopMsgService.Url = m_Url + "/WebService/DesktopMsgService/Service.asmx";
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The timer is started only when a user name is saved. Interval is assigned before
            // Start, because the designer default is 300000 ms.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.userName))
            {
                timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
                timerCheckReport.Start();
            }
        }

        /// <summary>
        /// Opens the login window or brings the open one forward; IsDisposed catches a window the
        /// user has already closed.
        /// </summary>
        private void CreateLogin()
        {
            if (m_Login == null || m_Login.IsDisposed)
            {
                m_Login = new Login();
                m_Login.Show(this);
            }
            else
            {
                m_Login.Focus();
            }
        }

        private void CreateLoginInfo()
        {
            if (m_LoginInfo == null || m_LoginInfo.IsDisposed)
            {
                m_LoginInfo = new LoginInfo();
                m_LoginInfo.Show(this);
            }
            else
            {
                m_LoginInfo.Focus();
            }
        }

        /// <summary>
        /// Routes to login or user info depending on whether a user name is stored, matching the
        /// menu text set in the constructor.
        /// </summary>
        private void 登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.userName == "")
            {
                CreateLogin();
            }
            else
            {
                CreateLoginInfo();
            }
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation, the tray icon is disposed before Exit so it leaves the
            // notification area at once, and canExit lets Form1_FormClosing allow the close.
            if (MessageBox.Show("退出后无法接收到技术报告提醒消息，确定要退出桌面提醒吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                canExit = true;
                notifyIcon.Dispose();
                Application.Exit();
            }
        }

        /// <summary>
        /// Lazily creates the popup; callers assign the result back to m_msgForm, and CreateMsgLine
        /// and CreateLink depend on that field.
        /// </summary>
        private MsgForm GetMsgForm()
        {
            if (m_msgForm == null || m_msgForm.IsDisposed)
            {
                m_msgForm = new MsgForm();
            }
            return m_msgForm;
        }

        private void reminderInterval1分钟_Click(object sender, EventArgs e)
        {
            // All thirteen interval handlers follow one pattern: store the value, make the item
            // the only checked one, save, set the timer interval, then Stop and Start so the
            // countdown restarts from zero. The timer starts even when it was not running before
            // login; the tick rechecks the user name.
            Properties.Settings.Default.reminderInterval = timeUnit;
            // Clearing every item first leaves exactly one checked after the next line.
            UncheckReminder();
            reminderInterval1分钟.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval2分钟_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 2;
            UncheckReminder();
            reminderInterval2分钟.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval5分钟_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 5;
            UncheckReminder();
            reminderInterval5分钟.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval10分钟_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 10;
            UncheckReminder();
            reminderInterval10分钟.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval20分钟_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 20;
            UncheckReminder();
            reminderInterval20分钟.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval30分钟_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 30;
            UncheckReminder();
            reminderInterval30分钟.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval1小时_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 60;
            UncheckReminder();
            reminderInterval1小时.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval2小时_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 60 * 2;
            UncheckReminder();
            reminderInterval2小时.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval4小时_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 60 * 4;
            UncheckReminder();
            reminderInterval4小时.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval6小时_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 60 * 6;
            UncheckReminder();
            reminderInterval6小时.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval8小时_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 60 * 8;
            UncheckReminder();
            reminderInterval8小时.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval12小时_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 60 * 12;
            UncheckReminder();
            reminderInterval12小时.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        private void reminderInterval24小时_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.reminderInterval = timeUnit * 60 * 24;
            UncheckReminder();
            reminderInterval24小时.Checked = true;
            Properties.Settings.Default.Save();
            timerCheckReport.Interval = Properties.Settings.Default.reminderInterval;
            timerCheckReport.Stop();
            timerCheckReport.Start();
        }

        /// <summary>
        /// 清空提醒间隔纪录
        /// </summary>
        private void UncheckReminder()
        {
            // Clears all thirteen interval items; the click handler then checks the chosen one, so
            // the submenu behaves as a single-choice list.
            reminderInterval1分钟.Checked = false;
            reminderInterval2分钟.Checked = false;
            reminderInterval5分钟.Checked = false;
            reminderInterval10分钟.Checked = false;
            reminderInterval20分钟.Checked = false;
            reminderInterval30分钟.Checked = false;
            reminderInterval1小时.Checked = false;
            reminderInterval2小时.Checked = false;
            reminderInterval4小时.Checked = false;
            reminderInterval6小时.Checked = false;
            reminderInterval8小时.Checked = false;
            reminderInterval12小时.Checked = false;
            reminderInterval24小时.Checked = false;
        }

        #region 定时检测

        /// <summary>
        /// The web calls run on a new thread so the UI thread is not blocked. Exceptions inside the
        /// job and from thread start are swallowed, so a failed check shows nothing and the timer
        /// keeps firing.
        /// </summary>
        private void timerCheckReport_Tick(object sender, EventArgs e)
        {
            ThreadStart threadJob;
            try
            {
                threadJob = new ThreadStart(() =>
                {
                    try
                    {
                        // The user name is checked again here because the interval handlers can
                        // start the timer before anyone logs in.
                        if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.userName))
                        {
                            CheckReportCount(); //查询各报告数量
                            ShowReminder(); //显示提醒
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
                var threadClient = new Thread(threadJob);
                threadClient.Start();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 立即检测

        /// <summary>
        /// Manual check, also reached by double-clicking the tray icon. Unlike the tick, it reports
        /// "no pending work" and errors in message boxes, and after a popup it restarts the timer
        /// so the next automatic reminder comes a full interval later.
        /// </summary>
        private void 立即检测ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThreadStart threadJob = new ThreadStart(() =>
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.userName))
                    {
                        CheckReportCount(); //查询各报告数量
                        // The sum of the six counters decides between showing the popup and
                        // reporting that nothing is pending.
                        if (m_dsyCount + m_dsyFsCount + m_dshCount + m_dshFsCount + m_dpzCount + m_wtgCount > 0)
                        {
                            ShowReminder(); //显示提醒
                            InvokeUtil.Invoke(this, () =>
                            {
                                timerCheckReport.Stop();
                                timerCheckReport.Start(); //重置定时器
                            });
                        }
                        else
                        {
                            MessageBox.Show("没有待办工作！");
                        }
                    }
                    else
                    {
                        // With no stored user, the login window is opened on the UI thread through
                        // InvokeUtil, because this code runs on the worker thread.
                        InvokeUtil.Invoke(this, () =>
                        {
                            CreateLogin();
                        });
                    }
                }
                catch (System.Web.Services.Protocols.SoapException)
                {
                    // SOAP faults from the service get a connectivity message; any other exception
                    // shows its own message.
                    MessageBox.Show("检测失败，请检查是否断网");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            });
            Thread threadClient = new Thread(threadJob);
            threadClient.Start();
        }

        /// <summary>
        /// 查询各报告数量
        /// </summary>
        private void CheckReportCount()
        {
            // Six calls run in sequence: the first is keyed by deptCode and the rest by user name.
            // Results overwrite the fields read by ShowReminder and the manual check; if one call
            // throws, the later counters keep their previous values.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.userName))
            {
                m_dsyCount = m_DesktopMsgService.GetDsyReportCount(Properties.Settings.Default.deptCode);
                m_dsyFsCount = m_DesktopMsgService.GetDsyFsReportCount(Properties.Settings.Default.userName);
                m_dshCount = m_DesktopMsgService.GetDshReportCount(Properties.Settings.Default.userName);
                m_dshFsCount = m_DesktopMsgService.GetDshFsReportCount(Properties.Settings.Default.userName);
                m_dpzCount = m_DesktopMsgService.GetDpzReportCount(Properties.Settings.Default.userName);
                m_wtgCount = m_DesktopMsgService.GetWtgReportCount(Properties.Settings.Default.userName);
            }
        }

        /// <summary>
        /// 显示提醒
        /// </summary>
        private void ShowReminder()
        {
            if (m_dsyCount + m_dsyFsCount + m_dshCount + m_dshFsCount + m_dpzCount + m_wtgCount > 0) //有待办信息才弹出提醒
            {
                // All popup work is marshalled to the UI thread, because ShowReminder is called
                // from worker threads.
                InvokeUtil.Invoke(this, () =>
                {
                    m_msgForm = GetMsgForm();
                    // The controls are copied into a list before Clear, because Clear empties the
                    // collection that the later Dispose loop needs.
                    var oldLinks = m_msgForm.Controls.Cast<Control>().ToList();
                    m_msgForm.Controls.Clear();
                    oldLinks.ForEach(link => link.Dispose()); //Clear 不释放控件，旧链接不释放则窗口句柄随提醒次数累积
                    string str;
                    // One line is added for each non-zero counter, in a fixed order. Each
                    // CreateMsgLine places its link below the previous one, using the popup's
                    // current control count.
                    if (m_dsyCount > 0)
                    {
                        str = String.Format("您有 {0} 条待审阅报告", m_dsyCount);
                        CreateMsgLine("dsy", str, "/MultilevelAudit/CheckReport/Index");
                    }
                    if (m_dsyFsCount > 0)
                    {
                        str = String.Format("您有 {0} 条待审阅辅审报告", m_dsyFsCount);
                        CreateMsgLine("dsyfs", str, "/MultilevelAudit/AssistCheckReport/Index");
                    }
                    if (m_dshCount > 0)
                    {
                        str = String.Format("您有 {0} 条待审核报告", m_dshCount);
                        CreateMsgLine("dsh", str, "/MultilevelAudit/AuditingReport/Index");
                    }
                    if (m_dshFsCount > 0)
                    {
                        str = String.Format("您有 {0} 条待审核辅审报告", m_dshFsCount);
                        CreateMsgLine("dshfs", str, "/MultilevelAudit/AssistAuditingReport/Index");
                    }
                    if (m_dpzCount > 0)
                    {
                        str = String.Format("您有 {0} 条待批准报告", m_dpzCount);
                        CreateMsgLine("dpz", str, "/MultilevelAudit/AuthorizeReport/Index");
                    }
                    if (m_wtgCount > 0)
                    {
                        str = String.Format("您有 {0} 条审批未通过报告", m_wtgCount);
                        CreateMsgLine("wtg", str, "/Tech/CompletedReportManage/Index?wtg=true");
                    }
                    // The height grows 30 px per line plus 60 px of margin; with three lines the
                    // popup is 3*30+60 = 150 px tall.
                    m_msgForm.Height = m_msgForm.Controls.Count * 30 + 60;
                    // The popup is aligned to the right edge of the working area, and Top at the
                    // full screen height puts it just below the visible area before Show.
                    m_msgForm.Left = Screen.PrimaryScreen.WorkingArea.Width - m_msgForm.Width;
                    m_msgForm.Top = Screen.PrimaryScreen.Bounds.Height;
                    m_msgForm.TopLevel = true;
                    m_msgForm.TopMost = true;
                    m_msgForm.ShowInTaskbar = false;
                    m_msgForm.Show();
                    //强制弹出在任务栏上方
                    ThreadStart threadJob = new ThreadStart(() =>
                    {
                        // Slides up 1 px every 10 ms until the bottom edge reaches the working
                        // area. For example, with a 1080 px screen, a 1040 px working area and a
                        // 150 px popup, it stops at Top 890 after 190 steps, about 1.9 s.
                        while (m_msgForm.Top > Screen.PrimaryScreen.WorkingArea.Height - m_msgForm.Height)
                        {
                            InvokeUtil.Invoke(m_msgForm, () =>
                            {
                                m_msgForm.Top = m_msgForm.Top - 1;
                                m_msgForm.Refresh();
                            });

                            Thread.Sleep(10);
                        }
                    });
                    var threadClient = new Thread(threadJob);
                    threadClient.Start();
                });
            }
        }

        /// <summary>
        /// 生成一行文字内容
        /// </summary>
        /// <param name="name">控件名称</param>
        /// <param name="text">显示文本</param>
        /// <param name="url">跳转链接</param>
        private void CreateMsgLine(string name, string text, string url)
        {
            // Vertical position is 15 + count*30, so the first line sits at 15 and the second at
            // 45, because each new link joins the popup's controls.
            LinkLabel link = CreateLink(name, text, 15 + m_msgForm.Controls.Count * 30);
            // The full target address (base plus path) is UTF-8 encoded, Base64 encoded and then
            // URL-escaped, so the path's slashes and query, such as "?wtg=true", reach the login
            // endpoint as one parameter.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(this.m_Url + url);
            url = Convert.ToBase64String(bytes);
            link.Links.Clear();
            // A single link span covers the whole text; its LinkData is the login address carrying
            // the credentials and the encoded target.
            link.Links.Add(0, link.Text.Length, string.Format("{0}/Auth/Account/MessageReminderLoginIn?userName={1}&pwd={2}&url={3}", m_Url, Uri.EscapeDataString(m_UserName ?? ""), Uri.EscapeDataString(m_Pwd ?? ""), Uri.EscapeDataString(url)));
            link.LinkClicked += (obj, ea) =>
            {
                // Process.Start hands the URL to the shell, which opens it in the default browser.
                System.Diagnostics.Process.Start(ea.Link.LinkData.ToString());
            };
        }

        public LinkLabel CreateLink(string name, string text, int topPos)
        {
            var control = this.Controls.Find(name, false);
            if (control.Length > 0)
            {
                return control[0] as LinkLabel;
            }

            // A new link is red and auto-sized, placed at x = 12 and the given top, and added to
            // the popup so the next line's position counts it.
            var link = new LinkLabel();
            link.AutoSize = true;
            link.LinkColor = System.Drawing.Color.Red;
            link.Location = new System.Drawing.Point(12, topPos);
            link.Name = name;
            link.Size = new System.Drawing.Size(65, 12);
            link.TabIndex = 0;
            link.TabStop = true;
            link.Text = text;
            m_msgForm.Controls.Add(link);
            return link;
        }

        #endregion

        /// <summary>
        /// Same single-instance pattern as CreateLogin, for the about box.
        /// </summary>
        private void CreateAboutBox()
        {
            if (m_AboutBox == null || m_AboutBox.IsDisposed)
            {
                m_AboutBox = new AboutBox();
                m_AboutBox.Show(this);
            }
            else
            {
                m_AboutBox.Focus();
            }
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateAboutBox();
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A tray double-click runs exactly the manual check path.
            立即检测ToolStripMenuItem_Click(sender, e);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless exit was confirmed from the menu, any close request, such as Alt+F4, only
            // hides the form and the close is cancelled.
            if (canExit == false)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
            e.Cancel = !canExit;
        }

        /// <summary>
        /// Same single-instance pattern, for the settings window.
        /// </summary>
        private void CreateSettingsForm()
        {
            if (m_SettingsForm == null || m_SettingsForm.IsDisposed)
            {
                m_SettingsForm = new SettingsForm();
                m_SettingsForm.Show(this);
            }
            else
            {
                m_SettingsForm.Focus();
            }
        }

        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateSettingsForm();
        }
    }
}
