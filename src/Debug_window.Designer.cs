namespace PCComm
{
    partial class DEBUG_window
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
            this.components = new System.ComponentModel.Container();
            this.lab__aktualizacjaRKR = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lab__aktualizacjaRKP = new System.Windows.Forms.Label();
            this.lab__aktualizacjaWspolczynnikow = new System.Windows.Forms.Label();
            this.lab_aktualizacjaParametrowOkresu = new System.Windows.Forms.Label();
            this.lab_aktualizacjaCzasuDatu = new System.Windows.Forms.Label();
            this.lab_OMS = new System.Windows.Forms.Label();
            this.lab_Opto = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.chPause = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lab__aktualizacjaRKR
            // 
            this.lab__aktualizacjaRKR.AutoSize = true;
            this.lab__aktualizacjaRKR.Location = new System.Drawing.Point(12, 21);
            this.lab__aktualizacjaRKR.Name = "lab__aktualizacjaRKR";
            this.lab__aktualizacjaRKR.Size = new System.Drawing.Size(123, 13);
            this.lab__aktualizacjaRKR.TabIndex = 0;
            this.lab__aktualizacjaRKR.Text = "comm._aktualizacjaRKR";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lab__aktualizacjaRKP
            // 
            this.lab__aktualizacjaRKP.AutoSize = true;
            this.lab__aktualizacjaRKP.Location = new System.Drawing.Point(12, 9);
            this.lab__aktualizacjaRKP.Name = "lab__aktualizacjaRKP";
            this.lab__aktualizacjaRKP.Size = new System.Drawing.Size(122, 13);
            this.lab__aktualizacjaRKP.TabIndex = 1;
            this.lab__aktualizacjaRKP.Text = "comm._aktualizacjaRKP";
            // 
            // lab__aktualizacjaWspolczynnikow
            // 
            this.lab__aktualizacjaWspolczynnikow.AutoSize = true;
            this.lab__aktualizacjaWspolczynnikow.Location = new System.Drawing.Point(12, 34);
            this.lab__aktualizacjaWspolczynnikow.Name = "lab__aktualizacjaWspolczynnikow";
            this.lab__aktualizacjaWspolczynnikow.Size = new System.Drawing.Size(180, 13);
            this.lab__aktualizacjaWspolczynnikow.TabIndex = 2;
            this.lab__aktualizacjaWspolczynnikow.Text = "comm._aktualizacjaWspolczynnikow";
            // 
            // lab_aktualizacjaParametrowOkresu
            // 
            this.lab_aktualizacjaParametrowOkresu.AutoSize = true;
            this.lab_aktualizacjaParametrowOkresu.Location = new System.Drawing.Point(12, 47);
            this.lab_aktualizacjaParametrowOkresu.Name = "lab_aktualizacjaParametrowOkresu";
            this.lab_aktualizacjaParametrowOkresu.Size = new System.Drawing.Size(190, 13);
            this.lab_aktualizacjaParametrowOkresu.TabIndex = 3;
            this.lab_aktualizacjaParametrowOkresu.Text = "comm._aktualizacjaParametrowOkresu";
            // 
            // lab_aktualizacjaCzasuDatu
            // 
            this.lab_aktualizacjaCzasuDatu.AutoSize = true;
            this.lab_aktualizacjaCzasuDatu.Location = new System.Drawing.Point(12, 60);
            this.lab_aktualizacjaCzasuDatu.Name = "lab_aktualizacjaCzasuDatu";
            this.lab_aktualizacjaCzasuDatu.Size = new System.Drawing.Size(152, 13);
            this.lab_aktualizacjaCzasuDatu.TabIndex = 4;
            this.lab_aktualizacjaCzasuDatu.Text = "comm._aktualizacjaCzasuDatu";
            // 
            // lab_OMS
            // 
            this.lab_OMS.AutoSize = true;
            this.lab_OMS.Location = new System.Drawing.Point(12, 73);
            this.lab_OMS.Name = "lab_OMS";
            this.lab_OMS.Size = new System.Drawing.Size(68, 13);
            this.lab_OMS.TabIndex = 5;
            this.lab_OMS.Text = "comm._OMS";
            // 
            // lab_Opto
            // 
            this.lab_Opto.AutoSize = true;
            this.lab_Opto.Location = new System.Drawing.Point(12, 86);
            this.lab_Opto.Name = "lab_Opto";
            this.lab_Opto.Size = new System.Drawing.Size(67, 13);
            this.lab_Opto.TabIndex = 6;
            this.lab_Opto.Text = "comm._Opto";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(277, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(777, 996);
            this.richTextBox1.TabIndex = 7;
            this.richTextBox1.Text = "";
            // 
            // chPause
            // 
            this.chPause.AutoSize = true;
            this.chPause.Location = new System.Drawing.Point(12, 558);
            this.chPause.Name = "chPause";
            this.chPause.Size = new System.Drawing.Size(55, 17);
            this.chPause.TabIndex = 8;
            this.chPause.Text = "pause";
            this.chPause.UseVisualStyleBackColor = true;
            // 
            // DEBUG_window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 1002);
            this.Controls.Add(this.chPause);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.lab_Opto);
            this.Controls.Add(this.lab_OMS);
            this.Controls.Add(this.lab_aktualizacjaCzasuDatu);
            this.Controls.Add(this.lab_aktualizacjaParametrowOkresu);
            this.Controls.Add(this.lab__aktualizacjaWspolczynnikow);
            this.Controls.Add(this.lab__aktualizacjaRKP);
            this.Controls.Add(this.lab__aktualizacjaRKR);
            this.Name = "DEBUG_window";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DEBUG_window";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DEBUG_window_FormClosed);
            this.Load += new System.EventHandler(this.DEBUG_window_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab__aktualizacjaRKR;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lab__aktualizacjaRKP;
        private System.Windows.Forms.Label lab__aktualizacjaWspolczynnikow;
        private System.Windows.Forms.Label lab_aktualizacjaParametrowOkresu;
        private System.Windows.Forms.Label lab_aktualizacjaCzasuDatu;
        private System.Windows.Forms.Label lab_OMS;
        private System.Windows.Forms.Label lab_Opto;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.CheckBox chPause;
    }
}
