/*
 * Start screen whose button asks the navigator for the scan step with a forward transition.
 */
using System;
using System.Windows.Forms;

namespace ConfigLinkNetwork.Screens
{
  public partial class Welcome : MetroFramework.Controls.MetroUserControl
  {
    INavigator _navigator;

    #region Constructors

    public Welcome(INavigator navigator)
    {
      InitializeComponent();

      _navigator = navigator;
    }

    #endregion

    #region Events Handlers

    private void startBtn_Click(object sender, EventArgs e)
    {
      _navigator.GoToScan();
    }

    #endregion
  }
}
