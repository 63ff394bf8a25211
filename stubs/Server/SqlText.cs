// Stand-in for the app server (not available here): turns the client's SQL Server text into PostgreSQL text and restores column spellings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Server
{
    public static class SqlText
    {
        const RegexOptions CI = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        static readonly Regex Literal = new Regex(@"'(?:[^']|'')*'");
        static readonly Regex Word = new Regex(@"[A-Za-z_][A-Za-z0-9_]*");
        static readonly Dictionary<string, string> Spelling = new Dictionary<string, string>();

        static string spellDir;
        static DateTime spellStamp, spellChecked;

        /// <summary>Collects the mixed-case spelling of every word in the schema files (again whenever they change), so that names PostgreSQL folds can be restored.</summary>
        public static void LoadSpellings(string sqlDir)
        {
            lock (Spelling)
            {
                spellDir = sqlDir;
                spellChecked = DateTime.UtcNow;
                if (!Directory.Exists(sqlDir)) return;
                var files = Directory.GetFiles(sqlDir, "*.sql");
                Array.Sort(files, StringComparer.Ordinal);
                var stamp = files.Select(File.GetLastWriteTimeUtc).DefaultIfEmpty().Max();
                if (stamp == spellStamp && Spelling.Count > 0) return;
                spellStamp = stamp;
                Spelling.Clear();
                foreach (var f in files)
                    foreach (Match m in Word.Matches(Regex.Replace(File.ReadAllText(f), @"'(?:[^']|'')*'|--[^\n]*|/\*.*?\*/", " ", RegexOptions.Singleline)))
                        if (m.Value != m.Value.ToLowerInvariant() && !Spelling.ContainsKey(m.Value.ToLowerInvariant()))
                            Spelling[m.Value.ToLowerInvariant()] = m.Value;
            }
        }

        /// <summary>Spelling of a folded result column: as the SQL text writes it (a mixed-case occurrence first), else as the schema files write it.</summary>
        public static string ColumnName(string name, string sql)
        {
            if (name != name.ToLowerInvariant()) return name;
            string plain = null;
            if (sql != null)
                foreach (Match m in Word.Matches(Literal.Replace(sql, " ")))
                    if (string.Equals(m.Value, name, StringComparison.OrdinalIgnoreCase))
                    {
                        if (m.Value != name) return m.Value;
                        plain = m.Value;
                    }
            if (spellDir != null && (DateTime.UtcNow - spellChecked).TotalSeconds > 2) LoadSpellings(spellDir);
            lock (Spelling)
                if (Spelling.TryGetValue(name, out var s)) return s;
            return plain ?? name;
        }

        static readonly (string, string)[] Styles =
        {
            ("120", "YYYY-MM-DD HH24:MI:SS"), ("20", "YYYY-MM-DD HH24:MI:SS"), ("121", "YYYY-MM-DD HH24:MI:SS.MS"), ("21", "YYYY-MM-DD HH24:MI:SS.MS"),
            ("23", "YYYY-MM-DD"), ("111", "YYYY/MM/DD"), ("112", "YYYYMMDD"), ("102", "YYYY.MM.DD"), ("108", "HH24:MI:SS"), ("8", "HH24:MI:SS"),
            ("101", "MM/DD/YYYY"), ("103", "DD/MM/YYYY"), ("110", "MM-DD-YYYY"), ("11", "YY/MM/DD"), ("12", "YYMMDD"),
        };

        /// <summary>SQL Server type name as PostgreSQL knows it.</summary>
        static string PgType(string t)
        {
            t = t.Trim();
            var m = Regex.Match(t, @"^(\w+)\s*(\(.*\))?$", RegexOptions.Singleline);
            if (!m.Success) return t;
            string n = m.Groups[1].Value.ToLowerInvariant(), a = m.Groups[2].Value;
            if (a.ToLowerInvariant().Contains("max")) a = "";
            switch (n)
            {
                case "nvarchar": case "varchar": case "sysname": return a == "" ? "text" : "varchar" + a;
                case "nchar": case "char": return a == "" ? "char(1)" : "char" + a;
                case "ntext": return "text";
                case "datetime": case "smalldatetime": case "datetime2": return "timestamp";
                case "bit": return "boolean";
                case "money": case "smallmoney": return "numeric(19,4)";
                case "tinyint": return "smallint";
                case "float": return "float8";
                case "uniqueidentifier": return "uuid";
                default: return n + a;
            }
        }

        /// <summary>Rewrites SQL Server text that no database function covers.</summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var lits = new List<string>();
            // N'..' literals lose their prefix; literals are masked so rules never touch their content.
            string s = Regex.Replace(sql, @"(?<![A-Za-z0-9_])[Nn]'", "'");
            s = Literal.Replace(s, m => { lits.Add(m.Value); return "\u0001" + (lits.Count - 1) + "\u0002"; });
            s = Regex.Replace(s, @"\[([^\[\]\u0001]+)\]", m => Regex.IsMatch(m.Groups[1].Value, @"^\w+$") ? m.Groups[1].Value : "\"" + m.Groups[1].Value + "\"");
            s = Regex.Replace(s, @"\bwith\s*\(\s*nolock\s*\)|\(\s*nolock\s*\)", "", CI);
            s = Regex.Replace(s, @"\bdbo\.", "", CI);
            // SQL Server reads "IsLocked=0and": a number followed by a word is two tokens.
            s = Regex.Replace(s, @"(?<![\w.])(\d+)(?=[A-Za-z_])", "$1 ");
            s = Regex.Replace(s, @"\b(dateadd|datediff|datepart|datename)\s*\(\s*(\w+)\s*,", m => m.Groups[1].Value + "('" + m.Groups[2].Value + "',", CI);
            s = Regex.Replace(s, @"(?<=(?:,|\b(?i:select))\s*)([01])(\s+(?:as\s+)?)(Is[A-Z]\w*)\b", m => (m.Groups[1].Value == "1" ? "true" : "false") + m.Groups[2].Value + m.Groups[3].Value);
            s = Regex.Replace(s, @"\bdesc\b(?!\s+nulls)", "desc nulls last", CI);
            s = Convert(s);
            s = Casts(s);
            s = Top(s);
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => lits[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>Index of the parenthesis closing the one before start (or text length).</summary>
        static int Close(string s, int start)
        {
            int depth = 0;
            for (int i = start; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') { if (depth == 0) return i; depth--; }
            }
            return s.Length;
        }

        static List<string> Args(string s)
        {
            var r = new List<string>();
            int depth = 0, from = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (s[i] == ',' && depth == 0) { r.Add(s.Substring(from, i - from)); from = i + 1; }
            }
            r.Add(s.Substring(from));
            return r;
        }

        static string Convert(string s)
        {
            var re = new Regex(@"\bconvert\s*\(", CI);
            for (var m = re.Match(s); m.Success; m = re.Match(s))
            {
                int open = m.Index + m.Length, end = Close(s, open);
                var a = Args(s.Substring(open, Math.Max(0, end - open)));
                if (a.Count < 2) break;
                string type = PgType(a[0]), expr = a[1].Trim(), rep;
                var style = a.Count > 2 ? Array.Find(Styles, x => x.Item1 == a[2].Trim()) : default;
                if (style.Item2 != null && (type.StartsWith("varchar") || type.StartsWith("char") || type == "text"))
                    rep = "CAST(to_char(" + expr + ",'" + style.Item2 + "') AS " + type + ")";
                else
                    rep = "CAST(" + expr + " AS " + type + ")";
                s = s.Substring(0, m.Index) + rep + (end < s.Length ? s.Substring(end + 1) : "");
            }
            return s;
        }

        static string Casts(string s)
        {
            var re = new Regex(@"\bcast\s*\(", CI);
            for (var m = re.Match(s); m.Success; m = re.Match(s, m.Index + m.Length))
            {
                int open = m.Index + m.Length, end = Close(s, open);
                string inner = s.Substring(open, Math.Max(0, end - open));
                var t = Regex.Match(inner, @"\bas\s+(\w+\s*(\([^()]*\))?)\s*$", CI | RegexOptions.RightToLeft);
                if (!t.Success) continue;
                string rep = inner.Substring(0, t.Groups[1].Index) + PgType(t.Groups[1].Value);
                s = s.Substring(0, open) + rep + s.Substring(open + inner.Length);
            }
            return s;
        }

        static string Top(string s)
        {
            var re = new Regex(@"\bselect(\s+distinct)?\s+top\s*(?:\(\s*(\d+)\s*\)|(\d+))(\s+percent)?", CI);
            for (var m = re.Match(s); m.Success; m = re.Match(s))
            {
                string n = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                int end = Close(s, m.Index + m.Length);
                string body = s.Substring(0, end).TrimEnd();
                bool semi = body.EndsWith(";");
                if (semi) body = body.Substring(0, body.Length - 1);
                body = body.Substring(0, m.Index) + "select" + m.Groups[1].Value + body.Substring(m.Index + m.Length) + " limit " + n;
                s = body + (semi ? ";" : "") + (end < s.Length ? s.Substring(end) : "");
            }
            return s;
        }
    }
}
