/*
 * Builds a Metro user control that reports whether the FTDI driver is installed and guides the
 * user through the next step. On construction it queries DriverManager for the driver state and
 * probes internet access, then sets a coloured status label and reveals at most one of four detail
 * panels. Missing and Unknown states each have a pair of panels, one used when the network answers
 * and one when it does not. The buttons either hand control to the injected INavigator (rescan,
 * driver installation) or run the same check again in place.
 */
using System;
using System.Windows.Forms;
using ConfigLinkNetwork.Tools;

namespace ConfigLinkNetwork.Screens
{
    public class NoDevice : MetroFramework.Controls.MetroUserControl
    {
        /// <summary>
        /// Supplied by the caller and used only by the rescan and install button handlers.
        /// </summary>
        private INavigator _navigator;

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroLabel noDeviceLbl;
        private MetroFramework.Controls.MetroButton rescanBtn;
        private MetroFramework.Controls.MetroLabel lbl1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private MetroFramework.Controls.MetroLabel lbl2;
        private PictureBox pictureBox3;
        private MetroFramework.Controls.MetroLabel lbl3;
        private MetroFramework.Controls.MetroLabel driverStateLbl;
        private MetroFramework.Controls.MetroButton recheckBtn;
        private MetroFramework.Controls.MetroButton installDrvBtn;
        private Panel detailsNoDriverPanel;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private PictureBox pictureBox5;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private PictureBox pictureBox4;
        private Panel detailsNoDriverNetKOPanel;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private PictureBox pictureBox6;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private PictureBox pictureBox7;
        private Panel detailsUnknownPanel;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private PictureBox pictureBox8;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private PictureBox pictureBox9;
        private Panel detailsUnknownNetKoPanel;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private PictureBox pictureBox10;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private PictureBox pictureBox11;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private MetroFramework.Controls.MetroLabel rebootLbl;

        public NoDevice(INavigator navigator)
        {
            InitializeComponent();
            _navigator = navigator;           
            // Must follow InitializeComponent, because the check writes to controls that are still
            // null until the designer code creates them.
            CheckInstallation();
        }

        private void CheckInstallation()
        {
            DriverPresence driverStatus = DriverManager.IsFtdiDriverInstalled();
            //hide details
      
            detailsNoDriverNetKOPanel.Visible = false;
            // All four panels are hidden first so that a recheck starts from a blank state;
            // otherwise a panel shown by an earlier run would stay visible next to the new one.
            detailsNoDriverPanel.Visible = false;
            detailsUnknownNetKoPanel.Visible = false;
            detailsUnknownPanel.Visible = false;

            //display/hide install/recheck button
            recheckBtn.Visible = (driverStatus != DriverPresence.Installed);
            // Both buttons show for Missing and Unknown and hide only when the driver is
            // Installed.
            installDrvBtn.Visible = (driverStatus != DriverPresence.Installed);

            // Picks one panel of each pair: Missing with the probe succeeding shows
            // detailsNoDriverPanel, and Missing with it failing shows detailsNoDriverNetKOPanel.
            bool isNetAvailable = CheckForInternetConnection();

            // A status outside the three cases leaves every panel hidden and the label as it was
            // before the switch.
            switch (driverStatus)
            {
                case DriverPresence.Installed:
                    driverStateLbl.Text = i18n.Singleton.Translate("OK");
                    driverStateLbl.ForeColor = System.Drawing.Color.Green;
                    break;

                case DriverPresence.Missing:
                    driverStateLbl.Text = i18n.Singleton.Translate("Non installée");
                    driverStateLbl.ForeColor = System.Drawing.Color.Orange;

                    if (isNetAvailable)
                        detailsNoDriverPanel.Visible = true;
                    else
                        detailsNoDriverNetKOPanel.Visible = true;

                    break;

                case DriverPresence.Unknown:
                    driverStateLbl.Text = i18n.Singleton.Translate("Inconnu");
                    driverStateLbl.ForeColor = System.Drawing.Color.Orange;

                    if(isNetAvailable)
                        detailsUnknownPanel.Visible = true;
                    else
                        detailsUnknownNetKoPanel.Visible = true;

                    break;
            }
        }

        /// <summary>
        /// Blocks the calling thread until the request completes or fails. It returns true once a
        /// response stream opens, and the stream is disposed unread; any exception becomes false.
        /// </summary>
        public bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new System.Net.WebClient())
                using (client.OpenRead("http://clients3.google.com/generate_204"))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        private void rescanBtn_Click(object sender, EventArgs e)
        {
            _navigator.GoToScan(true);
        }

        private void installDrvBtn_Click(object sender, EventArgs e)
        {
            _navigator.GoToDriverInstallation();
        }

