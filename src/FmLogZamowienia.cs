/*
 * Shows the stored log of one ordered position. The constructor asks ZWInne for its fields and
 * fills the labels and two single-row lists, one for the request and one for the answer. Fields 0
 * to 4 hold the IP, the date, a number, the server and the source code. Fields 5 and 6 carry the
 * request and the answer as '|'-separated values.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using SelroTro.ObiektyDanych;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmLogZamowienia : Form
    {
        public FmLogZamowienia(int poz_id)
        {
            InitializeComponent();
            WczytajDane(poz_id);
        }

        private void WczytajDane(int poz_id)
        {
            string[] dane = new ZWInne().ZwrocLogZamowieniaPozycji(poz_id);

            // When there is no log, the form closes right away with nothing filled.
            if (dane.Length == 0)
            {
                Close();
                return;
            }

            string IpKompa = dane[0];
            string DataZamowienia = dane[1];
            string lp = dane[2];
            string serwer = dane[3];
            string zrodlo = ObiektyDanych.Zamowienie.ZwrocTekstZrodloZamowienia(dane[4]);
            string[] pytanie = dane[5].Split('|');
            string[] odpowiedz = dane[6].Split('|');

            // Copies the installed UI culture's format and sets '.' as the decimal separator, so
            // prices such as "12.50" parse the same on any machine.
            var nfi = (NumberFormatInfo)CultureInfo.InstalledUICulture.NumberFormat.Clone();
            nfi.NumberDecimalSeparator = ".";

            decimal detal = decimal.Parse( odpowiedz[0], nfi );
            decimal cenaZakupu = decimal.Parse(odpowiedz[1], nfi);
            odpowiedz[2].ToDecimal();
            // The quantity uses the current culture.
            int iloscZam = int.Parse( odpowiedz[3]);

            // The answer row shows the ordered article's prefix and index, taken from the
            // request's first field unless a replacement overrides it below.
            string prefiksIndeks = pytanie[0];
            
            edInfo.Text = "Zamówiono artykuł";
            // More than eight fields means a replacement was ordered; its prefix and index, fields
            // 7 and 8, are joined for the answer row.
            if (odpowiedz.Length > 8)
            {
                // To zastępnik!
                string zastPref = odpowiedz[7];
                string zastInd = odpowiedz[8];

                edInfo.Text = "Zamówiono zastępnik";
                prefiksIndeks = zastPref + zastInd;
            }

            edIp.Text = IpKompa;
            edDataZamowienia.Text = DataZamowienia;
            edSerwer.Text = serwer;
            // zrodlo already holds the text from ZwrocTekstZrodloZamowienia; ZwrocZrodlo turns it
            // into a longer name only when it matches one of its short codes.
            edZrodlo.Text = ZwrocZrodlo(zrodlo);

            //PYTANIE
            ListViewItem item = lvPytanie.Items.Add(pytanie[0]);
            item.SubItems.Add(pytanie[1]);

            // The request's third field, shown under Docelowo, is optional.
            if (pytanie.Length > 2)
            {
                item.SubItems.Add(pytanie[2]);
            }

            //ODPOWIEDZ
            item = lvOdpowiedz.Items.Add(prefiksIndeks);
            // Sub-items follow the designer's column order: ordered quantity, purchase price, then
            // retail price.
            item.SubItems.Add(iloscZam.ToString());
            item.SubItems.Add(cenaZakupu.ToString());
            item.SubItems.Add(detal.ToString());
        }

        private string ZwrocZrodlo(string zrodlo)
        {
            switch (zrodlo)
            {
                case "P":
                    return "ProfiBiznes";

                case "WP":
                    return "WebService partnera (nasz stary lub firmy zew.)";

                case "KO":
                    return "Katalog online";

                case "MO":
                    return "MotoOferta";

                case "MC":
                    return "MotoCzęści płytkowe";

                case "KOE":
                    return "Katalog online wer. z mailem";

                case "MCE":
                    return "MotoCzęści płytkowe wer. z mailem";

                case "MOE":
                    return "MotoOferta wer. z mailem";

                // Unknown codes are shown as given.
                default:
                    return zrodlo;
            }
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
