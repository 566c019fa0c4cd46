/*
 * Tests that pages held in the shared Pages list can be saved as a PDF, as numbered image files or
 * as OCR text, and that scanned files can be loaded from a folder. Each test builds a form, points
 * its resultImageListOnDisk at Pages, loads pages, runs the named method through Call and checks
 * the files written or the message returned. The empty-input tests also check that no output file
 * appears.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace ObvaRel.Tests
{
    public class SaveAndScanTests : PageTest
    {
        [Fact]
        public void SavePdf_OnePageAnImageInListOrder()
        {
            PdfSaveForm save = new PdfSaveForm();
            save.resultImageListOnDisk = Pages;
            string path = Path.Combine(dir, "out.pdf");
            OpenPages(new Size(200, 100), new Size(60, 180));

            Call(save, "savePdf", path);

            PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.Import);
            Assert.Equal(2, pdf.PageCount);
            // Page shape follows each image in list order: 200x100 gives a width/height ratio of
            // 2.0, and 60x180 gives 1/3, both checked to two decimal places.
            Assert.Equal(2.0, pdf.Pages[0].Width.Point / pdf.Pages[0].Height.Point, 2);
            Assert.Equal(1 / 3.0, pdf.Pages[1].Width.Point / pdf.Pages[1].Height.Point, 2);
        }

        [Fact]
        public void SavePdf_NoPageWritesNothing()
        {
            PdfSaveForm save = new PdfSaveForm();
            save.resultImageListOnDisk = Pages;
            string path = Path.Combine(dir, "out.pdf");

            Assert.Equal("No page is loaded.", Call(save, "savePdf", path));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void SaveImageFiles_NumberedInListOrder()
        {
            ImageSaveForm save = new ImageSaveForm();
            save.resultImageListOnDisk = Pages;
            OpenPages(new Size(20, 10), new Size(30, 40));

            // Given the prefix "book" and 1, the expected output is book_1.png then book_2.png,
            // one per page in list order, each keeping its source size.
            Call(save, "saveImages", dir, "book", 1);

            Assert.Equal(new Size(20, 10), Image.FromFile(Path.Combine(dir, "book_1.png")).Size);
            Assert.Equal(new Size(30, 40), Image.FromFile(Path.Combine(dir, "book_2.png")).Size);
        }

        [Fact]
        public void SaveImageFiles_EmptyNameWritesNothing()
        {
            ImageSaveForm save = new ImageSaveForm();
            save.resultImageListOnDisk = Pages;
            OpenPages(new Size(20, 10));

            Assert.Equal("Enter a file name.", Call(save, "saveImages", dir, "", 0));
            // One file is expected, not zero, so any image written by saveImages would raise the
            // count.
            Assert.Single(Directory.GetFiles(dir));
        }

        /// <summary>
        /// Draws 40-point black sans-serif text on a 600x150 white bitmap, saves it under name in
        /// dir and returns the path, giving OCR large, high-contrast words to read.
        /// </summary>
        string Words(string name, string text)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap page = new Bitmap(600, 150))
            using (Graphics g = Graphics.FromImage(page))
            using (Font font = new Font(FontFamily.GenericSansSerif, 40))
            {
                // A new Bitmap starts fully transparent, so it is filled white before the text is
                // drawn.
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.Black, 20, 40);
                page.Save(path);
            }
            return path;
        }

        [Fact]
        public void CreateTextFile_TextOfEveryPageInOrder()
        {
            OCRForm ocr = new OCRForm();
            ocr.resultImageListOnDisk = Pages;
            string path = Path.Combine(dir, "out.txt");
            Open(Words("1.png", "HELLO OCEAN"), Words("2.png", "GREEN FOREST"));

            Call(ocr, "createTextFile", path);

            string text = File.ReadAllText(path);
            Assert.Contains("HELLO OCEAN", text);
            // Compares words from different pages, so page 1's text must come before page 2's
            // text.
            Assert.True(text.IndexOf("HELLO") < text.IndexOf("FOREST"));
        }

        [Fact]
        public void CreateTextFile_NoPageWritesNothing()
        {
            OCRForm ocr = new OCRForm();
            ocr.resultImageListOnDisk = Pages;
            string path = Path.Combine(dir, "out.txt");

            Assert.Equal("No page is loaded.", Call(ocr, "createTextFile", path));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void CreateTextFile_TesseractMissingLeavesNoFile()
        {
            OCRForm ocr = new OCRForm();
            ocr.resultImageListOnDisk = Pages;
            string path = Path.Combine(dir, "out.txt");
            string searchPath = Environment.GetEnvironmentVariable("PATH");
            OpenPages(new Size(20, 10));

            // With PATH holding only the test folder, no OCR program can be found on the search
            // path.
            Environment.SetEnvironmentVariable("PATH", dir);
            try
            {
                Assert.StartsWith("OCR failed", (string)Call(ocr, "createTextFile", path));
            }
            finally
            {
                // PATH is process-wide, so it is restored even when the assertion fails, to keep
                // later tests working.
                Environment.SetEnvironmentVariable("PATH", searchPath);
            }
            Assert.False(File.Exists(path));
        }

        TwainForm Scanner(string folder)
        {
            // The folder is set before the form is built and before scan runs; passing null
            // removes the variable.
            Environment.SetEnvironmentVariable("OBVAREL_SCANNER_FOLDER", folder);
            TwainForm twain = new TwainForm();
            // Each scanned file path is passed to form's loadImage, so scanned pages join the
            // shared Pages list.
            twain.loadImageFunction = new loadImageDelegate(p => Call(form, "loadImage", p));
            return twain;
        }

        [Fact]
        public void Scan_PagesArriveInFileNameOrder()
        {
            // b.png is written before a.png, so the expected order below comes from file names,
            // not from write order.
            Write("b.png", 30, 20, Color.Red);
            Write("a.png", 10, 40, Color.Red);

            Call(Scanner(dir), "scan");

            // Items are renamed scan_1 and scan_2, and a.png (10x40) comes first.
            Assert.Equal(new[] { "scan_1.png", "scan_2.png" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new Size(10, 40), PageSize(0));
            Assert.Equal(new Size(30, 20), PageSize(1));
        }

        [Fact]
        public void Scan_EmptyFolderHasNoPaper()
        {
            Assert.Equal("The scanner has no paper.", Call(Scanner(dir), "scan"));
            // An empty folder and a missing folder setting both report no paper and load no page.
            Assert.Equal("The scanner has no paper.", Call(Scanner(null), "scan"));
            Assert.Equal(0, Pages.Count());
        }
    }
}
