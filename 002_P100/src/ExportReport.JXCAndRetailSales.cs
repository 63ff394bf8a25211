/*
 * Builds the Excel exports for stock movement and retail sales reports. Each public static method
 * collects an ArrayList of ExcelStruct column descriptors and passes it, together with the
 * caller's DataTable and title, to ExcelEdit.CreatExcel. Each descriptor holds a 1-based column
 * number, the sheet column letter, the DataTable column name, the header caption, an empty string,
 * a field role and false. Four methods use fixed column lists, while TerminalReport builds its
 * list from the caller's hash table and works out each column letter from its position. The
 * methods share no state and can be called in any order. Each one catches any exception and shows
 * its message in a message box instead of rethrowing it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevReport;
using ClientUtility;
namespace P100
{
    public partial class ExportReport
    {
        /// <summary>
        /// 商品进销存(按款式查询)
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="dt"></param>
        ///<param name="title"></param>
        public static void JXCReport(MyHashTable ht, DataTable dt, string title)
        {
            // Any exception raised while building the columns or writing the workbook is caught
            // and its message is shown to the user. No file is written in that case, for example
            // when a DataTable column is renamed or the export fails.
            try
            {
                // Descriptors are added in column order, and every column in this list gets
                // FieldType.Hide. The DataTable must hold each named column, such as OrgCode or
                // FabricName, under exactly that name.
                ArrayList aryColumnPro = new ArrayList();
                // Each entry keeps its number and letter in step: 1 is A, 26 is Z, 27 is AA and 53
                // is BA. Adding or removing a column therefore means renumbering and relettering
                // every entry after it, as JXCReportDetail does when GoodsName moves from 12/L
                // here to 13/M there.
                ExcelStruct sStoStruct = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct);
                ExcelStruct sStoStruct1 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct1);
                ExcelStruct sStoStruct2 = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct2);
                ExcelStruct sStoStruct3 = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct3);
                ExcelStruct sStoStruct4 = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct4);
                ExcelStruct sStoStruct5 = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct5);
                ExcelStruct sStoStruct6 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct6);
                ExcelStruct sStoStruct7 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct7);
                // Rows are identified by warehouse code and name here, where the sales exports
                // further down use PosCode and PosName.
                ExcelStruct sStoStruct8 = new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct8);
                ExcelStruct sStoStruct9 = new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct9);
                // GoodsCode is followed directly by GoodsName, with no GCodeCode, SizeCode or
                // ShowOrder column. JXCReportDetail adds those three columns.
                ExcelStruct sStoStruct10 = new ExcelStruct(11, "K", "GoodsCode", "款号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct10);
                // The variable suffixes skip numbers (there is no sStoStruct11, 15 or 16) and are
                // not column positions. Only the first two constructor arguments decide where a
                // column lands.
                ExcelStruct sStoStruct12 = new ExcelStruct(12, "L", "GoodsName", "款名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct12);
                ExcelStruct sStoStruct13 = new ExcelStruct(13, "M", "Color", "颜色", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct13);
                ExcelStruct sStoStruct14 = new ExcelStruct(14, "N", "Price", "零售单价", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct14);
                // From BeginQuantity at 15/O to SaleRetailAmount at 26/Z, the figures come in
                // groups of quantity, cost amount and retail amount, for opening, inbound,
                // outbound and sales in that order.
                ExcelStruct sStoStruct17 = new ExcelStruct(15, "O", "BeginQuantity", "期初数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct17);
                ExcelStruct sStoStruct18 = new ExcelStruct(16, "P", "BeginAmount", "期初成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct18);
                ExcelStruct sStoStruct19 = new ExcelStruct(17, "Q", "BeginRetailAmount", "期初零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct19);                
                ExcelStruct sStoStruct20 = new ExcelStruct(18, "R", "InQuantity", "入库数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct20);
                ExcelStruct sStoStruct21 = new ExcelStruct(19, "S", "InAmount", "入库成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct21);
                ExcelStruct sStoStruct22 = new ExcelStruct(20, "T", "InRetailAmount", "入库零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct22);
                ExcelStruct sStoStruct23 = new ExcelStruct(21, "U", "OutQuantity", "出库数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct23);
                ExcelStruct sStoStruct24 = new ExcelStruct(22, "V", "OutAmount", "出库金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct24);
                ExcelStruct sStoStruct25 = new ExcelStruct(23, "W", "OutRetailAmount", "出库零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct25);
                ExcelStruct sStoStruct26 = new ExcelStruct(24, "X", "SaleQuantity", "销售数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct26);
                ExcelStruct sStoStruct27 = new ExcelStruct(25, "Y", "SaleAmount", "销售成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct27);
                ExcelStruct sStoStruct28 = new ExcelStruct(26, "Z", "SaleRetailAmount", "销售零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct28);
                // DiscPrice is the first column past Z, so position 27 takes the two-letter name
                // AA. It sits between the sales group and the closing group.
                ExcelStruct sStoStruct29 = new ExcelStruct(27, "AA", "DiscPrice", "折扣金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct29);
                // The closing group, EndQuantity, EndAmount and EndRetailAmount at 28/AB to 30/AD,
                // follows the same quantity, cost and retail pattern as the opening group.
                ExcelStruct sStoStruct30 = new ExcelStruct(28, "AB", "EndQuantity", "期末数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct30);
                ExcelStruct sStoStruct31 = new ExcelStruct(29, "AC", "EndAmount", "期末成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct31);
                ExcelStruct sStoStruct32 = new ExcelStruct(30, "AD", "EndRetailAmount", "期末零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct32);
                // After the stock figures come the unit cost and the first-in date, followed by
                // StoryName at 33/AG and the product attribute block.
                ExcelStruct sStoStruct34 = new ExcelStruct(31, "AE", "BalPrice", "成本单价", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct34);
                ExcelStruct sStoStruct35 = new ExcelStruct(32, "AF", "InStoDate", "货品首次进仓日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct35);
                ExcelStruct sStoStruct36 = new ExcelStruct(33, "AG", "StoryName", "故事包", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct36);
                // The block from BrandCode to FabricName holds code and name pairs for brand,
                // division, the three category levels and series, followed by season, gender,
                // launch date, unit and fabric. JXCReportDetail and NewTerminalReport carry the
                // same block at other positions.
                ExcelStruct sStoStruct37 = new ExcelStruct(34, "AH", "BrandCode", "品牌号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct37);
                ExcelStruct sStoStruct38 = new ExcelStruct(35, "AI", "BrandName", "品牌名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct38);
                ExcelStruct sStoStruct39 = new ExcelStruct(36, "AJ", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct39);
                ExcelStruct sStoStruct40 = new ExcelStruct(37, "AK", "DivisionName", "事业部名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct40);
                ExcelStruct sStoStruct41 = new ExcelStruct(38, "AL", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct41);
                ExcelStruct sStoStruct42 = new ExcelStruct(39, "AM", "BBTypeName", "大类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct42);
                ExcelStruct sStoStruct43 = new ExcelStruct(40, "AN", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct43);
                ExcelStruct sStoStruct44 = new ExcelStruct(41, "AO", "BMTypeName", "中类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct44);
                ExcelStruct sStoStruct45 = new ExcelStruct(42, "AP", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct45);
                ExcelStruct sStoStruct46 = new ExcelStruct(43, "AQ", "BSTypeName", "小类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct46);
                ExcelStruct sStoStruct47 = new ExcelStruct(44, "AR", "SeriesCode", "系列号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct47);
                ExcelStruct sStoStruct48 = new ExcelStruct(45, "AS", "SeriesName", "系列名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct48);
                ExcelStruct sStoStruct49 = new ExcelStruct(46, "AT", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct49);
                ExcelStruct sStoStruct50 = new ExcelStruct(47, "AU", "DecadeCode", "年代", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct50);
                ExcelStruct sStoStruct51 = new ExcelStruct(48, "AV", "SeasonCode", "季节", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct51);
                ExcelStruct sStoStruct52 = new ExcelStruct(49, "AW", "GenderCode", "性别", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct52);
                ExcelStruct sStoStruct53 = new ExcelStruct(50, "AX", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct53);
                ExcelStruct sStoStruct54 = new ExcelStruct(51, "AY", "Unit", "单位", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct54);
                ExcelStruct sStoStruct55 = new ExcelStruct(52, "AZ", "FabricCode", "面料号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct55);
                // FabricName at 53/BA closes the list, so this export spans A to BA, 53 columns in
                // all, because 53 = 2 × 26 + 1 gives B then A.
                ExcelStruct sStoStruct56 = new ExcelStruct(53, "BA", "FabricName", "面料名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct56);


                // The column list, the caller's table and the title go to ExcelEdit.CreatExcel in
                // one call. The method returns nothing to its caller either way.
                ExcelEdit.CreatExcel(aryColumnPro, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The method then returns normally and
                // nothing is rethrown.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        ///  商品进销存(按款式查询)
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="dt"></param>
        /// <param name="title"></param>
        public static void JXCReportDetail(MyHashTable ht, DataTable dt, string title)
        {
            // Handles errors as JXCReport does: a failure while building the list or exporting is
            // shown in a message box and the method returns.
            try
            {
                // This list matches JXCReport through Color and Price, but adds a code column and
                // two size columns, so every later position moves.
                ArrayList aryColumnPro = new ArrayList();
                ExcelStruct sStoStruct = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct);
                ExcelStruct sStoStruct1 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct1);
                ExcelStruct sStoStruct2 = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct2);
                ExcelStruct sStoStruct3 = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct3);
                ExcelStruct sStoStruct4 = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct4);
                ExcelStruct sStoStruct5 = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct5);
                ExcelStruct sStoStruct6 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct6);
                ExcelStruct sStoStruct7 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct7);
                ExcelStruct sStoStruct8 = new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct8);
                ExcelStruct sStoStruct9 = new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct9);
                ExcelStruct sStoStruct10 = new ExcelStruct(11, "K", "GoodsCode", "款号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct10);
                // GCodeCode is inserted at 12/L, which puts GoodsName, Color and Price one
                // position later than in JXCReport, for example Price at 15/O instead of 14/N.
                ExcelStruct sStoStruct11 = new ExcelStruct(12, "L", "GCodeCode", "编码", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct11);
                ExcelStruct sStoStruct12 = new ExcelStruct(13, "M", "GoodsName", "款名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct12);
                ExcelStruct sStoStruct13 = new ExcelStruct(14, "N", "Color", "颜色", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct13);
                ExcelStruct sStoStruct14 = new ExcelStruct(15, "O", "Price", "零售单价", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct14);
                // SizeCode and ShowOrder at 16/P and 17/Q raise the offset over JXCReport to
                // three, so BeginQuantity lands at 18/R instead of 15/O.
                ExcelStruct sStoStruct15 = new ExcelStruct(16, "P", "SizeCode", "尺码", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct15);
                ExcelStruct sStoStruct16 = new ExcelStruct(17, "Q", "ShowOrder", "尺码排序", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct16);
                // The opening figures here are only quantity and amount, with no
                // BeginRetailAmount. From InQuantity at 20/T onward, the offset over JXCReport
                // drops back to two, against 18/R there.
                ExcelStruct sStoStruct17 = new ExcelStruct(18, "R", "BeginQuantity", "期初数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct17);
                ExcelStruct sStoStruct18 = new ExcelStruct(19, "S", "BeginAmount", "期初金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct18);
                ExcelStruct sStoStruct19 = new ExcelStruct(20, "T", "InQuantity", "入库数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct19);
                ExcelStruct sStoStruct20 = new ExcelStruct(21, "U", "InAmount", "入库成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct20);
                ExcelStruct sStoStruct21 = new ExcelStruct(22, "V", "InRetailAmount", "入库零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct21);
                ExcelStruct sStoStruct22 = new ExcelStruct(23, "W", "OutQuantity", "出库数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct22);
                ExcelStruct sStoStruct23 = new ExcelStruct(24, "X", "OutAmount", "出库成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct23);
                ExcelStruct sStoStruct24 = new ExcelStruct(25, "Y", "OutRetailAmount", "出库零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct24);
                // The sales group and DiscPrice keep the same order as in JXCReport, two positions
                // later: SaleQuantity at 26/Z and DiscPrice at 29/AC.
                ExcelStruct sStoStruct25 = new ExcelStruct(26, "Z", "SaleQuantity", "销售数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct25);
                ExcelStruct sStoStruct26 = new ExcelStruct(27, "AA", "SaleAmount", "销售成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct26);
                ExcelStruct sStoStruct27 = new ExcelStruct(28, "AB", "SaleRetailAmount", "销售零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct27);
                ExcelStruct sStoStruct28 = new ExcelStruct(29, "AC", "DiscPrice", "折扣金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct28);
                ExcelStruct sStoStruct29 = new ExcelStruct(30, "AD", "EndQuantity", "期末数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct29);
                ExcelStruct sStoStruct30 = new ExcelStruct(31, "AE", "EndAmount", "期末成本金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct30);
                ExcelStruct sStoStruct31 = new ExcelStruct(32, "AF", "EndRetailAmount", "期末零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct31);
                // BalPrice at 33/AG starts the same tail as JXCReport's BalPrice at 31/AE. Each
                // following column sits two positions later than its counterpart there.
                ExcelStruct sStoStruct34 = new ExcelStruct(33, "AG", "BalPrice", "成本单价", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct34);
                ExcelStruct sStoStruct35 = new ExcelStruct(34, "AH", "InStoDate", "货品首次进仓日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct35);
                ExcelStruct sStoStruct36 = new ExcelStruct(35, "AI", "StoryName", "故事包", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct36);
                // BrandCode at 36/AJ begins the shared product attribute block, which starts at
                // 34/AH in JXCReport.
                ExcelStruct sStoStruct37 = new ExcelStruct(36, "AJ", "BrandCode", "品牌号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct37);
                ExcelStruct sStoStruct38 = new ExcelStruct(37, "AK", "BrandName", "品牌名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct38);
                ExcelStruct sStoStruct39 = new ExcelStruct(38, "AL", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct39);
                ExcelStruct sStoStruct40 = new ExcelStruct(39, "AM", "DivisionName", "事业部名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct40);
                ExcelStruct sStoStruct41 = new ExcelStruct(40, "AN", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct41);
                ExcelStruct sStoStruct42 = new ExcelStruct(41, "AO", "BBTypeName", "大类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct42);
                ExcelStruct sStoStruct43 = new ExcelStruct(42, "AP", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct43);
                ExcelStruct sStoStruct44 = new ExcelStruct(43, "AQ", "BMTypeName", "中类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct44);
                ExcelStruct sStoStruct45 = new ExcelStruct(44, "AR", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct45);
                ExcelStruct sStoStruct46 = new ExcelStruct(45, "AS", "BSTypeName", "小类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct46);
                ExcelStruct sStoStruct47 = new ExcelStruct(46, "AT", "SeriesCode", "系列号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct47);
                ExcelStruct sStoStruct48 = new ExcelStruct(47, "AU", "SeriesName", "系列名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct48);
                ExcelStruct sStoStruct49 = new ExcelStruct(48, "AV", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct49);
                ExcelStruct sStoStruct50 = new ExcelStruct(49, "AW", "DecadeCode", "年代", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct50);
                ExcelStruct sStoStruct51 = new ExcelStruct(50, "AX", "SeasonCode", "季节", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct51);
                ExcelStruct sStoStruct52 = new ExcelStruct(51, "AY", "GenderCode", "性别", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct52);
                ExcelStruct sStoStruct53 = new ExcelStruct(52, "AZ", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct53);
                ExcelStruct sStoStruct54 = new ExcelStruct(53, "BA", "Unit", "单位", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct54);
                ExcelStruct sStoStruct55 = new ExcelStruct(54, "BB", "FabricCode", "面料号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct55);
                // FabricName at 55/BC ends the list, because 55 = 2 × 26 + 3 gives B then C. This
                // export therefore has two more columns than JXCReport.
                ExcelStruct sStoStruct56 = new ExcelStruct(55, "BC", "FabricName", "面料名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct56);


                // The call and its arguments are the same as in JXCReport; only the column list
                // passed in differs.
                ExcelEdit.CreatExcel(aryColumnPro, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // As in JXCReport, the message is shown and the method returns without rethrowing.
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// 销售日报表
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="dt"></param>
        /// <param name="title"></param>
        public static void TerminalReport(MyHashTable ht, DataTable dt, string title)
        {

            // The columns come from the caller's table. Each key is used as the caption and its
            // value as the DataTable column name, so the value is the reverse of the key/value
            // order one might expect. A null value makes ToString throw. The catch below then
            // shows the error and no export is made.
            try
            {
                // Unlike the other methods, this one builds the column list at run time, one
                // descriptor per key of ht. The number of sheet columns therefore equals the
                // number of keys.
                ArrayList aryColumnPro = new ArrayList();

                // li counts every key handled so far and gives the 1-based column number li + 1.
                // li2 counts keys from the 27th onward and supplies the second letter while the
                // prefix is A. min counts keys from the 53rd onward and supplies the second letter
                // once the prefix is B.
                int li = 0;
                int li2 = 0;
                int min = 0;

                // Column order follows the order in which ht.Keys enumerates. Nothing here sorts
                // the keys, so the sheet order is whatever order MyHashTable yields.
                foreach (string key in ht.Keys)
                {

                    // 65 is the character code of 'A', so li 0 gives "A" and li 25 gives "Z". This
                    // single letter is computed for every key and is replaced only when li has
                    // reached 26.
                    string letter = Convert.ToChar(li + 65).ToString();


                    // Past Z, a two-letter name is needed. At the start of each such step, li2
                    // equals li − 26, so li 26 gives "AA" and li 51 gives "AZ".
                    if (li >= 26)
                    {

                        // li2 first reaches 26 at li 52, the 53rd key. From then on the prefix is
                        // B and min supplies the second letter, so li 52 gives "BA" and li 53
                        // gives "BB".
                        if (li2 >= 26)
                        {

                            letter = "B" + Convert.ToChar(min + 65).ToString();
                            // min only moves forward in this branch, so the first B column uses
                            // min 0 and gets "BA".
                            min++;
                        }
                        else
                        {

                            // While li2 is between 0 and 25, li2 + 65 runs over 'A' to 'Z',
                            // covering columns AA to AZ, which are 27 to 52.
                            letter = "A" + Convert.ToChar(li2 + 65).ToString();
                        }

                        // li2 is incremented in both branches, so it keeps growing after the
                        // switch to the B prefix. That keeps the B branch selected for every later
                        // key.
                        li2++;
                    }
                    // Every column built from the hash table gets FieldType.Row, whereas the fixed
                    // lists in JXCReport, JXCReportDetail and NewTerminalReport use FieldType.Hide
                    // throughout.
                    ExcelStruct sStoStruct = new ExcelStruct(li + 1, letter, ht[key].ToString(), key, "", FieldType.Row, false);
                    aryColumnPro.Add(sStoStruct);

                    // li is incremented only after the descriptor is added, so the number and the
                    // letter computed above refer to the same column.
                    li++;
                }

                // An empty ht produces an empty column list, which is still passed to CreatExcel
                // with the table and title.
                ExcelEdit.CreatExcel(aryColumnPro, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        //销售日报表详细
        public static void NewTerminalReport(MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // The fixed 72-column list runs from A to BT. Rows are identified by store code
                // and name and by sales document fields, then by goods, size, pricing, staff, VIP,
                // store attributes, calendar, weather and product attributes.
                ArrayList aryColumnPro = new ArrayList();

                // The organisation, region and area pairs take positions 1 to 6, as in the other
                // fixed lists. Their captions here read 区域 where JXCReport uses 大区.
                ExcelStruct sStoStruct = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct);
                ExcelStruct sStoStruct1 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct1);
                ExcelStruct sStoStruct2 = new ExcelStruct(3, "C", "RegionCode", "区域编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct2);
                ExcelStruct sStoStruct3 = new ExcelStruct(4, "D", "RegionName", "区域名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct3);
                ExcelStruct sStoStruct4 = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct4);
                ExcelStruct sStoStruct5 = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct5);
                ExcelStruct sStoStruct6 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct6);
                ExcelStruct sStoStruct7 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct7);
                // PosCode and PosName at 9/I and 10/J take the place of the warehouse columns that
                // the stock exports use at the same positions.
                ExcelStruct sStoStruct8 = new ExcelStruct(9, "I", "PosCode", "门店编码", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct8);
                ExcelStruct sStoStruct9 = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct9);

                // SheetCode, BillCode, SheetDate, AccDate, SaleMode and BusiType describe each
                // sales document line ahead of the goods columns, so GoodsCode starts at 17/Q.
                ExcelStruct sStoStruct10 = new ExcelStruct(11, "K", "SheetCode", "单号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct10);
                ExcelStruct sStoStruct11 = new ExcelStruct(12, "L", "BillCode", "销售小票编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct11);
                ExcelStruct sStoStruct12 = new ExcelStruct(13, "M", "SheetDate", "销售日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct12);
                ExcelStruct sStoStruct13 = new ExcelStruct(14, "N", "AccDate", "过账时间", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct13);
                ExcelStruct sStoStruct14 = new ExcelStruct(15, "O", "SaleMode", "销售方式", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct14);
                ExcelStruct sStoStruct15 = new ExcelStruct(16, "P", "BusiType", "业务类型", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct15);
                ExcelStruct sStoStruct16 = new ExcelStruct(17, "Q", "GoodsCode", "款号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct16);
                ExcelStruct sStoStruct17 = new ExcelStruct(18, "R", "GCodeCode", "编码", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct17);
                ExcelStruct sStoStruct18 = new ExcelStruct(19, "S", "GoodsName", "款名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct18);
                ExcelStruct sStoStruct19 = new ExcelStruct(20, "T", "Color", "颜色", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct19);
                // SizeCode and SizeShowOrder at 21/U and 22/V come right after Color. Note that
                // the sort column's data name here is SizeShowOrder, while JXCReportDetail uses
                // ShowOrder.
                ExcelStruct sStoStruct20 = new ExcelStruct(21, "U", "SizeCode", "尺码", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct20);
                ExcelStruct sStoStruct21 = new ExcelStruct(22, "V", "SizeShowOrder", "尺码排序", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct21);
                // Positions 23 to 29 hold the line's quantity, retail price and retail amount,
                // then the sales price, discount amount, discount and sales amount. Each is read
                // from the table column of that name.
                ExcelStruct sStoStruct22 = new ExcelStruct(23, "W", "Quantity", "数量", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct22);
                ExcelStruct sStoStruct23 = new ExcelStruct(24, "X", "Price", "零售单价", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct23);
                ExcelStruct sStoStruct24 = new ExcelStruct(25, "Y", "Amount", "零售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct24);
                ExcelStruct sStoStruct25 = new ExcelStruct(26, "Z", "SalePrice", "销售单价", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct25);
                ExcelStruct sStoStruct26 = new ExcelStruct(27, "AA", "DiscPrice", "折扣额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct26);
                ExcelStruct sStoStruct27 = new ExcelStruct(28, "AB", "Discount", "销售折扣", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct27);
                ExcelStruct sStoStruct28 = new ExcelStruct(29, "AC", "SaleAmount", "销售金额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct28);
                ExcelStruct sStoStruct29 = new ExcelStruct(30, "AD", "Remark", "备注", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct29);
                ExcelStruct sStoStruct30 = new ExcelStruct(31, "AE", "Description", "注释", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct30);
                // OkDate is followed by guide, cashier and VIP code and name pairs from 33/AG to
                // 39/AM, then PromotionName and DiscBookPrice.
                ExcelStruct sStoStruct31 = new ExcelStruct(32, "AF", "OkDate", "确认日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct31);
                ExcelStruct sStoStruct32 = new ExcelStruct(33, "AG", "GuideCode", "导购号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct32);
                ExcelStruct sStoStruct33 = new ExcelStruct(34, "AH", "GuideName", "导购名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct33);
                ExcelStruct sStoStruct34 = new ExcelStruct(35, "AI", "UserCode", "收银员号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct34);
                ExcelStruct sStoStruct35 = new ExcelStruct(36, "AJ", "UserName", "收银员名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct35);
                ExcelStruct sStoStruct36 = new ExcelStruct(37, "AK", "VipType", "VIP类型", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct36);
                ExcelStruct sStoStruct37 = new ExcelStruct(38, "AL", "VipCode", "VIP号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct37);
                ExcelStruct sStoStruct38 = new ExcelStruct(39, "AM", "VipName", "VIP名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct38);
                ExcelStruct sStoStruct39 = new ExcelStruct(40, "AN", "PromotionName", "促销方案名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct39);
                ExcelStruct sStoStruct40 = new ExcelStruct(41, "AO", "DiscBookPrice", "营销折扣价格", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct40);
                // Store attributes OpenDate, Areas, PosTypeName and PosSaleType fill 42/AP to
                // 45/AS, followed by cost price and cost of sales at 46/AT and 47/AU.
                ExcelStruct sStoStruct41 = new ExcelStruct(42, "AP", "OpenDate", "店铺开业日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct41);
                ExcelStruct sStoStruct42 = new ExcelStruct(43, "AQ", "Areas", "营业面积", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct42);
                ExcelStruct sStoStruct43 = new ExcelStruct(44, "AR", "PosTypeName", "门店类型", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct43);
                ExcelStruct sStoStruct44 = new ExcelStruct(45, "AS", "PosSaleType", "门店销售形式", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct44);
                ExcelStruct sStoStruct45 = new ExcelStruct(46, "AT", "BalPrice", "成本单价", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct45);
                ExcelStruct sStoStruct46 = new ExcelStruct(47, "AU", "SaleBal", "销售成本额", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct46);
                // Month, Ji, Year and Zhou are read as columns of the data table under these exact
                // names. The table must provide them, or the export fails and the catch shows the
                // error.
                ExcelStruct sStoStruct47 = new ExcelStruct(48, "AV", "Month", "月", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct47);
                ExcelStruct sStoStruct48 = new ExcelStruct(49, "AW", "Ji", "季", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct48);
                ExcelStruct sStoStruct49 = new ExcelStruct(50, "AX", "Year", "年", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct49);
                ExcelStruct sStoStruct50 = new ExcelStruct(51, "AY", "Zhou", "周", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct50);

                // Weather at 52/AZ is the last column before the product block. BrandCode at 53/BA
                // begins the same block that starts at 34/AH in JXCReport, without the StoryName
                // column that precedes it there.
                ExcelStruct sStoStruct51 = new ExcelStruct(52, "AZ", "Weather", "天气", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct51);
                ExcelStruct sStoStruct52 = new ExcelStruct(53, "BA", "BrandCode", "品牌号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct52);
                ExcelStruct sStoStruct53 = new ExcelStruct(54, "BB", "BrandName", "品牌名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct53);
                ExcelStruct sStoStruct54 = new ExcelStruct(55, "BC", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct54);
                ExcelStruct sStoStruct55 = new ExcelStruct(56, "BD", "DivisionName", "事业部名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct55);
                ExcelStruct sStoStruct56 = new ExcelStruct(57, "BE", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct56);
                ExcelStruct sStoStruct57 = new ExcelStruct(58, "BF", "BBTypeName", "大类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct57);
                ExcelStruct sStoStruct58 = new ExcelStruct(59, "BG", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct58);
                ExcelStruct sStoStruct59 = new ExcelStruct(60, "BH", "BMTypeName", "中类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct59);
                ExcelStruct sStoStruct60 = new ExcelStruct(61, "BI", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct60);
                ExcelStruct sStoStruct61 = new ExcelStruct(62, "BJ", "BSTypeName", "小类名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct61);
                ExcelStruct sStoStruct62 = new ExcelStruct(63, "BK", "SeriesCode", "系列号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct62);
                ExcelStruct sStoStruct63 = new ExcelStruct(64, "BL", "SeriesName", "系列名", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct63);
                ExcelStruct sStoStruct64 = new ExcelStruct(65, "BM", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct64);
                ExcelStruct sStoStruct65 = new ExcelStruct(66, "BN", "DecadeCode", "年代", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct65);
                ExcelStruct sStoStruct66 = new ExcelStruct(67, "BO", "SeasonCode", "季节", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct66);
                ExcelStruct sStoStruct67 = new ExcelStruct(68, "BP", "GenderCode", "性别", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct67);
                ExcelStruct sStoStruct68 = new ExcelStruct(69, "BQ", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct68);
                ExcelStruct sStoStruct69 = new ExcelStruct(70, "BR", "Unit", "单位", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct69);
                ExcelStruct sStoStruct70 = new ExcelStruct(71, "BS", "FabricCode", "面料号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct70);
                // FabricName at 72/BT ends the list, because 72 = 2 × 26 + 20 gives B, then T, the
                // 20th letter.
                ExcelStruct sStoStruct71 = new ExcelStruct(72, "BT", "FabricName", "面料名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct71);

                // The call and its arguments are the same as in the other methods; only the column
                // list differs.
                ExcelEdit.CreatExcel(aryColumnPro, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // As in the other methods, only the message is shown and the method returns
                // normally.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Exports a sales summary of 13 columns, A to M. It is the only method in this class that
        /// gives different field roles to different columns instead of one role for the whole list.
        /// </summary>
        public static void SalesGroup(MyHashTable ht, DataTable dt, string title)
        {

            try
            {
                ArrayList aryColumnPro = new ArrayList();
                // The organisation, region and area pairs in columns 1 to 6 keep FieldType.Hide,
                // as in the fixed lists above.
                ExcelStruct sStoStruct = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct);
                ExcelStruct sStoStruct1 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct1);
                ExcelStruct sStoStruct2 = new ExcelStruct(3, "C", "RegionCode", "区域编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct2);
                ExcelStruct sStoStruct3 = new ExcelStruct(4, "D", "RegionName", "区域名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct3);
                ExcelStruct sStoStruct4 = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct4);
                ExcelStruct sStoStruct5 = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                aryColumnPro.Add(sStoStruct5);
                // LocCode, LocName, PosCode and PosName, at 7/G to 10/J, take FieldType.Row. How
                // each role affects the sheet is decided inside CreatExcel.
                ExcelStruct sStoStruct6 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Row, false);
                aryColumnPro.Add(sStoStruct6);
                ExcelStruct sStoStruct7 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Row, false);
                aryColumnPro.Add(sStoStruct7);
                ExcelStruct sStoStruct8 = new ExcelStruct(9, "I", "PosCode", "门店编号", "", FieldType.Row, false);
                aryColumnPro.Add(sStoStruct8);
                ExcelStruct sStoStruct9 = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Row, false);
                aryColumnPro.Add(sStoStruct9);
                // SheetDate is the only column in this class with FieldType.PageField.
                ExcelStruct sStoStruct10 = new ExcelStruct(11, "K", "SheetDate", "销售日期", "", FieldType.PageField, false);
                aryColumnPro.Add(sStoStruct10);
                // SheetNumber and SheetAmount, captioned as the number of documents and the total
                // sales amount, are the only FieldType.Data columns. The table must supply both
                // under these names.
                ExcelStruct sStoStruct11 = new ExcelStruct(12, "L", "SheetNumber", "单据笔数", "", FieldType.Data, false);
                aryColumnPro.Add(sStoStruct11);
                ExcelStruct sStoStruct12 = new ExcelStruct(13, "M", "SheetAmount", "销售总金额", "", FieldType.Data, false);
                aryColumnPro.Add(sStoStruct12);

                // The list ends at 13/M and is passed to CreatExcel with the same arguments as the
                // other exports.
                ExcelEdit.CreatExcel(aryColumnPro, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // A failure in any step above is shown here, and the method returns without
                // rethrowing.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
