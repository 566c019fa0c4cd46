/*
 * Exports the loaded pages to a folder as numbered image files. The folder box starts at the
 * user's personal folder, and browsing replaces it only when the folder dialog returns OK. Save
 * passes the three inputs to saveImages and shows the text it returns, an error or a file count;
 * resultImageListOnDisk must be set first.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ObvaRel
{
    /// <summary>
    /// Saves every page, in list order, as its own file: name_1.ext, name_2.ext, and so on, in one
    /// of the formats that Form1 opens.
    /// </summary>
    public partial class ImageSaveForm : Form
    {
        public ImageListOnDisk resultImageListOnDisk;

        // In the order of formatComboBox's items.
        private static readonly ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Tiff };
        /// <summary>
        /// Indexed by the same format number as formats; the constructor selects index 0, the first
        /// entry.
        /// </summary>
        private static readonly string[] extensions = { ".jpg", ".png", ".bmp", ".tif" };

        public ImageSaveForm()
        {
            InitializeComponent();
            folderTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            formatComboBox.SelectedIndex = 0;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = folderTextBox.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                folderTextBox.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show(saveImages(folderTextBox.Text, nameTextBox.Text, formatComboBox.SelectedIndex));
        }

        private string saveImages(string folder, string name, int format)
        {
            string path = null;
            int ii;

            // Both checks return a message before any file is written; the folder text is not
            // checked.
            if (name.Length == 0)
                return "Enter a file name.";
            if (resultImageListOnDisk.Count() == 0)
                return "No page is loaded.";

            for (ii = 0; ii < resultImageListOnDisk.Count(); ii++)
            {
                // For name "scan", index 0 and PNG, the file is scan_1.png in folder.
                path = Path.Combine(folder, string.Format("{0}_{1}{2}", name, ii + 1, extensions[format]));
                resultImageListOnDisk.loadImageAt(ii).Save(path, formats[format]);
            }
            return string.Format("Saved {0} files to {1}.", resultImageListOnDisk.Count(), folder);
        }
    }
}
