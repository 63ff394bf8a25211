/*
 * Writes report grids to Excel. Each method passes a fixed list of "Field:Caption" pairs to
 * HideColumns, then hands the resulting ExcelStruct list, the data table and the title to
 * ExcelEdit.CreatExcel. Any exception ends in a message box, so callers never see it. The position
 * of a pair in its list sets that field's column number and letter.
 */
using System;
using System.Collections;
using System.Data;
using ClientUtility;
using System.Windows.Forms;

namespace P100
{
    public partial class ExportReport
    {
        /// <summary>调拨单查询－明细 (F030_010_001): the grid's columns, cost columns included as in the other sheet exports.</summary>
        public static void MoveSheet(MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // Fifty-eight pairs, so the last one, FabricName, lands in column BF. Inserting a
                // pair shifts the letter of every pair after it.
                ExcelEdit.CreatExcel(HideColumns("OrgCode:组织编号", "OrgName:组织名称", "AreaCode:区域编号", "AreaName:区域名称", "RegionCode:地区编号", "RegionName:地区名称",
                    "LocCode:地点编号", "LocName:地点名称", "SheetTypeID:单据类型", "SheetCode:单号", "SheetDate:制单日期", "ReasonName:移库原因",
                    "SendLocName:发出仓地点", "SendStorageName:发出仓", "ReceiveLocName:接收地点", "ReceiveStorageName:接收仓", "IsTransfer:是否跨地点调拨",
                    "Address:收货地址", "YourRef:你方参考", "MyRef:我方参考", "Remark:备注", "SheetPropertyName:单据性质", "MakerName:制单人", "AuditorName:审核人",
                    "StatusID:单据状态", "GCodeCode:编码", "GoodsCode:款号", "GoodsName:款名", "SizeCode:尺码", "ShowOrder:尺码排序", "Quantity:数量",
                    "Price:零售价", "Amount:零售额", "Discount:折扣", "DiscPrice:净价格", "DiscAmount:净价额", "BalCostPrice:成本单价", "BalCostAmount:成本额",
                    "BrandCode:品牌号", "BrandName:品牌名", "DivisionCode:事业部号", "DivisionName:事业部名", "BBTypeCode:大类编号", "BBTypeName:大类名称",
                    "BMTypeCode:中类编号", "BMTypeName:中类名称", "BSTypeCode:小类编号", "BSTypeName:小类名称", "SeriesCode:系列号", "SeriesName:系列名",
                    "PostSeasonName:发布季", "DecadeName:年代", "SeasonName:季节", "GenderName:性别", "OnLineDate:上市日期", "Unit:单位",
                    "FabricCode:面料号", "FabricName:面料名"), dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>采购收退货明细查询 (F030_020_001): the grid's columns, cost columns included.</summary>
        public static void BuySheet(MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // Seventy pairs, ending with Remark3 in column BR.
                ExcelEdit.CreatExcel(HideColumns("OrgCode:组织编号", "OrgName:组织名称", "AreaCode:区域编号", "AreaName:区域名称", "RegionCode:地区编号", "RegionName:地区名称",
                    "LocCode:地点编号", "LocName:地点名称", "SheetTypeID:单据类型", "SheetCode:单号", "SheetDate:制单日期", "PeriodDate:有效日期", "AccDate:过账时间",
                    "RelName:供应商名称", "RelCode:供应商编号", "ContactPerson:供应商联系人", "Address:供应商地址", "SaleTypeName:销售类型名称", "MonthName:合同月",
                    "SAPSheetCode:SAP单号", "LogisticsStatusID:3PL收发货状态", "ConfirmRemark:收发货备注", "StoName:仓库名称", "StoCode:仓库编号",
                    "YourRef:你方参考", "MyRef:我方参考", "Remark:备注", "SheetPropertyName:单据性质", "MakerName:制单人", "AuditorName:审核人", "StatusID:单据状态",
                    "GCodeCode:编码", "GoodsCode:款号", "GoodsName:款名", "SizeCode:尺码", "ShowOrder:尺码排序", "Quantity:数量", "Price:零售价", "Amount:零售额",
                    "Discount:折扣", "DiscPrice:净价格", "DiscAmount:净价额", "BalCostPrice:成本单价", "BalCostAmount:成本额", "BrandCode:品牌号", "BrandName:品牌名",
                    "DivisionCode:事业部号", "DivisionName:事业部名", "BBTypeCode:大类编号", "BBTypeName:大类名称", "BMTypeCode:中类编号", "BMTypeName:中类名称",
                    "BSTypeCode:小类编号", "BSTypeName:小类名称", "SeriesCode:系列号", "SeriesName:系列名", "PostSeasonName:发布季", "DecadeName:年代",
                    "SeasonName:季节", "GenderName:性别", "OnLineDate:上市日期", "Unit:单位", "FabricCode:面料号", "FabricName:面料名",
                    "GoodsProperty1:属性1", "GoodsProperty2:属性2", "GoodsProperty3:属性3", "Remark1:备注1", "Remark2:备注2", "Remark3:备注3"), dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>采购收退货统计查询 (F030_020_002): the grid's columns, cost amount included.</summary>
        public static void BuyStat(MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // Thirty-three pairs with no goods or size fields, ending with BalCostAmount in
                // column AG.
                ExcelEdit.CreatExcel(HideColumns("OrgCode:组织编号", "OrgName:组织名称", "AreaCode:区域编号", "AreaName:区域名称", "RegionCode:地区编号", "RegionName:地区名称",
                    "LocCode:地点编号", "LocName:地点名称", "SheetTypeID:单据类型", "SheetCode:单号", "SheetDate:制单日期", "PeriodDate:有效日期", "AccDate:过账时间",
                    "RelName:供应商名称", "RelCode:供应商编号", "ContactPerson:供应商联系人", "Address:供应商地址", "SaleTypeName:销售类型名称", "MonthName:合同月",
                    "SAPSheetCode:SAP单号", "LogisticsStatusID:3PL收发货状态", "ConfirmRemark:收发货备注", "YourRef:你方参考", "MyRef:我方参考", "Remark:备注",
                    "SheetPropertyName:单据性质", "MakerName:制单人", "AuditorName:审核人", "StatusID:单据状态", "Quantity:数量合计", "Amount:零售额",
                    "DiscPrice:净价额", "BalCostAmount:成本额"), dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Hidden pivot fields from "Field:Caption" pairs, numbered from 1 with their column letters (27 = AA).</summary>
        static ArrayList HideColumns(params string[] fields)
        {
            ArrayList al = new ArrayList();
            // n runs from 1, so it serves both as the column number and as the base of the letter.
            for (int n = 1; n <= fields.Length; n++)
            {
                // The split is on every colon. A caption with its own colon keeps only the part
                // before it, and a pair with no colon throws at p[1], which the calling method's
                // catch shows.
                string[] p = fields[n - 1].Split(':');
                // Values of n up to 26 give one letter; above that, the quotient picks a first
                // letter. For example, 26 gives Z, 27 gives AA and 53 gives BA. Two letters reach
                // only ZZ, at 702.
                string col = (n > 26 ? ((char)('A' + (n - 1) / 26 - 1)).ToString() : "") + (char)('A' + (n - 1) % 26);
                al.Add(new ExcelStruct(n, col, p[0], p[1], "", FieldType.Hide));
            }
            return al;
        }
    }
}
