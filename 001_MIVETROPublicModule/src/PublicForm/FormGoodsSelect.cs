/*
 * Lets the user build a list of goods-range rows in a grid and turns them into a SQL condition on
 * View_ArchiveGoods. The constructor binds the grid and both popup editors to the SelectRange
 * table of a DSFGoodsSelect dataset and adds one placeholder row, and pressing Enter on the last
 * row's name column adds more. On OK, CheckOK validates the rows and btnOK_Click joins one
 * equality per row with " or ". The result goes to whoever set goodsSelectEvent, together with the
 * dataset and the stock-filter checkbox, before the dialog closes with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;
using P001.M010;
using M010 = P001.M010;

namespace MIVETRO.PublicModule.PublicForm
{
    public partial class FormGoodsSelect : Form
    {
        private DataSet _ds;
        /// <summary>
        /// Init replaces this value with a new dataset, and bsRange stays bound to that instance.
        /// Add, GetMaxID and btnOK_Click read this property, so a dataset assigned later is not the
        /// one the grid shows.
        /// </summary>
        public DataSet ds
        {
            get { return _ds; }
            set { _ds = value; }
        }
        /// <summary>
        /// Points at the SelectRange table; CheckOK uses its Count as the number of rows in the
        /// grid.
        /// </summary>
        BindingSource bsRange = null;
        public delegate void GoodsSelectEvent(DataSet dsRange, string where, bool isFilterStock0);
        /// <summary>
        /// Raised only from btnOK_Click after CheckOK passes. If it is null, no one is told, but
        /// the dialog still closes with OK.
        /// </summary>
        public GoodsSelectEvent goodsSelectEvent;
        IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
        public FormGoodsSelect()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// 初始化，给下拉框绑定数据源
        /// </summary>
        private void Init()
        {
            // Must run before the Add call at the end of Init, which needs the SelectRange table.
            ds = new DSFGoodsSelect();
            bsRange = new BindingSource();
            bsRange.DataSource = ds;
            bsRange.DataMember = "SelectRange";
            this.gc_Range.DataSource = bsRange;
            //范围
            this.pceb_RangeName.DataSource = bsRange;
            this.pceb_RangeName.DataMember = "RangeName";
            this.pceb_RangeName.FieldsList = new M010.Fields[] {
                new M010.Fields("RangeID","RangeID"),
            new M010.Fields("RangeName","RangeName"),
            new M010.Fields("RangeSql","RangeSql")};
            this.pceb_RangeName.PopupTypeStyle =
                PopupType.Btn |
                PopupType.Query |
            //添加弹窗自动关闭属性
                PopupType.CloseBtn |
                PopupType.Validat |
            //命名控件为下面控件提供信息
                PopupType.TypeBase;//商品范围的类别信息
            this.pceb_RangeName.bvalidat = true;
            #region 类别
            this.pceb_TypeCode.DataSource = bsRange;
            this.pceb_TypeCode.DataMember = "TypeCode";
            this.pceb_TypeCode.FieldsList = new M010.Fields[] {
            new M010.Fields("TypeID","TypeID"),
            new M010.Fields("TypeName","TypeName"),
            new M010.Fields("TypeCode","TypeCode")
            };
            // Names the RangeSql column, which is one of the fields the range popup lists above.
            this.pceb_TypeCode.SqlFiledName = "RangeSql";

            #endregion
            this.gv_Range.KeyDown += FormKeyDown;
            // Starts the grid with one placeholder row so there is always a row to edit.
            Add(); 
        }
        /// <summary>
        /// 按回车增加一行记录
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception, such as one from a null focused column, is swallowed so a key press
            // never breaks the grid.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only Enter in the read-only name column of the last row adds a row. Enter
                    // elsewhere keeps the EnterMoveNextColumn behaviour set in the designer.
                    if (gv_Range.FocusedColumn.FieldName=="TypeName" && gv_Range.IsLastRow)
                    {
                        Add();
                        gv_Range.MoveLast();
                        gv_Range.FocusedColumn = gv_Range.Columns["RangeName"];
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 增加新行
        /// </summary>
        /// <returns></returns>
        public bool Add()
        {
            try
            {
                if (ds.Tables["SelectRange"] != null)
                {
                    DataRow dr = ds.Tables["SelectRange"].NewRow();
                    // New rows carry -1 IDs and "*" names. btnOK_Click's switch has no case for
                    // "*", and CheckOK only demands a TypeID when RangeID is above 1, so an
                    // untouched row adds no condition.
                    dr["RangeID"] = -1;
                    dr["RangeName"] = "*";
                    dr["TypeID"] = -1;
                    dr["TypeCode"] = "*";
                    dr["TypeName"] = "*";
                    dr["ShowOrder"] = this.GetMaxID("ShowOrder");
                    ds.Tables["SelectRange"].Rows.Add(dr);
                    gv_Range.MoveLast();
                    this.gv_Range.FocusedColumn = this.gv_Range.Columns["RangeName"];
                    return true;
                }
            }
            catch { }
            // Reached when the table is missing or any step above throws.
            return false;
        }
        int GetMaxID(string filedname)
        {
            int rtn = 0;
            // On an empty table Compute returns DBNull, whose text is empty, so the first row gets
            // 1. With ShowOrder values 1, 2 and 5 the next row gets 6. Deleted rows leave gaps
            // that are not refilled.
            object maxid = ds.Tables["SelectRange"].Compute("max(" + filedname + ")", "");
            if (maxid.ToString() != "")
            {
                rtn = Convert.ToInt32(maxid);
            }
            return rtn + 1;
        }
        /// <summary>
        /// 确定并生成where语句
        /// 
        /// </summary>

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckOK()) return;
            string strWhere = "";
            foreach (DataRow dr in ds.Tables["SelectRange"].Rows)//根据商品范围拼接条件
            {
                // Each row becomes one equality joined by " or ", and a '所有' row adds nothing. For
                // example, brand 5 and supplier 9 give " View_ArchiveGoods.BrandID=5 or
                // View_ArchiveGoods.RelID=9". A lone '所有' row leaves the string empty.
                // A placeholder or 所有 row adds no condition, so no second " or " follows the last one.
                if (strWhere != "" && !strWhere.EndsWith(" or ")) strWhere += " or ";
                switch (dr["RangeName"].ToString())
                {
                    case "所有":
                        break;
                    case "商品品牌":
                        strWhere = strWhere + " View_ArchiveGoods.BrandID=" + dr["TypeID"];
                        break;
                    case "商品大类":
                        strWhere = strWhere + " View_ArchiveGoods.BBTypeID=" + dr["TypeID"];
                        break;
                    case "商品中类":
                        strWhere = strWhere + " View_ArchiveGoods.BMTypeID=" + dr["TypeID"];
                        break;
                    case "商品小类":
                        strWhere = strWhere + " View_ArchiveGoods.BSTypeID=" + dr["TypeID"];
                        break;
                    case "发布季":
                        strWhere = strWhere + " View_ArchiveGoods.PostSeasonID=" + dr["TypeID"];
                        break;
                    case "年代":
                        strWhere = strWhere + " View_ArchiveGoods.DecadeID=" + dr["TypeID"];
                        break;
                    case "性别":
                        strWhere = strWhere + " View_ArchiveGoods.GenderID=" + dr["TypeID"];
                        break;
                    case "款号":
                        strWhere = strWhere + " View_ArchiveGoods.GoodsGroupID=" + dr["TypeID"];
                        break;
                    case "供应商":
                        strWhere = strWhere + " View_ArchiveGoods.RelID=" + dr["TypeID"];
                        break;
                    default:
                        break;
                }
           
            }
            // Trims the four characters of a separator left behind by a trailing row that added
            // nothing, so " View_ArchiveGoods.BrandID=5 or " becomes "
            // View_ArchiveGoods.BrandID=5".
            if (strWhere.EndsWith(" or ")) strWhere = strWhere.Substring(0, strWhere.Length - 4);
            if (goodsSelectEvent != null)
                goodsSelectEvent(ds, strWhere, ce_Stock.Checked);
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 检查录入的数据是否正确
        /// </summary>
        /// <returns></returns>
        public bool CheckOK()
        {
            if (bsRange.Count == 0)//是否存在没有明细行的数据
            {
                MessageBox.Show("明细条目不能为空");
                return false;

            }
            // The message below treats RangeID 1 as the '所有' range. Any range above 1 needs a
            // chosen object, while placeholder rows with RangeID -1 are not caught here.
            DataRow[] drs = ds.Tables["SelectRange"].Select("RangeID>1 and TypeID=-1");
            for (int i = 0; i < drs.Length; i++)
            {
                if (Convert.ToInt32(drs[i]["RangeID"]) > 1 && Convert.ToInt32(drs[i]["TypeID"]) == -1)
                {
                    MessageBox.Show("序号为[" + drs[i]["ShowOrder"].ToString() + "]的条目，未选择范围对象");
                    return false;

                }
            }
            DataRow[] drs1 = ds.Tables["SelectRange"].Select("RangeID = 1");
            // Rejects a '所有' row next to any other row, including a second '所有'. For example, 所有
            // plus brand 5 gives a Count of 2 and one match.
            if (bsRange.Count > 1 && drs1.Length >= 1)
            {
                MessageBox.Show("在商品范围存在‘所有’的时候，不能存在其他范围，且只能存在一个为‘所有’的商品范围’");
                return false;
            }
            // Rows are compared by range kind and target, so brand 5 and supplier 5 are two
            // targets.
            DataTable dt = ds.Tables["SelectRange"].DefaultView.ToTable(true, "RangeID", "TypeID");
            ds.Tables["SelectRange"].DefaultView.RowFilter = "";
            // Brand 5 entered twice gives one distinct pair against two rows. Two untouched
            // placeholder rows (-1, -1) also count as a duplicate.
            if (dt.Rows.Count < bsRange.Count)
            {
                MessageBox.Show("存在范围对象相同的条目");
                return false;

            }
            return true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确认删除此行吗？", "提示", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                // Removes the focused row from the bound table; the ShowOrder values of the
                // remaining rows are not renumbered.
                gv_Range.DeleteRow(gv_Range.FocusedRowHandle);
            }
        }
    }
}
