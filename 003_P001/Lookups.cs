/*
 * Keeps a static registry of the lists that popup editors and the picker show. Each entry holds a
 * base SELECT and the names of its ID, code and name columns. A second index maps alias words
 * (PopupType names, column prefixes, control name parts, Chinese captions) to table names. The
 * static constructor fills both dictionaries once. After that, Find resolves a word to an entry,
 * Where appends a caller's condition to its SQL, Load runs the result through the app server, and
 * Filter narrows the loaded rows by typed text. PickGrid and RowListForm are the shared grid and
 * read-only list screen built on these rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ClientSys;

namespace P001
{
    /// <summary>The lists the popup editors and the picker show: one SELECT per table (no WHERE), with its ID, code and name columns.</summary>
    internal class Lookup
    {
        /// <summary>
        /// Sql has no WHERE so that Where can append one. PickSql, when set, is the SELECT the
        /// multi-select picker uses instead of Sql. Id, Code and Name are column names in the
        /// result of either query.
        /// </summary>
        public string Table, Sql, Id, Code, Name, PickSql;

        /// <summary>
        /// Keys compare case-insensitively, so "fot_pos" finds the FOT_Pos entry.
        /// </summary>
        static readonly Dictionary<string, Lookup> byTable = new Dictionary<string, Lookup>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Maps an alias to a table name. A later Words call with the same alias overwrites the
        /// earlier mapping, because it assigns through the indexer.
        /// </summary>
        static readonly Dictionary<string, string> byWord = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static Lookup()
        {
            // These ten tables share the column names ID, Code and Name. For example, "FGD_Brand"
            // gives "select FGD_Brand.ID, FGD_Brand.Code, FGD_Brand.Name from FGD_Brand".
            foreach (string t in "FGD_Brand FGD_BrandBigType FGD_BrandSmallType FGD_SeriesType FGD_PostSeasonType FGD_SeasonType FGD_DecadeType FGT_Fabric FOD_Area FOD_Region".Split(' '))
                Add(t, "select " + t + ".ID, " + t + ".Code, " + t + ".Name from " + t, "ID", "Code", "Name");
            // FOT_Storage without its LocID and FOT_Location joined by USING, so that an unqualified LocID (F070_010_002) means the granted location
            Add("FOT_Storage", "select distinct FOT_Storage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName from (select StoID, StoCode, StoName, StoTypeID, GradeName, IsClosed, IsLocked, IsIn, IsDeleted from FOT_Storage) FOT_Storage"
                + " left join FOR_LocationStorage on FOR_LocationStorage.StoID=FOT_Storage.StoID left join FOT_Location using (LocID)",
                "StoID", "StoCode", "StoName");
            // Two correlated subqueries add ContactName and AddressName. max picks a single value
            // when a unit has several contacts or addresses, and gives null when it has none.
            Add("FOT_RelatedUnit", "select FOT_RelatedUnit.RelID, FOT_RelatedUnit.RelCode, FOT_RelatedUnit.RelName,"
                + " (select max(c.ContactName) from FOT_RelatedUnitContact c where c.RelID=FOT_RelatedUnit.RelID) as ContactName,"
                + " (select max(a.AddressName) from FOT_RelatedUnitAddress a where a.RelID=FOT_RelatedUnit.RelID) as AddressName from FOT_RelatedUnit",
                "RelID", "RelCode", "RelName");
            // Sql also returns LocID and StoID. PickSql leaves them out and joins FOT_Location, so
            // a condition appended by Where can test FOT_Location columns.
            Add("FOT_Pos", "select FOT_Pos.PosID, FOT_Pos.PosCode, FOT_Pos.PosName, FOT_Pos.LocID, FOT_Pos.StoID from FOT_Pos", "PosID", "PosCode", "PosName").PickSql =
                "select FOT_Pos.PosID, FOT_Pos.PosCode, FOT_Pos.PosName from FOT_Pos left join FOT_Location on FOT_Location.LocID=FOT_Pos.LocID";
            // Same pattern as FOT_Pos: PickSql joins FOT_Organization so that an appended
            // condition can refer to its columns.
            Add("FOT_Location", "select FOT_Location.LocID, FOT_Location.LocCode, FOT_Location.LocName, FOT_Location.OrgID from FOT_Location", "LocID", "LocCode", "LocName").PickSql =
                "select FOT_Location.LocID, FOT_Location.LocCode, FOT_Location.LocName from FOT_Location left join FOT_Organization on FOT_Organization.OrgID=FOT_Location.OrgID";
            Add("FOT_Organization", "select FOT_Organization.OrgID, FOT_Organization.OrgCode, FOT_Organization.OrgName from FOT_Organization", "OrgID", "OrgCode", "OrgName");
            Add("FGT_Goods", "select FGT_Goods.GoodsID, FGT_Goods.GoodsCode, FGT_Goods.GoodsName, FGT_Goods.Color, FGT_Goods.Unit from FGT_Goods", "GoodsID", "GoodsCode", "GoodsName");
            Add("FGT_GoodsGroup", "select FGT_GoodsGroup.GoodsGroupID, FGT_GoodsGroup.GoodsGroupCode, FGT_GoodsGroup.GoodsGroupName, FGT_GoodsGroup.ColorGroupID, FGT_GoodsGroup.Unit from FGT_GoodsGroup",
                "GoodsGroupID", "GoodsGroupCode", "GoodsGroupName");
            // BD_Rang has no code column, so RangeName serves as both Code and Name.
            Add("BD_Rang", "select BD_Rang.RangeID, BD_Rang.RangeName, BD_Rang.RangeSql from BD_Rang", "RangeID", "RangeName", "RangeName");
            // Every table named in a Words call must already have been added. Find looks the
            // mapped name up with byTable[t], which throws KeyNotFoundException for a missing key.
            Words("FGD_Brand", "Brand 品牌 BrandName Single_Brand_Choice 进销存品牌检索");
            Words("FGD_BrandBigType", "BBType BrandBigType BBTypeName 商品大类 Single_BBType_Choice 静态大类选择");
            Words("FGD_BrandSmallType", "BSType BrandSmallType BSTypeName 商品小类 Single_BSType_Choice");
            Words("FGD_SeriesType", "Series SeriesName 商品系列 Single_Series_Choice");
            Words("FGD_PostSeasonType", "PostSeason PostSeasonName 发布时间 UC_PostSeason Single_PostSeason_Choice");
            Words("FGD_SeasonType", "Season");
            Words("FGD_DecadeType", "Decade DecadeName 年代 Single_Decade_Choice");
            Words("FGT_Fabric", "Fabric Fabirc FabricName 面料 OT_Fabric Single_Fabric_Choice");
            Words("FOD_Area", "Area F_Area AreaForm");
            Words("FOD_Region", "Region F_Region RegionForm");
            Words("FOT_Storage", "Sto Storage StoCode StoName 仓库 FOT_Warehouse OT_Storage UC_STORAGE StorageBase StorageItem Inve 进销存仓库检索 采购移库发出仓检索 FOT_Storage_Loc");
            Words("FOT_Organization", "Org Organization OrgName OrgForm Organize");
            Words("FOT_Location", "Loc Locale LocName Location LocForm 地点查询 地点查询权限");
            Words("FOT_Pos", "Pos PosCode PosName 门店 门店查询 门店查询权限 POS_Pos FOT_Pos_Loc");
            Words("FOT_RelatedUnit", "RelatedUnit Rel RelCode RelName 供应商 加盟商 Single_Supplier_Choice 往来价格表供应商检索");
            Words("FGT_Goods", "款号");
            Words("FGT_GoodsGroup", "商品组");
            Words("BD_Rang", "TypeBase Range RangeName");
        }

        /// <summary>
        /// Replaces any earlier entry for the same table. It returns the new entry so a caller can
        /// set PickSql in the same statement.
        /// </summary>
        static Lookup Add(string table, string sql, string id, string code, string name)
        {
            Lookup l = new Lookup { Table = table, Sql = sql, Id = id, Code = code, Name = name };
            byTable[table] = l;
            return l;
        }

        static void Words(string table, string words)
        {
            // Splits on single spaces only, so a double space would register an empty word. Find
            // never looks that word up, because it returns null for empty input first.
            foreach (string w in words.Split(' ')) byWord[w] = table;
        }

        /// <summary>The list a word stands for (a table name, a PopupType name, a column prefix or a control name part); null if none.</summary>
        public static Lookup Find(string word)
        {
            // Null or empty input returns null before either dictionary is consulted.
            if (string.IsNullOrEmpty(word)) return null;
            Lookup l;
            string t;
            // A table name wins over an alias. "FOT_Pos" resolves directly, while "Pos" or "门店"
            // goes through byWord to FOT_Pos.
            if (byTable.TryGetValue(word, out l)) return l;
            return byWord.TryGetValue(word, out t) ? byTable[t] : null;
        }

        /// <summary>Runs a SELECT through the app server and returns its first table (named after the list).</summary>
        public static DataTable Load(string table, string sql)
        {
            DataSet ds = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, table, sql);
            // Prefers the table named after the list, then the first table, then a new empty table
            // with that name. Callers therefore never receive null.
            return ds.Tables.Contains(table) ? ds.Tables[table] : ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable(table);
        }

        /// <summary>Appends a caller's condition: one starting with "where" as it is, one starting with "and" after "where 1=1".</summary>
        public static string Where(string sql, string cond)
        {
            // A null condition becomes "", so the result is sql + " where 1=1 ".
            cond = cond ?? "";
            // For example, Where("select … from FOT_Pos", " and PosCode='01'") gives "select …
            // from FOT_Pos where 1=1  and PosCode='01'". A condition starting with "where" is
            // added after one space instead.
            return cond.TrimStart().StartsWith("where", StringComparison.OrdinalIgnoreCase) ? sql + " " + cond : sql + " where 1=1 " + cond;
        }

        /// <summary>Copy of the table holding the rows whose text in any column contains the typed text (all rows for empty text), in order of column sort.</summary>
        public static DataTable Filter(DataTable t, string text, string sort)
        {
            // Clone copies only the schema. Matching rows are imported below, so the source table
            // is never changed and the picker can filter the same loaded rows again and again.
            DataTable v = t.Clone();
            // The sort column is used only when it exists in the table. Otherwise an empty Sort
            // keeps the table's own row order, which also covers a null sort.
            foreach (DataRowView rv in new DataView(t) { Sort = sort != null && t.Columns.Contains(sort) ? sort : "" })
            {
                DataRow r = rv.Row;
                // Empty text counts as a hit at once, so every row is kept without scanning its
                // cells.
                bool hit = string.IsNullOrEmpty(text);
                for (int i = 0; !hit && i < t.Columns.Count; i++)
                    hit = Convert.ToString(r[i]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                if (hit) v.ImportRow(r);
            }
            return v;
        }
    }
}

namespace P001
{
    /// <summary>Read-only row list of the popups; Enter or a double click picks.</summary>
    internal class PickGrid : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Carries no arguments; handlers read CurrentRow themselves.
        /// </summary>
        public event System.Action Picked;

        public PickGrid()
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            // RowIndex is -1 for a double click on the column header, which is ignored.
            CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Picked?.Invoke(); };
        }

        /// <summary>
        /// Enter can reach the grid through this method (for example while a cell editor has focus)
        /// or through ProcessDataGridViewKey. Both overrides consume it when a handler is attached,
        /// instead of letting the grid move to the next row. With no handler, the default behaviour
        /// stays.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Enter && Picked != null) { Picked(); return true; }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Enter && Picked != null) { Picked(); return true; }
            return base.ProcessDataGridViewKey(e);
        }
    }
}

namespace P001
{
    /// <summary>Screen that lists the rows of a server procedure read-only, each column under its caption.</summary>
    public class RowListForm : DevExpress.XtraEditors.XtraForm
    {
        readonly PickGrid grid = new PickGrid();

        public RowListForm(string caption)
        {
            Text = caption;
            ClientSize = new System.Drawing.Size(640, 360);
            Controls.Add(grid);
        }

        /// <summary>Shows the rows; captions are "Column 标题" pairs.</summary>
        protected void List(DataTable t, params string[] captions)
        {
            // Columns exist only once the grid has bound to the DataSource, so captions are
            // applied when binding completes. The handler must be attached before DataSource is
            // set. Each caption such as "OperateDate 时间" gives the column name before the space
            // and the header after it; unlisted columns keep their names.
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (string c in captions)
                {
                    string[] p = c.Split(' ');
                    if (grid.Columns.Contains(p[0])) grid.Columns[p[0]].HeaderText = p[1];
                }
            };
            grid.DataSource = t;
        }
    }
}
