namespace TaldeRio.WebSite
{
    partial class WebsiteInfoFetchControl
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbHeader = new System.Windows.Forms.TextBox();
            this.cmbIP = new System.Windows.Forms.ComboBox();
            this.lbHostHeader = new System.Windows.Forms.Label();
            this.tbport = new System.Windows.Forms.TextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lbPort = new System.Windows.Forms.Label();
            this.lbIp = new System.Windows.Forms.Label();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(302, 167);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbHeader);
            this.panel2.Controls.Add(this.cmbIP);
            this.panel2.Controls.Add(this.lbHostHeader);
            this.panel2.Controls.Add(this.tbport);
            this.panel2.Controls.Add(this.lbDescription);
            this.panel2.Controls.Add(this.tbDescription);
            this.panel2.Controls.Add(this.lbPort);
            this.panel2.Controls.Add(this.lbIp);
            this.panel2.Location = new System.Drawing.Point(4, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(294, 161);
            this.panel2.TabIndex = 0;
            // 
            // tbHeader
            // 
            this.tbHeader.Location = new System.Drawing.Point(6, 135);
            this.tbHeader.Name = "tbHeader";
            this.tbHeader.Size = new System.Drawing.Size(264, 20);
            this.tbHeader.TabIndex = 7;
            // 
            // cmbIP
            // 
            this.cmbIP.FormattingEnabled = true;
            this.cmbIP.Location = new System.Drawing.Point(6, 54);
            this.cmbIP.Name = "cmbIP";
            this.cmbIP.Size = new System.Drawing.Size(264, 21);
            this.cmbIP.TabIndex = 5;
            // 
            // lbHostHeader
            // 
            this.lbHostHeader.AutoSize = true;
            this.lbHostHeader.Location = new System.Drawing.Point(5, 121);
            this.lbHostHeader.Name = "lbHostHeader";
            this.lbHostHeader.Size = new System.Drawing.Size(213, 13);
            this.lbHostHeader.TabIndex = 3;
            this.lbHostHeader.Text = "Host header:";
            // 
            // tbport
            // 
            this.tbport.Location = new System.Drawing.Point(6, 94);
            this.tbport.MaxLength = 5;
            this.tbport.Name = "tbport";
            this.tbport.Size = new System.Drawing.Size(49, 20);
            this.tbport.TabIndex = 6;
            this.tbport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbport_KeyDown);
            this.tbport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbport_KeyPress);
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(3, -1);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(63, 13);
            this.lbDescription.TabIndex = 0;
            this.lbDescription.Text = "Description:";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(6, 15);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(264, 20);
            this.tbDescription.TabIndex = 4;
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(5, 78);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(225, 13);
            this.lbPort.TabIndex = 2;
            this.lbPort.Text = "TCP port:";
            // 
            // lbIp
            // 
            this.lbIp.AutoSize = true;
            this.lbIp.Location = new System.Drawing.Point(5, 38);
            this.lbIp.Name = "lbIp";
            this.lbIp.Size = new System.Drawing.Size(273, 13);
            this.lbIp.TabIndex = 1;
            this.lbIp.Text = "IP address:";
            // 
            // WebsiteInfoFetchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Name = "WebsiteInfoFetchControl";
            this.Size = new System.Drawing.Size(302, 167);
            this.Load += new System.EventHandler(this.WebsiteInfoFetchControl_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbHeader;
        private System.Windows.Forms.ComboBox cmbIP;
        private System.Windows.Forms.Label lbHostHeader;
        private System.Windows.Forms.TextBox tbport;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.Label lbIp;
    }
}
