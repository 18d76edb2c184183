namespace WebSiteConfiguration
{
    partial class SSLCertificateList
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
            this.dgvCertificateList = new System.Windows.Forms.DataGridView();
            this.colIssuedTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIssuedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExpirationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFriendlyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThumbPrint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btCreateCertificate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertificateList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCertificateList
            // 
            this.dgvCertificateList.AllowUserToAddRows = false;
            this.dgvCertificateList.AllowUserToDeleteRows = false;
            this.dgvCertificateList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCertificateList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIssuedTo,
            this.colIssuedBy,
            this.colExpirationDate,
            this.colFriendlyName,
            this.colThumbPrint});
            this.dgvCertificateList.Location = new System.Drawing.Point(6, 32);
            this.dgvCertificateList.MultiSelect = false;
            this.dgvCertificateList.Name = "dgvCertificateList";
            this.dgvCertificateList.ReadOnly = true;
            this.dgvCertificateList.RowHeadersVisible = false;
            this.dgvCertificateList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCertificateList.Size = new System.Drawing.Size(581, 270);
            this.dgvCertificateList.TabIndex = 0;
            // 
            // colIssuedTo
            // 
            this.colIssuedTo.HeaderText = "Issued To";
            this.colIssuedTo.Name = "colIssuedTo";
            this.colIssuedTo.ReadOnly = true;
            // 
            // colIssuedBy
            // 
            this.colIssuedBy.HeaderText = "Issued By";
            this.colIssuedBy.Name = "colIssuedBy";
            this.colIssuedBy.ReadOnly = true;
            // 
            // colExpirationDate
            // 
            this.colExpirationDate.HeaderText = "Expiration Date";
            this.colExpirationDate.Name = "colExpirationDate";
            this.colExpirationDate.ReadOnly = true;
            // 
            // colFriendlyName
            // 
            this.colFriendlyName.HeaderText = "Friendly Name";
            this.colFriendlyName.Name = "colFriendlyName";
            this.colFriendlyName.ReadOnly = true;
            // 
            // colThumbPrint
            // 
            this.colThumbPrint.HeaderText = "Thumbprint";
            this.colThumbPrint.Name = "colThumbPrint";
            this.colThumbPrint.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Certificates:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dgvCertificateList);
            this.panel1.Controls.Add(this.btCreateCertificate);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 307);
            this.panel1.TabIndex = 5;
            // 
            // btCreateCertificate
            // 
            this.btCreateCertificate.Image = global::WebSiteConfiguration.Properties.Resources.createcertificate;
            this.btCreateCertificate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCreateCertificate.Location = new System.Drawing.Point(414, 3);
            this.btCreateCertificate.Name = "btCreateCertificate";
            this.btCreateCertificate.Size = new System.Drawing.Size(171, 23);
            this.btCreateCertificate.TabIndex = 2;
            this.btCreateCertificate.Text = "Create Certificate";
            this.btCreateCertificate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCreateCertificate.UseVisualStyleBackColor = true;
            this.btCreateCertificate.Click += new System.EventHandler(this.btCreateCertificate_Click);
            // 
            // SSLCertificateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "SSLCertificateList";
            this.Size = new System.Drawing.Size(599, 315);
            this.Load += new System.EventHandler(this.SSLCertificateList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertificateList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvCertificateList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIssuedTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIssuedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExpirationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFriendlyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThumbPrint;
        private System.Windows.Forms.Button btCreateCertificate;
        private System.Windows.Forms.Panel panel1;
    }
}
