// Stand-in for a supplier's stock-and-price web service, which cannot be reached here.
// It answers from the plain data files in the folder that the supplier's stored address
// (WS1) points at: klienci.txt (fiks TAB motonet TAB pin TAB customer id) and stany.txt
// (index TAB retail TAB customer price TAB stock TAB extra stock TAB VAT TAB block
// TAB replacement number TAB replacement prefix TAB replacement index TAB replacement name).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SelroTro.UslugiZewnetrzne
{
    public class PozycjaDostawcy
    {
        public string Indeks { get; set; }
        public decimal CenaDetaliczna { get; set; }
        public decimal CenaKontrahent { get; set; }
        public decimal Stan { get; set; }
        public decimal StanDodatkowy { get; set; }
        public decimal StawkaVat { get; set; }
        public string Blokada { get; set; } = "";
        public string NrMotonetZast { get; set; } = "";
        public string PrefiksZast { get; set; } = "";
        public string IndeksZast { get; set; } = "";
        public string NazwaZast { get; set; } = "";
    }

    public class OdpowiedzDostawcy
    {
        public bool Autoryzacja { get; set; }
        public int KontrId { get; set; }
        public List<PozycjaDostawcy> Pozycje { get; } = new List<PozycjaDostawcy>();
    }

    public static class SerwisDostawcy
    {
        private static string Folder(string adres)
        {
            if (string.IsNullOrEmpty(adres)) throw new IOException("Brak adresu usługi dostawcy");
            return adres.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(adres).LocalPath : adres;
        }

        private static IEnumerable<string[]> Wiersze(string folder, string plik)
        {
            string sciezka = Path.Combine(folder, plik);
            if (!File.Exists(sciezka)) throw new IOException("Usługa dostawcy nie odpowiada: " + sciezka);
            return File.ReadAllLines(sciezka).Where(l => l.Trim() != "").Select(l => l.Split('\t'));
        }

        /// <summary>
        /// Sprawdza numery i PIN klienta; przy zgodności podaje jego numer u dostawcy.
        /// </summary>
        public static OdpowiedzDostawcy Autoryzuj(string adres, string fiks, string motonet, string pin)
        {
            var klient = Wiersze(Folder(adres), "klienci.txt").FirstOrDefault(k => k.Length >= 4 && k[0] == fiks && k[1] == motonet && k[2] == pin);
            return new OdpowiedzDostawcy { Autoryzacja = klient != null, KontrId = klient != null ? int.Parse(klient[3]) : 0 };
        }

        /// <summary>
        /// Stany i ceny pytanych indeksów; indeks nieznany dostawcy ma stan -2.
        /// </summary>
        public static OdpowiedzDostawcy StanCena(string adres, string fiks, string motonet, string pin, string[] indeksy)
        {
            OdpowiedzDostawcy odp = Autoryzuj(adres, fiks, motonet, pin);
            if (!odp.Autoryzacja) return odp;
            var stany = Wiersze(Folder(adres), "stany.txt").ToList();
            foreach (string indeks in indeksy)
            {
                string[] w = stany.FirstOrDefault(s => s[0] == indeks);
                if (w == null)
                {
                    odp.Pozycje.Add(new PozycjaDostawcy { Indeks = indeks, Stan = -2 });
                    continue;
                }
                Func<int, string> pole = i => i < w.Length ? w[i] : "";
                Func<int, decimal> liczba = i => pole(i) == "" ? 0 : decimal.Parse(pole(i), CultureInfo.InvariantCulture);
                odp.Pozycje.Add(new PozycjaDostawcy
                {
                    Indeks = indeks, CenaDetaliczna = liczba(1), CenaKontrahent = liczba(2), Stan = liczba(3),
                    StanDodatkowy = liczba(4), StawkaVat = liczba(5), Blokada = pole(6), NrMotonetZast = pole(7),
                    PrefiksZast = pole(8), IndeksZast = pole(9), NazwaZast = pole(10)
                });
            }
            return odp;
        }
    }

    public class InformacjaOKontrahencie
    {
        public int KontrId { get; set; }
    }

    /// <summary>
    /// Klient usługi dostawcy MP; pyta tę samą usługę co SerwisDostawcy.
    /// </summary>
    public class CLDostawcaMP
    {
        private readonly string ws1, ws2, fiks, motonet, pin;

        public CLDostawcaMP(string ws1, string ws2, string fiks, string motonet, string pin)
        {
            this.ws1 = ws1; this.ws2 = ws2; this.fiks = fiks; this.motonet = motonet; this.pin = pin;
        }

        /// <summary>
        /// Numer klienta u dostawcy; gdy pierwszy adres nie odpowiada, pyta drugi.
        /// </summary>
        public InformacjaOKontrahencie ZwrocInformacjieOKontrahencieObj()
        {
            OdpowiedzDostawcy odp;
            try { odp = SerwisDostawcy.Autoryzuj(ws1, fiks, motonet, pin); }
            catch (IOException) { odp = SerwisDostawcy.Autoryzuj(ws2, fiks, motonet, pin); }
            if (!odp.Autoryzacja) throw new UnauthorizedAccessException("Dostawca odrzucił numery klienta");
            return new InformacjaOKontrahencie { KontrId = odp.KontrId };
        }
    }
}
