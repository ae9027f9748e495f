/*
 * Loads one position by id, together with its article, document, contractor, user and warehouse
 * stock, and fills the view from it. A position whose document kind is "P" gets the delivery tab:
 * the outgoing positions taken from it, a summary and its delivery blocks. Any other position gets
 * the corrections, sales summary, both documents, scan history and an optional WZ scan. Both paths
 * then fill the sale sources and the order log. UstawUprawnienia hides prices the logged user has
 * no right to see, and PokazHistorie opens the change history of the same position; all methods
 * use the view and id fixed in the constructor.
 */
using System;
using System.Data;
using System.Linq;
using SelroTro.MotoCls.HistoriaPozycji;
using SelroTro.MotoCls.Pozycje;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Dto.Pozycja;
using SelroTro.Zwrotnica;

namespace SelroTro.FormatkiOgolne.Logika
{
    /// <summary>
    /// Filled by HistoriaPozycjiPresenter; several methods take pipe-joined strings inside string
    /// arrays, so the view must split them in the same field order the presenter joins them.
    /// </summary>
    public interface IHistoriaPozycjiView
    {
        string Artykul { get; set; }
        void WyczyscKontrolkiNaStarcie();
        void UsunZakladki();
        void ZmienWidocznoscZamowien(bool widzialne);
        void UkryjCenyZakupu();
        void UkryjCenyDetaliczne();
        void WypelnijZrodloSprzedazy(DtoZrodloSprzedazy[] zrodloSprzedazy);
        void WypelnijHistorieSprzedaz(DataSet dsInne, string[] dane);
        void WypelnijHistorieDostawa(DataSet dsInne, string[] dane, DataTable dtBlokadyDostawy);
        void WypelnijHistorieZamowienia(string[] dane);
        void WypelnijHistorieSkanowania(string artykul, DtoHistoriaSkanowaniaWydania[] historiaSkanowania, string nrListuPrzewozowego);
        void WypelnijHistorieSkanowaniaWz(HistoriaSkanowaniaWzDto zwrocHistorieSkanowaniaWz);
    }

    /// <summary>
    /// Wczytuje historię pozycji z bazy i wypełnia nią widok. Pozycja dostawy (dokument P) pokazuje
    /// zakładkę dostawy, każda inna zakładkę sprzedaży i skanowania.
    /// </summary>
    public class HistoriaPozycjiPresenter
    {
        private readonly IHistoriaPozycjiView _view;
        private readonly int _pozId;

        public HistoriaPozycjiPresenter(IHistoriaPozycjiView view, int pozId)
        {
            _view = view;
            _pozId = pozId;
        }

