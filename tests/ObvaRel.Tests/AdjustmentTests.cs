/*
 * Tests the image adjustment dialog in two ways. Some tests go through Form1's handlers, for one
 * page from its context menu or for every page from the toolbar. Others call the static
 * processImage directly with an ImgProcLog. In the handler tests, Adjust registers a callback with
 * WhenShown that sets the controls and clicks a button while the dialog is open, then invokes the
 * handler by name. Results are checked through page sizes, pixel colours and the stored processing
 * log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ObvaRel.Tests
{
    public class AdjustmentTests : PageTest
    {
        /// <summary>
        /// The dialog is Form1's own imageDialog field, so every Adjust call reuses one instance
        /// and its state from earlier runs.
        /// </summary>
        ImageDialog Dialog { get { return Get<ImageDialog>(form, "imageDialog"); } }

        /// <summary>Opens the dialog through a Form1 handler, sets it as a user would, and clicks OK.</summary>
        void Adjust(string handler, Action<ImageDialog> settings)
        {
            // The callback is registered before the handler runs so that the settings are made
            // while the dialog is up.
            WhenShown(Dialog, delegate
            {
                settings(Dialog);
                Get<Button>(Dialog, "okButton").PerformClick();
            });
            Call(form, handler, null, EventArgs.Empty);
        }

        static void Gray(ImageDialog d)
        {
            Get<CheckBox>(d, "grayScaleCheckBox").Checked = true;
        }

        static Color At(Image image, int x, int y)
        {
            return ((Bitmap)image).GetPixel(x, y);
        }

        /// <summary>
        /// PressOn(1) picks page 1 as the context-menu target, so only page 1 turns grey (R = G =
        /// B) and page 0 keeps unequal channels. The view then shows page 1 at 30x10.
        /// </summary>
        [Fact]
        public void AdjustOnePage_FromItsContextMenu()
        {
            OpenPages(new Size(20, 10), new Size(30, 10));

            PressOn(1);
            Adjust("imageAdjToolStripMenuItem_Click", Gray);

            Color page0 = At(Pages.loadImageAt(0), 5, 5), page1 = At(Pages.loadImageAt(1), 5, 5);
            Assert.NotEqual(page0.R, page0.G);
            Assert.Equal(page1.R, page1.G);
            Assert.Equal(page1.G, page1.B);
            Assert.True(Dialog.isImgProcApplied);
            Assert.False(Dialog.appliedForAllImages);
            Assert.Equal(new Size(30, 10), View.Image.Size);
        }

        /// <summary>
        /// A width of 50 percent applies to every page: 20x10 becomes 10x10 and 30x16 becomes
        /// 15x16, with heights kept.
        /// </summary>
        [Fact]
        public void AdjustEveryPage_FromTheToolbar()
        {
            OpenPages(new Size(20, 10), new Size(30, 16));

            Adjust("toolStripButton5_Click", d => Get<NumericUpDown>(d, "widthUpDown").Value = 50);

            Assert.Equal(new Size(10, 10), PageSize(0));
            Assert.Equal(new Size(15, 16), PageSize(1));
            Assert.True(Dialog.appliedForAllImages);
        }

        /// <summary>
        /// Cancel discards the grey setting, so the dialog reports nothing applied and the page
        /// gets no processing log.
        /// </summary>
        [Fact]
        public void Cancel_ChangesNoPage()
        {
            OpenPages(new Size(20, 10));
            PressOn(0);
            WhenShown(Dialog, delegate
            {
                Gray(Dialog);
                Get<Button>(Dialog, "cancelButton").PerformClick();
            });

            Call(form, "imageAdjToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.False(Dialog.isImgProcApplied);
            Assert.Null(Pages.loadImgProcLogAt(0));
        }

        /// <summary>
        /// Reopening the dialog fills its controls from the stored log (grey on, contrast 8).
        /// Greying cannot be undone by new settings, so getting the original colour back proves the
        /// second run starts from the pre-processing image. The final assertion relies on unchecked
        /// grey and contrast 5 leaving colours unchanged.
        /// </summary>
        [Fact]
        public void SecondAdjustment_ShowsTheLogAndStartsFromPreImage()
        {
            OpenPages(new Size(20, 10));
            Color original = At(Pages.loadImageAt(0), 5, 5);
            PressOn(0);
            Adjust("imageAdjToolStripMenuItem_Click", d =>
            {
                Gray(d);
                Get<NumericUpDown>(d, "contrastUpDown").Value = 8;
            });
            bool shownGray = false;
            decimal shownContrast = 0;

            PressOn(0);
            Adjust("imageAdjToolStripMenuItem_Click", d =>
            {
                shownGray = Get<CheckBox>(d, "grayScaleCheckBox").Checked;
                shownContrast = Get<NumericUpDown>(d, "contrastUpDown").Value;
                Get<CheckBox>(d, "grayScaleCheckBox").Checked = false;
                Get<NumericUpDown>(d, "contrastUpDown").Value = 5;
            });

            Assert.True(shownGray);
            Assert.Equal(8, shownContrast);
            Assert.True(SameColour(original, At(Pages.loadImageAt(0), 5, 5)));
        }

        /// <summary>
        /// The 40x20 crop survives the adjustment, later cropping still works, and the grey result
        /// persists (R = B). Undo restores the page as it was before the last crop.
        /// </summary>
        [Fact]
        public void AdjustCroppedPage_KeepsTheCropThenCropAndUndoStillWork()
        {
            OpenPages(new Size(60, 40));
            Select(0);
            Crop(10, 10, 50, 30);

            PressOn(0);
            Adjust("imageAdjToolStripMenuItem_Click", Gray);
            Assert.Equal(new Size(40, 20), PageSize(0));

            Select(0);
            Crop(0, 0, 10, 10);
            Assert.Equal(new Size(10, 10), PageSize(0));
            Color c = At(Pages.loadImageAt(0), 5, 5);
            Assert.Equal(c.R, c.B);
            Call(form, "toolStripButton9_Click", null, EventArgs.Empty);
            Assert.Equal(new Size(40, 20), PageSize(0));
        }

        /// <summary>
        /// Width 200 percent turns 60x40 into 120x40. The crop (80,20)-(120,40) gives 40x20 on the
        /// shown page. Mapped back to the unscaled image by halving x, it becomes 40..60 by 20..40,
        /// so preImage is 20x20.
        /// </summary>
        [Fact]
        public void CropResizedPage_CutsTheSameRegionOfPreImage()
        {
            OpenPages(new Size(60, 40));
            PressOn(0);
            Adjust("imageAdjToolStripMenuItem_Click", d => Get<NumericUpDown>(d, "widthUpDown").Value = 200);

            Select(0);
            Crop(80, 20, 120, 40);

            Assert.Equal(new Size(40, 20), PageSize(0));
            Assert.Equal(new Size(20, 20), Pages.loadImgProcLogAt(0).preImage.Size);
        }

        /// <summary>
        /// Runs processImage directly, bypassing the dialog. A fresh ImgProcLog with only the given
        /// fields changed shows each operation in isolation.
        /// </summary>
        static Bitmap Process(Bitmap source, Action<ImgProcLog> settings)
        {
            ImgProcLog log = new ImgProcLog();
            settings(log);
            return (Bitmap)Call(typeof(ImageDialog), "processImage", source, log);
        }

        static Bitmap Filled(Color color)
        {
            Bitmap b = new Bitmap(5, 5);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(color);
            return b;
        }

        [Fact]
        public void Operations_ColourAndContrast()
        {
            Bitmap source = Filled(Color.FromArgb(200, 100, 50));

            // Worked values: grey 0.299*200 + 0.587*100 + 0.114*50 = 124.2, giving 124. Contrast 0
            // flattens to 128. Contrast 10 doubles each channel's distance from 128 and clamps it:
            // 200 goes to 255, 100 to 72 and 50 to 0. For black and white, grey 124 falls to black
            // while 128 goes to white.
            Assert.True(SameColour(Color.FromArgb(200, 100, 50), Process(source, l => { }).GetPixel(2, 2)));
            Assert.True(SameColour(Color.FromArgb(124, 124, 124), Process(source, l => l.isGrayScale = true).GetPixel(2, 2)));
            Assert.True(SameColour(Color.FromArgb(128, 128, 128), Process(source, l => l.contrast = 0).GetPixel(2, 2)));
            Assert.True(SameColour(Color.FromArgb(255, 72, 0), Process(source, l => l.contrast = 10).GetPixel(2, 2)));
            Assert.True(SameColour(Color.Black, Process(source, l => l.isBlackWhite = true).GetPixel(2, 2)));
            Assert.True(SameColour(Color.White, Process(Filled(Color.FromArgb(128, 128, 128)), l => l.isBlackWhite = true).GetPixel(2, 2)));
        }

        [Fact]
        public void Operations_NoiseRemovalAndUnsharpMasking()
        {
            Bitmap source = Filled(Color.FromArgb(100, 100, 100));
            source.SetPixel(2, 2, Color.White);

            // A lone white pixel in a flat field is removed by noise removal. Unsharp masking
            // keeps the centre white, lowers its neighbour (1,1) from 100 to 83, and leaves the
            // far corner (0,4) at 100.
            Assert.True(SameColour(Color.FromArgb(100, 100, 100), Process(source, l => l.isApplyNoiseRemoval = true).GetPixel(2, 2)));
            Bitmap sharp = Process(source, l => l.isApplyUnsharpMasking = true);
            Assert.True(SameColour(Color.White, sharp.GetPixel(2, 2)));
            Assert.Equal(83, sharp.GetPixel(1, 1).R);
            Assert.Equal(100, sharp.GetPixel(0, 4).R);
        }

        [Fact]
        public void Operations_RescaleAndTilt()
        {
            Bitmap source = Filled(Color.Black);

            // Percentages scale each side separately: 5*200% = 10 and 5*40% = 2.
            Assert.Equal(new Size(10, 2), Process(source, l => { l.h_times = 200; l.v_times = 40; }).Size);
            // A 45-degree tilt keeps the 40x40 canvas. The uncovered corner is white and the
            // centre stays black.
            Bitmap tilted = Process(new Bitmap(Filled(Color.Black), 40, 40), l => l.tilt = 45);
            Assert.Equal(new Size(40, 40), tilted.Size);
            Assert.True(SameColour(Color.White, tilted.GetPixel(0, 0)));
            Assert.True(SameColour(Color.Black, tilted.GetPixel(20, 20)));
        }
    }
}
