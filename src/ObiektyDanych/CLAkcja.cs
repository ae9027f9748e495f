/*
 * Checks rights of the logged user and reads small lookups through Baza. CLAkcja sets Enabled from
 * SprawdzPrawo when it is built and passes Enabled and Visible on to an optional control.
 * CLUzytkownik.Uzytkownik must be set before any check, or every right is refused. The lookup
 * methods query their tables again on each call and build new dictionaries.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Akcja programu zależna od prawa zalogowanego użytkownika (tabela uzytkownik_prawo).
    /// </summary>
    public class CLAkcja
    {
        /// <summary>
        /// Null for the code-only constructor; the setters then only store the value.
        /// </summary>
        private readonly Control kontrolka;
        private bool enabled;
        /// <summary>
        /// Visible starts true, while enabled starts false until UstawKod runs in the constructor.
        /// </summary>
        private bool visible = true;

        public CLAkcja(string kod)
        {
            UstawKod(kod);
        }

        /// <summary>
        /// Akcja związana z kontrolką: Visible i Enabled są przekazywane do niej.
        /// </summary>
        public CLAkcja(string nazwa, object obiekt, Control kontrolka, string kod, string opis, string skrot)
        {
            // The control is stored before UstawKod, so the first Enabled value reaches it.
            this.kontrolka = kontrolka;
            UstawKod(kod);
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (kontrolka != null) kontrolka.Enabled = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (kontrolka != null) kontrolka.Visible = value; }
        }

        /// <summary>
        /// Ustawia kod prawa i sprawdza je ponownie; pusty kod jest zawsze dozwolony.
        /// </summary>
        public void UstawKod(string kod)
        {
            // Example: kod "" gives true without a query; a code with no uzytkownik_prawo row for
            // the user gives false.
            Enabled = string.IsNullOrEmpty(kod) || SprawdzPrawo(kod);
        }

        public static bool SprawdzPrawo(string kod)
        {
            CLUzytkownik uzytkownik = CLUzytkownik.Uzytkownik;
            if (uzytkownik == null) return false;
            // Any positive count grants the right; the table is queried again on every call.
            return Baza.Wartosc("select count(*) from uzytkownik_prawo where uzyt_id = @p0 and kod = @p1", uzytkownik.Uzyt_id, kod).ToInt() > 0;
        }
    }

    /// <summary>
    /// Lista akcji formatki.
    /// </summary>
    public class CLActionList : List<CLAkcja>
    {
    }

    public class CLUzytkownik
    {
        /// <summary>
        /// Zalogowany użytkownik, ustawiany przez program przy starcie.
        /// </summary>
        public static CLUzytkownik Uzytkownik { get; set; }

        public int Uzyt_id { get; private set; }
        public string NazwiskoImie { get; private set; }
        public bool Admin { get; private set; }

        public static CLUzytkownik Wczytaj(int uzytId)
        {
            DataTable dt = Baza.Zapytanie("select uzyt_id, nazwisko_imie, admin from uzytkownik where uzyt_id = @p0", uzytId);
            if (dt.Rows.Count == 0) return null;
            DataRow dr = dt.Rows[0];
            // The cast requires a non-null admin column; a missing user gives null.
            return new CLUzytkownik { Uzyt_id = dr["uzyt_id"].ToInt(), NazwiskoImie = dr["nazwisko_imie"].ToString(), Admin = (bool)dr["admin"] };
        }
    }

    public static class Uzytkownicy
    {
        public static Dictionary<int, string> ZwrocUzytkownikow()
        {
            var wynik = new Dictionary<int, string>();
            foreach (DataRow dr in Baza.Zapytanie("select uzyt_id, nazwisko_imie from uzytkownik").Rows)
                wynik[dr["uzyt_id"].ToInt()] = dr["nazwisko_imie"].ToString();
            return wynik;
        }
    }

    public static class Zamowienie
    {
        private static readonly Dictionary<string, string> zrodla = new Dictionary<string, string>
        {
            { "P", "Program sprzedaży" },
            { "WP", "Usługa sieciowa partnera" },
            { "KO", "Katalog internetowy" },
            { "MO", "Oferta internetowa" },
            { "MC", "Części internetowe" },
            { "KOE", "Katalog internetowy (e-mail)" },
            { "MCE", "Części internetowe (e-mail)" },
            { "MOE", "Oferta internetowa (e-mail)" },
        };

        /// <summary>
        /// Nazwa źródła zamówienia dla zapisanego kodu; nieznany kod zostaje bez zmian.
        /// </summary>
        public static string ZwrocTekstZrodloZamowienia(string zrodlo)
        {
            string tekst;
            // Null skips the lookup, since a Dictionary throws on a null key; "KO" gives "Katalog
            // internetowy" and "XYZ" comes back as "XYZ". Matching is case-sensitive.
            return zrodlo != null && zrodla.TryGetValue(zrodlo, out tekst) ? tekst : zrodlo;
        }
    }

    public class CLMagazyn
    {
        public int NrMagazynu { get; set; }
        public string Nazwa { get; set; }
    }

    public class CLFilia
    {
        public int FiliaId { get; set; }
        public string Nazwa { get; set; }
        public string Skrot { get; set; }
        public List<CLMagazyn> ListaMagazynow { get; } = new List<CLMagazyn>();
    }

    public static class CLListaFilii
    {
        /// <summary>
        /// Filie z ich magazynami, wg numeru filii.
        /// </summary>
        public static Dictionary<int, CLFilia> ZwrocWszystkieFilieMagazyny()
        {
            var wynik = new Dictionary<int, CLFilia>();
            // First pass: filie keyed by filia_id, each with an empty warehouse list.
            foreach (DataRow dr in Baza.Zapytanie("select filia_id, nazwa, skrot from filia order by filia_id").Rows)
                wynik[dr["filia_id"].ToInt()] = new CLFilia { FiliaId = dr["filia_id"].ToInt(), Nazwa = dr["nazwa"].ToString(), Skrot = dr["skrot"].ToString() };
            foreach (DataRow dr in Baza.Zapytanie("select nr_magazynu, filia_id, nazwa from magazyn order by nr_magazynu").Rows)
            {
                CLFilia filia;
                // A warehouse whose filia_id matches no filia is skipped; the others are added in
                // nr_magazynu order.
                if (wynik.TryGetValue(dr["filia_id"].ToInt(), out filia))
                    filia.ListaMagazynow.Add(new CLMagazyn { NrMagazynu = dr["nr_magazynu"].ToInt(), Nazwa = dr["nazwa"].ToString() });
            }
            return wynik;
        }
    }
}

namespace SelroTro.ObiektyDanych.Zaliczka
{
    public class WplaconaZaliczka
    {
        public decimal Wartosc { get; set; }
    }

    public class ZaliczkaService
    {
        /// <summary>
        /// Zaliczka wpłacona na pozycję albo null, gdy jej nie ma.
        /// </summary>
        public WplaconaZaliczka GetForPosition(int pozId)
        {
            // Returns null only when Baza.Wartosc gives null; otherwise the sum of all advances
            // for the position is converted.
            object wartosc = Baza.Wartosc("select sum(wartosc) from zaliczka where poz_id = @p0", pozId);
            return wartosc == null ? null : new WplaconaZaliczka { Wartosc = wartosc.ToDecimal() };
        }
    }
}
