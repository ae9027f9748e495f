/*
 * Sets up the process and opens one shared form, chosen by the first command-line argument. Main
 * fixes the culture, registers the OnlineSupplierProfile mapping and loads the user whose id is in
 * the UzytId app setting. It then calls CLOgolne.Wczytaj and only after that checks the arguments,
 * so even the usage message needs that setting to parse. Some branches build a form and fall
 * through to Application.Run. Dialog-style branches call ShowDialog, print the result to the
 * console and return 0 at once. KontrahentDokumentu and EdytujPozycje serve the branches that need
 * a document's contractor or the position editor.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AutoMapper;
using SelroTro.FormatkiOgolne;
using SelroTro.FormatkiOgolne.Helpers;
using SelroTro.FormatkiOgolne.Models.OnlineSuppliers;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Przyklad
{
    /// <summary>
    /// Przykład programu wywołującego: łączy się z bazą, ustawia zalogowanego użytkownika
    /// i otwiera formatkę podaną w pierwszym argumencie.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // The program's users run it in Polish; set the culture before any form, as their machines have it.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("pl-PL");
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
            Application.EnableVisualStyles();
            // The mapping profile is registered before any form is built, so forms that map
            // supplier models find it configured.
            Mapper.Initialize(cfg => cfg.AddProfile<OnlineSupplierProfile>());
            // int.Parse throws when the UzytId setting is missing or not a number, and that
            // happens before any argument is read.
            CLUzytkownik.Uzytkownik = CLUzytkownik.Wczytaj(int.Parse(ConfigurationManager.AppSettings["UzytId"]));
            CLOgolne.Wczytaj();
            if (args.Length == 0)
            {
                Console.WriteLine("Użycie: SelroTro.Przyklad.exe <formatka> [argumenty] (zob. README.md)");
                return 1;
            }
            // liczba throws when the argument is missing or not an integer, while arg returns ""
            // for a missing one. For args {"FmGrafika","x"}, arg(1) is "x" and arg(2) is "".
            Func<int, int> liczba = i => int.Parse(args[i]);
            Func<int, string> arg = i => args.Length > i ? args[i] : "";
            Form forma = null;
            switch (args[0])
            {
                case "FmGrafika":
                    // The constructor gets the second argument first and the first one second,
                    // which is the reverse of the command-line order.
                    forma = new FmGrafika(arg(2), arg(1));
                    break;
                case "FmHistoria":
                    // A position is loaded only when the second argument is exactly "POZYCJA".
                    // Otherwise the null-conditional call passes a null dictionary.
                    CLPozycja pozycja = args[1] == "POZYCJA" ? CLPozycja.Wczytaj(liczba(2)) : null;
                    forma = new FmHistoria(args[1], liczba(2), pozycja?.ZwrocSlownikPoleWartosc());
                    break;
                case "FmHistoriaPozycji":
                    // The flag is true only for the exact text "T", and a missing third argument
                    // gives false.
                    forma = new FmHistoriaPozycji(liczba(1), arg(2) == "T");
                    break;
                case "FmListaDostawcow":
                    // The query's @p0 is bound to the second argument. Its column aliases are the
                    // names the supplier list reads from the table.
                    var fmDostawcy = new FmListaDostawcow(Baza.Zapytanie("select a.dostawca_id as id_dostawcy_wiodacego, p.ilosc, coalesce(k.skrot, '') as skrot, " +
                        "m.cena_zakupu_fifo as cena_zakupu_srednia from pozycja p join artykul a on a.art_id = p.art_id left join kontrahent k on k.kontr_id = a.dostawca_id " +
                        "left join artykul_magazyn m on m.art_id = p.art_id and m.nr_magazynu = p.nr_magazynu where p.doksp_id = @p0 and not p.usunieta", liczba(1)));
                    // The chosen suppliers are printed only when the dialog ends with OK, and this
                    // branch returns without Application.Run.
                    if (fmDostawcy.ShowDialog() == DialogResult.OK)
                        Console.WriteLine("Dostawcy: " + string.Join(",", fmDostawcy.ZwrocListeDostawcow()));
                    return 0;
                case "FmLogZamowienia":
                    forma = new FmLogZamowienia(liczba(1));
                    break;
                case "FmPodgladArtykulu":
                    // The third argument is cast straight to TrybFormatkiPodgladu, and the cast
                    // accepts any integer, including values the enum does not name.
                    forma = new FmPodgladArtykulu(new CLArtykul(liczba(1)), (FmPodgladArtykulu.TrybFormatkiPodgladu)liczba(2));
                    break;
                case "FmPowodUsuniecia":
                    var fmPowod = new FmPowodUsuniecia(liczba(1));
                    if (fmPowod.ShowDialog() == DialogResult.OK) Console.WriteLine("Powód: " + fmPowod.ZwrocPowodUsuniecia());
                    return 0;
                case "FmPozycjaUwagi":
                    CLPozycja poz = CLPozycja.Wczytaj(liczba(1));
                    CLArtykul art = new CLArtykul(poz.ArtId);
                    // A document without a contractor passes an empty abbreviation instead of
                    // null.
                    var fmUwagi = new FmPozycjaUwagi(poz.Ilosc, poz.Uwagi, art.PrefiksIndeks, art.Nazwa, KontrahentDokumentu(poz.DokspId)?.Skrot ?? "", poz.UzytId);
                    if (fmUwagi.ShowDialog() == DialogResult.OK) Console.WriteLine("Ilość: " + fmUwagi.Ilosc + ", uwagi: " + fmUwagi.Uwagi);
                    return 0;
                case "FmPrefiksy":
                    forma = new FmPrefiksy();
                    break;
                case "FmPrzyciskiWybor":
                    // Both actions return true, so under the OptionButton contract neither of them
                    // keeps the window open.
                    FmPrzyciskiWybor.Show("Wybór", "Co zrobić z pozycją?",
                        new OptionButton { Label = "Zostaw", Action = () => { Console.WriteLine("Zostaw"); return true; } },
                        new OptionButton { Label = "Usuń", Action = () => { Console.WriteLine("Usuń"); return true; } });
                    return 0;
                case "FmPytanieCena":
                    // Only the exact text "N" passes false. A missing argument gives "" and
                    // therefore true.
                    Console.WriteLine("Odpowiedź: " + new FmPytanieCena(arg(1) != "N").ShowDialog());
                    return 0;
                case "FmStanCena":
                    // Every argument after the first is parsed as an article id. At least one is
                    // required, because artykuly[0] is read, and the last flag is true only for
                    // exactly one article.
                    var artykuly = args.Skip(1).Select(a => new CLArtykul(int.Parse(a))).ToList();
                    var fmStan = new FmStanCena(artykuly[0], true, artykuly, artykuly.Count == 1);
                    Console.WriteLine("Wynik: " + fmStan.ShowDialog() + ", dostawca: " + fmStan.ZwrocKontrIdDostawcy());
                    return 0;
                case "FmWybierzPrefiksy":
                    var fmWybierz = new FmWybierzPrefiksy();
                    // The dialog's result is ignored: the prefixes are printed however the window
                    // was closed.
                    fmWybierz.ShowDialog();
                    Console.WriteLine("Prefiksy: " + string.Join(",", fmWybierz.Prefixes));
                    return 0;
                case "FmWyborDaty":
                    Console.WriteLine("Data: " + FmWyborDaty.ZwrocDateSprzedazyMP("F"));
                    return 0;
                case "FmWyborDostawy":
                    CLPozycja pozDost = CLPozycja.Wczytaj(liczba(1));
                    CLArtykul artDost = new CLArtykul(pozDost.ArtId);
                    var fmDostawa = new FmWyborDostawy(artDost.Art_id, pozDost.NrMagazynuPoz, artDost.PrefiksIndeks, artDost.Nazwa, pozDost.Ilosc, pozDost.PozIdPz);
                    Console.WriteLine("Wynik: " + fmDostawa.ShowDialog() + ", dostawa: " + fmDostawa.ZwrocWybranaDostawe());
                    return 0;
                case "FmWyborFiliaMagazyn":
                    // Only "MAGAZYN" takes the first branch, and anything else, including no
                    // argument, asks for a branch office instead. A null choice prints an empty
                    // name.
                    if (arg(1) == "MAGAZYN") Console.WriteLine("Magazyn: " + FmWyborFiliaMagazyn.ShowFmWyborMagazyn()?.Nazwa);
                    else Console.WriteLine("Filia: " + FmWyborFiliaMagazyn.ShowFmWyborFilia()?.Nazwa);
                    return 0;
                case "FmWyborLiczby":
                    // A missing argument starts at 1. The text is parsed under the pl-PL culture
                    // set above, so "2,5" gives 2.5.
                    Console.WriteLine("Liczba: " + FmWyborLiczby.FormShow(decimal.Parse(arg(1) == "" ? "1" : arg(1)), 2));
                    return 0;
                case "FmZakresDat":
                    // The range starts seven days before today and ends today.
                    var fmZakres = new FmZakresDat(DateTime.Today.AddDays(-7), DateTime.Today);
                    if (fmZakres.ShowDialog() == DialogResult.OK) Console.WriteLine("Zakres: " + fmZakres.ZwrocDateOd() + " - " + fmZakres.ZwrocDateDo());
                    return 0;
                case "FmZrodloSprzedazy":
                    forma = new FmZrodloSprzedazy(liczba(1));
                    break;
                case "PositionEditForm":
                    return EdytujPozycje(args);
                default:
                    Console.WriteLine("Nieznana formatka " + args[0]);
                    return 1;
            }
            // A form that disposed itself while it was being built is not run, and the program
            // still returns 0.
            if (!forma.IsDisposed) Application.Run(forma);
            return 0;
        }

        /// <summary>
        /// Kontrahent dokumentu albo null, gdy dokument go nie ma.
        /// </summary>
        private static CLKontrahent KontrahentDokumentu(int dokspId)
        {
            // Only a null result from Baza.Wartosc means "no contractor". Any other value is
            // converted with ToInt and loaded.
            object kontrId = Baza.Wartosc("select kontr_id from dokument where doksp_id = @p0", dokspId);
            return kontrId == null ? null : CLKontrahent.Wczytaj(kontrId.ToInt());
        }

        /// <summary>
        /// PositionEditForm &lt;poz_id&gt; &lt;rodzaj dokumentu&gt; [P = proforma] albo PositionEditForm NOWA &lt;proforma&gt; &lt;art_id&gt;.
        /// </summary>
        private static int EdytujPozycje(string[] args)
        {
            // Two command shapes reach the same dialog. "NOWA" builds a new basket article for a
            // proforma, and a position id edits an existing position.
            PositionEditForm fm;
            if (args[1] == "NOWA")
            {
                // The same id is used to look up the contractor and is passed to the form as the
                // document id.
                int profId = int.Parse(args[2]);
                CLKontrahent kontrahentProformy = KontrahentDokumentu(profId);
                // The contractor is dereferenced without a check, so the proforma document must
                // have one.
                CLArtykul artykul = CLArtykul.ZwrocArtykul(int.Parse(args[3]), kontrahentProformy.Kontr_id, kontrahentProformy.Nr_waluty, true, 0);
                // A new line starts at quantity 1 with 'N', the current time and the logged-in
                // user. Its currency, negative-discount setting and country type come from the
                // proforma's contractor.
                var artk = new CLArtykulWKoszyku(artykul, 1, 'N', artykul.Nazwa, kontrahentProformy.Nr_waluty, kontrahentProformy.Wyliczanie_ujemnego_rabatu, 0,
                    artykul.NrStawkiVat, kontrahentProformy.Rodzaj_kraj, DateTime.Now, CLUzytkownik.Uzytkownik.NazwiskoImie, CLUzytkownik.Uzytkownik.Uzyt_id, 0,
                    kontrahentProformy.Kontr_id, 0, 0, 0);
                fm = new PositionEditForm(null, kontrahentProformy, true, true, artk, profId, false, "V", 1);
            }
            else
            {
                CLPozycja pozycja = CLPozycja.Wczytaj(int.Parse(args[1]));
                CLKontrahent kontrahent = KontrahentDokumentu(pozycja.DokspId);
                // The proforma flag needs a fourth argument equal to exactly "P".
                bool proforma = args.Length > 3 && args[3] == "P";
                CLArtykulWKoszyku artk = null;
                // Orders and corrections take the article and its price state from the caller.
                if (args[2].IndexOfAny(new[] { 'K', 'T', 'O' }) != -1)
                {
                    // The match is on any of the letters anywhere in the document-type text, so
                    // "ZK" also takes this branch. Without a contractor, the id 0,
                    // CLOgolne.WalutaDomyslna, "N" and "K" are used instead.
                    CLArtykul artykul = CLArtykul.ZwrocArtykul(pozycja.ArtId, kontrahent?.Kontr_id ?? 0, kontrahent?.Nr_waluty ?? CLOgolne.WalutaDomyslna, true, pozycja.NrMagazynuPoz);
                    // Only the first character of Docelowo is passed, so that field must not be
                    // empty here.
                    artk = new CLArtykulWKoszyku(artykul, pozycja.Ilosc, pozycja.Docelowo[0], pozycja.ZmienionaNazwa, artykul.NrWaluty, kontrahent?.Wyliczanie_ujemnego_rabatu ?? "N",
                        pozycja.PozId, pozycja.NrStawkVat, kontrahent?.Rodzaj_kraj ?? "K", pozycja.DataModyfikacji, pozycja.Uzytkownik, pozycja.UzytId, pozycja.PozIdPz,
                        kontrahent?.Kontr_id ?? 0, pozycja.StanCalkowity, pozycja.StanRezerwacji, pozycja.StanWz) { SztywnaCena = pozycja.SztywnaCena == "T", Cena = pozycja.Cena };
                }
                // For other document types artk stays null, and the form receives no basket
                // article.
                fm = new PositionEditForm(pozycja, kontrahent, true, proforma, artk, pozycja.DokspId, true, args[2], 1);
            }
            Console.WriteLine("Wynik: " + fm.ShowDialog() + ", pozycja: " + fm.PositionId + ", cena: " + fm.ZwrocCeneNettoText() + ", ilość: " + fm.ZwrocIloscText());
            return 0;
        }
    }
}
