/*
 * xUnit tests that drive CreateWebSiteOrVDir through Host the way a host program would. They set
 * the mode, type into private controls reached by reflection, click buttons and check what
 * GetAllDetails returns. They cover the starting mode, the layout switch between modes, the SSL
 * checkbox gating the certificate button and port, and how the certificate dialog's outcome
 * reaches thumbPrint.
 */
using System.Linq;
using System.Windows.Forms;
using TaldeRio.virtual_Directory;
using TaldeRio.WebSite;
using Xunit;

namespace WebSiteConfiguration.Tests
{
    public class CreateWebSiteOrVDirTests
    {
        [Fact]
        public void StartingModeReturnsTypedVirtualDirectoryDetails()
        {
            // Passing null keeps the starting mode, which the assertions below show to be virtual
            // directory mode.
            Host.Run(null, createWebSiteOrVDir =>
            {
                VirtualDirInfoFetchControl virtualDirectory = Host.Field<VirtualDirInfoFetchControl>(createWebSiteOrVDir, "virtualDirInfoFetchControl1");
                Host.Field<TextBox>(virtualDirectory, "tbWebSiteIdentifier").Text = "W3SVC/1";
                Host.Field<TextBox>(virtualDirectory, "tbAlias").Text = "shop";
                VirorWebDetails details = createWebSiteOrVDir.GetAllDetails();
                Assert.True(details.IsVirtualDirectory);
                // Both values come back exactly as they were typed into the nested control's
                // boxes.
                Assert.Equal(new[] { "W3SVC/1", "shop" }, new[] { details.webIdentifier, details.alias });
            });
        }

        [Fact]
        public void ConfigModeShowsOneControlAndMovesSslGroupBelowIt()
        {
            // In mode true, only the virtual directory control is visible and the SSL group sits
            // at top 120. Switching to false shows the site control instead and moves the group
            // down to 165.
            Host.Run(true, createWebSiteOrVDir =>
            {
                Control virtualDirectory = Host.Field<VirtualDirInfoFetchControl>(createWebSiteOrVDir, "virtualDirInfoFetchControl1");
                Control site = Host.Field<WebsiteInfoFetchControl>(createWebSiteOrVDir, "websiteInfoFetchControl1");
                GroupBox ssl = Host.Field<GroupBox>(createWebSiteOrVDir, "gbSSL");
                Assert.Equal(new object[] { true, false, 120 }, new object[] { virtualDirectory.Visible, site.Visible, ssl.Top });

                // The mode is switched on an instance that is already shown, so the setter has to
                // redo visibility and position, not just set them once.
                createWebSiteOrVDir.SetConfigMode = false;
                Assert.Equal(new object[] { false, true, 165 }, new object[] { virtualDirectory.Visible, site.Visible, ssl.Top });
            });
        }

        [Fact]
        public void EnableSslTurnsButtonAndPortOnAndCopiesThemOnlyWhileOn()
        {
            Host.Run(false, createWebSiteOrVDir =>
            {
                CheckBox enableSsl = Host.Field<CheckBox>(createWebSiteOrVDir, "cbEnableSSL");
                Button selectCertificate = Host.Field<Button>(createWebSiteOrVDir, "btSelectCertificate");
                TextBox sslPort = Host.Field<TextBox>(createWebSiteOrVDir, "tbSSLPort");
                Assert.False(selectCertificate.Enabled || sslPort.Enabled);

                enableSsl.Checked = true;
                Assert.True(selectCertificate.Enabled && sslPort.Enabled);
                sslPort.Text = "443";
                VirorWebDetails details = createWebSiteOrVDir.GetAllDetails();
                Assert.Equal(new object[] { true, "443" }, new object[] { details.IsSSLEnabled, details.SSLPort });

                enableSsl.Checked = false;
                Assert.False(selectCertificate.Enabled || sslPort.Enabled);
                details = createWebSiteOrVDir.GetAllDetails();
                // After SSL is unchecked, SSLPort comes back null even though the box still holds
                // 443, so the port is reported only while SSL is on.
                Assert.Equal(new object[] { false, null }, new object[] { details.IsSSLEnabled, details.SSLPort });
            });
        }

        [Fact]
        public void PickedRowThumbprintReachesDetails()
        {
            // RestoringStore removes the certificate this test adds even if an assertion fails.
            Host.RestoringStore(before =>
            {
                SSLCertificate.CreateSelfSignedCertificate("CN=ElreVan2008");
                // Except against the earlier thumbprints isolates the new certificate, and Single
                // fails if the call added none or more than one.
                string created = Host.StoreThumbprints().Except(before).Single();
                Host.Run(false, createWebSiteOrVDir =>
                {
                    Host.InCertificateDialog(createWebSiteOrVDir, (dialog, grid) =>
                    {
                        // Selecting the row whose thumbprint cell matches and then pressing OK is
                        // how the dialog hands back a choice.
                        grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells["colThumbPrint"].Value == created).Selected = true;
                        Host.Field<Button>(dialog, "btOk").PerformClick();
                        return 0;
                    });
                    Assert.Equal(created, createWebSiteOrVDir.GetAllDetails().thumbPrint);
                });
            });
        }

        [Fact]
        public void OkWithNoRowHandsEmpty_ClosingOtherwiseHandsNull()
        {
            Host.Run(false, createWebSiteOrVDir =>
            {
                Host.InCertificateDialog(createWebSiteOrVDir, (dialog, grid) =>
                {
                    Host.Field<Button>(dialog, "btOk").PerformClick();
                    return 0;
                });
                // OK with no row selected yields an empty string. Closing the dialog without OK,
                // as OnNextModal does in the second call, leaves thumbPrint null.
                Assert.Equal("", createWebSiteOrVDir.GetAllDetails().thumbPrint);

                Host.InCertificateDialog(createWebSiteOrVDir, (dialog, grid) => 0);
                Assert.Null(createWebSiteOrVDir.GetAllDetails().thumbPrint);
            });
        }
    }
}
