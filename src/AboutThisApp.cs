/*
 * Shows a fixed about box with the name and version of the assembly that holds this form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ObvaRel
{
    public partial class AboutThisApp : Form
    {
        public AboutThisApp()
        {
            AssemblyName name = typeof(AboutThisApp).Assembly.GetName();
            InitializeComponent();
            // label1 exists only after InitializeComponent.
            label1.Text = string.Format("{0}\nVersion {1}", name.Name, name.Version);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
