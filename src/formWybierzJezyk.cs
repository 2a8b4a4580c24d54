/*
 * Modal language picker with eight flag pictures, each paired with a button. Each button's click
 * handler writes a fixed index into the parent frmMain's wybranoJezyk field and closes the form,
 * and the caller reads that field once ShowDialog returns. The index order must therefore match
 * the culture array in frmMain.PodajTekst: 0 Polish, 1 English, 2 Italian, 3 French, 4 Spanish, 5
 * Czech, 6 Turkish, 7 Slovak. On load, when comm.GALNENIX_VERSION is set, five languages are
 * disabled and the title is shortened, which leaves English, Italian and Spanish.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    public class formWybierzJezyk : Form
    {
        private PictureBox picPL;
        private PictureBox picEN;
        private PictureBox picIT;
        private Button btPolski;
        private Button btAngielski;
        private Button btWloski;
        private Button btFrancuski;
        private PictureBox picFra;
        private PictureBox picEsp;
        private Button btHiszpanski;
        private PictureBox picCzeski;
        private Button btCzeski;
        private PictureBox picTur;
        private Button btTurecki;
        private PictureBox picSlowacki;
        private Button btSlowacki;

        private frmMain m_parent;
        private CommunicationManager comm;

        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formWybierzJezyk));
            this.picPL = new PictureBox();
            this.picEN = new PictureBox();
            this.picIT = new PictureBox();
            this.btPolski = new Button();
            this.btAngielski = new Button();
            this.btWloski = new Button();
            this.btFrancuski = new Button();
            this.picFra = new PictureBox();
            this.picEsp = new PictureBox();
            this.btHiszpanski = new Button();
            this.picCzeski = new PictureBox();
            this.btCzeski = new Button();
            this.picTur = new PictureBox();
            this.btTurecki = new Button();
            this.picSlowacki = new PictureBox();
            this.btSlowacki = new Button();
            ((ISupportInitialize)(this.picPL)).BeginInit();
            ((ISupportInitialize)(this.picEN)).BeginInit();
            ((ISupportInitialize)(this.picIT)).BeginInit();
            ((ISupportInitialize)(this.picFra)).BeginInit();
            ((ISupportInitialize)(this.picEsp)).BeginInit();
            ((ISupportInitialize)(this.picCzeski)).BeginInit();
            ((ISupportInitialize)(this.picTur)).BeginInit();
            ((ISupportInitialize)(this.picSlowacki)).BeginInit();
            this.SuspendLayout();
            // 
            // picPL
            // 
            this.picPL.Image = ((Image)(resources.GetObject("picPL.Image")));
            this.picPL.Location = new Point(422, 347);
            this.picPL.Name = "picPL";
            this.picPL.Size = new Size(151, 94);
            this.picPL.TabIndex = 0;
            this.picPL.TabStop = false;
            // 
            // picEN
            // 
            this.picEN.Image = ((Image)(resources.GetObject("picEN.Image")));
            this.picEN.Location = new Point(25, 23);
            this.picEN.Name = "picEN";
            this.picEN.Size = new Size(152, 94);
            this.picEN.TabIndex = 1;
            this.picEN.TabStop = false;
            // 
            // picIT
            // 
            this.picIT.Image = ((Image)(resources.GetObject("picIT.Image")));
            this.picIT.Location = new Point(222, 23);
            this.picIT.Name = "picIT";
            this.picIT.Size = new Size(153, 94);
            this.picIT.TabIndex = 2;
            this.picIT.TabStop = false;
            // 
            // btPolski
            // 
            this.btPolski.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btPolski.Location = new Point(422, 447);
            this.btPolski.Name = "btPolski";
            this.btPolski.Size = new Size(151, 23);
            this.btPolski.TabIndex = 3;
            this.btPolski.Text = "Wybierz POLSKI";
            this.btPolski.UseVisualStyleBackColor = true;
            this.btPolski.Click += new EventHandler(this.btPolski_Click);
            // 
            // btAngielski
            // 
            this.btAngielski.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAngielski.Location = new Point(25, 123);
            this.btAngielski.Name = "btAngielski";
            this.btAngielski.Size = new Size(151, 23);
            this.btAngielski.TabIndex = 4;
            this.btAngielski.Text = "Select ENGLISH";
            this.btAngielski.UseVisualStyleBackColor = true;
            this.btAngielski.Click += new EventHandler(this.btAngielski_Click);
            // 
            // btWloski
            // 
            this.btWloski.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btWloski.Location = new Point(215, 123);
            this.btWloski.Name = "btWloski";
            this.btWloski.Size = new Size(165, 23);
            this.btWloski.TabIndex = 5;
            this.btWloski.Text = "Selezionare ITALIANO";
            this.btWloski.UseVisualStyleBackColor = true;
            this.btWloski.Click += new EventHandler(this.btWloski_Click);
            // 
            // btFrancuski
            // 
            this.btFrancuski.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btFrancuski.Location = new Point(413, 289);
            this.btFrancuski.Name = "btFrancuski";
            this.btFrancuski.Size = new Size(173, 23);
            this.btFrancuski.TabIndex = 6;
            this.btFrancuski.Text = "Sélectionnez FRANÇAIS";
            this.btFrancuski.UseVisualStyleBackColor = true;
            this.btFrancuski.Click += new EventHandler(this.btFrancuski_Click);
            // 
            // picFra
            // 
            this.picFra.Image = ((Image)(resources.GetObject("picFra.Image")));
            this.picFra.Location = new Point(422, 189);
            this.picFra.Name = "picFra";
            this.picFra.Size = new Size(153, 94);
            this.picFra.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFra.TabIndex = 7;
            this.picFra.TabStop = false;
            // 
            // picEsp
            // 
            this.picEsp.Image = ((Image)(resources.GetObject("picEsp.Image")));
            this.picEsp.Location = new Point(422, 23);
            this.picEsp.Name = "picEsp";
            this.picEsp.Size = new Size(153, 94);
            this.picEsp.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEsp.TabIndex = 9;
            this.picEsp.TabStop = false;
            // 
            // btHiszpanski
            // 
            this.btHiszpanski.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btHiszpanski.Location = new Point(413, 123);
            this.btHiszpanski.Name = "btHiszpanski";
            this.btHiszpanski.Size = new Size(173, 23);
            this.btHiszpanski.TabIndex = 8;
            this.btHiszpanski.Text = "Seleccione ESPAÑOL";
            this.btHiszpanski.UseVisualStyleBackColor = true;
            this.btHiszpanski.Click += new EventHandler(this.btHiszpanski_Click);
            // 
            // picCzeski
            // 
            this.picCzeski.Image = ((Image)(resources.GetObject("picCzeski.Image")));
            this.picCzeski.Location = new Point(25, 189);
            this.picCzeski.Name = "picCzeski";
            this.picCzeski.Size = new Size(153, 94);
            this.picCzeski.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCzeski.TabIndex = 11;
            this.picCzeski.TabStop = false;
            // 
            // btCzeski
            // 
            this.btCzeski.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btCzeski.Location = new Point(16, 289);
            this.btCzeski.Name = "btCzeski";
            this.btCzeski.Size = new Size(173, 23);
            this.btCzeski.TabIndex = 10;
            this.btCzeski.Text = "Vyberte ČESKÉ";
            this.btCzeski.UseVisualStyleBackColor = true;
            this.btCzeski.Click += new EventHandler(this.btCzeski_Click);
            // 
            // picTur
            // 
            this.picTur.Image = ((Image)(resources.GetObject("picTur.Image")));
            this.picTur.Location = new Point(222, 347);
            this.picTur.Name = "picTur";
            this.picTur.Size = new Size(153, 94);
            this.picTur.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picTur.TabIndex = 13;
            this.picTur.TabStop = false;
            // 
            // btTurecki
            // 
            this.btTurecki.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btTurecki.Location = new Point(213, 447);
            this.btTurecki.Name = "btTurecki";
            this.btTurecki.Size = new Size(173, 23);
            this.btTurecki.TabIndex = 12;
            this.btTurecki.Text = "Türk seçin";
            this.btTurecki.UseVisualStyleBackColor = true;
            this.btTurecki.Click += new EventHandler(this.btTurecki_Click);
            // 
            // picSlowacki
            // 
            this.picSlowacki.Image = ((Image)(resources.GetObject("picSlowacki.Image")));
            this.picSlowacki.Location = new Point(222, 189);
            this.picSlowacki.Name = "picSlowacki";
            this.picSlowacki.Size = new Size(153, 94);
            this.picSlowacki.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSlowacki.TabIndex = 15;
            this.picSlowacki.TabStop = false;
            // 
            // btSlowacki
            // 
            this.btSlowacki.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btSlowacki.Location = new Point(213, 289);
            this.btSlowacki.Name = "btSlowacki";
            this.btSlowacki.Size = new Size(173, 23);
            this.btSlowacki.TabIndex = 14;
            this.btSlowacki.Text = "Vyberte Slovenský";
            this.btSlowacki.UseVisualStyleBackColor = true;
            this.btSlowacki.Click += new EventHandler(this.btSlowacki_Click);
            // 
            // formWybierzJezyk
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new Size(607, 479);
            this.Controls.Add(this.picSlowacki);
            this.Controls.Add(this.btSlowacki);
            this.Controls.Add(this.picTur);
            this.Controls.Add(this.btTurecki);
            this.Controls.Add(this.picCzeski);
            this.Controls.Add(this.btCzeski);
            this.Controls.Add(this.picEsp);
            this.Controls.Add(this.btHiszpanski);
            this.Controls.Add(this.picFra);
            this.Controls.Add(this.btFrancuski);
            this.Controls.Add(this.btWloski);
            this.Controls.Add(this.btAngielski);
            this.Controls.Add(this.btPolski);
            this.Controls.Add(this.picIT);
            this.Controls.Add(this.picEN);
            this.Controls.Add(this.picPL);
            this.Name = "formWybierzJezyk";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LANGUAGE / JĘZYK / LINGUA";
            this.Load += new EventHandler(this.formWybierzJezyk_Load);
            ((ISupportInitialize)(this.picPL)).EndInit();
            ((ISupportInitialize)(this.picEN)).EndInit();
            ((ISupportInitialize)(this.picIT)).EndInit();
            ((ISupportInitialize)(this.picFra)).EndInit();
            ((ISupportInitialize)(this.picEsp)).EndInit();
            ((ISupportInitialize)(this.picCzeski)).EndInit();
            ((ISupportInitialize)(this.picTur)).EndInit();
            ((ISupportInitialize)(this.picSlowacki)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both arguments are stored unchecked; the click handlers dereference m_parent and the
        /// Load handler dereferences comm, so neither may be null.
        /// </summary>
        public formWybierzJezyk(frmMain frm1, CommunicationManager comm_)
        {
            InitializeComponent();
            m_parent = frm1;
            comm = comm_;
        }

        /// <summary>
        /// Closing the window without pressing a button writes nothing, so frmMain keeps its
        /// default of 1 (English).
        /// </summary>
        private void btPolski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 0;
            this.Close();
        }

        private void btAngielski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 1;
            this.Close();
        }

        private void btWloski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 2;
            this.Close();
        }

        private void btFrancuski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 3;
            this.Close();
        }

        private void btHiszpanski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 4;
            this.Close();
        }

        private void btCzeski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 5;
            this.Close();
        }

        private void btTurecki_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 6;
            this.Close();
        }

        private void btSlowacki_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 7;
            this.Close();
        }

        /// <summary>
        /// Disabled controls stay on screen but greyed out; the edition flag read here is the one
        /// condition that narrows the offered languages.
        /// </summary>
        private void formWybierzJezyk_Load(object sender, EventArgs e)
        {
            if (comm.GALNENIX_VERSION)
            {
                btCzeski.Enabled = false;
                picCzeski.Enabled = false;
                btPolski.Enabled = false;
                picPL.Enabled = false;
                btFrancuski.Enabled = false;
                picFra.Enabled = false;
                btSlowacki.Enabled = false;
                picSlowacki.Enabled = false;
                btTurecki.Enabled = false;
                picTur.Enabled = false;
                this.Text = "LANGUAGE / LINGUA";
            }
        }
    }
}
