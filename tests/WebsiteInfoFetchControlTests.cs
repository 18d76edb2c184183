/*
 * Tests of the site fields shown in site mode: the defaults, what GetAllDetails returns, and the
 * checks that run when the IP combo or port box loses focus. Focus loss and key events are raised
 * through the protected On methods. Host.OnNextModal catches any message box a check opens and
 * returns null when none appears. A rejected IP is reset to (Default) and a rejected port is
 * emptied.
 */
using System;
using System.Windows.Forms;
using ElreVan.Utilities;
using TaldeRio.WebSite;
using Xunit;

namespace WebSiteConfiguration.Tests
{
    public class WebsiteInfoFetchControlTests
    {
        /// <summary>
        /// This is the caption every validation message box is expected to carry, read through
        /// Resource so the test follows the resx text.
        /// </summary>
        private static readonly string Title = Resource.GetMessageValue("WebSite.Common.MessageTitle");

        /// <summary>
        /// Reaches a private control inside the nested WebsiteInfoFetchControl, two reflection
        /// steps below the outer control.
        /// </summary>
        private static T Site<T>(CreateWebSiteOrVDir createWebSiteOrVDir, string name)
        {
            return Host.Field<T>(Host.Field<WebsiteInfoFetchControl>(createWebSiteOrVDir, "websiteInfoFetchControl1"), name);
        }

        [Fact]
        public void SiteModeShowsDefaultsAndReturnsWhatIsTyped()
        {
            Host.Run(false, createWebSiteOrVDir =>
            {
                Assert.Equal("ElreVanWebSite", Site<TextBox>(createWebSiteOrVDir, "tbDescription").Text);
                Assert.Equal("(Default)", Site<ComboBox>(createWebSiteOrVDir, "cmbIP").Text);
                Assert.Equal("80", Site<TextBox>(createWebSiteOrVDir, "tbport").Text);
                Assert.Equal("", Site<TextBox>(createWebSiteOrVDir, "tbHeader").Text);
                // The combo's (Default) text is reported as an empty IPaddress, not as the literal
                // text.
                Assert.Equal("", createWebSiteOrVDir.GetAllDetails().IPaddress);

                Site<TextBox>(createWebSiteOrVDir, "tbDescription").Text = "Shop";
                Site<ComboBox>(createWebSiteOrVDir, "cmbIP").Text = "192.168.1.20";
                Site<TextBox>(createWebSiteOrVDir, "tbport").Text = "8080";
                Site<TextBox>(createWebSiteOrVDir, "tbHeader").Text = "shop.example";
                VirorWebDetails details = createWebSiteOrVDir.GetAllDetails();
                Assert.False(details.IsVirtualDirectory);
                Assert.Equal(new[] { "Shop", "192.168.1.20", "8080", "shop.example" }, new[] { details.serverComment, details.IPaddress, details.port, details.hostHeader });
            });
        }

        [Fact]
        public void LeavingIpWithPartOver255ShowsIpMessageAndResets()
        {
            Host.Run(false, createWebSiteOrVDir =>
            {
                ComboBox ip = Site<ComboBox>(createWebSiteOrVDir, "cmbIP");
                ip.Text = "10.0.0.256";
                Func<string[]> message = Host.OnNextModal(Host.MessageOf);
                Host.Raise(ip, "OnLostFocus", EventArgs.Empty);
                // A single part above 255, here 256 in the last part, is enough to reject the
                // whole address with the IP error text.
                Assert.Equal(new[] { Title, Resource.GetMessageValue("WebSite.WebSiteConfiguration.IP.Error") }, message());
                Assert.Equal("(Default)", ip.Text);
            });
        }

        [Fact]
        public void IpCheckRejectsLoopbackAndOtherThanFourParts_PassesDefaultEmptyAndGoodAddresses()
        {
            Host.Run(false, createWebSiteOrVDir =>
            {
                ComboBox ip = Site<ComboBox>(createWebSiteOrVDir, "cmbIP");
                foreach ((string text, bool rejected) in new[] { ("127.0.0.1", true), ("1.2.3.4.5", true), ("1.2.3", true), ("(Default)", false), ("", false), ("192.168.1.20", false) })
                {
                    ip.Text = text;
                    Func<string[]> message = Host.OnNextModal(Host.MessageOf);
                    Host.Raise(ip, "OnLostFocus", EventArgs.Empty);
                    Assert.Equal(rejected, message() != null);
                    Assert.Equal(rejected ? "(Default)" : text, ip.Text);
                }
            });
        }

        [Fact]
        public void PortTakesOnlyDigitsAndBackspace_ZeroShowsPortMessageAndEmpties()
        {
            Host.Run(false, createWebSiteOrVDir =>
            {
                TextBox port = Site<TextBox>(createWebSiteOrVDir, "tbport");
                // Whether KeyPress is handled depends on the preceding KeyDown key, not on the 'x'
                // character passed. Main-row and numpad digits and Backspace go through, while A
                // is marked handled and dropped.
                foreach (Keys key in new[] { Keys.D5, Keys.NumPad7, Keys.Back, Keys.A })
                {
                    Host.Raise(port, "OnKeyDown", new KeyEventArgs(key));
                    KeyPressEventArgs press = new KeyPressEventArgs('x');
                    Host.Raise(port, "OnKeyPress", press);
                    Assert.Equal(key == Keys.A, press.Handled);
                }

                port.Text = "0";
                Func<string[]> message = Host.OnNextModal(Host.MessageOf);
                // Port 0 is refused with the input message, and the box is emptied.
                Host.Raise(port, "OnLostFocus", EventArgs.Empty);
                Assert.Equal(new[] { Title, Resource.GetMessageValue("WebSite.WebSiteConfiguration.input") }, message());
                Assert.Equal("", port.Text);
            });
        }

        [Fact]
        public void PortOver65535AndTextThatIsNoNumberAreEmptied_65535Stays()
        {
            Host.Run(false, createWebSiteOrVDir =>
            {
                TextBox port = Site<TextBox>(createWebSiteOrVDir, "tbport");
                // 65535 is the highest port accepted without a message. 65536 and 8o, which is not
                // a number, each bring up a message and leave the box empty.
                foreach (string text in new[] { "65536", "65535", "8o" })
                {
                    port.Text = text;
                    Func<string[]> message = Host.OnNextModal(Host.MessageOf);
                    Host.Raise(port, "OnLostFocus", EventArgs.Empty);
                    Assert.Equal(text != "65535", message() != null);
                    Assert.Equal(text != "65535" ? "" : text, port.Text);
                }
            });
        }
    }
}
