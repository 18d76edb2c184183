/*
 * Lists the certificates in the local machine's personal store in a read-only grid and returns the
 * thumbprint of the row the user picks. The list is loaded in the constructor and loaded again
 * after the button creates a self-signed certificate. Load and the binding-context override clear
 * the grid's selection, so no certificate is chosen until the user clicks one.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace WebSiteConfiguration
{
    public partial class SSLCertificateList : UserControl
    {
        public SSLCertificateList()
        {
            this.InitializeComponent();

            this.LoadCertificates();
        }

        private void LoadCertificates()
        {
            // Clearing first keeps a reload after certificate creation from listing every
            // certificate twice.
            dgvCertificateList.Rows.Clear();

            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            // With OpenExistingOnly a missing store is not created, and Open throws instead.
            store.Open(OpenFlags.OpenExistingOnly);

            foreach (X509Certificate2 certificate in store.Certificates)
            {
                // Values follow the designer's column order, so the thumbprint lands in
                // colThumbPrint, which GetSelectedCertificateThumbPrint reads by name.
                this.dgvCertificateList.Rows.Add(certificate.Subject, certificate.Issuer, certificate.NotAfter.ToString(), certificate.FriendlyName, certificate.Thumbprint);
            }
        }

        private void CreateSelfSignedCertificate()
        {
            SSLCertificate.CreateSelfSignedCertificate("CN=ElreVan2008");
        }

        private void btCreateCertificate_Click(object sender, EventArgs e)
        {
            this.CreateSelfSignedCertificate();
            this.LoadCertificates();
        }

        public string GetSelectedCertificateThumbPrint()
        {
            string certificatethumbprint = string.Empty;

            // MultiSelect is off, so at most one row is selected; with none selected, the empty
            // string is returned.
            if (this.dgvCertificateList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.dgvCertificateList.Rows[this.dgvCertificateList.SelectedRows[0].Index];
                certificatethumbprint = row.Cells["colThumbPrint"].Value.ToString();
            }

            return certificatethumbprint;
        }

        private void byOk_Click(object sender, EventArgs e)
        {
        }

        private void SSLCertificateList_Load(object sender, EventArgs e)
        {
            // Drops the grid's automatic first-row selection so no thumbprint is returned before
            // the user picks a row.
            this.dgvCertificateList.ClearSelection();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            // Under Mono the form hands its binding context down after Load, and the grid then
            // selects its first row again, so the selection is cleared once more.
            this.dgvCertificateList.ClearSelection();
        }
    }
}
