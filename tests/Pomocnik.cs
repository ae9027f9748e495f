/*
 * Rebuilds the test database from the schema and example scripts. Reaches private fields and
 * handlers of forms by reflection. Closes modal windows opened during an action by means of a
 * WinForms timer. The database, the logged-in user, the general settings and the working directory
 * are all process-wide, so parallel test runs are turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoMapper;
using SelroTro.FormatkiOgolne.Models.OnlineSuppliers;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.Testy
{
    /// <summary>
    /// Baza testowa (schemat i dane przykładu), dostęp do prywatnych pól formatek i zamykanie okien modalnych.
    /// </summary>
    public static class Pomocnik
    {
        /// <summary>
        /// Four levels up from the build output folder, the directory that holds db and example.
        /// </summary>
        public static readonly string Katalog = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        static Pomocnik()
        {
            // AutoMapper's static configuration is set once, before the first use of this class.
            Mapper.Initialize(cfg => cfg.AddProfile<OnlineSupplierProfile>());
        }

        /// <summary>
        /// Zakłada bazę od nowa z db/schema.sql i example/przyklad.sql, loguje użytkownika uzytId.
        /// </summary>
        public static void NowaBaza(int uzytId = 1, string dodatkowo = "")
        {
            // An environment variable can point the tests at another database; otherwise a local
            // default is used.
            Baza.ConnectionString = Environment.GetEnvironmentVariable("SELROTRO_TEST_DB")
                ?? "Host=127.0.0.1;Database=selrotro_test;Username=selrotro;Password=selrotro";
            // Dropping the whole schema clears every table before the schema and example scripts
            // run again. Extra SQL goes last in the same batch, so it can refer to example rows.
            Baza.Wykonaj("drop schema public cascade; create schema public; " + File.ReadAllText(Path.Combine(Katalog, "db", "schema.sql"))
                + File.ReadAllText(Path.Combine(Katalog, "example", "przyklad.sql")) + dodatkowo);
            // Settings and the current user are static, so they are reloaded to match the rebuilt
            // data.
            CLOgolne.Wczytaj();
            CLUzytkownik.Uzytkownik = CLUzytkownik.Wczytaj(uzytId);
            // Relative file paths used by the forms resolve under the example folder.
            Directory.SetCurrentDirectory(Path.Combine(Katalog, "example"));
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            // Only instance fields of the object's own type are found, not private fields of base
            // classes. A wrong name makes GetField return null, and the call then throws.
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obiekt);
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            MethodInfo m = obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            // A handler called with no arguments gets a null sender and empty event args.
            if (argumenty.Length == 0 && m.GetParameters().Length == 2) argumenty = new object[] { null, EventArgs.Empty };
            // The handler's own exception is rethrown so that assertions see it and not the
            // reflection wrapper.
            try { return m.Invoke(obiekt, argumenty); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Wykonuje akcję, zamykając każde okno modalne, które w niej się otworzy, kolejnymi odpowiedziami
        /// (po nich Cancel). Zwraca tytuły zamkniętych okien.
        /// </summary>
        public static List<string> Odpowiadaj(Action akcja, params DialogResult[] odpowiedzi)
        {
            return Odpowiadaj(akcja, odpowiedzi.Select(o => (Action<Form>)(f => f.DialogResult = o)).ToArray());
        }

        public static List<string> Odpowiadaj(Action akcja, params Action<Form>[] odpowiedzi)
        {
            var tytuly = new List<string>();
            int n = 0;
            // A WinForms timer ticks on the UI thread whenever messages are pumped, including
            // inside a modal dialog's loop, so it can close the dialog the action is blocked on.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // Takes the latest visible modal form. Setting DialogResult closes it, and a title
                // is recorded on every tick that finds one.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal && o.Visible);
                if (f == null) return;
                tytuly.Add(f.Text);
                if (n < odpowiedzi.Length) odpowiedzi[n++](f);
                else f.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try { akcja(); }
            finally { timer.Stop(); timer.Dispose(); }
            return tytuly;
        }

        /// <summary>
        /// Przetwarza komunikaty okien, aż warunek będzie spełniony (najwyżej 10 s).
        /// </summary>
        public static void Czekaj(Func<bool> warunek)
        {
            DateTime koniec = DateTime.Now.AddSeconds(10);
            while (!warunek() && DateTime.Now < koniec)
            {
                // DoEvents runs pending UI messages, letting background results reach the form and
                // the responder's timer fire.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The condition is checked once more, so a timeout fails the test.
            Assert.True(warunek(), "Nie doczekano się stanu");
        }
    }
}
