/*
 * Runs SQL directly against the PostgreSQL database through Npgsql, opening a fresh connection for
 * every call. Arguments are bound in order as p0, p1 and so on, and the port comes from
 * MIVETRO_PGPORT, or 55432 when that variable is unset.
 */
using System;
using System.Data;
using Npgsql;

namespace MIVETRO.Tests
{
    /// <summary>Reads and sets rows straight in the server stand-in's database, values bound as parameters @p0, @p1 ...</summary>
    public static class Pg
    {
        static string ConnectionString => "Host=127.0.0.1;Username=postgres;Database=mivetro;Port=" + (Environment.GetEnvironmentVariable("MIVETRO_PGPORT") ?? "55432");

        static NpgsqlCommand Command(NpgsqlConnection c, string sql, object[] args)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
            return cmd;
        }

        public static DataTable Query(string sql, params object[] args)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(ConnectionString))
            {
                c.Open();
                DataTable t = new DataTable();
                using (NpgsqlDataReader r = Command(c, sql, args).ExecuteReader()) t.Load(r);
                return t;
            }
        }

        /// <summary>
        /// Reads Rows[0] unchecked, so a query with no rows throws. A DBNull value converts to an
        /// empty string.
        /// </summary>
        public static string Scalar(string sql, params object[] args) => Convert.ToString(Query(sql, args).Rows[0][0]);

        public static void Execute(string sql, params object[] args)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(ConnectionString))
            {
                c.Open();
                Command(c, sql, args).ExecuteNonQuery();
            }
        }
    }
}
