/*
 * Shows a live dump of a CommunicationManager's state in a debug form. The constructor stores the
 * manager and the owning frmMain. On every tick, timer1_Tick copies the manager's flags into the
 * labels. Unless the pause box is checked, it also rewrites the whole text box with one line per
 * field. Values are shown in hex via comm.ByteToHex and, for many fields, as a bit string from
 * binarnie, aligned to the column width odstep. Closing the form sets the parent's
 * oknoDebugWidoczne to false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using System.IO.Ports;
using PCComm.Properties;
using PCComm;
using System.Drawing.Imaging;

namespace PCComm
{
    public partial class DEBUG_window : Form
    {
        /// <summary>
        /// Source of every flag and field shown; it is dereferenced on each tick, so a null manager
        /// makes every tick throw a NullReferenceException.
        /// </summary>
        CommunicationManager comm;
        /// <summary>
        /// Owning form, used only when this window closes, to reset its oknoDebugWidoczne flag.
        /// </summary>
        frmMain m_parent;
        /// <summary>
        /// Column width: each field name is padded with PadRight to this many characters so values
        /// line up in the monospaced text box. Longer names are not cut:
        /// "comm._identyfikatorKonfiguracjiRamki_fw22_ConfigID: " is 52 characters, so its value
        /// starts two columns further right than the others.
        /// </summary>
        private int odstep = 50;
        /// <summary>
        /// InitializeComponent runs first so the controls exist, then the manager and parent are
        /// kept for the tick and close handlers.
        /// </summary>
        public DEBUG_window(CommunicationManager comm_, frmMain forma)
        {
            InitializeComponent();

            comm = comm_;
            m_parent = forma;
        }

        /// <summary>
        /// Builds a bit string with eight digits per byte. With odwrotnaKolejnosc true (the
        /// default, and the value every call here passes) the last byte comes first: {0x01, 0x80}
        /// gives "10000000" + "00000001" = "1000000000000001". With false, array order is kept. An
        /// empty array gives "".
        /// </summary>
        string binarnie(byte[] a, bool odwrotnaKolejnosc = true)
        {
            string wynik = "";

            // Convert.ToString(x, 2) drops leading zeros, so 5 becomes "101"; PadLeft restores the
            // fixed width, giving "00000101".
            string[] slowa = a.Select(x => Convert.ToString(x, 2).PadLeft(8, '0')).ToArray();

            if (odwrotnaKolejnosc)
                for (int i = slowa.Length - 1; i >= 0; i--)
                    wynik += slowa[i];
            else
                for (int i = 0; i < slowa.Length; i++)
                    wynik += slowa[i];

            return wynik;
        }

        /// <summary>
        /// Labels are refreshed on every tick. The text box is rebuilt only while chPause is
        /// unchecked, so checking it freezes the dump while the flag labels keep changing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lab__aktualizacjaRKR.Text = $"comm._aktualizacjaRKR: {(comm._aktualizacjaRKR ? "true" : "false")}";
            lab__aktualizacjaRKP.Text = $"comm._aktualizacjaRKP: {(comm._aktualizacjaRKP ? "true" : "false")}";
            lab__aktualizacjaWspolczynnikow.Text = $"comm._aktualizacjaWspolczynnikow: {(comm._aktualizacjaWspolczynnikow ? "true" : "false")}";
            lab_aktualizacjaParametrowOkresu.Text = $"comm._aktualizacjaParametrowOkresu: {(comm._aktualizacjaParametrowOkresu ? "true" : "false")}";
            lab_aktualizacjaCzasuDatu.Text = $"comm._aktualizacjaCzasuDatu: {(comm._aktualizacjaCzasuDatu ? "true" : "false")}";
            lab_OMS.Text = $"comm._OMS: {(comm._OMS ? "true" : "false")}";
            lab_Opto.Text = $"comm._Opto: {(comm._Opto ? "true" : "false")}";

            if (!chPause.Checked)
            {
                // The text is cleared and rebuilt from scratch, so it always holds one snapshot
                // rather than a growing log.
                richTextBox1.Clear();
                // These fields are formatted inline rather than through PrzetworzZmienna. The ": "
                // is part of the padded name here, which gives the same alignment as
                // PrzetworzZmienna's output.
                richTextBox1.AppendText("comm._slowoIdentyfikujaceZawartosc: ".PadRight(odstep) + comm.ByteToHex(comm._slowoIdentyfikujaceZawartosc) + " = " + binarnie(comm._slowoIdentyfikujaceZawartosc, true) + "\n");
                richTextBox1.AppendText("comm._dataRozpoczeciaPracyDRP: ".PadRight(odstep) + comm.ByteToHex(comm._dataRozpoczeciaPracyDRP) + "\n");
                // Single-byte fields are wrapped in a one-element array to pass them to ByteToHex,
                // which is called with byte arrays throughout this form.
                richTextBox1.AppendText("comm._dzienOkresStart: ".PadRight(odstep) + comm.ByteToHex(new byte[] { comm._dzienOkresStart }) + "\n");
                richTextBox1.AppendText("comm._dzienOkresKoneic: ".PadRight(odstep) + comm.ByteToHex(new byte[] { comm._dzienOkresKoneic }) + "\n");
                richTextBox1.AppendText("comm._miesiacOkresStart: ".PadRight(odstep) + comm.ByteToHex(comm._miesiacOkresStart) + " = " + binarnie(comm._miesiacOkresStart, true) + "\n");
                richTextBox1.AppendText("comm._miesiacOkresKoniec: ".PadRight(odstep) + comm.ByteToHex(comm._miesiacOkresKoniec) + " = " + binarnie(comm._miesiacOkresKoniec, true) + "\n");
                richTextBox1.AppendText("comm._miesiaceWylaczeniaDPW: ".PadRight(odstep) + comm.ByteToHex(comm._miesiaceWylaczeniaDPW) + " = " + binarnie(comm._miesiaceWylaczeniaDPW, true) + "\n");
                richTextBox1.AppendText("comm._miesiaceLetnieDOL: ".PadRight(odstep) + comm.ByteToHex(comm._miesiaceLetnieDOL) + " = " + binarnie(comm._miesiaceLetnieDOL, true) + "\n");
               richTextBox1.AppendText("comm._miesiacewylaczoneKomfortDPT: ".PadRight(odstep) + comm.ByteToHex(comm._miesiacewylaczoneKomfortDPT) + " = " + binarnie(comm._miesiacewylaczoneKomfortDPT, true) + "\n");
               // These coefficient arrays are shown in hex only, without a bit string.
               richTextBox1.AppendText("comm._wspolczynnikGrzejnikaWMG: ".PadRight(odstep) + comm.ByteToHex(comm._wspolczynnikGrzejnikaWMG) + "\n");
               richTextBox1.AppendText("comm._wspolczynnikLokaluWMM: ".PadRight(odstep) + comm.ByteToHex(comm._wspolczynnikLokaluWMM) + "\n");
               richTextBox1.AppendText("comm._wspolczynnikGrzejnikaWMG_FW26: ".PadRight(odstep) + comm.ByteToHex(comm._wspolczynnikGrzejnikaWMG_FW26) + "\n");
               // The trailing "\n\n" leaves a blank line between groups; the same is done after
               // the RKP, RKR and fw22 groups.
               richTextBox1.AppendText("comm._wspolczynnikLokaluWMM_FW26: ".PadRight(odstep) + comm.ByteToHex(comm._wspolczynnikLokaluWMM_FW26) + "\n\n");

                // From here on, each value goes through PrzetworzZmienna, whose output depends on
                // the field's runtime type. A field of any other type yields an empty string, so
                // only the newline appears for it.
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPmocNadajnika, "comm._RKPmocNadajnika") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPdniTygodnia, "comm._RKPdniTygodnia") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPmiesiace, "comm._RKPmiesiace") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPdzienZakonczeniaTransmisji, "comm._RKPdzienZakonczeniaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPdzienRozpoczeciaTransmisji, "comm._RKPdzienRozpoczeciaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPgodzinaZakonczeniaTransmisji, "comm._RKPgodzinaZakonczeniaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPgodzinaRozpoczeciaTransmisji, "comm._RKPgodzinaRozpoczeciaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKPokresTransmisjiRadiowej, "comm._RKPokresTransmisjiRadiowej") + "\n\n");

                // The RKR group lists the same kinds of fields in the same order as the RKP group
                // above, so the two can be compared line by line.
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRmocNadajnika, "comm._RKRmocNadajnika") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRdniTygodnia, "comm._RKRdniTygodnia") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRmiesiace, "comm._RKRmiesiace") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRdzienZakonczeniaTransmisji, "comm._RKRdzienZakonczeniaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRdzienRozpoczeciaTransmisji, "comm._RKRdzienRozpoczeciaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRgodzinaZakonczeniaTransmisji, "comm._RKRgodzinaZakonczeniaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRgodzinaRozpoczeciaTransmisji, "comm._RKRgodzinaRozpoczeciaTransmisji") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRokresTransmisjiRadiowej, "comm._RKRokresTransmisjiRadiowej") + "\n\n");

                richTextBox1.AppendText(PrzetworzZmienna(comm._aktualizacjaNumeruSeryjnego, "comm._aktualizacjaNumeruSeryjnego") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._nowyNrSeryjny, "comm._nowyNrSeryjny") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._nowyNrSeryjnyBCD, "comm._nowyNrSeryjnyBCD") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._kluczPrywatny, "comm._kluczPrywatny") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._FirmwareVersion, "comm._FirmwareVersion") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._aktualizacjaParametrowPracy, "comm._aktualizacjaParametrowPracy") + "\n");                
                richTextBox1.AppendText(PrzetworzZmienna(comm._aktualizacjaKluczaPrywatnego, "comm._aktualizacjaKluczaPrywatnego") + "\n");


                richTextBox1.AppendText(PrzetworzZmienna(comm._dezaktywacjaCzasuLetniego, "comm._dezaktywacjaCzasuLetniego") + "\n");
                
                

                richTextBox1.AppendText(PrzetworzZmienna(comm._okresPracyUrzadzenia, "comm._okresPracyUrzadzenia") + "\n");
                
                
                richTextBox1.AppendText(PrzetworzZmienna(comm._identyfikatorKonfiguracjiRamki_fw22_ConfigID, "comm._identyfikatorKonfiguracjiRamki_fw22_ConfigID") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._identyfikatorKonfiguracjiRamki_fw22_RKP1, "comm._identyfikatorKonfiguracjiRamki_fw22_RKP1") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._identyfikatorKonfiguracjiRamki_fw22_RKR1, "comm._identyfikatorKonfiguracjiRamki_fw22_RKR1") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._identyfikatorFunkcji_fw22, "comm._identyfikatorFunkcji_fw22") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneParametrowPracy_fw22, "comm._slowoKonfiguracyjneParametrowPracy_fw22") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._konfiguracjaKomunikatuRadiowego_fw22_RKP, "comm._konfiguracjaKomunikatuRadiowego_fw22_RKP") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._konfiguracjaKomunikatuRadiowego_fw22_RKR, "comm._konfiguracjaKomunikatuRadiowego_fw22_RKR") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._RKRmiesiace_fw22, "comm._RKRmiesiace_fw22") + "\n\n");

                // This group mixes fw26, fw27 and fw29 words; each prints on its own line in the
                // order listed.
                richTextBox1.AppendText(PrzetworzZmienna(comm._identyfikatorKonfiguracjiRamki_fw26_ConfigID, "comm._identyfikatorKonfiguracjiRamki_fw26_ConfigID") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._identyfikatorFunkcji_fw26, "comm._identyfikatorFunkcji_fw26") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneParametrowPracy_fw26, "comm._slowoKonfiguracyjneParametrowPracy_fw26") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneParametrowPracy_fw27, "comm._slowoKonfiguracyjneParametrowPracy_fw27") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneParametrowPracy_fw29, "comm._slowoKonfiguracyjneParametrowPracy_fw29") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneKomunikatuS1_fw26, "comm._slowoKonfiguracyjneKomunikatuS1_fw26") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneKomunikatuS2_fw26, "comm._slowoKonfiguracyjneKomunikatuS2_fw26") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneKomunikatuS1_fw29, "comm._slowoKonfiguracyjneKomunikatuS1_fw29") + "\n");
                richTextBox1.AppendText(PrzetworzZmienna(comm._slowoKonfiguracyjneKomunikatuS2_fw29, "comm._slowoKonfiguracyjneKomunikatuS2_fw29") + "\n");
            }
        }

        /// <summary>
        /// The value arrives boxed as Object, so the is checks test its runtime type. A byte prints
        /// hex, bits and decimal, e.g. 5 ends in "= 00000101 = 5". A byte[] prints hex and bits. A
        /// bool prints "true" or "false".
        /// </summary>
        private string PrzetworzZmienna(Object zmienna, string nazwa)
        {
            string wynik = "";

            // The match is on the exact type: a value boxed as int or another numeric type skips
            // every branch even if it fits in a byte. Null also matches nothing, and both return
            // "".
            if (zmienna is byte)
                wynik = $"{(nazwa + ": ").PadRight(odstep)}{comm.ByteToHex(new byte[1] { (byte)zmienna })} = {binarnie(new byte[1] { (byte)zmienna }, true)} = {zmienna}";

            else if (zmienna is byte[])
                wynik = $"{(nazwa + ": ").PadRight(odstep)}{comm.ByteToHex((byte[])zmienna)} = {binarnie((byte[])zmienna, true)}";

            else if (zmienna is bool)
                wynik = $"{(nazwa + ": ").PadRight(odstep)}{((bool)zmienna ? "true" : "false")}";

            return wynik;
        }
        
        private void DEBUG_window_Load(object sender, EventArgs e)
        {
            typeof(DataGridView).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, this.richTextBox1, new object[] { true });
        }

        /// <summary>
        /// Once this form has closed, the parent's oknoDebugWidoczne flag is set back to false.
        /// </summary>
        private void DEBUG_window_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_parent.oknoDebugWidoczne = false;
        }
    }
}
