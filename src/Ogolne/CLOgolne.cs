/*
 * Holds shared enums, program settings and small database lookups. Settings are read from the
 * ustawienie table into a case-insensitive static dictionary, loaded lazily by Ustawienie and
 * reloaded by Wczytaj. Typed properties parse them on each access, except MarzaNarzut, which is
 * cached and can be flipped at runtime by CLObiekty.ZmienMarzaNarzut until the next Wczytaj. The
 * VAT, currency, rate and prefix helpers query the database on every call and return new
 * dictionaries, and MarginCalculator turns a purchase and sale price into margin or markup
 * percentages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    public enum MarzaNarzut { MARZA, NARZUT }

    public enum SposobPodsumowania { Pozycje = 0, Artykuly = 1 }

    /// <summary>
    /// Each value is a separate bit, so one marker field can hold several at once. Example: 2 | 16
    /// = 18 marks an internet order on promotion; DokumentSp.SprawdzZnacznik tests these bits.
    /// </summary>
    [Flags]
    public enum Znaczniki
    {
        REKLAMACJA = 1,
        ZAMOWIENIE_INTERNET = 2,
        OCZEKUJACA_PLUS = 4,
        OCZEKUJACA_SKASOWANA = 8,
        PROMOCJA = 16
    }

    /// <summary>
    /// Ustawienia programu z tabeli ustawienie (nazwa, wartosc).
    /// </summary>
    public static class CLOgolne
    {
        private static Dictionary<string, string> ustawienia;
        private static MarzaNarzut? marzaNarzut;

        /// <summary>
        /// Wczytuje (ponownie) ustawienia z bazy.
        /// </summary>
        public static void Wczytaj()
        {
            // Setting names match regardless of case, so "nettobrutto" finds "NettoBrutto". A
            // duplicated name keeps the last row read.
            var slownik = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow dr in Baza.Zapytanie("select nazwa, wartosc from ustawienie").Rows)
                slownik[dr["nazwa"].ToString()] = dr["wartosc"].ToString();
            // The new dictionary replaces the old one only once it is complete.
            ustawienia = slownik;
            // Clears the cached mode, so a toggle made by ZmienMarzaNarzut is lost and the stored
            // setting applies again.
            marzaNarzut = null;
        }

        public static string Ustawienie(string nazwa, string domyslna)
        {
            if (ustawienia == null) Wczytaj();
            string wartosc;
            return ustawienia.TryGetValue(nazwa, out wartosc) ? wartosc : domyslna;
        }

        /// <summary>
        /// Only an exact "T" counts as true; a missing setting defaults to "N".
        /// </summary>
        private static bool Flaga(string nazwa) { return Ustawienie(nazwa, "N") == "T"; }

        public static bool NettoBrutto { get { return Flaga("NettoBrutto"); } }
        public static bool Galvavex { get { return Flaga("Galvavex"); } }
        public static bool KsztaltowanieCenyRabat { get { return Flaga("KsztaltowanieCenyRabat"); } }
        /// <summary>
        /// The text goes through ToInt, so "2,0" reads as 2 and an empty value as 0.
        /// </summary>
        public static int WalutaDomyslna { get { return Ustawienie("WalutaDomyslna", "1").ToInt(); } }
        public static int AktualnieWybranaFilia { get { return Ustawienie("AktualnieWybranaFilia", "0").ToInt(); } }
        /// <summary>
        /// The stored number is cast directly. Example: "1" gives Artykuly.
        /// </summary>
        public static SposobPodsumowania SposobPodsumowania { get { return (SposobPodsumowania)Ustawienie("SposobPodsumowania", "0").ToInt(); } }

        public static MarzaNarzut MarzaNarzut
        {
            get
            {
                // Parsed once. Any value other than "NARZUT", including a missing one, means
                // MARZA.
                if (!marzaNarzut.HasValue)
                    marzaNarzut = Ustawienie("MarzaNarzut", "MARZA") == "NARZUT" ? MarzaNarzut.NARZUT : MarzaNarzut.MARZA;
                return marzaNarzut.Value;
            }
            internal set { marzaNarzut = value; }
        }

        /// <summary>
        /// Sobota, niedziela albo dzień zapisany w tabeli dzien_wolny. Z tylkoZBazy pomija weekendy.
        /// </summary>
        public static bool DzienWolny(DateTime data, bool tylkoZBazy)
        {
            if (!tylkoZBazy && (data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday))
                return true;
            // Compares only the date part. Example: with tylkoZBazy true, a Saturday is free only
            // when it is listed in dzien_wolny.
            return Baza.Wartosc("select count(*) from dzien_wolny where data = @p0", data.Date).ToInt() > 0;
        }
    }

    public static class CLObiekty
    {
        /// <summary>
        /// Przełącza wyświetlanie marży i narzutu w działającym programie.
        /// </summary>
        public static void ZmienMarzaNarzut()
        {
            CLOgolne.MarzaNarzut = CLOgolne.MarzaNarzut == MarzaNarzut.MARZA ? MarzaNarzut.NARZUT : MarzaNarzut.MARZA;
        }
    }

    /// <summary>
    /// Tabele, których historia zmian jest zapisywana: numer tabeli i tabela szczegółów historii.
    /// </summary>
    public static class HistoriaTabele
    {
        private static readonly Dictionary<string, Tuple<int, string>> tabele = new Dictionary<string, Tuple<int, string>>(StringComparer.OrdinalIgnoreCase)
        {
            { "POZYCJA", Tuple.Create(1, "historia_pozycja") },
            { "KONTRAHENT", Tuple.Create(2, "historia_kontrahent") },
            { "ARTYKUL", Tuple.Create(3, "historia_artykul") },
        };

        /// <summary>
        /// Names match regardless of case; an unknown name makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public static int ZwrocNrTabeli(string tabela) { return tabele[tabela].Item1; }
        public static string ZwrocNazweHTabeli(string tabela) { return tabele[tabela].Item2; }
    }

    public static class StawkiVat
    {
        public static Dictionary<int, decimal> ZwrocWartoscVat()
        {
            var wynik = new Dictionary<int, decimal>();
            // Queried anew on each call, so a rate changed in the database shows up at once.
            foreach (DataRow dr in Baza.Zapytanie("select nr_stawki, wartosc from stawka_vat").Rows)
                wynik[dr["nr_stawki"].ToInt()] = dr["wartosc"].ToDecimal();
            return wynik;
        }

        public static int ZwrocNrStawkiVat(string symbol, string nazwa)
        {
            // When no rate matches, Wartosc returns null and ToInt turns it into 0.
            return Baza.Wartosc("select nr_stawki from stawka_vat where symbol = @p0 and nazwa = @p1", symbol, nazwa).ToInt();
        }
    }

    public static class Waluty
    {
        public static Dictionary<int, string> ZwrocNazwyWalut()
        {
            var wynik = new Dictionary<int, string>();
            foreach (DataRow dr in Baza.Zapytanie("select nr_waluty, nazwa from waluta").Rows)
                wynik[dr["nr_waluty"].ToInt()] = dr["nazwa"].ToString();
            return wynik;
        }
    }

    public static class KursExportowy
    {
        public static Dictionary<int, decimal> ZwrocKursyExportowe()
        {
            var wynik = new Dictionary<int, decimal>();
            // Each call runs a new query; a rate of 0 here makes CLArtykulWKoszyku fall back to 1.
            foreach (DataRow dr in Baza.Zapytanie("select nr_waluty, kurs_exportowy from waluta").Rows)
                wynik[dr["nr_waluty"].ToInt()] = dr["kurs_exportowy"].ToDecimal();
            return wynik;
        }
    }

    public class Prefiks
    {
        public string Nazwa { get; set; }
        public string KontrolaCeny { get; set; }
    }

    public static class Prefiksy
    {
        public static Dictionary<string, Prefiks> ZwrocPrefiksy()
        {
            var wynik = new Dictionary<string, Prefiks>();
            // Keyed by the exact prefix text, compared case-sensitively.
            foreach (DataRow dr in Baza.Zapytanie("select prefiks, kontrola_ceny from prefiks").Rows)
                wynik[dr["prefiks"].ToString()] = new Prefiks { Nazwa = dr["prefiks"].ToString(), KontrolaCeny = dr["kontrola_ceny"].ToString() };
            return wynik;
        }
    }
}

namespace SelroTro.Ogolne.Sales
{
    /// <summary>
    /// Marża liczona od ceny sprzedaży, narzut od ceny zakupu, w procentach z dwoma miejscami.
    /// </summary>
    public class MarginCalculator
    {
        public decimal? CalculateMargin(decimal cenaZakupu, decimal cena)
        {
            // Null for a zero sale price instead of dividing by zero. Example: cost 80 and price
            // 100 give (100 − 80) × 100 / 100 = 20.00.
            if (cena == 0) return null;
            return Math.Round((cena - cenaZakupu) * 100 / cena, 2, MidpointRounding.AwayFromZero);
        }

        public decimal? CalculateMarkUp(decimal cenaZakupu, decimal cena)
        {
            // Null for a zero cost. Example: cost 80 and price 100 give 20 × 100 / 80 = 25.00.
            if (cenaZakupu == 0) return null;
            return Math.Round((cena - cenaZakupu) * 100 / cenaZakupu, 2, MidpointRounding.AwayFromZero);
        }
    }
}

namespace SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit
{
    /// <summary>
    /// Grupa rabatowa, do której należy artykuł.
    /// </summary>
    public class DiscoutGroupPosition
    {
        public int GrupaId { get; set; }
    }
}

namespace SelroTro.KsztaltowanieCeny.Repository.Models
{
    /// <summary>
    /// Dopuszczalny zakres rabatu; -1 oznacza brak ograniczenia.
    /// </summary>
    public class DiscountRange
    {
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
    }
}

namespace SelroTro.Utils
{
    public class Result
    {
        /// <summary>
        /// A default Result means success; setting Error marks a failure.
        /// </summary>
        public bool HasError { get { return Error != null; } }
        public string Error { get; set; }
    }
}



namespace SelroTro.Ogolne.Dto.Pozycja
{
    public class HistoriaSkanowaniaWzDto
    {
        public DateTime Date { get; set; }
        public int Count { get; set; }
        public string UserName { get; set; }
    }
}