        private void recheckBtn_Click(object sender, EventArgs e)
        {
            // Cleared so that a status matching no case shows blank text rather than the previous
            // result.
            driverStateLbl.Text = "";

            CheckInstallation();
        }

        /// <summary>
        /// Disposes the designer container; child controls in Controls are released by the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control, applies resource-driven text and layout, and wires the
        /// three button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoDevice));
            this.noDeviceLbl = new MetroFramework.Controls.MetroLabel();
            this.rescanBtn = new MetroFramework.Controls.MetroButton();
            this.lbl1 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.lbl2 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox3 = new PictureBox();
            this.lbl3 = new MetroFramework.Controls.MetroLabel();
            this.driverStateLbl = new MetroFramework.Controls.MetroLabel();
            this.recheckBtn = new MetroFramework.Controls.MetroButton();
            this.installDrvBtn = new MetroFramework.Controls.MetroButton();
            this.detailsNoDriverPanel = new Panel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox5 = new PictureBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox4 = new PictureBox();
            this.detailsNoDriverNetKOPanel = new Panel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox6 = new PictureBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox7 = new PictureBox();
            this.detailsUnknownPanel = new Panel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox8 = new PictureBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox9 = new PictureBox();
            this.detailsUnknownNetKoPanel = new Panel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox12 = new PictureBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox10 = new PictureBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox11 = new PictureBox();
            this.pictureBox13 = new PictureBox();
            this.rebootLbl = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.detailsNoDriverPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.detailsNoDriverNetKOPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.detailsUnknownPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.detailsUnknownNetKoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.SuspendLayout();
            // 
            // noDeviceLbl
            // 
            resources.ApplyResources(this.noDeviceLbl, "noDeviceLbl");
            this.noDeviceLbl.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.noDeviceLbl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.noDeviceLbl.Name = "noDeviceLbl";
            this.noDeviceLbl.UseStyleColors = true;
            // 
            // rescanBtn
            // 
            resources.ApplyResources(this.rescanBtn, "rescanBtn");
            this.rescanBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.rescanBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.rescanBtn.Name = "rescanBtn";
            this.rescanBtn.UseSelectable = true;
            this.rescanBtn.Click += new EventHandler(this.rescanBtn_Click);
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox1.Image = Properties.Resources.Arrow;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.Image = Properties.Resources.Arrow;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // lbl2
            // 
            resources.ApplyResources(this.lbl2, "lbl2");
            this.lbl2.Name = "lbl2";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox3.Image = Properties.Resources.Arrow;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // lbl3
            // 
            resources.ApplyResources(this.lbl3, "lbl3");
            this.lbl3.Name = "lbl3";
            // 
            // driverStateLbl
            // 
            resources.ApplyResources(this.driverStateLbl, "driverStateLbl");
            this.driverStateLbl.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.driverStateLbl.Name = "driverStateLbl";
            this.driverStateLbl.UseCustomForeColor = true;
            // 
            // recheckBtn
            // 
            resources.ApplyResources(this.recheckBtn, "recheckBtn");
            this.recheckBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.recheckBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.recheckBtn.Name = "recheckBtn";
            this.recheckBtn.UseSelectable = true;
            this.recheckBtn.Click += new EventHandler(this.recheckBtn_Click);
            // 
            // installDrvBtn
            // 
            resources.ApplyResources(this.installDrvBtn, "installDrvBtn");
            this.installDrvBtn.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.installDrvBtn.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.installDrvBtn.Name = "installDrvBtn";
            this.installDrvBtn.UseSelectable = true;
            this.installDrvBtn.Click += new EventHandler(this.installDrvBtn_Click);
            // 
            // detailsNoDriverPanel
            // 
            resources.ApplyResources(this.detailsNoDriverPanel, "detailsNoDriverPanel");
            this.detailsNoDriverPanel.BackColor = System.Drawing.SystemColors.Window;
            this.detailsNoDriverPanel.Controls.Add(this.metroLabel2);
            this.detailsNoDriverPanel.Controls.Add(this.pictureBox5);
            this.detailsNoDriverPanel.Controls.Add(this.metroLabel1);
            this.detailsNoDriverPanel.Controls.Add(this.pictureBox4);
            this.detailsNoDriverPanel.Name = "detailsNoDriverPanel";
            // 
            // metroLabel2
            // 
            resources.ApplyResources(this.metroLabel2, "metroLabel2");
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.WrapToLine = true;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox5.Image = Properties.Resources.Arrow;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // metroLabel1
            // 
            resources.ApplyResources(this.metroLabel1, "metroLabel1");
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.WrapToLine = true;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox4.Image = Properties.Resources.Arrow;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // detailsNoDriverNetKOPanel
            // 
            resources.ApplyResources(this.detailsNoDriverNetKOPanel, "detailsNoDriverNetKOPanel");
            this.detailsNoDriverNetKOPanel.BackColor = System.Drawing.SystemColors.Window;
            this.detailsNoDriverNetKOPanel.Controls.Add(this.metroLabel3);
            this.detailsNoDriverNetKOPanel.Controls.Add(this.pictureBox6);
            this.detailsNoDriverNetKOPanel.Controls.Add(this.metroLabel4);
            this.detailsNoDriverNetKOPanel.Controls.Add(this.pictureBox7);
            this.detailsNoDriverNetKOPanel.Name = "detailsNoDriverNetKOPanel";
            // 
            // metroLabel3
            // 
            resources.ApplyResources(this.metroLabel3, "metroLabel3");
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.WrapToLine = true;
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox6.Image = Properties.Resources.Arrow;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // metroLabel4
            // 
            resources.ApplyResources(this.metroLabel4, "metroLabel4");
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.WrapToLine = true;
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox7.Image = Properties.Resources.Arrow;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // detailsUnknownPanel
            // 
            resources.ApplyResources(this.detailsUnknownPanel, "detailsUnknownPanel");
            this.detailsUnknownPanel.BackColor = System.Drawing.SystemColors.Window;
            this.detailsUnknownPanel.Controls.Add(this.metroLabel5);
            this.detailsUnknownPanel.Controls.Add(this.pictureBox8);
            this.detailsUnknownPanel.Controls.Add(this.metroLabel6);
            this.detailsUnknownPanel.Controls.Add(this.pictureBox9);
            this.detailsUnknownPanel.Name = "detailsUnknownPanel";
            // 
            // metroLabel5
            // 
            resources.ApplyResources(this.metroLabel5, "metroLabel5");
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.WrapToLine = true;
            // 
            // pictureBox8
            // 
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox8.Image = Properties.Resources.Arrow;
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // metroLabel6
            // 
            resources.ApplyResources(this.metroLabel6, "metroLabel6");
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.WrapToLine = true;
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox9.Image = Properties.Resources.Arrow;
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // detailsUnknownNetKoPanel
            // 
            resources.ApplyResources(this.detailsUnknownNetKoPanel, "detailsUnknownNetKoPanel");
            this.detailsUnknownNetKoPanel.BackColor = System.Drawing.SystemColors.Window;
            this.detailsUnknownNetKoPanel.Controls.Add(this.metroLabel9);
            this.detailsUnknownNetKoPanel.Controls.Add(this.pictureBox12);
            this.detailsUnknownNetKoPanel.Controls.Add(this.metroLabel7);
            this.detailsUnknownNetKoPanel.Controls.Add(this.pictureBox10);
            this.detailsUnknownNetKoPanel.Controls.Add(this.metroLabel8);
            this.detailsUnknownNetKoPanel.Controls.Add(this.pictureBox11);
            this.detailsUnknownNetKoPanel.Name = "detailsUnknownNetKoPanel";
            // 
            // metroLabel9
            // 
            resources.ApplyResources(this.metroLabel9, "metroLabel9");
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.WrapToLine = true;
            // 
            // pictureBox12
            // 
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox12.Image = Properties.Resources.Arrow;
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // metroLabel7
            // 
            resources.ApplyResources(this.metroLabel7, "metroLabel7");
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.WrapToLine = true;
            // 
            // pictureBox10
            // 
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox10.Image = Properties.Resources.Arrow;
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // metroLabel8
            // 
            resources.ApplyResources(this.metroLabel8, "metroLabel8");
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.WrapToLine = true;
            // 
            // pictureBox11
            // 
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox11.Image = Properties.Resources.Arrow;
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox13
            // 
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox13.Image = Properties.Resources.Arrow;
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // rebootLbl
            // 
            resources.ApplyResources(this.rebootLbl, "rebootLbl");
            this.rebootLbl.Name = "rebootLbl";
            // 
            // NoDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox13);
            this.Controls.Add(this.rebootLbl);
            this.Controls.Add(this.detailsNoDriverNetKOPanel);
            this.Controls.Add(this.detailsUnknownNetKoPanel);
            this.Controls.Add(this.detailsNoDriverPanel);
            this.Controls.Add(this.detailsUnknownPanel);
            this.Controls.Add(this.installDrvBtn);
            this.Controls.Add(this.recheckBtn);
            this.Controls.Add(this.driverStateLbl);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.rescanBtn);
            this.Controls.Add(this.noDeviceLbl);
            this.Name = "NoDevice";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.detailsNoDriverPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.detailsNoDriverNetKOPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.detailsUnknownPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.detailsUnknownNetKoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
