namespace WebSiteConfiguration
{
    partial class SSLCertificateListFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btOk = new System.Windows.Forms.Button();
            this.sslCertificateList1 = new SSLCertificateList();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Image = WebSiteConfiguration.Properties.Resources.ok;
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.Location = new System.Drawing.Point(544, 315);
            this.btOk.Size = new System.Drawing.Size(46, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // sslCertificateList1
            // 
            this.sslCertificateList1.Location = new System.Drawing.Point(-1, 0);
            this.sslCertificateList1.Size = new System.Drawing.Size(598, 316);
            this.sslCertificateList1.TabIndex = 0;
            // 
            // SSLCertificateListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 340);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.sslCertificateList1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private SSLCertificateList sslCertificateList1;
        private System.Windows.Forms.Button btOk;
    }
}
