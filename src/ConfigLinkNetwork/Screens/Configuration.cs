/*
 * Lets the user read and change a device's network settings (Wi-Fi SSID and WPA key, DHCP or
 * static IP, mask, gateway and two DNS servers) over a USB link. The constructor picks which rows
 * to show from the daughterboard type and from whether this computer can list Wi-Fi access points,
 * then starts a background task that opens the link and asks for each setting; the read callbacks
 * post the values back to the UI thread. Apply validates the form, copies the values into _link
 * and sends one write per setting. Write callbacks count the pending writes down through
 * CptProcessingWrite; the last one either lists the failures with a retry offer or hands the open
 * link to the platform screen.
 */
using ConfigLinkNetwork.Data;
using LinkCommunication.Communication;
using LinkCommunication.Core;
using LinkCommunication.Core.Enum;
using LinkCommunication.Core.Request;
using MetroFramework;
using SimpleWifi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ConfigLinkNetwork.Tools;
using System.Threading.Tasks;
using MetroFramework.Controls;

namespace ConfigLinkNetwork.Screens
{
    public partial class Configuration : MetroUserControl
    {
        /// <summary>
        /// Last item of the SSID combo, always compared in its translated form, because the combo
        /// holds the translated text.
        /// </summary>
        private const String CUSTOM_NETWORK = "-> Saisir un réseau personnalisé...";
        /// <summary>
        /// Lock object for every read or change of ssidCbo in this class.
        /// </summary>
        private const String LOCK_SSID = "LockSSID";

        private INavigator _navigator;

        private Link _link;

        /// <summary>
        /// Created in LoadConfig's background task. Cancel closes it; on success it is passed to
        /// the platform screen instead.
        /// </summary>
        private IManager _commManager;

        /// <summary>
        /// Set once in the constructor. It decides whether the SSID comes from the combo of scanned
        /// networks or from the free text box.
        /// </summary>
        private bool _isWifiAvailable;

        /// <summary>
        /// Settings whose write failed in the current batch. It is also the lock that guards the
        /// write counter.
        /// </summary>
        private List<KeyValuePair<ParamKey, ErrorCodes>> _errors;

        private int _cptProcessingWrite;

