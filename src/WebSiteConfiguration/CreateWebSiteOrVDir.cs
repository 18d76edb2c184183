/*
 * Collects settings for either a virtual directory or a web site, plus optional SSL settings, and
 * packs them into a VirorWebDetails. SetConfigMode picks which of the two embedded input controls
 * is shown and records that choice in isVirtDirectory, which GetAllDetails later reads to decide
 * which fields to fill. The SSL checkbox switches the port box and certificate button on and off.
 * The certificate button opens SSLCertificateListFrm modally and keeps the thumbprint it returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebSiteConfiguration
{
    public partial class CreateWebSiteOrVDir : UserControl
    {
        /// <summary>
        /// Stays null until a certificate dialog is closed through its OK button.
        /// </summary>
        private string sslCertificateThumbPrint;

        /// <summary>
        /// Defaults to virtual-directory mode, so GetAllDetails reads the virtual directory control
        /// unless SetConfigMode was set to false.
        /// </summary>
        private bool isVirtDirectory = true;

        public string Path { get; set; }
        public string RegistryPath { get; set; }

        public bool SetConfigMode
        {
            set
            {
                virtualDirInfoFetchControl1.Visible = value;
                isVirtDirectory = value;
                websiteInfoFetchControl1.Visible = !value;
                if (value)
                {
                    // The virtual directory control is 111 pixels tall, so the SSL group sits just
                    // below it at y=120.
                    gbSSL.Location = new Point(gbSSL.Location.X, 120);
                }
                else
                {
                    // The web site control is 159 pixels tall, so the SSL group moves down to
                    // y=165.
                    gbSSL.Location = new Point(gbSSL.Location.X, 165);
                }
            }
        }

        public CreateWebSiteOrVDir()
        {
            InitializeComponent();
        }

        private void CreateWebSiteOrVDir_Load(object sender, EventArgs e)
        {
            // Setting Checked to false raises no CheckedChanged event if the box is already
            // unchecked, so the two inputs are disabled explicitly here.
            this.cbEnableSSL.Checked = false;
            this.btSelectCertificate.Enabled = false;
            this.tbSSLPort.Enabled = false;
        }

        public VirorWebDetails GetAllDetails()
        {
            VirorWebDetails tmpDetails = new VirorWebDetails();
            tmpDetails.IsSSLEnabled = false;
            if (this.cbEnableSSL.Checked)
            {
                tmpDetails.IsSSLEnabled = true;
                // Thumbprint may be null if no certificate was picked, and the port is passed on
                // as raw text.
                tmpDetails.thumbPrint = sslCertificateThumbPrint;
                tmpDetails.SSLPort = this.tbSSLPort.Text;
            }
            
            if (isVirtDirectory)
            {
                tmpDetails.IsVirtualDirectory = true;
                tmpDetails.webIdentifier = virtualDirInfoFetchControl1.GetWebSiteIdentifier();
                tmpDetails.alias = virtualDirInfoFetchControl1.GetAlias();
            }
            else
            {
                tmpDetails.IsVirtualDirectory = false;
                tmpDetails.serverComment = websiteInfoFetchControl1.GetServerComment();
                tmpDetails.port = websiteInfoFetchControl1.GetPort();
                tmpDetails.IPaddress = websiteInfoFetchControl1.GetIP();
                tmpDetails.hostHeader = websiteInfoFetchControl1.GetHeader();
            }
            return tmpDetails;
        }

        private void cbEnableSSL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbEnableSSL.Checked)
            {
                this.btSelectCertificate.Enabled = true;
                this.tbSSLPort.Enabled = true;
            }
            else
            {
                this.btSelectCertificate.Enabled = false; 
                this.tbSSLPort.Enabled = false;
            }

        }

        private void btSelectCertificate_Click(object sender, EventArgs e)
        {
            SSLCertificateListFrm tmpSslCertFrm = new SSLCertificateListFrm();
            tmpSslCertFrm.ShowDialog();
            // A new dialog is created on each click, so closing it without OK replaces any earlier
            // thumbprint with null.
            this.sslCertificateThumbPrint = tmpSslCertFrm.selectedCertificateThumbPrint;
            tmpSslCertFrm.Dispose();
        }

    }
}
