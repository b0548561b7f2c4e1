/*
 * Screen for missing drivers whose two click handlers pass control to the navigator.
 */
using System;
using System.Windows.Forms;
using ConfigLinkNetwork.Forms;
using ConfigLinkNetwork.Tools;

namespace ConfigLinkNetwork.Screens
{
    public partial class DriverMissing : MetroFramework.Controls.MetroUserControl
    {
        private INavigator _navigator;

        public DriverMissing(INavigator navigator)
        {
            InitializeComponent();
            _navigator = navigator;
        }

        /// <summary>
        /// Leads to the screen whose constructor starts the installation.
        /// </summary>
        private void installBtn_Click(object sender, EventArgs e)
        {
            _navigator.GoToDriverInstallation();
        }

        /// <summary>
        /// Retries the scan without installing anything.
        /// </summary>
        private void checkLnk_Click(object sender, EventArgs e)
        {
            _navigator.GoToScan(false);
        }
    }
}