        /// <summary>
        /// Number of request action writing.
        /// Disable the UI when we process a wrtinting action and enable it when it's done or in error case.
        /// Write callbacks run on other threads, so each count up or down is made under lock (_errors).
        /// </summary>
        public int CptProcessingWrite
        {
            // Writes go to the field without a lock; callers take lock (_errors) around each
            // change.
            get { return _cptProcessingWrite; }
            set
            {
                // A value equal to the current one is ignored, so SaveConfiguration's reset to 0
                // when already at 0 neither re-enables the form nor ends the batch.
                if (value != _cptProcessingWrite)
                {
                    _cptProcessingWrite = value;

                    // When we counted anything, disable the UI
                    if (_cptProcessingWrite > 0)
                    {
                        // The counter may change on a link callback thread, so UI changes are
                        // posted to the UI thread with BeginInvoke.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            tableLayoutPanel1.Enabled = false;
                            cancelBtn.Enabled = false;
                            applyBtn.Enabled = false;
                        }));
                    }
                    // When we counted nothing left
                    else
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            tableLayoutPanel1.Enabled = true;
                            cancelBtn.Enabled = true;
                            applyBtn.Enabled = true;
                        }));
                    }

                    // When all the writings are done : display the errors if any, otherwise the configuration is finished
                    if (_cptProcessingWrite == 0)
                    {
                        // Posted after the enable step, so the error dialog or the navigation runs
                        // with the form already enabled. For example, a DHCP-only batch goes 0 to
                        // 1 (disabled), then back to 0 on its reply (enabled, then finished).
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            if (_errors.Count > 0)
                            {
                                DisplayErrorWriteMessage();
                            }
                            else
                            {
                                ConfigurationFinised();
                            }
                        }));
                    }
                }
            }
        }

        public Configuration(INavigator navigator, Link link)
        {
            // Order matters: _isWifiAvailable must be known before SetupForm branches on it, and
            // SetupForm fills the combo synchronously before LoadConfig starts the reads whose
            // SSID callback selects in it.
            InitializeComponent();
            _navigator = navigator;
            _link = link;
            _errors = new List<KeyValuePair<ParamKey,ErrorCodes>>();
            _isWifiAvailable = HasWifiInterfaceAvailable();
            SetupForm();
            LoadConfig();
        }

        /// <summary>
        /// Designer rows: 0 is the SSID combo, 1 the custom SSID text box, 2 the password, then
        /// DHCP, IP, mask, gateway and both DNS.
        /// </summary>
        private void SetupForm()
        {
            // Ethernet
            if (_link.DaughterboardType != DaughterboardType.Wifi)
            {
                // Hide ssid lines and password line
                tableLayoutPanel1.RowStyles[0].Height = 0;
                // Rows 0 to 2 are all collapsed for a non-Wi-Fi board, so the SSID and key are
                // never shown or checked.
                tableLayoutPanel1.RowStyles[1].Height = 0;
                tableLayoutPanel1.RowStyles[2].Height = 0;
                // Remove the combobox from the table layout as we don't need it
                lock (LOCK_SSID)
                {
                    tableLayoutPanel1.Controls.Remove(ssidCbo);
                }
            }
            // Wifi
            else
            {
                // Computer have the wifi interface
                if (_isWifiAvailable)
                {
                    // Fills the combo from a scan and leaves nothing selected, so Apply fails
                    // until the user picks a network.
                    RefreshWifi();

                    // Hide custom ssid input
                    HideCustomSSIDLine();
                }
                // Computer have no wifi interface
                else
                {
                    // Remove the combobox from the table layout and put the textbox in its place
                    lock (LOCK_SSID)
                    {
                        tableLayoutPanel1.Controls.Remove(ssidCbo);
                    }
                    // Without a scan the text box moves from row 1 into the combo's cell in row 0,
                    // then row 1 is collapsed because it is now empty.
                    tableLayoutPanel1.Controls.Remove(ssidTxt);
                    tableLayoutPanel1.Controls.Add(ssidTxt, 1, 0);

                    // Hide custom ssid input
                    HideCustomSSIDLine();
                }
            }
        }

        private void ssidCbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (LOCK_SSID)
            {
                // Choosing the custom entry opens row 1 for typing a name. Any other choice, or
                // clearing the selection, closes it and clears its error mark.
                if (ssidCbo.SelectedItem != null && ssidCbo.SelectedItem.ToString().Equals(i18n.Singleton.Translate(CUSTOM_NETWORK)))
                {
                    ShowCustomSSIDLine();
                }
                else
                {
                    HideCustomSSIDLine();
                }
            }
        }

        private void dhcpChb_CheckedChanged(object sender, EventArgs e)
        {
            // The static address fields can be edited only while DHCP is unchecked. SetDHCP also
            // passes through here when a read changes the box.
            bool enabled = !dhcpChb.Checked;
            ipAddressTxt.Enabled = enabled;
            subnetworkTxt.Enabled = enabled;
            gatewayTxt.Enabled = enabled;
            dnsPrimaryTxt.Enabled = enabled;
            dnsSecondaryTxt.Enabled = enabled;
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Closes the link this screen opened before going back to the scan screen.
            _commManager.Close();
            _navigator.GoToScan(true);
        }

        private void LoadConfig()
        {
            // Read the configuration
            Task.Factory.StartNew(() =>
            {
                _commManager = new UsbManager();

                _commManager.StartListening();

                _commManager.Connect(_link.Port);

                // Only wifi configuration
                if (_link.DaughterboardType == DaughterboardType.Wifi)
                {
                    _commManager.ReadWifiSSID(SetSSID, CallbackErrorRead);
                    _commManager.ReadWifiKeyWPA(SetWifiKey, CallbackErrorRead);
                }
                _commManager.ReadEthDHCP(SetDHCP, CallbackErrorRead);
                _commManager.ReadEthIP(SetIP, CallbackErrorRead);
                _commManager.ReadEthMASK(SetMask, CallbackErrorRead);
                _commManager.ReadEthGateway(SetGateway, CallbackErrorRead);
                _commManager.ReadEthDns1(SetDns1, CallbackErrorRead);
                _commManager.ReadEthDns2(SetDns2, CallbackErrorRead);
            });
        }

        /// <summary>
        /// When the configuration has been saved
        /// </summary>
        private void ConfigurationFinised()
        {
            // The open link manager is handed over, not closed, so the platform screen goes on
            // using the same connection.
            _navigator.GoToPlatform(_commManager, _link, false);
        }

        private void applyBtn_Click(object sender, EventArgs e)
        {
            // Check if the form is correct.. If correct, write the configuration
            if (CheckConfiguration())
            {
                // Wifi
                if (_link.DaughterboardType == DaughterboardType.Wifi)
                {
                    // Computer have the wifi interface
                    if (_isWifiAvailable)
                    {
                        lock (LOCK_SSID)
                        {
                            // If ssid has been selected
                            if (ssidCbo.SelectedIndex >= 0 && (string)ssidCbo.SelectedItem != i18n.Singleton.Translate(CUSTOM_NETWORK))
                            {
                                _link.Ssid = ssidCbo.SelectedItem.ToString();
                            }
                            // we must use the custom SSID
                            else
                            {
                                _link.Ssid = ssidTxt.Text;
                            }
                        }
                    }

                    // Computer have no wifi interface
                    else
                    {
                        _link.Ssid = ssidTxt.Text;
                    }

                    _link.Key = passwordTxt.Text;
                }

                // With DHCP on, only the flag is stored; the static values already in _link are
                // left as they were and are not written.
                _link.Dhcp = dhcpChb.Checked;
                // Dhcp is off
                if (!_link.Dhcp)
                {
                    _link.Ip = ipAddressTxt.Text;
                    _link.Subnetwork = subnetworkTxt.Text;
                    _link.Gateway = gatewayTxt.Text;
                    _link.DnsPrimary = dnsPrimaryTxt.Text;
                    _link.DnsSecondary = dnsSecondaryTxt.Text;
                }
                SaveConfiguration();
            }
        }

        /// <summary>
        /// Send configurationlink.
        /// </summary>
        private void SaveConfiguration()
        {
            // Clears any count left from an earlier batch before the new batch is counted.
            CptProcessingWrite = 0;
            // Only wifi configuration
            if (_link.DaughterboardType == DaughterboardType.Wifi)
            {
                lock (_errors)
                {
                    // Each batch raises the count by the number of writes it is about to send,
                    // before sending them. A Wi-Fi board with static addressing gives 2 + 1 + 5 =
                    // 8 pending writes; an Ethernet board on DHCP gives 1.
                    CptProcessingWrite += 2;
                }
                _commManager.WriteWifiSSID(CallbackWrite, _link.Ssid, CallbackErrorWrite);
                _commManager.WriteWifiKeyWPA(CallbackWrite, _link.Key, CallbackErrorWrite);
            }

            lock (_errors)
            {
                CptProcessingWrite++;
            }
            // The DHCP flag is always written, as the response TRUE or FALSE constant.
            _commManager.WriteEthDHCP(CallbackWrite, _link.Dhcp ? MsgConstants.Response.TRUE : MsgConstants.Response.FALSE, CallbackErrorWrite);
            // Using static configuration, we write all the parameters
            if (!_link.Dhcp)
            {
                lock (_errors)
                {
                    CptProcessingWrite += 5;
                }
                _commManager.WriteEthIP(CallbackWrite, _link.Ip, CallbackErrorWrite);
                _commManager.WriteEthMASK(CallbackWrite, _link.Subnetwork, CallbackErrorWrite);
                _commManager.WriteEthGateway(CallbackWrite, _link.Gateway, CallbackErrorWrite);
                _commManager.WriteEthDns1(CallbackWrite, _link.DnsPrimary, CallbackErrorWrite);
                _commManager.WriteEthDns2(CallbackWrite, _link.DnsSecondary, CallbackErrorWrite);
            }
        }

        #region Serial port callback

        private void CallbackWrite(String ack)
        {
            lock (_errors)
            {
                // Each successful write acknowledges one pending write; the acknowledgement text
                // itself is not used.
                CptProcessingWrite--;
            }
        }

        /// <summary>
        /// A failure counts as a finished write, so the batch still reaches zero and reports its
        /// errors.
        /// </summary>
        private void CallbackErrorWrite(ErrorCodes error, RequestData request)
        {
            // Working task can be in multithreading, protect the list and the counter with lock
            lock (_errors)
            {
                // The failed request's structure and identifier are turned into a ParamKey, so a
                // retry can resend that setting.
                _errors.Add(new KeyValuePair<ParamKey, ErrorCodes>(ParamKeyTool.GetKey(request.Structure, request.Identifier), error));
                CptProcessingWrite--;
            }
        }

        /// <summary>
        /// Display a dialog when the links configuration had error(s) and let the user choice between cancel the error(s) or try again.
        /// </summary>
        private void DisplayErrorWriteMessage()
        {
            // Each line of the dialog shows the translated setting name and the translated error
            // code.
            String message = i18n.Singleton.Translate("Une erreur est survenue durant l'écriture des paramètres suivants :") + Environment.NewLine;
            foreach (KeyValuePair<ParamKey, ErrorCodes> error in _errors)
            {
                message += " - " + i18n.Singleton.Translate(error.Key.ToString()) + " : " + i18n.Singleton.Translate(error.Value.ToString()) + Environment.NewLine;
            }
            message += Environment.NewLine + i18n.Singleton.Translate("Voulez-vous recommencer?");

            // The user choice retry
            if (DialogResult.Retry == MetroMessageBox.Show(this, message, i18n.Singleton.Translate("Erreur"), MessageBoxButtons.RetryCancel))
            {
                // Retry starts a new batch of exactly the failed settings: with IP and DNS2 failed
                // the counter becomes 2, which disables the form, and only those two writes are
                // sent from the values already in _link.
                CptProcessingWrite = _errors.Count;
                foreach (KeyValuePair<ParamKey, ErrorCodes> error in _errors)
                {
                    switch (error.Key)
                    {
                        case ParamKey.DHCP:
                            _commManager.WriteEthDHCP(CallbackWrite, _link.Dhcp ? MsgConstants.Response.TRUE : MsgConstants.Response.FALSE, CallbackErrorWrite);
                            break;
                        case ParamKey.IP:
                            _commManager.WriteEthIP(CallbackWrite, _link.Ip, CallbackErrorWrite);
                            break;
                        case ParamKey.MASK:
                            _commManager.WriteEthMASK(CallbackWrite, _link.Subnetwork, CallbackErrorWrite);
                            break;
                        case ParamKey.GATEWAY:
                            _commManager.WriteEthGateway(CallbackWrite, _link.Gateway, CallbackErrorWrite);
                            break;
                        case ParamKey.DNS1:
                            _commManager.WriteEthDns1(CallbackWrite, _link.DnsPrimary, CallbackErrorWrite);
                            break;
                        case ParamKey.DNS2:
                            _commManager.WriteEthDns2(CallbackWrite, _link.DnsSecondary, CallbackErrorWrite);
                            break;
                        case ParamKey.SSID:
                            _commManager.WriteWifiSSID(CallbackWrite, _link.Ssid, CallbackErrorWrite);
                            break;
                        case ParamKey.WPA_KEY:
                            _commManager.WriteWifiKeyWPA(CallbackWrite, _link.Key, CallbackErrorWrite);
                            break;
                    }
                }
            }
            // The list is emptied whether Retry or Cancel is chosen. On Cancel nothing is pending
            // and the form stays enabled for another Apply.
            _errors.Clear();
        }

        #endregion

        #region Check configuration

        /// <summary>
        /// Check the controls valatilked before write the configuration.
        /// </summary>
        /// <returns>True is the configuration is correct</returns>
        private bool CheckConfiguration()
        {
            // Each check is combined with &= rather than returning early, so every invalid field
            // gets its error mark in one pass.
            bool check = true;

            // For wifi, check ssid and key
            if (_link.DaughterboardType == DaughterboardType.Wifi)
            {
                // Computer have the wifi interface
                if (_isWifiAvailable)
                {
                    lock (LOCK_SSID)
                    {
                        // Check ssid cbo
                        check &= CheckHasSelectedItem(ssidCbo);
                        // Checking wifi name
                        if ((String)ssidCbo.SelectedItem == i18n.Singleton.Translate(CUSTOM_NETWORK))
                        {
                            check &= CheckNotEmpty(ssidTxt);
                        }
                    }
                }
                // Computer have no wifi interface
                else
                {
                    check &= CheckNotEmpty(ssidTxt);
                }
                // Key can't be empty
                check &= CheckNotEmpty(passwordTxt);
            }

            // Static configuration
            if (!dhcpChb.Checked)
            {
                check &= CheckValidIp(ipAddressTxt);
                // The subnet mask goes through the same IP-address check as the other static
                // fields.
                check &= CheckValidIp(subnetworkTxt);
                check &= CheckValidIp(gatewayTxt);
                check &= CheckValidIp(dnsPrimaryTxt);
                check &= CheckValidIp(dnsSecondaryTxt);
            }

            return check;
        }

        /// <summary>
        /// Passing the check clears any earlier error mark on the control.
        /// </summary>
        private bool CheckHasSelectedItem(ComboBox control)
        {
            if (control.SelectedIndex < 0)
            {
                errorProvider.SetError(control, i18n.Singleton.Translate("Veuillez sélectionner une valeur"));
                return false;
            }
            errorProvider.SetError(control, null);
            return true;
        }

        /// <summary>
        /// The cast means this check is for MetroTextBox controls only; WithError gives the Metro
        /// red-border state alongside the ErrorProvider icon.
        /// </summary>
        private bool CheckNotEmpty(Control control)
        {
            if (string.IsNullOrEmpty(control.Text))
            {
                errorProvider.SetError(control, i18n.Singleton.Translate("Veuillez saisir une valeur"));
                ((MetroTextBox)control).WithError = true;
                return false;
            }
            errorProvider.SetError(control, null);
            ((MetroTextBox)control).WithError = false;
            return true;
        }

        private bool CheckValidIp(Control control)
        {
            // An empty text and a text that DataFormat.IsValidIp rejects both get the same error
            // message.
            if (string.IsNullOrEmpty(control.Text) || !DataFormat.IsValidIp(control.Text))
            {
                errorProvider.SetError(control, i18n.Singleton.Translate("Veuillez saisir une adresse IP"));
                ((MetroTextBox)control).WithError = true;
                return false;
            }
            errorProvider.SetError(control, null);
            ((MetroTextBox)control).WithError = false;
            return true;
        }

        #endregion

        /// <summary>
        /// Test if the computer have the Wifi interface available
        /// </summary>
        /// <returns>True when the WIFI interface is available</returns>
        private bool HasWifiInterfaceAvailable()
        {
            // Any exception from creating Wifi or listing access points counts as no interface. An
            // empty list still counts as available.
            try
            {
                Wifi wifi = new Wifi();
                wifi.GetAccessPoints();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Show custom ssid input
        /// </summary>
        private void ShowCustomSSIDLine()
        {
            // Height 34 opens the custom SSID row; 0 collapses it.
            tableLayoutPanel1.RowStyles[1].Height = 34;
        }

        /// <summary>
        /// Hide custom ssid input
        /// </summary>
        private void HideCustomSSIDLine()
        {
            tableLayoutPanel1.RowStyles[1].Height = 0;
            // Hiding the row also clears its error mark, so no icon is left on a field the user
            // can't see.
            errorProvider.SetError(ssidTxt, null);
        }

        /// <summary>
        /// Refresh the wifi combobox and select none
        /// </summary>
        private void RefreshWifi()
        {
            Wifi wifi = new Wifi();
            List<String> wifis = new List<string>();

            // The scanned networks keep their scan order, and the custom entry is always appended
            // after them.
            foreach (AccessPoint ap in wifi.GetAccessPoints())
            {
                wifis.Add(ap.Name);
            }
            wifis.Add(i18n.Singleton.Translate(CUSTOM_NETWORK));

            lock (LOCK_SSID)
            {
                ssidCbo.Items.AddRange(wifis.ToArray());
                // SelectedIndex -1 starts the combo empty, which CheckHasSelectedItem rejects
                // until the user chooses.
                ssidCbo.SelectedIndex = -1;
            }
        }

        private void passwordTxt_TextChanged(object sender, EventArgs e)
        {
            // Every '$' is stripped from the key as it is typed or pasted. Assigning Text raises
            // this handler again, but then no '$' remains, so it stops.
            if (passwordTxt.Text.Contains("$"))
            {
                int cursor = passwordTxt.SelectionStart;
                passwordTxt.Text = passwordTxt.Text.Replace("$", "");
                // The cursor moves back one place, kept between 0 and the new length. For example,
                // typing '$' between "ab" and "c" gives cursor 3, which leaves "abc" with cursor 2.
                int cursorDest = cursor - 1 >= passwordTxt.Text.Length ? passwordTxt.Text.Length : Math.Max(cursor - 1, 0);
                passwordTxt.SelectionStart = cursorDest;
            }
        }

        #region Serial port callbacks
        
        /// <summary>
        /// A setting that could not be read keeps the form's value, which Apply's checks then ask for.
        /// </summary>
        private void CallbackErrorRead(ErrorCodes error, RequestData request)
        {
            // A failed read is only traced as a warning with its setting name and error code; the
            // form goes on with the other reads.
            System.Diagnostics.Trace.TraceWarning("{0} : {1}", ParamKeyTool.GetKey(request.Structure, request.Identifier), error);
        }

        private void SetDHCP(String dhcp)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // The box is checked only when the reply equals the TRUE response constant; any
                // other reply leaves DHCP off.
                dhcpChb.Checked = dhcp == MsgConstants.Response.TRUE;
            }));
        }

        private void SetIP(String ip)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                ipAddressTxt.Text = ip;
            }));
        }

        private void SetMask(String mask)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                subnetworkTxt.Text = mask;
            }));
        }

        private void SetGateway(String gateway)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                gatewayTxt.Text = gateway;
            }));
        }

        private void SetDns1(String dns)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                dnsPrimaryTxt.Text = dns;
            }));
        }

        private void SetDns2(String dns)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                dnsSecondaryTxt.Text = dns;
            }));
        }

        /// <summary>
        /// Reads reply on non-UI threads, so each setter posts its change through BeginInvoke.
        /// </summary>
        private void SetSSID(String ssid)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // Computer have the wifi interface
                if (_isWifiAvailable)
                {
                    lock (LOCK_SSID)
                    {
                        // Ssid empty can occurs when the daughterboard is wifi but we are under a Ethernet computer.
                        if (String.IsNullOrEmpty(ssid))
                        {
                            // An empty SSID selects the custom entry, which through
                            // SelectedIndexChanged opens the custom row for typing a name.
                            ssidCbo.SelectedIndex = ssidCbo.Items.IndexOf(i18n.Singleton.Translate(CUSTOM_NETWORK));
                        }
                        else
                        {
                            if (ssidCbo.Items.IndexOf(ssid) < 0)
                            {
                                // A name the scan did not find is appended after the custom entry,
                                // so the stored network can still be selected.
                                ssidCbo.Items.Add(ssid);
                            }
                            ssidCbo.SelectedIndex = ssidCbo.Items.IndexOf(ssid);
                        }
                    }
                }
                // Computer have no wifi interface
                else
                {
                    ssidTxt.Text = ssid;
                }
            }));
        }

        private void SetWifiKey(String key)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                passwordTxt.Text = key;
            }));
        }

        #endregion
    }
}
