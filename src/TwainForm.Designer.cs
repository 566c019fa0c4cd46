namespace ObvaRel
{
    partial class TwainForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label sourceLabel;
        private System.Windows.Forms.Button scanButton;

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
            this.sourceLabel = new System.Windows.Forms.Label();
            this.scanButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sourceLabel
            // 
            this.sourceLabel.Location = new System.Drawing.Point(12, 12);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(360, 40);
            // 
            // scanButton
            // 
            this.scanButton.Location = new System.Drawing.Point(297, 60);
            this.scanButton.Name = "scanButton";
            this.scanButton.Size = new System.Drawing.Size(75, 23);
            this.scanButton.Text = "Scan";
            this.scanButton.Click += new System.EventHandler(this.scanButton_Click);
            // 
            // TwainForm
            // 
            this.AcceptButton = this.scanButton;
            this.ClientSize = new System.Drawing.Size(384, 95);
            this.Controls.Add(this.sourceLabel);
            this.Controls.Add(this.scanButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TwainForm";
            this.Text = "Scanner";
            this.ResumeLayout(false);
        }
    }
}
