// Stand-in for the app server (not available here): the data-access service, run on PostgreSQL through Npgsql.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using RemotingUtility;

namespace Server
{
    public class DataAccess : MarshalByRefObject, IRDataAccess
    {
        public static string ConnectionString;

        public override object InitializeLifetimeService() { return null; }

        static NpgsqlConnection Open()
        {
            var c = new NpgsqlConnection(ConnectionString);
            c.Open();
            return c;
        }

        /// <summary>Runs work on an open connection; database errors come back as SqlClient would raise them.</summary>
        internal static T Run<T>(string what, Func<NpgsqlConnection, T> work)
        {
            try
            {
                try
                {
                    using (var c = Open()) return work(c);
                }
                catch (Exception e) when (e is InvalidCastException || e is NpgsqlException n && (n.IsTransient || (e as PostgresException)?.SqlState == "57P01"))
                {
                    // The database was dropped and created again (scripts/db.sh): new connections, type OIDs read again.
                    NpgsqlConnection.ClearAllPools();
                    using (var c = Open()) { c.ReloadTypes(); return work(c); }
                }
            }
            catch (PostgresException e)
            {
                Console.Error.WriteLine("[db] " + e.SqlState + " " + e.MessageText + "\n  in: " + what);
                throw SqlErrors.Translate(e);
            }
            catch (Exception e) when (!(e is System.Data.SqlClient.SqlException) && e.GetType().Assembly != typeof(object).Assembly)
            {
                Console.Error.WriteLine("[db] " + e.Message + "\n  in: " + what);
                throw new Exception(e.Message);
            }
        }

        /// <summary>Reads one result into a table: columns spelled as the SQL text writes them, types as SqlClient gives them.</summary>
        static DataTable Read(NpgsqlDataReader r, string tableName, string sql, int skip = 0, int take = int.MaxValue)
        {
            var t = new DataTable(tableName);
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < r.FieldCount; i++)
            {
                string n = SqlText.ColumnName(r.GetName(i), sql);
                if (n == "?column?") n = "Column" + (i + 1);
                string b = n;
                for (int k = 1; names.Contains(n); k++) n = b + k;
                names.Add(n);
                Type type = r.GetFieldType(i);
                // SqlClient reports bigint as long, smallint as short and real as float; this stub
                // gives every one of them as int or double instead, so callers see other column
                // types than a SqlClient reader would give.
                if (type == typeof(long) || type == typeof(short)) type = typeof(int);
                else if (type == typeof(DateTimeOffset)) type = typeof(DateTime);
                else if (type == typeof(float)) type = typeof(double);
                else if (type != typeof(string) && type != typeof(int) && type != typeof(bool) && type != typeof(decimal) && type != typeof(DateTime)
                    && type != typeof(double) && type != typeof(byte[]) && type != typeof(Guid) && type != typeof(TimeSpan)) type = typeof(string);
                t.Columns.Add(n, type);
            }
            var vals = new object[r.FieldCount];
            t.BeginLoadData();
            for (long row = 0; row < (long)skip + take && r.Read(); row++)
            {
                if (row < skip) continue;
                for (int i = 0; i < vals.Length; i++)
                {
                    object v = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                    // SqlClient returns datetimeoffset values as DateTimeOffset; this stub turns
                    // them into local DateTime values, and their columns are typed DateTime to
                    // match.
                    if (v is DateTimeOffset dto) v = dto.LocalDateTime;
                    vals[i] = v == DBNull.Value || v.GetType() == t.Columns[i].DataType ? v
                        : t.Columns[i].DataType == typeof(string) ? Convert.ToString(v, CultureInfo.InvariantCulture)
                        : Convert.ChangeType(v, t.Columns[i].DataType, CultureInfo.InvariantCulture);
                }
                t.Rows.Add(vals);
            }
            t.EndLoadData();
            t.AcceptChanges();
            return t;
        }

