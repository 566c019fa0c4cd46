/*
 * Extracts the text of every page in resultImageListOnDisk with the external tesseract program and
 * writes it all to one text file. The Start button asks for a target path, shows a wait cursor,
 * and shows whatever message createTextFile returns. createTextFile saves each page in turn to a
 * single temporary PNG, and readText runs tesseract on that file and returns its standard output.
 * Failures inside the page loop come back as a message instead of an exception. The list must be
 * assigned before the button is used, because it is dereferenced without a check.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ObvaRel
{
    /// <summary>
    /// Reads the text of every page with Tesseract and writes it, page after page, to one text
    /// file.
    /// </summary>
    public partial class OCRForm : Form
    {
        public ImageListOnDisk resultImageListOnDisk;

        public OCRForm()
        {
            InitializeComponent();
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;
                MessageBox.Show(createTextFile(saveFileDialog1.FileName));
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The text is gathered first and written only when every page has been read, so a failure
        /// leaves no half-written file.
        /// </summary>
        private string createTextFile(string path)
        {
            StringBuilder text = new StringBuilder();
            string imagePath = null;
            int ii;

            if (resultImageListOnDisk.Count() == 0)
                return "No page is loaded.";

            // One temporary path serves every page, so each Save overwrites the image of the page
            // before it.
            imagePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            try
            {
                for (ii = 0; ii < resultImageListOnDisk.Count(); ii++)
                {
                    resultImageListOnDisk.loadImageAt(ii).Save(imagePath, ImageFormat.Png);
                    // Page texts are joined with nothing added between them, so page breaks are
                    // only whatever tesseract prints at the end of its output.
                    text.Append(readText(imagePath));
                }
            }
            catch (Exception ex)
            {
                // This also catches a tesseract process that cannot be started or exits with an
                // error, because readText is called inside the try.
                return "OCR failed: " + ex.Message;
            }
            finally
            {
                // The finally block runs on the early return from catch as well, so the temporary
                // image is removed whether the OCR succeeded or failed.
                File.Delete(imagePath);
            }
            File.WriteAllText(path, text.ToString());
            // For example, three pages saved to out.txt give "Saved the text of 3 pages to
            // out.txt.".
            return string.Format("Saved the text of {0} pages to {1}.", resultImageListOnDisk.Count(), path);
        }

        private static string readText(string imagePath)
        {
            ProcessStartInfo info = null;
            string output = null;
            string error = null;

            // The quotes keep a path containing spaces as one argument, and the output name stdout
            // makes tesseract print the text instead of creating a file.
            info = new ProcessStartInfo("tesseract", string.Format("\"{0}\" stdout", imagePath));
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                output = process.StandardOutput.ReadToEnd();
                error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                // A nonzero exit code becomes an exception carrying tesseract's error text, which
                // createTextFile turns into its "OCR failed" message.
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("tesseract: " + error);
            }
            return output;
        }
    }
}
