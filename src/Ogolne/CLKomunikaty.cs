/*
 * Looks up numbered user messages in a text file embedded in the assembly and shows them in
 * Windows Forms message boxes. The file is parsed once, on first access to Teksty, into a static
 * dictionary shared by every instance. Each dialog method takes either a number, resolved through
 * ZwrocTekst, or ready text.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Numerowane komunikaty programu (plik Komunikaty.txt: nr TAB tekst) i okna komunikatów.
    /// </summary>
    public class CLKomunikaty
    {
        /// <summary>
        /// Null until the first lookup. It is assigned only after the whole file has been parsed,
        /// so a half-read dictionary is never shared.
        /// </summary>
        private static Dictionary<int, string> teksty;

        private static Dictionary<int, string> Teksty
        {
            get
            {
                if (teksty == null)
                {
                    var slownik = new Dictionary<int, string>();
                    using (Stream s = typeof(CLKomunikaty).Assembly.GetManifestResourceStream("SelroTro.Ogolne.Komunikaty.txt"))
                    using (var reader = new StreamReader(s, Encoding.UTF8))
                    {
                        string linia;
                        while ((linia = reader.ReadLine()) != null)
                        {
                            // Splits at the first tab only, so tabs inside the text are kept.
                            // Lines without a tab, or whose number part isn't an integer, are
                            // skipped; a repeated number keeps the later line.
                            string[] czesci = linia.Split(new[] { '\t' }, 2);
                            int nr;
                            if (czesci.Length == 2 && int.TryParse(czesci[0], out nr)) slownik[nr] = czesci[1];
                        }
                    }
                    teksty = slownik;
                }
                return teksty;
            }
        }

        /// <summary>
        /// Tekst komunikatu o numerze nr; nieznany numer daje "[nr]".
        /// </summary>
        public string ZwrocTekst(int nr)
        {
            string tekst;
            return Teksty.TryGetValue(nr, out tekst) ? tekst : "[" + nr + "]";
        }

        public void Blad(int nr) { Blad(ZwrocTekst(nr)); }
        public void Blad(string tekst) { MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        public void Uwaga(int nr) { Uwaga(ZwrocTekst(nr)); }
        public void Uwaga(string tekst) { MessageBox.Show(tekst, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        public void Informacja(int nr) { Info(ZwrocTekst(nr)); }
        public void Info(string tekst) { MessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        /// <summary>
        /// The dialog offers only Yes and No, so the result is DialogResult.Yes or DialogResult.No.
        /// </summary>
        public DialogResult Pytanie(int nr) { return Pytanie(ZwrocTekst(nr)); }
        public DialogResult Pytanie(string tekst) { return MessageBox.Show(tekst, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question); }
        /// <summary>
        /// Shows fixed text as a warning, without going through the numbered messages.
        /// </summary>
        public void BrakUprawnien() { Uwaga("Brak uprawnień do wykonania tej operacji"); }
    }

    /// <summary>
    /// Wspólne teksty przycisków i etykiet.
    /// </summary>
    public static class ProfiResource
    {
        public static string Nazwa { get { return "Nazwa"; } }
        public static string Anuluj { get { return "Anuluj"; } }
        public static string Zapisz { get { return "Zapisz"; } }
        public static string Uwagi { get { return "Uwagi"; } }
    }
}
