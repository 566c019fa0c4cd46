namespace ObvaRel
{
    partial class ImageDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox noiseRemovalCheckBox;
        private System.Windows.Forms.CheckBox unsharpMaskingCheckBox;
        private System.Windows.Forms.CheckBox grayScaleCheckBox;
        private System.Windows.Forms.CheckBox blackWhiteCheckBox;
        private System.Windows.Forms.Label contrastLabel;
        private System.Windows.Forms.NumericUpDown contrastUpDown;
        private System.Windows.Forms.Label tiltLabel;
        private System.Windows.Forms.NumericUpDown tiltUpDown;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.NumericUpDown widthUpDown;
        private System.Windows.Forms.Label heightLabel;
        private System.Windows.Forms.NumericUpDown heightUpDown;
        private System.Windows.Forms.RadioButton thisPageRadioButton;
        private System.Windows.Forms.RadioButton allPagesRadioButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.noiseRemovalCheckBox = new System.Windows.Forms.CheckBox();
            this.unsharpMaskingCheckBox = new System.Windows.Forms.CheckBox();
            this.grayScaleCheckBox = new System.Windows.Forms.CheckBox();
            this.blackWhiteCheckBox = new System.Windows.Forms.CheckBox();
            this.contrastLabel = new System.Windows.Forms.Label();
            this.contrastUpDown = new System.Windows.Forms.NumericUpDown();
            this.tiltLabel = new System.Windows.Forms.Label();
            this.tiltUpDown = new System.Windows.Forms.NumericUpDown();
            this.widthLabel = new System.Windows.Forms.Label();
            this.widthUpDown = new System.Windows.Forms.NumericUpDown();
            this.heightLabel = new System.Windows.Forms.Label();
            this.heightUpDown = new System.Windows.Forms.NumericUpDown();
            this.thisPageRadioButton = new System.Windows.Forms.RadioButton();
            this.allPagesRadioButton = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.contrastUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiltUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // noiseRemovalCheckBox
            // 
            this.noiseRemovalCheckBox.Location = new System.Drawing.Point(12, 12);
            this.noiseRemovalCheckBox.Name = "noiseRemovalCheckBox";
            this.noiseRemovalCheckBox.Size = new System.Drawing.Size(140, 24);
            this.noiseRemovalCheckBox.Text = "Noise removal";
            // 
            // unsharpMaskingCheckBox
            // 
            this.unsharpMaskingCheckBox.Location = new System.Drawing.Point(12, 38);
            this.unsharpMaskingCheckBox.Name = "unsharpMaskingCheckBox";
            this.unsharpMaskingCheckBox.Size = new System.Drawing.Size(140, 24);
            this.unsharpMaskingCheckBox.Text = "Unsharp masking";
            // 
            // grayScaleCheckBox
            // 
            this.grayScaleCheckBox.Location = new System.Drawing.Point(12, 64);
            this.grayScaleCheckBox.Name = "grayScaleCheckBox";
            this.grayScaleCheckBox.Size = new System.Drawing.Size(140, 24);
            this.grayScaleCheckBox.Text = "Grayscale";
            // 
            // blackWhiteCheckBox
            // 
            this.blackWhiteCheckBox.Location = new System.Drawing.Point(12, 90);
            this.blackWhiteCheckBox.Name = "blackWhiteCheckBox";
            this.blackWhiteCheckBox.Size = new System.Drawing.Size(140, 24);
            this.blackWhiteCheckBox.Text = "Black and white";
            // 
            // contrastLabel
            // 
            this.contrastLabel.Location = new System.Drawing.Point(160, 14);
            this.contrastLabel.Name = "contrastLabel";
            this.contrastLabel.Size = new System.Drawing.Size(96, 20);
            this.contrastLabel.Text = "Contrast (0-10)";
            // 
            // contrastUpDown
            // 
            this.contrastUpDown.Location = new System.Drawing.Point(260, 12);
            this.contrastUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.contrastUpDown.Name = "contrastUpDown";
            this.contrastUpDown.Size = new System.Drawing.Size(60, 20);
            // 
            // tiltLabel
            // 
            this.tiltLabel.Location = new System.Drawing.Point(160, 40);
            this.tiltLabel.Name = "tiltLabel";
            this.tiltLabel.Size = new System.Drawing.Size(96, 20);
            this.tiltLabel.Text = "Tilt (degrees)";
            // 
            // tiltUpDown
            // 
            this.tiltUpDown.Location = new System.Drawing.Point(260, 38);
            this.tiltUpDown.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.tiltUpDown.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.tiltUpDown.Name = "tiltUpDown";
            this.tiltUpDown.Size = new System.Drawing.Size(60, 20);
            // 
            // widthLabel
            // 
            this.widthLabel.Location = new System.Drawing.Point(160, 66);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(96, 20);
            this.widthLabel.Text = "Width %";
            // 
            // widthUpDown
            // 
            this.widthUpDown.Location = new System.Drawing.Point(260, 64);
            this.widthUpDown.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.widthUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.widthUpDown.Name = "widthUpDown";
            this.widthUpDown.Size = new System.Drawing.Size(60, 20);
            this.widthUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // heightLabel
            // 
            this.heightLabel.Location = new System.Drawing.Point(160, 92);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(96, 20);
            this.heightLabel.Text = "Height %";
            // 
            // heightUpDown
            // 
            this.heightUpDown.Location = new System.Drawing.Point(260, 90);
            this.heightUpDown.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.heightUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.heightUpDown.Name = "heightUpDown";
            this.heightUpDown.Size = new System.Drawing.Size(60, 20);
            this.heightUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // thisPageRadioButton
            // 
            this.thisPageRadioButton.Location = new System.Drawing.Point(12, 124);
            this.thisPageRadioButton.Name = "thisPageRadioButton";
            this.thisPageRadioButton.Size = new System.Drawing.Size(140, 24);
            this.thisPageRadioButton.Text = "This page";
            // 
            // allPagesRadioButton
            // 
            this.allPagesRadioButton.Location = new System.Drawing.Point(160, 124);
            this.allPagesRadioButton.Name = "allPagesRadioButton";
            this.allPagesRadioButton.Size = new System.Drawing.Size(140, 24);
            this.allPagesRadioButton.Text = "All pages";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(164, 156);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(245, 156);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Cancel";
            // 
            // ImageDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(332, 191);
            this.Controls.Add(this.noiseRemovalCheckBox);
            this.Controls.Add(this.unsharpMaskingCheckBox);
            this.Controls.Add(this.grayScaleCheckBox);
            this.Controls.Add(this.blackWhiteCheckBox);
            this.Controls.Add(this.contrastLabel);
            this.Controls.Add(this.contrastUpDown);
            this.Controls.Add(this.tiltLabel);
            this.Controls.Add(this.tiltUpDown);
            this.Controls.Add(this.widthLabel);
            this.Controls.Add(this.widthUpDown);
            this.Controls.Add(this.heightLabel);
            this.Controls.Add(this.heightUpDown);
            this.Controls.Add(this.thisPageRadioButton);
            this.Controls.Add(this.allPagesRadioButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image adjustment";
            this.VisibleChanged += new System.EventHandler(this.ImageDialog_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.contrastUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiltUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
