/*
 * Drives Form1 as a user would by invoking its private handlers by name, and checks the page
 * store, list view, thumbnails, viewer and toolbar state. It covers opening files and folders,
 * selection, zoom, rotation, deletion, drag reordering, cropping with undo, disposal, About and
 * Help. Most tests start from pages created with OpenPages and inspect their sizes through
 * PageSize.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObvaRel.Tests
{
    public class MainWindowTests : PageTest
    {
        [Fact]
        public void OpenImageFile_AddsPageAndThumbnail()
        {
            Open(Write("scan.png", 140, 70, Color.Red));

            Assert.Equal("scan.png", List.Items[0].Text);
            Assert.Equal(new Size(140, 70), PageSize(0));
            // The thumbnail is 70x70 even though the page is 140x70.
            Assert.Equal(new Size(70, 70), Get<ImageList>(form, "imageList1").Images[0].Size);
        }

        [Fact]
        public void OpenImageFile_SameNameIsNumbered()
        {
            string path = Write("scan.png", 10, 10, Color.Red);

            Open(path, path, path);

            // Opening one file three times adds three pages, each later one named with a counter
            // suffix.
            Assert.Equal(new[] { "scan.png", "scan.png(1)", "scan.png(2)" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void OpenImageFile_AcceptsListedTypesInAnyCase()
        {
            string text = Path.Combine(dir, "notes.txt");
            File.WriteAllText(text, "no image");

            Open(Write("a.Jpg", 10, 10, Color.Red), Write("b.PnG", 10, 10, Color.Red), text, Write("c.gif", 10, 10, Color.Red));

            // The extension check ignores letter case. The .txt file and, in this test, the .gif
            // file add no page, so two pages result.
            Assert.Equal(new[] { "a.Jpg", "b.PnG" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(2, Pages.Count());
        }

        /// <summary>
        /// The loop repeats the folder handler's work without its dialog, sorting with Form1's
        /// private FilePathComparer created by reflection. The timer closes each modal message box
        /// every 50 ms so the test is not blocked. Each run yields widths 10, 20, 30 in file-name
        /// order, and the b2.png text file adds no page. After Close the progress dialog is hidden
        /// yet can still be shown for the second run. Exactly one modal message appears per run.
        /// </summary>
        [Fact]
        public void OpenFolder_LoadsByFileNameAndCanRunTwice()
        {
            ProgressDialog progress = Get<ProgressDialog>(form, "progressDialog");
            Type comparer = typeof(Form1).GetNestedType("FilePathComparer", System.Reflection.BindingFlags.NonPublic);
            Write("b.png", 20, 10, Color.Red);
            Write("a.png", 10, 10, Color.Red);
            Write("c.png", 30, 10, Color.Red);
            File.WriteAllText(Path.Combine(dir, "b2.png"), "no image");
            int messages = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    messages++;
                    message.Close();
                }
            };
            timer.Start();

            // The body of folderFToolStripMenuItem_Click after its folder dialog, run for two folders.
            for (int run = 0; run < 2; run++)
            {
                string[] files = Directory.GetFiles(dir);
                Array.Sort(files, (IComparer)Activator.CreateInstance(comparer));
                progress.setMaximum(files.Length);
                progress.Show();
                foreach (string file in files)
                {
                    Open(file);
                    progress.PerformStep();
                }
                progress.Close();
            }
            timer.Stop();

            Assert.Equal(new[] { 10, 20, 30, 10, 20, 30 }, Enumerable.Range(0, 6).Select(i => PageSize(i).Width));
            Assert.False(progress.Visible);
            Assert.Equal(2, messages);
        }

        [Fact]
        public void ClickThumbnail_ShowsPageAndNumber()
        {
            OpenPages(new Size(30, 20), new Size(50, 40));

            Select(1);

            Assert.Equal(new Size(50, 40), View.Image.Size);
            // Selecting the second page shows "Page:1", so the status counts from zero.
            Assert.Equal("Page:1", Get<StatusStrip>(form, "statusStrip1").Items[0].Text);
        }

        [Fact]
        public void Zoom_DoublesAndHalvesTheView()
        {
            OpenPages(new Size(100, 60));
            Select(0);

            Call(form, "toolStripButton2_Click", null, EventArgs.Empty);
            // Zooming in doubles 100x60 to 200x120. After the shrink and toolbar zoom-out clicks
            // the view is 50x30.
            Assert.Equal(new Size(200, 120), View.Image.Size);
            Call(form, "shrink_Click", null, EventArgs.Empty);
            Call(form, "toolStripButton3_Click", null, EventArgs.Empty);
            Assert.Equal(new Size(50, 30), View.Image.Size);
        }

        [Fact]
        public void ZoomOut_StopsBeforeASideReachesZero()
        {
            OpenPages(new Size(64, 8), new Size(4, 2));
            Select(0);

            for (int ii = 0; ii < 10; ii++)
                Call(form, "zoomInOut", false);

            // Halving 64x8 gives 32x4, then 16x2, then 8x1. A further halving would make the
            // height zero, so the later calls change nothing. The smaller page then shows at 2x1.
            Assert.Equal(new Size(8, 1), View.Image.Size);
            Select(1);
            Assert.Equal(new Size(2, 1), View.Image.Size);
        }

        [Fact]
        public void ZoomIn_KeepsProportionsWithin4000AndCropCutsTheSelection()
        {
            OpenPages(new Size(1000, 3000));
            Select(0);

            Call(form, "zoomInOut", true);
            Size shown = View.Image.Size;
            Crop(100, 200, 400, 800);

            // Doubling 1000x3000 would exceed 4000, so the view is capped at height 4000 with
            // width about 1333, keeping the 1:3 ratio. The crop (100,200)-(400,800) spans 300x600
            // in the view. Divided by the 4/3 scale, that is about 225x450 on the page.
            Assert.InRange(shown.Height, 3999, 4000);
            Assert.InRange(shown.Width, 1332, 1334);
            Assert.InRange(PageSize(0).Width, 224, 226);
            Assert.InRange(PageSize(0).Height, 449, 451);
        }

        [Fact]
        public void RotateEveryPage_TurnsEachClockwise()
        {
            OpenPages(new Size(30, 20), new Size(50, 40));

            Call(form, "toolStripButton4_Click", null, EventArgs.Empty);

            // Each page swaps its sides: 30x20 becomes 20x30 and 50x40 becomes 40x50.
            Assert.Equal(new Size(20, 30), PageSize(0));
            Assert.Equal(new Size(40, 50), PageSize(1));
            Assert.True(SameColour(Color.Black, ((Bitmap)Pages.loadImageAt(1)).GetPixel(39, 0)));
        }

        [Fact]
        public void RotateOnePage_FromItsContextMenu()
        {
            OpenPages(new Size(30, 20), new Size(50, 40));
            Select(0);

            PressOn(1);
            Call(form, "anticolockwise90ToolStripMenuItem_Click", null, EventArgs.Empty);

            // Only the context-menu page turns. The later crop lands on that page (10x10) and
            // leaves page 0 at 30x20.
            Assert.Equal(new Size(30, 20), PageSize(0));
            Assert.Equal(new Size(40, 50), PageSize(1));
            Assert.True(SameColour(Color.Black, ((Bitmap)Pages.loadImageAt(1)).GetPixel(0, 49)));
            Crop(0, 0, 10, 10);
            Assert.Equal(new Size(10, 10), PageSize(1));
            Assert.Equal(new Size(30, 20), PageSize(0));
        }

        [Fact]
        public void DeletePage_FromItsContextMenu()
        {
            OpenPages(new Size(30, 20), new Size(50, 40));

            PressOn(0);
            Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);

            // The remaining page keeps its own name, page.png(1), so names are not renumbered
            // after a delete.
            Assert.Equal(new[] { "page.png(1)" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new Size(50, 40), PageSize(0));
        }

        void Drag(int from, int to)
        {
            // The drop point is 5 pixels inside the target item, or near the list's bottom-right
            // corner for -1. It is converted to screen coordinates because DragEventArgs carries
            // screen positions.
            Point p = to == -1 ? new Point(List.Width - 5, List.Height - 5) : List.Items[to].Position;
            p = List.PointToScreen(new Point(p.X + 5, p.Y + 5));
            Call(form, "listView1_DragDrop", List, new DragEventArgs(new DataObject(List.Items[from]), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
            // Lets queued window messages from the move run before the test reads the lists.
            Application.DoEvents();
        }

        int[] Widths()
        {
            return Enumerable.Range(0, Pages.Count()).Select(i => PageSize(i).Width).ToArray();
        }

        [Fact]
        public void DragThumbnail_MovesThePageInBothLists()
        {
            OpenPages(new Size(10, 10), new Size(20, 10), new Size(30, 10), new Size(40, 10));

            Drag(0, 2);
            // Traced moves: [10,20,30,40], moving 0 to 2, gives [20,30,10,40]. Moving 3 to 0 then
            // gives [40,20,30,10], and moving 1 to the end gives [40,30,10,20]. The names move
            // with their pages.
            Assert.Equal(new[] { 20, 30, 10, 40 }, Widths());
            Drag(3, 0);
            Assert.Equal(new[] { 40, 20, 30, 10 }, Widths());
            Drag(1, -1);
            Assert.Equal(new[] { 40, 30, 10, 20 }, Widths());
            Assert.Equal(new[] { "page.png(3)", "page.png(2)", "page.png", "page.png(1)" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void DragThumbnail_ThenCropActsOnTheMovedPage()
        {
            OpenPages(new Size(10, 10), new Size(20, 20), new Size(30, 30));
            Select(0);
            Crop(0, 0, 5, 5);

            Drag(0, 2);
            Crop(0, 0, 4, 3);
            // After the move, the crop and its undo still act on the same page, now last: 5 goes
            // to 4 and back to 5.
            Assert.Equal(new[] { 20, 30, 4 }, Widths());
            Call(form, "toolStripButton9_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 20, 30, 5 }, Widths());
        }

        [Fact]
        public void CropAndUndo()
        {
            Bitmap page = Page(60, 40, Color.White);
            page.SetPixel(12, 11, Color.Red);
            page.Save(Path.Combine(dir, "p.png"));
            Open(Path.Combine(dir, "p.png"));
            Select(0);

            Assert.False(Get<ToolStripButton>(form, "toolStripButton8").Enabled);
            Assert.False(Get<ToolStripButton>(form, "toolStripButton9").Enabled);
            // The crop rectangle is given from its lower-right corner, yet it still cuts the 20x10
            // area at (10,10). The red pixel at (12,11) therefore lands at (2,1).
            Crop(30, 20, 10, 10);

            Assert.Equal(new Size(20, 10), PageSize(0));
            Assert.True(SameColour(Color.Red, ((Bitmap)Pages.loadImageAt(0)).GetPixel(2, 1)));
            Assert.True(Get<ToolStripButton>(form, "toolStripButton9").Enabled);

            Call(form, "toolStripButton9_Click", null, EventArgs.Empty);
            Assert.Equal(new Size(60, 40), PageSize(0));
            // Undo is single-level: one undo disables the button again.
            Assert.False(Get<ToolStripButton>(form, "toolStripButton9").Enabled);
        }

        [Fact]
        public void Crop_ALineOrASelectionFromBeforeAZoomCutsNothing()
        {
            OpenPages(new Size(60, 40));
            Select(0);

            // The zero-height selection cuts nothing. The selection drawn before the zoom-out is
            // also not applied by the later crop click.
            Crop(10, 10, 50, 10);
            Call(form, "pictureBox1_MouseDown", View, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Call(form, "pictureBox1_MouseMove", View, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
            Call(form, "zoomInOut", false);
            Call(form, "toolStripButton8_Click", null, EventArgs.Empty);

            Assert.Equal(new Size(60, 40), PageSize(0));
        }

        [Fact]
        public void CropThenSelectAnotherPage_DisablesUndo()
        {
            OpenPages(new Size(30, 20), new Size(50, 40));
            Select(0);
            Crop(0, 0, 10, 10);

            Select(1);

            // Undo is tied to the cropped page, so selecting another page disables it.
            Assert.False(Get<ToolStripButton>(form, "toolStripButton9").Enabled);
        }

        [Fact]
        public void CropTwice_KeepsPreImageMatchingThePage()
        {
            OpenPages(new Size(60, 40));
            Select(0);

            Crop(10, 10, 50, 30);
            // preImage is cut together with the page, 40x20 and then 10x10, and undo restores both
            // to 40x20.
            Assert.Equal(new Size(40, 20), Pages.loadImgProcLogAt(0).preImage.Size);
            Crop(5, 5, 15, 15);

            Assert.Equal(new Size(10, 10), PageSize(0));
            Assert.Equal(new Size(10, 10), Pages.loadImgProcLogAt(0).preImage.Size);
            Call(form, "toolStripButton9_Click", null, EventArgs.Empty);
            Assert.Equal(new Size(40, 20), PageSize(0));
            Assert.Equal(new Size(40, 20), Pages.loadImgProcLogAt(0).preImage.Size);
        }

        [Fact]
        public void Exit_DisposesTheWindowTwiceAsMonoDoes()
        {
            OpenPages(new Size(10, 10));

            // A second Dispose must not throw.
            form.Dispose();
            form.Dispose();

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            Call(form, "aboutThisApplicationToolStripMenuItem1_Click", null, EventArgs.Empty);

            AboutThisApp about = Application.OpenForms.OfType<AboutThisApp>().Single();
            Assert.Contains("ObvaRel", Get<Label>(about, "label1").Text);
            Assert.Contains("1.0.0", Get<Label>(about, "label1").Text);
            about.Close();
        }

        [Fact]
        public void Help_HandsTheAddressToXdgOpen()
        {
            string record = Path.Combine(dir, "address");
            string script = Path.Combine(dir, "xdg-open");
            string path = Environment.GetEnvironmentVariable("PATH");
            // The fake xdg-open records its arguments, writing a temporary file and renaming it,
            // so the record never appears half-written. It is placed first on PATH, and PATH is
            // restored afterwards even if the handler throws.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"$0.tmp\" && mv \"$0.tmp\" " + record + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Call(form, "helpToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // The handler may return before the script has run, so the test polls for up to 100
            // times 50 ms.
            for (int ii = 0; ii < 100 && !File.Exists(record); ii++)
                System.Threading.Thread.Sleep(50);
            Assert.Equal("http://help.example/", File.ReadAllText(record).Trim());
        }
    }
}
