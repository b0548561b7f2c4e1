/*
 * Holds one module's settings: its port, serial ID and daughterboard type, plus Wi-Fi credentials
 * and IP addressing. The constructor leaves every text field null and DHCP off.
 */
using LinkCommunication.Core.Enum;

namespace ConfigLinkNetwork.Data
{
  public class Link
  {
    #region Properties

    public string Port { get; set; }
    public string SerialID { get; set; }
    public DaughterboardType DaughterboardType { get; set; }

    // Wifi
    public string Ssid { get; set; }
    public string Key { get; set; }

    // IP Configuration
    public bool Dhcp { get; set; }
    public string Ip { get; set; }
    public string Subnetwork { get; set; }
    public string Gateway { get; set; }
    public string DnsPrimary { get; set; }
    public string DnsSecondary { get; set; }

    #endregion

    #region Constructors

    public Link()
    {
      #region Default Values

      Port = null;
      SerialID = null;
      // Selection shows a None module as an alarm and disables Configure for it.
      DaughterboardType = DaughterboardType.None;

      #region Wifi
      
      Ssid = null;
      Key = null;

      #endregion

      #region IP Configuration

      Dhcp = false;
      Ip = null;
      Subnetwork = null;
      Gateway = null;
      DnsPrimary = null;
      DnsSecondary = null;

      #endregion

      #endregion
    }
    
    #endregion
  }
}
