/*
 * Main window that gathers device-programming settings into a shared CommunicationManager, exports
 * and imports key lists, and checks for a newer installer when closed. Load first shows the modal
 * language picker and copies its index into comm.wybranyJezyk, which PodajTekst uses to choose a
 * resource culture. It then pushes the month mask and key settings into comm, and the key and
 * date-time controls repeat that push on change. Closing drives a state machine over one
 * WebClient: the first close is cancelled and a version check is queued.
 * webClient_DownloadFileCompleted, branching on rodzajDownloadu, then either closes the form or
 * downloads and launches the installer, shows the release notes and closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Net;
using PCComm;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace PCComm
{
    public partial class frmMain : Form
    {



        #region Deklaracje Zmiennych

        /// <summary>
        /// One manager instance, shared with the language picker and the debug window; the settings
        /// methods below write into it rather than keeping form-side copies.
        /// </summary>
        private CommunicationManager comm = new CommunicationManager();
        /// <summary>
        /// Path of the last CSV saved by btZapiszListe_Click. It stays empty until then, and while
        /// it is empty btSaveOMSkeysIntoTheFile_Click refuses to run, because it derives the keys
        /// file's folder and name from this path.
        /// </summary>
        private string plikAktualnejListy = "";
        private formProgres formaProgres = new formProgres();
        /// <summary>
        /// One client serves all three download kinds in turn, so rodzajDownloadu must be set
        /// before each DownloadFileAsync to tell the shared completion handler which step just
        /// finished.
        /// </summary>
        private NewWebClient webClient = new NewWebClient();
        private RodzajDownloadu rodzajDownloadu;
        /// <summary>
        /// Subfolder of the per-user local application-data folder that receives the version file,
        /// the installer and the release notes; the constructor creates it.
        /// </summary>
        private string folderPlikowWelnoTix = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WelnoTix");
        /// <summary>
        /// Polish (index 0) uses this base URL and every other language uses update_patch_en. File
        /// names are appended to it directly, so each value needs its trailing separator.
        /// </summary>
        private string update_patch_pl = ConfigurationManager.AppSettings["update_patch_pl"];
        private string update_patch_en = ConfigurationManager.AppSettings["update_patch_en"];
        /// <summary>
        /// Lets only the first FormClosing cancel and start the version check; later closes,
        /// including those issued by the completion handler, go through.
        /// </summary>
        private bool sprawdzonoWersje = false;
        public int wybranoJezyk = 1;
        public bool oknoDebugWidoczne = false;

        public frmMain()
        {
            InitializeComponent();
            // CreateDirectory does nothing when the folder already exists, so repeated starts do
            // not fail here.
            Directory.CreateDirectory(folderPlikowWelnoTix);
            // Handlers are attached once here, and every later download reuses them.
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // ShowDialog blocks until the picker closes, so wybranoJezyk holds the choice before
            // it is copied into comm on the next line.
            using (formWybierzJezyk forma = new formWybierzJezyk(this, comm))
                forma.ShowDialog();
            comm.wybranyJezyk = wybranoJezyk;
            // These two calls seed comm from the controls' initial values, after the language is
            // known.
            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        // przy pierwszym zamknięciu sprawdzamy nowszą wersję; webClient_DownloadFileCompleted zamyka potem formę
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set before cancelling so the Close calls the completion handler makes
            // later are not cancelled again. BeginInvoke queues the check to run after this event
            // returns.
            if (!sprawdzonoWersje)
            {
                sprawdzonoWersje = true;
                e.Cancel = true;
                BeginInvoke(new MethodInvoker(sprawdz_nowsza_wersje));
            }
        }

        /// <summary>
        /// Maps comm.wybranyJezyk 0 to 7 onto a culture name and looks the key up in the resources,
        /// e.g. index 5 gives culture cs. An index outside 0 to 7 throws IndexOutOfRangeException
        /// from the array.
        /// </summary>
        public string PodajTekst(string klucz)
        {
            string[] kultury = { "pl", "en", "it", "fr", "es", "cs", "tr", "sk" };
            return Properties.Resources.ResourceManager.GetString(klucz, new CultureInfo(kultury[comm.wybranyJezyk]));
        }

        /// <summary>
        /// Writes each filled grid row as column0;column1 on its own line and skips the grid's
        /// new-row placeholder; a null cell becomes empty text in the concatenation.
        /// </summary>
        private void btZapiszListe_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = ".csv";
            dialog.Filter = "List (*.csv)|*.csv|All files (*.*)|*.*";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = PodajTekst("langGdzieZapisacListe");
            dialog.OverwritePrompt = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter plik = new StreamWriter(dialog.FileName))
                    foreach (DataGridViewRow wiersz in gvLista.Rows)
                        if (!wiersz.IsNewRow)
                            plik.WriteLine(wiersz.Cells[0].Value + ";" + wiersz.Cells[1].Value);

                // The path is remembered only after the file has been written, which unlocks the
                // keys export.
                plikAktualnejListy = dialog.FileName;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Collects every column-1 value exactly eight characters long and hands them to
        /// comm.zapiszPlikKluczy; nothing is written when none qualifies. The dialog opens in the
        /// saved CSV's folder with .keys appended to its full name, e.g. list.csv becomes
        /// list.csv.keys.
        /// </summary>
        private void btSaveOMSkeysIntoTheFile_Click(object sender, EventArgs e)
        {
            if(plikAktualnejListy.Length > 0)
            {
                FileInfo fin = new FileInfo(plikAktualnejListy);

                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".keys";
                dialog.Filter = "Keys (*.keys)|*.keys|All files (*.*)|*.*";
                dialog.AddExtension = true;
                dialog.RestoreDirectory = true;
                dialog.Title = PodajTekst("langGdzieZapisacListe");
                dialog.InitialDirectory = fin.DirectoryName;
                dialog.FileName = fin.Name + ".keys";
                dialog.OverwritePrompt = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ArrayList lista_kluczy_OMS = new ArrayList();

                    // RowCount includes the new-row placeholder; its null cell yields an empty id,
                    // which fails the length test.
                    for (int i = 0; i < gvLista.RowCount; i++)
                    {
                        string id = "";
                        if (gvLista[1, i].Value != null)
                            id = gvLista[1, i].Value.ToString();

                        // Only length is tested, e.g. an 8-character id is kept while 7 or 9
                        // characters are skipped.
                        if (id.Length == 8)
                            lista_kluczy_OMS.Add(id);
                    }

                    if (lista_kluczy_OMS.Count > 0)
                    {
                        comm.zapiszPlikKluczy(dialog.FileName, lista_kluczy_OMS);
                    }

                }

                dialog.Dispose();
                dialog = null;
            }
            else
                MessageBox.Show(PodajTekst("langYouMustSaveTheCurrentList"), PodajTekst("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Overrides request creation only to give every request the client builds a 15000 ms (15
        /// s) timeout.
        /// </summary>
        public class NewWebClient : WebClient
        {
            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest s = base.GetWebRequest(address);
                s.Timeout = 15000;
                return s;
            }

            public NewWebClient() { }
        }


        #region język

        private enum ZmianaInterfejsuWywolanaPrzez
        {
            polski = 0,
            wloski = 1
        };

        #endregion



        private enum czescCRC
        {
            STO = 0,
            STOn = 1,
            STOn1 = 2,
            STOn2 = 3,
            Okres = 4
        };

        /// <summary>
        /// Each value has a companion _obecne flag that records whether it was present; the values
        /// start at 0 and the period at a fixed default.
        /// </summary>
        public class rekord_CRC_STO
        {
            public bool Okres_obecny = false;
            public bool STO_obecne = false;
            public bool STOn_obecne = false;
            public bool STOn1_obecne = false;
            public bool STOn2_obecne = false;

            public double STO = 0;
            public double STOn = 0;
            public double STOn1 = 0;
            public double STOn2 = 0;
            public DateTime Okres = new DateTime(2012, 01, 01);
        }

        /// <summary>
        /// Step of the update chain: sprawdzenie_wersji fetches the version file, download the
        /// installer, and zmiany the release notes. The completion handler branches on this value.
        /// </summary>
        public enum RodzajDownloadu
        {
            sprawdzenie_wersji = 0,
            zmiany = 1,
            download = 2
        }

        private enum rodzajDanych
        {
            STO = 0,
            STOn = 1,
            STOn1 = 2,
            STOn2 = 3
        }

        private enum rodzajPakietu
        {
            RKP = 0,
            RKR1 = 1,
            RKR2 = 2,
            RKR3 = 3
        }

        #endregion

        #region ustawianie hasła użytkownika

        /// <summary>
        /// Re-pushes every setting, not only the date-time flag, because
        /// AktualizujDaneProgramowania copies all controls at once.
        /// </summary>
        private void chAktualizacjaDataCzas_Click(object sender, EventArgs e)
        {
            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        /// <summary>
        /// For Polish (index 0) only, the five encryption checkboxes follow the key: zero clears
        /// them all and any other value checks them all. Other languages leave them as the user set
        /// them. Then the month mask and key data go into comm.
        /// </summary>
        private void nudPrivateKey_ValueChanged(object sender, EventArgs e)
        {

            if (comm.wybranyJezyk == 0)
            {
                if (nudPrivateKey.Value == 0)
                {
                    chSzyfrowanieFW26.Checked = false;
                    chSzyfrowanieRKP.Checked = false;
                    chSzyfrowanieRKR1.Checked = false;
                    chSzyfrowanieRKR2.Checked = false;
                    chSzyfrowanieRKR3.Checked = false;
                }
                else
                {
                    chSzyfrowanieFW26.Checked = true;
                    chSzyfrowanieRKP.Checked = true;
                    chSzyfrowanieRKR1.Checked = true;
                    chSzyfrowanieRKR2.Checked = true;
                    chSzyfrowanieRKR3.Checked = true;
                }
            }

            ustawDostepneMiesiace();
            AktualizujDaneProgramowania();
        }

        // miesiące nadawania ramek radiowych: wszystkie dwanaście poza miesiącami wyłączenia urządzenia
        private void ustawDostepneMiesiace()
        {
            // Because << binds tighter than |, byte 1 is shifted into the high byte first. The
            // result is inverted and kept to 12 bits; e.g. bytes 0x03 and 0x08 give 0x0803, which
            // becomes 0x07FC.
            int miesiace = 0x0FFF & ~(comm._miesiaceWylaczeniaDPW[0] | comm._miesiaceWylaczeniaDPW[1] << 8);
            // Split back low byte first, e.g. 0x07FC becomes {0xFC, 0x07}. Each packet kind gets
            // its own array holding the same months.
            comm._RKPmiesiace = new byte[] { (byte)miesiace, (byte)(miesiace >> 8) };
            comm._RKRmiesiace = new byte[] { (byte)miesiace, (byte)(miesiace >> 8) };
        }

        // przenosi ustawienia z formy do comm
        private void AktualizujDaneProgramowania()
        {
            comm._aktualizacjaCzasuDatu = chAktualizacjaDataCzas.Checked;
            // A fresh 16-byte array each time. The key control's value, cast to uint (a fraction
            // is dropped), fills the first four bytes in BitConverter's machine byte order and the
            // other twelve stay zero; e.g. 258 on a little-endian host gives 02 01 00 00.
            comm._kluczPrywatny = new byte[16];
            Array.Copy(BitConverter.GetBytes((uint)nudPrivateKey.Value), comm._kluczPrywatny, 4);
            // A value of zero means no private-key update is requested.
            comm._aktualizacjaKluczaPrywatnego = nudPrivateKey.Value != 0;
            // AES_Key gets its own copy, so writing into one array later does not change the
            // other.
            comm.AES_Key = (byte[])comm._kluczPrywatny.Clone();
        }
        #endregion



        /// <summary>
        /// Passes the chosen file to comm.doczytajPlikKluczy; cancelling the dialog loads nothing.
        /// </summary>
        private void btDoczytajKluczeZPliku_Click(object sender, EventArgs e)
        {


            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = ".keys";
            dialog.Filter = "keys (*.keys)|*.keys|All files (*.*)|*.*";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = PodajTekst("langWybierzPlikDoAES");
            dialog.InitialDirectory = @"C:/";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                comm.doczytajPlikKluczy(dialog.FileName);
            }
            dialog.Dispose();
        }


        /// <summary>
        /// First step of the update chain, run from the cancelled close. It deletes any earlier
        /// version file so the later read sees only this download, starts the async download, then
        /// pumps messages while the client is busy so the completion handler can run on this UI
        /// thread.
        /// </summary>
        private void sprawdz_nowsza_wersje()
        {
            rodzajDownloadu = RodzajDownloadu.sprawdzenie_wersji;
            // sprawdzamy czy plik wersji i release jest już w podajnym katalogu i ewentualnie kasujemy go
                     
            try
            {
                this.formaProgres.Show();
                formaProgres.progressBar1.Value = 20;
                Application.DoEvents();

                if (comm.GALNENIX_VERSION)
                {
                    if (File.Exists(folderPlikowWelnoTix + "\\QUANOZA_version.txt"))
                        File.Delete(folderPlikowWelnoTix + "\\QUANOZA_version.txt");
                }
                else
                {
                    if (File.Exists(folderPlikowWelnoTix + "\\Belbevio_version.txt"))
                        File.Delete(folderPlikowWelnoTix + "\\Belbevio_version.txt");
                }

                webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0)");

                // Polish (0) uses the Polish base URL and all other languages the English one; the
                // edition flag picks which version file name is fetched.
                if(comm.GALNENIX_VERSION)
                    webClient.DownloadFileAsync(new Uri((this.comm.wybranyJezyk == 0 ? update_patch_pl : update_patch_en) + "QUANOZA_version.txt"), folderPlikowWelnoTix + "\\QUANOZA_version.txt");
                else
                    webClient.DownloadFileAsync(new Uri((this.comm.wybranyJezyk == 0 ? update_patch_pl : update_patch_en) + "Belbevio_version.txt"), folderPlikowWelnoTix + "\\Belbevio_version.txt");
                
                // DoEvents keeps the window and progress bar responsive while waiting; the
                // completion events are dispatched from loops like this one.
                while (webClient.IsBusy) { Application.DoEvents(); }
            }
            catch (WebException ex)
            {
                // Only WebException is caught here; the progress form is hidden on every path.
                MessageBox.Show("error: " + ex.ToString());
            }
            finally
            {
                this.formaProgres.Hide();
            }
        }

        void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if(this.formaProgres != null)
            {
                // Each report overwrites the bar, replacing the fixed 20 shown before the download
                // starts.
                this.formaProgres.progressBar1.Value = e.ProgressPercentage;
            }
        }

        // The event that will be fired when the async download has finished
        void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // One handler serves all three steps, chosen by rodzajDownloadu: download launches the
            // installer and then fetches the release notes; zmiany opens the notes and closes;
            // sprawdzenie_wersji compares versions and either closes or starts the installer
            // download. Each Close here reaches FormClosing with sprawdzonoWersje already true, so
            // it is not cancelled.
            if (rodzajDownloadu == RodzajDownloadu.download)
            {
                // A failed installer download ends the program instead of launching msiexec.
                if (e.Error != null)
                {
                    MessageBox.Show("błąd: " + e.Error.ToString());
                    this.Close();
                    return;
                }

                Process proces = new Process();
                // msiexec /package installs the downloaded file. Process.Start does not wait for
                // it, so the notes download below runs alongside the installer.
                proces.StartInfo.FileName = "msiexec.exe";
                proces.StartInfo.WorkingDirectory = folderPlikowWelnoTix;
                if(comm.GALNENIX_VERSION)
                    proces.StartInfo.Arguments = "/package " + folderPlikowWelnoTix + "\\QUANOZA.msi";
                else
                    proces.StartInfo.Arguments = "/package " + folderPlikowWelnoTix + "\\Belbevio.msi";

                proces.Start();


                // Switching state before the next DownloadFileAsync routes its completion into the
                // zmiany branch.
                rodzajDownloadu = RodzajDownloadu.zmiany;


                try
                {
                    this.formaProgres.Show();
                    formaProgres.progressBar1.Value = 20;
                    formaProgres.Refresh();

                    if (File.Exists(folderPlikowWelnoTix + "\\release.txt"))
                        File.Delete(folderPlikowWelnoTix + "\\release.txt");

                    webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0)");
                    webClient.DownloadFileAsync(new Uri((this.comm.wybranyJezyk == 0 ? update_patch_pl : update_patch_en) + "release.txt"), folderPlikowWelnoTix + "\\release.txt");
                   
                    while (webClient.IsBusy) { Application.DoEvents(); }
                }
                catch (WebException ex)
                {
                    MessageBox.Show("błąd: " + ex.ToString());
                }
                finally
                {
                    this.formaProgres.Hide();
                }
            }
            else
                if (rodzajDownloadu == RodzajDownloadu.zmiany)
                {
                    Process proces = new Process();
                    proces.StartInfo.FileName = "notepad.exe";
                    proces.StartInfo.WorkingDirectory = folderPlikowWelnoTix;                    
                    proces.StartInfo.Arguments = " " + folderPlikowWelnoTix + "\\release.txt";
                    proces.Start();
                    
                    // Closing here ends the chain once the release notes are open.
                    this.Close();
                }
            else
                if (rodzajDownloadu == RodzajDownloadu.sprawdzenie_wersji)
                {
                    string[] wersja_serwera;

                    StreamReader wndplik = null;
    
                    try
                    {
                        wndplik = new StreamReader(folderPlikowWelnoTix + "\\" + (comm.GALNENIX_VERSION ? "QUANOZA" : "Belbevio") + "_version.txt");
                        // jesli sie tu nie sprawdzi to czyścimy i wychodzimy z funkcji
                        string wndbufor = wndplik.ReadLine();
                        if (wndbufor == "")
                            return;
                
                        UInt64 suma_wersja_serwera = 0;
                        string tmp_wndbufor = wndbufor.Replace("\"", "");
                        wersja_serwera = tmp_wndbufor.Split(".".ToCharArray());
                        if (wersja_serwera.Length > 0)
                        {
                            suma_wersja_serwera = (UInt64)(Convert.ToUInt16(wersja_serwera[3]) + Convert.ToUInt16(wersja_serwera[2]) * 256 + Convert.ToUInt16(wersja_serwera[1]) * 256 * 256 + Convert.ToUInt16(wersja_serwera[0]) * 256 * 256 * 256);
                        }

                        // stąd pobierzemy aktualną wersję z aktualizowanego programu

                        string[] bufor = Application.ProductVersion.Split(".".ToCharArray());
                        // The program's own ProductVersion is packed the same way, so the two sums
                        // are comparable.
                        UInt64 suma_wersja_programu = (UInt64)(Convert.ToUInt16(bufor[3]) + Convert.ToUInt16(bufor[2]) * 256 + Convert.ToUInt16(bufor[1]) * 256 * 256 + Convert.ToUInt16(bufor[0]) * 256 * 256 * 256);

                        // Only a strictly higher server version offers the download; an equal or
                        // lower one just closes the form.
                        if (suma_wersja_serwera > suma_wersja_programu)
                        {
                            if (
                                MessageBox.Show(PodajTekst("langWykrytoNowszaWersje") + " (" + tmp_wndbufor + "), " + PodajTekst("langCzyPobracIUruchomicInstalator"), PodajTekst("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // State is set before the download so its completion enters the
                                // installer branch, and the main window is hidden meanwhile.
                                rodzajDownloadu = RodzajDownloadu.download;
                                this.Visible = false;

                                try
                                {
                                    this.formaProgres.Show();
                                    formaProgres.progressBar1.Value = 20;
                                    Application.DoEvents();

                                    if (comm.GALNENIX_VERSION)
                                    {
                                        // Any earlier installer file is removed before downloading
                                        // a new one.
                                        if (File.Exists(folderPlikowWelnoTix + "\\QUANOZA.msi"))
                                            File.Delete(folderPlikowWelnoTix + "\\QUANOZA.msi");
                                    }
                                    else
                                    {
                                        if (File.Exists(folderPlikowWelnoTix + "\\Belbevio.msi"))
                                            File.Delete(folderPlikowWelnoTix + "\\Belbevio.msi");
                                    }

                                    webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0)");

                                    if(comm.GALNENIX_VERSION)
                                        webClient.DownloadFileAsync(new Uri((this.comm.wybranyJezyk == 0 ? update_patch_pl : update_patch_en) + "QUANOZA.msi"), folderPlikowWelnoTix + "\\QUANOZA.msi");
                                    else
                                        webClient.DownloadFileAsync(new Uri((this.comm.wybranyJezyk == 0 ? update_patch_pl : update_patch_en) + "Belbevio.msi"), folderPlikowWelnoTix + "\\Belbevio.msi");
                                   
                                    while (webClient.IsBusy) { Application.DoEvents(); }
                                }
                                catch (WebException ex)
                                {
                                    MessageBox.Show("błąd: " + ex.ToString());
                                }
                                finally
                                {
                                    this.formaProgres.Hide();
                                }
                            }
                            else
                                this.Close();
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Close();
                    }
                    finally
                    {
                        // The reader is disposed on every path, including the early return on an
                        // empty first line.
                        if (wndplik != null)
                            wndplik.Dispose();
                    }

                }
        }

        /// <summary>
        /// Parses the hex in tbSerialNo into a frame and ignores frames shorter than 15 bytes.
        /// Bytes from offset 15 on are decrypted with comm.AES_Key, passing byte 11, bytes 4 to 7,
        /// byte 8 and byte 9 as the other arguments. The result is written back over the same
        /// positions, and the whole frame is shown again as hex without spaces.
        /// </summary>
        private void btDecodeReading_Click(object sender, EventArgs e)
        {
            byte[] ramka = comm.HexToByte(tbSerialNo.Text);
            if (ramka.Length < 15)
                return;

            Array.Copy(comm.decodeDataAES128(comm.subArray(ramka, 15, ramka.Length - 15), ramka[11], new byte[] { ramka[4], ramka[5], ramka[6],ramka[7] }, ramka[8], ramka[9], comm.AES_Key), 0, ramka, 15, ramka.Length - 15);

            tbSerialNo.Text = comm.ByteToHexWithoutSpace(ramka);
        }

        private void tbPlikDoImportu_TextChanged(object sender, EventArgs e)
        {
            // Opens the debug window, which receives comm and this form, when the import-path text
            // contains the marker string; oknoDebugWidoczne stops a second window from opening.
            if (tbPlikDoImportu.Text.IndexOf("5512debug") > -1 && !oknoDebugWidoczne)
            {
                DEBUG_window frm = new DEBUG_window(comm,this);
                frm.Show();
                this.oknoDebugWidoczne = true;
            }
        }

        private void devPodajDate_Click(object sender, EventArgs e)
        {
            devPodajDate.Text = comm.PodajDate(0x2041);
          
        }

        public sealed class FolderBrowserDialogEx
        {
            /// <summary>
            /// The private constructor leaves only the static member usable.
            /// </summary>
            private FolderBrowserDialogEx() { }

            /// <summary>
            /// Writes the dialog's non-public rootFolder field through reflection, casting the
            /// CsIdl value straight to Environment.SpecialFolder. If GetField finds no such field
            /// it returns null, and SetValue then throws NullReferenceException.
            /// </summary>
            public static void SetRootFolder(FolderBrowserDialog fbd, CsIdl csidl)
            {
                Type typ = fbd.GetType();
                FieldInfo pole = typ.GetField("rootFolder", BindingFlags.Instance | BindingFlags.NonPublic);
                pole.SetValue(fbd, (Environment.SpecialFolder)csidl);
            }

            /// <summary>
            /// Shell CSIDL numbers: folder ids use the low byte, and the Flag* values sit in the
            /// high byte covered by FlagMask.
            /// </summary>
            [Flags]
            public enum CsIdl
            {
                Desktop = 0,
                Internet = 1,
                Programs = 2,
                Controls = 3,
                Printers = 4,
                Personal = 5,
                Favorites = 6,
                Startup = 7,
                Recent = 8,
                SendTo = 9,
                BitBucket = 10,
                StartMenu = 11,
                MyDocuments = 12,
                MyMusic = 13,
                MyVideo = 14,
                DesktopDirectory = 16,
                Drives = 17,
                Network = 18,
                Nethood = 19,
                Fonts = 20,
                Templates = 21,
                CommonStartMenu = 22,
                CommonPrograms = 23,
                CommonStartup = 24,
                CommonDesktopDirectory = 25,
                AppData = 26,
                PrintHood = 27,
                LocalAppData = 28,
                AltStartup = 29,
                CommonAltStartup = 30,
                CommonFavorites = 31,
                InternetCache = 32,
                Cookies = 33,
                History = 34,
                CommonAppdata = 35,
                Windows = 36,
                System = 37,
                ProgramFiles = 38,
                MyPictures = 39,
                Profile = 40,
                SystemX86 = 41,
                ProgramFilesX86 = 42,
                ProgramFilesCommon = 43,
                ProgramFilesCommonx86 = 44,
                CommonTemplates = 45,
                CommonDocuments = 46,
                CommonAdminTools = 47,
                AdminTools = 48,
                Connections = 49,
                CommonMusic = 53,
                CommonPictures = 54,
                CommonVideo = 55,
                Resources = 56,
                ResourcesLocalized = 57,
                CommonOemLinks = 58,
                CdBurnArea = 59,
                ComputersNearMe = 61,
                FlagCreate = 0x8000,
                FlagDontVerify = 0x4000,
                FlagNoAlias = 0x1000,
                FlagPerUserInit = 0x0800,
                FlagMask = 0xFF00
            }
        }

        /// <summary>
        /// Holder of four strings, each null until set.
        /// </summary>
        private class HardDrive
        {
            private string model = null;
            private string type = null;
            private string serialNo = null;
            private string deviceID = null;

            public string Model
            {
                get { return model; }
                set { model = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string SerialNo
            {
                get { return serialNo; }
                set { serialNo = value; }
            }

            public string DeviceID
            {
                get { return deviceID; }
                set { deviceID = value; }
            }

            public HardDrive() { }
        }
    }
}
