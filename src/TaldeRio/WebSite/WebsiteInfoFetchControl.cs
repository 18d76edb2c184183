/*
 * Collects a website's description, IP address, TCP port and host header, which a caller reads
 * back through the four Get methods. Load fills in defaults. As the user leaves the IP or port
 * field, a focus-loss handler checks the value; if it is rejected, the handler shows a message and
 * resets the field. Port typing is filtered by a flag that KeyDown sets and the KeyPress for the
 * same keystroke reads, so the two handlers must stay paired.
 */
using System;
using System.Windows.Forms;
using ElreVan.Utilities;

namespace TaldeRio.WebSite
{
    public partial class WebsiteInfoFetchControl : UserControl
    {
        /// <summary>
        /// Set by tbport_KeyDown on every keystroke and read by the tbport_KeyPress that follows
        /// it; true means the character is swallowed.
        /// </summary>
        private bool nonNumberEntered;

        public WebsiteInfoFetchControl()
        {
            Tracer.LogEntrace();
            this.InitializeComponent();
            // LostFocus is wired here rather than in the designer, after InitializeComponent has
            // created both controls.
            this.tbport.LostFocus += new EventHandler(this.tbport_LostFocus);
            this.cmbIP.LostFocus += new EventHandler(this.cmbIP_LostFocus);
            Tracer.LogExit();
        }

        private void cmbIP_LostFocus(object sender, System.EventArgs e)
        {
            Tracer.LogEntrace();

            // The placeholder and an empty box both mean the default address and are accepted as
            // they are.
            if (this.cmbIP.Text.Equals("(Default)") || this.cmbIP.Text==String.Empty)
            {
                return;
            }

            // Wildcard and loopback are rejected explicitly because they would pass the per-octet
            // check below.
            if (this.cmbIP.Text.Equals("0.0.0.0") || this.cmbIP.Text.Equals("127.0.0.1"))
            {
                this.ShowIpMessage();
                return;
            }

            string[] ipParts = this.cmbIP.Text.Split('.');
            if (ipParts.Length != 4)
            {
                this.ShowIpMessage();
                return;
            }

            foreach (string ipPart in ipParts)
            {
                try
                {
                    // Convert.ToByte accepts only 0 to 255, so "300" throws OverflowException and
                    // "" or "a" throws FormatException; any throw rejects the whole address.
                    Convert.ToByte(ipPart);
                }
                catch
                {
                    this.ShowIpMessage();
                    return;
                }
            }

            Tracer.LogExit();
        }

        private void ShowIpMessage()
        {
            Tracer.LogEntrace();
            MessageBox.Show(Resource.GetMessageValue("WebSite.WebSiteConfiguration.IP.Error"), Resource.GetMessageValue("WebSite.Common.MessageTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Resetting to the placeholder means a rejected address reaches GetIP as an empty
            // string.
            this.cmbIP.Text = "(Default)";
            Tracer.LogExit();
        }

        private void tbport_LostFocus(object sender, EventArgs e)
        {
            Tracer.LogEntrace();

            try
            {
                // Unparsable text, including empty, lands in the catch and gets the same message.
                int port = Convert.ToInt32(this.tbport.Text);

                // Accepted range is 1 to 65535. Pasted text can bypass the digit-only key filter,
                // so negatives are checked too.
                if (port > 65535 || port < 1)
                {
                    MessageBox.Show(Resource.GetMessageValue("WebSite.WebSiteConfiguration.input"), Resource.GetMessageValue("WebSite.Common.MessageTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Clearing the box leaves GetPort returning an empty string until a valid port
                    // is typed.
                    this.tbport.Text = string.Empty;
                }
            }
            catch
            {
                MessageBox.Show(Resource.GetMessageValue("WebSite.WebSiteConfiguration.input"), Resource.GetMessageValue("WebSite.Common.MessageTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbport.Text = string.Empty;
            }

            Tracer.LogExit();
        }

        public string GetServerComment()
        {
            Tracer.LogEntrace();
            
            string servercomment = string.Empty;
            servercomment = this.tbDescription.Text;

            Tracer.LogExit(servercomment);
            
            return servercomment;
        }

        public string GetPort()
        {
            Tracer.LogEntrace();

            string port = string.Empty;
            port = this.tbport.Text;

            Tracer.LogExit(port);
            
            return port;
        }

        public string GetIP()
        {
            Tracer.LogEntrace();

            string ip = string.Empty;
            // The placeholder set by Load and ShowIpMessage is turned into an empty string, so
            // callers receive empty for the default address.
            if (this.cmbIP.Text.Equals("(Default)"))
            {
                ip = string.Empty;
            }
            else
            {
                ip = this.cmbIP.Text;
            }

            Tracer.LogExit(ip);
            return ip;
        }

        public string GetHeader()
        {
            Tracer.LogEntrace();
            
            string hostheader = string.Empty;
            hostheader = this.tbHeader.Text;

            Tracer.LogExit(hostheader);
            return hostheader;
        }

        private void WebsiteInfoFetchControl_Load(object sender, EventArgs e)
        {
            Tracer.LogEntrace();
            
            // These defaults are applied on Load, after the constructor, so any values put into
            // the controls before the control loads are overwritten.
            this.cmbIP.Text = "(Default)";
            this.tbport.Text = "80";
            this.tbHeader.Text = string.Empty;
            this.tbDescription.Text = "ElreVanWebSite";

            Tracer.LogExit();
        }

        private void tbport_KeyDown(object sender, KeyEventArgs e)
        {
            Tracer.LogEntrace();
            this.nonNumberEntered = false;

            // Only unshifted top-row digits, keypad digits and Backspace are allowed through.
            if (e.Shift || (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) &&
             (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
                if (e.KeyCode != Keys.Back)
                    this.nonNumberEntered = true;
            Tracer.LogExit();
        }

        private void tbport_KeyPress(object sender, KeyPressEventArgs e)
        {
            Tracer.LogEntrace();
            // Setting Handled stops the character from being inserted; keys such as the arrows
            // raise no KeyPress, so they keep working.
            if (this.nonNumberEntered)
                e.Handled = true;
            Tracer.LogExit();
        }
    }
}
