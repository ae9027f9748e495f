using System;

namespace SelroTro.FormatkiOgolne.Helpers
{
    /// <summary>
    /// Opcja okna FmPrzyciskiWybor: napis przycisku i akcja; akcja zwracająca false zostawia okno otwarte.
    /// </summary>
    public class OptionButton
    {
        public string Label { get; set; }
        public Func<bool> Action { get; set; }
    }
}
