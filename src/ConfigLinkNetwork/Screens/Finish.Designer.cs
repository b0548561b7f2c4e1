namespace ConfigLinkNetwork.Screens
{
    partial class Finish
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Finish));
            this.congratsLbl = new MetroFramework.Controls.MetroLabel();
            this.restartLbl = new MetroFramework.Controls.MetroLabel();
            this.rescanBtn = new MetroFramework.Controls.MetroButton();
            this.closeBtn = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rebootLbl = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // congratsLbl
            // 
            resources.ApplyResources(this.congratsLbl, "congratsLbl");
            this.congratsLbl.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.congratsLbl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.congratsLbl.Name = "congratsLbl";
            this.congratsLbl.UseStyleColors = true;
            // 
            // restartLbl
            // 
            resources.ApplyResources(this.restartLbl, "restartLbl");
            this.restartLbl.Name = "restartLbl";
            // 
            // rescanBtn
            // 
            resources.ApplyResources(this.rescanBtn, "rescanBtn");
            this.rescanBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.rescanBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.rescanBtn.Name = "rescanBtn";
            this.rescanBtn.UseSelectable = true;
            this.rescanBtn.Click += new System.EventHandler(this.rescan_Click);
            // 
            // closeBtn
            // 
            resources.ApplyResources(this.closeBtn, "closeBtn");
            this.closeBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.closeBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.UseSelectable = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox1.Image = global::ConfigLinkNetwork.Properties.Resources.OK;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // rebootLbl
            // 
            resources.ApplyResources(this.rebootLbl, "rebootLbl");
            this.rebootLbl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.rebootLbl.Name = "rebootLbl";
            this.rebootLbl.UseStyleColors = true;
            // 
            // Finish
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rebootLbl);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.rescanBtn);
            this.Controls.Add(this.restartLbl);
            this.Controls.Add(this.congratsLbl);
            this.Name = "Finish";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel congratsLbl;
        private MetroFramework.Controls.MetroLabel restartLbl;
        private MetroFramework.Controls.MetroButton rescanBtn;
        private MetroFramework.Controls.MetroButton closeBtn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel rebootLbl;
    }
}
