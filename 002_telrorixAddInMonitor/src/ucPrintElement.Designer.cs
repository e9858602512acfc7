namespace telrorix.AddIn.Monitor
{
    partial class ucPrintElement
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pbIco = new System.Windows.Forms.PictureBox();
            this.lblPrintFile = new System.Windows.Forms.Label();
            this.lblPrintStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbIco)).BeginInit();
            this.SuspendLayout();
            // 
            // pbIco
            // 
            this.pbIco.Location = new System.Drawing.Point(3, 3);
            this.pbIco.Name = "pbIco";
            this.pbIco.Size = new System.Drawing.Size(32, 32);
            this.pbIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIco.TabIndex = 0;
            this.pbIco.TabStop = false;
            // 
            // lblPrintFile
            // 
            this.lblPrintFile.AutoEllipsis = true;
            this.lblPrintFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPrintFile.Location = new System.Drawing.Point(41, 3);
            this.lblPrintFile.Name = "lblPrintFile";
            this.lblPrintFile.Size = new System.Drawing.Size(380, 16);
            this.lblPrintFile.TabIndex = 1;
            // 
            // lblPrintStatus
            // 
            this.lblPrintStatus.Location = new System.Drawing.Point(41, 21);
            this.lblPrintStatus.Name = "lblPrintStatus";
            this.lblPrintStatus.Size = new System.Drawing.Size(380, 14);
            this.lblPrintStatus.TabIndex = 2;
            // 
            // ucPrintElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPrintStatus);
            this.Controls.Add(this.lblPrintFile);
            this.Controls.Add(this.pbIco);
            this.Name = "ucPrintElement";
            this.Size = new System.Drawing.Size(430, 38);
            ((System.ComponentModel.ISupportInitialize)(this.pbIco)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbIco;
        private System.Windows.Forms.Label lblPrintFile;
        private System.Windows.Forms.Label lblPrintStatus;
    }
}
