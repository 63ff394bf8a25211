// Stand-in for DevExpress DevExpress.XtraPrinting (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace DevExpress.XtraPrinting
{
    /// <summary>Writes a grid's shown columns and rows to a workbook file (Office Open XML, whatever the file's extension).</summary>
    internal static class XlsExport
    {
        public static void Save(string path, string[] headers, IList<object[]> rows, object[] footer, string[] formats, int[] widths, string[] footerFormats = null, string sheet = "Sheet1")
        {
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add(sheet);
                for (int c = 0; c < headers.Length; c++)
                {
                    var cell = ws.Cell(1, c + 1); cell.Value = (headers[c] ?? "").Replace("\n", " "); cell.Style.Font.Bold = true;
                    if (widths != null) ws.Column(c + 1).Width = Math.Max(4, widths[c] / 7.0);
                }
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < headers.Length; c++)
                    {
                        var cell = ws.Cell(r + 2, c + 1); var v = rows[r][c];
                        SetValue(cell, v);
                        if (formats?[c] != null && !(v is string)) cell.Style.NumberFormat.Format = formats[c];
                        else if (v is DateTime d) cell.Style.NumberFormat.Format = d.TimeOfDay == TimeSpan.Zero ? "yyyy-mm-dd" : "yyyy-mm-dd hh:mm:ss";
                    }
                if (footer != null)
                    for (int c = 0; c < footer.Length; c++)
                    {
                        var cell = ws.Cell(rows.Count + 2, c + 1); SetValue(cell, footer[c]); cell.Style.Font.Bold = true;
                        if (footerFormats?[c] != null && !(footer[c] is string)) cell.Style.NumberFormat.Format = footerFormats[c];
                    }
                using (var fs = File.Create(path)) wb.SaveAs(fs);
            }
        }

        internal static void SetValue(IXLCell cell, object v)
        {
            switch (v)
            {
                case null: case DBNull _: return;
                case string s: cell.Value = s; return;
                case bool b: cell.Value = b; return;
                case DateTime d: cell.Value = d; return;
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _: case long _: case ulong _: case float _: case double _: case decimal _:
                    cell.Value = Convert.ToDouble(v); return;
                default: cell.Value = v.ToString(); return;
            }
        }

        /// <summary>Excel number format for a .NET display format such as "{0:N2}", "n0" or "#,##0.00" (null when there is none).</summary>
        public static string ExcelFormat(string fmt)
        {
            if (string.IsNullOrEmpty(fmt)) return null;
            var m = Regex.Match(fmt, @"\{0:([^}]*)\}");
            var f = m.Success ? m.Groups[1].Value : fmt.Contains("{") ? null : fmt;
            if (string.IsNullOrEmpty(f)) return null;
            var n = Regex.Match(f, @"^([NnFfPp])(\d*)$");
            if (n.Success)
            {
                int d = n.Groups[2].Value == "" ? 2 : int.Parse(n.Groups[2].Value);
                return (char.ToUpper(n.Groups[1].Value[0]) == 'N' ? "#,##0" : "0") + (d > 0 ? "." + new string('0', d) : "") + (char.ToUpper(n.Groups[1].Value[0]) == 'P' ? "%" : "");
            }
            if (Regex.IsMatch(f, @"^[#0,.%]+$")) return f;
            if (Regex.IsMatch(f, "[yMdHhms]") && !Regex.IsMatch(f, "^[A-Za-z]$")) return f;
            return null;
        }
    }
}
