/*
 * Data-access classes that read and change positions, articles, users, history and deliveries
 * through Baza, returning DataTables, DTOs or status codes. Deleting a position sets usunieta =
 * true along with the acting user and the time, and most updates match only rows where usunieta is
 * false. When a WZ or return position shrinks or is deleted, the difference goes back to warehouse
 * stock through the shared ZwrocNaStan. VAT amounts and position splits are built from the shared
 * SqlVat and SqlRozdziel fragments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using SelroTro.KsztaltowanieCeny.Repository.Models;
using SelroTro.MotoCls;
using SelroTro.MotoCls.Pozycje;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Dto;
using SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit;
using SelroTro.Utils;

namespace SelroTro.Zwrotnica
{
    public class ZWUzytkownik
    {
        /// <summary>
        /// Użytkownicy (uzyt_id, nazwisko_imie); litera '0' to wszyscy, inna zawęża do nazwisk od niej.
        /// </summary>
        public DataTable ZwrocUzytkownikow(char litera, bool tylkoAdministratorzy)
        {
            // The char reaches SQL as one-letter text, so '0' skips the name filter and any other
            // letter becomes a prefix pattern. @p1 false skips the admin filter.
            return Baza.Zapytanie("select uzyt_id, nazwisko_imie from uzytkownik where (@p0 = '0' or nazwisko_imie like @p0 || '%') and (not @p1 or admin) order by nazwisko_imie",
                litera, tylkoAdministratorzy);
        }
    }

    public class ZWHistoria
    {
        /// <summary>
        /// Zdarzenia zapisane dla rekordu tabeli: hist_id, czas_zmiany, nazwisko_imie.
        /// </summary>
        public DataTable ZaladujHistorie(int nrTabeli, int klucz)
        {
            // Events whose user has no uzytkownik row get an empty name.
            return Baza.Zapytanie("select h.hist_id, h.czas_zmiany, coalesce(u.nazwisko_imie, '') as nazwisko_imie from historia h " +
                "left join uzytkownik u on u.uzyt_id = h.uzyt_id where h.nr_tabeli = @p0 and h.klucz = @p1", nrTabeli, klucz);
        }

        /// <summary>
        /// Zmienione pola każdego zdarzenia rekordu z tabeli szczegółów historii tej tabeli.
        /// </summary>
        public DataTable ZaladujHistoriaSzczegoly(int nrTabeli, int klucz, string nazwaHTabeli)
        {
            // The table name is pasted into the SQL text because a table name can't be bound as a
            // parameter. The pattern admits only "historia_" followed by lowercase letters;
            // anything else throws ArgumentException before a query is run.
            if (!Regex.IsMatch(nazwaHTabeli, "^historia_[a-z]+$")) throw new ArgumentException("Nieznana tabela historii " + nazwaHTabeli);
            return Baza.Zapytanie("select s.hist_id, s.nazwa_pola, s.stara, s.nowa, h.czas_zmiany from " + nazwaHTabeli + " s " +
                "join historia h on h.hist_id = s.hist_id where h.nr_tabeli = @p0 and h.klucz = @p1", nrTabeli, klucz);
        }
    }

    public class ZWInne
    {
        /// <summary>
        /// Log zamówienia pozycji: ip, data, lp, serwer, źródło, pytanie, odpowiedź; pusta tablica, gdy go nie ma.
        /// </summary>
        public string[] ZwrocLogZamowieniaPozycji(int pozId)
        {
            DataTable dt = Baza.Zapytanie("select ip, data_zamowienia, lp, serwer, zrodlo, pytanie, odpowiedz from log_zamowienia where poz_id = @p0", pozId);
            if (dt.Rows.Count == 0) return new string[0];
            // Only the first row is used, in the column order of the select. Null columns become
            // empty strings.
            return dt.Rows[0].ItemArray.Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Zakres rabatu grupy rabatowej; null bez grupy.
        /// </summary>
        public DiscountRange GetPositionDiscountRange(DiscoutGroupPosition pozycja)
        {
            // An article without a discount group, or a group id with no row, yields null instead
            // of a range.
            if (pozycja == null) return null;
            DataTable dt = Baza.Zapytanie("select rabat_min, rabat_max from grupa_rabatowa where grupa_id = @p0", pozycja.GrupaId);
            if (dt.Rows.Count == 0) return null;
            return new DiscountRange { Minimum = dt.Rows[0]["rabat_min"].ToDecimal(), Maximum = dt.Rows[0]["rabat_max"].ToDecimal() };
        }
    }

    public class ZWArtykul
    {
        /// <summary>
        /// Linie "PREFIKS|folder" ze ścieżkami zdjęć prefiksów.
        /// </summary>
        public IEnumerable<string> ZwrocSciezkiZdjecDoPrefiksow()
        {
            // Rows with a null or empty path are left out by the coalesce. The prefix is
            // upper-cased and joined to the path with '|'.
            return Baza.Zapytanie("select prefiks, sciezka_zdjec from prefiks where coalesce(sciezka_zdjec, '') <> ''").Rows.Cast<DataRow>()
                .Select(dr => dr["prefiks"].ToString().ToUpper() + "|" + dr["sciezka_zdjec"]).ToList();
        }

        /// <summary>
        /// Prefiksy artykułów; nrMagazynu 0 to wszystkie, inny tylko prefiksy artykułów z tego magazynu.
        /// </summary>
        public string[] ZwrocPrefiksy(int nrMagazynu)
        {
            // @p0 = 0 makes the exists test irrelevant, so every prefix is listed.
            return Baza.Zapytanie("select prefiks from prefiks p where @p0 = 0 or exists (select 1 from artykul a join artykul_magazyn m on m.art_id = a.art_id " +
                "where a.prefiks = p.prefiks and m.nr_magazynu = @p0) order by prefiks", nrMagazynu).Rows.Cast<DataRow>().Select(dr => dr[0].ToString()).ToArray();
        }

        public void AktualizujStanMP(int artId, int stanMP)
        {
            Baza.Wykonaj("update artykul set stan_mp = @p1 where art_id = @p0", artId, stanMP);
        }

        public DiscoutGroupPosition GetPositionForArticleBiId(int artId)
        {
            // Null when the article doesn't exist or its grupa_id is null, so no group object is
            // created.
            object grupa = Baza.Wartosc("select grupa_id from artykul where art_id = @p0", artId);
            return grupa == null ? null : new DiscoutGroupPosition { GrupaId = grupa.ToInt() };
        }
    }

    public class ZWOnlineSupplierDB
    {
        /// <summary>
        /// Dostawcy online przypisani do któregokolwiek z artykułów, każdy raz.
        /// </summary>
        public List<OnlineSupplierDto> GetListOfSuppliersByArticleMapping(int[] artIds)
        {
            // The int array is bound as a PostgreSQL array for any(). distinct keeps each supplier
            // once even when it maps to several of the articles.
            return Baza.Zapytanie("select distinct k.kontr_id, k.skrot from dostawca_online_mapowanie m join kontrahent k on k.kontr_id = m.kontr_id " +
                "where m.art_id = any(@p0) order by k.skrot", artIds).Rows.Cast<DataRow>()
                .Select(dr => new OnlineSupplierDto { KontrId = dr["kontr_id"].ToInt(), Skrot = dr["skrot"].ToString() }).ToList();
        }
    }

    public class ZWPozycje
    {
        public IEnumerable<DtoZrodloSprzedazy> ZnajdzZrodloSprzedazy(int pozId)
        {
            // Price, document and supplier come from the source position (pozzr_id), not from
            // pozId. Rows are ordered by issue date.
            return Baza.Zapytanie("select z.pozzr_id, z.ilosc, p.cena, d.numer, d.nr_fakt_dostawcy, d.data_wystawienia, d.kurs, coalesce(k.skrot, '') as skrot " +
                "from pozycja_zrodlo z join pozycja p on p.poz_id = z.pozzr_id join dokument d on d.doksp_id = p.doksp_id " +
                "left join kontrahent k on k.kontr_id = d.kontr_id where z.poz_id = @p0 order by d.data_wystawienia", pozId).Rows.Cast<DataRow>()
                .Select(dr => new DtoZrodloSprzedazy
                {
                    PozzrId = dr["pozzr_id"].ToInt(), Ilosc = dr["ilosc"].ToDecimal(), Cena = dr["cena"].ToDecimal(), Numer = dr["numer"].ToString(),
                    NrFaktDostawcy = dr["nr_fakt_dostawcy"].ToString(), Data_wystawienia = (DateTime)dr["data_wystawienia"],
                    Kurs = dr["kurs"].ToDecimal(), KontrSkrot = dr["skrot"].ToString()
                }).ToList();
        }

        /// <summary>
        /// Ilość pozycji powiększona o to, co zostało w jej dostawie (bez dostawy: o stan magazynu).
        /// </summary>
        public decimal SprawdzIloscWDostawie(int pozId)
        {
            // Example: ilosc 5 linked to a delivery with 3 left gives 8; without a delivery and
            // with stock 12 it gives 17. An unknown position gives null, which becomes 0.
            return Baza.Wartosc("select p.ilosc + case when p.poz_id_pz > 0 then coalesce((select ilosc_pozostala from pozycja where poz_id = p.poz_id_pz), 0) " +
                "else coalesce((select stan from artykul_magazyn where art_id = p.art_id and nr_magazynu = p.nr_magazynu), 0) end from pozycja p where p.poz_id = @p0", pozId).ToDecimal();
        }

        public bool UpdatePozycjiNaProformiePlus(int pozId, decimal cena, decimal vat, decimal rabat, decimal ilosc, string nazwa, int uzytId, char sztywna)
        {
            // True only when exactly one position that isn't deleted was updated.
            return Baza.Wykonaj("update pozycja set cena = @p1, vat = @p2, rabat = @p3, ilosc = @p4, nazwa = @p5, uzyt_id = @p6, sztywna_cena = @p7, " +
                "data_modyfikacji = now() where poz_id = @p0 and not usunieta", pozId, cena, vat, rabat, ilosc, nazwa, uzytId, sztywna) == 1;
        }

        /// <summary>
        /// Zapisuje pozycję WZ; zmniejszona ilość wraca na stan, a lokalizacje zwrotu trafiają do lokalizacje. -1 gdy pozycji nie ma.
        /// </summary>
        public int UpdatePozycjiNaWz(int pozId, decimal cena, decimal vat, decimal rabat, decimal ilosc, string nazwa, char sztywna, char docel, int uzytId,
            int sposobPodsumowania, bool bezZwrotu, out LokalizacjaZwroty[] lokalizacje)
        {
            lokalizacje = new LokalizacjaZwroty[0];
            // The old quantity must be read before the update overwrites it. A deleted or unknown
            // position returns -1 without changing anything.
            object stara = Baza.Wartosc("select ilosc from pozycja where poz_id = @p0 and not usunieta", pozId);
            if (stara == null) return -1;
            Baza.Wykonaj("update pozycja set cena = @p1, vat = @p2, rabat = @p3, ilosc = @p4, nazwa = @p5, sztywna_cena = @p6, docelowo = @p7, uzyt_id = @p8, " +
                "data_modyfikacji = now() where poz_id = @p0", pozId, cena, vat, rabat, ilosc, nazwa, sztywna, docel, uzytId);
            // Example: old 10 and new 7 put 3 back on stock. An increase gives a negative
            // difference, which ZwrocNaStan ignores.
            if (!bezZwrotu) lokalizacje = ZwrocNaStan(pozId, stara.ToDecimal() - ilosc);
            return 1;
        }

        /// <summary>
        /// Towar zwrócony z pozycji wraca na stan jej magazynu; wynik mówi, do której lokalizacji.
        /// </summary>
        internal static LokalizacjaZwroty[] ZwrocNaStan(int pozId, decimal ilosc)
        {
            // Zero or a negative quantity changes no stock and returns an empty array.
            if (ilosc <= 0) return new LokalizacjaZwroty[0];
            // Runs through Zapytanie because update … returning yields rows. There is one row per
            // matched warehouse record, and each reports the same returned quantity.
            DataTable dt = Baza.Zapytanie("update artykul_magazyn m set stan = m.stan + @p1 from pozycja p, artykul a " +
                "where p.poz_id = @p0 and m.art_id = p.art_id and m.nr_magazynu = p.nr_magazynu and a.art_id = p.art_id " +
                "returning a.prefiks || a.indeks as prefiks_indeks, m.lokalizacja", pozId, ilosc);
            return dt.Rows.Cast<DataRow>().Select(dr => new LokalizacjaZwroty { PrefiksIndeks = dr[0].ToString(), Lokalizacja = dr[1].ToString(), Ilosc = ilosc }).ToArray();
        }

        /// <summary>
        /// Zmienia pozycję zamówienia; 0 gdy pozycji zamówienia nie ma, -1 gdy nowa ilość jest mniejsza od już wydanej.
        /// </summary>
        public int EdytujRZOczek(int pozId, string uwagi, decimal ilosc, decimal cena, decimal rabat, char docel, string nazwa, bool internet, int uzytId, string sztywna, char status)
        {
            // Sums the quantities that other positions already took from this one as their source.
            object wydana = Baza.Wartosc("select coalesce(sum(z.ilosc), 0) from pozycja_zrodlo z where z.pozzr_id = @p0", pozId);
            if (Baza.Wartosc("select count(*) from pozycja where poz_id = @p0 and not usunieta", pozId).ToInt() == 0) return 0;
            // Example: 4 already taken and a new quantity of 3 returns -1.
            if (ilosc < wydana.ToDecimal()) return -1;
            // VAT is recomputed in SQL from the new price (@p3), the new quantity (@p2) and the
            // row's own rate number.
            Baza.Wykonaj("update pozycja set uwagi = @p1, ilosc = @p2, cena = @p3, rabat = @p4, docelowo = @p5, nazwa = @p6, uzyt_id = @p7, sztywna_cena = @p8, " +
                "status = @p9, vat = " + SqlVat("@p3", "@p2", "nr_stawki_vat") + ", data_modyfikacji = now() where poz_id = @p0", pozId, uwagi, ilosc, cena, rabat, docel, nazwa, uzytId, sztywna, status);
            return 1;
        }

        /// <summary>
        /// Usuwa pozycję oczekującą (zamówienie) z magazynu filii.
        /// </summary>
        public bool UsunPozycjeOczekujaca(int pozId, int uzytId, int filia)
        {
            // filia 0 allows any warehouse; otherwise the position's warehouse must belong to that
            // branch.
            return Baza.Wykonaj("update pozycja set usunieta = true, uzyt_id = @p1, data_modyfikacji = now() where poz_id = @p0 and not usunieta " +
                "and (@p2 = 0 or nr_magazynu in (select nr_magazynu from magazyn where filia_id = @p2))", pozId, uzytId, filia) == 1;
        }

        /// <summary>
        /// Dzieli pozycję WZ: zostaje na niej iloscStara - iloscNowa, a nowa pozycja dostaje iloscNowa z podaną ceną.
        /// </summary>
        public bool RozdzielPozycjeWZ(int pozId, decimal iloscStara, decimal iloscNowa, decimal cena, decimal vatProcent, decimal rabat, string nazwa, char sztywna, char docel, int uzytId)
        {
            // iloscNowa must lie strictly between 0 and iloscStara, so both parts stay positive.
            if (iloscNowa <= 0 || iloscNowa >= iloscStara) return false;
            // VAT of the new part. Example: 12.50 × 4 × 23 / 100 = 11.50.
            decimal vatNowej = Math.Round(cena * iloscNowa * vatProcent / 100, 2, MidpointRounding.AwayFromZero);
            // The appended set … where clause finishes the last statement of SqlRozdziel, so the
            // price and the other fields land on the inserted row. 3 means each of the three
            // statements touched one row.
            return Baza.Wykonaj(SqlRozdziel + "cena = @p3, vat = @p4, rabat = @p5, nazwa = @p6, sztywna_cena = @p7, docelowo = @p8, uzyt_id = @p9 where poz_id = currval('pozycja_poz_id_seq');",
                pozId, iloscStara, iloscNowa, cena, vatNowej, rabat, nazwa, sztywna, docel, uzytId) == 3;
        }

        /// <summary>
        /// Wyrażenie SQL na kwotę VAT pozycji: cena netto × ilość × stawka VAT / 100, zaokrąglone do groszy.
        /// </summary>
        internal static string SqlVat(string cena, string ilosc, string stawka)
        {
            // Builds SQL text from column or parameter names. Example: 10 × 3 at a rate of 23
            // gives round(6.9, 2) = 6.90.
            return "round(" + cena + " * " + ilosc + " * (select v.wartosc from stawka_vat v where v.nr_stawki = " + stawka + ") / 100, 2)";
        }

        internal static readonly string SqlRozdziel =
            "update pozycja set ilosc = @p1 - @p2, vat = " + SqlVat("cena", "(@p1 - @p2)", "nr_stawki_vat") + ", data_modyfikacji = now() where poz_id = @p0 and ilosc = @p1 and not usunieta; " +
            "insert into pozycja (doksp_id, dokmag_id, art_id, nr_magazynu, ilosc, cena, rabat, vat, nr_stawki_vat, nazwa, sztywna_cena, docelowo, uwagi, znacznik, status, rodzaj_art, cena_zakupu, uzyt_id) " +
            "select doksp_id, dokmag_id, art_id, nr_magazynu, @p2, cena, rabat, " + SqlVat("cena", "@p2", "nr_stawki_vat") + ", nr_stawki_vat, nazwa, sztywna_cena, docelowo, uwagi, znacznik, status, rodzaj_art, cena_zakupu, uzyt_id " +
            "from pozycja where poz_id = @p0 and ilosc = @p1 - @p2; update pozycja set ";

        /// <summary>
        /// Wiąże pozycję z dostawą (null odwiązuje) i ustawia jej cenę zakupu: cenę dostawy w PLN albo cenę FIFO.
        /// </summary>
        public Result AktualizujPowiazaniePozycjiZDostawaIAktualizujMarze(int pozId, int? dostawaId, int uzytId)
        {
            if (dostawaId.HasValue)
            {
                // An empty result means the delivery is for another article, or that either id
                // doesn't exist.
                DataTable dt = Baza.Zapytanie("select d.ilosc_pozostala, p.ilosc from pozycja d, pozycja p where d.poz_id = @p0 and p.poz_id = @p1 and d.art_id = p.art_id", dostawaId.Value, pozId);
                if (dt.Rows.Count == 0) return new Result { Error = "Dostawa nie dotyczy artykułu pozycji" };
                // The delivery must still hold at least the position's whole quantity.
                if (dt.Rows[0]["ilosc_pozostala"].ToDecimal() < dt.Rows[0]["ilosc"].ToDecimal()) return new Result { Error = "Za mała ilość w dostawie" };
                // Purchase cost is the delivery price times its document's rate, rounded to two
                // places.
                Baza.Wykonaj("update pozycja p set poz_id_pz = @p1, cena_zakupu = round(d.cena * dok.kurs, 2), uzyt_id = @p2, data_modyfikacji = now() " +
                    "from pozycja d join dokument dok on dok.doksp_id = d.doksp_id where p.poz_id = @p0 and d.poz_id = @p1", pozId, dostawaId.Value, uzytId);
            }
            else
            {
                // Unlinking sets poz_id_pz to 0 and falls back to the warehouse FIFO cost, or 0
                // when there is none.
                Baza.Wykonaj("update pozycja p set poz_id_pz = 0, cena_zakupu = coalesce(m.cena_zakupu_fifo, 0), uzyt_id = @p1, data_modyfikacji = now() " +
                    "from artykul_magazyn m where p.poz_id = @p0 and m.art_id = p.art_id and m.nr_magazynu = p.nr_magazynu", pozId, uzytId);
            }
            return new Result();
        }

        public decimal QueryEntryPurchasePrice(int pozId)
        {
            // An unknown position or a null cost reads as 0.
            return Baza.Wartosc("select cena_zakupu from pozycja where poz_id = @p0", pozId).ToDecimal();
        }
    }

    public class ZWSprzedaz
    {
        /// <summary>
        /// Dodaje pozycję do proformy; zwraca jej poz_id albo 0, gdy proformy nie ma.
        /// </summary>
        public int NowaPozycjaProformyPlus(int profId, int artId, int kontrId, int uzytId, decimal ilosc, decimal cena, decimal rabat, int nrStawkiVat,
            int nrWaluty, int nrMagazynu, string nazwa, char sztywna, bool proforma, char docel)
        {
            // The insert selects from the document and the rate, so nothing is inserted when the
            // document is missing, belongs to another contractor (a null contractor is accepted)
            // or the rate is unknown. returning then gives null and ToInt gives 0. The status is
            // 'P' for a proforma and 'N' otherwise.
            object id = Baza.Wartosc("insert into pozycja (doksp_id, art_id, nr_magazynu, ilosc, cena, rabat, vat, nr_stawki_vat, nazwa, sztywna_cena, docelowo, uzyt_id, status, cena_zakupu) " +
                "select d.doksp_id, @p1, @p8, @p3, @p4, @p5, round(@p4 * @p3 * s.wartosc / 100, 2), @p6, @p9, @p10, @p11, @p2, case when @p12 then 'P' else 'N' end, " +
                "coalesce((select cena_zakupu_fifo from artykul_magazyn where art_id = @p1 and nr_magazynu = @p8), 0) " +
                "from dokument d join stawka_vat s on s.nr_stawki = @p6 where d.doksp_id = @p0 and (d.kontr_id = @p7 or d.kontr_id is null) returning poz_id",
                profId, artId, uzytId, ilosc, cena, rabat, nrStawkiVat, kontrId, nrMagazynu, nazwa, sztywna, docel, proforma);
            return id.ToInt();
        }

        public bool SkasujPozycjeProformyPlus(string[] pozIds, int dokspId, int uzytId)
        {
            // int.Parse throws on a non-numeric id.
            int[] ids = pozIds.Select(int.Parse).ToArray();
            // True only when every listed id was marked deleted, so a repeated id or a position
            // from another document makes it false.
            return Baza.Wykonaj("update pozycja set usunieta = true, uzyt_id = @p2, data_modyfikacji = now() where poz_id = any(@p0) and doksp_id = @p1 and not usunieta",
                ids, dokspId, uzytId) == ids.Length;
        }

        /// <summary>
        /// Usuwa pozycje WZ i zwraca ich ilość na stan; -1 gdy żadnej nie usunięto, 1 gdy dokument WZ został bez pozycji, inaczej 0.
        /// </summary>
        public int SkasujPozycjeWZ(int[] pozIds, int[] dokspIds, int dokmagId, int sposobPodsumowania, int uzytId, bool bezZwrotu, out LokalizacjaZwroty[] lokalizacje)
        {
            var lista = new List<LokalizacjaZwroty>();
            int usuniete = 0;
            foreach (int pozId in pozIds)
            {
                // Each position is marked deleted separately. returning ilosc gives the quantity
                // to put back, and null means the position wasn't found or was already deleted.
                object ilosc = Baza.Wartosc("update pozycja set usunieta = true, uzyt_id = @p2, data_modyfikacji = now() where poz_id = @p0 and dokmag_id = @p1 and not usunieta returning ilosc",
                    pozId, dokmagId, uzytId);
                if (ilosc == null) continue;
                usuniete++;
                if (!bezZwrotu) lista.AddRange(ZWPozycje.ZwrocNaStan(pozId, ilosc.ToDecimal()));
            }
            lokalizacje = lista.ToArray();
            if (usuniete == 0) return -1;
            // Reached only after at least one deletion. 1 tells the caller the WZ document has no
            // remaining positions.
            return Baza.Wartosc("select count(*) from pozycja where dokmag_id = @p0 and not usunieta", dokmagId).ToInt() == 0 ? 1 : 0;
        }
    }

    public class ZWDostawa
    {
        /// <summary>
        /// Shared select that callers extend with their own order by or where clauses.
        /// </summary>
        internal const string SqlDostawcyOnline = "select d.*, k.skrot from dostawca_online d join kontrahent k on k.kontr_id = d.kontr_id";

        public DataTable ZwrocDostawcowOnLineStanCeny()
        {
            return Baza.Zapytanie(SqlDostawcyOnline + " order by k.skrot");
        }

        /// <summary>
        /// Dostawy (pozycje PZ) artykułu w magazynie z ilością, która w nich została.
        /// </summary>
        public DataTable ZwrocDostawyDlaArtykulu(int artId, int nrMagazynu)
        {
            // Only positions on documents of kind 'P' count as deliveries. ilosc_pozostala is
            // exposed under the name ilosc.
            return Baza.Zapytanie("select p.poz_id, d.numer, d.nr_fakt_dostawcy, coalesce(k.skrot, '') as kontr_skrot, d.data_wystawienia, p.ilosc_pozostala as ilosc, p.cena " +
                "from pozycja p join dokument d on d.doksp_id = p.doksp_id and d.rodzaj = 'P' left join kontrahent k on k.kontr_id = d.kontr_id " +
                "where p.art_id = @p0 and p.nr_magazynu = @p1 and not p.usunieta order by d.data_wystawienia", artId, nrMagazynu);
        }

        /// <summary>
        /// Zmienia ilość pozycji zwrotu (braku); zmniejszona ilość wraca na stan.
        /// </summary>
        public bool AktualizujPozycjeBraki_WZD(int dokmagId, int dokspId, int pozId, decimal ilosc, int uzytId, int sposobPodsumowania, bool czyDepo,
            string dokumentDresowy, out LokalizacjaZwroty[] lokalizacje)
        {
            lokalizacje = new LokalizacjaZwroty[0];
            // s joins the same row, and in PostgreSQL it still shows the values from before the
            // update, so s.ilosc is the old quantity. VAT is recomputed from the new quantity.
            object stara = Baza.Wartosc("update pozycja n set ilosc = @p3, vat = " + ZWPozycje.SqlVat("n.cena", "@p3", "n.nr_stawki_vat") + ", uzyt_id = @p4, data_modyfikacji = now() from pozycja s " +
                "where n.poz_id = @p2 and s.poz_id = n.poz_id and n.dokmag_id = @p0 and n.doksp_id = @p1 and not n.usunieta returning s.ilosc", dokmagId, dokspId, pozId, ilosc, uzytId);
            if (stara == null) return false;
            // Example: old 10 and new 6 return 4 to stock; an increase returns nothing.
            lokalizacje = ZWPozycje.ZwrocNaStan(pozId, stara.ToDecimal() - ilosc);
            return true;
        }

        public bool SkasujPozycjeBraki_WZD(int dokmagId, int dokspId, int pozId, int sposobPodsumowania, int uzytId, bool czyDepo, string dokumentDresowy,
            out LokalizacjaZwroty[] lokalizacje)
        {
            lokalizacje = new LokalizacjaZwroty[0];
            // Marks the position deleted and returns its quantity; all of it goes back to stock.
            object ilosc = Baza.Wartosc("update pozycja set usunieta = true, uzyt_id = @p3, data_modyfikacji = now() where poz_id = @p2 and dokmag_id = @p0 and doksp_id = @p1 " +
                "and not usunieta returning ilosc", dokmagId, dokspId, pozId, uzytId);
            if (ilosc == null) return false;
            lokalizacje = ZWPozycje.ZwrocNaStan(pozId, ilosc.ToDecimal());
            return true;
        }

        /// <summary>
        /// Dzieli pozycję zwrotu na dwie: iloscStara - iloscNowa i iloscNowa.
        /// </summary>
        public bool RozdzielPozycjeBraki(int dokmagId, int dokspId, int pozId, decimal iloscStara, decimal iloscNowa, int uzytId)
        {
            if (iloscNowa <= 0 || iloscNowa >= iloscStara) return false;
            // SqlRozdziel matches on poz_id alone, so the position is checked against both
            // documents first.
            if (Baza.Wartosc("select count(*) from pozycja where poz_id = @p0 and dokmag_id = @p1 and doksp_id = @p2", pozId, dokmagId, dokspId).ToInt() == 0) return false;
            // Parameter 3 is the user, set on the new row.
            return Baza.Wykonaj(ZWPozycje.SqlRozdziel + "uzyt_id = @p3 where poz_id = currval('pozycja_poz_id_seq');", pozId, iloscStara, iloscNowa, uzytId) == 3;
        }
    }
}
