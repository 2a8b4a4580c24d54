/*
 * A fixed, centred tool window holding one public progress bar that callers update directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    public class formProgres : Form
    {
        public ProgressBar progressBar1;

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(360, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // formProgres
            // 
            this.ClientSize = new Size(384, 47);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "formProgres";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PCComm";
            this.ResumeLayout(false);
        }

        public formProgres()
        {
            InitializeComponent();
        }
    }
}
