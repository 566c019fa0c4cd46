using System;
namespace ObvaRel
{
    public partial class Form1
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fILEFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem imageFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folderFToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Panel panel1;
		protected internal System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem zoomIn;
		private System.Windows.Forms.ToolStripMenuItem shrink;
		private System.Windows.Forms.ToolStripMenuItem sAVESToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pDFToolStripMenuItem;
		private System.Drawing.Image image_;
		private ImageListOnDisk viewImageListOnDisk_;
		private System.Windows.Forms.ToolStripMenuItem imageProcessingIToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rotateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clockwise90ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem anticlockwise90ToolStripMenuItem;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem rotateToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem clockwise90ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem anticolockwise90ToolStripMenuItem;
		private System.Drawing.Point selectedItemPosition;
		private System.Windows.Forms.ToolStripMenuItem oCROToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem createTextFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitEToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem imageAdjToolStripMenuItem;
		private ProgressDialog progressDialog;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripMenuItem imageAdjustmentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpHToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutThisApplicationToolStripMenuItem1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripMenuItem imageFileIToolStripMenuItem;
		private ImageDialog imageDialog;
		private float zoomf;
		private System.Windows.Forms.ToolStripMenuItem scannerSToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private int currentSelected;
		private int mouseDownX;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;


        private int mouseDownY;
        private System.Drawing.Pen cropPen;
        private bool isSelectionMode;
        private int cropStartX;
        private int cropStartY;
        private int cropWidth;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private int cropHeight;

