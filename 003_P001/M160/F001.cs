/*
 * Implements a multi-select picker. The caller subscribes to the two events, sets SqlCond, then
 * calls Search with the button Tag. Search resolves the list through Lookup and loads its rows
 * once. Each keystroke in the search box refilters those cached rows into a fresh copy with a
 * leading tick column. Ticks live only in that copy, so changing the search text clears them. OK
 * collects the ticked rows into quoted, comma-separated lists and raises both events, then closes
 * the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace P001.M160
{
    /// <summary>"更多…" picker: lists the rows of the table named in the button Tag ("caption,table,key"), the user ticks several,
    /// and OK hands back the names ('a','b') through requirement and the IDs (1,2) through requirementID, with the key.</summary>
    public class F001 : XtraForm
    {
        public delegate void Requirement(string condition, string TableName);
        public delegate void RequirementID(string conditionID, string TableName);
        public event Requirement requirement;
        public event RequirementID requirementID;

        /// <summary>Extra condition (" and ...") on the listed rows.</summary>
        public string SqlCond { get; set; } = "";

        /// <summary>
        /// ReadOnly is false so the tick column can be edited. Show marks every other column
        /// read-only.
        /// </summary>
        readonly PickGrid grid = new PickGrid { ReadOnly = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly TextBox txtKey = new TextBox { Dock = DockStyle.Fill };
        DataTable table;
        Lookup lookup;
        /// <summary>
        /// The third part of the Tag, handed back unchanged with both results.
        /// </summary>
        string key = "";

        public F001()
        {
            Text = "选择";
            ClientSize = new Size(460, 420);
            StartPosition = FormStartPosition.CenterParent;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(4) };
            top.Controls.Add(txtKey);
            top.Controls.Add(new Label { Text = "查找：", Dock = DockStyle.Left, Width = 44, TextAlign = ContentAlignment.MiddleLeft });
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button ok = new Button { Text = "确定", Size = new Size(75, 25), Location = new Point(280, 5), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            Button cancel = new Button { Text = "取消", Size = new Size(75, 25), Location = new Point(370, 5), Anchor = AnchorStyles.Right | AnchorStyles.Bottom, DialogResult = DialogResult.Cancel };
            CheckBox all = new CheckBox { Text = "全选", Location = new Point(8, 9), AutoSize = true };
            bottom.Controls.AddRange(new Control[] { all, ok, cancel });
            Controls.Add(grid);
            Controls.Add(top);
            Controls.Add(bottom);
            CancelButton = cancel;
            ok.Click += (s, e) => Confirm();
            // Ticks or unticks every row currently shown, that is, only the rows left after
            // filtering.
            all.CheckedChanged += (s, e) => { foreach (DataGridViewRow r in grid.Rows) r.Cells[0].Value = all.Checked; };
            txtKey.TextChanged += (s, e) => Show(txtKey.Text);
            // Enter or a double click toggles the current row's tick. Comparing with true treats
            // null as unticked.
            grid.Picked += () => { if (grid.CurrentRow != null) grid.CurrentRow.Cells[0].Value = !Equals(grid.CurrentRow.Cells[0].Value, true); };
        }

        /// <summary>Takes the button Tag "caption,table,key": sets the caption and loads the rows of the table (narrowed by SqlCond).</summary>
        public void Search(string tag)
        {
            // A null Tag becomes "", which splits into a single empty part.
            string[] parts = (tag ?? "").Split(',');
            Text = "选择" + parts[0];
            // For "品牌,FGD_Brand,BrandID" the key is "BrandID". For "品牌,Brand" it is "Brand", and
            // for a one-part Tag it is that part.
            key = parts.Length > 2 ? parts[2] : parts[parts.Length - 1];
            // If the table word resolves to nothing, the key itself is tried as a word.
            lookup = Lookup.Find(parts.Length > 1 ? parts[1] : key) ?? Lookup.Find(key);
            // SqlCond is read only here, so it must be set before Search. An unresolved list gives
            // an empty table, so the grid shows only the tick column.
            table = lookup == null ? new DataTable() : Lookup.Load(lookup.Table, Lookup.Where(lookup.PickSql ?? lookup.Sql, SqlCond));
            Show("");
        }

        void Show(string text)
        {
            // Until Search has run there are no rows to show.
            if (table == null) return;
            DataTable v = Lookup.Filter(table, text, lookup?.Code);
            // The tick column is always at index 0, and the tick handlers and Confirm read it by
            // that index. Each row starts as false rather than DBNull.
            v.Columns.Add("选择", typeof(bool)).SetOrdinal(0);
            foreach (DataRow r in v.Rows) r[0] = false;
            grid.DataSource = v;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                c.ReadOnly = c.Index != 0;
                // Hides the ID column unless it is also the code column. For FOT_Pos, PosID is
                // hidden and PosCode is shown. For BD_Rang, RangeID is hidden because its Code is
                // RangeName.
                c.Visible = lookup == null || c.Index == 0 || c.Name != lookup.Id || lookup.Id == lookup.Code;
                // The Code check comes first, so for BD_Rang, where Code and Name are the same
                // column, RangeName is headed "编码".
                if (lookup != null) c.HeaderText = c.Name == lookup.Code ? "编码" : c.Name == lookup.Name ? "名称" : c.Name;
            }
        }

        void Confirm()
        {
            // Commits a tick still being edited, so the clicked checkbox counts before the rows
            // are read.
            grid.EndEdit();
            List<string> names = new List<string>(), ids = new List<string>();
            DataTable v = grid.DataSource as DataTable;
            if (v != null && lookup != null)
                foreach (DataRow r in v.Rows)
                {
                    if (!Equals(r[0], true)) continue;
                    // Names are quoted with inner quotes doubled, so O'Neil becomes 'O''Neil'.
                    names.Add("'" + Convert.ToString(r[lookup.Name]).Replace("'", "''") + "'");
                    object id = r[lookup.Id];
                    // String IDs are quoted the same way, and other IDs are written as plain text.
                    // Ticking IDs 1 and 2 gives "1,2".
                    ids.Add(id is string ? "'" + ((string)id).Replace("'", "''") + "'" : Convert.ToString(id));
                }
            // Both events fire even when nothing is ticked, then with empty strings, and
            // requirement always fires before requirementID.
            requirement?.Invoke(string.Join(",", names), key);
            requirementID?.Invoke(string.Join(",", ids), key);
            DialogResult = DialogResult.OK;
        }
    }
}