        static DataTable Query(NpgsqlConnection c, string tableName, string sql, int skip = 0, int take = int.MaxValue, bool withKey = false)
        {
            string pg = SqlText.Rewrite(sql);
            try
            {
                DataTable t;
                uint oid = 0;
                short[] atts = null;
                using (var cmd = new NpgsqlCommand(pg, c))
                using (var r = cmd.ExecuteReader())
                {
                    if (withKey)
                    {
                        var cs = r.GetColumnSchema();
                        var oids = cs.Select(x => x.TableOID).Where(o => o != 0).Distinct().ToList();
                        if (oids.Count == 1) { oid = oids[0]; atts = cs.Select(x => x.TableOID == oid ? x.ColumnAttributeNumber ?? 0 : (short)0).ToArray(); }
                    }
                    t = Read(r, tableName, sql, skip, take);
                }
                // SqlDataAdapter with MissingSchemaAction.AddWithKey also fills in AllowDBNull,
                // AutoIncrement, MaxLength and unique constraints on the columns. This stub sets
                // only PrimaryKey, and only when every keyed column of the result comes from a
                // single table.
                if (oid != 0) SetKey(c, t, oid, atts);
                return t;
            }
            catch (PostgresException) when (pg != sql)
            {
                Console.Error.WriteLine("[db] rewritten as: " + pg);
                throw;
            }
        }