        public Form1()
        {
            try
            {
                InitializeComponent();

                viewImageListOnDisk_ = new ImageListOnDisk();

                //add a comoparer for sorting in the listview
                listView1.ListViewItemSorter = new ListViewIndexComparer();

                //Progress Dialog setup
                progressDialog = new ProgressDialog();

                //Image Dialog setup
                imageDialog = new ImageDialog();

                zoomf = 1.0f;
                currentSelected = 0;
 
                isSelectionMode = false;
 
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        public class ListViewIndexComparer : System.Collections.IComparer
        {
            public int Compare(Object x, Object y)
            {
                return ((x as System.Windows.Forms.ListViewItem).Index - (y as System.Windows.Forms.ListViewItem).Index);
            }
        }
        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                    // Mono's Application.Exit disposes a form that closing has already disposed,
                    // and the page folder can be deleted only once.
                    if (viewImageListOnDisk_ != null)
                        viewImageListOnDisk_.Dispose();
                    viewImageListOnDisk_ = null;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
            
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fILEFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folderFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scannerSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sAVESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageFileIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageProcessingIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clockwise90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anticlockwise90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageAdjustmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oCROToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutThisApplicationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.zoomIn = new System.Windows.Forms.ToolStripMenuItem();
			this.shrink = new System.Windows.Forms.ToolStripMenuItem();
			this.listView1 = new System.Windows.Forms.ListView();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.rotateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.clockwise90ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.anticolockwise90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageAdjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.AccessibleDescription = null;
			this.menuStrip1.AccessibleName = null;
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.BackgroundImage = null;
			this.menuStrip1.Font = null;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fILEFToolStripMenuItem,
            this.sAVESToolStripMenuItem,
            this.imageProcessingIToolStripMenuItem,
            this.oCROToolStripMenuItem,
            this.helpHToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			// 
			// fILEFToolStripMenuItem
			// 
			this.fILEFToolStripMenuItem.AccessibleDescription = null;
			this.fILEFToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.fILEFToolStripMenuItem, "fILEFToolStripMenuItem");
			this.fILEFToolStripMenuItem.BackgroundImage = null;
			this.fILEFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitEToolStripMenuItem});
			this.fILEFToolStripMenuItem.Name = "fILEFToolStripMenuItem";
			this.fILEFToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.AccessibleDescription = null;
			this.openToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
			this.openToolStripMenuItem.BackgroundImage = null;
			this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageFileToolStripMenuItem,
            this.folderFToolStripMenuItem,
            this.scannerSToolStripMenuItem});
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// imageFileToolStripMenuItem
			// 
			this.imageFileToolStripMenuItem.AccessibleDescription = null;
			this.imageFileToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageFileToolStripMenuItem, "imageFileToolStripMenuItem");
			this.imageFileToolStripMenuItem.BackgroundImage = null;
			this.imageFileToolStripMenuItem.Name = "imageFileToolStripMenuItem";
			this.imageFileToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageFileToolStripMenuItem.Click += new System.EventHandler(this.imageFileToolStripMenuItem_Click);
			// 
			// folderFToolStripMenuItem
			// 
			this.folderFToolStripMenuItem.AccessibleDescription = null;
			this.folderFToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.folderFToolStripMenuItem, "folderFToolStripMenuItem");
			this.folderFToolStripMenuItem.BackgroundImage = null;
			this.folderFToolStripMenuItem.Name = "folderFToolStripMenuItem";
			this.folderFToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.folderFToolStripMenuItem.Click += new System.EventHandler(this.folderFToolStripMenuItem_Click);
			// 
			// scannerSToolStripMenuItem
			// 
			this.scannerSToolStripMenuItem.AccessibleDescription = null;
			this.scannerSToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.scannerSToolStripMenuItem, "scannerSToolStripMenuItem");
			this.scannerSToolStripMenuItem.BackgroundImage = null;
			this.scannerSToolStripMenuItem.Name = "scannerSToolStripMenuItem";
			this.scannerSToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.scannerSToolStripMenuItem.Click += new System.EventHandler(this.scannerSToolStripMenuItem_Click);
			// 
			// exitEToolStripMenuItem
			// 
			this.exitEToolStripMenuItem.AccessibleDescription = null;
			this.exitEToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.exitEToolStripMenuItem, "exitEToolStripMenuItem");
			this.exitEToolStripMenuItem.BackgroundImage = null;
			this.exitEToolStripMenuItem.Name = "exitEToolStripMenuItem";
			this.exitEToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.exitEToolStripMenuItem.Click += new System.EventHandler(this.exitEToolStripMenuItem_Click);
			// 
			// sAVESToolStripMenuItem
			// 
			this.sAVESToolStripMenuItem.AccessibleDescription = null;
			this.sAVESToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.sAVESToolStripMenuItem, "sAVESToolStripMenuItem");
			this.sAVESToolStripMenuItem.BackgroundImage = null;
			this.sAVESToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFToolStripMenuItem,
            this.imageFileIToolStripMenuItem});
			this.sAVESToolStripMenuItem.Name = "sAVESToolStripMenuItem";
			this.sAVESToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// pDFToolStripMenuItem
			// 
			this.pDFToolStripMenuItem.AccessibleDescription = null;
			this.pDFToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.pDFToolStripMenuItem, "pDFToolStripMenuItem");
			this.pDFToolStripMenuItem.BackgroundImage = null;
			this.pDFToolStripMenuItem.Name = "pDFToolStripMenuItem";
			this.pDFToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.pDFToolStripMenuItem.Click += new System.EventHandler(this.pDFToolStripMenuItem_Click);
			// 
			// imageFileIToolStripMenuItem
			// 
			this.imageFileIToolStripMenuItem.AccessibleDescription = null;
			this.imageFileIToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageFileIToolStripMenuItem, "imageFileIToolStripMenuItem");
			this.imageFileIToolStripMenuItem.BackgroundImage = null;
			this.imageFileIToolStripMenuItem.Name = "imageFileIToolStripMenuItem";
			this.imageFileIToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageFileIToolStripMenuItem.Click += new System.EventHandler(this.imageFileIToolStripMenuItem_Click);
			// 
			// imageProcessingIToolStripMenuItem
			// 
			this.imageProcessingIToolStripMenuItem.AccessibleDescription = null;
			this.imageProcessingIToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageProcessingIToolStripMenuItem, "imageProcessingIToolStripMenuItem");
			this.imageProcessingIToolStripMenuItem.BackgroundImage = null;
			this.imageProcessingIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateToolStripMenuItem,
            this.imageAdjustmentToolStripMenuItem});
			this.imageProcessingIToolStripMenuItem.Name = "imageProcessingIToolStripMenuItem";
			this.imageProcessingIToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// rotateToolStripMenuItem
			// 
			this.rotateToolStripMenuItem.AccessibleDescription = null;
			this.rotateToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.rotateToolStripMenuItem, "rotateToolStripMenuItem");
			this.rotateToolStripMenuItem.BackgroundImage = null;
			this.rotateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clockwise90ToolStripMenuItem,
            this.anticlockwise90ToolStripMenuItem});
			this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
			this.rotateToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// clockwise90ToolStripMenuItem
			// 
			this.clockwise90ToolStripMenuItem.AccessibleDescription = null;
			this.clockwise90ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.clockwise90ToolStripMenuItem, "clockwise90ToolStripMenuItem");
			this.clockwise90ToolStripMenuItem.BackgroundImage = null;
			this.clockwise90ToolStripMenuItem.Name = "clockwise90ToolStripMenuItem";
			this.clockwise90ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.clockwise90ToolStripMenuItem.Click += new System.EventHandler(this.clockwise90ToolStripMenuItem_Click);
			// 
			// anticlockwise90ToolStripMenuItem
			// 
			this.anticlockwise90ToolStripMenuItem.AccessibleDescription = null;
			this.anticlockwise90ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.anticlockwise90ToolStripMenuItem, "anticlockwise90ToolStripMenuItem");
			this.anticlockwise90ToolStripMenuItem.BackgroundImage = null;
			this.anticlockwise90ToolStripMenuItem.Name = "anticlockwise90ToolStripMenuItem";
			this.anticlockwise90ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.anticlockwise90ToolStripMenuItem.Click += new System.EventHandler(this.anticlockwise90ToolStripMenuItem_Click);
			// 
			// imageAdjustmentToolStripMenuItem
			// 
			this.imageAdjustmentToolStripMenuItem.AccessibleDescription = null;
			this.imageAdjustmentToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageAdjustmentToolStripMenuItem, "imageAdjustmentToolStripMenuItem");
			this.imageAdjustmentToolStripMenuItem.BackgroundImage = null;
			this.imageAdjustmentToolStripMenuItem.Name = "imageAdjustmentToolStripMenuItem";
			this.imageAdjustmentToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageAdjustmentToolStripMenuItem.Click += new System.EventHandler(this.imageAdjustmentToolStripMenuItem_Click);
			// 
			// oCROToolStripMenuItem
			// 
			this.oCROToolStripMenuItem.AccessibleDescription = null;
			this.oCROToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.oCROToolStripMenuItem, "oCROToolStripMenuItem");
			this.oCROToolStripMenuItem.BackgroundImage = null;
			this.oCROToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createTextFileToolStripMenuItem});
			this.oCROToolStripMenuItem.Name = "oCROToolStripMenuItem";
			this.oCROToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// createTextFileToolStripMenuItem
			// 
			this.createTextFileToolStripMenuItem.AccessibleDescription = null;
			this.createTextFileToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.createTextFileToolStripMenuItem, "createTextFileToolStripMenuItem");
			this.createTextFileToolStripMenuItem.BackgroundImage = null;
			this.createTextFileToolStripMenuItem.Name = "createTextFileToolStripMenuItem";
			this.createTextFileToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.createTextFileToolStripMenuItem.Click += new System.EventHandler(this.createTextFileToolStripMenuItem_Click);
			// 
			// helpHToolStripMenuItem
			// 
			this.helpHToolStripMenuItem.AccessibleDescription = null;
			this.helpHToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.helpHToolStripMenuItem, "helpHToolStripMenuItem");
			this.helpHToolStripMenuItem.BackgroundImage = null;
			this.helpHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.aboutThisApplicationToolStripMenuItem1});
			this.helpHToolStripMenuItem.Name = "helpHToolStripMenuItem";
			this.helpHToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.helpHToolStripMenuItem.Click += new System.EventHandler(this.helpHToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.AccessibleDescription = null;
			this.helpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.BackgroundImage = null;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// aboutThisApplicationToolStripMenuItem1
			// 
			this.aboutThisApplicationToolStripMenuItem1.AccessibleDescription = null;
			this.aboutThisApplicationToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.aboutThisApplicationToolStripMenuItem1, "aboutThisApplicationToolStripMenuItem1");
			this.aboutThisApplicationToolStripMenuItem1.BackgroundImage = null;
			this.aboutThisApplicationToolStripMenuItem1.Name = "aboutThisApplicationToolStripMenuItem1";
			this.aboutThisApplicationToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.aboutThisApplicationToolStripMenuItem1.Click += new System.EventHandler(this.aboutThisApplicationToolStripMenuItem1_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = null;
			this.pictureBox1.AccessibleName = null;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pictureBox1.BackgroundImage = null;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
			this.pictureBox1.Font = null;
			this.pictureBox1.ImageLocation = null;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.AccessibleDescription = null;
			this.contextMenuStrip1.AccessibleName = null;
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.BackgroundImage = null;
			this.contextMenuStrip1.Font = null;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomIn,
            this.shrink});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// zoomIn
			// 
			this.zoomIn.AccessibleDescription = null;
			this.zoomIn.AccessibleName = null;
			resources.ApplyResources(this.zoomIn, "zoomIn");
			this.zoomIn.BackgroundImage = null;
			this.zoomIn.Name = "zoomIn";
			this.zoomIn.ShortcutKeyDisplayString = null;
			this.zoomIn.Click += new System.EventHandler(this.zoomIn_Click);
			// 
			// shrink
			// 
			this.shrink.AccessibleDescription = null;
			this.shrink.AccessibleName = null;
			resources.ApplyResources(this.shrink, "shrink");
			this.shrink.BackgroundImage = null;
			this.shrink.Name = "shrink";
			this.shrink.ShortcutKeyDisplayString = null;
			this.shrink.Click += new System.EventHandler(this.shrink_Click);
			// 
			// listView1
			// 
			this.listView1.AccessibleDescription = null;
			this.listView1.AccessibleName = null;
			this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.AllowDrop = true;
			this.listView1.BackgroundImage = null;
			this.listView1.ContextMenuStrip = this.contextMenuStrip2;
			this.listView1.Font = null;
			this.listView1.LargeImageList = this.imageList1;
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
			this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
			this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
			this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
			this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.AccessibleDescription = null;
			this.contextMenuStrip2.AccessibleName = null;
			resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
			this.contextMenuStrip2.BackgroundImage = null;
			this.contextMenuStrip2.Font = null;
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.rotateToolStripMenuItem1,
            this.imageAdjToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.AccessibleDescription = null;
			this.toolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.BackgroundImage = null;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// rotateToolStripMenuItem1
			// 
			this.rotateToolStripMenuItem1.AccessibleDescription = null;
			this.rotateToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.rotateToolStripMenuItem1, "rotateToolStripMenuItem1");
			this.rotateToolStripMenuItem1.BackgroundImage = null;
			this.rotateToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clockwise90ToolStripMenuItem1,
            this.anticolockwise90ToolStripMenuItem});
			this.rotateToolStripMenuItem1.Name = "rotateToolStripMenuItem1";
			this.rotateToolStripMenuItem1.ShortcutKeyDisplayString = null;
			// 
			// clockwise90ToolStripMenuItem1
			// 
			this.clockwise90ToolStripMenuItem1.AccessibleDescription = null;
			this.clockwise90ToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.clockwise90ToolStripMenuItem1, "clockwise90ToolStripMenuItem1");
			this.clockwise90ToolStripMenuItem1.BackgroundImage = null;
			this.clockwise90ToolStripMenuItem1.Name = "clockwise90ToolStripMenuItem1";
			this.clockwise90ToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.clockwise90ToolStripMenuItem1.Click += new System.EventHandler(this.clockwise90ToolStripMenuItem1_Click);
			// 
			// anticolockwise90ToolStripMenuItem
			// 
			this.anticolockwise90ToolStripMenuItem.AccessibleDescription = null;
			this.anticolockwise90ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.anticolockwise90ToolStripMenuItem, "anticolockwise90ToolStripMenuItem");
			this.anticolockwise90ToolStripMenuItem.BackgroundImage = null;
			this.anticolockwise90ToolStripMenuItem.Name = "anticolockwise90ToolStripMenuItem";
			this.anticolockwise90ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.anticolockwise90ToolStripMenuItem.Click += new System.EventHandler(this.anticolockwise90ToolStripMenuItem_Click);
			// 
			// imageAdjToolStripMenuItem
			// 
			this.imageAdjToolStripMenuItem.AccessibleDescription = null;
			this.imageAdjToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageAdjToolStripMenuItem, "imageAdjToolStripMenuItem");
			this.imageAdjToolStripMenuItem.BackgroundImage = null;
			this.imageAdjToolStripMenuItem.Name = "imageAdjToolStripMenuItem";
			this.imageAdjToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageAdjToolStripMenuItem.Click += new System.EventHandler(this.imageAdjToolStripMenuItem_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
			// 
			// folderBrowserDialog1
			// 
			resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
			// 
			// statusStrip1
			// 
			this.statusStrip1.AccessibleDescription = null;
			this.statusStrip1.AccessibleName = null;
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.BackgroundImage = null;
			this.statusStrip1.Font = null;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
			this.statusStrip1.Name = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.AccessibleDescription = null;
			this.toolStripStatusLabel1.AccessibleName = null;
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			this.toolStripStatusLabel1.BackgroundImage = null;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			// 
			// toolStrip1
			// 
			this.toolStrip1.AccessibleDescription = null;
			this.toolStrip1.AccessibleName = null;
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.BackgroundImage = null;
			this.toolStrip1.Font = null;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton6,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator2,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator3});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.AccessibleDescription = null;
			this.toolStripButton1.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.BackgroundImage = null;
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.AccessibleDescription = null;
			this.toolStripButton6.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
			this.toolStripButton6.BackgroundImage = null;
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AccessibleDescription = null;
			this.toolStripSeparator1.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.AccessibleDescription = null;
			this.toolStripButton2.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
			this.toolStripButton2.BackgroundImage = null;
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.AccessibleDescription = null;
			this.toolStripButton3.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
			this.toolStripButton3.BackgroundImage = null;
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.AccessibleDescription = null;
			this.toolStripButton4.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
			this.toolStripButton4.BackgroundImage = null;
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.AccessibleDescription = null;
			this.toolStripButton5.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
			this.toolStripButton5.BackgroundImage = null;
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.AccessibleDescription = null;
			this.toolStripButton7.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
			this.toolStripButton7.BackgroundImage = null;
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.AccessibleDescription = null;
			this.toolStripButton8.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton8, "toolStripButton8");
			this.toolStripButton8.BackgroundImage = null;
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.AccessibleDescription = null;
			this.toolStripButton9.AccessibleName = null;
			resources.ApplyResources(this.toolStripButton9, "toolStripButton9");
			this.toolStripButton9.BackgroundImage = null;
			this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AccessibleDescription = null;
			this.toolStripSeparator3.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// Form1
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.statusStrip1);
			this.Font = null;
			this.Icon = null;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

    }
}
