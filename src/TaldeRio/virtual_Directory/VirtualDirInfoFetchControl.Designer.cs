namespace TaldeRio.virtual_Directory
{
    partial class VirtualDirInfoFetchControl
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
            this.lbWebSiteIdentifier = new System.Windows.Forms.Label();
            this.tbWebSiteIdentifier = new System.Windows.Forms.TextBox();
            this.lbAlias = new System.Windows.Forms.Label();
            this.tbAlias = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbWebSiteIdentifier
            // 
            this.lbWebSiteIdentifier.AutoSize = true;
            this.lbWebSiteIdentifier.Location = new System.Drawing.Point(3, 4);
            this.lbWebSiteIdentifier.Name = "lbWebSiteIdentifier";
            this.lbWebSiteIdentifier.Size = new System.Drawing.Size(99, 13);
            this.lbWebSiteIdentifier.TabIndex = 0;
            this.lbWebSiteIdentifier.Text = "Web site identifier:";
            // 
            // tbWebSiteIdentifier
            // 
            this.tbWebSiteIdentifier.Location = new System.Drawing.Point(6, 20);
            this.tbWebSiteIdentifier.Name = "tbWebSiteIdentifier";
            this.tbWebSiteIdentifier.Size = new System.Drawing.Size(264, 20);
            this.tbWebSiteIdentifier.TabIndex = 1;
            // 
            // lbAlias
            // 
            this.lbAlias.AutoSize = true;
            this.lbAlias.Location = new System.Drawing.Point(3, 50);
            this.lbAlias.Name = "lbAlias";
            this.lbAlias.Size = new System.Drawing.Size(116, 13);
            this.lbAlias.TabIndex = 2;
            this.lbAlias.Text = "Virtual directory alias:";
            // 
            // tbAlias
            // 
            this.tbAlias.Location = new System.Drawing.Point(6, 66);
            this.tbAlias.Name = "tbAlias";
            this.tbAlias.Size = new System.Drawing.Size(264, 20);
            this.tbAlias.TabIndex = 3;
            // 
            // VirtualDirInfoFetchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbWebSiteIdentifier);
            this.Controls.Add(this.tbWebSiteIdentifier);
            this.Controls.Add(this.lbAlias);
            this.Controls.Add(this.tbAlias);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Name = "VirtualDirInfoFetchControl";
            this.Size = new System.Drawing.Size(280, 111);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbWebSiteIdentifier;
        private System.Windows.Forms.TextBox tbWebSiteIdentifier;
        private System.Windows.Forms.Label lbAlias;
        private System.Windows.Forms.TextBox tbAlias;
    }
}
