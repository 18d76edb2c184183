/*
 * Tests of the certificate grid in the dialog that Select Certificate opens. They check that the
 * grid mirrors the machine's personal store and that its create button adds a self-signed
 * certificate to both the store and the grid. Each test runs inside RestoringStore, so added
 * certificates are removed afterwards.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace WebSiteConfiguration.Tests
{
    public class SSLCertificateListTests
    {
        private static string[][] Rows(DataGridView grid)
        {
            // Flattens the grid into one string array per row, with cell values in column order,
            // for comparison with store data.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value).ToArray()).ToArray();
        }

        [Fact]
        public void ListsEveryPersonalMachineCertificateWithNoRowSelected()
        {
            Host.RestoringStore(before =>
            {
                SSLCertificate.CreateSelfSignedCertificate("CN=ElreVan2008");
                X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                store.Open(OpenFlags.OpenExistingOnly);
                // Expected columns are subject, issuer, NotAfter as a string, friendly name and
                // thumbprint, in the order the store enumerates them.
                string[][] expected = store.Certificates.Cast<X509Certificate2>().Select(certificate => new[] { certificate.Subject, certificate.Issuer, certificate.NotAfter.ToString(), certificate.FriendlyName, certificate.Thumbprint }).ToArray();
                store.Close();

                Host.Run(false, createWebSiteOrVDir =>
                {
                    Tuple<string[][], int> shown = Host.InCertificateDialog(createWebSiteOrVDir, (dialog, grid) => Tuple.Create(Rows(grid), grid.SelectedRows.Count));
                    Assert.Equal(expected, shown.Item1);
                    // Zero selected rows checks that the grid does not preselect any certificate.
                    Assert.Equal(0, shown.Item2);
                });
            });
        }

        [Fact]
        public void CreateCertificateAddsElreVan2008ToStoreAndList()
        {
            Host.RestoringStore(before =>
            {
                Host.Run(false, createWebSiteOrVDir =>
                {
                    string[][] rows = Host.InCertificateDialog(createWebSiteOrVDir, (dialog, grid) =>
                    {
                        Host.Field<Button>(Host.Field<SSLCertificateList>(dialog, "sslCertificateList1"), "btCreateCertificate").PerformClick();
                        return Rows(grid);
                    });
                    string created = Host.StoreThumbprints().Except(before).Single();
                    // One more row than the store held before shows that the grid reloaded after
                    // creation. Subject and issuer are both the fixed subject because the
                    // certificate is self-signed.
                    Assert.Equal(before.Count + 1, rows.Length);
                    Assert.Equal(new[] { "CN=ElreVan2008", "CN=ElreVan2008" }, rows.Single(cells => cells[4] == created).Take(2));
                });
            });
        }
    }
}
