using System;
using System.Windows.Forms;

namespace ObvaRel
{
    public partial class AboutThisApp : Form
    {
        public AboutThisApp()
        {
            InitializeComponent();
            label1.Text = string.Format("{0}\nVersion {1}", Application.ProductName, Application.ProductVersion);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
