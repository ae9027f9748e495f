/*
 * Runs SQL against PostgreSQL through Npgsql, opening a new connection per call and closing it
 * when the call returns. Every method binds its arguments through Polecenie, which gives the n-th
 * argument the name pn. Zapytanie buffers rows into a DataTable, Wartosc returns one value, and
 * Wykonaj runs statements inside a transaction.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Wspólny dostęp do bazy PostgreSQL: zapytania z parametrami @p0, @p1, ...
    /// Parametry przekazywane są zawsze jako wartości, nigdy sklejane z tekstem SQL.
    /// </summary>
    public static class Baza
    {
        private static string connectionString;

        /// <summary>
        /// Connection string; domyślnie wpis "SelroTro" z pliku konfiguracyjnego programu.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (connectionString == null)
                    connectionString = ConfigurationManager.ConnectionStrings["SelroTro"]?.ConnectionString;
                return connectionString;
            }
            set { connectionString = value; }
        }

        private static NpgsqlCommand Polecenie(NpgsqlConnection conn, string sql, object[] parametry)
        {
            var cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < parametry.Length; i++)
            {
                object wartosc = parametry[i];
                // A char is sent as a one-letter string, so flag values such as 'T' or '0' compare
                // with text.
                if (wartosc is char) wartosc = wartosc.ToString();
                // Null becomes DBNull.Value, the ADO.NET form of SQL NULL.
                cmd.Parameters.AddWithValue("p" + i, wartosc ?? DBNull.Value);
            }
            return cmd;
        }

        public static DataTable Zapytanie(string sql, params object[] parametry)
        {
            using (var conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = Polecenie(conn, sql, parametry))
                using (var reader = cmd.ExecuteReader())
                {
                    var dt = new DataTable();
                    // All rows are loaded before the connection closes, so the table stays usable
                    // afterwards.
                    dt.Load(reader);
                    return dt;
                }
            }
        }

        public static object Wartosc(string sql, params object[] parametry)
        {
            using (var conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = Polecenie(conn, sql, parametry))
                {
                    object wynik = cmd.ExecuteScalar();
                    // Both "no row" and a SQL NULL come back as null. Callers test for null, and
                    // ToInt or ToDecimal turn it into 0.
                    return wynik == DBNull.Value ? null : wynik;
                }
            }
        }

        /// <summary>
        /// Wykonuje polecenia w jednej transakcji; zwraca liczbę zmienionych wierszy.
        /// </summary>
        public static int Wykonaj(string sql, params object[] parametry)
        {
            using (var conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                using (var tr = conn.BeginTransaction())
                using (var cmd = Polecenie(conn, sql, parametry))
                {
                    cmd.Transaction = tr;
                    // Several statements separated by semicolons run together, and the count is
                    // their combined total of affected rows. An exception before Commit leaves the
                    // transaction to roll back when it is disposed.
                    int wynik = cmd.ExecuteNonQuery();
                    tr.Commit();
                    return wynik;
                }
            }
        }
    }
}
