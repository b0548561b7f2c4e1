namespace ConfigLinkNetwork.Screens
{
  partial class Welcome
  {
    /// <summary> 
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Nettoyage des ressources utilisées.
    /// </summary>
    /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants

    /// <summary> 
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welcome));
      this.welcomeLbl = new MetroFramework.Controls.MetroLabel();
      this.startBtn = new MetroFramework.Controls.MetroButton();
      this.connectDeviceLbl = new MetroFramework.Controls.MetroLabel();
      this.logoPicture = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
      this.SuspendLayout();
      // 
      // welcomeLbl
      // 
      resources.ApplyResources(this.welcomeLbl, "welcomeLbl");
      this.welcomeLbl.FontSize = MetroFramework.MetroLabelSize.Tall;
      this.welcomeLbl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
      this.welcomeLbl.Name = "welcomeLbl";
      this.welcomeLbl.UseStyleColors = true;
      // 
      // startBtn
      // 
      resources.ApplyResources(this.startBtn, "startBtn");
      this.startBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
      this.startBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
      this.startBtn.Name = "startBtn";
      this.startBtn.UseSelectable = true;
      this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
      // 
      // connectDeviceLbl
      // 
      resources.ApplyResources(this.connectDeviceLbl, "connectDeviceLbl");
      this.connectDeviceLbl.Name = "connectDeviceLbl";
      // 
      // logoPicture
      // 
      resources.ApplyResources(this.logoPicture, "logoPicture");
      this.logoPicture.BackColor = System.Drawing.SystemColors.Window;
      this.logoPicture.Image = global::ConfigLinkNetwork.Properties.Resources.LinkNanoEthernet;
      this.logoPicture.Name = "logoPicture";
      this.logoPicture.TabStop = false;
      // 
      // Welcome
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.connectDeviceLbl);
      this.Controls.Add(this.startBtn);
      this.Controls.Add(this.welcomeLbl);
      this.Controls.Add(this.logoPicture);
      this.Name = "Welcome";
      ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private MetroFramework.Controls.MetroLabel welcomeLbl;
    private MetroFramework.Controls.MetroButton startBtn;
    private System.Windows.Forms.PictureBox logoPicture;
    private MetroFramework.Controls.MetroLabel connectDeviceLbl;
  }
}
