using System;
using System.Windows.Forms;

namespace PCComm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain forma = new frmMain();
            // sprawdzenie wersji zamyka formę wewnątrz zagnieżdżonych Application.DoEvents(), a tam Mono gubi koniec
            // pętli Application.Run (także po Application.Exit()), więc zamknięcie formy kończy program; forma jest
            // zwalniana wcześniej, bo inaczej finalizator jej okna komunikatu sięga przy wyjściu do jej zwolnionych czcionek
            forma.FormClosed += (s, e) => { forma.Dispose(); Environment.Exit(0); };
            Application.Run(forma);
        }
    }
}
