namespace ConfigLinkNetwork.Screens
{
    partial class DriverMissing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverMissing));
            this.installBtn = new MetroFramework.Controls.MetroButton();
            this.installLbl = new MetroFramework.Controls.MetroLabel();
            this.noDeviceLbl = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.checkLnk = new MetroFramework.Controls.MetroLink();
            this.tipLbl = new MetroFramework.Controls.MetroLabel();
            this.sadPicture = new System.Windows.Forms.PictureBox();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sadPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // installBtn
            // 
            resources.ApplyResources(this.installBtn, "installBtn");
            this.installBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.installBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.installBtn.Name = "installBtn";
            this.installBtn.UseSelectable = true;
            this.installBtn.Click += new System.EventHandler(this.installBtn_Click);
            // 
            // installLbl
            // 
            resources.ApplyResources(this.installLbl, "installLbl");
            this.installLbl.Name = "installLbl";
            // 
            // noDeviceLbl
            // 
            resources.ApplyResources(this.noDeviceLbl, "noDeviceLbl");
            this.noDeviceLbl.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.noDeviceLbl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.noDeviceLbl.Name = "noDeviceLbl";
            this.noDeviceLbl.UseStyleColors = true;
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.checkLnk);
            this.metroPanel1.Controls.Add(this.tipLbl);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.metroPanel1, "metroPanel1");
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.UseStyleColors = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // checkLnk
            // 
            this.checkLnk.FontSize = MetroFramework.MetroLinkSize.Medium;
            resources.ApplyResources(this.checkLnk, "checkLnk");
            this.checkLnk.Name = "checkLnk";
            this.checkLnk.UseSelectable = true;
            this.checkLnk.UseStyleColors = true;
            this.checkLnk.Click += new System.EventHandler(this.checkLnk_Click);
            // 
            // tipLbl
            // 
            resources.ApplyResources(this.tipLbl, "tipLbl");
            this.tipLbl.Name = "tipLbl";
            this.tipLbl.WrapToLine = true;
            // 
            // sadPicture
            // 
            resources.ApplyResources(this.sadPicture, "sadPicture");
            this.sadPicture.BackColor = System.Drawing.SystemColors.Window;
            this.sadPicture.Image = global::ConfigLinkNetwork.Properties.Resources.Driver;
            this.sadPicture.Name = "sadPicture";
            this.sadPicture.TabStop = false;
            // 
            // DriverMissing
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.sadPicture);
            this.Controls.Add(this.installBtn);
            this.Controls.Add(this.installLbl);
            this.Controls.Add(this.noDeviceLbl);
            this.Name = "DriverMissing";
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sadPicture)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox sadPicture;
        private MetroFramework.Controls.MetroButton installBtn;
        private MetroFramework.Controls.MetroLabel installLbl;
        private MetroFramework.Controls.MetroLabel noDeviceLbl;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLink checkLnk;
        private MetroFramework.Controls.MetroLabel tipLbl;
    }
}
