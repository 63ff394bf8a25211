/*
 * Bill-editing screens for purchase receipts, purchase returns and transfer receipts. They differ
 * only in the sheet code, tables and header lookups passed to the shared protected constructor.
 * That constructor loads empty copies of the main and detail tables, links them by SheetID, builds
 * a header panel of bound editors and a detail grid, and ties the lines to the current sheet.
 * Lines are filtered by the current sheet's SheetID and read from the server the first time a
 * saved sheet with no local lines becomes current.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;

namespace MIVETRO
{
    /// <summary>
    /// 40120、采购入库单: the program's bill screen on FormBillSheetEdit (App row 40120; the bill list 40121 opens and prints it).
    /// The header's lookups and the detail lines are its own; numbering, saving, posting and printing are the base's.
    /// </summary>
    public class BuyReceiveSheet : FormBillSheetEdit
    {
        protected BindingSource bsDetail = new BindingSource();
        protected GridControl gcDetail = new GridControl();
        protected GridView gvDetail = new GridView();
        private PanelControl pcHeader = new PanelControl();
        /// <summary>The purchase sheets' header lookups (采购入库单, 采购退货单).</summary>
        protected static readonly string[] BuyHeader = {
            "StoID|仓库|select StoID, StoName from FOT_Storage where IsDeleted = 0",
            "RelID|供应商|select RelID, RelName from FOT_RelatedUnit where CSTypeID in (2, 3) and IsDeleted = 0",
            "SheetPropertyID|单据属性|select ID, Name from BD_SheetProperty", "SaleTypeID|销售类型|select ID, Name from BD_SaleType",
            "MonthID|合同月份|select MonthID, MonthName from BCT_ContractMonth" };

        public BuyReceiveSheet()
            : this("40120", "采购入库单", "BBT_BuyReceiveSheet", "BBT_BuyReceiveSheetDetail", BuyHeader)
        {
        }

        /// <summary>Opened from the bill list (确认, 打印报表): its sheets, at its current one.</summary>
        public BuyReceiveSheet(DataSet list, BindingSource bs) : this()
        {
            OpenList(list, bs);
        }

        /// <summary>Opened on one sheet (the custom reports' 单据浏览).</summary>
        public BuyReceiveSheet(string sheetID) : this()
        {
            ReadHeader(sheetID);
        }

        /// <summary>A sheet of this kind on its own tables; header: "Column|Caption|select value, name from ..." for each lookup.</summary>
        protected BuyReceiveSheet(string code, string name, string mainTable, string detailTable, params string[] header)
        {
            // The list code is the sheet code plus one, e.g. "40120" gives "40121", so code must
            // be numeric.
            SheetCode = code; SheetNameNoCode = name; SheetName = code + "、" + name; SheetListCode = (int.Parse(code) + 1).ToString();
            MainTableName = mainTable; DetailTableName = detailTable;
            Tables = new[] { MainTableName, DetailTableName, "BP_SheetEvent" };
            // {0} receives a SheetID through string.Format; ReadDetail uses the detail format this
            // way.
            SheetSQLFormat = "select * from " + mainTable + " where SheetID = {0}";
            DetailSQLFormat = "select * from " + detailTable + " where SheetID = {0}";
            SheetSumFieldFormat = "Quantity," + detailTable + ".Quantity|Amount," + detailTable + ".Amount";
            ReportTemplateName = "Print_" + code;
            // "where 0=1" returns no rows but the full column schema, giving empty tables to fill.
            ds = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, new[] { mainTable, detailTable },
                new[] { "select * from " + mainTable + " where 0=1", "select * from " + detailTable + " where 0=1" });
            // With a primary key, Merge updates a sheet that is already present instead of adding
            // it twice.
            ds.Tables[0].PrimaryKey = new[] { ds.Tables[0].Columns["SheetID"] };
            // The relation adds a foreign key, so a line needs an existing sheet. Its default
            // cascade rewrites the lines' SheetID when the sheet's SheetID changes.
            ds.Relations.Add("SheetDetail", ds.Tables[0].Columns["SheetID"], ds.Tables[1].Columns["SheetID"]);
            // Every new line, including those from Add, costs one server call for a DetailID, and
            // its reference IDs start at -1.
            ds.Tables[1].TableNewRow += (s, e) => { e.Row["DetailID"] = da.GetTableID(User.HostName, DetailTableName); e.Row["RefSheetID"] = e.Row["RefDetailID"] = -1; };
            InitData();
            BindingSourceObjs = new object[] { bsMain, bsDetail };
            // a sheet read from the server (list, ReadHeader after posting) brings its detail lines
            bsMain.CurrentChanged += (s, e) => ReadDetail();
            // the lines follow the sheet's number when a new sheet gets one (Save)
            ds.Tables[0].ColumnChanged += (s, e) => { if (e.Column.ColumnName == "SheetID" && bsMain.Current is DataRowView v && v.Row == e.Row) ReadDetail(); };
            bsDetail.DataSource = ds;
            // bsDetail shows the detail table; ReadDetail narrows it to the current sheet.
            bsDetail.DataMember = detailTable;
            GridViewObjs = new object[] { gvDetail };

            txt_SheetCodeControl = new ButtonEdit();
            txt_SheetCodeControl.Properties.ReadOnly = true;
            txt_SheetCodeControl.DataBindings.Add("EditValue", bsMain, "SheetCode");
            de_SheetDateControl = new DateEdit();
            de_SheetDateControl.DataBindings.Add("EditValue", bsMain, "SheetDate");
            icbe_StatusControl = new ImageComboBoxEdit();
            icbe_StatusControl.Properties.ReadOnly = true;
            string[] states = { "活动", "已过账", "已取消", "非活动", "过帐发出", "撤消过帐发出", "过帐失败", "已处理" };
            // The item value is the index 0–7, matching StatusID, and -1 means the item has no
            // image.
            for (int i = 0; i < states.Length; i++) icbe_StatusControl.Properties.Items.Add(new ImageComboBoxItem(states[i], i, -1));
            icbe_StatusControl.DataBindings.Add("EditValue", bsMain, "StatusID");
            AddHeader("单号", txt_SheetCodeControl);
            AddHeader("日期", de_SheetDateControl);
            AddHeader("状态", icbe_StatusControl);
            foreach (string h in header)
            {
                string[] f = h.Split('|');
                DataTable items = da.DataSetLoad(User.HostName, f[0], f[2]).Tables[0];
                LookUpEdit edit = new LookUpEdit();
                edit.Properties.DataSource = items;
                edit.Properties.ValueMember = items.Columns[0].ColumnName;
                edit.Properties.DisplayMember = items.Columns[1].ColumnName;
                edit.DataBindings.Add("EditValue", bsMain, f[0]);
                AddHeader(f[1], edit);
            }
            TextEdit remark = new TextEdit();
            remark.DataBindings.Add("EditValue", bsMain, "Remark");
            AddHeader("备注", remark);
            pcHeader.Dock = DockStyle.Top;
            // Each field adds a label and an editor, so Controls.Count / 2 is the field count,
            // laid out four per row. Example: BuyHeader gives 9 fields, so 3 rows and a height of
            // 100.
            pcHeader.Height = 30 * ((pcHeader.Controls.Count / 2 + 3) / 4) + 10;

            // Goods show as code and colour together; sizes are listed in ID order.
            DataTable goods = da.DataSetLoad(User.HostName, "FGT_Goods", "select GoodsID, GoodsCode + ' ' + Color as Goods, GoodsName from FGT_Goods order by GoodsCode, ColorID").Tables[0];
            DataTable sizes = da.DataSetLoad(User.HostName, "FGD_GoodsSize", "select ID, Name from FGD_GoodsSize order by ID").Tables[0];
            gcDetail.MainView = gvDetail;
            gcDetail.Dock = DockStyle.Fill;
            AddColumn("GoodsID", "商品", new RepositoryItemLookUpEdit { DataSource = goods, ValueMember = "GoodsID", DisplayMember = "Goods" });
            AddColumn("SizeID", "尺码", new RepositoryItemLookUpEdit { DataSource = sizes, ValueMember = "ID", DisplayMember = "Name" });
            AddColumn("Quantity", "数量", null);
            AddColumn("DiscPrice", "单价", null);
            AddColumn("Amount", "金额", null).OptionsColumn.AllowEdit = false;
            gvDetail.Columns["Quantity"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n0}");
            gvDetail.Columns["Amount"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
            gvDetail.OptionsView.ShowFooter = true;
            // Editing Quantity or DiscPrice recomputes Amount, with empty values taken as 0.
            // Example: 3 × 12.50 gives 37.50; Amount itself is read-only in the grid.
            gvDetail.CellValueChanged += (s, e) =>
            {
                DataRow r = gvDetail.GetDataRow(e.RowHandle);
                if (r != null && (e.Column.FieldName == "Quantity" || e.Column.FieldName == "DiscPrice"))
                    r["Amount"] = (r["Quantity"] is DBNull ? 0 : Convert.ToDecimal(r["Quantity"])) * (r["DiscPrice"] is DBNull ? 0 : Convert.ToDecimal(r["DiscPrice"]));
            };
            gcDetail.DataSource = bsDetail;
            Controls.Add(gcDetail);
            Controls.Add(pcHeader);
            // The grid was added before the header panel, so bringing it to the front makes it
            // dock last and fill the space below the header.
            gcDetail.BringToFront();
        }

        private void AddHeader(string caption, Control edit)
        {
            // n counts the fields already placed. Example: the fifth field (n = 4) starts row 1,
            // with its label at (10, 43) and its editor at (80, 40).
            int n = pcHeader.Controls.Count / 2;
            pcHeader.Controls.Add(new LabelControl { Text = caption, Location = new Point(10 + n % 4 * 240, 13 + n / 4 * 30), AutoSize = true });
            edit.Location = new Point(80 + n % 4 * 240, 10 + n / 4 * 30);
            edit.Width = 150;
            pcHeader.Controls.Add(edit);
        }

        private GridColumn AddColumn(string field, string caption, RepositoryItem edit)
        {
            GridColumn c = gvDetail.Columns.AddVisible(field, caption);
            c.ColumnEdit = edit;
            c.Width = field == "GoodsID" ? 220 : 100;
            return c;
        }

        /// <summary>The list's sheets, at its current one.</summary>
        protected void OpenList(DataSet list, BindingSource bs)
        {
            // The list's main table must be named MainTableName.
            ds.Merge(list.Tables[MainTableName]);
            // The position is copied as an index, so the sheet shown is the one at the same index
            // in the merged table.
            bsMain.Position = bs.Position;
        }

        /// <summary>Shows the current sheet's detail lines, read from the server once (a new sheet has none there).</summary>
        private void ReadDetail()
        {
            DataRowView dv = bsMain.Current as DataRowView;
            // With no current sheet the filter is SheetID = 0.
            bsDetail.Filter = "SheetID = " + (dv == null ? "0" : dv["SheetID"]);
            // A sheet added locally has nothing on the server, and lines already present locally
            // mean the sheet was read before, so both skip the query.
            if (dv == null || dv.Row.RowState == DataRowState.Added || bsDetail.Count > 0) return;
            // Example: SheetID 1234 reads "select * from BBT_BuyReceiveSheetDetail where SheetID =
            // 1234" and merges the rows into ds.
            ds.Merge(da.DataSetLoad(User.HostName, DetailTableName, string.Format(DetailSQLFormat, dv["SheetID"])));
        }

        public override void LoadForm()
        {
            // opened from the start page: a new sheet
            NewSheet();
            base.LoadForm();
        }

        /// <summary>增加: a detail line.</summary>
        public override void Add()
        {
            // Nothing is added without a current sheet or while the grid is read-only.
            if (bsMain.Current == null || !gvDetail.OptionsBehavior.Editable) return;
            DataRow r = ds.Tables[DetailTableName].NewRow();
            r["SheetID"] = ((DataRowView)bsMain.Current)["SheetID"];
            ds.Tables[DetailTableName].Rows.Add(r);
            // The new line is the last grid row, so focus moves to it for editing.
            gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
        }

        /// <summary>删除: the focused detail line.</summary>
        public override void Delete()
        {
            // Lines can be removed only while the grid is editable.
            if (gvDetail.OptionsBehavior.Editable) gvDetail.DeleteRow(gvDetail.FocusedRowHandle);
        }

        protected override void SetControlEditStatus(bool canedit)
        {
            gvDetail.OptionsBehavior.Editable = canedit;
            foreach (Control c in pcHeader.Controls)
                if (c is BaseEdit edit && edit != txt_SheetCodeControl && edit != icbe_StatusControl) edit.Properties.ReadOnly = !canedit;
        }
    }

    /// <summary>40140、采购退货单: the same screen on the purchase returns.</summary>
    public class BuyReturnSheet : BuyReceiveSheet
    {
        /// <summary>
        /// It shares the purchase header lookups, on the return tables; its list code becomes
        /// 40141.
        /// </summary>
        public BuyReturnSheet()
            : base("40140", "采购退货单", "BBT_BuyReturnSheet", "BBT_BuyReturnSheetDetail", BuyHeader)
        {
        }

        public BuyReturnSheet(DataSet list, BindingSource bs) : this() { OpenList(list, bs); }

        public BuyReturnSheet(string sheetID) : this() { ReadHeader(sheetID); }
    }

    /// <summary>25150、调拨接收单: the same screen on the transfer receipts.</summary>
    public class MoveReceiveSheet : BuyReceiveSheet
    {
        /// <summary>
        /// Its own six lookups give 10 header fields with the fixed ones and remark, so still three
        /// header rows.
        /// </summary>
        public MoveReceiveSheet()
            : base("25150", "调拨接收单", "BMT_MoveReceiveSheet", "BMT_MoveReceiveSheetDetail",
                "SendLocID|发出地点|select LocID, LocName from FOT_Location", "SendStorageID|发出仓库|select StoID, StoName from FOT_Storage where IsDeleted = 0",
                "ReceiveLocID|接收地点|select LocID, LocName from FOT_Location", "ReceiveStorageID|接收仓库|select StoID, StoName from FOT_Storage where IsDeleted = 0",
                "ReasonID|调拨原因|select ID, Name from BMD_MoveReason", "SheetPropertyID|单据属性|select ID, Name from BD_SheetProperty")
        {
        }

        public MoveReceiveSheet(DataSet list, BindingSource bs) : this() { OpenList(list, bs); }

        public MoveReceiveSheet(string sheetID) : this() { ReadHeader(sheetID); }
    }
}
