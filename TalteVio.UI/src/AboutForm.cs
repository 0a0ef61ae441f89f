namespace TalteVio.UI
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Shows the program's name and version, as its assembly gives them.
    /// </summary>
    public partial class AboutForm : DevExpress.XtraEditors.XtraForm
    {
        public AboutForm()
        {
            InitializeComponent();

            Assembly assembly = typeof(AboutForm).Assembly;
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "About " + product;
            this.ProductLabel.Text = product;
            this.VersionLabel.Text = "Version " + assembly.GetName().Version;
        }
    }
}
