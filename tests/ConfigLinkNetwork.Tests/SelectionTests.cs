/*
 * Feeds hand-built Link lists into the Selection screen and checks its labels, which module it
 * allows to be configured, and where its buttons lead. Links with a daughterboard are labelled
 * "Link <serial> (Wifi|Ethernet)", and DaughterboardType.None gives "Alarm <serial>". Only a link
 * with a daughterboard can be configured. Configuring it opens Configuration holding that exact
 * Link, whose settings are then read from the plugged module.
 */
using ConfigLinkNetwork.Data;
using ConfigLinkNetwork.Screens;
using LinkCommunication.Core.Enum;
using MetroFramework.Controls;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ConfigLinkNetwork.Tests
{
    public class SelectionTests
    {
        [Fact]
        public void Selection_LabelsTheLinks_ConfigureOpensTheCheckedOne()
        {
            using (Wizard wizard = new Wizard(true, "COM4", Wizard.EthernetModule))
            {
                // The list is not in port order, and the radio labels below follow the list order
                // rather than the port order.
                List<Link> links = new List<Link>
                {
                    new Link { Port = "COM5", SerialID = "AL2001", DaughterboardType = DaughterboardType.None },
                    new Link { Port = "COM3", SerialID = "LK1001", DaughterboardType = DaughterboardType.Wifi },
                    new Link { Port = "COM4", SerialID = "LK1002", DaughterboardType = DaughterboardType.Eth }
                };
                wizard.Form.GoToSelection(links);
                Selection selection = wizard.Screen<Selection>();

                Assert.Equal("Alarm AL2001", Wizard.Get<MetroRadioButton>(selection, "linksRadio1").Text);
                Assert.Equal("Link LK1001 (Wifi)", Wizard.Get<MetroRadioButton>(selection, "linksRadio2").Text);
                Assert.Equal("Link LK1002 (Ethernet)", Wizard.Get<MetroRadioButton>(selection, "linksRadio3").Text);

                // Setting Checked in code is enough to load the link picture; no click is needed.
                Wizard.Get<MetroRadioButton>(selection, "linksRadio3").Checked = true;
                Assert.NotNull(Wizard.Get<PictureBox>(selection, "linkPicture").Image);
                Wizard.Click(Wizard.Get<MetroButton>(selection, "configureBtn"));

                Configuration configuration = wizard.Screen<Configuration>();
                // Same rather than Equal: Configuration keeps the very Link object from the list
                // in its _link field.
                Assert.Same(links[2], Wizard.Get<Link>(configuration, "_link"));
                // The settings arrive after the screen appears, so the test polls until the
                // secondary DNS box is filled from the Ethernet module on COM4.
                Wizard.WaitFor(() => Wizard.Get<MetroTextBox>(configuration, "dnsSecondaryTxt").Text == "192.168.1.254", "the settings");
            }
        }

        [Fact]
        public void Selection_ConfigureFollowsTheCheckedModule_RescanLinkScans()
        {
            using (Wizard wizard = new Wizard(true))
            {
                wizard.Form.GoToSelection(new List<Link>
                {
                    new Link { Port = "COM3", SerialID = "LK1001", DaughterboardType = DaughterboardType.Wifi },
                    new Link { Port = "COM5", SerialID = "AL2001", DaughterboardType = DaughterboardType.None }
                });
                Selection selection = wizard.Screen<Selection>();

                // The first radio is checked on arrival. Because it is a Wifi link, Configure is
                // enabled and the no-config note stays hidden.
                Assert.True(Wizard.Get<MetroRadioButton>(selection, "linksRadio1").Checked);
                Assert.True(Wizard.Get<MetroButton>(selection, "configureBtn").Enabled);
                Assert.False(Wizard.Get<MetroLabel>(selection, "noConfigLbl").Visible);

                // Switching to the alarm module, which has no daughterboard, disables Configure
                // and shows noConfigLbl.
                Wizard.Get<MetroRadioButton>(selection, "linksRadio2").Checked = true;
                Assert.False(Wizard.Get<MetroButton>(selection, "configureBtn").Enabled);
                Assert.True(Wizard.Get<MetroLabel>(selection, "noConfigLbl").Visible);

                // scanLnk starts a new scan, and with no ports plugged in this Wizard it ends on
                // NoDevice.
                Wizard.Click(Wizard.Get<MetroLink>(selection, "scanLnk"));
                wizard.Screen<NoDevice>();
            }
        }
    }
}
