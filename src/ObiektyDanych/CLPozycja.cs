/*
 * Loads one pozycja row into CLPozycja, together with its sale document, VAT rate, editing user
 * and warehouse stock. CLArtykulWKoszyku keeps the net price, gross price and percent discount of
 * a position being edited in step with each other. CLPozycja.Wczytaj runs one joined query through
 * Baza, converts the columns with the ToInt and ToDecimal extensions and derives the gross price.
 * ZwrocSlownikPoleWartosc then snapshots the editable fields as invariant-culture text. In
 * CLArtykulWKoszyku the Cena setter is the one path that rounds the net price and recomputes the
 * discount: CenaBrutto and the constructor both go through it, while UstawRabat writes the fields
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dokument sprzedaży pozycji z jego znacznikami.
    /// </summary>
    public class DokumentSp
    {
        public int DokspId { get; set; }
        public string Rodzaj { get; set; }
        public string Numer { get; set; }
        public int Znacznik { get; set; }

        /// <summary>
        /// True only when every bit of znacznik is also set in Znacznik. Example: Znacznik 6
        /// checked with 2 gives 6 &amp; 2 = 2, so true; checked with 3 it gives 2, so false. A
        /// znacznik of 0 is always true.
        /// </summary>
        public bool SprawdzZnacznik(int znacznik)
        {
            return (Znacznik & znacznik) == znacznik;
        }
    }

    /// <summary>
    /// Pozycja dokumentu wczytana z tabeli pozycja.
    /// </summary>
    public class CLPozycja
    {
        public int PozId { get; private set; }
        public int DokspId { get; private set; }
        public int DokmagId { get; private set; }
        public int ArtId { get; private set; }
        public int NrMagazynuPoz { get; private set; }
        public DokumentSp DokumentSp { get; private set; }
        public string StatusSp { get; private set; }
        public string Rodzaj_art { get; private set; }
        public string ZmienionaNazwa { get; private set; }
        public string Docelowo { get; private set; }
        public string SztywnaCena { get; private set; }
        public string Uwagi { get; private set; }
        public int Znacznik { get; private set; }
        public int NrStawkVat { get; private set; }
        /// <summary>
        /// Settable from outside, unlike most fields. A value above 0 links the position to a
        /// delivery position and 0 means no delivery, which is how HasDeliveryBeenPicked reads it.
        /// </summary>
        public int PozIdPz { get; set; }
        public decimal Ilosc { get; private set; }
        public decimal Cena { get; private set; }
        public decimal CenaBrutto { get; private set; }
        public decimal RabatProcentowy { get; private set; }
        public decimal CenaZakupu { get; set; }
        public bool HasDeliveryBeenPicked { get { return PozIdPz > 0; } }
        public DateTime DataModyfikacji { get; private set; }
        public string Uzytkownik { get; private set; }
        public int UzytId { get; private set; }
        public decimal StanCalkowity { get; private set; }
        public decimal StanRezerwacji { get; private set; }
        public decimal StanWz { get; private set; }

        /// <summary>
        /// Returns null when no pozycja row has this id. Every join is a left join, so a missing
        /// document, VAT rate, user or warehouse row leaves its columns null. ToInt and ToDecimal
        /// turn those nulls into 0, and ToString turns them into an empty string.
        /// </summary>
        public static CLPozycja Wczytaj(int pozId)
        {
            DataTable dt = Baza.Zapytanie(
                "select p.*, d.rodzaj as dok_rodzaj, d.numer as dok_numer, d.znacznik as dok_znacznik, s.wartosc as vat_proc, " +
                "u.nazwisko_imie, m.stan, m.stan_rezerwacji, m.stan_wz " +
                "from pozycja p left join dokument d on d.doksp_id = p.doksp_id left join stawka_vat s on s.nr_stawki = p.nr_stawki_vat " +
                "left join uzytkownik u on u.uzyt_id = p.uzyt_id left join artykul_magazyn m on m.art_id = p.art_id and m.nr_magazynu = p.nr_magazynu " +
                "where p.poz_id = @p0", pozId);
            if (dt.Rows.Count == 0) return null;
            DataRow dr = dt.Rows[0];
            var poz = new CLPozycja
            {
                PozId = pozId,
                DokspId = dr["doksp_id"].ToInt(),
                DokmagId = dr["dokmag_id"].ToInt(),
                ArtId = dr["art_id"].ToInt(),
                NrMagazynuPoz = dr["nr_magazynu"].ToInt(),
                StatusSp = dr["status"].ToString(),
                Rodzaj_art = dr["rodzaj_art"].ToString(),
                ZmienionaNazwa = dr["nazwa"].ToString(),
                Docelowo = dr["docelowo"].ToString(),
                SztywnaCena = dr["sztywna_cena"].ToString(),
                Uwagi = dr["uwagi"].ToString(),
                Znacznik = dr["znacznik"].ToInt(),
                NrStawkVat = dr["nr_stawki_vat"].ToInt(),
                PozIdPz = dr["poz_id_pz"].ToInt(),
                Ilosc = dr["ilosc"].ToDecimal(),
                Cena = dr["cena"].ToDecimal(),
                RabatProcentowy = dr["rabat"].ToDecimal(),
                CenaZakupu = dr["cena_zakupu"].ToDecimal(),
                DataModyfikacji = (DateTime)dr["data_modyfikacji"],
                Uzytkownik = dr["nazwisko_imie"].ToString(),
                UzytId = dr["uzyt_id"].ToInt(),
                StanCalkowity = dr["stan"].ToDecimal(),
                StanRezerwacji = dr["stan_rezerwacji"].ToDecimal(),
                StanWz = dr["stan_wz"].ToDecimal()
            };
            // The gross price is derived from the joined rate, not read from the row, and rounded
            // half away from zero to two places. Example: cena 10.00 with vat_proc 23 gives 10.00
            // × 1.23 = 12.30. With no rate row the percentage reads as 0 and the gross price
            // equals the net one.
            poz.CenaBrutto = Math.Round(poz.Cena * (1 + dr["vat_proc"].ToDecimal() / 100), 2, MidpointRounding.AwayFromZero);
            // A null document kind means the left join found no dokument row, so DokumentSp stays
            // null and callers must check it.
            if (dr["dok_rodzaj"] != DBNull.Value)
                poz.DokumentSp = new DokumentSp { DokspId = poz.DokspId, Rodzaj = dr["dok_rodzaj"].ToString(), Numer = dr["dok_numer"].ToString(), Znacznik = dr["dok_znacznik"].ToInt() };
            return poz;
        }

        /// <summary>
        /// Bieżące wartości pól pozycji, pod nazwami pól zapisywanymi w historii zmian.
        /// </summary>
        public Dictionary<string, string> ZwrocSlownikPoleWartosc()
        {
            // Keys are the pozycja column names. Decimals use the invariant culture, so 12.5 is
            // written as "12.5" whatever the user's locale.
            return new Dictionary<string, string>
            {
                { "ilosc", Ilosc.ToString(CultureInfo.InvariantCulture) },
                { "cena", Cena.ToString(CultureInfo.InvariantCulture) },
                { "rabat", RabatProcentowy.ToString(CultureInfo.InvariantCulture) },
                { "nazwa", ZmienionaNazwa },
                { "docelowo", Docelowo },
                { "sztywna_cena", SztywnaCena },
                { "uwagi", Uwagi },
                { "uzyt_id", UzytId.ToString() },
            };
        }
    }

    /// <summary>
    /// Stan ceny edytowanej pozycji: cena netto, brutto i rabat od ceny detalicznej artykułu.
    /// </summary>
    public class CLArtykulWKoszyku
    {
        /// <summary>
        /// cena and rabat change together through the Cena setter. The exception is UstawRabat,
        /// which may set rabat alone.
        /// </summary>
        private decimal cena;
        private decimal rabat;
        /// <summary>
        /// 0 unless rodzKraj was "K" and the rate number was found. It is fixed for the life of the
        /// object.
        /// </summary>
        private readonly decimal vatProcent;
        /// <summary>
        /// Never 0 once the constructor has run. CenaMarzaMinimalna divides the FIFO purchase cost
        /// by it.
        /// </summary>
        private readonly decimal kursWaluty;
        /// <summary>
        /// "T" lets RabatDlaCeny return negative discounts; any other value clamps them to 0.
        /// </summary>
        private readonly string wyliczanieUjemnegoRabatu;

        public CLArtykulWKoszyku(CLArtykul artykul, decimal ilosc, char docelowo, string nazwa, int nrWaluty, string wylRabatu,
            int pozId, int nrStawkiVat, string rodzKraj, DateTime dataModyfikacji, string uzytkownik, int uzytId, int pozIdPz,
            int kontrahentId, decimal stanCalkowity, decimal stanRezerwacji, decimal stanWz)
        {
            Artykul = artykul;
            Ilosc = ilosc;
            Docelowo = docelowo;
            // A name equal to the article's own name is stored as empty, so only a real rename is
            // kept.
            ZmienionaNazwa = nazwa == artykul.Nazwa ? "" : nazwa;
            NrWaluty = nrWaluty;
            wyliczanieUjemnegoRabatu = wylRabatu;
            PozId = pozId;
            PozIdPz = pozIdPz;
            KontrahentId = kontrahentId;
            DataModyfikacji = dataModyfikacji;
            Uzytkownik = uzytkownik;
            UzytId = uzytId;
            StanCalkowity = stanCalkowity;
            StanRezerwacji = stanRezerwacji;
            StanWz = stanWz;
            decimal vat;
            // With no rate, CenaBrutto equals Cena.
            vatProcent = rodzKraj == "K" && StawkiVat.ZwrocWartoscVat().TryGetValue(nrStawkiVat, out vat) ? vat : 0;
            // A missing currency or a zero rate falls back to 1, so CenaMarzaMinimalna never
            // divides by zero and the cost stays unchanged.
            if (!KursExportowy.ZwrocKursyExportowe().TryGetValue(nrWaluty, out kursWaluty) || kursWaluty == 0) kursWaluty = 1;
            // This must come after the assignments above, because the setter reads Artykul and
            // wyliczanieUjemnegoRabatu to derive the discount. Starting from the retail price
            // gives an initial discount of 0.
            Cena = artykul.CenaDetaliczna;
        }

        public CLArtykul Artykul { get; private set; }
        public decimal Ilosc { get; set; }
        public char Docelowo { get; set; }
        public string ZmienionaNazwa { get; set; }
        public int NrWaluty { get; private set; }
        public int PozId { get; set; }
        public int PozIdPz { get; set; }
        public int KontrahentId { get; private set; }
        public bool SztywnaCena { get; set; }
        public DateTime DataModyfikacji { get; private set; }
        public string Uzytkownik { get; private set; }
        public int UzytId { get; private set; }
        public decimal StanCalkowity { get; private set; }
        public decimal StanRezerwacji { get; private set; }
        public decimal StanWz { get; private set; }

        /// <summary>
        /// Cena netto; jej zmiana przelicza rabat.
        /// </summary>
        public decimal Cena
        {
            get { return cena; }
            // Example: retail 200 and a new price of 150 give cena 150.00 and rabat (200 − 150) ×
            // 100 / 200 = 25.00.
            set { cena = Zaokraglij(value); rabat = RabatDlaCeny(cena); }
        }

        /// <summary>
        /// Cena brutto: netto powiększone o VAT stawki pozycji; jej zmiana przelicza cenę netto i rabat.
        /// </summary>
        public decimal CenaBrutto
        {
            // Recomputed from the stored net price on every read; the gross value itself is never
            // stored.
            get { return Zaokraglij(cena * (1 + vatProcent / 100)); }
            // Divides out the VAT and passes the result to Cena, which rounds it and recomputes
            // the discount. Example at 23 %: 123.00 / 1.23 = 100.00 net. Because net is rounded
            // before gross is rebuilt, some gross values read back a cent different.
            set { Cena = value / (1 + vatProcent / 100); }
        }

        /// <summary>
        /// Rabat w procentach poniżej ceny detalicznej artykułu.
        /// </summary>
        public decimal Rabat { get { return rabat; } }

        /// <summary>
        /// Najniższa cena netto, którą dopuszcza marża minimalna artykułu ponad jego cenę zakupu.
        /// </summary>
        public decimal CenaMarzaMinimalna
        {
            get
            {
                ArtykulMagazyn mag;
                // The purchase cost is the FIFO price in the article's own warehouse, divided by
                // the currency rate. With no stock row for that warehouse the cost is 0, and so is
                // the minimum price.
                decimal cenaZakupu = Artykul.Magazyny.TryGetValue(Artykul.NrMagazynu, out mag) ? mag.CenaZakupuFIFO / kursWaluty : 0;
                // A minimum margin of 100 % or more would make the divisor zero or negative, so 0
                // is returned and there is no floor.
                if (Artykul.MarzaMinimalna >= 100) return 0;
                // This is the price at which the margin on the sale price equals MarzaMinimalna.
                // Example: cost 80 with 20 % gives 80 / 0.8 = 100.00, and (100 − 80) / 100 is that
                // 20 %.
                return Zaokraglij(cenaZakupu / (1 - Artykul.MarzaMinimalna / 100));
            }
        }

        /// <summary>
        /// Ustawia rabat; bez dontUpdatePrices cena netto staje się ceną detaliczną pomniejszoną o rabat.
        /// </summary>
        public void UstawRabat(decimal rabatProcentowy, bool zaokraglij, bool dontUpdatePrices)
        {
            // With zaokraglij false the caller's precision is kept, so Rabat can hold more than
            // two decimals.
            rabat = zaokraglij ? Zaokraglij(rabatProcentowy) : rabatProcentowy;
            // With dontUpdatePrices the price is left unchanged, so Rabat no longer matches Cena
            // until Cena is set again. Otherwise, for example, retail 200 at 12.5 % gives 200 ×
            // 0.875 = 175.00. A negative discount raises the price above retail.
            if (!dontUpdatePrices)
                cena = Zaokraglij(Artykul.CenaDetaliczna * (1 - rabat / 100));
        }

        public string CenaTekst() { return Cena.ToString("# ### ##0.00"); }
        public string CenaBruttoText() { return CenaBrutto.ToString("# ### ##0.00"); }

        private decimal RabatDlaCeny(decimal c)
        {
            // A zero retail price gives no base for a percentage, so the result is 0.
            if (Artykul.CenaDetaliczna == 0) return 0;
            // Example: retail 200 and price 220 give (200 − 220) × 100 / 200 = −10.00.
            decimal r = Zaokraglij((Artykul.CenaDetaliczna - c) * 100 / Artykul.CenaDetaliczna);
            // A price above retail gives a negative discount only for customers set to compute it ("T").
            return r < 0 && wyliczanieUjemnegoRabatu != "T" ? 0 : r;
        }

        private static decimal Zaokraglij(decimal wartosc)
        {
            // Rounds half away from zero, so 2.345 becomes 2.35 rather than the banker's 2.34.
            return Math.Round(wartosc, 2, MidpointRounding.AwayFromZero);
        }
    }
}
