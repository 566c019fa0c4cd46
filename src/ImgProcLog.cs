using System;
using System.Drawing;

namespace ObvaRel
{
    /// <summary>
    /// The adjustment settings of one page and the images that crop, its undo and a repeated
    /// adjustment start from. ImageListOnDisk writes it with BinaryFormatter. The initial values
    /// leave a page as it is.
    /// </summary>
    [Serializable]
    public class ImgProcLog
    {
        public bool isApplyNoiseRemoval;
        public bool isApplyUnsharpMasking;
        public bool isBlackWhite;
        public bool isGrayScale;
        public int contrast = 5;
        public int tilt = 0;
        public int h_times = 100;
        public int v_times = 100;

        /// <summary>
        /// The page before adjustment, kept matching the page's crops.
        /// </summary>
        public Image preImage;
        /// <summary>
        /// The crop's single undo: preImage and the page as they were before the last crop.
        /// </summary>
        public Image trimImageStack1;
        public Image trimImageStack2;
    }
}
