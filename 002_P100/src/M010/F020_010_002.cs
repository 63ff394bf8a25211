/*
 * Shows a receivable reconciliation report in a grid, filtered by an accounting date range. The
 * constructor builds the controls, then InitData puts the user's current date in both date
 * pickers, adds sum footers and per-group sums for the three amount columns, wires the
 * context-menu exports and draws row numbers. Search runs LoadData, which turns the pickers into a
 * condition string, passes it as the single @query parameter to the report call, and binds the
 * returned table to the grid. The result is held in ds, which Export also reads.
 */
namespace P100.M010
{
	using DevExpress.Utils;
	using DevExpress.Data;
	using System;
	using System.Collections;
	using System.Data;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using MIVETRO.PublicModule;
	using P001.M010;
	using P001.M060;
	using System.Collections.Generic;
	using ClientUtility;
	using DevExpress.XtraEditors.Repository;

	public partial class F020_010_002 : ModuleControl
	{
		BindingSource bsGoods = new BindingSource();

		DataSet dsGoods = new DSF002();

		#region 变量

		DevExpress.XtraGrid.GridControl gc_ReceivableReconciliation;
		ContextMenuStrip cms;
		ToolStripMenuItem 导出CsvToolStripMenuItem;
		ToolStripMenuItem 导出ExcelToolStripMenuItem;
		ToolStripMenuItem 清除表格样式ToolStripMenuItem;
		GridView gv_ReceivableReconciliation;
		GridColumn colOrgCode;
		GridColumn colOrgName;
		GridColumn colRegionCode;
		GridColumn colRegionName;
		GridColumn colAreaCode;
		GridColumn colAreaName;
		GridColumn colLocCode;
		GridColumn colLocName;
		GridColumn colDateTime;
		GridColumn colRelName;
		GridColumn colSheetCode;
		GridColumn colCurrentReceivable;
		GridColumn colCurrentWithdraw;
		GridColumn colBalance;
		P001.M080.RepositoryItemTextEditDecimal rite_Price;
		P001.M080.RepositoryItemTextEditDecimal rite_Amount;
		P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
		P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
		DevExpress.XtraEditors.PanelControl panelControl1;
		GridColumn ColRelCode;
		GridColumn ColSheetType;
		LabelControl labelControl1;
		DateEdit deEndTime;
		DateEdit deStartTime;

		private ArrayList parName = new ArrayList();
		private ArrayList parValue = new ArrayList();
		//查询语句整理---------------------
		private string cond = string.Empty;
		#endregion

		/// <summary>
		/// InitializeComponent has to run first, because InitData sets properties on the controls
		/// it creates and would hit null fields otherwise.
		/// </summary>
		public F020_010_002()
		{
			this.InitializeComponent();
			this.InitData();
		}

		#region 初始化

		/// <summary>
		/// 初始化数据
		/// </summary>
		private void InitData()
		{
			try
			{
				ds = new DataSet();
				// Both pickers start on the same date, so the first search covers that single day.
				this.deStartTime.EditValue = ClientSys.User.DDate;
				this.deEndTime.EditValue = ClientSys.User.DDate;

				this.rite_Price.DecimalType = "1002";
				this.rite_Amount.DecimalType = "1003";
				this.rite_Quantity.DecimalType = "1001";
				this.gv_ReceivableReconciliation.OptionsView.ShowFooter = true;
				// The group summaries built below copy these types and formats, so they must be
				// set before AddRange.
				this.colCurrentReceivable.SummaryItem.SummaryType = SummaryItemType.Sum;
				this.colCurrentWithdraw.SummaryItem.SummaryType = SummaryItemType.Sum;
				this.colBalance.SummaryItem.SummaryType = SummaryItemType.Sum;
				// The ?? fallback leaves an empty display format when rite_Amount has no standard
				// format.
				this.colCurrentReceivable.SummaryItem.DisplayFormat = this.rite_Amount.DecimalStandardFormat ?? "";
				this.colCurrentWithdraw.SummaryItem.DisplayFormat = this.rite_Amount.DecimalStandardFormat ?? "";
				this.colBalance.SummaryItem.DisplayFormat = this.rite_Amount.DecimalStandardFormat ?? "";
				// Each group item sums the named field under its own column, so grouping the grid
				// shows subtotals beside the footer totals.
				this.gv_ReceivableReconciliation.GroupSummary.AddRange(new GridSummaryItem[]{
					new GridGroupSummaryItem(this.colCurrentReceivable.SummaryItem.SummaryType, "CurrentReceivable", this.colCurrentReceivable, this.colCurrentReceivable.SummaryItem.DisplayFormat),
					new GridGroupSummaryItem(this.colCurrentWithdraw.SummaryItem.SummaryType, "CurrentWithdraw", this.colCurrentWithdraw, this.colCurrentWithdraw.SummaryItem.DisplayFormat),
					new GridGroupSummaryItem(this.colBalance.SummaryItem.SummaryType, "Balance", this.colBalance, this.colBalance.SummaryItem.DisplayFormat)
				});

				导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
				导出CsvToolStripMenuItem.Click += new EventHandler(this.导出CsvToolStripMenuItem_Click);
				清除表格样式ToolStripMenuItem.Click += new EventHandler(this.清除表格样式ToolStripMenuItem_Click);
			}
			catch (Exception ex)
			{
				// A setup error only shows a message, and the row-number setup after the catch
				// still runs.
				MessageBox.Show(ex.ToString());
			}

			//以下是增加行号代码

			this.gv_ReceivableReconciliation.IndicatorWidth = 30; //增加自动行号，行宽

			//Add a event handler to the CustomDrawRowIndicator event
			//以下则为指定CustomDrawRowIndicator事件处理程序
			this.gv_ReceivableReconciliation.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);

		}

