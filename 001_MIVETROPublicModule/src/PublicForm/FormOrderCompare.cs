/*
 * Shows the rows returned by a caller-supplied query in a banded size grid. The grid compares each
 * row's order quantities with this document's quantities and, in the footer, with stock. InitData
 * loads the OrderCompare table and leaves only this document's size columns editable. The grid's
 * style and draw handlers colour cells, band headers and footers from bsDetail's current row. When
 * that row changes, bsDetail_CurrentChanged fetches stock for it and stores order and stock totals
 * in the footer summary items, whose Tag values the footer drawing reads back. The buttons pass
 * the table to orderImportEvent, in one case after copying order quantities over, and then close
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using P001.M080;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MIVETRO.PublicModule.PublicForm
{
    public partial class FormOrderCompare : FormBase
    {
        /// <summary>
        /// Signature of the callback that receives the OrderCompare table when the user confirms.
        /// </summary>
        public delegate void OrderImportEvent(System.Data.DataTable dt);

        /// <summary>
        /// Both import buttons invoke this; when it is unset they only close the form.
        /// </summary>
        public OrderImportEvent orderImportEvent;
        /// <summary>
        /// Query sent to the server in InitData to fill the OrderCompare table.
        /// </summary>
        protected string sql = "";
        /// <summary>
        /// Store ID inserted unquoted into the stock filter in bsDetail_CurrentChanged; it stays
        /// "0" when the constructor receives an empty string.
        /// </summary>
        protected string stoID = "0";

        /// <summary>
        /// Binds gc_Detail to the OrderCompare table; its Current row drives header colours, footer
        /// colours and the stock lookup.
        /// </summary>
        protected System.Windows.Forms.BindingSource bsDetail = new BindingSource();

        public FormOrderCompare(string sql,string stoid)
        {
            InitializeComponent();
            this.sql = sql;
            if (stoid != "") stoID = stoid;
            // InitData runs the query immediately, so sql must be assigned before this call.
            InitData();
        }

        public override void InitData()
        {
            SheetName = "2010、订单对比";
            this.Name = "FormOrderCompare";
            this.GridViewObjs = new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_Detail };
            this.BindingSourceObjs = new BindingSource[] { bsDetail };
            // da and ds must exist before the merge further down uses them.
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSFOrderCompare();
            DevGridMgr.AddSizeColumn(this.gv_Detail, 6, "本单", 'T');
            DevGridMgr.AddSizeColumn(this.gv_Detail, 4, "订单");

            rite_Quantity.DecimalType = "1001";
            rite_TQuantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Count.DecimalType = "1004";

            bsDetail.DataSource = this.ds;
            bsDetail.DataMember = "OrderCompare";
            this.gc_Detail.DataSource = bsDetail;
            this.gv_Detail.RowCellStyle += new RowCellStyleEventHandler(gv_Detail_RowCellStyle);
            this.gv_Detail.CustomDrawBandHeader += new BandHeaderCustomDrawEventHandler(gv_Detail_CustomDrawBandHeader);
            this.gv_Detail.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(gv_Detail_CustomDrawFooterCell);
            this.gv_Detail.KeyDown += new KeyEventHandler(gv_Detail_KeyDown);
            bsDetail.CurrentChanged += new EventHandler(bsDetail_CurrentChanged);
            // Server rows from the caller's query are merged into the typed dataset's OrderCompare
            // table.
            ds.Merge(da.DataSetLoad(User.HostName, "OrderCompare", this.sql));
            // Only size columns with a 'T' after the first character (this document's quantities,
            // e.g. F3T) stay editable; order columns such as F3 and F3S, and every non-size
            // column, become read-only.
            foreach (BandedGridColumn gc in this.gv_Detail.Columns)
            {
                if (string.Compare(gc.FieldName, "F1") >= 0 && string.Compare(gc.FieldName, "F9Z") <= 0)
                {
                    if (gc.FieldName.IndexOf('T') > 0)
                        gc.OptionsColumn.ReadOnly = false;
                    else
                        gc.OptionsColumn.ReadOnly = true;
                }
                else
                    gc.OptionsColumn.ReadOnly = true;
            }
            // Base initialisation runs last, after the grid view and binding source arrays are
            // assigned.
            base.InitData();
        }

        #region 尺寸表绘制表头/表尾/单元格

        /// <summary>
        /// 得到列类型（是否是尺码列）
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private int GetFieldType(string fieldName)
        {
            // Size columns are names that string.Compare places between "F1" and "F9Z": "F3T"
            // gives 2, "F3S" gives 3, "F3" gives 1, and names outside the range give 0. 'T' is
            // tested before 'S'.
            if (string.Compare(fieldName, "F1") >= 0 && string.Compare(fieldName, "F9Z") <= 0)
            {
                if (fieldName.IndexOf('T') > 0)
                    return 2;
                else if (fieldName.IndexOf('S') > 0)
                    return 3;
                else
                    return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// 得到表头颜色（如不是内部有数据的尺码表，返回null）
        /// </summary>
        /// <param name="band"></param>
        /// <returns></returns>
        private Color[] GetHeaderColor(GridBand band)
        {
            // With no current row the header keeps default drawing.
            if (this.bsDetail.Current == null)
                return null;

            // Walks down each band's first child, so a parent band is highlighted when its
            // leftmost leaf column matches the focused column; trimming 'T' lets "F3" and "F3T"
            // match each other.
            GridBand tband = band;
            while (tband != null)
            {
                if (tband.Columns.Count > 0 &&
                    tband.Columns[0].FieldName.Trim(new char[] { 'T' }) ==
                    this.gv_Detail.FocusedColumn.FieldName.Trim(new char[] { 'T' }))
                {
                    //内有焦点行数量列
                    return new Color[] { Color.FromArgb(252, 246, 232), Color.FromArgb(243, 198, 110) };

                }
                if (tband.HasChildren)
                    tband = tband.Children[0];
                else
                    break;
            }
            //得到当前行
            DataRowView cr = (DataRowView)this.bsDetail.Current;
            // Otherwise only a band whose integer Tag equals the current row's SizeGroupID gets
            // the green gradient; a null SizeGroupID or an untagged band keeps default drawing.
            if (cr["SizeGroupID"] == DBNull.Value)
                return null;
            if (band.Tag == null)
                return null;
            if ((int)band.Tag != (int)cr["SizeGroupID"])
                return null;

            return new Color[] { Color.FromArgb(180,255,65), Color.FromArgb(242, 255, 225) };
        }

        void gv_Detail_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
        {
            try
            {
                Color[] c = GetHeaderColor(e.Band);
                // Returning without setting Handled lets the grid draw the header itself.
                if (c == null)
                    return;

                Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds,
                    c[0], c[1], 100f);

                Rectangle r = e.Bounds;
                ControlPaint.DrawBorder3D(e.Graphics, r, e.Info.State == DevExpress.Utils.Drawing.ObjectState.Pressed ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
                // The border is drawn first, then the gradient fills the area inset by one pixel
                // so the border stays visible.
                r.Inflate(-1, -1);
                e.Graphics.FillRectangle(brush, r);
                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(13, 130, 152)), e.Bounds.X - 1, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height - 1);
                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                format.FormatFlags |= StringFormatFlags.NoWrap;
                format.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(e.Band.Caption, e.Band.View.GridControl.Font, Brushes.Black,
                    e.Bounds, format);
                // Handled stops the grid from painting its default header over this one.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // Drawing errors are shown in a message box instead of escaping the paint event.
                MessageBox.Show("绘制尺寸表头出错：" + ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        void gv_Detail_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows, so they keep default styling.
            if (e.RowHandle < 0)
                return;
            int fieldType = GetFieldType(e.Column.FieldName);
            // Non-size columns and type 3 ('S') columns keep their default appearance.
            if (fieldType == 0)
                return;
            DataRow row = gv_Detail.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            switch (fieldType)
            {
                // An order column turns orange-red when its 'S' counterpart is positive, and green
                // when it is zero, negative or null.
                case 1:     //当前行尺码－订单
                    if (row[e.Column.FieldName + 'S'] != DBNull.Value &&
                        (decimal)row[e.Column.FieldName + 'S'] > 0)
                        e.Appearance.BackColor = Color.FromArgb(220, 101, 54);
                    else
                        e.Appearance.BackColor = Color.FromArgb(136, 194, 54);
                    break;
                case 2:     //当前行尺码－本单
                    // Dropping the trailing 'T' gives the base name, e.g. "F3T" becomes "F3". F3S
                    // is then compared with F3T, a null F3T counting as 0: F3S=5 and F3T=3 give
                    // orange-red, F3S=3 and F3T=3 give green.
                    string fieldName = e.Column.FieldName.Substring(0, e.Column.FieldName.Length - 1);
                    decimal inumber = 0;
                    if (row[e.Column.FieldName] != DBNull.Value)
                        inumber = (decimal)row[e.Column.FieldName];

                    if (row[fieldName + 'S'] != DBNull.Value && (decimal)row[fieldName + 'S'] > inumber)
                        e.Appearance.BackColor = Color.FromArgb(220, 101, 54);
                    else
                        e.Appearance.BackColor = Color.FromArgb(136, 194, 54);

                    break;
            }
        }

        void gv_Detail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (bsDetail.Current == null)
                return;
            // Footer highlighting applies only to 'T' columns.
            if (GetFieldType(e.Column.FieldName) != 2)
                return;
            DataRowView drv = (DataRowView)bsDetail.Current;
            if (drv[e.Column.FieldName] == DBNull.Value)
                return;

            decimal dValue = (decimal)drv[e.Column.FieldName];
            // bsDetail_CurrentChanged sets this Tag to the stock quantity; without a tag there is
            // nothing to compare against.
            if (e.Column.SummaryItem.Tag == null)
                return;

            decimal dtag = Convert.ToDecimal(e.Column.SummaryItem.Tag.ToString());
            // For example, a current F3T of 12 against a stock tag of 10 is drawn in red; equal or
            // lower values keep the default look.
            if (dValue > dtag)
            {
                e.Appearance.ForeColor = Color.Red;
                e.Appearance.BackColor = Color.DarkRed;
                e.Appearance.BorderColor = Color.IndianRed;
                e.Appearance.BackColor2 = Color.LightBlue;
            }
        }
        #endregion

        #region 按键处理过程
        private void gv_Detail_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn oldColumn = this.gv_Detail.FocusedColumn;
            bool flag = true;   //光标未添加滚动
            // Enter or Tab searches rightwards for the next visible, writable column; if none is
            // found, flag becomes false.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                flag = false;
                for (int i = this.gv_Detail.FocusedColumn.VisibleIndex + 1; i < this.gv_Detail.Columns.Count; i++)
                {
                    DevExpress.XtraGrid.Columns.GridColumn col = this.gv_Detail.GetVisibleColumn(i);
                    if (col == null)
                        break;
                    if (col.ReadOnly || !col.Visible)
                        continue;
                    this.gv_Detail.FocusedColumn = col;
                    flag = true;
                    break;
                }
            }
            // Runs when no editable column remains to the right, or on PageDown (Keys.Next). It
            // moves focus to the next row, wrapping from the last row to the first, and returns to
            // column F1T.
            if (!flag || e.KeyCode == Keys.Next)
            {
                //到最下一个单元格，自动进入新行
                if (!this.gv_Detail.IsLastRow)
                    this.gv_Detail.FocusedRowHandle = this.gv_Detail.FocusedRowHandle + 1;
                else
                    this.gv_Detail.FocusedRowHandle = 0;
                this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["F1T"];
            }
        }
        #endregion

        /// <summary>
        /// 当前款号、颜色变更时
        /// </summary>
        void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
            // With no current row or a null key, the footers keep the previous row's values.
            if (this.bsDetail.Current == null)
                return;
            DataRowView drv = (DataRowView)bsDetail.Current;
            if (drv["GoodsGroupID"] == DBNull.Value || drv["ColorID"] == DBNull.Value)
                return;

            DataRow[] goRows = null;
            // The filter picks the stock row for this store, goods group and colour.
            string sFind = string.Format("StoID={0} and GoodsGroupID={1} and ColorID={2}",
                stoID, drv["GoodsGroupID"], drv["ColorID"]);
            //尝试找到现有的库存数据
            if (ds.Tables.Contains("View_JXC_Goods"))
            {
                goRows = ds.Tables["View_JXC_Goods"].Select(sFind);
            }
            // The cached table is searched first. Only when nothing matches is the server queried;
            // its rows are merged and the select is run again, so later visits reuse them.
            if (goRows == null || goRows.Length == 0)
            {
                ds.Merge(da.DataSetLoad(User.HostName, "View_JXC_Goods",
                              "select * from View_JXC_Goods where " + sFind));
                goRows = ds.Tables["View_JXC_Goods"].Select(sFind);
            }
            // Covers sizes 1 to 20; sizes without an F{i} column are skipped.
            for (int i = 1; i <= 20;i++ )
            {
                if (this.gv_Detail.Columns["F" + i] == null)
                    continue;

                decimal dvalue = drv["F" + i + "S"] != DBNull.Value ? Convert.ToDecimal(drv["F" + i + "S"]) : 0;
                // The footer of F{i} shows the row's order quantity F{i}S formatted as "N0", and
                // its Tag keeps the decimal value.
                this.gv_Detail.Columns["F" + i].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, dvalue.ToString("N0"));
                this.gv_Detail.Columns["F" + i].SummaryItem.Tag = dvalue;

                // The footer of F{i}T shows stock S{i} from the first matching stock row, or 0
                // when there is none or it is null; gv_Detail_CustomDrawFooterCell compares
                // against that Tag.
                if (goRows.Length > 0 && goRows[0]["S" + i] != DBNull.Value)
                    dvalue = Convert.ToDecimal(goRows[0]["S" + i]);
                else
                    dvalue = 0;
                this.gv_Detail.Columns["F" + i + 'T'].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, dvalue.ToString("N0"));
                this.gv_Detail.Columns["F" + i + 'T'].SummaryItem.Tag = dvalue;
            }
            // Refreshing repaints the grid so cell styles and footers use the new values.
            this.gv_Detail.RefreshData();
        }


        private void btn_Quantity_Click(object sender, EventArgs e)
        {
            if (this.orderImportEvent != null)
                this.orderImportEvent(ds.Tables["OrderCompare"]);
            this.Close();
        }

        private void btn_Order_Click(object sender, EventArgs e)
        {
            if (this.orderImportEvent != null)
            {
                // Every row's F1T–F20T is overwritten with F1S–F20S, so the import carries order
                // quantities rather than edits; rows change only when a subscriber exists.
                foreach (DataRow row in ds.Tables["OrderCompare"].Rows)
                {

                    for (int i = 1; i <= 20; i++)
                    {
                        row["F" + i.ToString() + 'T'] = row["F" + i.ToString() + 'S'];
                    }
                }
                this.orderImportEvent(ds.Tables["OrderCompare"]);

            }
            // The form closes whether or not a subscriber was called.
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without invoking the callback, so nothing is imported.
            this.Close();
        }
    }
}
