/*
 * Keeps a list of scanned or loaded page images, shows the selected one in a zoomable, pannable
 * picture box, and lets the user reorder, delete, rotate, adjust and crop pages, with one level of
 * crop undo. Pages are stored in viewImageListOnDisk_; the position of each listView1 item always
 * matches its page's position there, while the item's ImageIndex points at its thumbnail in
 * imageList1, which can differ after drags and deletions. currentSelected names the page that
 * zoom, crop and undo act on, and setPictureBox rebuilds the displayed copy from the stored page
 * and zoomf. A crop takes three steps: toolStripButton7 turns on selection mode, a left drag on
 * the picture box records a rectangle in display pixels, and toolStripButton8 maps it back through
 * zoomf, saves the cut page and writes undo data into the page's ImgProcLog, which
 * toolStripButton9 uses to restore it. The save, OCR, scanner and adjustment forms all receive
 * this same page list object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Collections.Generic;

namespace ObvaRel
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Returns a new w-by-h bitmap painted white, which the caller owns; the Graphics is
        /// disposed in the finally block even if the fill throws.
        /// </summary>
        private Image fillImage(int w, int h)
        {
            Graphics graphics = null;
            Bitmap img = null;
            try
            {
                img = new Bitmap(w, h);
                graphics = Graphics.FromImage(img);
                graphics.FillRectangle(Brushes.White, 0, 0, w, h);

            }
            finally
            {
                if (graphics != null)
                    graphics.Dispose();
            }
            return img;
        }

		/// <summary>
		/// Fits the image inside a 70x70 white square without changing its aspect ratio and centres
		/// it; for example, a 1000x500 page gives rate_w 0.07 and rate_h 0.14, so rate is 0.07 and
		/// the page is drawn 70x35 at (0, 17.5).
		/// </summary>
		private Image createThumbnail(Image image, float iw, float ih)
		{
            Graphics graphics = null;
            Bitmap thumbnail = null;
            int thumbnailWidth;
            int thumbnailHeight;
            float rw, rh;
            float rate_w, rate_h;
            float rate;
            try
            {
                thumbnailWidth = 70;
                thumbnailHeight = 70;
                thumbnail = new Bitmap(thumbnailWidth, thumbnailHeight);
                graphics = Graphics.FromImage(thumbnail);
                graphics.FillRectangle(Brushes.White, 0, 0, thumbnailWidth, thumbnailHeight);

   
                rate_w = (float)thumbnailWidth / image.Width;
                rate_h = (float)thumbnailHeight / image.Height;
                // The smaller ratio makes the longer side exactly fill the square, so the shorter
                // side never overflows it.
                rate = Math.Min(rate_w, rate_h);
                rw = image.Width * rate;
                rh = image.Height * rate;
                // Half the leftover space on each axis centres the scaled page, leaving white
                // bands on the shorter axis.
                graphics.DrawImage(image, (thumbnailWidth - rw) / 2, (thumbnailHeight - rh) / 2, rw, rh);


            }
            finally
            {
                if (graphics != null)
                    graphics.Dispose();
            }
            return thumbnail;
		}

        /// <summary>
        /// Only the listed extensions are accepted, whatever their case: a name such as ".Jpg" is
        /// compared in lower case.
        /// </summary>
        private void loadImage(string filePath)
        {
                string extention = null;
                Image image = null;
               

                string imageName;
                int samecount = 0;
                int ii;
 
                FileStream fs = null;

                    extention = System.IO.Path.GetExtension(filePath).ToLowerInvariant();
                    // Any other extension returns before the file is opened, so a folder load
                    // passes over non-image files without a message.
                    if (string.Compare(extention, ".JPEG") != 0 &&
                        string.Compare(extention, ".JPG") != 0 &&
                        string.Compare(extention, ".jpg") != 0 &&
                        string.Compare(extention, ".jpeg") != 0 &&
                        string.Compare(extention, ".png") != 0 &&
                        string.Compare(extention, ".PNG") != 0 &&
                        string.Compare(extention, ".bmp") != 0 &&
                        string.Compare(extention, ".BMP") != 0 &&
                        string.Compare(extention, ".tiff") != 0 &&
                        string.Compare(extention, ".TIFF") != 0 &&
                        string.Compare(extention, ".tif") != 0 &&
                        string.Compare(extention, ".TIF") != 0)
                        return;
                    // The stream stays open until the end of the method, after the image has been
                    // added to the page list and thumbnailed, since an image read from a stream
                    // draws on that stream.
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);

                    try
                    {
                        image = System.Drawing.Image.FromStream(fs);
                    }
                    catch (ArgumentException)
                    {
                        // A file that is no readable image is passed over, so a folder goes on
                        // loading.
                        fs.Close();
                        MessageBox.Show(string.Format("Cannot read {0}", filePath));
                        return;
                    }
                        
                        // An oversized page only brings up a message and still loads; 4000 is the
                        // same bound that zooming and setPictureBox keep the displayed copy
                        // within.
                        if (image.Height > 4000 || image.Width > 4000)
                        {
                            MessageBox.Show("Image too large");
                            
                        }

                        // The page, its thumbnail and its list item are each appended at the end,
                        // so the new item's position equals the new page's position.
                        viewImageListOnDisk_.Add(image);

                        Image tmb = createThumbnail(image, image.Width, image.Height);
                        imageList1.Images.Add(tmb);
                       
                        // The new thumbnail's slot is the last one, and it becomes the item's
                        // ImageIndex.
                        int index = imageList1.Images.Count - 1;
                        imageName = System.IO.Path.GetFileName(filePath);

                       

                        //check if there an item with the same name
                        samecount = 0;
                        // Compares only the first imageName.Length characters of each existing
                        // item, so "a.png" matches both "a.png" and "a.png(1)"; loading a.png a
                        // third time counts 2 and adds "a.png(2)".
                        for (ii = 0; ii < listView1.Items.Count; ii++)
                        {
                            if (string.Compare(listView1.Items[ii].Text, 0, imageName, 0, imageName.Length) == 0)
                            {
                                samecount++;
                            }

                        }
                        if (samecount == 0)
                            listView1.Items.Add(imageName, index);
                        else
                        {
                            string newItemName = string.Format("{0}({1})", imageName, samecount.ToString());
                            listView1.Items.Add(newItemName, index);
                        }
                        listView1.Refresh();
                        fs.Close();
            
        }

        private void imageFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fileName = null;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog1.FileName;
                // Loads the one file chosen in the dialog; a cancelled dialog leaves the pages
                // untouched.
                loadImage(fileName);
            }

        }

 

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void Form1_Resize(object sender, EventArgs e)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Grows the picture box to at least the panel's size but never shrinks it, so a zoomed
        /// image larger than the panel keeps its scroll area.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            if (pictureBox1.Height < panel1.Height)
                pictureBox1.Height = panel1.Height;
            if (pictureBox1.Width < panel1.Width)
                pictureBox1.Width = panel1.Width;
        }

        /// <summary>
        /// Zoom doubles or halves zoomf. Zooming in stops once the displayed image reaches 4000
        /// pixels on either side. Zooming out stops once a side of the displayed image is down to
        /// one pixel, before it would truncate to zero.
        /// </summary>
        private void zoomInOut(bool zoomIn)
        {
            Image image = null;

            // With no page displayed there is nothing to zoom, and zoomf stays unchanged.
            if (pictureBox1.Image == null)
                return;
            
            if (zoomIn == true)
            {
                // A 1000-pixel-wide page at zoomf 2 shows 2000 pixels, so zooming in sets zoomf to
                // 4 and shows 4000; after that the 4000 < 4000 test fails and zoomf stays at 4.
                if (pictureBox1.Image.Width < 4000 && pictureBox1.Image.Height < 4000)
                    zoomf = zoomf * 2;
            }
            else
            {
                if (pictureBox1.Image.Width > 1 && pictureBox1.Image.Height > 1)
                    zoomf = zoomf / 2;

            }

             // The view is rebuilt from the stored page rather than the displayed copy, so
             // repeated zooming does not compound resampling loss.
             image = viewImageListOnDisk_.loadImageAt(currentSelected);
             setPictureBox(image);

        }

        private void zoomIn_Click(object sender, EventArgs e)
        {
            zoomInOut(true);

        }

        private void shrink_Click(object sender, EventArgs e)
        {
            zoomInOut(false);


        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            string stateStr = null;

            Image image = null;
            // The event also fires for the item being deselected; only the newly selected item
            // loads its page.
            if (e.IsSelected == true)
            {

                image = viewImageListOnDisk_.loadImageAt(e.ItemIndex);

                setPictureBox(image);

                // The status bar shows the zero-based page position, which is also the item index.
                stateStr = string.Format("Page:{0}", e.ItemIndex);
                toolStripStatusLabel1.Text = stateStr;
                currentSelected = e.ItemIndex;
                // The undo slots belong to the page last cropped, so undo is turned off once a
                // different page becomes current.
                toolStripButton9.Enabled = false;
            }
        }

        private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfSaveForm pdfsf = null;
            pdfsf = new PdfSaveForm();
            // The PDF form is handed the live page list and shown without blocking, so the main
            // form stays usable while it is open.
            pdfsf.resultImageListOnDisk = viewImageListOnDisk_;
            pdfsf.Show();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            ListViewItem dragToItem;
            ListViewItem dragItem;
            Point point;
            ListViewItem insertItem;
            Image image = null;
            ImgProcLog loadedImgProcLog = null;
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
     
                dragItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));

                //get where the dragged listviewitem is
                point = new Point(e.X, e.Y);

                // Drop coordinates are in screen pixels and must be converted to list-view client
                // coordinates before the hit test.
                Point point2 = listView1.PointToClient(point);
                dragToItem = listView1.GetItemAt(point2.X, point2.Y);
                int dragToIndex = listView1.Items.IndexOf(dragToItem);
                int dragItemIndex = listView1.Items.IndexOf(dragItem);

                // A drop on empty space yields -1 and moves the page to the end.
                if (dragToIndex == -1)
                {
                    dragToIndex = listView1.Items.Count;
                }
                else if(dragToIndex > dragItemIndex)
                {
                    // When moving forward, the original item still occupies an earlier slot until
                    // it is removed, so the insert goes one further; dragging item 0 of A,B,C,D
                    // onto C inserts at 3, giving A,B,C,A',D, and the removal leaves B,C,A',D.
                    dragToIndex++;
                }

                // The copy keeps the dragged item's text and ImageIndex, so it shows the same
                // thumbnail without regenerating it.
                insertItem = listView1.Items.Insert(dragToIndex, dragItem.Name, dragItem.Text, dragItem.ImageIndex);

                // shiftedIndex equals dragItemIndex when moving forward, and dragItemIndex + 1
                // when the insert landed before it; dragging D (3) onto B (1) gives A,D',B,C,D,
                // and the removal at 4 leaves A,D',B,C.
                int shiftedIndex = listView1.Items.IndexOf(dragItem);
                listView1.Items.RemoveAt(shiftedIndex);

                // The image is cloned before the insert, so the removal at shiftedIndex does not
                // take away the pixels the new slot depends on. Any processing log travels with the
                // page so that crop and undo still work after the move.
                image = (Image)viewImageListOnDisk_.loadImageAt(dragItemIndex).Clone();
                loadedImgProcLog = viewImageListOnDisk_.loadImgProcLogAt(dragItemIndex);
                if (loadedImgProcLog != null)
                {
                    viewImageListOnDisk_.InsertWithImgProcLog(dragToIndex, image, loadedImgProcLog);

                }
                else
                {
                    viewImageListOnDisk_.Insert(dragToIndex, image);

                }

                // The page list takes the same insert and removal at the same indices, so it stays
                // in the same order as the list view.
                viewImageListOnDisk_.RemoveAt(shiftedIndex);

                // Selecting the moved page makes it the current one, so zoom, crop and undo act on
                // it at its new place.
                insertItem.Selected = true;
            }
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The payload is the ListViewItem itself, which DragEnter and DragDrop look for by
            // type.
            listView1.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void listView1_DragEnter(object sender, DragEventArgs e)
        {

            // Only list-view items get the Move effect; any other drag data leaves Effect
            // untouched.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
                return;
            }
      
        }

        /// <summary>
        /// Orders paths by file name alone, using culture-sensitive text comparison and not number
        /// order, so "page10.png" sorts before "page2.png".
        /// </summary>
        private class FilePathComparer : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                string aPath;
                string bPath;
                string a;
                string b;

                aPath = x as string;
                bPath = y as string;

                a = Path.GetFileName(aPath);
                b = Path.GetFileName(bPath);

                return String.Compare(a, b, StringComparison.CurrentCulture);
            }
        }

        private void folderFToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string[] files = null;
  
            string folderPath;

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                folderPath = folderBrowserDialog1.SelectedPath;

                
                // Only the files directly in the chosen folder are listed, not those in its
                // subfolders.
                files = Directory.GetFiles(folderPath);
                Array.Sort(files, new FilePathComparer());
                //progress dialog set
                progressDialog.setMaximum(files.Length);

                progressDialog.Show();
                for (int ii = 0; ii < files.Length; ii++)
                {
                    loadImage(files[ii]);
                    // The progress step is taken for every file, including skipped ones, so the
                    // bar reaches the maximum set from files.Length.
                    progressDialog.PerformStep();

                }

                progressDialog.Close();
            }
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem item = null;
            item = listView1.GetItemAt(e.X, e.Y);
            int index = listView1.Items.IndexOf(item);

            // The press point is stored because the context-menu handlers look up the clicked item
            // again from it, rather than using the selection.
            selectedItemPosition.X = e.X;
            selectedItemPosition.Y = e.Y;
            // Delete, rotate and adjust are enabled only when the press landed on an item, which
            // keeps those handlers from receiving index -1.
            if (index != -1)
            {
                toolStripMenuItem1.Enabled = true;
                rotateToolStripMenuItem1.Enabled = true;
                imageAdjToolStripMenuItem.Enabled = true;

            }
            else
            {
                toolStripMenuItem1.Enabled = false;
                rotateToolStripMenuItem1.Enabled = false;
                imageAdjToolStripMenuItem.Enabled = false;
            
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int index;
            ListViewItem item = null;
            item = listView1.GetItemAt(selectedItemPosition.X, selectedItemPosition.Y);
            index = listView1.Items.IndexOf(item);
            if (index != -1)
            {
                // The item and the page are removed at the same index, so the two orders stay
                // matched; the thumbnail stays in imageList1, and the other items' ImageIndex
                // values remain valid.
                listView1.Items.RemoveAt(index);
                viewImageListOnDisk_.RemoveAt(index);
                pictureBox1.Image = null;
                toolStripButton9.Enabled = false;
            }
        }

        /// <summary>
        /// Rotates the stored page by a quarter turn, clockwise when direction is true and
        /// anticlockwise otherwise, saves it, shows it as the current page and regenerates its
        /// thumbnail; a quarter turn swaps width and height.
        /// </summary>
        private void rotateImage(int imageIndex, bool direction)
        {
            Image image = null;

            image = viewImageListOnDisk_.loadImageAt(imageIndex);

            imageList1.Images[listView1.Items[imageIndex].ImageIndex] = fillImage ( image.Width, image.Height);


            if (direction == true)
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            else
                image.RotateFlip(RotateFlipType.Rotate270FlipNone);

            viewImageListOnDisk_.saveImageAt(imageIndex, image);

            //show rotated image, which becomes the page that zoom and crop act on
            setPictureBox(image);
            currentSelected = imageIndex;
            toolStripButton9.Enabled = false;

            // The thumbnail slot is found through the item's ImageIndex, not imageIndex, because
            // after drags and deletions the two differ.
            imageList1.Images[listView1.Items[imageIndex].ImageIndex] = createThumbnail(image, image.Width, image.Height);
            listView1.Refresh();
        }

        private void clockwise90ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ListViewItem item = null;
            item = listView1.GetItemAt(selectedItemPosition.X, selectedItemPosition.Y);
            int index = listView1.Items.IndexOf(item);

            // index is valid here because MouseDown disables this menu item when the press missed
            // every item.
            rotateImage(index, true);
        }

        private void anticolockwise90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem item = null;
            item = listView1.GetItemAt(selectedItemPosition.X, selectedItemPosition.Y);
            int index = listView1.Items.IndexOf(item);

            rotateImage(index, false);
        }

        private void createTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OCRForm ocrf = null;
            ocrf = new OCRForm();
            // The OCR form works on the same live page list, so it sees pages in their current
            // order.
            ocrf.resultImageListOnDisk = viewImageListOnDisk_;
            ocrf.Show();

        }

        private void exitEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();

        }

        private void clockwise90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int ii;
            // Each call displays the page it rotates, so after the loop the last page is shown and
            // current.
            for (ii = 0; ii < viewImageListOnDisk_.Count(); ii++)
            {
                rotateImage(ii, true);
        
            }
        }

        private void anticlockwise90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int ii;
            for (ii = 0; ii < viewImageListOnDisk_.Count(); ii++)
            {
                rotateImage(ii, false);
               
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void refreshThumbnail(int index)
        {
            Image image = null;
            Image thumbnail = null;
            image = viewImageListOnDisk_.loadImageAt(index);

            thumbnail = createThumbnail(image, image.Width, image.Height);
            // Replaces the thumbnail in the item's own slot, and Refresh makes the list view
            // redraw it.
            imageList1.Images[listView1.Items[index].ImageIndex] = thumbnail;
            listView1.Refresh();
        }

        /// <summary>
        /// The zoomed copy is kept within 4000 pixels on each side by lowering zoomf, and at least
        /// one pixel by raising it, so the displayed aspect ratio and the crop mapping through
        /// zoomf keep matching the stored image. The drag origin and the crop selection are reset
        /// so that panning does not jump from a point on the previous image, and a crop cannot cut
        /// a rectangle drawn on it.
        /// </summary>
        private void setPictureBox(Image im)
        {
            int newHeight;
            int newWidth;
            Bitmap map = null;
            if (im != null)
            {
                mouseDownX = 0;
                mouseDownY = 0;
                cropStartX = -1;
                // For example, a 3000x1000 page at zoomf 2 would be 6000x2000, so zoomf drops to
                // 4000/3000 and the view becomes 4000x1333.
                newWidth = (int)(im.Width * zoomf);
                newHeight = (int)(im.Height * zoomf);
                if (newHeight > 4000 || newWidth > 4000)
                {
                    zoomf = Math.Min(4000f / im.Width, 4000f / im.Height);
                    newWidth = (int)(im.Width * zoomf);
                    newHeight = (int)(im.Height * zoomf);
                }
                if (newHeight < 1 || newWidth < 1)
                {
                    // For example, a 2x600 page at zoomf 0.25 gives a width of 0, so zoomf becomes
                    // max(0.5, 1/600) = 0.5 and the view becomes 1x300.
                    zoomf = Math.Max(1f / im.Width, 1f / im.Height);
                    newWidth = Math.Max(1, (int)(im.Width * zoomf));
                    newHeight = Math.Max(1, (int)(im.Height * zoomf));
                }

                // This Bitmap constructor resamples the page into a new bitmap of the requested
                // size; the stored page itself is not altered.
                map = new Bitmap(im, newWidth, newHeight);

                pictureBox1.Image = map;
               


                pictureBox1.Refresh();
                // A full collection after each rebuild reclaims the display bitmaps that earlier
                // calls replaced in pictureBox1.
                GC.Collect();

            }
        }

        private void finishImageAdjustment(int index, bool appliedForAllImages)
        {
            // A single-page adjustment re-shows that page, while an all-pages adjustment only
            // refreshes every thumbnail and leaves the picture box as it was.
            if (appliedForAllImages == false)
            {
                Image image = null;
                image = viewImageListOnDisk_.loadImageAt(index);
                setPictureBox(image);
                refreshThumbnail(index);
            }
            else 
            {
                for (int ii = 0; ii < viewImageListOnDisk_.Count(); ii++)
                {
                    refreshThumbnail(ii);
                }
            }

        }


        private void imageAdjToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem item = null;
            item = listView1.GetItemAt(selectedItemPosition.X, selectedItemPosition.Y);
            int index = listView1.Items.IndexOf(item);

            imageDialog.resultImageListOnDisk = viewImageListOnDisk_;
            // The clicked page's index goes to the dialog, and after the modal dialog closes it is
            // read back from the dialog rather than reused.
            imageDialog.currentSelect = index;



            imageDialog.ShowDialog();

            if (imageDialog.isImgProcApplied == true)
            {
                finishImageAdjustment(imageDialog.currentSelect, imageDialog.appliedForAllImages);
            }
        }

        private void imageAdjustmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no pages the dialog is not opened at all; -1 passes no particular page to it.
            if (viewImageListOnDisk_.Count() == 0)
                return;
            imageDialog.resultImageListOnDisk = viewImageListOnDisk_;
            imageDialog.currentSelect = -1;

            imageDialog.ShowDialog();
            if (imageDialog.isImgProcApplied == true)
            {
                finishImageAdjustment(imageDialog.currentSelect, imageDialog.appliedForAllImages);
            }
        }

        /// <summary>
        /// Mono's shell-execute finds xdg-open for an address but never starts it, so under Mono
        /// the address is handed to xdg-open directly.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null)
                System.Diagnostics.Process.Start("xdg-open", "http://help.example/");
            else
                System.Diagnostics.Process.Start("http://help.example/");
        }

        private void aboutThisApplicationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutThisApp at = null;
            at = new AboutThisApp();

            at.Show();

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string fileName = null;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog1.FileName;
                // Same action as the Open image-file menu item.
                loadImage(fileName);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
             zoomInOut(true);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            zoomInOut(false);

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int ii;
            // Rotates every page clockwise, the same as the Rotate clockwise menu item.
            for (ii = 0; ii < viewImageListOnDisk_.Count(); ii++)
            {
                rotateImage(ii, true);
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Same as the Image adjustment menu item: no pages means no dialog.
            if (viewImageListOnDisk_.Count() == 0)
                return;
            imageDialog.resultImageListOnDisk = viewImageListOnDisk_;
            imageDialog.currentSelect = -1;

            imageDialog.ShowDialog();
            if (imageDialog.isImgProcApplied == true)
            {
                finishImageAdjustment(imageDialog.currentSelect, imageDialog.appliedForAllImages);
            }
        }

        private void imageFileIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageSaveForm isf = null;
            isf = new ImageSaveForm();
            // The image save form receives the same live page list.
            isf.resultImageListOnDisk = viewImageListOnDisk_;

            isf.Show();
        }

        private void scannerSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TwainForm twainForm = null;
            twainForm = new TwainForm();
            // The scanner form adds pages through loadImage, which takes a file path, so its pages
            // go through the same extension check, renaming and thumbnailing as opened files.
            twainForm.loadImageFunction = new loadImageDelegate(loadImage);
            twainForm.Show();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            TwainForm twainForm = null;
            twainForm = new TwainForm();
            twainForm.loadImageFunction = new loadImageDelegate(loadImage);
            twainForm.Show();
        }

        private void helpHToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
 
            // A left press records the origin that both panning and the crop rectangle measure
            // from; in selection mode a new red pen is made for the outline.
            if (e.Button == MouseButtons.Left)
            {
                mouseDownX = e.X;
                mouseDownY = e.Y;

                if (isSelectionMode == true)
                {
                    cropPen = new Pen(Color.Red);
                    cropPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                }

            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
           
            if (pictureBox1.Image == null)
                return;
            // Positions beyond the displayed image or left of or above it are ignored, which keeps
            // the crop rectangle inside the image.
            if (e.X > pictureBox1.Image.Width || e.Y > pictureBox1.Image.Height)
                return;
            if (e.X < 0 || e.Y < 0)
                return;
            if (e.Button == MouseButtons.Left && pictureBox1.Image != null)
            {
                if (isSelectionMode == true)
                {
                    // Refresh erases the outline from the previous move, since drawing through
                    // CreateGraphics lasts only until the next repaint.
                    pictureBox1.Refresh();
                    cropWidth = Math.Abs(e.X - mouseDownX);
                    cropHeight = Math.Abs(e.Y - mouseDownY);

                    // The start corner is the smaller coordinate on each axis, so dragging in any
                    // direction gives a positive size; pressing at (50,80) and moving to (20,100)
                    // gives a start of (20,80) and a size of 30x20.
                    if (e.X > mouseDownX)
                        cropStartX = mouseDownX;
                    else
                        cropStartX = e.X;

                    if (e.Y > mouseDownY)
                        cropStartY = mouseDownY;
                    else
                        cropStartY = e.Y;

                    using (Graphics graphics = pictureBox1.CreateGraphics())
                        graphics.DrawRectangle(cropPen, cropStartX, cropStartY, cropWidth, cropHeight);
                }
                else
                {
                    //move the image
                    Point p = panel1.AutoScrollPosition;

                    // AutoScrollPosition reads back negative offsets but is set with positive
                    // ones, hence the negation; when scrolled to 100 (read as -100), a 10-pixel
                    // drag to the right sets 90, so the content follows the cursor.
                    Point sc = new Point(-p.X - (e.X - mouseDownX), -p.Y - (e.Y - mouseDownY));
                    panel1.AutoScrollPosition = sc;

                }





            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            pictureBox1.Refresh();
            // Toggles selection mode, and the crop button is enabled only while it is on.
            if (isSelectionMode == true)
            {
                isSelectionMode = false;
                pictureBox1.Cursor = Cursors.Default;
                toolStripButton8.Enabled = false;
            }
            else
            {

                isSelectionMode = true;
                pictureBox1.Cursor = Cursors.Cross;
                toolStripButton8.Enabled = true;
            }

            // Clearing the crop fields means the crop button does nothing until a new rectangle is
            // dragged.
            cropStartX = -1;
            cropStartY = -1;
            cropWidth = 0;
            cropHeight = 0;
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            ImgProcLog ipl = null;
            Bitmap uncroppedPage = null;
            ImgProcLog ipl2 = null;
            Bitmap preImageBitmap = null;
            Bitmap croppedPage = null;
            Rectangle rect = new Rectangle();
            Bitmap croppedPreImage = null;
            Image img = null;
          
           

            if (pictureBox1.Image == null)
                return;

            // The stored page, not the zoomed view, is cropped, so the display rectangle is scaled
            // back through zoomf.
            img = viewImageListOnDisk_.loadImageAt(currentSelected);
            // This copy of the uncropped page is the bitmap that undo later restores.
            uncroppedPage = new Bitmap(img);
            // At zoomf 2, a display rectangle at (100,60) of size 200x120 becomes (50,30) with
            // size 100x60 on the page; at zoomf 0.5 every value doubles.
            rect.X = (int)(cropStartX / zoomf);
            rect.Y = (int)(cropStartY / zoomf);
            rect.Height = (int)(cropHeight / zoomf);
            rect.Width = (int)(cropWidth / zoomf);



            // A value of -1 means no rectangle has been dragged since selection mode was toggled,
            // the view was rebuilt or the last crop was applied, and a rectangle under one pixel of
            // the page wide or high holds nothing: either way there is nothing to cut.
            if (cropStartX == -1 || rect.Width == 0 || rect.Height == 0)
               return;

            //trim image
            croppedPage = uncroppedPage.Clone(rect, uncroppedPage.PixelFormat);


            // setPictureBox also sets cropStartX to -1, and the fields are fully cleared at the
            // end of the method.
            setPictureBox(croppedPage);

            viewImageListOnDisk_.saveImageAt(currentSelected, croppedPage);
            refreshThumbnail(currentSelected);




            // On the first crop of a page, a log is created with neutral adjustment values and the
            // cropped page as its preImage. Both undo slots hold the uncropped bitmap, so undo
            // restores the image as it was before the crop.
            if (viewImageListOnDisk_.imageProcLogExistence(currentSelected) == false)
            {
                ipl = new ImgProcLog();
                ipl.isApplyNoiseRemoval = false;
                ipl.isApplyUnsharpMasking = false;
                ipl.isBlackWhite = false;
                ipl.isGrayScale = false;
                ipl.contrast = 5;
                ipl.tilt = 0;
                ipl.h_times = 100;
                ipl.v_times = 100;

                ipl.preImage = croppedPage;
                ipl.trimImageStack1 = uncroppedPage;
                ipl.trimImageStack2 = uncroppedPage;
                viewImageListOnDisk_.saveImgProcLogAt(currentSelected, ipl);
                toolStripButton9.Enabled = true;

            }
            else
            {
                // On a later crop, the same rectangle, scaled back by the log's Width % and
                // Height %, is also applied to the log's preImage so that it keeps matching the
                // page. The previous preImage and the current uncropped bitmap are kept as the
                // single level of undo.
                ipl2 = viewImageListOnDisk_.loadImgProcLogAt(currentSelected);
                preImageBitmap = new Bitmap(ipl2.preImage);
                // h_times and v_times are percentages of the page relative to preImage; with
                // h_times 200, a page x of 100 becomes 50, and Math.Max keeps each side at least
                // one pixel after the integer division.
                croppedPreImage = preImageBitmap.Clone(new Rectangle(rect.X * 100 / ipl2.h_times, rect.Y * 100 / ipl2.v_times,
                    Math.Max(1, rect.Width * 100 / ipl2.h_times), Math.Max(1, rect.Height * 100 / ipl2.v_times)), preImageBitmap.PixelFormat);

                // One undo level: the previous preImage and the uncropped page replace whatever
                // the slots held.
                ipl2.trimImageStack1 = ipl2.preImage;
                ipl2.trimImageStack2 = uncroppedPage;

                ipl2.preImage = croppedPreImage;
                viewImageListOnDisk_.saveImgProcLogAt(currentSelected, ipl2);
                toolStripButton9.Enabled = true;
            }


            // Clearing the selection stops the same rectangle from being applied a second time to
            // the already cropped page.
            cropStartX = -1;
            cropStartY = -1;
            cropWidth = 0;
            cropHeight = 0;

        }

        /// <summary>
        /// Restores the page from the undo slots saved by the last crop. The button is disabled
        /// afterwards, and whenever another page is selected, rotated or deleted, so only one step
        /// of undo is available, for the page just cropped.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            ImgProcLog ipl = null;
            Image img = null;
            
            // The button is enabled only after a crop has saved a log for currentSelected, and any
            // change of page disables it, so the log is present here.
            ipl = viewImageListOnDisk_.loadImgProcLogAt(currentSelected);
            img = ipl.trimImageStack2;
            toolStripButton9.Enabled = false;


            viewImageListOnDisk_.saveImageAt(currentSelected, img);

            // After a first crop, trimImageStack1 holds the uncropped page, so preImage returns to
            // the full page as well.
            ipl.preImage = ipl.trimImageStack1;
            setPictureBox(img);
            viewImageListOnDisk_.saveImgProcLogAt(currentSelected, ipl);
            refreshThumbnail(currentSelected);
        }
    }
}