		#endregion

		#region 自定义方法

		/// <summary>
		/// 增加指示器行号的方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{

			//  Grid view
			//增加指示器行号
			int rowSeqNum = e.RowHandle; //设置指示器从1开始起始行号如果存在行号0的话则后续依次为1、2、 3……


			// Data rows have handles from 0 upward and show as 1, 2, 3…; rows with negative
			// handles, such as group rows, get no number.
			if (rowSeqNum >= 0)
			{
				rowSeqNum = rowSeqNum + 1; //赋值
				e.Info.DisplayText = rowSeqNum.ToString();  //在指示器按指定赋值规则赋值
			}

			// Setting -1 draws no indicator image beside the number.
			e.Info.ImageIndex = -1; //设置指示器（image区域）的图片（image）的索引

		}

		/// <summary>
		/// 清除表格样式
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 清除表格样式ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ClearStyle();
		}

		/// <summary>
		/// 导出CSV
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 导出CsvToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExportToSvc(this.gv_ReceivableReconciliation, "应收往来对账表单据"); ;
		}

		/// <summary>
		/// 导出EXCEL
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExportDetailToExcel(this.gv_ReceivableReconciliation, "应收往来对账表单据");
		}

		#endregion

		#region 基类方法重写
		/// <summary>
		/// 导出
		/// </summary>
		public override void Export()
		{
			// Exports ds as the last LoadData left it, or the empty set from InitData if no search
			// has run.
			F001.Export("ReceivableReconciliation", "应收往来对账表单据", ds, null);
		}

		/// <summary>
		/// 检索
		/// </summary>
		public override void Search()
		{
			try
			{
				// Any failure while loading is shown in a message, and the grid keeps its
				// previous data.
				this.LoadData();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void LoadData()
		{
			// Both lists are rebuilt on each call so parameters from an earlier search never pile
			// up; index i of parName pairs with index i of parValue.
			parName = new ArrayList();
			parValue = new ArrayList();
			cond = "";
			// An empty picker drops that bound, and with both empty cond stays "", so the query
			// has no date filter.
			if (this.deStartTime.EditValue != null)
			{
				cond += " and BVT_RecCurtAccDetail.AccDate >='" + this.deStartTime.EditValue + "'";
			}
			if (this.deEndTime.EditValue != null)
			{
				// One day is added and the test is strict, so every time on end day D passes: a
				// record at 23:00 on D is kept, midnight of D+1 is not.
				cond += " and BVT_RecCurtAccDetail.AccDate <'" + DateTime.Parse(this.deEndTime.EditValue.ToString()).AddDays(1) + "'";
			}

			parName.Add("@query");
			parValue.Add(cond);
			// Clearing empties the old set's tables, which the grid is still bound to, before ds
			// is replaced.
			ds.Clear();
			ds = P100.M010.F001.ReturnReportDataSet("Report_ReceivableReconciliation", parName, parValue, gv_ReceivableReconciliation, null);
			// With no tables the grid stays bound to the old, now empty table.
			if (ds.Tables.Count == 0)
				return;
			// The string indexer gives null when no table has this name, which leaves the grid
			// with no data.
			gc_ReceivableReconciliation.DataSource = ds.Tables["ReceivableReconciliation"];
		}
		#endregion

	}
}
