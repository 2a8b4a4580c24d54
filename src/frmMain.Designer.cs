namespace PCComm
{
    partial class frmMain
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
            this.gvLista = new System.Windows.Forms.DataGridView();
            this.btZapiszListe = new System.Windows.Forms.Button();
            this.btSaveOMSkeysIntoTheFile = new System.Windows.Forms.Button();
            this.btDoczytajKluczeZPliku = new System.Windows.Forms.Button();
            this.labPrivateKey = new System.Windows.Forms.Label();
            this.nudPrivateKey = new System.Windows.Forms.NumericUpDown();
            this.chSzyfrowanieFW26 = new System.Windows.Forms.CheckBox();
            this.chSzyfrowanieRKP = new System.Windows.Forms.CheckBox();
            this.chSzyfrowanieRKR1 = new System.Windows.Forms.CheckBox();
            this.chSzyfrowanieRKR2 = new System.Windows.Forms.CheckBox();
            this.chSzyfrowanieRKR3 = new System.Windows.Forms.CheckBox();
            this.chAktualizacjaDataCzas = new System.Windows.Forms.CheckBox();
            this.devPodajDate = new System.Windows.Forms.Button();
            this.tbPlikDoImportu = new System.Windows.Forms.TextBox();
            this.tbSerialNo = new System.Windows.Forms.TextBox();
            this.btDecodeReading = new System.Windows.Forms.Button();
            this.colNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrivateKey)).BeginInit();
            this.SuspendLayout();
            // 
            // gvLista
            // 
            this.gvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNr,
            this.colID});
            this.gvLista.Location = new System.Drawing.Point(12, 12);
            this.gvLista.Name = "gvLista";
            this.gvLista.Size = new System.Drawing.Size(300, 200);
            this.gvLista.TabIndex = 0;
            // 
            // btZapiszListe
            // 
            this.btZapiszListe.Location = new System.Drawing.Point(12, 218);
            this.btZapiszListe.Name = "btZapiszListe";
            this.btZapiszListe.Size = new System.Drawing.Size(145, 23);
            this.btZapiszListe.TabIndex = 1;
            this.btZapiszListe.Text = "Save list";
            this.btZapiszListe.UseVisualStyleBackColor = true;
            this.btZapiszListe.Click += new System.EventHandler(this.btZapiszListe_Click);
            // 
            // btSaveOMSkeysIntoTheFile
            // 
            this.btSaveOMSkeysIntoTheFile.Location = new System.Drawing.Point(167, 218);
            this.btSaveOMSkeysIntoTheFile.Name = "btSaveOMSkeysIntoTheFile";
            this.btSaveOMSkeysIntoTheFile.Size = new System.Drawing.Size(145, 23);
            this.btSaveOMSkeysIntoTheFile.TabIndex = 2;
            this.btSaveOMSkeysIntoTheFile.Text = "Save OMS keys";
            this.btSaveOMSkeysIntoTheFile.UseVisualStyleBackColor = true;
            this.btSaveOMSkeysIntoTheFile.Click += new System.EventHandler(this.btSaveOMSkeysIntoTheFile_Click);
            // 
            // btDoczytajKluczeZPliku
            // 
            this.btDoczytajKluczeZPliku.Location = new System.Drawing.Point(12, 247);
            this.btDoczytajKluczeZPliku.Name = "btDoczytajKluczeZPliku";
            this.btDoczytajKluczeZPliku.Size = new System.Drawing.Size(145, 23);
            this.btDoczytajKluczeZPliku.TabIndex = 3;
            this.btDoczytajKluczeZPliku.Text = "Load keys file";
            this.btDoczytajKluczeZPliku.UseVisualStyleBackColor = true;
            this.btDoczytajKluczeZPliku.Click += new System.EventHandler(this.btDoczytajKluczeZPliku_Click);
            // 
            // labPrivateKey
            // 
            this.labPrivateKey.AutoSize = true;
            this.labPrivateKey.Location = new System.Drawing.Point(330, 14);
            this.labPrivateKey.Name = "labPrivateKey";
            this.labPrivateKey.Size = new System.Drawing.Size(80, 13);
            this.labPrivateKey.TabIndex = 4;
            this.labPrivateKey.Text = "Private key";
            // 
            // nudPrivateKey
            // 
            this.nudPrivateKey.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.nudPrivateKey.Location = new System.Drawing.Point(420, 12);
            this.nudPrivateKey.Name = "nudPrivateKey";
            this.nudPrivateKey.Size = new System.Drawing.Size(150, 20);
            this.nudPrivateKey.TabIndex = 5;
            this.nudPrivateKey.ValueChanged += new System.EventHandler(this.nudPrivateKey_ValueChanged);
            // 
            // chSzyfrowanieFW26
            // 
            this.chSzyfrowanieFW26.AutoSize = true;
            this.chSzyfrowanieFW26.Location = new System.Drawing.Point(330, 40);
            this.chSzyfrowanieFW26.Name = "chSzyfrowanieFW26";
            this.chSzyfrowanieFW26.Size = new System.Drawing.Size(200, 17);
            this.chSzyfrowanieFW26.TabIndex = 6;
            this.chSzyfrowanieFW26.Text = "Encryption FW26";
            this.chSzyfrowanieFW26.UseVisualStyleBackColor = true;
            // 
            // chSzyfrowanieRKP
            // 
            this.chSzyfrowanieRKP.AutoSize = true;
            this.chSzyfrowanieRKP.Location = new System.Drawing.Point(330, 63);
            this.chSzyfrowanieRKP.Name = "chSzyfrowanieRKP";
            this.chSzyfrowanieRKP.Size = new System.Drawing.Size(200, 17);
            this.chSzyfrowanieRKP.TabIndex = 7;
            this.chSzyfrowanieRKP.Text = "Encryption RKP";
            this.chSzyfrowanieRKP.UseVisualStyleBackColor = true;
            // 
            // chSzyfrowanieRKR1
            // 
            this.chSzyfrowanieRKR1.AutoSize = true;
            this.chSzyfrowanieRKR1.Location = new System.Drawing.Point(330, 86);
            this.chSzyfrowanieRKR1.Name = "chSzyfrowanieRKR1";
            this.chSzyfrowanieRKR1.Size = new System.Drawing.Size(200, 17);
            this.chSzyfrowanieRKR1.TabIndex = 8;
            this.chSzyfrowanieRKR1.Text = "Encryption RKR1";
            this.chSzyfrowanieRKR1.UseVisualStyleBackColor = true;
            // 
            // chSzyfrowanieRKR2
            // 
            this.chSzyfrowanieRKR2.AutoSize = true;
            this.chSzyfrowanieRKR2.Location = new System.Drawing.Point(330, 109);
            this.chSzyfrowanieRKR2.Name = "chSzyfrowanieRKR2";
            this.chSzyfrowanieRKR2.Size = new System.Drawing.Size(200, 17);
            this.chSzyfrowanieRKR2.TabIndex = 9;
            this.chSzyfrowanieRKR2.Text = "Encryption RKR2";
            this.chSzyfrowanieRKR2.UseVisualStyleBackColor = true;
            // 
            // chSzyfrowanieRKR3
            // 
            this.chSzyfrowanieRKR3.AutoSize = true;
            this.chSzyfrowanieRKR3.Location = new System.Drawing.Point(330, 132);
            this.chSzyfrowanieRKR3.Name = "chSzyfrowanieRKR3";
            this.chSzyfrowanieRKR3.Size = new System.Drawing.Size(200, 17);
            this.chSzyfrowanieRKR3.TabIndex = 10;
            this.chSzyfrowanieRKR3.Text = "Encryption RKR3";
            this.chSzyfrowanieRKR3.UseVisualStyleBackColor = true;
            // 
            // chAktualizacjaDataCzas
            // 
            this.chAktualizacjaDataCzas.AutoSize = true;
            this.chAktualizacjaDataCzas.Location = new System.Drawing.Point(330, 160);
            this.chAktualizacjaDataCzas.Name = "chAktualizacjaDataCzas";
            this.chAktualizacjaDataCzas.Size = new System.Drawing.Size(200, 17);
            this.chAktualizacjaDataCzas.TabIndex = 11;
            this.chAktualizacjaDataCzas.Text = "Update date and time";
            this.chAktualizacjaDataCzas.UseVisualStyleBackColor = true;
            this.chAktualizacjaDataCzas.Click += new System.EventHandler(this.chAktualizacjaDataCzas_Click);
            // 
            // devPodajDate
            // 
            this.devPodajDate.Location = new System.Drawing.Point(330, 188);
            this.devPodajDate.Name = "devPodajDate";
            this.devPodajDate.Size = new System.Drawing.Size(145, 23);
            this.devPodajDate.TabIndex = 12;
            this.devPodajDate.Text = "Date";
            this.devPodajDate.UseVisualStyleBackColor = true;
            this.devPodajDate.Click += new System.EventHandler(this.devPodajDate_Click);
            // 
            // tbPlikDoImportu
            // 
            this.tbPlikDoImportu.Location = new System.Drawing.Point(330, 247);
            this.tbPlikDoImportu.Name = "tbPlikDoImportu";
            this.tbPlikDoImportu.Size = new System.Drawing.Size(290, 20);
            this.tbPlikDoImportu.TabIndex = 13;
            this.tbPlikDoImportu.TextChanged += new System.EventHandler(this.tbPlikDoImportu_TextChanged);
            // 
            // tbSerialNo
            // 
            this.tbSerialNo.Location = new System.Drawing.Point(12, 290);
            this.tbSerialNo.Name = "tbSerialNo";
            this.tbSerialNo.Size = new System.Drawing.Size(608, 20);
            this.tbSerialNo.TabIndex = 14;
            // 
            // btDecodeReading
            // 
            this.btDecodeReading.Location = new System.Drawing.Point(12, 316);
            this.btDecodeReading.Name = "btDecodeReading";
            this.btDecodeReading.Size = new System.Drawing.Size(145, 23);
            this.btDecodeReading.TabIndex = 15;
            this.btDecodeReading.Text = "Decode reading";
            this.btDecodeReading.UseVisualStyleBackColor = true;
            this.btDecodeReading.Click += new System.EventHandler(this.btDecodeReading_Click);
            // 
            // colNr
            // 
            this.colNr.HeaderText = "No.";
            this.colNr.Name = "colNr";
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 351);
            this.Controls.Add(this.btDecodeReading);
            this.Controls.Add(this.tbSerialNo);
            this.Controls.Add(this.tbPlikDoImportu);
            this.Controls.Add(this.devPodajDate);
            this.Controls.Add(this.chAktualizacjaDataCzas);
            this.Controls.Add(this.chSzyfrowanieRKR3);
            this.Controls.Add(this.chSzyfrowanieRKR2);
            this.Controls.Add(this.chSzyfrowanieRKR1);
            this.Controls.Add(this.chSzyfrowanieRKP);
            this.Controls.Add(this.chSzyfrowanieFW26);
            this.Controls.Add(this.nudPrivateKey);
            this.Controls.Add(this.labPrivateKey);
            this.Controls.Add(this.btDoczytajKluczeZPliku);
            this.Controls.Add(this.btSaveOMSkeysIntoTheFile);
            this.Controls.Add(this.btZapiszListe);
            this.Controls.Add(this.gvLista);
            this.Name = "frmMain";
            this.Text = "PCComm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrivateKey)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView gvLista;
        private System.Windows.Forms.Button btZapiszListe;
        private System.Windows.Forms.Button btSaveOMSkeysIntoTheFile;
        private System.Windows.Forms.Button btDoczytajKluczeZPliku;
        private System.Windows.Forms.Label labPrivateKey;
        private System.Windows.Forms.NumericUpDown nudPrivateKey;
        private System.Windows.Forms.CheckBox chSzyfrowanieFW26;
        private System.Windows.Forms.CheckBox chSzyfrowanieRKP;
        private System.Windows.Forms.CheckBox chSzyfrowanieRKR1;
        private System.Windows.Forms.CheckBox chSzyfrowanieRKR2;
        private System.Windows.Forms.CheckBox chSzyfrowanieRKR3;
        private System.Windows.Forms.CheckBox chAktualizacjaDataCzas;
        private System.Windows.Forms.Button devPodajDate;
        private System.Windows.Forms.TextBox tbPlikDoImportu;
        private System.Windows.Forms.TextBox tbSerialNo;
        private System.Windows.Forms.Button btDecodeReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
    }
}
