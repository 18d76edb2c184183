/*
 * Modal certificate picker: OK copies the selected thumbprint from the embedded list and closes
 * the form.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates; 

namespace WebSiteConfiguration
{ 
    public partial class SSLCertificateListFrm : Form
    {
        /// <summary>
        /// Remains null when the form closes without OK.
        /// </summary>
        private string SelectedCertificateThumbPrint = null;

        public string selectedCertificateThumbPrint
        {
            get
            {
                return this.SelectedCertificateThumbPrint;
            }
        }
        public SSLCertificateListFrm()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            SelectedCertificateThumbPrint = sslCertificateList1.GetSelectedCertificateThumbPrint();
            this.Close();
        }
    }
} 
