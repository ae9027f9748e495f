using System;
using System.Globalization;
using System.Linq;

namespace SelroTro.Ogolne
{
    public static class Rozszerzenia
    {
        /// <summary>
        /// Liczba z tekstu lub wartości z bazy; przecinek i kropka są separatorem dziesiętnym, spacje są pomijane,
        /// pusta wartość daje 0.
        /// </summary>
        public static decimal ToDecimal(this object wartosc)
        {
            if (wartosc == null || wartosc == DBNull.Value) return 0;
            if (wartosc is IConvertible && !(wartosc is string)) return Convert.ToDecimal(wartosc);
            string tekst = wartosc.ToString().Replace(" ", "").Replace("\u00A0", "").Replace(',', '.');
            if (tekst == "") return 0;
            return decimal.Parse(tekst, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static int ToInt(this object wartosc)
        {
            return (int)Math.Round(wartosc.ToDecimal(), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Czy tekst zawiera którąkolwiek z wartości listy rozdzielonej znakiem '|', np. "W|F|G".
        /// </summary>
        public static bool ContainsAny(this string tekst, string lista)
        {
            if (string.IsNullOrEmpty(tekst)) return false;
            return lista.Split('|').Any(w => w != "" && tekst.Contains(w));
        }
    }
}

namespace SelroTro.Ogolne.Extensions
{
    public static class BoolExtensions
    {
        /// <summary>
        /// Zapis wartości logicznej tak jak w bazie: "T" albo "N".
        /// </summary>
        public static string ToDbBool(this bool wartosc)
        {
            return wartosc ? "T" : "N";
        }
    }
}
