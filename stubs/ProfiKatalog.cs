// Stand-in for the online parts catalogue and its sign-in keys, which cannot be reached here.
// ClProfiKatalog answers from a local folder (setting "KatalogFolder"): <id>/artykul.txt holds
// lines "gen TAB name", "dd TAB name", "param TAB name TAB value", "jpg TAB picture id" and
// "pdf TAB file id"; pictures are grafika/<id>.jpg and PDF files pdf/<id>.pdf.
// CLProfiID is not a real sign-in: it only derives two keys from the customer's numbers.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SelroTro.UslugiZewnetrzne
{
    public class CLProfiDane
    {
        public string Motonet { get; set; }
        public string Fiks { get; set; }
    }

    public class CLProfiKody
    {
        public string Key1 { get; set; }
        public string Key2 { get; set; }
    }

    public class CLProfiID
    {
        public CLProfiKody DajKlucze(CLProfiDane dane)
        {
            return new CLProfiKody { Key1 = Skrot(dane.Fiks + ":" + dane.Motonet), Key2 = Skrot(dane.Motonet + ":" + dane.Fiks) };
        }

        private static string Skrot(string tekst)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(tekst)).Take(8).Select(b => b.ToString("x2")));
        }
    }

    public class CLProfiKatalogArtykul
    {
        public string ElNazwaGen { get; set; } = "";
        public string ElNazwaDD { get; set; } = "";
        public List<string[]> Parametry { get; } = new List<string[]>();
        public List<int> ListaGrafIdJPG { get; } = new List<int>();
        public List<int> ListaGrafIdPDF { get; } = new List<int>();
    }

    public class ClProfiKatalog
    {
        /// <summary>
        /// Folder z danymi katalogu; domyślnie ustawienie KatalogFolder programu.
        /// </summary>
        public static string Folder { get; set; } = ConfigurationManager.AppSettings["KatalogFolder"];

        public string Url { get; private set; }
        public string NrFiks { get; private set; }
        public string NrMotonet { get; private set; }

        public ClProfiKatalog(string url, string nrFiks, string nrMotonet)
        {
            Url = url; NrFiks = nrFiks; NrMotonet = nrMotonet;
        }

        /// <summary>
        /// Dane katalogowe artykułu albo null, gdy katalog go nie zna.
        /// </summary>
        public CLProfiKatalogArtykul Get(int artKatalogId)
        {
            string plik = Path.Combine(Folder ?? "", artKatalogId.ToString(), "artykul.txt");
            if (!File.Exists(plik)) return null;
            var art = new CLProfiKatalogArtykul();
            foreach (string[] w in File.ReadAllLines(plik).Select(l => l.Split('\t')).Where(w => w.Length >= 2))
            {
                if (w[0] == "gen") art.ElNazwaGen = w[1];
                else if (w[0] == "dd") art.ElNazwaDD = w[1];
                else if (w[0] == "param" && w.Length >= 3) art.Parametry.Add(new[] { w[1], w[2] });
                else if (w[0] == "jpg") art.ListaGrafIdJPG.Add(int.Parse(w[1]));
                else if (w[0] == "pdf") art.ListaGrafIdPDF.Add(int.Parse(w[1]));
            }
            return art;
        }

        public Image Plik(int id)
        {
            using (var obraz = Image.FromFile(Path.Combine(Folder, "grafika", id + ".jpg")))
                return new Bitmap(obraz);
        }

        public IDictionary<int, Image> SlownikMiniatur(IEnumerable<int> ids)
        {
            var wynik = new Dictionary<int, Image>();
            foreach (int id in ids)
                using (Image obraz = Plik(id))
                    wynik[id] = new Bitmap(obraz, 64, 64);
            return wynik;
        }

        public Stream Pdf(int id)
        {
            return File.OpenRead(Path.Combine(Folder, "pdf", id + ".pdf"));
        }
    }
}
