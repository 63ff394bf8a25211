/*
 * Holds the logged-in session as static properties that the rest of the client reads, and cleans
 * SQL text whose placeholders were never filled. The session properties are plain setters with no
 * checks. Whoever starts the program must fill RemotingFactory, the user identity and the menu
 * DataSets before any form, permission check or server call runs. The option and permission caches
 * reload when the factory or user changes. Driver.RemoveNullFiled is a pure string function that
 * drops select items or where conditions that still contain braces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ClientSys
{
    /// <summary>当前登录用户的会话信息；由启动程序从服务器读出后填写。</summary>
    public static class User
    {
        public static DateTime DDate { get; set; } = DateTime.Today;
        public static string LocationID { get; set; }
        public static int UserID { get; set; }
        public static string UserCode { get; set; }
        public static string UserName { get; set; }
        /// <summary>
        /// Passed as the first argument of every server call in the client code; it defaults to the
        /// local machine name.
        /// </summary>
        public static string HostName { get; set; } = Environment.MachineName;
        /// <summary>
        /// When true, Permission always succeeds and GetUserFun returns null, and neither of them
        /// loads the permission list.
        /// </summary>
        public static bool IsSys { get; set; }
        public static int OrganizationID { get; set; }
        /// <summary>
        /// Every server call goes through this factory. SysOptionManage and PermissionManage
        /// compare their caches against it and reload when it is replaced.
        /// </summary>
        public static RemotingUtility.RemotingFactory RemotingFactory { get; set; }
        /// <summary>功能目录：表 App、AppGroup 及关系 AppGroup_App。</summary>
        public static DataSet SheetDataSet { get; set; }
        /// <summary>菜单：表 App（AppID, Caption, Permission, Parameter, AppType, SheetFullName[, SheetDll]）。</summary>
        public static DataSet MenuDataSet { get; set; }
        /// <summary>报表中心目录：表 TreeList。</summary>
        public static DataSet DSReportTemplate { get; set; }
        public static int PageSize { get; set; } = 200;
        public static int InitPageSize { get; set; } = 200;
        /// <summary>
        /// SheetManage.Open uses it as the default MDI parent, and the preview and picture windows
        /// take it as their owner; it may be null.
        /// </summary>
        public static Form ParentForm { get; set; }
    }

    public static class Driver
    {
        /// <summary>
        /// 去掉仍带未替换占位符 {…} 的字段或条件：选择列表按逗号、条件按 and 切分（括号与引号内不切）。
        /// 条件全部去掉时 where 也一并去掉；条件后的 group by / order by / having 原样保留。
        /// </summary>
        public static string RemoveNullFiled(string sql, bool flag)
        {
            // With no '{' there is nothing to remove, so null, empty and placeholder-free text
            // come back unchanged.
            if (string.IsNullOrEmpty(sql) || sql.IndexOf('{') < 0) return sql;
            // Only a leading select (with optional distinct and top n) or where is recognised. The
            // match includes one trailing whitespace character, so the prefix can be glued back on
            // directly. Any other start gives an empty prefix and comma splitting.
            Match head = Regex.Match(sql, @"^\s*(select(\s+distinct)?(\s+top\s+\d+)?|where)\s", RegexOptions.IgnoreCase);
            string prefix = head.Success ? head.Value : "";
            bool where = prefix.Trim().ToLower().StartsWith("where");
            // body is the text that gets split; tail receives a trailing group by, order by or
            // having clause untouched.
            string body = sql.Substring(prefix.Length), tail = "";
            List<string> parts = new List<string>(), seps = new List<string>();
            int depth = 0, start = 0;
            bool quote = false;
            // This is a single pass that records each top-level part and the separator that ended
            // it. A quote toggles the quoted state, and a doubled '' toggles twice and ends still
            // quoted. Only characters outside quotes and parentheses can split.
            for (int i = 0; i < body.Length; i++)
            {
                char c = body[i];
                if (c == '\'') quote = !quote;
                if (quote) continue;
                if (c == '(') depth++;
                else if (c == ')') depth--;
                if (depth != 0) continue;
                // In a condition list, the first group by, order by or having at top level that
                // follows whitespace ends the conditions, and the rest becomes tail.
                if (where && i > 0 && char.IsWhiteSpace(body[i - 1]) && Regex.IsMatch(body.Substring(i), @"^(group\s+by|order\s+by|having)\s", RegexOptions.IgnoreCase))
                {
                    tail = " " + body.Substring(i);
                    body = body.Substring(0, i);
                    break;
                }
                // len is the separator's length. It is a comma in select mode, or the word and in
                // any case with whitespace on both sides; it stays 0 for every other character.
                int len = 0;
                if (c == ',' && !where) len = 1;
                else if ((c == 'a' || c == 'A') && i > 0 && char.IsWhiteSpace(body[i - 1]) && i + 3 < body.Length
                    && string.Compare(body, i, "and", 0, 3, true) == 0 && char.IsWhiteSpace(body[i + 3])) len = 3;
                if (len == 0) continue;
                parts.Add(body.Substring(start, i - start));
                seps.Add(body.Substring(i, len));
                start = i + len;
                // This skips the rest of the separator so the letters of 'and' are not scanned
                // again.
                i += len - 1;
            }
            parts.Add(body.Substring(start));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < parts.Count; i++)
            {
                // A part that still holds {…} is dropped together with its separator.
                if (Regex.IsMatch(parts[i], @"\{[^}]*\}")) continue;
                // A kept part is joined with the separator that preceded it, except the first kept
                // part, so dropping the first condition leaves no leading and. Example: 'where a =
                // {x} and b = 1 order by b' splits into 'a = {x} ' and ' b = 1 ' with tail ' order
                // by b', which gives 'where b = 1 order by b'.
                if (sb.Length > 0) sb.Append(seps[i - 1]);
                sb.Append(parts[i]);
            }
            // When every part was dropped, a where clause collapses to its tail alone (possibly
            // empty), and a select keeps only its prefix.
            if (sb.Length == 0) return where ? tail.TrimStart() : prefix;
            return prefix + sb.ToString().Trim() + tail;
        }
    }
}

// 只在 using 中出现的命名空间：各放一个占位类型，使命名空间存在。
namespace ClientSys.Forms { public static class _Ns { } }
namespace ClientSys.Public.DataSet { public static class _Ns { } }
namespace ClientSys.M910 { public static class _Ns { } }
namespace HX { public static class _Ns { } }
namespace HX.E001 { public static class _Ns { } }
namespace HXF { public static class _Ns { } }
namespace InfoQueryStruct { public static class _Ns { } }
namespace P009 { public static class _Ns { } }
namespace PlatformManagement { public static class _Ns { } }
namespace RemoteManage { public static class _Ns { } }
namespace MIVETRO.PubObjDefine { public static class _Ns { } }
namespace MIVETRO.ClientUtil { public static class _Ns { } }
