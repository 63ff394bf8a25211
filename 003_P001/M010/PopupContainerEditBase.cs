using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace P001.M010
{
    /// <summary>Values of the picked row(s); while nothing is picked every key reads as "" (handlers call ToString() on it).</summary>
    internal class ValueTable : Hashtable
    {
        public ValueTable(IDictionary from) { if (from != null) foreach (DictionaryEntry e in from) base[e.Key] = e.Value; }
        public override object this[object key] { get { return Count == 0 ? "" : base[key]; } set { base[key] = value; } }
    }

    /// <summary>Settings of a popup filter editor; as an editor's Properties or as a grid column's ColumnEdit (copied into the cell editor).</summary>
    public class RepositoryItemPopupContainerEditBase : RepositoryItemPopupContainerEdit
    {
        ValueTable values = new ValueTable(null);
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public Fields[] FieldsList { get; set; }
        public PopupType PopupTypeStyle { get; set; }
        public string WhereString { get; set; } = "";
        public string FilterString { get; set; } = "";
        public DataSet InitDataset { get; set; }
        public bool IsQuery { get; set; }
        public bool bvalidat { get; set; }
        public bool Rollback { get; set; }
        /// <summary>Column of the bound row holding the SELECT of the list (grid editors whose list depends on the row).</summary>
        public string SqlFiledName { get; set; } = "";
        public Hashtable ValueList { get { return values; } set { values = new ValueTable(value); } }
        public override Type EditorType => typeof(PopupContainerEditBase);
        public override object ParseEditText(string text) => string.IsNullOrEmpty(text) ? null : text;
    }

    /// <summary>Grid editor whose list is the SELECT held in column SqlFiledName of the bound row.</summary>
    public class RepositoryItemPopupContainerEditTypeBase : RepositoryItemPopupContainerEditBase
    {
    }

    /// <summary>Popup filter editor: lists the rows of the table its PopupTypeStyle/FieldsList stand for, and on a pick fills
    /// ValueList, the text and the bound row, then raises QueryResultValue. Clearing the text clears them.</summary>
    public class PopupContainerEditBase : PopupContainerEdit
    {
        static readonly string[,] sourceTables = { { "PosCode", "FOT_Pos" }, { "PosID", "FOT_Pos" }, { "StoID", "FOT_Storage" }, { "RelID", "FOT_RelatedUnit" },
            { "LocID", "FOT_Location" }, { "OrgID", "FOT_Organization" }, { "GoodsID", "FGT_Goods" }, { "GoodsGroupID", "FGT_GoodsGroup" }, { "RangeID", "BD_Rang" } };
        readonly PopupContainerControl popup = new PopupContainerControl { Size = new Size(420, 260) };
        readonly PickGrid grid = new PickGrid();
        DataTable list;
        string loadedSql, picked = "";
        List<DataRow> pending;
        bool applying;

        public PopupContainerEditBase()
        {
            popup.Controls.Add(grid);
            grid.Picked += Pick;
            QueryPopUp += PopupContainerEditBase_QueryPopUp;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEditBase();
        public new RepositoryItemPopupContainerEditBase Properties => (RepositoryItemPopupContainerEditBase)base.Properties;
        public object DataSource { get { return Properties.DataSource; } set { Properties.DataSource = value; } }
        public string DataMember { get { return Properties.DataMember; } set { Properties.DataMember = value ?? ""; } }
        public Fields[] FieldsList { get { return Properties.FieldsList; } set { Properties.FieldsList = value; } }
        public PopupType PopupTypeStyle { get { return Properties.PopupTypeStyle; } set { Properties.PopupTypeStyle = value; } }
        public string WhereString { get { return Properties.WhereString; } set { Properties.WhereString = value ?? ""; } }
        public string FilterString { get { return Properties.FilterString; } set { Properties.FilterString = value ?? ""; } }
        public DataSet InitDataSet { get { return Properties.InitDataset; } set { Properties.InitDataset = value; } }
        /// <summary>True: the list is queried again on every open (set after WhereString changes).</summary>
        public bool IsQuery { get { return Properties.IsQuery; } set { Properties.IsQuery = value; } }
        public Hashtable ValueList { get { return Properties.ValueList; } set { Properties.ValueList = value; } }
        /// <summary>Control that gets the focus after a pick.</summary>
        public Control NextControl { get; set; }
        /// <summary>Name (FieldsList first name) whose value the editor shows.</summary>
        protected virtual string DisplayKey => DataMember;

        /// <summary>Loads the candidate rows (again when the SQL changed or IsQuery is set) and shows those matching the typed text.</summary>
        public void PopupContainerEditBase_QueryPopUp(object sender, CancelEventArgs e)
        {
            string table = "PopupList", sql = null;
            Lookup l = Resolve();
            if (InitDataSet != null && InitDataSet.Tables.Count > 0) list = InitDataSet.Tables[0];
            else if (!string.IsNullOrEmpty(Properties.SqlFiledName)) sql = Convert.ToString(CurrentRow()?[Properties.SqlFiledName]);
            else if (l != null) { table = l.Table; sql = Lookup.Where(l.Sql, WhereString); }
            if (sql == "" || (sql == null && (InitDataSet == null || InitDataSet.Tables.Count == 0))) list = new DataTable(table);
            else if (sql != null && (list == null || IsQuery || sql != loadedSql)) { list = Lookup.Load(table, sql); loadedSql = sql; }
            DataTable shown = list;
            if (FilterString != "") { DataView v = new DataView(list) { RowFilter = FilterString }; shown = v.ToTable(); }
            grid.MultiSelect = ((PopupType)((long)PopupTypeStyle & 0xFFFFFFFFL)).ToString().StartsWith("Many");
            grid.DataSource = Lookup.Filter(shown, Text == picked || Text == "*" ? "" : Text, l?.Code);
        }

        /// <summary>The list: from the picked columns (FieldsList sources), else the first of: FieldsList target prefixes, the name after "_", the PopupType name.</summary>
        internal Lookup Resolve()
        {
            List<string> words = new List<string>();
            if (FieldsList != null)
            {
                for (int i = 0; i < sourceTables.GetLength(0); i++)
                    foreach (Fields f in FieldsList)
                        if (f != null && f.Second == sourceTables[i, 0]) return Lookup.Find(sourceTables[i, 1]);
                foreach (Fields f in FieldsList)
                    if (f != null && f.First != null) words.Add(System.Text.RegularExpressions.Regex.Replace(f.First, "(ID|Name|Code)$", ""));
            }
            int u = (Name ?? "").IndexOf('_');
            if (u >= 0) words.Add(Name.Substring(u + 1));
            words.Add(((PopupType)((long)PopupTypeStyle & 0xFFFFFFFFL)).ToString());
            foreach (string w in words) { Lookup l = Lookup.Find(w); if (l != null) return l; }
            return null;
        }

        public override void ShowPopup()
        {
            Properties.PopupControl = popup;
            base.ShowPopup();
            if (IsPopupOpen) grid.Focus();
        }

        void Pick()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow r in grid.SelectedRows) rows.Insert(0, ((DataRowView)r.DataBoundItem).Row);
            if (rows.Count == 0 && grid.CurrentRow != null) rows.Add(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            if (rows.Count == 0) return;
            rows.Sort((a, b) => a.Table.Rows.IndexOf(a).CompareTo(b.Table.Rows.IndexOf(b)));
            pending = rows;
            ClosePopup();
        }

        protected override object GetPopupResult()
        {
            if (pending != null) { Apply(pending); pending = null; }
            return base.GetPopupResult();
        }

        /// <summary>Takes the picked rows: ValueList[first] = row[second] for each FieldsList pair (every column without FieldsList), the bound row, the text.</summary>
        void Apply(List<DataRow> rows)
        {
            DataTable t = rows[0].Table;
            Hashtable values = ValueList;
            values.Clear();
            if (FieldsList != null) { foreach (Fields f in FieldsList) if (f != null && t.Columns.Contains(f.Second)) values[f.First] = Join(rows, f.Second); }
            else foreach (DataColumn c in t.Columns) values[c.ColumnName] = Join(rows, c.ColumnName);
            string key = DisplayKey.Substring(DisplayKey.LastIndexOf('.') + 1), src = null; // "OrgAndLoc.OrgCode": the column OrgCode
            if (FieldsList != null) foreach (Fields f in FieldsList) if (f != null && f.First == key && t.Columns.Contains(f.Second)) src = f.Second;
            if (src == null && !string.IsNullOrEmpty(key) && t.Columns.Contains(key)) src = key;
            if (src == null) foreach (DataColumn c in t.Columns) if (src == null && c.ColumnName.EndsWith("Name")) src = c.ColumnName;
            if (src == null && t.Columns.Count > 0) src = t.Columns[Math.Min(1, t.Columns.Count - 1)].ColumnName;
            string display = src == null ? "" : Convert.ToString(Join(rows, src));
            WriteRow(values, display);
            picked = display;
            applying = true;
            bool same = Text == display; // a pick that keeps the typed text still tells the TextChanged handlers
            try { EditValue = display; if (same) OnTextChanged(EventArgs.Empty); } finally { applying = false; }
            if (NextControl != null && IsHandleCreated) BeginInvoke((MethodInvoker)(() => NextControl.Focus()));
        }

        static object Join(List<DataRow> rows, string col)
        {
            if (rows.Count == 1) return rows[0][col];
            List<string> s = new List<string>();
            foreach (DataRow r in rows) s.Add(Convert.ToString(r[col]));
            return string.Join(",", s);
        }

        DataRowView CurrentRow()
        {
            BindingSource bs = DataSource as BindingSource;
            return bs?.Current as DataRowView;
        }

        /// <summary>Writes the mapped values (and the shown text under DataMember) into the current row of DataSource; a null display clears them.</summary>
        void WriteRow(Hashtable values, string display)
        {
            BindingSource bs = DataSource as BindingSource;
            if (bs == null) return;
            DataRowView row = bs.Current as DataRowView;
            if (row == null && display == null) return;
            if (row == null) row = bs.AddNew() as DataRowView;
            if (row == null) return;
            DataColumnCollection cols = row.Row.Table.Columns;
            foreach (DictionaryEntry e in values)
                if (cols.Contains(e.Key.ToString())) row[e.Key.ToString()] = display == null || e.Value == null ? DBNull.Value : e.Value;
            if (DataMember != "" && cols.Contains(DataMember)) row[DataMember] = (object)display ?? DBNull.Value;
            bs.EndEdit();
        }

        /// <summary>An emptied text clears the pick before the TextChanged handlers run.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!applying && Text.Length == 0 && (picked != "" || ValueList.Count > 0))
            {
                picked = "";
                WriteRow(ValueList, null);
                ValueList.Clear();
                if (EditValue != null) EditValue = null;
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Enter || IsPopupOpen) return;
            e.Handled = true;
            ShowPopup();
            if (IsPopupOpen && grid.Rows.Count == 1) Pick();
        }

        /// <summary>Typed text that was not picked from the list goes back to the picked text.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!IsPopupOpen && Text != picked) EditValue = picked == "" ? null : picked;
        }
    }

    /// <summary>The popup editor as report screens use it unbound: shows DisplayMember of the picked row.</summary>
    public class PopupContainerEditSearchBase : PopupContainerEditBase
    {
        public string DisplayMember { get; set; } = "";
        protected override string DisplayKey => DisplayMember != "" ? DisplayMember : DataMember;
    }
}
