namespace WebSiteConfiguration
{
    partial class CreateWebSiteOrVDir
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
            this.gbSSL = new System.Windows.Forms.GroupBox();
            this.tbSSLPort = new System.Windows.Forms.TextBox();
            this.btSelectCertificate = new System.Windows.Forms.Button();
            this.lbSSLPort = new System.Windows.Forms.Label();
            this.cbEnableSSL = new System.Windows.Forms.CheckBox();
            this.websiteInfoFetchControl1 = new TaldeRio.WebSite.WebsiteInfoFetchControl();
            this.virtualDirInfoFetchControl1 = new TaldeRio.virtual_Directory.VirtualDirInfoFetchControl();
            this.gbSSL.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSSL
            // 
            this.gbSSL.Controls.Add(this.tbSSLPort);
            this.gbSSL.Controls.Add(this.btSelectCertificate);
            this.gbSSL.Controls.Add(this.lbSSLPort);
            this.gbSSL.Controls.Add(this.cbEnableSSL);
            this.gbSSL.Location = new System.Drawing.Point(2, 157);
            this.gbSSL.Size = new System.Drawing.Size(280, 74);
            this.gbSSL.TabIndex = 5;
            this.gbSSL.TabStop = false;
            // 
            // tbSSLPort
            // 
            this.tbSSLPort.Location = new System.Drawing.Point(58, 19);
            this.tbSSLPort.Size = new System.Drawing.Size(44, 20);
            this.tbSSLPort.TabIndex = 8;
            // 
            // btSelectCertificate
            // 
            this.btSelectCertificate.Image = WebSiteConfiguration.Properties.Resources.certificate;
            this.btSelectCertificate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSelectCertificate.Location = new System.Drawing.Point(6, 45);
            this.btSelectCertificate.Size = new System.Drawing.Size(143, 23);
            this.btSelectCertificate.TabIndex = 6;
            this.btSelectCertificate.Text = "Select Certificate";
            this.btSelectCertificate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSelectCertificate.UseVisualStyleBackColor = true;
            this.btSelectCertificate.Click += new System.EventHandler(this.btSelectCertificate_Click);
            // 
            // lbSSLPort
            // 
            this.lbSSLPort.AutoSize = true;
            this.lbSSLPort.Location = new System.Drawing.Point(6, 22);
            this.lbSSLPort.Size = new System.Drawing.Size(46, 13);
            this.lbSSLPort.TabIndex = 7;
            this.lbSSLPort.Text = "SSL port:";
            // 
            // cbEnableSSL
            // 
            this.cbEnableSSL.AutoSize = true;
            this.cbEnableSSL.Location = new System.Drawing.Point(6, 0);
            this.cbEnableSSL.Size = new System.Drawing.Size(82, 17);
            this.cbEnableSSL.TabIndex = 5;
            this.cbEnableSSL.Text = "Enable SSL";
            this.cbEnableSSL.UseVisualStyleBackColor = true;
            this.cbEnableSSL.CheckedChanged += new System.EventHandler(this.cbEnableSSL_CheckedChanged);
            // 
            // websiteInfoFetchControl1
            // 
            this.websiteInfoFetchControl1.Location = new System.Drawing.Point(0, 0);
            this.websiteInfoFetchControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.websiteInfoFetchControl1.Size = new System.Drawing.Size(289, 159);
            this.websiteInfoFetchControl1.TabIndex = 3;
            // 
            // virtualDirInfoFetchControl1
            // 
            this.virtualDirInfoFetchControl1.Location = new System.Drawing.Point(2, 0);
            this.virtualDirInfoFetchControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.virtualDirInfoFetchControl1.Size = new System.Drawing.Size(280, 111);
            this.virtualDirInfoFetchControl1.TabIndex = 1;
            // 
            // CreateWebSiteOrVDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.websiteInfoFetchControl1);
            this.Controls.Add(this.virtualDirInfoFetchControl1);
            this.Controls.Add(this.gbSSL);
            this.Size = new System.Drawing.Size(291, 235);
            this.Load += new System.EventHandler(this.CreateWebSiteOrVDir_Load);
            this.gbSSL.ResumeLayout(false);
            this.gbSSL.PerformLayout();
            this.ResumeLayout(false);
        }

        private TaldeRio.virtual_Directory.VirtualDirInfoFetchControl virtualDirInfoFetchControl1;
        private TaldeRio.WebSite.WebsiteInfoFetchControl websiteInfoFetchControl1;
        private System.Windows.Forms.Button btSelectCertificate;
        private System.Windows.Forms.CheckBox cbEnableSSL;
        private System.Windows.Forms.TextBox tbSSLPort;
        private System.Windows.Forms.Label lbSSLPort;
        private System.Windows.Forms.GroupBox gbSSL;
    }
}
