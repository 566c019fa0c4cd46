/*
 * Builds a PDF with PDFsharp that holds one page per image in resultImageListOnDisk, keeping list
 * order. Each page image is encoded to PNG in memory, loaded as an XImage, and drawn at the origin
 * of a new PDF page sized to that image's point dimensions. The document is saved only after all
 * pages have been added, and the summary message is shown to the user.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ObvaRel
{
    /// <summary>
    /// Saves every page, in list order, as one PDF page sized to its image.
    /// </summary>
    public partial class PdfSaveForm : Form
    {
        public ImageListOnDisk resultImageListOnDisk;

        public PdfSaveForm()
        {
            InitializeComponent();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(savePdf(saveFileDialog1.FileName));
            }
        }

        private string savePdf(string path)
        {
            PdfDocument document = null;
            PdfPage page = null;
            XGraphics graphics = null;
            XImage image = null;
            MemoryStream stream = null;
            int ii;

            // PDFsharp refuses to save a document with no pages.
            if (resultImageListOnDisk.Count() == 0)
                return "No page is loaded.";

            document = new PdfDocument();
            for (ii = 0; ii < resultImageListOnDisk.Count(); ii++)
            {
                stream = new MemoryStream();
                resultImageListOnDisk.loadImageAt(ii).Save(stream, ImageFormat.Png);
                // Saving leaves the stream positioned at its end, so it is rewound before XImage
                // reads it.
                stream.Position = 0;
                image = XImage.FromStream(stream);

                page = document.AddPage();
                // Point sizes depend on the image resolution as well as its pixel count. At 300
                // dpi, 2480 pixels give 595.2 points, so the page keeps the image's physical size.
                page.Width = XUnit.FromPoint(image.PointWidth);
                page.Height = XUnit.FromPoint(image.PointHeight);
                graphics = XGraphics.FromPdfPage(page);
                graphics.DrawImage(image, 0, 0, image.PointWidth, image.PointHeight);
                // The drawing context of this page is released before the loop starts the next
                // page.
                graphics.Dispose();
            }
            document.Save(path);
            return string.Format("Saved {0} pages to {1}.", resultImageListOnDisk.Count(), path);
        }
    }
}
