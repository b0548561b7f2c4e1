/*
 * Opens MainForm on the calling thread against module files written into a fresh temporary folder,
 * which the LINK_DEVICES variable names, and against the FTDI service key in a registry folder
 * chosen once for the whole run. Tests use Screen to pump messages until the wizard settles on a
 * screen, then reach its private controls with Get and press them with Click. Environment
 * variables and the registry are shared by the whole process, which is why test parallelization is
 * turned off. Dispose closes the window and removes the folder and the Wi-Fi list.
 */
using ConfigLinkNetwork.Forms;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigLinkNetwork.Tests
{
    /// <summary>
    /// The program's main window, shown and driven on the test's thread, with a folder of stand-in
    /// modules of its own and the emulated registry of the test run.
    /// </summary>
    internal sealed class Wizard : IDisposable
    {
        /// <summary>
        /// Module contents are KEY=value lines; with DHCP=FALSE the Wi-Fi and Ethernet modules
        /// carry fixed addresses, while the alarm module has only its ID and type None.
        /// </summary>
        public const string WifiModule = "SERIAL_ID=LK1001\nDAUGHTERBOARD_TYPE=Wifi\nSSID=Bureau\nWPA_KEY=motdepasse1\nDHCP=FALSE\n"
            + "IP=192.168.1.50\nMASK=255.255.255.0\nGATEWAY=192.168.1.1\nDNS1=192.168.1.1\nDNS2=192.168.1.254\n";
        public const string EthernetModule = "SERIAL_ID=LK1002\nDAUGHTERBOARD_TYPE=Eth\nSSID=\nWPA_KEY=\nDHCP=FALSE\n"
            + "IP=192.168.1.60\nMASK=255.255.255.0\nGATEWAY=192.168.1.1\nDNS1=192.168.1.1\nDNS2=192.168.1.254\n";
        public const string AlarmModule = "SERIAL_ID=AL2001\nDAUGHTERBOARD_TYPE=None\n";

        private const string FTDI_KEY = @"SYSTEM\CurrentControlSet\Services\FTDIBUS";

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "configlink-" + Guid.NewGuid().ToString("N"));

        static Wizard()
        {
            // Done in the static constructor so that every Wizard of the run shares one registry
            // folder; the Guid keeps the folders of separate runs apart.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "configlink-registry-" + Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// Opens the window with the driver installed or not and the modules given as port, content.
        /// </summary>
        public Wizard(bool driverInstalled, params string[] portsAndModules)
        {
            Directory.CreateDirectory(_folder);
            Environment.SetEnvironmentVariable("LINK_DEVICES", _folder);
            // Cleared so that no Wi-Fi list from an earlier Wizard carries over; SetWifiNetworks
            // sets it again.
            Environment.SetEnvironmentVariable("WIFI_NETWORKS", null);
            // Arguments alternate port and content, so their count must be even; for example
            // ("COM3", WifiModule) writes a file named COM3.
            for (int i = 0; i < portsAndModules.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(_folder, portsAndModules[i]), portsAndModules[i + 1]);
            }
            // Set before the window opens, because the Scan screen checks this key from its task.
            SetDriver(driverInstalled);
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        public MainForm Form { get; private set; }

        public static bool DriverKeyExists
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FTDI_KEY))
                {
                    return key != null;
                }
            }
        }

        public static void SetDriver(bool installed)
        {
            if (installed)
            {
                Registry.LocalMachine.CreateSubKey(FTDI_KEY).Close();
            }
            else
            {
                // With false, a missing key raises no error.
                Registry.LocalMachine.DeleteSubKeyTree(FTDI_KEY, false);
            }
        }

        /// <summary>Makes the computer's Wi-Fi adapter see these networks.</summary>
        public void SetWifiNetworks(params string[] names)
        {
            File.WriteAllLines(_folder + "-wifi.txt", names);
            Environment.SetEnvironmentVariable("WIFI_NETWORKS", _folder + "-wifi.txt");
        }

        public string Module(string port)
        {
            return File.ReadAllText(Path.Combine(_folder, port));
        }

        /// <summary>Waits until the window shows this screen alone, at rest.</summary>
        public T Screen<T>() where T : Control
        {
            // One control at Left 0 holds only after EndSlide has removed the leaving screen and
            // placed the new one at 0.
            WaitFor(() => Form.Controls.Count == 1 && Form.Controls[0] is T && Form.Controls[0].Left == 0, typeof(T).Name);
            return (T)Form.Controls[0];
        }

        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                // Fails the test once the deadline passes; until then DoEvents runs the slide
                // timer's ticks and Scan's BeginInvoke calls on this thread.
                Assert.True(DateTime.Now < end, "Timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>A private member of a screen, such as one of its controls.</summary>
        public static T Get<T>(object owner, string name)
        {
            // GetField searches only the runtime type's own non-public fields, so a private field
            // declared in a base class is not found.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Clicks the control as the user does: its Click handlers run.</summary>
        public static void Click(Control control)
        {
            // OnClick is protected; calling it through reflection raises Click without any mouse
            // input.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Dispose();
            }
            Directory.Delete(_folder, true);
            File.Delete(_folder + "-wifi.txt");
        }
    }
}