        public void InicjalizujFormatke()
        {
            // Clearing and removing tabs come first, so a position that is not found still leaves
            // an empty form rather than data from a previous one.
            _view.WyczyscKontrolkiNaStarcie();
            _view.UsunZakladki();
            // Left joins let a position with no document, contractor, user or stock row still
            // return its row; coalesce turns those gaps into "" or 0, so a missing document gives
            // dok_rodzaj "" and goes to the sales branch.
            DataTable dt = Baza.Zapytanie(
                "select p.*, a.prefiks, a.indeks, a.nazwa as art_nazwa, coalesce(d.rodzaj, '') as dok_rodzaj, coalesce(m.stan, 0) as stan, " +
                "coalesce(u.nazwisko_imie, '') as uzytkownik, coalesce(k.skrot, '') as kontr_skrot, coalesce(d.nr_listu_przewozowego, '') as nr_listu " +
                "from pozycja p join artykul a on a.art_id = p.art_id left join dokument d on d.doksp_id = p.doksp_id " +
                "left join kontrahent k on k.kontr_id = d.kontr_id left join uzytkownik u on u.uzyt_id = p.uzyt_id " +
                "left join artykul_magazyn m on m.art_id = p.art_id and m.nr_magazynu = p.nr_magazynu where p.poz_id = @p0", _pozId);
            // Nothing else is filled when the position is missing: no tab, no sale sources, no
            // order log.
            if (dt.Rows.Count == 0) return;
            DataRow poz = dt.Rows[0];
            // Parts are joined with spaces, e.g. prefiks "AB", indeks "123", nazwa "Filtr" gives
            // "AB 123 Filtr".
            string artykul = poz["prefiks"] + " " + poz["indeks"] + " " + poz["art_nazwa"];
            _view.Artykul = artykul;

            var dsInne = new DataSet();
            if (poz["dok_rodzaj"].ToString() == "P")
            {
                // Rows of pozycja_zrodlo that point to this position as their source, i.e.
                // positions taken from this delivery, oldest document first; the table name is how
                // the view finds it in dsInne.
                DataTable rozchody = Baza.Zapytanie("select d.numer, d.data_wystawienia, z.ilosc, p.cena, coalesce(k.skrot, '') as skrot, p.poz_id " +
                    "from pozycja_zrodlo z join pozycja p on p.poz_id = z.poz_id join dokument d on d.doksp_id = p.doksp_id " +
                    "left join kontrahent k on k.kontr_id = d.kontr_id where z.pozzr_id = @p0 order by d.data_wystawienia", _pozId);
                rozchody.TableName = "rozchody";
                dsInne.Tables.Add(rozchody);
                DataTable blokady = Baza.Zapytanie("select a.prefiks, a.indeks, b.ilosc, b.numer_mag, b.numer_sp from blokada_dostawy b " +
                    "join pozycja p on p.poz_id = b.poz_id_pz join artykul a on a.art_id = p.art_id where b.poz_id_pz = @p0", _pozId);
                // Four fields, e.g. "AB 123 Filtr|10|4|7" for quantity 10, remaining 4 and stock
                // 7.
                string podsumowanie = string.Join("|", artykul, poz["ilosc"], poz["ilosc_pozostala"], poz["stan"]);
                _view.WypelnijHistorieDostawa(dsInne, new[] { artykul, podsumowanie }, blokady);
            }
            else
            {
                // Corrections are positions on documents of kind 'K' whose poz_id_pz refers back
                // to this position.
                DataTable korekty = Baza.Zapytanie("select d.numer, d.data_wystawienia, p.ilosc, p.uwagi as pochodzenie_korekty from pozycja p " +
                    "join dokument d on d.doksp_id = p.doksp_id where d.rodzaj = 'K' and p.poz_id_pz = @p0 order by d.data_wystawienia", _pozId);
                korekty.TableName = "korekty";
                dsInne.Tables.Add(korekty);
                // Bit test: any non-zero result of the AND with the flag counts as waiting and is
                // shown as "Tak".
                bool oczekujaca = (poz["znacznik"].ToInt() & (int)Znaczniki.OCZEKUJACA_PLUS) != 0;
                string rz = string.Join("|", poz["data_utworzenia"], poz["ip"], poz["uzytkownik"], poz["kontr_skrot"], oczekujaca ? "Tak" : "Nie");
                // Five elements: article, an empty slot, the pipe-joined details, then the
                // warehouse document and the sales document, each in Dokument's four-field form.
                _view.WypelnijHistorieSprzedaz(dsInne, new[] { artykul, "", rz, Dokument(poz["dokmag_id"].ToInt()), Dokument(poz["doksp_id"].ToInt()) });

                // Newest scan first; the direct casts need non-null values in zeskanowano,
                // data_skanowania and komis.
                DtoHistoriaSkanowaniaWydania[] skany = Baza.Zapytanie("select s.*, coalesce(u.nazwisko_imie, '') as uzytkownik from skanowanie s " +
                    "left join uzytkownik u on u.uzyt_id = s.uzyt_id where s.poz_id = @p0 order by s.data_skanowania desc", _pozId).Rows.Cast<DataRow>()
                    .Select(s => new DtoHistoriaSkanowaniaWydania
                    {
                        Zeskanowano = (bool)s["zeskanowano"], DataSkanowania = (DateTime)s["data_skanowania"], Ilosc = s["ilosc"].ToDecimal(),
                        Uzytkownik = s["uzytkownik"].ToString(), NazwaLokalizacji = s["lokalizacja"].ToString(), CzyKomis = (bool)s["komis"]
                    }).ToArray();
                _view.WypelnijHistorieSkanowania(artykul, skany, poz["nr_listu"].ToString());

                // WZ scans are looked up by the warehouse document, not the position, and only the
                // first returned row is shown.
                DataTable wz = Baza.Zapytanie("select w.data, w.ilosc, coalesce(u.nazwisko_imie, '') as uzytkownik from skanowanie_wz w " +
                    "left join uzytkownik u on u.uzyt_id = w.uzyt_id where w.dokmag_id = @p0", poz["dokmag_id"].ToInt());
                // With no WZ scan the WZ method is not called at all.
                if (wz.Rows.Count > 0)
                    _view.WypelnijHistorieSkanowaniaWz(new HistoriaSkanowaniaWzDto { Date = (DateTime)wz.Rows[0]["data"], Count = wz.Rows[0]["ilosc"].ToInt(), UserName = wz.Rows[0]["uzytkownik"].ToString() });
            }

            _view.WypelnijZrodloSprzedazy(new ZWPozycje().ZnajdzZrodloSprzedazy(_pozId).ToArray());

            string[] log = new ZWInne().ZwrocLogZamowieniaPozycji(_pozId);
            // The order tab is shown only when the log has entries and is filled only then.
            _view.ZmienWidocznoscZamowien(log.Length > 0);
            if (log.Length > 0) _view.WypelnijHistorieZamowienia(log);
        }

        /// <summary>
        /// Dokument jako "data|numer|kontrahent|użytkownik"; puste pola, gdy go nie ma.
        /// </summary>
        private static string Dokument(int dokspId)
        {
            // Fields come out in select order, so ItemArray joins to
            // "date|number|contractor|user"; a missing document gives "|||", the same four-field
            // shape with empty values.
            DataTable dt = Baza.Zapytanie("select d.data_wystawienia, d.numer, coalesce(k.skrot, '') as skrot, coalesce(u.nazwisko_imie, '') as uzytkownik from dokument d " +
                "left join kontrahent k on k.kontr_id = d.kontr_id left join uzytkownik u on u.uzyt_id = d.uzyt_id where d.doksp_id = @p0", dokspId);
            return dt.Rows.Count == 0 ? "|||" : string.Join("|", dt.Rows[0].ItemArray);
        }

        /// <summary>
        /// Ukrywa ceny zakupu bez prawa PRC i ceny detaliczne bez prawa PRS.
        /// </summary>
        public void UstawUprawnienia()
        {
            // Each right is a separate database check; with no logged user SprawdzPrawo returns
            // false, so both price kinds are hidden.
            if (!CLAkcja.SprawdzPrawo("PRC")) _view.UkryjCenyZakupu();
            if (!CLAkcja.SprawdzPrawo("PRS")) _view.UkryjCenyDetaliczne();
        }

        public void PokazHistorie()
        {
            // A position that cannot be loaded still opens the dialog, with null in place of the
            // field-value dictionary.
            CLPozycja pozycja = CLPozycja.Wczytaj(_pozId);
            // using disposes the form once the modal dialog has closed.
            using (var fm = new FmHistoria("POZYCJA", _pozId, pozycja != null ? pozycja.ZwrocSlownikPoleWartosc() : null))
                fm.ShowDialog();
        }
    }
}
