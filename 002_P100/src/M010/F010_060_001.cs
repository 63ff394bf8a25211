/*
 * Shows goods rows from one stored report, "Report_OtherReport", in a read-only grid. Rows are
 * filtered either by the top panel (goods code text and fabric picker) or by the advanced-search
 * conditions that F001 supplies. Search and AdvancedSearch each rebuild parName, parValue and
 * cond, fetch a fresh DataSet into ds, and bind its "OtherReport" table. Export and the
 * context-menu exports work on whatever the last query loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using P001.M010;
using MIVETRO.PublicModule;
using DevReport;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace P100.M010
{
    /// <summary>
    /// 【F010_060_001】报表功能-》商品和供应商报表
    /// </summary>
    public partial class F010_060_001 : ModuleControl
    {
        private GridColumn colGoodsCode;
        private GridColumn colGoodsName;
        private GridColumn colColor;
        private GridColumn colGSizeGCode;
        private GridColumn colPrice;
        private GridColumn colDivisionCode;
        private GridColumn colDivisionName;
        private GridColumn colBBTypeCode;
        private GridColumn colBBTypeName;
        private GridColumn colBMTypeCode;
        private GridColumn colBMTypeName;
        private GridColumn colBSTypeCode;
        private GridColumn colBSTypeName;
        private GridColumn colSeriesCode;
        private GridColumn colSeriesName;
        private GridColumn colPostSeasonCode;
        private GridColumn colDecadeCode;
        private GridColumn colSeasonName;
        private GridColumn colGenderName;
        private GridColumn colOnLineDate;
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();
        private string cond = string.Empty;


        /// <summary>
        /// 构造函数
        /// </summary>
        public F010_060_001()
        {
            InitializeComponent();
            // InitData must run after InitializeComponent because it reconfigures controls that
            // the designer creates.
            InitData();
        }

        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitData()
        {
            // Setup failures are shown in a message box, so construction of the control still
            // completes.
            try
            {
                ds = new DataSet();
                // The designer leaves DecimalType empty. The price editor gets "1002" and the date
                // editor "d" here, at runtime.
                rite_Price.DecimalType = "1002";

                rite_DateTime.DecimalType = "d";

                导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);

                pceb_Fabirc.DisplayMember = "FabircCode";
                // Each Fields pairs a column name with an ID, Name or Code role. DisplayMember
                // "FabircCode" makes the picker show the code.
                pceb_Fabirc.FieldsList = new Fields[] { new Fields("FabircID", "ID"),
                   new Fields("FabircName", "Name"),
                   new Fields("FabircCode", "Code")};
                pceb_Fabirc.PopupTypeStyle =PopupType.Single| PopupType.Date;
                // The 30-pixel indicator leaves room for the row numbers drawn by
                // gv_CustomDrawRowIndicator.
                gv_OtherReport.IndicatorWidth = 30;
                gv_OtherReport.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Data rows have handles from 0 up and are shown one-based, so handle 0 reads "1" and
        /// handle 9 reads "10". Negative handles keep their default text.
        /// </summary>
        void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int iRow = e.RowHandle;
            if (iRow >= 0)
            {
                iRow++;
                e.Info.DisplayText = iRow.ToString();
            }
            // Clearing ImageIndex removes the indicator glyph on every row, including the focused
            // one.
            e.Info.ImageIndex = -1;
        }
        #endregion

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_OtherReport, "商品档案导出");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_OtherReport, "商品档案导出");
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports the last loaded ds. Before any search, that is the empty DataSet created in
            // InitData.
            F001.Export("OtherReport", "商品档案导出", ds, null);
        }

        /// <summary>
        /// 简单查询
        /// </summary>
        public override void Search()
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void LoadData()
        {
            // All three query fields are reset, so no filter carries over from an earlier search.
            cond = "";
            parName = new System.Collections.ArrayList();
            parValue = new System.Collections.ArrayList();
            
            // An empty box skips the goods filter. Single quotes are doubled, so A'B becomes
            // 'A''B' inside the SQL literal.
            if(txt_GoodsCode.Text!="")
            {
                cond = cond + " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            // The fabric filter applies only when the picker's ValueList has entries, and it
            // compares the picker's Text with FGT_Fabric.Code.
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                cond = cond + " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }
            parName.Add("@Condition");
            parName.Add("@query");
            // @Condition receives F001.ExportLocationID, and @query receives the assembled cond.
            parValue.Add(F001.ExportLocationID);
            parValue.Add(cond);
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_OtherReport", parName, parValue);

            // When no tables come back, the grid keeps its previous data source.
            if (ds.Tables.Count == 0)
                return;

            gc_OtherReport.DataSource = ds.Tables["OtherReport"];

        }
        /// <summary>
        /// 高级查询
        /// </summary>
        public override void AdvancedSearch()
        {
            try
            {
                // Ignores txt_GoodsCode and pceb_Fabirc. Every clause comes from F001's
                // LoadHashtableText and LoadHashtableTime, each appending a fragment for one key.
                cond = "";
                parName = new System.Collections.ArrayList();
                parValue = new System.Collections.ArrayList();
                
                parName.Add("@Condition");
                parValue.Add(F001.ExportLocationID);

                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.Name");
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.Name");
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.Name");
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.Name");
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.Name");
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelName");
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.Name");
                cond += F001.LoadHashtableText("FOT_Storage", "FOT_Storage.StoName");
                // StartAccDate and EndAccDate bound AccDate with >= and <=, so both end dates are
                // included.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");
                cond += F001.LoadHashtableTime("EndAccDate", "<=", "AccDate");
                // Fabric is matched here by FGT_Fabric.ID, whereas LoadData matches
                // FGT_Fabric.Code.
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");

                parName.Add("@query");
                parValue.Add(cond);

                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_OtherReport", parName, parValue);

                if (ds.Tables.Count == 0)
                    return;

                gc_OtherReport.DataSource = ds.Tables["OtherReport"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

    }
}
