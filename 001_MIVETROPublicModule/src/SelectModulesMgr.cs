using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MIVETRO.PublicModule
{
    /// <summary>
    /// Runs the lookup dialog F001 for SelectEdit and TextEditEx. A chosen row's RetFields ("source:target")
    /// go into the caller's ValueList under the target names and into the current row of SDI.DataSource
    /// where that row has the target column.
    /// </summary>
    public static class SelectModulesMgr
    {
        /// <summary>Searches with the typed text: one row is taken at once, several open the dialog. False when nothing was chosen.</summary>
        public static bool ShowSearchForm(SelectDataInfo sdi, string text, Hashtable valueList, Hashtable reqDataSource)
        {
            using (F001 f = new F001(sdi, text ?? "", reqDataSource))
            {
                if (!f.InitData()) return false;
                if (f.SelectDataRowView == null && f.ShowDialog() != DialogResult.OK) return false;
                if (f.SelectDataRowView == null) return false;
                SetSelectValue(sdi, f.SelectDataRowView, valueList, true);
                return true;
            }
        }

        /// <summary>Opens the dialog on all rows of the lookup. False when cancelled or when it has no rows.</summary>
        public static bool ShowSelectForm(SelectDataInfo sdi, string text)
        {
            using (F001 f = new F001(sdi, ""))
            {
                if (!f.InitData()) return false;
                if (f.ShowDialog() != DialogResult.OK || f.SelectDataRowView == null) return false;
                SetSelectValue(sdi, f.SelectDataRowView, null, true);
                return true;
            }
        }

        /// <summary>Empties the lookup's target columns in the current row of SDI.DataSource.</summary>
        public static void SetSelectNull(SelectDataInfo sdi)
        {
            DataRowView cur = Current(sdi);
            if (cur == null) return;
            foreach (string f in sdi.SMI.RetFields ?? new string[0])
            {
                string target = Target(f);
                if (cur.Row.Table.Columns.Contains(target)) cur[target] = DBNull.Value;
            }
            sdi.DataSource.EndEdit();
        }

        /// <summary>Loads the row whose valueMember is value and puts its fields in valueList.</summary>
        public static void InitValue(SelectDataInfo sdi, string valueMember, string value, Hashtable valueList, Hashtable reqDataSource)
        {
            using (F001 f = new F001(sdi, "", reqDataSource))
            {
                if (f.InitValue(valueMember, value) && f.SelectDataRowView != null)
                    SetSelectValue(sdi, f.SelectDataRowView, valueList, false);
            }
        }

        static void SetSelectValue(SelectDataInfo sdi, DataRowView row, Hashtable valueList, bool toDataSource)
        {
            if (valueList != null) valueList.Clear();
            DataRowView cur = toDataSource ? Current(sdi) : null;
            foreach (string f in sdi.SMI.RetFields ?? new string[0])
            {
                string source = f.Split(':')[0], target = Target(f);
                object v = row.Row.Table.Columns.Contains(source) ? row[source] : DBNull.Value;
                if (valueList != null) valueList[target] = v;
                if (cur != null && cur.Row.Table.Columns.Contains(target)) cur[target] = v;
            }
            if (cur != null) sdi.DataSource.EndEdit();
        }

        static string Target(string retField)
        {
            string[] p = retField.Split(':');
            return p.Length > 1 ? p[1] : p[0];
        }

        static DataRowView Current(SelectDataInfo sdi)
        {
            return sdi.DataSource == null ? null : sdi.DataSource.Current as DataRowView;
        }
    }
}
