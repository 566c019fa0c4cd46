using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ObvaRel
{
    /// <summary>
    /// Adjusts one page or every page. Each page is adjusted from its log's preImage, so a second
    /// adjustment replaces the first instead of piling up on it.
    /// </summary>
    public partial class ImageDialog : Form
    {
        public ImageListOnDisk resultImageListOnDisk;
        /// <summary>
        /// The page chosen in the list, or -1 when the dialog was opened for every page.
        /// </summary>
        public int currentSelect;
        public bool isImgProcApplied;
        public bool appliedForAllImages;

        public ImageDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form1 shows the same instance again and again, so each opening starts afresh from the
        /// chosen page's log, or from the neutral values.
        /// </summary>
        private void ImageDialog_VisibleChanged(object sender, EventArgs e)
        {
            ImgProcLog log = null;

            if (Visible == false)
                return;
            isImgProcApplied = false;
            if (currentSelect != -1)
                log = resultImageListOnDisk.loadImgProcLogAt(currentSelect);
            if (log == null)
                log = new ImgProcLog();

            noiseRemovalCheckBox.Checked = log.isApplyNoiseRemoval;
            unsharpMaskingCheckBox.Checked = log.isApplyUnsharpMasking;
            grayScaleCheckBox.Checked = log.isGrayScale;
            blackWhiteCheckBox.Checked = log.isBlackWhite;
            contrastUpDown.Value = log.contrast;
            tiltUpDown.Value = log.tilt;
            widthUpDown.Value = log.h_times;
            heightUpDown.Value = log.v_times;

            thisPageRadioButton.Enabled = (currentSelect != -1);
            thisPageRadioButton.Checked = (currentSelect != -1);
            allPagesRadioButton.Checked = (currentSelect == -1);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int ii;

            Cursor = Cursors.WaitCursor;
            appliedForAllImages = allPagesRadioButton.Checked;
            if (appliedForAllImages == true)
            {
                for (ii = 0; ii < resultImageListOnDisk.Count(); ii++)
                {
                    adjustPage(ii);
                }
            }
            else
            {
                adjustPage(currentSelect);
            }
            Cursor = Cursors.Default;

            isImgProcApplied = true;
            Close();
        }

        /// <summary>
        /// A page without a log gets one whose preImage is the page as stored. The settings go into
        /// the log, and the page is replaced by its preImage adjusted with them.
        /// </summary>
        private void adjustPage(int index)
        {
            ImgProcLog log = null;

            log = resultImageListOnDisk.loadImgProcLogAt(index);
            if (log == null)
            {
                log = new ImgProcLog();
                log.preImage = resultImageListOnDisk.loadImageAt(index);
            }
            log.isApplyNoiseRemoval = noiseRemovalCheckBox.Checked;
            log.isApplyUnsharpMasking = unsharpMaskingCheckBox.Checked;
            log.isGrayScale = grayScaleCheckBox.Checked;
            log.isBlackWhite = blackWhiteCheckBox.Checked;
            log.contrast = (int)contrastUpDown.Value;
            log.tilt = (int)tiltUpDown.Value;
            log.h_times = (int)widthUpDown.Value;
            log.v_times = (int)heightUpDown.Value;

            resultImageListOnDisk.saveImageAt(index, processImage(log.preImage, log));
            resultImageListOnDisk.saveImgProcLogAt(index, log);
        }

        /// <summary>
        /// Applies the log's settings to the source in a fixed order: rescale and tilt while drawing
        /// onto a white page, then grayscale, contrast, noise removal, unsharp masking and black
        /// and white on the pixel data.
        /// </summary>
        private static Bitmap processImage(Image source, ImgProcLog log)
        {
            Bitmap image = null;
            Graphics graphics = null;
            BitmapData data = null;
            byte[] pixels = null;
            int width;
            int height;

            width = Math.Max(1, source.Width * log.h_times / 100);
            height = Math.Max(1, source.Height * log.v_times / 100);
            image = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            try
            {
                graphics = Graphics.FromImage(image);
                graphics.Clear(Color.White);
                if (log.tilt != 0)
                {
                    graphics.TranslateTransform(width / 2f, height / 2f);
                    graphics.RotateTransform(log.tilt);
                    graphics.TranslateTransform(-width / 2f, -height / 2f);
                }
                graphics.DrawImage(source, 0, 0, width, height);
            }
            finally
            {
                if (graphics != null)
                    graphics.Dispose();
            }

            // 32 bits a pixel leave no padding, so the stride is width * 4: blue, green, red, alpha.
            data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            pixels = new byte[width * height * 4];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);

            if (log.isGrayScale == true)
                grayScale(pixels);
            if (log.contrast != 5)
                changeContrast(pixels, log.contrast);
            if (log.isApplyNoiseRemoval == true)
                pixels = filter3x3(pixels, width, height, true);
            if (log.isApplyUnsharpMasking == true)
                pixels = filter3x3(pixels, width, height, false);
            if (log.isBlackWhite == true)
                blackWhite(pixels);

            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            image.UnlockBits(data);
            return image;
        }

        private static int luminance(byte[] pixels, int i)
        {
            return (114 * pixels[i] + 587 * pixels[i + 1] + 299 * pixels[i + 2] + 500) / 1000;
        }

        private static void grayScale(byte[] pixels)
        {
            int ii;
            byte lum;
            for (ii = 0; ii < pixels.Length; ii += 4)
            {
                lum = (byte)luminance(pixels, ii);
                pixels[ii] = lum;
                pixels[ii + 1] = lum;
                pixels[ii + 2] = lum;
            }
        }

        private static void blackWhite(byte[] pixels)
        {
            int ii;
            byte value;
            for (ii = 0; ii < pixels.Length; ii += 4)
            {
                value = (byte)(luminance(pixels, ii) < 128 ? 0 : 255);
                pixels[ii] = value;
                pixels[ii + 1] = value;
                pixels[ii + 2] = value;
            }
        }

        /// <summary>
        /// Contrast 5 leaves a page as it is; below it the colours are flattened towards mid grey,
        /// above it they are stretched away from it, by a factor of contrast / 5.
        /// </summary>
        private static void changeContrast(byte[] pixels, int contrast)
        {
            byte[] table = new byte[256];
            int ii;
            for (ii = 0; ii < 256; ii++)
            {
                table[ii] = toByte(128 + (ii - 128) * contrast / 5);
            }
            for (ii = 0; ii < pixels.Length; ii++)
            {
                if (ii % 4 != 3)
                    pixels[ii] = table[pixels[ii]];
            }
        }

        /// <summary>
        /// Looks at the 3x3 neighbourhood of each colour value, edges repeated. The median removes
        /// noise; otherwise the value's difference from the neighbourhood's mean is added to it,
        /// which is unsharp masking.
        /// </summary>
        private static byte[] filter3x3(byte[] pixels, int width, int height, bool isMedian)
        {
            byte[] result = (byte[])pixels.Clone();
            byte[] window = new byte[9];
            int x, y, c, dx, dy, n, sum, value;

            for (y = 0; y < height; y++)
            {
                for (x = 0; x < width; x++)
                {
                    for (c = 0; c < 3; c++)
                    {
                        n = 0;
                        sum = 0;
                        for (dy = -1; dy <= 1; dy++)
                        {
                            for (dx = -1; dx <= 1; dx++)
                            {
                                window[n] = pixels[(Math.Min(Math.Max(y + dy, 0), height - 1) * width + Math.Min(Math.Max(x + dx, 0), width - 1)) * 4 + c];
                                sum += window[n];
                                n++;
                            }
                        }
                        if (isMedian == true)
                        {
                            Array.Sort(window);
                            value = window[4];
                        }
                        else
                        {
                            value = 2 * pixels[(y * width + x) * 4 + c] - sum / 9;
                        }
                        result[(y * width + x) * 4 + c] = toByte(value);
                    }
                }
            }
            return result;
        }

        private static byte toByte(int value)
        {
            return (byte)Math.Min(Math.Max(value, 0), 255);
        }
    }
}
