/*
 * Test base class for driving a shown Form1 the way a user would. The constructor creates a
 * temporary folder and pumps window messages once after showing the form, and Dispose removes
 * both. Call and Get use reflection to reach the form's private fields and handlers, and the other
 * helpers are built on them: Open feeds files to loadImage, while Select, PressOn and Crop
 * simulate clicks. PageSize, Select and PressOn index into pages that must already have been
 * opened.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ObvaRel;

namespace ObvaRel.Tests
{
    /// <summary>
    /// Each test gets a shown Form1, as Program starts it, and a folder for the files it writes.
    /// </summary>
    public abstract class PageTest : IDisposable
    {
        /// <summary>
        /// Without NonPublic and Static, GetMethod and GetField would miss private handlers such as
        /// loadImage.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        protected readonly string dir;
        protected readonly Form1 form;

        protected PageTest()
        {
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            form = new Form1();
            form.Show();
            // Lets the messages queued by Show run, so the form is laid out before a test acts.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>Calls a method, private or static (target a Type), as the program would.</summary>
        protected static object Call(object target, string name, params object[] args)
        {
            // A Type target means a static method, so Invoke is then given a null instance.
            Type type = target as Type ?? target.GetType();
            try
            {
                return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack, so a test sees it rather
                // than TargetInvocationException. The throw below is never reached and only
                // satisfies the compiler.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        protected static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        protected ImageListOnDisk Pages { get { return Get<ImageListOnDisk>(form, "viewImageListOnDisk_"); } }
        protected ListView List { get { return Get<ListView>(form, "listView1"); } }
        protected PictureBox View { get { return Get<PictureBox>(form, "pictureBox1"); } }

        /// <summary>A page of one colour with a black top-left pixel, to tell its orientation.</summary>
        protected static Bitmap Page(int w, int h, Color color)
        {
            Bitmap page = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(page))
                g.Clear(color);
            page.SetPixel(0, 0, Color.Black);
            return page;
        }

        protected string Write(string name, int w, int h, Color color)
        {
            string path = Path.Combine(dir, name);
            // The extension check ignores case, so "a.JPG" is saved as JPEG and any other name,
            // such as "a.bmp", as PNG.
            bool jpeg = name.ToLowerInvariant().EndsWith(".jpg");
            using (Bitmap page = Page(w, h, color))
                page.Save(path, jpeg ? ImageFormat.Jpeg : ImageFormat.Png);
            return path;
        }

        protected void Open(params string[] paths)
        {
            foreach (string path in paths)
                Call(form, "loadImage", path);
        }

        /// <summary>Opens pages of the given sizes, page.png, page.png(1) and so on.</summary>
        protected void OpenPages(params Size[] sizes)
        {
            // Page ii gets red 200, green 40*ii and blue 100, so ii=1 is (200,40,100). From ii=7
            // the green would be 280, which FromArgb rejects. Each page is loaded before the next
            // write reuses the name.
            for (int ii = 0; ii < sizes.Length; ii++)
                Open(Write("page.png", sizes[ii].Width, sizes[ii].Height, Color.FromArgb(200, 40 * ii, 100)));
        }

        protected Size PageSize(int index)
        {
            return Pages.loadImageAt(index).Size;
        }

        protected void Select(int index)
        {
            List.Items[index].Selected = true;
            // Gives the ListView's selection handlers a chance to run.
            Application.DoEvents();
        }

        /// <summary>A right-click on a thumbnail, as the context menu's handlers read it.</summary>
        protected void PressOn(int index)
        {
            Point p = List.Items[index].Position;
            // The 5-pixel offset puts the click inside the thumbnail rather than on its corner.
            Call(form, "listView1_MouseDown", List, new MouseEventArgs(MouseButtons.Right, 1, p.X + 5, p.Y + 5, 0));
        }

        /// <summary>Drags a rectangle in selection mode and crops it.</summary>
        protected void Crop(int x, int y, int x2, int y2)
        {
            // Selection mode is switched on only when it is off, so repeated crops keep it on.
            if (Get<bool>(form, "isSelectionMode") == false)
                Call(form, "toolStripButton7_Click", null, EventArgs.Empty);
            Call(form, "pictureBox1_MouseDown", View, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Call(form, "pictureBox1_MouseMove", View, new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            Call(form, "toolStripButton8_Click", null, EventArgs.Empty);
        }

        /// <summary>Acts on a modal dialog once it shows, as a user would.</summary>
        protected static void WhenShown(Form dialog, Action act)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // dialog's message loop. Stopping it before act means act runs once. Call this before
            // ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (dialog.Visible)
                {
                    timer.Stop();
                    act();
                }
            };
            timer.Start();
        }

        protected static bool SameColour(Color a, Color b)
        {
            // Compares ARGB values, because Color equality also compares names: Color.Red is not
            // equal to FromArgb(255,0,0).
            return a.ToArgb() == b.ToArgb();
        }
    }
}
