// Stand-in for a TWAIN scanner: no scanner and no TWAIN driver can be had here, so this source
// "scans" the image files of the folder named by the environment variable OBVAREL_SCANNER_FOLDER,
// in file-name order, one page a file. No folder set, or no image in it: the scanner has no paper.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace TwainStandIn
{
    public class TwainSource
    {
        private string folder;

        public TwainSource()
        {
            folder = Environment.GetEnvironmentVariable("OBVAREL_SCANNER_FOLDER");
        }

        public string Name
        {
            get { return string.IsNullOrEmpty(folder) ? "(no source)" : "Folder scanner " + folder; }
        }

        /// <summary>
        /// Returns one bitmap a page; a file that is not an image is passed over like a blank sheet.
        /// </summary>
        public List<Bitmap> Scan()
        {
            List<Bitmap> pages = new List<Bitmap>();
            string[] files;

            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return pages;
            files = Directory.GetFiles(folder);
            Array.Sort(files, StringComparer.CurrentCulture);
            foreach (string file in files)
            {
                try
                {
                    using (Image image = Image.FromFile(file))
                    {
                        pages.Add(new Bitmap(image));
                    }
                }
                catch (OutOfMemoryException)
                {
                    // GDI+ reports a file that is not an image this way.
                }
                catch (ArgumentException)
                {
                }
            }
            return pages;
        }
    }
}
