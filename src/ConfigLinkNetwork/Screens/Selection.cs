/*
 * Lists up to eight detected modules as radio choices and lets the user pick one to configure or
 * go back to scanning. The constructor stores the navigator and the list, then fills the choices.
 * Each visible radio's Tag holds its list index, which the check handler uses to update the
 * picture, the Configure button and the selected Link that Configure passes on.
 */
using ConfigLinkNetwork.Data;
using LinkCommunication.Core.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ConfigLinkNetwork.Screens
{
  public partial class Selection : MetroFramework.Controls.MetroUserControl
  {
    #region Attributes

    private INavigator _navigator;
    private List<Link> _links;
    /// <summary>
    /// Null until a radio raises CheckedChanged; Configure passes it as it stands.
    /// </summary>
    private Link _selectedLink;

    #endregion

    #region Constructors

    public Selection(INavigator navigator, List<Link> links)
    {
      InitializeComponent();

      _navigator = navigator;
      _links = links;

      InitChoices();
    }

    private void InitChoices()
    {
      // Only eight radios exist, so links past index 7 are not shown, and radios without a link
      // are hidden.
      for (int i = 0; i < 8; i++)
      {
        MetroFramework.Controls.MetroRadioButton radio = GetRadioButton(i);

        if (i < _links.Count)
        {
          if (_links[i].DaughterboardType == DaughterboardType.None)
          {
            radio.Text = string.Format("Alarm {0}", _links[i].SerialID);
            // The button and the label are set for each listed link, so after the loop they follow
            // the last one until a check event updates them.
            configureBtn.Enabled = false;
            noConfigLbl.Visible = true;
            radio.Tag = i;
          }
          else
          {
            configureBtn.Enabled = true;
            noConfigLbl.Visible = false;
            // A type other than Wifi or Eth leaves this empty; serial 42 on Wifi reads "Link 42
            // (Wifi)".
            string dBoard = string.Empty;
            switch(_links[i].DaughterboardType)
            {
              case DaughterboardType.Wifi:
                dBoard = "Wifi"; break;
              case DaughterboardType.Eth:
                dBoard = "Ethernet"; break;                   
            }
            radio.Text = string.Format("Link {0} ({1})",
                                       _links[i].SerialID,
                                       dBoard);
            radio.Tag = i;
          }
        }
        else
        {
          radio.Visible = false;
        }
      }

      linksRadio1.Select();
    }

    #endregion

    #region Methods

    private MetroFramework.Controls.MetroRadioButton GetRadioButton(int index)
    {
      switch(index)
      {
        case 0: return linksRadio1;
        case 1: return linksRadio2;
        case 2: return linksRadio3;
        case 3: return linksRadio4;
        case 4: return linksRadio5;
        case 5: return linksRadio6;
        case 6: return linksRadio7;
        case 7: return linksRadio8;
        // Any index outside 0 to 7 yields null; InitChoices stays within that range.
        default: return null;
      }
    }

    #endregion

    #region Events Handlers

    private void scanLnk_Click(object sender, EventArgs e)
    {
      _navigator.GoToScan(true);
    }

    private void linksRadioChecked(object sender, EventArgs e)
    {
      // Tag holds the list index set in InitChoices.
      int index = (int)(sender as MetroFramework.Controls.MetroRadioButton).Tag;

      switch(_links[index].DaughterboardType)
      {
        case DaughterboardType.Wifi:
          linkPicture.Image = Properties.Resources.LinkNanoWiFi;
          break;

        case DaughterboardType.Eth:
          linkPicture.Image = Properties.Resources.LinkNanoEthernet;
          break;

        case DaughterboardType.None:
          linkPicture.Image = Properties.Resources.AlarmNano;
          break;
      }

      // Configure and the no-configuration label follow the checked module.
      configureBtn.Enabled = _links[index].DaughterboardType != DaughterboardType.None;
      noConfigLbl.Visible = !configureBtn.Enabled;
      _selectedLink = _links[index];
    }

    private void configureBtn_Click(object sender, EventArgs e)
    {
      _navigator.GoToConfiguration(_selectedLink, false);
    }

    #endregion
  }
}
