/*
 * Runs the Configuration screen end to end through the Wizard test harness, against Link modules
 * whose parameters the LinkCommunication UsbManager keeps as KEY=VALUE files. Each test builds a
 * Wizard for one port and module text and opens Configuration through Open. It then works controls
 * fetched by name with Wizard.Get and checks both the form and the module text that wizard.Module
 * returns. Module answers come from the manager's background listening thread, so the tests wait
 * with Wizard.WaitFor instead of asserting straight after a click. Two tests use reflection: one
 * on the private CallbackWrite, one on the retry dialog's string fields.
 */
using ConfigLinkNetwork.Data;
using ConfigLinkNetwork.Screens;
using LinkCommunication.Communication;
using LinkCommunication.Core.Enum;
using MetroFramework.Controls;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ConfigLinkNetwork.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// The extra entry appended after the listed networks for typing an SSID by hand; choosing
        /// it opens row 1 of the table, from height 0 to 34.
        /// </summary>
        private const string CUSTOM_NETWORK = "-> Saisir un réseau personnalisé...";

        /// <summary>
        /// Opens the screen for a module on the given port and blocks until the secondary DNS field
        /// shows 192.168.1.254. That is the module's DNS2 value, which the tests take as the sign
        /// that the asynchronous reads have reached the form.
        /// </summary>
        private static Configuration Open(Wizard wizard, string port, DaughterboardType type)
        {
            wizard.Form.GoToConfiguration(new Link { Port = port, SerialID = "LK", DaughterboardType = type });
            Configuration configuration = wizard.Screen<Configuration>();
            Wizard.WaitFor(() => Wizard.Get<MetroTextBox>(configuration, "dnsSecondaryTxt").Text == "192.168.1.254", "the settings");
            return configuration;
        }

        [Fact]
        public void WifiModule_LoadsItsSettingsAndTheNetworkList_FormRulesApply()
        {
            using (Wizard wizard = new Wizard(true, "COM3", Wizard.WifiModule))
            {
                wizard.SetWifiNetworks("Maison", "Bureau");
                Configuration configuration = Open(wizard, "COM3", DaughterboardType.Wifi);
                MetroComboBox ssidCbo = Wizard.Get<MetroComboBox>(configuration, "ssidCbo");
                MetroTextBox passwordTxt = Wizard.Get<MetroTextBox>(configuration, "passwordTxt");
                TableLayoutPanel table = Wizard.Get<TableLayoutPanel>(configuration, "tableLayoutPanel1");

                // The listed networks come first, in the given order, with CUSTOM_NETWORK last;
                // Bureau is selected because it is the SSID the module holds.
                Assert.Equal(new object[] { "Maison", "Bureau", CUSTOM_NETWORK }, ssidCbo.Items.Cast<object>());
                Assert.Equal("Bureau", ssidCbo.SelectedItem);
                Assert.Equal("motdepasse1", passwordTxt.Text);
                Assert.Equal("192.168.1.50", Wizard.Get<MetroTextBox>(configuration, "ipAddressTxt").Text);
                Assert.Equal("255.255.255.0", Wizard.Get<MetroTextBox>(configuration, "subnetworkTxt").Text);
                Assert.Equal("192.168.1.1", Wizard.Get<MetroTextBox>(configuration, "gatewayTxt").Text);
                Assert.Equal("192.168.1.1", Wizard.Get<MetroTextBox>(configuration, "dnsPrimaryTxt").Text);
                Assert.False(Wizard.Get<MetroCheckBox>(configuration, "dhcpChb").Checked);
                Assert.True(Wizard.Get<MetroTextBox>(configuration, "ipAddressTxt").Enabled);
                // Row 1 holds the custom SSID entry and stays collapsed while a listed network is
                // selected.
                Assert.Equal(0, table.RowStyles[1].Height);

                ssidCbo.SelectedItem = CUSTOM_NETWORK;
                Assert.Equal(34, table.RowStyles[1].Height);

                // Ticking DHCP disables the static address fields, from the IP down to the
                // secondary DNS.
                Wizard.Get<MetroCheckBox>(configuration, "dhcpChb").Checked = true;
                Assert.False(Wizard.Get<MetroTextBox>(configuration, "ipAddressTxt").Enabled);
                Assert.False(Wizard.Get<MetroTextBox>(configuration, "dnsSecondaryTxt").Enabled);

                // Inserting a '$' at position 3 is refused: the key keeps its text and the caret
                // stays at 3.
                passwordTxt.SelectionStart = 3;
                passwordTxt.SelectedText = "$";
                Assert.Equal("motdepasse1", passwordTxt.Text);
                Assert.Equal(3, passwordTxt.SelectionStart);
            }
        }

        [Fact]
        public void WifiModule_WithoutWifiInterface_TakesTheSsidInATextBox()
        {
            using (Wizard wizard = new Wizard(true, "COM3", Wizard.WifiModule))
            {
                Configuration configuration = Open(wizard, "COM3", DaughterboardType.Wifi);
                TableLayoutPanel table = Wizard.Get<TableLayoutPanel>(configuration, "tableLayoutPanel1");
                MetroTextBox ssidTxt = Wizard.Get<MetroTextBox>(configuration, "ssidTxt");

                // With no Wi-Fi networks set, the combo box is taken out of the form and ssidTxt
                // takes its cell at column 1, row 0. The SSID then arrives there from the module
                // read.
                Assert.Null(Wizard.Get<MetroComboBox>(configuration, "ssidCbo").Parent);
                Assert.Equal(new TableLayoutPanelCellPosition(1, 0), table.GetPositionFromControl(ssidTxt));
                Wizard.WaitFor(() => ssidTxt.Text == "Bureau", "the SSID");
            }
        }

        [Fact]
        public void EthernetModule_HidesTheWifiRows_ApplyWithAnInvalidIpWritesNothing()
        {
            using (Wizard wizard = new Wizard(true, "COM4", Wizard.EthernetModule))
            {
                Configuration configuration = Open(wizard, "COM4", DaughterboardType.Eth);
                TableLayoutPanel table = Wizard.Get<TableLayoutPanel>(configuration, "tableLayoutPanel1");
                MetroTextBox ipAddressTxt = Wizard.Get<MetroTextBox>(configuration, "ipAddressTxt");
                // On an Ethernet module the first three rows collapse to 0, and the hidden Wi-Fi
                // boxes follow their cells down to 0 height.
                Assert.Equal(new float[] { 0, 0, 0 }, table.RowStyles.Cast<RowStyle>().Take(3).Select(row => row.Height));
                Assert.Equal(new[] { 0, 0 }, new[] { "ssidTxt", "passwordTxt" }.Select(name => Wizard.Get<MetroTextBox>(configuration, name).Height));

                // 300 does not fit in one byte of an address, so the field must be refused before
                // anything is sent.
                ipAddressTxt.Text = "192.168.1.300";
                Wizard.Click(Wizard.Get<MetroButton>(configuration, "applyBtn"));
                // The listening thread delays each request by 10 ms, so 200 ms gives any write
                // that did go out time to reach the module file; DoEvents then runs the pending UI
                // messages.
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();

                Assert.True(ipAddressTxt.WithError);
                Assert.NotEmpty(Wizard.Get<ErrorProvider>(configuration, "errorProvider").GetError(ipAddressTxt));
                // Only the bad field is flagged; the gateway keeps its loaded, valid value.
                Assert.False(Wizard.Get<MetroTextBox>(configuration, "gatewayTxt").WithError);
                // The module text is unchanged, so no parameter was written, and the wizard stays
                // on this screen.
                Assert.Equal(Wizard.EthernetModule, wizard.Module("COM4"));
                Assert.Same(configuration, wizard.Screen<Configuration>());
            }
        }

        [Fact]
        public void Apply_WritesTheSettingsWithTheFormDisabled_ThenShowsFinish()
        {
            using (Wizard wizard = new Wizard(true, "COM3", Wizard.WifiModule))
            {
                wizard.SetWifiNetworks("Maison", "Bureau");
                Configuration configuration = Open(wizard, "COM3", DaughterboardType.Wifi);
                Wizard.Get<MetroComboBox>(configuration, "ssidCbo").SelectedItem = "Maison";
                Wizard.Get<MetroTextBox>(configuration, "passwordTxt").Text = "nouvellecle";
                Wizard.Get<MetroTextBox>(configuration, "ipAddressTxt").Text = "192.168.1.70";

                // Apply must disable the table and the Apply button while the writes run, then
                // move on to the Finish screen.
                Wizard.Click(Wizard.Get<MetroButton>(configuration, "applyBtn"));
                Wizard.WaitFor(() => !Wizard.Get<TableLayoutPanel>(configuration, "tableLayoutPanel1").Enabled && !Wizard.Get<MetroButton>(configuration, "applyBtn").Enabled, "the form disabled");
                wizard.Screen<Finish>();

                string module = wizard.Module("COM3");
                Assert.Contains("SSID=Maison", module);
                Assert.Contains("WPA_KEY=nouvellecle", module);
                Assert.Contains("DHCP=FALSE", module);
                Assert.Contains("IP=192.168.1.70", module);
                Assert.Contains("DNS2=192.168.1.254", module);
            }
        }

        [Fact]
        public void WriteAnswersOnSeveralThreads_AllCountDown_ThenShowsFinish()
        {
            using (Wizard wizard = new Wizard(true, "COM4", Wizard.EthernetModule))
            {
                Configuration configuration = Open(wizard, "COM4", DaughterboardType.Eth);
                // Binds the private CallbackWrite to this instance; if the method is renamed,
                // GetMethod gives null and CreateDelegate throws.
                Action<string> callbackWrite = (Action<string>)Delegate.CreateDelegate(typeof(Action<string>), configuration,
                    typeof(Configuration).GetMethod("CallbackWrite", BindingFlags.NonPublic | BindingFlags.Instance));
                // 8000 pending writes, one for each ACK that the four threads below send (4 ×
                // 2000).
                configuration.CptProcessingWrite = 4 * 2000;

                // Four threads answer at once; a decrement lost to a race would leave the count
                // above 0, and Finish would never show.
                System.Threading.Thread[] listeners = Enumerable.Range(0, 4).Select(i => new System.Threading.Thread(() =>
                {
                    for (int ack = 0; ack < 2000; ack++)
                    {
                        callbackWrite("ACK");
                    }
                })).ToArray();
                Array.ForEach(listeners, listener => listener.Start());
                Array.ForEach(listeners, listener => listener.Join());

                Assert.Equal(0, configuration.CptProcessingWrite);
                wizard.Screen<Finish>();
            }
        }

        [Fact]
        public void ModuleOnDhcp_LoadsWithTheStaticFieldsOff()
        {
            // The same Ethernet module with DHCP switched on, so the form must load with the box
            // ticked.
            using (Wizard wizard = new Wizard(true, "COM4", Wizard.EthernetModule.Replace("DHCP=FALSE", "DHCP=TRUE")))
            {
                Configuration configuration = Open(wizard, "COM4", DaughterboardType.Eth);

                Assert.True(Wizard.Get<MetroCheckBox>(configuration, "dhcpChb").Checked);
                Assert.False(Wizard.Get<MetroTextBox>(configuration, "ipAddressTxt").Enabled);
                Assert.False(Wizard.Get<MetroTextBox>(configuration, "dnsSecondaryTxt").Enabled);
            }
        }

        [Fact]
        public void Apply_WithAValueTheModuleRefuses_ListsItInTheRetryDialog()
        {
            using (Wizard wizard = new Wizard(true, "COM3", Wizard.WifiModule))
            using (Timer dialogWatch = new Timer { Interval = 50 })
            {
                Configuration configuration = Open(wizard, "COM3", DaughterboardType.Wifi);
                // A 5-character key is below the 8 to 63 characters the module accepts for
                // WPA_KEY, so that write comes back as INVALID_VALUE and the stored key stays
                // motdepasse1.
                Wizard.Get<MetroTextBox>(configuration, "passwordTxt").Text = "court";
                string dialogText = null;
                // This WinForms timer ticks on the UI thread, so it keeps running inside the retry
                // dialog's modal loop and can read and close the dialog.
                dialogWatch.Tick += (sender, e) =>
                {
                    // The dialog is the first open form that is not the wizard's; its text is
                    // gathered from all its private string fields, and setting DialogResult to
                    // Cancel closes it.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != wizard.Form);
                    if (dialog != null)
                    {
                        dialogText = string.Join("\n", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(dialog)));
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                dialogWatch.Start();

                Wizard.Click(Wizard.Get<MetroButton>(configuration, "applyBtn"));
                Wizard.WaitFor(() => dialogText != null, "the dialog");
                // Once the dialog is cancelled, the form must come back enabled.
                Wizard.WaitFor(() => Wizard.Get<MetroButton>(configuration, "applyBtn").Enabled, "the form enabled again");

                Assert.Contains(" - Clé WPA : Valeur refusée par le module", dialogText);
                // Only refused values are listed: the IP, which the module accepts, does not
                // appear.
                Assert.DoesNotContain("Adresse IP", dialogText);
                Assert.Contains("WPA_KEY=motdepasse1", wizard.Module("COM3"));
                Assert.Same(configuration, wizard.Screen<Configuration>());
            }
        }

        [Fact]
        public void Cancel_ClosesTheConnectionAndScans()
        {
            using (Wizard wizard = new Wizard(true, "COM4", Wizard.EthernetModule))
            {
                Configuration configuration = Open(wizard, "COM4", DaughterboardType.Eth);
                // The manager is read from the screen's field before Cancel, so that it can be
                // probed afterwards.
                IManager commManager = Wizard.Get<IManager>(configuration, "_commManager");

                Wizard.Click(Wizard.Get<MetroButton>(configuration, "cancelBtn"));

                // UsbManager.Close calls CompleteAdding on its request queue, and adding to a
                // completed BlockingCollection throws InvalidOperationException, so this throw
                // shows the connection was closed.
                Assert.Throws<InvalidOperationException>(() => commManager.ReadEthIP(ip => { }, (error, request) => { }));
                // Cancel also takes the wizard back to the Selection screen.
                wizard.Screen<Selection>();
            }
        }
    }
}
