/*
 * A reminder tool window, kept off the taskbar and placed by its caller.
 */
using System.Windows.Forms;

namespace MessageReminder
{
    public partial class MsgForm : Form
    {
        public MsgForm()
        {
            InitializeComponent();
        }
    }
}
