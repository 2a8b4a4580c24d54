/*
 * Holds the device programming settings as public fields, along with the hex, array and date
 * conversions, OMS AES-128 decryption and keys-file handling that the rest of the program calls.
 * The main form fills these fields; for example, the private key control sets _kluczPrywatny and
 * AES_Key. AES_Key is the state the key methods share: zapiszPlikKluczy writes it once for each
 * ID, and doczytajPlikKluczy replaces it from a file. decodeDataAES128 does not read AES_Key; it
 * takes its key as an argument.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;

namespace PCComm
{
    public class CommunicationManager
    {
        #region Deklaracje Zmiennych

        public static string PCCommVersion = typeof(CommunicationManager).Assembly.GetName().Version.ToString();

        // kod producenta (EN 13757-3) "BEL": (('B' - 64) << 10) | (('E' - 64) << 5) | ('L' - 64)
        public const int KOD_PRODUCENTA = 0x08AC;

        /// <summary>
        /// The language dialog sets this; the tests check that choosing Italian gives 2.
        /// </summary>
        public int wybranyJezyk = 1;
        /// <summary>
        /// Convert.ToBoolean returns false when the key is missing, which gives a null string, and
        /// throws FormatException for text other than true or false.
        /// </summary>
        public bool GALNENIX_VERSION = Convert.ToBoolean(ConfigurationManager.AppSettings["GALNENIX_VERSION"]);
        /// <summary>
        /// Starts as 16 zero bytes; setting the private key or loading a keys file replaces it.
        /// </summary>
        public byte[] AES_Key = new byte[16];

        // dane programowania urządzenia
        public bool _aktualizacjaRKR, _aktualizacjaRKP, _aktualizacjaWspolczynnikow, _aktualizacjaParametrowOkresu, _aktualizacjaCzasuDatu;
        public bool _OMS, _Opto, _aktualizacjaNumeruSeryjnego, _aktualizacjaParametrowPracy, _aktualizacjaKluczaPrywatnego, _dezaktywacjaCzasuLetniego;

        public byte _dzienOkresStart, _dzienOkresKoneic, _FirmwareVersion, _okresPracyUrzadzenia;
        public byte _RKPmocNadajnika, _RKPdniTygodnia, _RKPdzienZakonczeniaTransmisji, _RKPdzienRozpoczeciaTransmisji, _RKPgodzinaZakonczeniaTransmisji, _RKPgodzinaRozpoczeciaTransmisji, _RKPokresTransmisjiRadiowej;
        public byte _RKRmocNadajnika, _RKRdniTygodnia, _RKRdzienZakonczeniaTransmisji, _RKRdzienRozpoczeciaTransmisji, _RKRgodzinaZakonczeniaTransmisji, _RKRgodzinaRozpoczeciaTransmisji, _RKRokresTransmisjiRadiowej;
        public byte _identyfikatorKonfiguracjiRamki_fw22_ConfigID, _identyfikatorKonfiguracjiRamki_fw22_RKP1, _identyfikatorKonfiguracjiRamki_fw22_RKR1, _identyfikatorFunkcji_fw22;
        public byte _identyfikatorKonfiguracjiRamki_fw26_ConfigID, _identyfikatorFunkcji_fw26;

        // maski miesięcy: bit 0 styczeń ... bit 11 grudzień, młodszy bajt pierwszy
        public byte[] _miesiacOkresStart = new byte[2], _miesiacOkresKoniec = new byte[2], _miesiaceWylaczeniaDPW = new byte[2], _miesiaceLetnieDOL = new byte[2], _miesiacewylaczoneKomfortDPT = new byte[2];
        public byte[] _RKPmiesiace = new byte[2], _RKRmiesiace = new byte[2], _RKRmiesiace_fw22 = new byte[2];

        public byte[] _slowoIdentyfikujaceZawartosc = new byte[2], _dataRozpoczeciaPracyDRP = new byte[2];
        public byte[] _wspolczynnikGrzejnikaWMG = new byte[2], _wspolczynnikLokaluWMM = new byte[2], _wspolczynnikGrzejnikaWMG_FW26 = new byte[2], _wspolczynnikLokaluWMM_FW26 = new byte[2];
        public byte[] _slowoKonfiguracyjneParametrowPracy_fw22 = new byte[2], _slowoKonfiguracyjneParametrowPracy_fw26 = new byte[2], _slowoKonfiguracyjneParametrowPracy_fw27 = new byte[2], _slowoKonfiguracyjneParametrowPracy_fw29 = new byte[2];
        public byte[] _slowoKonfiguracyjneKomunikatuS1_fw26 = new byte[2], _slowoKonfiguracyjneKomunikatuS2_fw26 = new byte[2], _slowoKonfiguracyjneKomunikatuS1_fw29 = new byte[2], _slowoKonfiguracyjneKomunikatuS2_fw29 = new byte[2];
        public byte[] _konfiguracjaKomunikatuRadiowego_fw22_RKP = new byte[2], _konfiguracjaKomunikatuRadiowego_fw22_RKR = new byte[2];

        public byte[] _nowyNrSeryjny = new byte[4], _nowyNrSeryjnyBCD = new byte[4];
        /// <summary>
        /// Holds the private key value little-endian, padded with zeros: 0x12345678 becomes 78 56
        /// 34 12 followed by 12 zero bytes.
        /// </summary>
        public byte[] _kluczPrywatny = new byte[16];

        #endregion

        #region konwersje

        /// <summary>
        /// Spaces are removed first, so output from ByteToHex round-trips. Only whole digit pairs
        /// are read, so an odd trailing digit is ignored. A non-hex pair throws FormatException.
        /// </summary>
        public byte[] HexToByte(string tekst)
        {
            tekst = tekst.Replace(" ", "");
            byte[] wynik = new byte[tekst.Length / 2];
            for (int i = 0; i < wynik.Length; i++)
                wynik[i] = Convert.ToByte(tekst.Substring(i * 2, 2), 16);
            return wynik;
        }

        public string ByteToHex(byte[] dane)
        {
            return BitConverter.ToString(dane).Replace("-", " ");
        }

        public string ByteToHexWithoutSpace(byte[] dane)
        {
            return BitConverter.ToString(dane).Replace("-", "");
        }

        /// <summary>
        /// Throws ArgumentException when start plus dlugosc runs past the end of dane.
        /// </summary>
        public byte[] subArray(byte[] dane, int start, int dlugosc)
        {
            byte[] wynik = new byte[dlugosc];
            Array.Copy(dane, start, wynik, 0, dlugosc);
            return wynik;
        }

        // data urządzenia: bity 15-9 rok od 2000, 8-5 miesiąc, 4-0 dzień
        public string PodajDate(int data)
        {
            // Example: 0x2041 gives 0x2041 >> 9 = 16, (0x2041 >> 5) & 0x0F = 2 and 0x2041 & 0x1F =
            // 1, so the result is "2016-02-01". A month or day of 0 makes the DateTime constructor
            // throw ArgumentOutOfRangeException.
            return new DateTime(2000 + (data >> 9), (data >> 5) & 0x0F, data & 0x1F).ToString("yyyy-MM-dd");
        }

        #endregion

        #region OMS

        // OMS tryb bezpieczeństwa 5: AES-128 CBC, IV = producent + id + wersja + typ + 8 x numer dostępu;
        // całe bloki 16-bajtowe są odszyfrowane, krótsza końcówka zostaje bez zmian
        public byte[] decodeDataAES128(byte[] dane, byte nrDostepu, byte[] id, byte wersja, byte typ, byte[] klucz)
        {
            byte[] iv = new byte[16];
            // The manufacturer code goes in little-endian, so iv[0] = 0xAC and iv[1] = 0x08. id
            // must hold at least 4 bytes.
            iv[0] = KOD_PRODUCENTA & 0xFF;
            iv[1] = KOD_PRODUCENTA >> 8;
            Array.Copy(id, 0, iv, 2, 4);
            iv[6] = wersja;
            iv[7] = typ;
            for (int i = 8; i < 16; i++)
                iv[i] = nrDostepu;

            // Working on a clone keeps the bytes past the last whole block as they were.
            byte[] wynik = (byte[])dane.Clone();
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                // Rounds the length down to whole blocks: 33 bytes decrypt 32, and 30 bytes
                // decrypt 16. klucz must be a valid AES key length.
                byte[] odszyfrowane = aes.CreateDecryptor(klucz, iv).TransformFinalBlock(dane, 0, dane.Length / 16 * 16);
                Array.Copy(odszyfrowane, wynik, odszyfrowane.Length);
            }
            return wynik;
        }

        // plik kluczy: linia "ID;KLUCZ", KLUCZ to 32 cyfry szesnastkowe
        public void zapiszPlikKluczy(string nazwaPliku, ArrayList lista)
        {
            // Overwrites the file. Every ID gets the same current AES_Key, and each entry in lista
            // must be a string or the cast throws.
            using (StreamWriter plik = new StreamWriter(nazwaPliku))
                foreach (string id in lista)
                    plik.WriteLine(id + ";" + ByteToHexWithoutSpace(AES_Key));
        }

        public void doczytajPlikKluczy(string nazwaPliku)
        {
            // The first line with a non-empty ID and a 32-character key wins. A header such as
            // "ID;KEY" fails that test and is skipped. When no line matches, AES_Key is left
            // unchanged.
            foreach (string linia in File.ReadAllLines(nazwaPliku))
            {
                string[] pola = linia.Split(';');
                if (pola.Length > 1 && pola[0].Trim().Length > 0 && pola[1].Trim().Length == 32)
                {
                    AES_Key = HexToByte(pola[1].Trim());
                    return;
                }
            }
        }

        #endregion
    }
}
