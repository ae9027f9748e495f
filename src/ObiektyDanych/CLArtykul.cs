/*
 * Loads an article with its retail price converted to a chosen currency, the contractor's discount
 * and one stock entry per warehouse. The public constructor uses the default currency, no
 * contractor and the article's own warehouse; ZwrocArtykul can choose all three and zero the
 * price. Both go through the private Wczytaj. CLKontrahent loads a contractor and tests which
 * target document kinds it accepts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.Ogolne;
using SelroTro.UslugiZewnetrzne;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public class ArtykulMagazyn
    {
        public int NrMagazynu { get; set; }
        public decimal CenaZakupuFIFO { get; set; }
        public decimal Stan { get; set; }
        public decimal StanRezerwacji { get; set; }
        public decimal StanWz { get; set; }
    }

    public class CLArtykul
    {
        /// <summary>
        /// Połączenie z katalogiem internetowym, wspólne dla wszystkich podglądów artykułów.
        /// </summary>
        public static ClProfiKatalog KatalogProfi { get; set; }

        public int Art_id { get; private set; }
        public string Prefiks { get; private set; }
        public string Indeks { get; private set; }
        public string Nazwa { get; private set; }
        public string NrMotoNet { get; private set; }
        public int DostawcaId { get; private set; }
        public int NrStawkiVat { get; private set; }
        public int NrMagazynu { get; private set; }
        public int ArtKatalogId { get; private set; }
        public bool Zdjecie { get; private set; }
        public bool TylkoFaktura { get; private set; }
        public bool Wyprzedaz { get; private set; }
        public char Rodzaj { get; private set; }
        public decimal IlSprzedazna { get; private set; }
        public decimal MarzaMinimalna { get; private set; }
        /// <summary>
        /// Cena detaliczna netto w walucie, dla której wczytano artykuł.
        /// </summary>
        public decimal CenaDetaliczna { get; private set; }
        public decimal RabatKontrahenta { get; private set; }
        public int NrWaluty { get; private set; }
        public Dictionary<int, ArtykulMagazyn> Magazyny { get; } = new Dictionary<int, ArtykulMagazyn>();

        /// <summary>
        /// No separator, e.g. "AB" + "123" gives "AB123".
        /// </summary>
        public string PrefiksIndeks { get { return Prefiks + Indeks; } }

        /// <summary>
        /// Cena detaliczna z rabatem kontrahenta, np. "100.00 / 5%".
        /// </summary>
        public string DetalRabatTekst { get { return CenaDetaliczna.ToString("0.00") + " / " + RabatKontrahenta.ToString("0.##") + "%"; } }

        /// <summary>
        /// Private so that ZwrocArtykul can create an empty object and then call Wczytaj.
        /// </summary>
        private CLArtykul() { }

        public CLArtykul(int artId) : this()
        {
            // Contractor 0 and warehouse 0: the discount is 0 unless a contractor with id 0
            // exists, and the warehouse comes from the article.
            Wczytaj(artId, 0, CLOgolne.WalutaDomyslna, 0);
        }

        /// <summary>
        /// Artykuł z ceną detaliczną w walucie kontrahenta; nrMagazynu 0 bierze magazyn artykułu.
        /// </summary>
        public static CLArtykul ZwrocArtykul(int artId, int kontrId, int nrWaluty, bool zCena, int nrMagazynu)
        {
            var artykul = new CLArtykul();
            artykul.Wczytaj(artId, kontrId, nrWaluty, nrMagazynu);
            // The price is zeroed after loading, so DetalRabatTekst then starts with "0.00".
            if (!zCena) artykul.CenaDetaliczna = 0;
            return artykul;
        }

        private void Wczytaj(int artId, int kontrId, int nrWaluty, int nrMagazynu)
        {
            // Placeholders follow argument order: @p0 article, @p1 currency, @p2 contractor. An
            // unknown currency gives kurs 1, i.e. no conversion; an unknown contractor gives
            // discount 0.
            DataTable dt = Baza.Zapytanie(
                "select a.*, coalesce(w.kurs_exportowy, 1) as kurs, coalesce((select rabat from kontrahent where kontr_id = @p2), 0) as rabat_kontr " +
                "from artykul a left join waluta w on w.nr_waluty = @p1 where a.art_id = @p0", artId, nrWaluty, kontrId);
            // A missing article throws, unlike the Wczytaj methods elsewhere that return null.
            if (dt.Rows.Count == 0) throw new ArgumentException("Brak artykułu " + artId);
            DataRow dr = dt.Rows[0];
            Art_id = artId;
            Prefiks = dr["prefiks"].ToString();
            Indeks = dr["indeks"].ToString();
            Nazwa = dr["nazwa"].ToString();
            NrMotoNet = dr["nr_motonet"].ToString();
            DostawcaId = dr["dostawca_id"].ToInt();
            NrStawkiVat = dr["nr_stawki_vat"].ToInt();
            // Example: nrMagazynu 3 keeps 3; 0 or less takes the article's nr_magazynu.
            NrMagazynu = nrMagazynu > 0 ? nrMagazynu : dr["nr_magazynu"].ToInt();
            ArtKatalogId = dr["art_katalog_id"].ToInt();
            Zdjecie = (bool)dr["zdjecie"];
            TylkoFaktura = (bool)dr["tylko_faktura"];
            Wyprzedaz = (bool)dr["wyprzedaz"];
            // Takes the first character, so rodzaj must not be empty.
            Rodzaj = dr["rodzaj"].ToString()[0];
            IlSprzedazna = dr["il_sprzedazna"].ToDecimal();
            MarzaMinimalna = dr["marza_minimalna"].ToDecimal();
            NrWaluty = nrWaluty;
            RabatKontrahenta = dr["rabat_kontr"].ToDecimal();
            // Divided by the rate and rounded to 2 places, halves away from zero: 100 / 4.3 =
            // 23.2558… gives 23.26. A zero rate throws.
            CenaDetaliczna = Math.Round(dr["cena_detaliczna"].ToDecimal() / dr["kurs"].ToDecimal(), 2, MidpointRounding.AwayFromZero);
            // Stock rows for every warehouse of the article, not only the chosen one, keyed by
            // warehouse number.
            foreach (DataRow m in Baza.Zapytanie("select * from artykul_magazyn where art_id = @p0", artId).Rows)
            {
                Magazyny[m["nr_magazynu"].ToInt()] = new ArtykulMagazyn
                {
                    NrMagazynu = m["nr_magazynu"].ToInt(),
                    CenaZakupuFIFO = m["cena_zakupu_fifo"].ToDecimal(),
                    Stan = m["stan"].ToDecimal(),
                    StanRezerwacji = m["stan_rezerwacji"].ToDecimal(),
                    StanWz = m["stan_wz"].ToDecimal()
                };
            }
            // Ensures an entry for the chosen warehouse, with zero stock, so Magazyny[NrMagazynu]
            // never misses.
            if (!Magazyny.ContainsKey(NrMagazynu)) Magazyny[NrMagazynu] = new ArtykulMagazyn { NrMagazynu = NrMagazynu };
        }
    }

    public class CLKontrahent
    {
        public int Kontr_id { get; private set; }
        public string Skrot { get; private set; }
        public int Nr_waluty { get; private set; }
        public string Wyliczanie_ujemnego_rabatu { get; private set; }
        public string Rodzaj_kraj { get; private set; }
        public string Dokument_sprzedazy { get; private set; }
        /// <summary>
        /// Rodzaje dokumentów docelowych, które kontrahent może dostać, np. "FG".
        /// </summary>
        public string Docelowo { get; private set; }

        public static CLKontrahent Wczytaj(int kontrId)
        {
            // Null when the contractor does not exist.
            DataTable dt = Baza.Zapytanie("select * from kontrahent where kontr_id = @p0", kontrId);
            if (dt.Rows.Count == 0) return null;
            DataRow dr = dt.Rows[0];
            return new CLKontrahent
            {
                Kontr_id = kontrId,
                Skrot = dr["skrot"].ToString(),
                Nr_waluty = dr["nr_waluty"].ToInt(),
                Wyliczanie_ujemnego_rabatu = dr["wyliczanie_ujemnego_rabatu"].ToString(),
                Rodzaj_kraj = dr["rodzaj_kraj"].ToString(),
                Dokument_sprzedazy = dr["dokument_sprzedazy"].ToString(),
                Docelowo = dr["docelowo"].ToString()
            };
        }

        public bool SprawdzDocelowo(string rodzaj)
        {
            // Substring test: Docelowo "FG" accepts "F", "G" and "FG"; null or empty rodzaj is
            // refused, and null Docelowo counts as "".
            return !string.IsNullOrEmpty(rodzaj) && (Docelowo ?? "").Contains(rodzaj);
        }
    }
}
