/*
 * Builds an online supplier from a database row, splits its comma-separated customer numbers, and
 * asks the supplier's web service for stock and prices. ZwrocDostawceMPF selects the supplier;
 * ZwrocStanCene calls the service at WS1 with the number pair at the given index, copies each
 * returned position into its own types and keeps the first non-empty block.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.Ogolne;
using SelroTro.UslugiZewnetrzne;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Numery klienta u dostawcy; kilka numerów zapisuje się po przecinku.
    /// </summary>
    public class Numery
    {
        private readonly string[] fiks;
        private readonly string[] motonet;

        public Numery(string fiks, string motonet)
        {
            // Null becomes "", which splits into one empty element; "111, 222" splits into "111"
            // and " 222".
            this.fiks = (fiks ?? "").Split(',');
            this.motonet = (motonet ?? "").Split(',');
        }

        /// <summary>
        /// An index past the end gives "", and the value is trimmed, so index 1 above gives "222".
        /// The index must not be negative.
        /// </summary>
        public string ZwrocFiks(int i) { return i < fiks.Length ? fiks[i].Trim() : ""; }
        public string ZwrocMotonet(int i) { return i < motonet.Length ? motonet[i].Trim() : ""; }
    }

    /// <summary>
    /// Dostawca odpowiadający online o stany i ceny (tabela dostawca_online z kontrahentem).
    /// </summary>
    public class CLDostawcaOnLine
    {
        public CLDostawcaOnLine(DataRow dr)
        {
            KontrId = dr["kontr_id"].ToInt();
            Skrot = dr["skrot"].ToString();
            MPF = dr["mpf"].ToString();
            NrFiks = dr["nr_fiks"].ToString();
            NrMotonet = dr["nr_motonet"].ToString();
            Pin = dr["pin"].ToString();
            WS1 = dr["ws1"].ToString();
            WS2 = dr["ws2"].ToString();
            // Built last, from NrFiks and NrMotonet already assigned above.
            Numery = new Numery(NrFiks, NrMotonet);
        }

        public int KontrId { get; private set; }
        public string Skrot { get; private set; }
        public string MPF { get; private set; }
        public string NrFiks { get; private set; }
        public string NrMotonet { get; private set; }
        public string Pin { get; private set; }
        public string WS1 { get; private set; }
        public string WS2 { get; private set; }
        public Numery Numery { get; private set; }

        /// <summary>
        /// Dostawca oznaczony MPF; kontrId -1 bierze pierwszego takiego. Null, gdy go nie ma.
        /// </summary>
        public static CLDostawcaOnLine ZwrocDostawceMPF(int kontrId)
        {
            // @p0 -1 switches off the contractor filter; rows are ordered by kontr_id, so the
            // lowest MPF supplier wins and only the first row is used.
            DataTable dt = Baza.Zapytanie(ZWDostawa.SqlDostawcyOnline + " where d.mpf = 'T' and (@p0 = -1 or d.kontr_id = @p0) order by d.kontr_id", kontrId);
            return dt.Rows.Count == 0 ? null : new CLDostawcaOnLine(dt.Rows[0]);
        }
    }

    public class OdpowiedzPozycja
    {
        public decimal CenaDetaliczna { get; set; }
        public decimal CenaKontrahent { get; set; }
        public decimal Stan { get; set; }
        public decimal StanDodatkowy { get; set; }
        public decimal StawkaVat { get; set; }
        public string NrMotonetZast { get; set; }
        public string PrefiksZast { get; set; }
        public string IndeksZast { get; set; }
        public string NazwaZast { get; set; }
    }

    public class CLOdpowiedz
    {
        public bool Autoryzacja { get; set; }
        public string Blokada { get; set; } = "";
        public List<OdpowiedzPozycja> ListaPozycji { get; } = new List<OdpowiedzPozycja>();
    }

    public static class CLPozycjaZamowienia
    {
        /// <summary>
        /// Największy stan pokazywany liczbą; wyższy jest pokazywany opisem "ponad 25" (komunikat 639).
        /// </summary>
        public const decimal stanLimit = 25;

        public static bool CzyKlientMaDodatkoweStany()
        {
            // Missing setting defaults to "N"; only exact "T" counts as yes.
            return CLOgolne.Ustawienie("DodatkoweStany", "N") == "T";
        }

        /// <summary>
        /// Pyta usługę dostawcy o stany i ceny indeksów; blokada pierwszej zablokowanej pozycji trafia do Blokada.
        /// </summary>
        public static CLOdpowiedz ZwrocStanCene(CLDostawcaOnLine dostawca, string[] indeksy, int nrNumeru)
        {
            // Both customer numbers are taken at the same index, so the fiks and motonet lists
            // must line up.
            OdpowiedzDostawcy odp = SerwisDostawcy.StanCena(dostawca.WS1, dostawca.Numery.ZwrocFiks(nrNumeru), dostawca.Numery.ZwrocMotonet(nrNumeru), dostawca.Pin, indeksy);
            var wynik = new CLOdpowiedz { Autoryzacja = odp.Autoryzacja };
            // One OdpowiedzPozycja per returned position, in the service's order.
            foreach (PozycjaDostawcy p in odp.Pozycje)
            {
                wynik.ListaPozycji.Add(new OdpowiedzPozycja
                {
                    CenaDetaliczna = p.CenaDetaliczna, CenaKontrahent = p.CenaKontrahent, Stan = p.Stan, StanDodatkowy = p.StanDodatkowy,
                    StawkaVat = p.StawkaVat, NrMotonetZast = p.NrMotonetZast, PrefiksZast = p.PrefiksZast, IndeksZast = p.IndeksZast, NazwaZast = p.NazwaZast
                });
            }
            // Example: blocks "", "A", "B" give "A"; no positions or no blocked position give "".
            wynik.Blokada = odp.Pozycje.Select(p => p.Blokada).FirstOrDefault(b => b != "") ?? "";
            return wynik;
        }
    }
}
