using System;
using System.Windows.Forms;

namespace ObvaRel
{
    /// <summary>
    /// Shows how many files of a folder have been loaded. Form1 keeps one instance and calls
    /// Close() after each folder, so closing only hides it and the next folder can show it again.
    /// </summary>
    public partial class ProgressDialog : Form
    {
        public ProgressDialog()
        {
            InitializeComponent();
        }

        public void setMaximum(int maximum)
        {
            progressBar1.Maximum = maximum;
            progressBar1.Value = 0;
        }

        public void PerformStep()
        {
            progressBar1.PerformStep();
            progressBar1.Refresh();
        }

        private void ProgressDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
