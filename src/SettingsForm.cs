/*
 * Edits the system base address. Load shows Form1's current value. Save writes the value to the
 * exe config's appSettings key url, then updates Form1's address and its service client URL.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace MessageReminder
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            textBoxUrl.Text = ((Form1)this.Owner).m_Url;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing the key first leaves a single url entry that holds only the new text.
            config.AppSettings.Settings.Remove("url");
            config.AppSettings.Settings.Add("url", textBoxUrl.Text);
            config.Save(ConfigurationSaveMode.Modified);

            var form1 = (Form1)this.Owner;
            form1.m_Url = textBoxUrl.Text;
            form1.m_DesktopMsgService.Url = form1.m_Url + "/WebService/DesktopMsgService/Service.asmx";
            this.Close();
        }
    }
}