        /// <summary>As SqlDataAdapter with MissingSchemaAction.AddWithKey: a result read from one table carries that table's primary key,
        /// so that merging it again into a DataSet updates the rows instead of adding them twice.</summary>
        static void SetKey(NpgsqlConnection c, DataTable t, uint oid, short[] atts)
        {
            var key = new List<DataColumn>();
            using (var cmd = new NpgsqlCommand("select unnest(indkey::int2[]) from pg_index where indrelid = @o and indisprimary", c))
            {
                cmd.Parameters.AddWithValue("o", NpgsqlTypes.NpgsqlDbType.Oid, oid);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        int i = Array.IndexOf(atts, r.GetInt16(0));
                        if (i < 0) return;
                        key.Add(t.Columns[i]);
                    }
            }
            if (key.Count == 0) return;
            try { t.PrimaryKey = key.ToArray(); }
            catch (ArgumentException) { }
            catch (DataException) { }
        }

        public DataSet DataSetLoad(string hostName, string tableName, string sql)
        {
            return Run(sql, c => { var ds = new DataSet(); ds.Tables.Add(Query(c, tableName, sql, withKey: true)); return ds; });
        }

        public DataSet DataSetLoad(string hostName, string[] tableNames, string[] sqls)
        {
            return Run(string.Join(";\n", sqls), c =>
            {
                var ds = new DataSet();
                for (int i = 0; i < sqls.Length; i++) ds.Tables.Add(Query(c, tableNames[i], sqls[i], withKey: true));
                return ds;
            });
        }

        public DataSet DataSetLoadByPage(string hostName, string tableName, string sql, int startRow, int maxRows)
        {
            return Run(sql, c => { var ds = new DataSet(); ds.Tables.Add(Query(c, tableName, sql, Math.Max(0, startRow), maxRows > 0 ? maxRows : int.MaxValue)); return ds; });
        }

        public object GetFieldValue(string hostName, string sql)
        {
            return Run(sql, c =>
            {
                var t = Query(c, "Table", sql, 0, 1);
                return t.Rows.Count == 0 || t.Columns.Count == 0 ? null : t.Rows[0][0];
            });
        }

        /// <summary>Text of a parameter value as PostgreSQL reads it.</summary>
        static string Text(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is bool b) return b ? "true" : "false";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static readonly Regex SqlParam = new Regex("query|cond|sql", RegexOptions.IgnoreCase);

        /// <summary>Calls the PostgreSQL function named like the procedure with named arguments; result tables are named from sys_proc_result.</summary>
        public DataSet LoadDS(string hostName, string procName, ArrayList names, ArrayList values)
        {
            string proc = Regex.Replace((procName ?? "").Replace("[", "").Replace("]", "").Trim(), @"^dbo\.", "", RegexOptions.IgnoreCase);
            return Run(proc + "(" + string.Join(", ", Enumerable.Range(0, names?.Count ?? 0).Select(i => names[i] + "=" + Text(values[i]))) + ")", c =>
            {
                var args = new Dictionary<string, string>();
                string rettype = null;
                using (var cmd = new NpgsqlCommand(@"with f as (select oid, pronargs, proargnames, proargtypes, proallargtypes, proargmodes, prorettype from pg_proc
                        where proname = lower(@n) and pg_function_is_visible(oid) order by pronargs desc limit 1)
                    select a.n, format_type(a.t, null), format_type(f.prorettype, null) from f
                    left join lateral unnest(coalesce(f.proallargtypes, f.proargtypes::oid[]), f.proargnames,
                        coalesce(f.proargmodes, array_fill('i'::""char"", array[f.pronargs::int]))) a(t, n, m) on true
                    where a.m is null or a.m in ('i', 'b', 'v')", c))
                {
                    cmd.Parameters.AddWithValue("n", proc);
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            rettype = r.GetString(2);
                            if (!r.IsDBNull(0)) args[r.GetString(0).ToLowerInvariant()] = r.GetString(1);
                        }
                    if (rettype == null) throw new Exception("找不到存储过程 '" + proc + "'。");
                }
                var list = new List<string>();
                string spell = "";
                using (var call = new NpgsqlCommand { Connection = c })
                {
                    for (int i = 0; i < (names?.Count ?? 0); i++)
                    {
                        string n = names[i].ToString().TrimStart('@').ToLowerInvariant();
                        if (!args.TryGetValue(n, out var type)) throw new Exception("过程或函数 '" + proc + "' 没有名为 '" + names[i] + "' 的参数。");
                        string v = Text(values[i]);
                        bool isText = type == "text" || type == "citext" || type.StartsWith("character");
                        if (v != null && isText && SqlParam.IsMatch(n)) v = SqlText.Rewrite(v);
                        if (v == "" && !isText) v = null;
                        if (isText) spell += " " + v;
                        call.Parameters.Add(new NpgsqlParameter("p" + i, NpgsqlTypes.NpgsqlDbType.Text) { Value = (object)v ?? DBNull.Value });
                        list.Add("\"" + n + "\" => @p" + i + "::" + type);
                    }
                    call.CommandText = "select * from \"" + proc.ToLowerInvariant() + "\"(" + string.Join(", ", list) + ")";
                    var tables = ResultNames(c, proc);
                    var ds = new DataSet();
                    using (var tx = c.BeginTransaction())
                    {
                        call.Transaction = tx;
                        if (rettype == "refcursor")
                        {
                            var cursors = new List<string>();
                            using (var r = call.ExecuteReader()) while (r.Read()) cursors.Add(r.GetString(0));
                            foreach (var cur in cursors)
                                using (var f = new NpgsqlCommand("fetch all from \"" + cur.Replace("\"", "\"\"") + "\"", c, tx))
                                using (var r = f.ExecuteReader())
                                    ds.Tables.Add(Read(r, TableName(tables, proc, ds.Tables.Count), spell));
                        }
                        else
                            using (var r = call.ExecuteReader()) ds.Tables.Add(Read(r, TableName(tables, proc, 0), spell));
                        tx.Commit();
                    }
                    return ds;
                }
            });
        }

        static string[] ResultNames(NpgsqlConnection c, string proc)
        {
            using (var cmd = new NpgsqlCommand("select table_names from sys_proc_result where proc_name = @n", c))
            {
                cmd.Parameters.AddWithValue("n", proc);
                var v = cmd.ExecuteScalar() as string;
                return v == null ? new string[0] : v.Split(',').Select(x => x.Trim()).ToArray();
            }
        }

        static string TableName(string[] names, string proc, int i)
        {
            return i < names.Length && names[i] != "" ? names[i] : i == 0 ? proc : proc + i;
        }

        /// <summary>Table of the database named like a client table: its oid-qualified name, columns (lower case → type) and primary key.</summary>
        class DbTable
        {
            public string Name;
            public Dictionary<string, string> Columns = new Dictionary<string, string>();
            public Dictionary<string, bool> HasDefault = new Dictionary<string, bool>();
            public List<string> Key = new List<string>();
        }

        static DbTable Describe(NpgsqlConnection c, NpgsqlTransaction tx, string table)
        {
            var d = new DbTable();
            using (var cmd = new NpgsqlCommand(@"select a.attname, format_type(a.atttypid, null), a.atthasdef,
                    coalesce(a.attnum = any(i.indkey), false), c.relname
                from pg_class c join pg_attribute a on a.attrelid = c.oid and a.attnum > 0 and not a.attisdropped
                left join pg_index i on i.indrelid = c.oid and i.indisprimary
                where c.oid = to_regclass(lower(@t)) order by a.attnum", c, tx))
            {
                cmd.Parameters.AddWithValue("t", table);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string n = r.GetString(0);
                        d.Columns[n.ToLowerInvariant()] = r.GetString(1);
                        d.HasDefault[n.ToLowerInvariant()] = r.GetBoolean(2);
                        if (r.GetBoolean(3)) d.Key.Add(n.ToLowerInvariant());
                        d.Name = "\"" + r.GetString(4) + "\"";
                    }
            }
            if (d.Name == null) throw new Exception("对象名 '" + table + "' 无效。");
            return d;
        }

        static object Value(object v)
        {
            if (v is DateTime t && t.Kind != DateTimeKind.Unspecified) return DateTime.SpecifyKind(t, DateTimeKind.Unspecified);
            return v ?? DBNull.Value;
        }

        static void Exec(NpgsqlConnection c, NpgsqlTransaction tx, string sql, List<object> args)
        {
            using (var cmd = new NpgsqlCommand(sql, c, tx))
            {
                for (int i = 0; i < args.Count; i++) cmd.Parameters.Add(new NpgsqlParameter { ParameterName = "p" + i, Value = Value(args[i]) });
                cmd.ExecuteNonQuery();
            }
        }

        static string Where(DbTable d, DataRow row, List<object> args, Dictionary<string, DataColumn> cols)
        {
            if (d.Key.Count == 0) throw new Exception("表 " + d.Name + " 没有主键。");
            return string.Join(" and ", d.Key.Select(k =>
            {
                args.Add(row[cols[k], DataRowVersion.Original]);
                return "\"" + k + "\" = @p" + (args.Count - 1) + "::" + d.Columns[k];
            }));
        }

        /// <summary>Writes the changed rows of the named tables in one transaction: deletes in reverse order first, then updates and inserts in the order given.</summary>
        public void DataSetSave(string hostName, DataSet ds, string[] tableNames)
        {
            if (ds == null || tableNames == null) return;
            Run("DataSetSave " + string.Join(",", tableNames), c =>
            {
                using (var tx = c.BeginTransaction())
                {
                    var work = tableNames.Where(n => ds.Tables.Contains(n)).Select(n =>
                    {
                        var d = Describe(c, tx, n);
                        var cols = ds.Tables[n].Columns.Cast<DataColumn>().Where(x => d.Columns.ContainsKey(x.ColumnName.ToLowerInvariant()))
                            .ToDictionary(x => x.ColumnName.ToLowerInvariant());
                        return (t: ds.Tables[n], d, cols);
                    }).ToList();
                    foreach (var w in Enumerable.Reverse(work))
                        foreach (DataRow row in w.t.Rows)
                            if (row.RowState == DataRowState.Deleted)
                            {
                                var args = new List<object>();
                                Exec(c, tx, "delete from " + w.d.Name + " where " + Where(w.d, row, args, w.cols), args);
                            }
                    foreach (var w in work)
                        foreach (DataRow row in w.t.Rows)
                        {
                            var args = new List<object>();
                            if (row.RowState == DataRowState.Modified)
                            {
                                var set = w.cols.Keys.Where(k => !row[w.cols[k], DataRowVersion.Original].Equals(row[w.cols[k]]))
                                    .Select(k => { args.Add(row[w.cols[k]]); return "\"" + k + "\" = @p" + (args.Count - 1) + "::" + w.d.Columns[k]; }).ToList();
                                if (set.Count > 0)
                                    Exec(c, tx, "update " + w.d.Name + " set " + string.Join(", ", set) + " where " + Where(w.d, row, args, w.cols), args);
                            }
                            else if (row.RowState == DataRowState.Added)
                            {
                                var ks = w.cols.Keys.Where(k => !(row[w.cols[k]] == DBNull.Value && w.d.HasDefault[k])).ToList();
                                var ps = ks.Select(k => { args.Add(row[w.cols[k]]); return "@p" + (args.Count - 1) + "::" + w.d.Columns[k]; });
                                Exec(c, tx, "insert into " + w.d.Name + " (" + string.Join(", ", ks.Select(k => "\"" + k + "\"")) + ") values (" + string.Join(", ", ps) + ")", args);
                            }
                        }
                    tx.Commit();
                }
                return 0;
            });
        }

        /// <summary>Next value of a counter kept in sys_table_id, never below the table's largest key.</summary>
        static int Next(NpgsqlConnection c, string counter, long atLeast)
        {
            using (var cmd = new NpgsqlCommand(@"insert into sys_table_id as t (table_name, last_id) values (@n, @m)
                on conflict (table_name) do update set last_id = greatest(t.last_id + 1, excluded.last_id) returning last_id", c))
            {
                cmd.Parameters.AddWithValue("n", counter);
                cmd.Parameters.AddWithValue("m", atLeast);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static int NextKey(NpgsqlConnection c, string table)
        {
            var d = Describe(c, null, table);
            if (d.Key.Count != 1) throw new Exception("表 " + table + " 没有单列主键。");
            using (var cmd = new NpgsqlCommand("select coalesce(pg_get_serial_sequence(@t, @k), '')", c))
            {
                cmd.Parameters.AddWithValue("t", d.Name);
                cmd.Parameters.AddWithValue("k", d.Key[0]);
                var seq = (string)cmd.ExecuteScalar();
                if (seq != "")
                    using (var nv = new NpgsqlCommand("select nextval(@s)::int", c)) { nv.Parameters.AddWithValue("s", seq); return (int)nv.ExecuteScalar(); }
            }
            using (var cmd = new NpgsqlCommand("select coalesce(max(\"" + d.Key[0] + "\"), 0)::bigint from " + d.Name, c))
                return Next(c, d.Name.Trim('"'), (long)cmd.ExecuteScalar() + 1);
        }

        public object GetTableID(string hostName, string tableName)
        {
            return Run("GetTableID " + tableName, c => (object)NextKey(c, tableName));
        }

        /// <summary>"SheetID,SheetCode" of a new sheet: the next key of the table and a code of the location code, the date and a 4-digit number.</summary>
        public object GetSerialNumber(string hostName, int locationID, string tableName)
        {
            return Run("GetSerialNumber " + tableName, c =>
            {
                int id = NextKey(c, tableName);
                string prefix = locationID.ToString(CultureInfo.InvariantCulture);
                using (var cmd = new NpgsqlCommand("select loccode::text from fot_location where locid = @l", c))
                {
                    cmd.Parameters.AddWithValue("l", locationID);
                    try { prefix = cmd.ExecuteScalar() as string ?? prefix; } catch (PostgresException) { }
                }
                prefix += DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                long used = 0;
                var d = Describe(c, null, tableName);
                if (d.Columns.ContainsKey("sheetcode"))
                    using (var cmd = new NpgsqlCommand("select max(substr(sheetcode::text, length(@p) + 1)) from " + d.Name + " where sheetcode::text like @p || '%'", c))
                    {
                        cmd.Parameters.AddWithValue("p", prefix);
                        long.TryParse(cmd.ExecuteScalar() as string, out used);
                    }
                int n = Next(c, d.Name.Trim('"') + "|" + prefix, used + 1);
                return (object)(id + "," + prefix + n.ToString("0000", CultureInfo.InvariantCulture));
            });
        }
    }

    public class UsersManage : MarshalByRefObject, IRUsersManage
    {
        public override object InitializeLifetimeService() { return null; }

        /// <summary>Records the function the user has open on that host.</summary>
        public void SetLoginApp(int userID, string hostName, string appID, string appText)
        {
            DataAccess.Run("SetLoginApp", c =>
            {
                using (var cmd = new NpgsqlCommand(@"insert into sys_loginapp (userid, hostname, appid, apptext, logintime) values (@u, @h, @a, @t, localtimestamp)
                    on conflict (userid, hostname) do update set appid = excluded.appid, apptext = excluded.apptext, logintime = excluded.logintime", c))
                {
                    cmd.Parameters.AddWithValue("u", userID);
                    cmd.Parameters.AddWithValue("h", hostName ?? "");
                    cmd.Parameters.AddWithValue("a", appID ?? "");
                    cmd.Parameters.AddWithValue("t", appText ?? "");
                    return cmd.ExecuteNonQuery();
                }
            });
        }
    }
}
