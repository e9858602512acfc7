namespace telrorix.AddIn.Monitor
{
    partial class MainForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTELRORIX;
        private System.Windows.Forms.NotifyIcon icoTrayNotify;
        private System.Windows.Forms.ContextMenuStrip menuTrayNotify;
        private System.Windows.Forms.Label txtStan;
        private System.Windows.Forms.TabControl tabWidoki;
        private System.Windows.Forms.TabPage tabWidokProgress;
        private System.Windows.Forms.Label lblPercentBytes;
        private System.Windows.Forms.Label lblProcent;
        private System.Windows.Forms.ProgressBar progressBarTransfer;
        private System.Windows.Forms.TabPage tabWidokInfo;
        private System.Windows.Forms.Label lblInfoPismoId;
        private System.Windows.Forms.Label lblInfoPismo;
        private System.Windows.Forms.Label lblInfoIdDokumentu;
        private System.Windows.Forms.Label lblInfoFileName;
        private System.Windows.Forms.TabPage tabWidokError;
        private System.Windows.Forms.RichTextBox txtErrorMsg;
        private System.Windows.Forms.TabPage tabWidokPuste;
        private System.Windows.Forms.TabPage tabWidokDebug;
        private System.Windows.Forms.RichTextBox txtDebug;
        private System.Windows.Forms.PictureBox imgInfoIco;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblProgressFileName;
        private System.Windows.Forms.PictureBox imgProgressIco;
        private System.Windows.Forms.ToolTip balloonTip;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.TabPage tabWidokPrint;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.TextBox txtPrintData;
        private System.Windows.Forms.TabPage addinZapis;
        private System.Windows.Forms.Button buttonZapis;
        private System.Windows.Forms.Button buttonNieZapis;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelNazwaDokumenu;
        private System.Windows.Forms.PictureBox imageInfoIcoXls;
        

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.contextMenuStripTELRORIX = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.icoTrayNotify = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuTrayNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtStan = new System.Windows.Forms.Label();
            this.tabWidoki = new System.Windows.Forms.TabControl();
            this.tabWidokProgress = new System.Windows.Forms.TabPage();
            this.lblProgressFileName = new System.Windows.Forms.Label();
            this.imgProgressIco = new System.Windows.Forms.PictureBox();
            this.lblPercentBytes = new System.Windows.Forms.Label();
            this.lblProcent = new System.Windows.Forms.Label();
            this.progressBarTransfer = new System.Windows.Forms.ProgressBar();
            this.tabWidokInfo = new System.Windows.Forms.TabPage();
            this.imgInfoIco = new System.Windows.Forms.PictureBox();
            this.lblInfoPismoId = new System.Windows.Forms.Label();
            this.lblInfoPismo = new System.Windows.Forms.Label();
            this.lblInfoIdDokumentu = new System.Windows.Forms.Label();
            this.lblInfoFileName = new System.Windows.Forms.Label();
            this.tabWidokError = new System.Windows.Forms.TabPage();
            this.txtErrorMsg = new System.Windows.Forms.RichTextBox();
            this.tabWidokPuste = new System.Windows.Forms.TabPage();
            this.tabWidokDebug = new System.Windows.Forms.TabPage();
            this.txtDebug = new System.Windows.Forms.RichTextBox();
            this.tabWidokPrint = new System.Windows.Forms.TabPage();
            this.lblPrint = new System.Windows.Forms.Label();
            this.txtPrintData = new System.Windows.Forms.TextBox();
            this.addinZapis = new System.Windows.Forms.TabPage();
            this.imageInfoIcoXls = new System.Windows.Forms.PictureBox();
            this.labelNazwaDokumenu = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonNieZapis = new System.Windows.Forms.Button();
            this.buttonZapis = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.balloonTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.tabWidoki.SuspendLayout();
            this.tabWidokProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgProgressIco)).BeginInit();
            this.tabWidokInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgInfoIco)).BeginInit();
            this.tabWidokError.SuspendLayout();
            this.tabWidokDebug.SuspendLayout();
            this.tabWidokPrint.SuspendLayout();
            this.addinZapis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageInfoIcoXls)).BeginInit();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnZatwierdzPin = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label4.Location = new System.Drawing.Point(1, 34);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(88, 13);
            label4.TabIndex = 0;
            label4.Text = "Id dokumentu:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label5.Location = new System.Drawing.Point(1, 51);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 13);
            label5.TabIndex = 0;
            label5.Text = "Pismo:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label6.Location = new System.Drawing.Point(1, 68);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(58, 13);
            label6.TabIndex = 0;
            label6.Text = "Id pisma:";
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label7.Dock = System.Windows.Forms.DockStyle.Top;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(3, 3);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(479, 17);
            label7.TabIndex = 0;
            label7.Text = "Szczegóły problemu:";
            // 
            // contextMenuStripTELRORIX
            // 
            this.contextMenuStripTELRORIX.Name = "contextMenuStripTELRORIX";
            this.contextMenuStripTELRORIX.Size = new System.Drawing.Size(61, 4);
            // 
            // icoTrayNotify
            // 
            this.icoTrayNotify.BalloonTipText = "tekst";
            this.icoTrayNotify.BalloonTipTitle = "TELRORIX";
            this.icoTrayNotify.ContextMenuStrip = this.menuTrayNotify;
            this.icoTrayNotify.Icon = ((System.Drawing.Icon)(resources.GetObject("icoTrayNotify.Icon")));
            this.icoTrayNotify.Text = "TELRORIX";
            this.icoTrayNotify.Visible = true;
            this.icoTrayNotify.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnTrayIconClick);
            // 
            // menuTrayNotify
            // 
            this.menuTrayNotify.Name = "menuTrayNotify";
            this.menuTrayNotify.Size = new System.Drawing.Size(61, 4);
            this.menuTrayNotify.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnMenuClick);
            // 
            // txtStan
            // 
            this.txtStan.AutoSize = true;
            this.txtStan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStan.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStan.Location = new System.Drawing.Point(0, 0);
            this.txtStan.Name = "txtStan";
            this.txtStan.Size = new System.Drawing.Size(151, 15);
            this.txtStan.TabIndex = 2;
            this.txtStan.Text = "Otwieranie dokumentu";
            // 
            // tabWidoki
            // 
            this.tabWidoki.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabWidoki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabWidoki.Controls.Add(this.tabWidokProgress);
            this.tabWidoki.Controls.Add(this.tabWidokInfo);
            this.tabWidoki.Controls.Add(this.tabWidokError);
            this.tabWidoki.Controls.Add(this.tabWidokPuste);
            this.tabWidoki.Controls.Add(this.tabWidokDebug);
            this.tabWidoki.Controls.Add(this.tabWidokPrint);
            this.tabWidoki.Controls.Add(this.addinZapis);
            this.tabWidoki.Controls.Add(this.tabPage1);
            this.tabWidoki.Location = new System.Drawing.Point(-1, 17);
            this.tabWidoki.Name = "tabWidoki";
            this.tabWidoki.SelectedIndex = 0;
            this.tabWidoki.Size = new System.Drawing.Size(493, 110);
            this.tabWidoki.TabIndex = 4;
            this.tabWidoki.TabStop = false;
            this.tabWidoki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabWidoki_KeyDown);
            // 
            // tabWidokProgress
            // 
            this.tabWidokProgress.BackColor = System.Drawing.SystemColors.Control;
            this.tabWidokProgress.Controls.Add(this.lblProgressFileName);
            this.tabWidokProgress.Controls.Add(this.imgProgressIco);
            this.tabWidokProgress.Controls.Add(this.lblPercentBytes);
            this.tabWidokProgress.Controls.Add(this.lblProcent);
            this.tabWidokProgress.Controls.Add(this.progressBarTransfer);
            this.tabWidokProgress.Location = new System.Drawing.Point(4, 4);
            this.tabWidokProgress.Name = "tabWidokProgress";
            this.tabWidokProgress.Padding = new System.Windows.Forms.Padding(3);
            this.tabWidokProgress.Size = new System.Drawing.Size(485, 84);
            this.tabWidokProgress.TabIndex = 0;
            this.tabWidokProgress.Text = "progress";
            // 
            // lblProgressFileName
            // 
            this.lblProgressFileName.AutoSize = true;
            this.lblProgressFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProgressFileName.Location = new System.Drawing.Point(37, 52);
            this.lblProgressFileName.Name = "lblProgressFileName";
            this.lblProgressFileName.Size = new System.Drawing.Size(0, 15);
            this.lblProgressFileName.TabIndex = 4;
            // 
            // imgProgressIco
            // 
            this.imgProgressIco.Location = new System.Drawing.Point(2, 43);
            this.imgProgressIco.Name = "imgProgressIco";
            this.imgProgressIco.Size = new System.Drawing.Size(32, 32);
            this.imgProgressIco.TabIndex = 3;
            this.imgProgressIco.TabStop = false;
            // 
            // lblPercentBytes
            // 
            this.lblPercentBytes.AutoSize = true;
            this.lblPercentBytes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPercentBytes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPercentBytes.Location = new System.Drawing.Point(3, 26);
            this.lblPercentBytes.Name = "lblPercentBytes";
            this.lblPercentBytes.Size = new System.Drawing.Size(98, 15);
            this.lblPercentBytes.TabIndex = 2;
            this.lblPercentBytes.Text = "1239 / 09813 KB";
            // 
            // lblProcent
            // 
            this.lblProcent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcent.AutoSize = true;
            this.lblProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblProcent.Location = new System.Drawing.Point(442, 29);
            this.lblProcent.Name = "lblProcent";
            this.lblProcent.Size = new System.Drawing.Size(39, 15);
            this.lblProcent.TabIndex = 1;
            this.lblProcent.Text = "43 %";
            // 
            // progressBarTransfer
            // 
            this.progressBarTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarTransfer.Location = new System.Drawing.Point(3, 3);
            this.progressBarTransfer.Name = "progressBarTransfer";
            this.progressBarTransfer.Size = new System.Drawing.Size(479, 23);
            this.progressBarTransfer.TabIndex = 0;
            // 
            // tabWidokInfo
            // 
            this.tabWidokInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tabWidokInfo.Controls.Add(this.imgInfoIco);
            this.tabWidokInfo.Controls.Add(this.lblInfoPismoId);
            this.tabWidokInfo.Controls.Add(this.lblInfoPismo);
            this.tabWidokInfo.Controls.Add(this.lblInfoIdDokumentu);
            this.tabWidokInfo.Controls.Add(this.lblInfoFileName);
            this.tabWidokInfo.Controls.Add(label6);
            this.tabWidokInfo.Controls.Add(label5);
            this.tabWidokInfo.Controls.Add(label4);
            this.tabWidokInfo.Location = new System.Drawing.Point(4, 4);
            this.tabWidokInfo.Name = "tabWidokInfo";
            this.tabWidokInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabWidokInfo.Size = new System.Drawing.Size(485, 84);
            this.tabWidokInfo.TabIndex = 1;
            this.tabWidokInfo.Text = "info";
            // 
            // imgInfoIco
            // 
            this.imgInfoIco.Location = new System.Drawing.Point(0, 1);
            this.imgInfoIco.Name = "imgInfoIco";
            this.imgInfoIco.Size = new System.Drawing.Size(32, 32);
            this.imgInfoIco.TabIndex = 2;
            this.imgInfoIco.TabStop = false;
            // 
            // lblInfoPismoId
            // 
            this.lblInfoPismoId.AutoSize = true;
            this.lblInfoPismoId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoPismoId.Location = new System.Drawing.Point(65, 68);
            this.lblInfoPismoId.Name = "lblInfoPismoId";
            this.lblInfoPismoId.Size = new System.Drawing.Size(60, 15);
            this.lblInfoPismoId.TabIndex = 1;
            this.lblInfoPismoId.Text = "[id pisma]";
            // 
            // lblInfoPismo
            // 
            this.lblInfoPismo.AutoSize = true;
            this.lblInfoPismo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoPismo.Location = new System.Drawing.Point(51, 49);
            this.lblInfoPismo.Name = "lblInfoPismo";
            this.lblInfoPismo.Size = new System.Drawing.Size(86, 15);
            this.lblInfoPismo.TabIndex = 1;
            this.lblInfoPismo.Text = "[nazwa pisma]";
            // 
            // lblInfoIdDokumentu
            // 
            this.lblInfoIdDokumentu.AutoSize = true;
            this.lblInfoIdDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoIdDokumentu.Location = new System.Drawing.Point(95, 32);
            this.lblInfoIdDokumentu.Name = "lblInfoIdDokumentu";
            this.lblInfoIdDokumentu.Size = new System.Drawing.Size(88, 15);
            this.lblInfoIdDokumentu.TabIndex = 1;
            this.lblInfoIdDokumentu.Text = "[id dokumentu]";
            // 
            // lblInfoFileName
            // 
            this.lblInfoFileName.AutoSize = true;
            this.lblInfoFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoFileName.Location = new System.Drawing.Point(35, 8);
            this.lblInfoFileName.Name = "lblInfoFileName";
            this.lblInfoFileName.Size = new System.Drawing.Size(114, 15);
            this.lblInfoFileName.TabIndex = 1;
            this.lblInfoFileName.Text = "[nazwa dokumentu]";
            // 
            // tabWidokError
            // 
            this.tabWidokError.BackColor = System.Drawing.SystemColors.Control;
            this.tabWidokError.Controls.Add(this.txtErrorMsg);
            this.tabWidokError.Controls.Add(label7);
            this.tabWidokError.Location = new System.Drawing.Point(4, 4);
            this.tabWidokError.Name = "tabWidokError";
            this.tabWidokError.Padding = new System.Windows.Forms.Padding(3);
            this.tabWidokError.Size = new System.Drawing.Size(485, 84);
            this.tabWidokError.TabIndex = 2;
            this.tabWidokError.Text = "error";
            // 
            // txtErrorMsg
            // 
            this.txtErrorMsg.BackColor = System.Drawing.Color.White;
            this.txtErrorMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtErrorMsg.Location = new System.Drawing.Point(3, 20);
            this.txtErrorMsg.Name = "txtErrorMsg";
            this.txtErrorMsg.ReadOnly = true;
            this.txtErrorMsg.Size = new System.Drawing.Size(479, 61);
            this.txtErrorMsg.TabIndex = 1;
            this.txtErrorMsg.Text = "";
            // 
            // tabWidokPuste
            // 
            this.tabWidokPuste.BackColor = System.Drawing.SystemColors.Control;
            this.tabWidokPuste.Location = new System.Drawing.Point(4, 4);
            this.tabWidokPuste.Name = "tabWidokPuste";
            this.tabWidokPuste.Padding = new System.Windows.Forms.Padding(3);
            this.tabWidokPuste.Size = new System.Drawing.Size(485, 84);
            this.tabWidokPuste.TabIndex = 3;
            this.tabWidokPuste.Text = "puste";
            // 
            // tabWidokDebug
            // 
            this.tabWidokDebug.BackColor = System.Drawing.SystemColors.Control;
            this.tabWidokDebug.Controls.Add(this.txtDebug);
            this.tabWidokDebug.Location = new System.Drawing.Point(4, 4);
            this.tabWidokDebug.Name = "tabWidokDebug";
            this.tabWidokDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tabWidokDebug.Size = new System.Drawing.Size(485, 84);
            this.tabWidokDebug.TabIndex = 4;
            this.tabWidokDebug.Text = "debug";
            // 
            // txtDebug
            // 
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDebug.Location = new System.Drawing.Point(3, 3);
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.Size = new System.Drawing.Size(479, 78);
            this.txtDebug.TabIndex = 0;
            this.txtDebug.Text = "";
            this.txtDebug.WordWrap = false;
            // 
            // tabWidokPrint
            // 
            this.tabWidokPrint.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabWidokPrint.Controls.Add(this.lblPrint);
            this.tabWidokPrint.Controls.Add(this.txtPrintData);
            this.tabWidokPrint.Location = new System.Drawing.Point(4, 4);
            this.tabWidokPrint.Name = "tabWidokPrint";
            this.tabWidokPrint.Padding = new System.Windows.Forms.Padding(3);
            this.tabWidokPrint.Size = new System.Drawing.Size(485, 84);
            this.tabWidokPrint.TabIndex = 5;
            this.tabWidokPrint.Text = "print";
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPrint.Location = new System.Drawing.Point(9, 6);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(67, 13);
            this.lblPrint.TabIndex = 1;
            this.lblPrint.Text = "[Drukarka]";
            // 
            // txtPrintData
            // 
            this.txtPrintData.AcceptsReturn = true;
            this.txtPrintData.BackColor = System.Drawing.Color.White;
            this.txtPrintData.Location = new System.Drawing.Point(6, 22);
            this.txtPrintData.Multiline = true;
            this.txtPrintData.Name = "txtPrintData";
            this.txtPrintData.ReadOnly = true;
            this.txtPrintData.Size = new System.Drawing.Size(407, 61);
            this.txtPrintData.TabIndex = 0;
            // 
            // addinZapis
            // 
            this.addinZapis.Controls.Add(this.imageInfoIcoXls);
            this.addinZapis.Controls.Add(this.labelNazwaDokumenu);
            this.addinZapis.Controls.Add(this.labelInfo);
            this.addinZapis.Controls.Add(this.buttonNieZapis);
            this.addinZapis.Controls.Add(this.buttonZapis);
            this.addinZapis.Location = new System.Drawing.Point(4, 4);
            this.addinZapis.Name = "addinZapis";
            this.addinZapis.Padding = new System.Windows.Forms.Padding(3);
            this.addinZapis.Size = new System.Drawing.Size(485, 84);
            this.addinZapis.TabIndex = 6;
            this.addinZapis.Text = "Zapis";
            this.addinZapis.UseVisualStyleBackColor = true;
            // 
            // imageInfoIcoXls
            // 
            this.imageInfoIcoXls.Location = new System.Drawing.Point(9, 21);
            this.imageInfoIcoXls.Name = "imageInfoIcoXls";
            this.imageInfoIcoXls.Size = new System.Drawing.Size(32, 32);
            this.imageInfoIcoXls.TabIndex = 4;
            this.imageInfoIcoXls.TabStop = false;
            // 
            // labelNazwaDokumenu
            // 
            this.labelNazwaDokumenu.AutoSize = true;
            this.labelNazwaDokumenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNazwaDokumenu.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelNazwaDokumenu.Location = new System.Drawing.Point(47, 21);
            this.labelNazwaDokumenu.Name = "labelNazwaDokumenu";
            this.labelNazwaDokumenu.Size = new System.Drawing.Size(156, 13);
            this.labelNazwaDokumenu.TabIndex = 3;
            this.labelNazwaDokumenu.Text = "[Nazwa Dokumentu (.xls) ]";
            this.labelNazwaDokumenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelInfo.ForeColor = System.Drawing.Color.Maroon;
            this.labelInfo.Location = new System.Drawing.Point(6, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(291, 18);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "Zapisać następną wersję dokumentu?";
            // 
            // buttonNieZapis
            // 
            this.buttonNieZapis.Location = new System.Drawing.Point(205, 60);
            this.buttonNieZapis.Name = "buttonNieZapis";
            this.buttonNieZapis.Size = new System.Drawing.Size(75, 23);
            this.buttonNieZapis.TabIndex = 1;
            this.buttonNieZapis.Text = "Nie";
            this.buttonNieZapis.UseVisualStyleBackColor = true;
            this.buttonNieZapis.Click += new System.EventHandler(this.buttonNieZapis_Click);
            // 
            // buttonZapis
            // 
            this.buttonZapis.Location = new System.Drawing.Point(117, 60);
            this.buttonZapis.Name = "buttonZapis";
            this.buttonZapis.Size = new System.Drawing.Size(82, 23);
            this.buttonZapis.TabIndex = 0;
            this.buttonZapis.Text = "Tak";
            this.buttonZapis.UseVisualStyleBackColor = true;
            this.buttonZapis.Click += new System.EventHandler(this.buttonZapis_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnZatwierdzPin);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtPin);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(485, 84);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "PIN";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Podaj PIN:";
            // 
            // txtPin
            // 
            this.txtPin.Location = new System.Drawing.Point(27, 29);
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(268, 20);
            this.txtPin.TabIndex = 0;
            this.txtPin.UseSystemPasswordChar = true;
            // 
            // balloonTip
            // 
            this.balloonTip.AutoPopDelay = 5000;
            this.balloonTip.InitialDelay = 500;
            this.balloonTip.IsBalloon = true;
            this.balloonTip.ReshowDelay = 100;
            this.balloonTip.ShowAlways = true;
            this.balloonTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            // 
            // btnZatwierdzPin
            // 
            this.btnZatwierdzPin.Location = new System.Drawing.Point(220, 55);
            this.btnZatwierdzPin.Name = "btnZatwierdzPin";
            this.btnZatwierdzPin.Size = new System.Drawing.Size(75, 23);
            this.btnZatwierdzPin.TabIndex = 2;
            this.btnZatwierdzPin.Text = "Podpisz";
            this.btnZatwierdzPin.UseVisualStyleBackColor = true;
            this.btnZatwierdzPin.Click += new System.EventHandler(this.btnZatwierdzPin_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 108);
            this.Controls.Add(this.tabWidoki);
            this.Controls.Add(this.txtStan);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "telrorix.AddIn";
            this.Opacity = 0.9;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = TitleParam;
            this.TopMost = true;
            this.tabWidoki.ResumeLayout(false);
            this.tabWidokProgress.ResumeLayout(false);
            this.tabWidokProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgProgressIco)).EndInit();
            this.tabWidokInfo.ResumeLayout(false);
            this.tabWidokInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgInfoIco)).EndInit();
            this.tabWidokError.ResumeLayout(false);
            this.tabWidokDebug.ResumeLayout(false);
            this.tabWidokPrint.ResumeLayout(false);
            this.tabWidokPrint.PerformLayout();
            this.addinZapis.ResumeLayout(false);
            this.addinZapis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageInfoIcoXls)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnZatwierdzPin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPin;
    }
}
