namespace ConfigLinkNetwork.Screens
{
  partial class Selection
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selection));
      this.countLbl = new MetroFramework.Controls.MetroLabel();
      this.linksRadio1 = new MetroFramework.Controls.MetroRadioButton();
      this.linksRadio2 = new MetroFramework.Controls.MetroRadioButton();
      this.linksRadio3 = new MetroFramework.Controls.MetroRadioButton();
      this.linksRadio4 = new MetroFramework.Controls.MetroRadioButton();
      this.linksRadio5 = new MetroFramework.Controls.MetroRadioButton();
      this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
      this.scanLnk = new MetroFramework.Controls.MetroLink();
      this.tipLbl = new MetroFramework.Controls.MetroLabel();
      this.linksRadio6 = new MetroFramework.Controls.MetroRadioButton();
      this.linksRadio7 = new MetroFramework.Controls.MetroRadioButton();
      this.linksRadio8 = new MetroFramework.Controls.MetroRadioButton();
      this.configureBtn = new MetroFramework.Controls.MetroButton();
      this.noConfigLbl = new MetroFramework.Controls.MetroLabel();
      this.linkPicture = new System.Windows.Forms.PictureBox();
      this.metroPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.linkPicture)).BeginInit();
      this.SuspendLayout();
      // 
      // countLbl
      // 
      resources.ApplyResources(this.countLbl, "countLbl");
      this.countLbl.FontSize = MetroFramework.MetroLabelSize.Tall;
      this.countLbl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
      this.countLbl.Name = "countLbl";
      this.countLbl.UseStyleColors = true;
      // 
      // linksRadio1
      // 
      resources.ApplyResources(this.linksRadio1, "linksRadio1");
      this.linksRadio1.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio1.Name = "linksRadio1";
      this.linksRadio1.UseCustomForeColor = true;
      this.linksRadio1.UseSelectable = true;
      this.linksRadio1.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // linksRadio2
      // 
      resources.ApplyResources(this.linksRadio2, "linksRadio2");
      this.linksRadio2.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio2.Name = "linksRadio2";
      this.linksRadio2.UseCustomForeColor = true;
      this.linksRadio2.UseSelectable = true;
      this.linksRadio2.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // linksRadio3
      // 
      resources.ApplyResources(this.linksRadio3, "linksRadio3");
      this.linksRadio3.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio3.Name = "linksRadio3";
      this.linksRadio3.UseCustomForeColor = true;
      this.linksRadio3.UseSelectable = true;
      this.linksRadio3.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // linksRadio4
      // 
      resources.ApplyResources(this.linksRadio4, "linksRadio4");
      this.linksRadio4.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio4.Name = "linksRadio4";
      this.linksRadio4.UseCustomForeColor = true;
      this.linksRadio4.UseSelectable = true;
      this.linksRadio4.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // linksRadio5
      // 
      resources.ApplyResources(this.linksRadio5, "linksRadio5");
      this.linksRadio5.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio5.Name = "linksRadio5";
      this.linksRadio5.UseCustomForeColor = true;
      this.linksRadio5.UseSelectable = true;
      this.linksRadio5.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // metroPanel1
      // 
      resources.ApplyResources(this.metroPanel1, "metroPanel1");
      this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.metroPanel1.Controls.Add(this.scanLnk);
      this.metroPanel1.Controls.Add(this.tipLbl);
      this.metroPanel1.HorizontalScrollbarBarColor = true;
      this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
      this.metroPanel1.HorizontalScrollbarSize = 10;
      this.metroPanel1.Name = "metroPanel1";
      this.metroPanel1.UseStyleColors = true;
      this.metroPanel1.VerticalScrollbarBarColor = true;
      this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
      this.metroPanel1.VerticalScrollbarSize = 10;
      // 
      // scanLnk
      // 
      resources.ApplyResources(this.scanLnk, "scanLnk");
      this.scanLnk.FontSize = MetroFramework.MetroLinkSize.Medium;
      this.scanLnk.Name = "scanLnk";
      this.scanLnk.UseSelectable = true;
      this.scanLnk.UseStyleColors = true;
      this.scanLnk.Click += new System.EventHandler(this.scanLnk_Click);
      // 
      // tipLbl
      // 
      resources.ApplyResources(this.tipLbl, "tipLbl");
      this.tipLbl.Name = "tipLbl";
      // 
      // linksRadio6
      // 
      resources.ApplyResources(this.linksRadio6, "linksRadio6");
      this.linksRadio6.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio6.Name = "linksRadio6";
      this.linksRadio6.UseCustomForeColor = true;
      this.linksRadio6.UseSelectable = true;
      this.linksRadio6.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // linksRadio7
      // 
      resources.ApplyResources(this.linksRadio7, "linksRadio7");
      this.linksRadio7.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio7.Name = "linksRadio7";
      this.linksRadio7.UseCustomForeColor = true;
      this.linksRadio7.UseSelectable = true;
      this.linksRadio7.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // linksRadio8
      // 
      resources.ApplyResources(this.linksRadio8, "linksRadio8");
      this.linksRadio8.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.linksRadio8.Name = "linksRadio8";
      this.linksRadio8.UseCustomForeColor = true;
      this.linksRadio8.UseSelectable = true;
      this.linksRadio8.CheckedChanged += new System.EventHandler(this.linksRadioChecked);
      // 
      // configureBtn
      // 
      resources.ApplyResources(this.configureBtn, "configureBtn");
      this.configureBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
      this.configureBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
      this.configureBtn.Name = "configureBtn";
      this.configureBtn.UseSelectable = true;
      this.configureBtn.Click += new System.EventHandler(this.configureBtn_Click);
      // 
      // noConfigLbl
      // 
      resources.ApplyResources(this.noConfigLbl, "noConfigLbl");
      this.noConfigLbl.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.noConfigLbl.Name = "noConfigLbl";
      // 
      // linkPicture
      // 
      resources.ApplyResources(this.linkPicture, "linkPicture");
      this.linkPicture.Name = "linkPicture";
      this.linkPicture.TabStop = false;
      // 
      // Selection
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.noConfigLbl);
      this.Controls.Add(this.configureBtn);
      this.Controls.Add(this.linksRadio8);
      this.Controls.Add(this.linksRadio7);
      this.Controls.Add(this.linksRadio6);
      this.Controls.Add(this.metroPanel1);
      this.Controls.Add(this.linksRadio5);
      this.Controls.Add(this.linksRadio4);
      this.Controls.Add(this.linksRadio3);
      this.Controls.Add(this.linksRadio2);
      this.Controls.Add(this.linksRadio1);
      this.Controls.Add(this.linkPicture);
      this.Controls.Add(this.countLbl);
      this.Name = "Selection";
      this.metroPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.linkPicture)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private MetroFramework.Controls.MetroLabel countLbl;
    private System.Windows.Forms.PictureBox linkPicture;
    private MetroFramework.Controls.MetroRadioButton linksRadio1;
    private MetroFramework.Controls.MetroRadioButton linksRadio2;
    private MetroFramework.Controls.MetroRadioButton linksRadio3;
    private MetroFramework.Controls.MetroRadioButton linksRadio4;
    private MetroFramework.Controls.MetroRadioButton linksRadio5;
    private MetroFramework.Controls.MetroPanel metroPanel1;
    private MetroFramework.Controls.MetroLabel tipLbl;
    private MetroFramework.Controls.MetroRadioButton linksRadio6;
    private MetroFramework.Controls.MetroRadioButton linksRadio7;
    private MetroFramework.Controls.MetroRadioButton linksRadio8;
    private MetroFramework.Controls.MetroLink scanLnk;
    private MetroFramework.Controls.MetroButton configureBtn;
    private MetroFramework.Controls.MetroLabel noConfigLbl;
  }
}
