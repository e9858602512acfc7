namespace telrorix.AddIn.Monitor
{
    partial class PrintForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintForm));
            this.lblNazwaDrukarki = new System.Windows.Forms.Label();
            this.lblStatusDrukarki = new System.Windows.Forms.Label();
            this.flpPrint = new System.Windows.Forms.FlowLayoutPanel();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.pbAnuluj = new System.Windows.Forms.PictureBox();
            this.MessegeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNazwaDrukarki
            // 
            this.lblNazwaDrukarki.AutoSize = true;
            this.lblNazwaDrukarki.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaDrukarki.ForeColor = System.Drawing.Color.Maroon;
            this.lblNazwaDrukarki.Location = new System.Drawing.Point(12, 9);
            this.lblNazwaDrukarki.Name = "lblNazwaDrukarki";
            this.lblNazwaDrukarki.Size = new System.Drawing.Size(138, 18);
            this.lblNazwaDrukarki.TabIndex = 3;
            this.lblNazwaDrukarki.Text = "[Nazwa Drukarki]";
            // 
            // lblStatusDrukarki
            // 
            this.lblStatusDrukarki.AutoSize = true;
            this.lblStatusDrukarki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusDrukarki.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblStatusDrukarki.Location = new System.Drawing.Point(12, 50);
            this.lblStatusDrukarki.Name = "lblStatusDrukarki";
            this.lblStatusDrukarki.Size = new System.Drawing.Size(103, 13);
            this.lblStatusDrukarki.TabIndex = 4;
            this.lblStatusDrukarki.Text = "[Status Drukarki]";
            this.lblStatusDrukarki.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flpPrint
            // 
            this.flpPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpPrint.AutoScroll = true;
            this.flpPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpPrint.Location = new System.Drawing.Point(15, 66);
            this.flpPrint.Name = "flpPrint";
            this.flpPrint.Size = new System.Drawing.Size(457, 368);
            this.flpPrint.TabIndex = 5;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(331, 8);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(141, 23);
            this.btAnuluj.TabIndex = 6;
            this.btAnuluj.Text = "Anuluj Drukowanie";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // pbAnuluj
            // 
            this.pbAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAnuluj.ErrorImage = global::telrorix.AddIn.Monitor.Properties.Resources.cancel;
            this.pbAnuluj.Image = global::telrorix.AddIn.Monitor.Properties.Resources.cancel;
            this.pbAnuluj.InitialImage = global::telrorix.AddIn.Monitor.Properties.Resources.cancel;
            this.pbAnuluj.Location = new System.Drawing.Point(309, 12);
            this.pbAnuluj.Name = "pbAnuluj";
            this.pbAnuluj.Size = new System.Drawing.Size(16, 16);
            this.pbAnuluj.TabIndex = 7;
            this.pbAnuluj.TabStop = false;
            // 
            // MessegeLabel
            // 
            this.MessegeLabel.AutoSize = true;
            this.MessegeLabel.Location = new System.Drawing.Point(12, 437);
            this.MessegeLabel.Name = "MessegeLabel";
            this.MessegeLabel.Size = new System.Drawing.Size(82, 13);
            this.MessegeLabel.TabIndex = 8;
            this.MessegeLabel.Text = "[MessegeLabel]";
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 459);
            this.Controls.Add(this.MessegeLabel);
            this.Controls.Add(this.flpPrint);
            this.Controls.Add(this.pbAnuluj);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.lblStatusDrukarki);
            this.Controls.Add(this.lblNazwaDrukarki);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrintForm";
            this.Text = "DRUKOWANIE";
            ((System.ComponentModel.ISupportInitialize)(this.pbAnuluj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNazwaDrukarki;
        private System.Windows.Forms.Label lblStatusDrukarki;
        private System.Windows.Forms.FlowLayoutPanel flpPrint;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.PictureBox pbAnuluj;
        private System.Windows.Forms.Label MessegeLabel;
    }
}
