/*
 * Runs an action on the thread that owns a control. From another thread it marshals the action
 * with a blocking Invoke; on the owning thread it calls the action directly.
 */
using System;
using System.Windows.Forms;

namespace Utils
{
    public static class InvokeUtil
    {
        /// <summary>
        /// 在控件所在的界面线程上执行操作
        /// </summary>
        public static void Invoke(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
