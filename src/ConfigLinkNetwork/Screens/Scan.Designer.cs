namespace ConfigLinkNetwork.Screens
{
    partial class Scan
    {
        private System.ComponentModel.IContainer components = null;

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
            this.infoLabel = new MetroFramework.Controls.MetroLabel();
            this.scanSpn = new MetroFramework.Controls.MetroProgressSpinner();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.infoLabel.Location = new System.Drawing.Point(3, 319);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(494, 23);
            this.infoLabel.TabIndex = 3;
            this.infoLabel.Text = "Recherche...";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scanSpn
            // 
            this.scanSpn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scanSpn.Location = new System.Drawing.Point(170, 156);
            this.scanSpn.Maximum = 100;
            this.scanSpn.Name = "scanSpn";
            this.scanSpn.Size = new System.Drawing.Size(160, 160);
            this.scanSpn.TabIndex = 2;
            this.scanSpn.UseSelectable = true;
            this.scanSpn.Value = 20;
            // 
            // Scan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.scanSpn);
            this.Name = "Scan";
            this.Size = new System.Drawing.Size(500, 500);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel infoLabel;
        private MetroFramework.Controls.MetroProgressSpinner scanSpn;
    }
}
