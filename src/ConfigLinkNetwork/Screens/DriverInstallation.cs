/*
 * Shows progress while FTDI drivers are installed, then moves to the next screen. The constructor
 * starts a background task that runs the install and polls for driver presence. It reports each
 * status through NotifyProgress, which hops to the UI thread. Finally it navigates through
 * BeginInvoke according to the final presence result.
 */
using ConfigLinkNetwork.Forms;
using ConfigLinkNetwork.Tools;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ConfigLinkNetwork.Screens
{
    public partial class DriverInstallation : MetroFramework.Controls.MetroUserControl
    {
        private INavigator _navigator;

        public DriverInstallation(INavigator navigator)
        {
            InitializeComponent();
            _navigator = navigator;

            Task.Factory.StartNew(() =>
                                      {
                                          NotifyProgress("Installation...");
                                          DriverManager.InstallFtdiDrivers();


                                          NotifyProgress("Finalisation de l'installation...");
                                          // Waits at most about 60 seconds: one-second sleeps
                                          // repeat only while presence reads Missing, so Installed
                                          // or Unknown ends the wait early.
                                          int nbTry = 0;
                                          while (DriverManager.IsFtdiDriverInstalled() == DriverPresence.Missing && nbTry < 60)
                                          {
                                              nbTry++;
                                              System.Threading.Thread.Sleep(1000);
                                          }

                                          // Presence is read again here, so the branch follows the
                                          // state at this moment rather than the loop's last
                                          // check.
                                          switch (DriverManager.IsFtdiDriverInstalled())
                                          {
                                              case DriverPresence.Installed:
                                                  NotifyProgress("Installation terminée!");
                                                  System.Threading.Thread.Sleep(1000);
                                                  // The navigator is called through BeginInvoke
                                                  // because this code runs on a pool thread, not the
                                                  // UI thread.
                                                  this.BeginInvoke((MethodInvoker)(() => _navigator.GoToScan(false)));
                                                  break;
                                              // Unknown shows no message and has no delay, and
                                              // goes straight to scanning.
                                              case DriverPresence.Unknown:
                                                  this.BeginInvoke((MethodInvoker)(() => _navigator.GoToScan(false)));
                                                  break;
                                              case DriverPresence.Missing:
                                                  NotifyProgress("Pilotes non détectés!");
                                                  System.Threading.Thread.Sleep(1000);
                                                  this.BeginInvoke((MethodInvoker)(() => _navigator.GoToNoDeviceDetected(false)));
                                                  break;
                                          }
                                      });
        }

        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-posts itself and returns, so the
        /// label is only written on the UI thread, with the translated text.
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
