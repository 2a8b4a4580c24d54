/*
 * Drives frmMain in UI-thread tests, reaching private fields and event handlers by name through
 * reflection. A modal dialog blocks the calling code in its own message loop, so each one is
 * answered by a polling WinForms timer that is armed before the dialog opens. Every test starts
 * the form through Uruchom and then checks the form's CommunicationManager or its controls.
 * Dispose closes leftover windows after each test. Parallel runs are disabled because all tests
 * share Application.OpenForms and the one message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCComm.Tests
{
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// A frame and the decoded result expected under private key 305419896. The two share their
        /// first 15 bytes.
        /// </summary>
        const string RAMKA = "1E44AC087856341201087A51001005246DF79B1F4DBDE650145CC056CE200A";
        const string ODKODOWANA = "1E44AC087856341201087A510010052F2F0B6E991100426C9F2C2F2F2F2F2F";

        /// <summary>
        /// Pole also finds public fields, such as those of CommunicationManager. Ustaw finds only
        /// non-public ones.
        /// </summary>
        static object Pole(object o, string nazwa) => o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        static void Ustaw(object o, string nazwa, object wartosc) => o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, wartosc);
        /// <summary>
        /// Handlers are invoked with a null sender and EventArgs.Empty, so only handlers that
        /// ignore the sender can be tested this way.
        /// </summary>
        static void Wywolaj(object o, string metoda) => o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        static CommunicationManager Comm(frmMain frm) => (CommunicationManager)Pole(frm, "comm");

        // odpowiada na pierwsze okno modalne, które się otworzy
        static Timer Odpowiedz(Action<Form> akcja)
        {
            // Ticks keep running inside a dialog's nested message loop, so the action runs while
            // the dialog is blocking the test code.
            Timer zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (okno == null)
                    return;
                // Stopping before the action means one timer answers only one dialog, even if the
                // action opens another.
                zegar.Stop();
                akcja(okno);
            };
            zegar.Start();
            return zegar;
        }

        // okno pliku w Mono: nazwa pliku w polu, potem przycisk OK
        static Timer WybierzPlik(string plik) => Odpowiedz(f =>
        {
            // Passing null keeps the name the dialog proposes. The exact type check skips
            // subclasses of ComboBox.
            if (plik != null)
                f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = plik;
            ((Button)f.AcceptButton).PerformClick();
        });

        static frmMain Uruchom(string przyciskJezyka)
        {
            frmMain frm = new frmMain();
            // Armed before Show because the language dialog is expected to open modally during
            // Show and block it until the button is clicked.
            Odpowiedz(f => ((Button)Pole(f, przyciskJezyka)).PerformClick());
            frm.Show();
            return frm;
        }

        // okna zostawione przez test, także nieudany, nie przeszkadzają następnym
        public void Dispose()
        {
            // ToArray takes a snapshot, since disposing a form removes it from OpenForms while the
            // loop runs.
            foreach (Form okno in Application.OpenForms.Cast<Form>().ToArray())
                okno.Dispose();
        }

        /// <summary>
        /// An empty extension is used to create temporary folders.
        /// </summary>
        static string Tymczasowy(string rozszerzenie) => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + rozszerzenie);

        [Fact]
        public void Jezyk_wyborTrafiaDoCommIPodajTekst()
        {
            frmMain frm = Uruchom("btWloski");
            Assert.Equal(2, Comm(frm).wybranyJezyk);
            // The Italian choice reaches both the language index and the texts the form returns.
            Assert.Equal("Attenzione", frm.PodajTekst("langUwaga"));
        }

        [Fact]
        public void KluczPrywatny_poPolskuSzyfrowanieIdzieZaKluczem_wInnymJezykuNie()
        {
            string[] szyfrowanie = { "chSzyfrowanieFW26", "chSzyfrowanieRKP", "chSzyfrowanieRKR1", "chSzyfrowanieRKR2", "chSzyfrowanieRKR3" };
            frmMain frm = Uruchom("btPolski");
            CommunicationManager comm = Comm(frm);
            NumericUpDown klucz = (NumericUpDown)Pole(frm, "nudPrivateKey");

            // 305419896 is 0x12345678, so the stored key starts 78 56 34 12.
            klucz.Value = 305419896;
            Assert.All(szyfrowanie, n => Assert.True(((CheckBox)Pole(frm, n)).Checked));
            Assert.Equal("78 56 34 12 00 00 00 00 00 00 00 00 00 00 00 00", comm.ByteToHex(comm._kluczPrywatny));
            Assert.Equal(comm._kluczPrywatny, comm.AES_Key);
            Assert.True(comm._aktualizacjaKluczaPrywatnego);

            // A zero key clears the encryption boxes and the update flag.
            klucz.Value = 0;
            Assert.All(szyfrowanie, n => Assert.False(((CheckBox)Pole(frm, n)).Checked));
            Assert.False(comm._aktualizacjaKluczaPrywatnego);

            // In English the key still sets the update flag but leaves the encryption boxes alone.
            frm = Uruchom("btAngielski");
            ((NumericUpDown)Pole(frm, "nudPrivateKey")).Value = 5;
            Assert.All(szyfrowanie, n => Assert.False(((CheckBox)Pole(frm, n)).Checked));
            Assert.True(Comm(frm)._aktualizacjaKluczaPrywatnego);
        }

        [Fact]
        public void DataCzas_przenosiFormeIMiesiaceBezWylaczonych()
        {
            frmMain frm = Uruchom("btAngielski");
            CommunicationManager comm = Comm(frm);
            // 0x0FFF sets bits 0 to 11, so all twelve months are on at start.
            Assert.Equal(new byte[] { 0xFF, 0x0F }, comm._RKPmiesiace);

            // 0x083F excludes January to June (bits 0 to 5) and December (bit 11).
            comm._miesiaceWylaczeniaDPW = new byte[] { 0x3F, 0x08 };
            ((CheckBox)Pole(frm, "chAktualizacjaDataCzas")).Checked = true;
            Wywolaj(frm, "chAktualizacjaDataCzas_Click");
            Assert.True(comm._aktualizacjaCzasuDatu);
            // 0x0FFF & ~0x083F = 0x07C0, stored low byte first as C0 07, which leaves July to
            // November. RKR gets the same result.
            Assert.Equal(new byte[] { 0xC0, 0x07 }, comm._RKPmiesiace);
            Assert.Equal(new byte[] { 0xC0, 0x07 }, comm._RKRmiesiace);
        }

        [Fact]
        public void ListaIKluczeOMS_bezZapisanejListyOstrzezenie_potemKluczeIdentyfikatorow()
        {
            frmMain frm = Uruchom("btAngielski");
            ((NumericUpDown)Pole(frm, "nudPrivateKey")).Value = 305419896;

            string tytul = null;
            // Asking for keys before a list is saved opens an Attention dialog, which is accepted
            // here.
            Odpowiedz(f => { tytul = f.Text; ((Button)f.AcceptButton).PerformClick(); });
            Wywolaj(frm, "btSaveOMSkeysIntoTheFile_Click");
            Assert.Equal("Attention", tytul);

            DataGridView lista = (DataGridView)Pole(frm, "gvLista");
            lista.Rows.Add("1", "12345678");
            lista.Rows.Add("2", "87654321");
            // This four-character ID is written to the list file but gets no line in the keys
            // file.
            lista.Rows.Add("3", "1234");
            string plik = Tymczasowy(".csv");
            WybierzPlik(plik);
            Wywolaj(frm, "btZapiszListe_Click");
            Assert.Equal(new[] { "1;12345678", "2;87654321", "3;1234" }, File.ReadAllLines(plik));

            WybierzPlik(null);
            Wywolaj(frm, "btSaveOMSkeysIntoTheFile_Click");
            // The dialog's proposed name is the list file plus ".keys", and each eight-character
            // ID gets the same key.
            Assert.Equal(new[] { "12345678;78563412000000000000000000000000", "87654321;78563412000000000000000000000000" }, File.ReadAllLines(plik + ".keys"));
        }

        [Fact]
        public void PlikKluczy_kluczZPlikuDekodujeOdczyt()
        {
            frmMain frm = Uruchom("btAngielski");
            string plik = Tymczasowy(".keys");
            // The header line is skipped because its second field is not 32 characters long.
            File.WriteAllLines(plik, new[] { "ID;KEY", "12345678;00112233445566778899AABBCCDDEEFF" });
            WybierzPlik(plik);
            Wywolaj(frm, "btDoczytajKluczeZPliku_Click");

            TextBox odczyt = (TextBox)Pole(frm, "tbSerialNo");
            odczyt.Text = "2E44AC087856341201087A2A002005363EBD07A26D40A8227779A459AFDD1D5CCD34C87519D8E165A942002BDFEFFE";
            Wywolaj(frm, "btDecodeReading_Click");
            // The decoded reading is written back as hex without spaces.
            Assert.Equal("2E44AC087856341201087A2A0020052F2F0B6E563412426C7F2C2F2F2F2F2F2F2F2F2F2F2F2F2F2F2F2F2F2F2F2F2F", odczyt.Text);
        }

        [Fact]
        public void PlikKluczy_bezLiniiKluczaZostawiaKlucz()
        {
            CommunicationManager comm = new CommunicationManager();
            comm.AES_Key = comm.HexToByte("00112233445566778899AABBCCDDEEFF");
            string plik = Tymczasowy(".keys");
            // "0011" is too short and the last line has an empty ID, so neither replaces the key.
            File.WriteAllLines(plik, new[] { "ID;KEY", "12345678;0011", ";00112233445566778899AABBCCDDEEF0" });
            comm.doczytajPlikKluczy(plik);
            Assert.Equal("00112233445566778899AABBCCDDEEFF", comm.ByteToHexWithoutSpace(comm.AES_Key));
        }

        [Fact]
        public void Dekodowanie_kluczemPrywatnym_koncowkaNiepelnegoBlokuBezZmian()
        {
            frmMain frm = Uruchom("btAngielski");
            ((NumericUpDown)Pole(frm, "nudPrivateKey")).Value = 305419896;
            TextBox odczyt = (TextBox)Pole(frm, "tbSerialNo");
            odczyt.Text = Comm(frm).ByteToHex(Comm(frm).HexToByte(RAMKA + "AABB"));
            Wywolaj(frm, "btDecodeReading_Click");
            // The two bytes past the last whole block come back unchanged.
            Assert.Equal(ODKODOWANA + "AABB", odczyt.Text);
        }

        [Fact]
        public void Data_przyciskPokazujeDateUrzadzenia()
        {
            frmMain frm = Uruchom("btAngielski");
            Wywolaj(frm, "devPodajDate_Click");
            Assert.Equal("2016-02-01", ((Button)Pole(frm, "devPodajDate")).Text);
        }

        [Fact]
        public void OknoDebug_jednoNaRaz_poZamknieciuNowe()
        {
            frmMain frm = Uruchom("btAngielski");
            TextBox pole = (TextBox)Pole(frm, "tbPlikDoImportu");
            pole.Text = "5512debug";
            // Changing the text again while the window is open does not open a second one.
            pole.Text = "5512debug ";
            DEBUG_window okno = Application.OpenForms.OfType<DEBUG_window>().Single();

            DateTime koniec = DateTime.Now.AddSeconds(2);
            // Pumping messages for two seconds lets the window fill in its text.
            while (DateTime.Now < koniec)
                Application.DoEvents();
            Assert.Contains("comm._RKPmiesiace: ", ((RichTextBox)Pole(okno, "richTextBox1")).Text);

            okno.Close();
            // After Close, typing the trigger again opens a fresh window. Single shows the old one
            // is gone.
            pole.Text = "5512debug";
            Assert.Single(Application.OpenForms.OfType<DEBUG_window>());
        }

        [Fact]
        public void SprawdzenieWersji_bezNowszejZamyka_nowszaPyta()
        {
            foreach (string wersja in new[] { "1.0.0.0", "99.0.0.0" })
            {
                string folder = Directory.CreateDirectory(Tymczasowy("")).FullName;
                File.WriteAllText(Path.Combine(folder, "Belbevio_version.txt"), wersja);
                frmMain frm = Uruchom("btAngielski");
                Ustaw(frm, "folderPlikowWelnoTix", Directory.CreateDirectory(Tymczasowy("")).FullName);
                // The trailing slash lets the version file name be appended to the file URI.
                Ustaw(frm, "update_patch_en", new Uri(folder).AbsoluteUri + "/");

                bool zapytano = false;
                Timer pytanie = Odpowiedz(f => { zapytano = true; f.Controls.OfType<Button>().First(b => b.Text == "No").PerformClick(); });
                frm.Close();
                DateTime koniec = DateTime.Now.AddSeconds(10);
                // Closing runs the version check, so messages are pumped for up to ten seconds
                // until the form is disposed.
                while (!frm.IsDisposed && DateTime.Now < koniec)
                    Application.DoEvents();
                pytanie.Dispose();

                Assert.True(frm.IsDisposed);
                // The question appears only when the file's version is newer than the running
                // 1.0.0.0.
                Assert.Equal(wersja == "99.0.0.0", zapytano);
            }
        }

        [Fact]
        public void MetersSettingsModified_wersjaProgramu()
        {
            Assert.Equal("1.0.0.0", new Devices.MetersSettingsModified().PCCommVersion);
        }
    }
}
