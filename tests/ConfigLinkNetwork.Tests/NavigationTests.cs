/*
 * Walks the wizard's navigation paths through the Wizard test helper: start, scan, driver install,
 * the no-device rechecks, finish, and the slide between screens. Each test builds a Wizard from a
 * driver flag and optional port/module pairs. It then either jumps to a screen through the form's
 * GoTo methods or clicks a named control, and uses Screen<T> to check which screen the form
 * reached. Wizard.SetDriver changes the driver state between steps, so the order of SetDriver
 * calls and clicks decides where each scan ends. Every Wizard sits in a using block, so it is
 * disposed even when an assertion throws.
 */
using ConfigLinkNetwork.Screens;
using MetroFramework.Controls;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConfigLinkNetwork.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void Start_ShowsWelcome_ScanFindsDriverMissing_CheckLinkScansAgain()
        {
            // Starting with the driver flag false is what makes the first scan stop on
            // DriverMissing.
            using (Wizard wizard = new Wizard(false))
            {
                Wizard.Click(Wizard.Get<MetroButton>(wizard.Screen<Welcome>(), "startBtn"));
                DriverMissing driverMissing = wizard.Screen<DriverMissing>();

                // The driver is switched on before checkLnk is clicked, so the new scan gets past
                // the driver check; with no ports given it then ends on NoDevice.
                Wizard.SetDriver(true);
                Wizard.Click(Wizard.Get<MetroLink>(driverMissing, "checkLnk"));
                wizard.Screen<NoDevice>();
            }
        }

        [Fact]
        public void Scan_ListsThePluggedModulesOnSelection()
        {
            // Three port/module pairs are plugged, and the radio labels expected below follow the
            // order of these pairs.
            using (Wizard wizard = new Wizard(true, "COM3", Wizard.WifiModule, "COM4", Wizard.EthernetModule, "COM5", Wizard.AlarmModule))
            {
                wizard.Form.GoToScan();
                Selection selection = wizard.Screen<Selection>();

                Assert.Equal("Link LK1001 (Wifi)", Wizard.Get<MetroRadioButton>(selection, "linksRadio1").Text);
                Assert.Equal("Link LK1002 (Ethernet)", Wizard.Get<MetroRadioButton>(selection, "linksRadio2").Text);
                Assert.Equal("Alarm AL2001", Wizard.Get<MetroRadioButton>(selection, "linksRadio3").Text);
                // Only three modules are plugged, so the fourth radio must stay hidden.
                Assert.False(Wizard.Get<MetroRadioButton>(selection, "linksRadio4").Visible);
            }
        }

        [Fact]
        public void DriverMissing_Install_RunsTheSetupThenScans()
        {
            using (Wizard wizard = new Wizard(false, "COM3", Wizard.WifiModule))
            {
                wizard.Form.GoToDriverMissing();
                // installBtn first shows DriverInstallation. After the setup the scan finds the
                // COM3 module and reaches Selection, and DriverKeyExists confirms the setup left
                // the driver key in place.
                Wizard.Click(Wizard.Get<MetroButton>(wizard.Screen<DriverMissing>(), "installBtn"));
                wizard.Screen<DriverInstallation>();

                wizard.Screen<Selection>();
                Assert.True(Wizard.DriverKeyExists);
            }
        }

        [Fact]
        public void NoDevice_ShowsTheDriverStateAndItsPanel_RecheckRescanAndInstallMoveOn()
        {
            using (Wizard wizard = new Wizard(false))
            {
                wizard.Form.GoToNoDeviceDetected();
                NoDevice noDevice = wizard.Screen<NoDevice>();
                // The four detail panels are fetched once and reused after the recheck, so the
                // later assertions look at the same control instances.
                Panel[] panels = new[] { "detailsNoDriverPanel", "detailsNoDriverNetKOPanel", "detailsUnknownPanel", "detailsUnknownNetKoPanel" }
                    .Select(name => Wizard.Get<Panel>(noDevice, name)).ToArray();

                Assert.Equal("Non installée", Wizard.Get<MetroLabel>(noDevice, "driverStateLbl").Text);
                // Exactly one panel is visible, and with the driver missing it must be one of the
                // two no-driver panels at indices 0 and 1.
                Assert.Single(panels, panel => panel.Visible);
                Assert.True(panels[0].Visible || panels[1].Visible);
                Assert.True(Wizard.Get<MetroButton>(noDevice, "installDrvBtn").Visible);

                Wizard.SetDriver(true);
                // recheckBtn refreshes this same NoDevice screen in place: the label turns to OK,
                // every detail panel hides and the install button disappears.
                Wizard.Click(Wizard.Get<MetroButton>(noDevice, "recheckBtn"));

                Assert.Equal("OK", Wizard.Get<MetroLabel>(noDevice, "driverStateLbl").Text);
                Assert.DoesNotContain(panels, panel => panel.Visible);
                Assert.False(Wizard.Get<MetroButton>(noDevice, "installDrvBtn").Visible);

                Wizard.Click(Wizard.Get<MetroButton>(noDevice, "rescanBtn"));
                // rescanBtn instead builds a new NoDevice screen, hence NotSame against the old
                // instance.
                Assert.NotSame(noDevice, wizard.Screen<NoDevice>());

                Wizard.SetDriver(false);
                wizard.Form.GoToNoDeviceDetected();
                // With the driver off again, installDrvBtn goes through the install screen and
                // comes back to a NoDevice whose driver state reads OK.
                Wizard.Click(Wizard.Get<MetroButton>(wizard.Screen<NoDevice>(), "installDrvBtn"));
                wizard.Screen<DriverInstallation>();
                Assert.Equal("OK", Wizard.Get<MetroLabel>(wizard.Screen<NoDevice>(), "driverStateLbl").Text);
            }
        }

        [Fact]
        public void Finish_RescanScans_CloseClosesTheWindow()
        {
            using (Wizard wizard = new Wizard(true))
            {
                wizard.Form.GoToFinish();
                // rescanBtn on Finish starts a new scan, which ends on NoDevice because no ports
                // are plugged.
                Wizard.Click(Wizard.Get<MetroButton>(wizard.Screen<Finish>(), "rescanBtn"));
                wizard.Screen<NoDevice>();

                wizard.Form.GoToFinish();
                Wizard.Click(Wizard.Get<MetroButton>(wizard.Screen<Finish>(), "closeBtn"));
                // closeBtn disposes the whole form, not only the current screen.
                Assert.True(wizard.Form.IsDisposed);
            }
        }

        [Fact]
        public void Transition_SlidesTheNewScreenInFromTheRight_InversedFromTheLeft()
        {
            using (Wizard wizard = new Wizard(true))
            {
                Welcome welcome = wizard.Screen<Welcome>();
                wizard.Form.GoToFinish();
                // The new screen is read straight from the form's Controls so that its starting
                // position can be checked before the slide moves it.
                Finish finish = wizard.Form.Controls.OfType<Finish>().Single();
                // On a forward transition the new screen starts at 500, off to the right, while
                // the old one is still at 0.
                Assert.Equal(500, finish.Left);
                Assert.Equal(0, welcome.Left);

                // WaitFor polls until both screens have moved. After that, Finish is the current
                // screen and the old Welcome has been disposed.
                Wizard.WaitFor(() => welcome.Left < 0 && finish.Left > 0, "the slide");
                Assert.Same(finish, wizard.Screen<Finish>());
                Assert.True(welcome.IsDisposed);

                // Passing true reverses the direction: the new screen starts at -500 and the
                // outgoing Finish moves to the right.
                wizard.Form.GoToDriverMissing(true);
                DriverMissing driverMissing = wizard.Form.Controls.OfType<DriverMissing>().Single();
                Assert.Equal(-500, driverMissing.Left);
                Wizard.WaitFor(() => finish.Left > 0, "the inversed slide");
                Assert.Same(driverMissing, wizard.Screen<DriverMissing>());
            }
        }
    }
}
