using ConfigLinkNetwork.Forms;
using System;
using System.Windows.Forms;

namespace ConfigLinkNetwork.Screens
{
    public partial class Finish : MetroFramework.Controls.MetroUserControl
    {
        private INavigator _navigator;

        public Finish(INavigator navigator)
        {
            InitializeComponent();
            _navigator = navigator;
        }

        /// <summary>
        /// Closes the whole hosting window, so the top-level control must be a Form.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            ((Form)(this.TopLevelControl)).Close();
        }

        /// <summary>
        /// Rescans with the transition inversed, as the other screens do when going back.
        /// </summary>
        private void rescan_Click(object sender, EventArgs e)
        {
            _navigator.GoToScan(true);
        }
    }
}
