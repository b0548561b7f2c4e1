using ConfigLinkNetwork.Data;
using ConfigLinkNetwork.Tools;
using LinkCommunication.Communication;
using LinkCommunication.Core.Enum;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ConfigLinkNetwork.Screens
{
    public partial class Scan : MetroFramework.Controls.MetroUserControl
    {
        /// <summary>
        /// How long a module has to answer the scan's reads.
        /// </summary>
        private const int READ_TIMEOUT_MS = 3000;

        private INavigator _navigator;

        /// <summary>
        /// The scan starts as soon as the screen is built, on a background task, so the UI keeps
        /// drawing the spinner.
        /// </summary>
        public Scan(INavigator navigator)
        {
            InitializeComponent();
            _navigator = navigator;
            // The task navigates with BeginInvoke, which needs the handle.
            CreateHandle();

            Task.Factory.StartNew(() =>
            {
                NotifyProgress("Vérification des pilotes...");
                if (DriverManager.IsFtdiDriverInstalled() == DriverPresence.Missing)
                {
                    this.BeginInvoke((MethodInvoker)(() => _navigator.GoToDriverMissing(false)));
                    return;
                }

                NotifyProgress("Recherche des modules...");
                List<Link> links = new List<Link>();
                foreach (string port in new UsbManager().GetConnectedPorts())
                {
                    Link link = ReadLink(port);
                    if (link != null)
                    {
                        links.Add(link);
                    }
                }

                if (links.Count > 0)
                {
                    this.BeginInvoke((MethodInvoker)(() => _navigator.GoToSelection(links, false)));
                }
                else
                {
                    this.BeginInvoke((MethodInvoker)(() => _navigator.GoToNoDeviceDetected(false)));
                }
            });
        }

        /// <summary>
        /// Reads the serial ID and the daughterboard type of the module on the port; null where it
        /// does not answer.
        /// </summary>
        private Link ReadLink(string port)
        {
            Link link = new Link { Port = port };
            bool answered = true;
            IManager commManager = new UsbManager();
            using (CountdownEvent answers = new CountdownEvent(2))
            {
                commManager.StartListening();
                commManager.Connect(port);
                commManager.ReadSerialID(serialID =>
                {
                    link.SerialID = serialID;
                    answers.Signal();
                }, (error, request) =>
                {
                    answered = false;
                    answers.Signal();
                });
                commManager.ReadDaughterboardType(type =>
                {
                    link.DaughterboardType = (DaughterboardType)Enum.Parse(typeof(DaughterboardType), type);
                    answers.Signal();
                }, (error, request) =>
                {
                    answered = false;
                    answers.Signal();
                });
                answered &= answers.Wait(READ_TIMEOUT_MS);
                commManager.Close();
            }
            return answered ? link : null;
        }

        /// <summary>
        /// Safe to call from the background task, as in DriverInstallation.
        /// </summary>
        private void NotifyProgress(string message)
        {
            if (infoLabel.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() => NotifyProgress(message)));
                return;
            }
            infoLabel.Text = i18n.Singleton.Translate(message);
        }
    }
}
