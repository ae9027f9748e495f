/*
 * Data carriers with no behaviour: a return location with quantity, one sale source of a position
 * as passed to WypelnijZrodloSprzedazy, and one scan built by HistoriaPozycjiPresenter from each
 * skanowanie row.
 */
using System;

namespace SelroTro.MotoCls
{
    /// <summary>
    /// Miejsce, do którego wraca towar zwrócony z pozycji.
    /// </summary>
    public class LokalizacjaZwroty
    {
        public string PrefiksIndeks { get; set; }
        public string Lokalizacja { get; set; }
        public decimal Ilosc { get; set; }
    }
}

namespace SelroTro.MotoCls.Pozycje
{
    public class DtoZrodloSprzedazy
    {
        public int PozzrId { get; set; }
        public DateTime Data_wystawienia { get; set; }
        public string Numer { get; set; }
        public string NrFaktDostawcy { get; set; }
        public string KontrSkrot { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Cena { get; set; }
        public decimal Kurs { get; set; }
    }
}

namespace SelroTro.MotoCls.HistoriaPozycji
{
    /// <summary>
    /// Every field is set from a column of the same row; Uzytkownik is "" when the scan has no
    /// matching user.
    /// </summary>
    public class DtoHistoriaSkanowaniaWydania
    {
        public bool Zeskanowano { get; set; }
        public DateTime DataSkanowania { get; set; }
        public decimal Ilosc { get; set; }
        public string Uzytkownik { get; set; }
        public string NazwaLokalizacji { get; set; }
        public bool CzyKomis { get; set; }
    }
}
