using System;
using System.Reflection;
using System.Windows.Forms;

namespace MessageReminder
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // GetAttribute returns null when the assembly lacks that attribute, so each attribute
            // read here must be present or the constructor throws.
            this.Text = String.Format("关于 {0}", GetAttribute<AssemblyProductAttribute>().Product);
            this.labelProductName.Text = GetAttribute<AssemblyProductAttribute>().Product;
            this.labelVersion.Text = String.Format("版本 {0}", Assembly.GetExecutingAssembly().GetName().Version);
            this.labelCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.labelCompanyName.Text = GetAttribute<AssemblyCompanyAttribute>().Company;
            this.labelDescription.Text = GetAttribute<AssemblyDescriptionAttribute>().Description;
        }

        /// <summary>
        /// 读取程序集的特性
        /// </summary>
        private static T GetAttribute<T>() where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
