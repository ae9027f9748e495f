using System.Collections.Generic;
using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.ModulBazowy
{
    public static class CLModuly
    {
        /// <summary>
        /// Moduły włączone w bazie (tabela modul), wczytywane przy każdym odczycie.
        /// </summary>
        public static Dictionary<string, object> ListaModulow
        {
            get
            {
                var wynik = new Dictionary<string, object>();
                foreach (DataRow dr in Baza.Zapytanie("select nazwa from modul").Rows)
                    wynik[dr["nazwa"].ToString()] = true;
                return wynik;
            }
        }
    }
}
