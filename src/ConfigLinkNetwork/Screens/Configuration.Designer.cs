namespace ConfigLinkNetwork.Screens
{
    partial class Configuration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
            this.configurationLbl = new MetroFramework.Controls.MetroLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ssidLbl = new MetroFramework.Controls.MetroLabel();
            this.ssidCbo = new MetroFramework.Controls.MetroComboBox();
            this.passwordTxt = new MetroFramework.Controls.MetroTextBox();
            this.passwordLbl = new MetroFramework.Controls.MetroLabel();
            this.dnsSecondaryLbl = new MetroFramework.Controls.MetroLabel();
            this.ipAddressLbl = new MetroFramework.Controls.MetroLabel();
            this.dnsPrimaryLbl = new MetroFramework.Controls.MetroLabel();
            this.gatewayLbl = new MetroFramework.Controls.MetroLabel();
            this.dnsSecondaryTxt = new MetroFramework.Controls.MetroTextBox();
            this.ipAddressTxt = new MetroFramework.Controls.MetroTextBox();
            this.dnsPrimaryTxt = new MetroFramework.Controls.MetroTextBox();
            this.subnetworkTxt = new MetroFramework.Controls.MetroTextBox();
            this.gatewayTxt = new MetroFramework.Controls.MetroTextBox();
            this.subnetworkLbl = new MetroFramework.Controls.MetroLabel();
            this.ssidTxt = new MetroFramework.Controls.MetroTextBox();
            this.dhcpChb = new MetroFramework.Controls.MetroCheckBox();
            this.cancelBtn = new MetroFramework.Controls.MetroButton();
            this.applyBtn = new MetroFramework.Controls.MetroButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // configurationLbl
            // 
            resources.ApplyResources(this.configurationLbl, "configurationLbl");
            this.configurationLbl.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.configurationLbl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.configurationLbl.Name = "configurationLbl";
            this.configurationLbl.UseStyleColors = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.Controls.Add(this.ssidLbl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ssidCbo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.passwordTxt, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.passwordLbl, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dnsSecondaryLbl, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.ipAddressLbl, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dnsPrimaryLbl, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.gatewayLbl, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.dnsSecondaryTxt, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.ipAddressTxt, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.dnsPrimaryTxt, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.subnetworkTxt, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.gatewayTxt, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.subnetworkLbl, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ssidTxt, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dhcpChb, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cancelBtn, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.applyBtn, 1, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ssidLbl
            // 
            resources.ApplyResources(this.ssidLbl, "ssidLbl");
            this.ssidLbl.Name = "ssidLbl";
            // 
            // ssidCbo
            // 
            resources.ApplyResources(this.ssidCbo, "ssidCbo");
            this.ssidCbo.FormattingEnabled = true;
            this.ssidCbo.Name = "ssidCbo";
            this.ssidCbo.PromptText = "Sélectionnez un réseau Wifi...";
            this.ssidCbo.UseSelectable = true;
            this.ssidCbo.SelectedIndexChanged += new System.EventHandler(this.ssidCbo_SelectedIndexChanged);
            // 
            // passwordTxt
            // 
            resources.ApplyResources(this.passwordTxt, "passwordTxt");
            this.passwordTxt.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.passwordTxt.CustomButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode")));
            this.passwordTxt.CustomButton.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
            this.passwordTxt.CustomButton.Name = "";
            this.passwordTxt.CustomButton.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
            this.passwordTxt.CustomButton.Style = MetroFramework.MetroColorStyle.Purple;
            this.passwordTxt.CustomButton.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
            this.passwordTxt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.passwordTxt.CustomButton.UseSelectable = true;
            this.passwordTxt.CustomButton.Visible = ((bool)(resources.GetObject("resource.Visible")));
            this.passwordTxt.Lines = new string[0];
            this.passwordTxt.MaxLength = 32767;
            this.passwordTxt.Name = "passwordTxt";
            this.passwordTxt.PasswordChar = '*';
            this.passwordTxt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.passwordTxt.SelectedText = "";
            this.passwordTxt.SelectionLength = 0;
            this.passwordTxt.SelectionStart = 0;
            this.passwordTxt.ShortcutsEnabled = true;
            this.passwordTxt.UseSelectable = true;
            this.passwordTxt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.passwordTxt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.passwordTxt.TextChanged += new System.EventHandler(this.passwordTxt_TextChanged);
            // 
            // passwordLbl
            // 
            resources.ApplyResources(this.passwordLbl, "passwordLbl");
            this.passwordLbl.Name = "passwordLbl";
            // 
            // dnsSecondaryLbl
            // 
            resources.ApplyResources(this.dnsSecondaryLbl, "dnsSecondaryLbl");
            this.dnsSecondaryLbl.Name = "dnsSecondaryLbl";
            // 
            // ipAddressLbl
            // 
            resources.ApplyResources(this.ipAddressLbl, "ipAddressLbl");
            this.ipAddressLbl.Name = "ipAddressLbl";
            // 
            // dnsPrimaryLbl
            // 
            resources.ApplyResources(this.dnsPrimaryLbl, "dnsPrimaryLbl");
            this.dnsPrimaryLbl.Name = "dnsPrimaryLbl";
            // 
            // gatewayLbl
            // 
            resources.ApplyResources(this.gatewayLbl, "gatewayLbl");
            this.gatewayLbl.Name = "gatewayLbl";
            // 
            // dnsSecondaryTxt
            // 
            resources.ApplyResources(this.dnsSecondaryTxt, "dnsSecondaryTxt");
            this.dnsSecondaryTxt.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.dnsSecondaryTxt.CustomButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode1")));
            this.dnsSecondaryTxt.CustomButton.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
            this.dnsSecondaryTxt.CustomButton.Name = "";
            this.dnsSecondaryTxt.CustomButton.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
            this.dnsSecondaryTxt.CustomButton.Style = MetroFramework.MetroColorStyle.Purple;
            this.dnsSecondaryTxt.CustomButton.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
            this.dnsSecondaryTxt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dnsSecondaryTxt.CustomButton.UseSelectable = true;
            this.dnsSecondaryTxt.CustomButton.Visible = ((bool)(resources.GetObject("resource.Visible1")));
            this.dnsSecondaryTxt.Lines = new string[0];
            this.dnsSecondaryTxt.MaxLength = 32767;
            this.dnsSecondaryTxt.Name = "dnsSecondaryTxt";
            this.dnsSecondaryTxt.PasswordChar = '\0';
            this.dnsSecondaryTxt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dnsSecondaryTxt.SelectedText = "";
            this.dnsSecondaryTxt.SelectionLength = 0;
            this.dnsSecondaryTxt.SelectionStart = 0;
            this.dnsSecondaryTxt.ShortcutsEnabled = true;
            this.dnsSecondaryTxt.UseSelectable = true;
            this.dnsSecondaryTxt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.dnsSecondaryTxt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ipAddressTxt
            // 
            resources.ApplyResources(this.ipAddressTxt, "ipAddressTxt");
            this.ipAddressTxt.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.ipAddressTxt.CustomButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode2")));
            this.ipAddressTxt.CustomButton.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
            this.ipAddressTxt.CustomButton.Name = "";
            this.ipAddressTxt.CustomButton.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
            this.ipAddressTxt.CustomButton.Style = MetroFramework.MetroColorStyle.Purple;
            this.ipAddressTxt.CustomButton.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
            this.ipAddressTxt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ipAddressTxt.CustomButton.UseSelectable = true;
            this.ipAddressTxt.CustomButton.Visible = ((bool)(resources.GetObject("resource.Visible2")));
            this.ipAddressTxt.Lines = new string[0];
            this.ipAddressTxt.MaxLength = 32767;
            this.ipAddressTxt.Name = "ipAddressTxt";
            this.ipAddressTxt.PasswordChar = '\0';
            this.ipAddressTxt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ipAddressTxt.SelectedText = "";
            this.ipAddressTxt.SelectionLength = 0;
            this.ipAddressTxt.SelectionStart = 0;
            this.ipAddressTxt.ShortcutsEnabled = true;
            this.ipAddressTxt.UseSelectable = true;
            this.ipAddressTxt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.ipAddressTxt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dnsPrimaryTxt
            // 
            resources.ApplyResources(this.dnsPrimaryTxt, "dnsPrimaryTxt");
            this.dnsPrimaryTxt.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.dnsPrimaryTxt.CustomButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode3")));
            this.dnsPrimaryTxt.CustomButton.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
            this.dnsPrimaryTxt.CustomButton.Name = "";
            this.dnsPrimaryTxt.CustomButton.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size3")));
            this.dnsPrimaryTxt.CustomButton.Style = MetroFramework.MetroColorStyle.Purple;
            this.dnsPrimaryTxt.CustomButton.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
            this.dnsPrimaryTxt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dnsPrimaryTxt.CustomButton.UseSelectable = true;
            this.dnsPrimaryTxt.CustomButton.Visible = ((bool)(resources.GetObject("resource.Visible3")));
            this.dnsPrimaryTxt.Lines = new string[0];
            this.dnsPrimaryTxt.MaxLength = 32767;
            this.dnsPrimaryTxt.Name = "dnsPrimaryTxt";
            this.dnsPrimaryTxt.PasswordChar = '\0';
            this.dnsPrimaryTxt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dnsPrimaryTxt.SelectedText = "";
            this.dnsPrimaryTxt.SelectionLength = 0;
            this.dnsPrimaryTxt.SelectionStart = 0;
            this.dnsPrimaryTxt.ShortcutsEnabled = true;
            this.dnsPrimaryTxt.UseSelectable = true;
            this.dnsPrimaryTxt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.dnsPrimaryTxt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // subnetworkTxt
            // 
            resources.ApplyResources(this.subnetworkTxt, "subnetworkTxt");
            this.subnetworkTxt.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.subnetworkTxt.CustomButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode4")));
            this.subnetworkTxt.CustomButton.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location4")));
            this.subnetworkTxt.CustomButton.Name = "";
            this.subnetworkTxt.CustomButton.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size4")));
            this.subnetworkTxt.CustomButton.Style = MetroFramework.MetroColorStyle.Purple;
            this.subnetworkTxt.CustomButton.TabIndex = ((int)(resources.GetObject("resource.TabIndex4")));
            this.subnetworkTxt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.subnetworkTxt.CustomButton.UseSelectable = true;
            this.subnetworkTxt.CustomButton.Visible = ((bool)(resources.GetObject("resource.Visible4")));
            this.subnetworkTxt.Lines = new string[0];
            this.subnetworkTxt.MaxLength = 32767;
            this.subnetworkTxt.Name = "subnetworkTxt";
            this.subnetworkTxt.PasswordChar = '\0';
            this.subnetworkTxt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.subnetworkTxt.SelectedText = "";
            this.subnetworkTxt.SelectionLength = 0;
            this.subnetworkTxt.SelectionStart = 0;
            this.subnetworkTxt.ShortcutsEnabled = true;
            this.subnetworkTxt.UseSelectable = true;
            this.subnetworkTxt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.subnetworkTxt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // gatewayTxt
            // 
            resources.ApplyResources(this.gatewayTxt, "gatewayTxt");
            this.gatewayTxt.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            this.gatewayTxt.CustomButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode5")));
            this.gatewayTxt.CustomButton.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location5")));
            this.gatewayTxt.CustomButton.Name = "";
            this.gatewayTxt.CustomButton.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size5")));
            this.gatewayTxt.CustomButton.Style = MetroFramework.MetroColorStyle.Purple;
            this.gatewayTxt.CustomButton.TabIndex = ((int)(resources.GetObject("resource.TabIndex5")));
            this.gatewayTxt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.gatewayTxt.CustomButton.UseSelectable = true;
            this.gatewayTxt.CustomButton.Visible = ((bool)(resources.GetObject("resource.Visible5")));
            this.gatewayTxt.Lines = new string[0];
            this.gatewayTxt.MaxLength = 32767;
            this.gatewayTxt.Name = "gatewayTxt";
            this.gatewayTxt.PasswordChar = '\0';
            this.gatewayTxt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gatewayTxt.SelectedText = "";
            this.gatewayTxt.SelectionLength = 0;
            this.gatewayTxt.SelectionStart = 0;
            this.gatewayTxt.ShortcutsEnabled = true;
            this.gatewayTxt.UseSelectable = true;
            this.gatewayTxt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.gatewayTxt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // subnetworkLbl
            // 
            resources.ApplyResources(this.subnetworkLbl, "subnetworkLbl");
            this.subnetworkLbl.Name = "subnetworkLbl";
            // 
            // ssidTxt
            // 
            resources.ApplyResources(this.ssidTxt, "ssidTxt");
            this.ssidTxt.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            this.ssidTxt.CustomButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode6")));
            this.ssidTxt.CustomButton.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location6")));
            this.ssidTxt.CustomButton.Name = "";
            this.ssidTxt.CustomButton.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size6")));
            this.ssidTxt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.ssidTxt.CustomButton.TabIndex = ((int)(resources.GetObject("resource.TabIndex6")));
            this.ssidTxt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ssidTxt.CustomButton.UseSelectable = true;
            this.ssidTxt.CustomButton.Visible = ((bool)(resources.GetObject("resource.Visible6")));
            this.ssidTxt.Lines = new string[0];
            this.ssidTxt.MaxLength = 32767;
            this.ssidTxt.Name = "ssidTxt";
            this.ssidTxt.PasswordChar = '\0';
            this.ssidTxt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ssidTxt.SelectedText = "";
            this.ssidTxt.SelectionLength = 0;
            this.ssidTxt.SelectionStart = 0;
            this.ssidTxt.ShortcutsEnabled = true;
            this.ssidTxt.UseSelectable = true;
            this.ssidTxt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.ssidTxt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dhcpChb
            // 
            resources.ApplyResources(this.dhcpChb, "dhcpChb");
            this.dhcpChb.Checked = true;
            this.dhcpChb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.dhcpChb, 2);
            this.dhcpChb.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.dhcpChb.Name = "dhcpChb";
            this.dhcpChb.UseSelectable = true;
            this.dhcpChb.CheckedChanged += new System.EventHandler(this.dhcpChb_CheckedChanged);
            // 
            // cancelBtn
            // 
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.cancelBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.UseSelectable = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // applyBtn
            // 
            resources.ApplyResources(this.applyBtn, "applyBtn");
            this.applyBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.applyBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.applyBtn.Name = "applyBtn";
            this.applyBtn.UseSelectable = true;
            this.applyBtn.Click += new System.EventHandler(this.applyBtn_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // Configuration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.configurationLbl);
            this.Name = "Configuration";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel configurationLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroLabel ssidLbl;
        private MetroFramework.Controls.MetroComboBox ssidCbo;
        private MetroFramework.Controls.MetroTextBox passwordTxt;
        private MetroFramework.Controls.MetroLabel passwordLbl;
        private MetroFramework.Controls.MetroLabel dnsSecondaryLbl;
        private MetroFramework.Controls.MetroLabel ipAddressLbl;
        private MetroFramework.Controls.MetroLabel dnsPrimaryLbl;
        private MetroFramework.Controls.MetroCheckBox dhcpChb;
        private MetroFramework.Controls.MetroLabel gatewayLbl;
        private MetroFramework.Controls.MetroTextBox dnsSecondaryTxt;
        private MetroFramework.Controls.MetroTextBox ipAddressTxt;
        private MetroFramework.Controls.MetroTextBox dnsPrimaryTxt;
        private MetroFramework.Controls.MetroTextBox subnetworkTxt;
        private MetroFramework.Controls.MetroTextBox gatewayTxt;
        private MetroFramework.Controls.MetroLabel subnetworkLbl;
        private MetroFramework.Controls.MetroTextBox ssidTxt;
        private MetroFramework.Controls.MetroButton cancelBtn;
        private MetroFramework.Controls.MetroButton applyBtn;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
