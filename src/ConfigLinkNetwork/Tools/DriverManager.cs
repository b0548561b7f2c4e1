using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace ConfigLinkNetwork.Tools
{
  /// <summary>
  /// Checks and installs the FTDI driver through which the modules appear as serial ports.
  /// </summary>
  public static class DriverManager
  {
    private const string FTDI_SERVICE_KEY = @"SYSTEM\CurrentControlSet\Services\FTDIBUS";

    /// <summary>
    /// Installed where the registry holds the FTDI bus driver's service key, Missing where it does
    /// not, Unknown where the registry cannot be read.
    /// </summary>
    public static DriverPresence IsFtdiDriverInstalled()
    {
      try
      {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FTDI_SERVICE_KEY))
        {
          return key != null ? DriverPresence.Installed : DriverPresence.Missing;
        }
      }
      catch (Exception)
      {
        return DriverPresence.Unknown;
      }
    }

    /// <summary>
    /// Runs the driver setup that the setting FtdiDriverSetup names, relative to the program's
    /// folder, and waits for it to end.
    /// </summary>
    public static void InstallFtdiDrivers()
    {
      string setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["FtdiDriverSetup"]);
      using (Process process = Process.Start(setup))
      {
        process.WaitForExit();
      }
    }
  }
}
