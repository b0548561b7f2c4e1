/*
 * Three outcomes of a check for whether a driver is present.
 */
using ConfigLinkNetwork.Data;
using MetroFramework.Controls;
using System.IO.Ports;
using System.Management;

namespace ConfigLinkNetwork.Tools
{
  public enum DriverPresence
  {
    Installed,
    Missing,
    Unknown
  }
}
