using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using TwainStandIn;

namespace ObvaRel
{
    /// <summary>
    /// Scans pages and hands each one to loadImageFunction as an image file, so scanned pages
    /// arrive exactly like opened files.
    /// </summary>
    public partial class TwainForm : Form
    {
        public loadImageDelegate loadImageFunction;
        private TwainSource source;

        public TwainForm()
        {
            InitializeComponent();
            source = new TwainSource();
            sourceLabel.Text = "Source: " + source.Name;
        }

        private void scanButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show(scan());
        }

        /// <summary>
        /// Each page goes through a temporary PNG file, removed once it has been loaded.
        /// </summary>
        private string scan()
        {
            List<Bitmap> pages = null;
            string folder = null;
            string path = null;
            int ii;

            pages = source.Scan();
            if (pages.Count == 0)
                return "The scanner has no paper.";

            folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                for (ii = 0; ii < pages.Count; ii++)
                {
                    path = Path.Combine(folder, string.Format("scan_{0}.png", ii + 1));
                    pages[ii].Save(path, ImageFormat.Png);
                    loadImageFunction(path);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
            return string.Format("Scanned {0} pages.", pages.Count);
        }
    }
}
