using System;
using System.Reflection;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            // The labels are created by InitializeComponent, so it must run before they are
            // filled.
            InitializeComponent();
            // name, version and maker come from the assembly attributes
            Assembly a = Assembly.GetExecutingAssembly();
            labelProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyProductAttribute))).Product
                + "\nVersion " + a.GetName().Version;
            labelCompany.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyCompanyAttribute))).Company
                + "\n" + ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}
