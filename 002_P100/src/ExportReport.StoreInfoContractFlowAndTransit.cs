/*
 * Defines five spreadsheet exports, one static method each. Each method fills a fresh ArrayList
 * with ExcelStruct column entries and passes that list, the caller's DataTable and the title to
 * ExcelEdit.CreatExcel, always with the same two false flags. The methods share no state, can be
 * called in any order, and rebuild their list from scratch on every call. Each entry gives an
 * ordinal, the matching spreadsheet column letter, a field name and a Chinese header label, then
 * the same empty string, FieldType.Hide and false. Any exception is caught and its message shown,
 * so each method returns normally either way.
 */
using System;
using ClientSys;
using ClientUtility;
using System.Collections;
using System.Data;
using System.Windows.Forms;


namespace P100
{
    public partial class ExportReport
    {
        #region 门店信息收集统计
        /// <summary>
        /// Builds the store information gathering export: 15 columns, A to O, with a fixed header
        /// label for each. Any exception thrown while defining columns or creating the file is
        /// caught and its message is shown.
        /// </summary>
        public static void PosGatherInfo(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            // The try wraps both the list building and the CreatExcel call, so a failure at either
            // point ends in the message box without rethrowing. The method is void, so a caller
            // cannot tell a finished export from a failed one by the return.
            try
            {
                // This is an untyped ArrayList that holds only ExcelStruct entries, one per
                // column. The compiler would not flag any other type added here, so keep every
                // entry an ExcelStruct.
                ArrayList alColDefine = new ArrayList();

                // The arguments are ordinal, column letter, field name and Chinese header label,
                // then an empty string, FieldType.Hide and false. In this file the last three are
                // identical for every column; only the first four vary. Columns A to J here are
                // the same ten field names and labels as in PosDayEnd.
                ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct es3 = new ExcelStruct(3, "C", "RegionCode", "区域编号", "", FieldType.Hide, false);
                ExcelStruct es4 = new ExcelStruct(4, "D", "RegionName", "区域名称", "", FieldType.Hide, false);
                ExcelStruct es5 = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct es6 = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct es9 = new ExcelStruct(9, "I", "PosCode", "门店编码", "", FieldType.Hide, false);
                ExcelStruct es10 = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Hide, false);
                // The two store exports diverge from column K. Here K to O hold GatherDate and the
                // project code, name and content, then Remark. PosDayEnd uses K to M for its
                // closing date, time and IsAuto.
                ExcelStruct es11 = new ExcelStruct(11, "K", "GatherDate", "收集日期", "", FieldType.Hide, false);
                ExcelStruct es12 = new ExcelStruct(12, "L", "ProjectCode", "项目代码", "", FieldType.Hide, false);
                ExcelStruct es13 = new ExcelStruct(13, "M", "ProjectName", "项目名称", "", FieldType.Hide, false);
                ExcelStruct es14 = new ExcelStruct(14, "N", "ProjectContent", "项目内容", "", FieldType.Hide, false);
                ExcelStruct es15 = new ExcelStruct(15, "O", "Remark", "备注", "", FieldType.Hide, false);

                // Entries are appended in ordinal order, so list position plus one equals each
                // ordinal (es1 at index 0, es15 at index 14). Adding a column takes both a new
                // ExcelStruct and an Add at the matching place, with later ordinals and letters
                // shifted to keep that pairing.
                alColDefine.Add(es1);
                alColDefine.Add(es2);
                alColDefine.Add(es3);
                alColDefine.Add(es4);
                alColDefine.Add(es5);
                alColDefine.Add(es6);
                alColDefine.Add(es7);
                alColDefine.Add(es8);
                alColDefine.Add(es9);
                alColDefine.Add(es10);
                alColDefine.Add(es11);
                alColDefine.Add(es12);
                alColDefine.Add(es13);
                alColDefine.Add(es14);
                alColDefine.Add(es15);

                // This method does not read, filter or check dt. It is handed on exactly as the
                // caller passed it, so an empty table reaches CreatExcel unchanged, and what
                // CreatExcel does with it decides the outcome.
                ExcelEdit.CreatExcel(alColDefine, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown. The exception type and stack trace are not displayed,
                // and nothing is written anywhere else from here.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 门店收银关帐，关帐记录

        /// <summary>
        /// Builds the cashier day-end closing export with 13 columns, A to M. The first ten columns
        /// (organisation, region, area, location and store, each as code and name) are followed by
        /// the closing date, the closing time and IsAuto. The try/catch behaves as in
        /// PosGatherInfo: errors end in a message box, not an exception to the caller.
        /// </summary>
        public static void PosDayEnd(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // A new list is built on every call, so no column definitions carry over between
                // exports.
                ArrayList alColDefine = new ArrayList();

                // Columns A to J repeat PosGatherInfo's definitions exactly, including the 区域
                // labels on RegionCode and RegionName. Nothing links the two methods, so a change
                // to this shared header block must be made in both by hand.
                ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct es3 = new ExcelStruct(3, "C", "RegionCode", "区域编号", "", FieldType.Hide, false);
                ExcelStruct es4 = new ExcelStruct(4, "D", "RegionName", "区域名称", "", FieldType.Hide, false);
                ExcelStruct es5 = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct es6 = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct es9 = new ExcelStruct(9, "I", "PosCode", "门店编码", "", FieldType.Hide, false);
                ExcelStruct es10 = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Hide, false);
                // PosDate and PosTime are separate columns, K and L, so the closing date and time
                // appear as two fields rather than one combined value.
                ExcelStruct es11 = new ExcelStruct(11, "K", "PosDate", "关帐日期", "", FieldType.Hide, false);
                ExcelStruct es12 = new ExcelStruct(12, "L", "PosTime", "关帐时间", "", FieldType.Hide, false);
                // IsAuto is labelled 关帐方式. No mapping of its values happens in this method, so the
                // sheet gets whatever form dt holds for it.
                ExcelStruct es13 = new ExcelStruct(13, "M", "IsAuto", "关帐方式", "", FieldType.Hide, false);


                // Thirteen Adds, es1 to es13 in ordinal order, ending at column M with index 12.
                alColDefine.Add(es1);
                alColDefine.Add(es2);
                alColDefine.Add(es3);
                alColDefine.Add(es4);
                alColDefine.Add(es5);
                alColDefine.Add(es6);
                alColDefine.Add(es7);
                alColDefine.Add(es8);
                alColDefine.Add(es9);
                alColDefine.Add(es10);
                alColDefine.Add(es11);
                alColDefine.Add(es12);
                alColDefine.Add(es13);

                // Same CreatExcel call and flags as the other exports. Exceptions from it are
                // shown by the catch below.
                ExcelEdit.CreatExcel(alColDefine, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region 销售合同月流水

        /// <summary>
        /// Builds the sales-contract monthly flow export with 51 columns, A to AY. The groups are:
        /// organisation to location (A–H); contract month, sale type, customer, goods and size
        /// (I–S); shipment totals (T–V); the 周, 月, 季 and 年 period columns (W–Z); distribution
        /// contract quantities, amounts and MonthRate (AA–AE); and the product-attribute tail
        /// (AF–AY).
        /// </summary>
        public static void SaleReportContractFlow(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // This is the only list for this export. Its order, es1 to es51, decides how the
                // columns line up with the ordinals and letters below.
                ArrayList alColDefine = new ArrayList();
                // The first eight field names, OrgCode to LocName, match the two store exports.
                // The region pair, however, carries the 大区 labels instead of 区域.
                ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct es3 = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct es4 = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct es5 = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct es6 = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                // The contract month uses the field name MonthCode here. The purchase export uses
                // MonthName for the same 合同月 label, so the field names are not interchangeable
                // between exports.
                ExcelStruct es9 = new ExcelStruct(9, "I", "MonthCode", "合同月", "", FieldType.Hide, false);
                ExcelStruct es10 = new ExcelStruct(10, "J", "SaleTypeName", "销售类型", "", FieldType.Hide, false);
                // RelCode and RelName are labelled as customer (客户) here. The purchase export
                // reuses these same two field names with supplier (供应商) labels.
                ExcelStruct es11 = new ExcelStruct(11, "K", "RelCode", "客户编号", "", FieldType.Hide, false);
                ExcelStruct es12 = new ExcelStruct(12, "L", "RelName", "客户名称", "", FieldType.Hide, false);
                ExcelStruct es13 = new ExcelStruct(13, "M", "RelAreaName", "客户地级市", "", FieldType.Hide, false);
                ExcelStruct es14 = new ExcelStruct(14, "N", "GoodsCode", "款号", "", FieldType.Hide, false);
                ExcelStruct es15 = new ExcelStruct(15, "O", "GCodeCode", "编码", "", FieldType.Hide, false);
                ExcelStruct es16 = new ExcelStruct(16, "P", "GoodsName", "款名", "", FieldType.Hide, false);
                ExcelStruct es17 = new ExcelStruct(17, "Q", "SizeCode", "尺码", "", FieldType.Hide, false);
                ExcelStruct es18 = new ExcelStruct(18, "R", "SizeShowOrder", "尺码排序", "", FieldType.Hide, false);
                ExcelStruct es19 = new ExcelStruct(19, "S", "Color", "颜色", "", FieldType.Hide, false);
                // The shipment totals take T to V as Quantity, Amount and DiscPrice. Their labels
                // are the total shipped quantity, amount and net-price amount.
                ExcelStruct es20 = new ExcelStruct(20, "T", "Quantity", "发货总数量", "", FieldType.Hide, false);
                ExcelStruct es21 = new ExcelStruct(21, "U", "Amount", "发货总金额", "", FieldType.Hide, false);
                ExcelStruct es22 = new ExcelStruct(22, "V", "DiscPrice", "发货总净价额", "", FieldType.Hide, false);
                ExcelStruct es23 = new ExcelStruct(23, "W", "Zhou", "周", "", FieldType.Hide, false);
                ExcelStruct es24 = new ExcelStruct(24, "X", "Month", "月", "", FieldType.Hide, false);
                ExcelStruct es25 = new ExcelStruct(25, "Y", "Ji", "季", "", FieldType.Hide, false);
                ExcelStruct es26 = new ExcelStruct(26, "Z", "Year", "年", "", FieldType.Hide, false);
                // Column 27 is the first two-letter column: 27 = 26 + 1 gives AA. The run ends at
                // 51 = 26 + 25, which gives AY. Inserting a column here means renumbering and
                // reletterring every entry after it.
                ExcelStruct es27 = new ExcelStruct(27, "AA", "MonthQuantity", "分销期货合同数量", "", FieldType.Hide, false);
                ExcelStruct es28 = new ExcelStruct(28, "AB", "MonthAmount", "分销期货合同零售额", "", FieldType.Hide, false);
                ExcelStruct es29 = new ExcelStruct(29, "AC", "NoMonthQuantity", "未接分销期货合同数量", "", FieldType.Hide, false);
                ExcelStruct es30 = new ExcelStruct(30, "AD", "NoMonthAmount", "未接分销期货合同零售额", "", FieldType.Hide, false);
                // MonthRate is only a header definition. This method does no arithmetic on dt, so
                // the rate shown is whatever value the table already carries.
                ExcelStruct es31 = new ExcelStruct(31, "AE", "MonthRate", "期货合同执行率", "", FieldType.Hide, false);
                // This starts the twenty-column product-attribute tail, running BrandCode,
                // BrandName, division, the three type levels, series, PostSeasonCode, DecadeCode,
                // SeasonCode, GenderCode, OnLineDate, Unit and fabric. OrderReportContractFlow
                // repeats it at AL–BE and StockReport_ZT at W–AP, in the same order and with the
                // same labels.
                ExcelStruct es32 = new ExcelStruct(32, "AF", "BrandCode", "品牌号", "", FieldType.Hide, false);
                ExcelStruct es33 = new ExcelStruct(33, "AG", "BrandName", "品牌名", "", FieldType.Hide, false);
                ExcelStruct es34 = new ExcelStruct(34, "AH", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct es35 = new ExcelStruct(35, "AI", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct es36 = new ExcelStruct(36, "AJ", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct es37 = new ExcelStruct(37, "AK", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct es38 = new ExcelStruct(38, "AL", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct es39 = new ExcelStruct(39, "AM", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct es40 = new ExcelStruct(40, "AN", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct es41 = new ExcelStruct(41, "AO", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct es42 = new ExcelStruct(42, "AP", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct es43 = new ExcelStruct(43, "AQ", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct es44 = new ExcelStruct(44, "AR", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct es45 = new ExcelStruct(45, "AS", "DecadeCode", "年代", "", FieldType.Hide, false);
                ExcelStruct es46 = new ExcelStruct(46, "AT", "SeasonCode", "季节", "", FieldType.Hide, false);
                ExcelStruct es47 = new ExcelStruct(47, "AU", "GenderCode", "性别", "", FieldType.Hide, false);
                ExcelStruct es48 = new ExcelStruct(48, "AV", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                ExcelStruct es49 = new ExcelStruct(49, "AW", "Unit", "单位", "", FieldType.Hide, false);
                ExcelStruct es50 = new ExcelStruct(50, "AX", "FabricCode", "面料号", "", FieldType.Hide, false);
                ExcelStruct es51 = new ExcelStruct(51, "AY", "FabricName", "面料名称", "", FieldType.Hide, false);

                // All 51 entries are appended in ordinal order, so index i holds ordinal i + 1;
                // for example, index 50 is es51, column AY.
                alColDefine.Add(es1);
                alColDefine.Add(es2);
                alColDefine.Add(es3);
                alColDefine.Add(es4);
                alColDefine.Add(es5);
                alColDefine.Add(es6);
                alColDefine.Add(es7);
                alColDefine.Add(es8);
                alColDefine.Add(es9);
                alColDefine.Add(es10);
                alColDefine.Add(es11);
                alColDefine.Add(es12);
                alColDefine.Add(es13);
                alColDefine.Add(es14);
                alColDefine.Add(es15);
                alColDefine.Add(es16);
                alColDefine.Add(es17);
                alColDefine.Add(es18);
                alColDefine.Add(es19);
                alColDefine.Add(es20);
                alColDefine.Add(es21);
                alColDefine.Add(es22);
                alColDefine.Add(es23);
                alColDefine.Add(es24);
                alColDefine.Add(es25);
                alColDefine.Add(es26);
                alColDefine.Add(es27);
                alColDefine.Add(es28);
                alColDefine.Add(es29);
                alColDefine.Add(es30);
                alColDefine.Add(es31);
                alColDefine.Add(es32);
                alColDefine.Add(es33);
                alColDefine.Add(es34);
                alColDefine.Add(es35);
                alColDefine.Add(es36);
                alColDefine.Add(es37);
                alColDefine.Add(es38);
                alColDefine.Add(es39);
                alColDefine.Add(es40);
                alColDefine.Add(es41);
                alColDefine.Add(es42);
                alColDefine.Add(es43);
                alColDefine.Add(es44);
                alColDefine.Add(es45);
                alColDefine.Add(es46);
                alColDefine.Add(es47);
                alColDefine.Add(es48);
                alColDefine.Add(es49);
                alColDefine.Add(es50);
                alColDefine.Add(es51);
              

                // Any exception from CreatExcel or earlier is shown by the catch that follows.
                ExcelEdit.CreatExcel(alColDefine, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 进货合同月流水
        /// <summary>
        /// Builds the purchase-contract monthly flow export with 57 columns, A to BE, the widest in
        /// this file. It starts at OrgName with no OrgCode column, so shared fields sit one letter
        /// earlier than in the sales export. For example, RegionCode is B here but C in
        /// SaleReportContractFlow.
        /// </summary>
        public static void OrderReportContractFlow(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // The list is rebuilt per call; its 57 entries are added further down in the same
                // ordinal order.
                ArrayList alColDefine = new ArrayList();
                // Columns A to G, OrgName through LocName, are also the first seven columns of
                // StockReport_ZT, with the same 大区 labels for region.
                ExcelStruct es1 = new ExcelStruct(1, "A", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct es2 = new ExcelStruct(2, "B", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct es3 = new ExcelStruct(3, "C", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct es4 = new ExcelStruct(4, "D", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct es5 = new ExcelStruct(5, "E", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct es6 = new ExcelStruct(6, "F", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct es7 = new ExcelStruct(7, "G", "LocName", "地点名称", "", FieldType.Hide, false);
                // SearchDate and the warehouse pair StoCode and StoName come before the supplier
                // columns. Goods, colour and size then follow in M to R.
                ExcelStruct es8 = new ExcelStruct(8, "H", "SearchDate", "查询日期", "", FieldType.Hide, false);
                ExcelStruct es9 = new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Hide, false);
                ExcelStruct es10 = new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Hide, false);
                ExcelStruct es11 = new ExcelStruct(11, "K", "RelCode", "供应商编号", "", FieldType.Hide, false);
                ExcelStruct es12 = new ExcelStruct(12, "L", "RelName", "供应商名称", "", FieldType.Hide, false);
                ExcelStruct es13 = new ExcelStruct(13, "M", "GoodsCode", "款号", "", FieldType.Hide, false);
                ExcelStruct es14 = new ExcelStruct(14, "N", "GCodeCode", "编码", "", FieldType.Hide, false);
                ExcelStruct es15 = new ExcelStruct(15, "O", "GoodsName", "款名", "", FieldType.Hide, false);
                ExcelStruct es16 = new ExcelStruct(16, "P", "Color", "颜色", "", FieldType.Hide, false);
                ExcelStruct es17 = new ExcelStruct(17, "Q", "SizeCode", "尺码", "", FieldType.Hide, false);
                ExcelStruct es18 = new ExcelStruct(18, "R", "SizeShowOrder", "尺码排序", "", FieldType.Hide, false);
                // Price (零售单价) stands alone in S, ahead of the four quantity-and-amount groups
                // that follow.
                ExcelStruct es19 = new ExcelStruct(19, "S", "Price", "零售单价", "", FieldType.Hide, false);
                // The figures come in groups of three. Arrival (到货) fills T to V, return (退货) W to
                // Y, the underscore-prefixed 返还 group Z to AB, and totals AC to AE. Each group is
                // quantity, purchase-price amount and retail amount.
                ExcelStruct es20 = new ExcelStruct(20, "T", "ReceiveQuantity", "到货数量", "", FieldType.Hide, false);
                ExcelStruct es21 = new ExcelStruct(21, "U", "ReceiveDiscPrice", "到货进价额", "", FieldType.Hide, false);
                ExcelStruct es22 = new ExcelStruct(22, "V", "ReceiveRetailPrice", "到货零售额", "", FieldType.Hide, false);
                ExcelStruct es23 = new ExcelStruct(23, "W", "ReturnQuantity", "退货数量", "", FieldType.Hide, false);
                ExcelStruct es24 = new ExcelStruct(24, "X", "ReturnDiscPrice", "退货进价额", "", FieldType.Hide, false);
                ExcelStruct es25 = new ExcelStruct(25, "Y", "ReturnRetailPrice", "退货零售额", "", FieldType.Hide, false);
                // The underscore names are separate fields from ReturnQuantity and its neighbours,
                // not aliases. The third one is spelled _ReturnPrice, not _ReturnRetailPrice.
                ExcelStruct es26 = new ExcelStruct(26, "Z", "_ReturnQuantity", "返还数量", "", FieldType.Hide, false);
                ExcelStruct es27 = new ExcelStruct(27, "AA", "_ReturnDiscPrice", "返还进价额", "", FieldType.Hide, false);
                ExcelStruct es28 = new ExcelStruct(28, "AB", "_ReturnPrice", "返还零售额", "", FieldType.Hide, false);
                ExcelStruct es29 = new ExcelStruct(29, "AC", "SumQuantity", "总数量", "", FieldType.Hide, false);
                ExcelStruct es30 = new ExcelStruct(30, "AD", "SumDiscPrice", "总进价额", "", FieldType.Hide, false);
                ExcelStruct es31 = new ExcelStruct(31, "AE", "SumRetailPrice", "总零售额", "", FieldType.Hide, false);
                // MonthName carries the same 合同月 label as MonthCode in the sales export. The
                // contract quantity and amount, their unreceived counterparts and MonthRate follow
                // in AG to AK. These labels lack the 分销 prefix used in the sales export.
                ExcelStruct es32 = new ExcelStruct(32, "AF", "MonthName", "合同月", "", FieldType.Hide, false);
                ExcelStruct es33 = new ExcelStruct(33, "AG", "MonthQuantity", "期货合同数量", "", FieldType.Hide, false);
                ExcelStruct es34 = new ExcelStruct(34, "AH", "MonthAmount", "期货合同零售额", "", FieldType.Hide, false);
                ExcelStruct es35 = new ExcelStruct(35, "AI", "NoMonthQuantity", "未接期货合同数量", "", FieldType.Hide, false);
                ExcelStruct es36 = new ExcelStruct(36, "AJ", "NoMonthAmount", "未接期货合同零售额", "", FieldType.Hide, false);
                ExcelStruct es37 = new ExcelStruct(37, "AK", "MonthRate", "期货合同执行率", "", FieldType.Hide, false);
                ExcelStruct es38 = new ExcelStruct(38, "AL", "BrandCode", "品牌号", "", FieldType.Hide, false);
                ExcelStruct es39 = new ExcelStruct(39, "AM", "BrandName", "品牌名", "", FieldType.Hide, false);
                ExcelStruct es40 = new ExcelStruct(40, "AN", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct es41 = new ExcelStruct(41, "AO", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct es42 = new ExcelStruct(42, "AP", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct es43 = new ExcelStruct(43, "AQ", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct es44 = new ExcelStruct(44, "AR", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct es45 = new ExcelStruct(45, "AS", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct es46 = new ExcelStruct(46, "AT", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct es47 = new ExcelStruct(47, "AU", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct es48 = new ExcelStruct(48, "AV", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct es49 = new ExcelStruct(49, "AW", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct es50 = new ExcelStruct(50, "AX", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct es51 = new ExcelStruct(51, "AY", "DecadeCode", "年代", "", FieldType.Hide, false);
                ExcelStruct es52 = new ExcelStruct(52, "AZ", "SeasonCode", "季节", "", FieldType.Hide, false);
                // Column 52 = 26 + 26 is AZ, and 53 = 2 × 26 + 1 rolls over to BA. The last
                // column, 57 = 2 × 26 + 5, is BE.
                ExcelStruct es53 = new ExcelStruct(53, "BA", "GenderCode", "性别", "", FieldType.Hide, false);
                ExcelStruct es54 = new ExcelStruct(54, "BB", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                ExcelStruct es55 = new ExcelStruct(55, "BC", "Unit", "单位", "", FieldType.Hide, false);
                ExcelStruct es56 = new ExcelStruct(56, "BD", "FabricCode", "面料号", "", FieldType.Hide, false);
                ExcelStruct es57 = new ExcelStruct(57, "BE", "FabricName", "面料名称", "", FieldType.Hide, false);

                // There are 57 Adds in ordinal order; the last, es57, sits at index 56.
                alColDefine.Add(es1);
                alColDefine.Add(es2);
                alColDefine.Add(es3);
                alColDefine.Add(es4);
                alColDefine.Add(es5);
                alColDefine.Add(es6);
                alColDefine.Add(es7);
                alColDefine.Add(es8);
                alColDefine.Add(es9);
                alColDefine.Add(es10);
                alColDefine.Add(es11);
                alColDefine.Add(es12);
                alColDefine.Add(es13);
                alColDefine.Add(es14);
                alColDefine.Add(es15);
                alColDefine.Add(es16);
                alColDefine.Add(es17);
                alColDefine.Add(es18);
                alColDefine.Add(es19);
                alColDefine.Add(es20);
                alColDefine.Add(es21);
                alColDefine.Add(es22);
                alColDefine.Add(es23);
                alColDefine.Add(es24);
                alColDefine.Add(es25);
                alColDefine.Add(es26);
                alColDefine.Add(es27);
                alColDefine.Add(es28);
                alColDefine.Add(es29);
                alColDefine.Add(es30);
                alColDefine.Add(es31);
                alColDefine.Add(es32);
                alColDefine.Add(es33);
                alColDefine.Add(es34);
                alColDefine.Add(es35);
                alColDefine.Add(es36);
                alColDefine.Add(es37);
                alColDefine.Add(es38);
                alColDefine.Add(es39);
                alColDefine.Add(es40);
                alColDefine.Add(es41);
                alColDefine.Add(es42);
                alColDefine.Add(es43);
                alColDefine.Add(es44);
                alColDefine.Add(es45);
                alColDefine.Add(es46);
                alColDefine.Add(es47);
                alColDefine.Add(es48);
                alColDefine.Add(es49);
                alColDefine.Add(es50);
                alColDefine.Add(es51);
                alColDefine.Add(es52);
                alColDefine.Add(es53);
                alColDefine.Add(es54);
                alColDefine.Add(es55);
                alColDefine.Add(es56);
                alColDefine.Add(es57);

                // The call and flags are the same as in the other four exports; only the list, the
                // table and the title differ.
                ExcelEdit.CreatExcel(alColDefine, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // As in the other exports, the message box is the only signal of failure, and
                // control returns to the caller afterwards.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region  库存在途统计
        /// <summary>
        /// Builds the stock-in-transit export with 42 columns, A to AP. It covers organisation to
        /// location (A–G) and warehouse (H–I), then goods, colour and size (J–O). Stock quantity,
        /// price and retail amount fill P–R, and in-transit quantity, amount and cost amount fill
        /// S–U. The first warehousing date is in V, followed by the shared product-attribute tail.
        /// </summary>
        public static void StockReport_ZT(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // This list follows the same pattern as the other exports: one ExcelStruct per
                // column, added in ordinal order.
                ArrayList alColDefine = new ArrayList();
                // Columns A to G repeat OrderReportContractFlow's first seven field names and
                // labels exactly, including the absence of an OrgCode column.
                ExcelStruct es1 = new ExcelStruct(1, "A", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct es2 = new ExcelStruct(2, "B", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct es3 = new ExcelStruct(3, "C", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct es4 = new ExcelStruct(4, "D", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct es5 = new ExcelStruct(5, "E", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct es6 = new ExcelStruct(6, "F", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct es7 = new ExcelStruct(7, "G", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct es8 = new ExcelStruct(8, "H", "StoCode", "仓库编码", "", FieldType.Hide, false);
                ExcelStruct es9 = new ExcelStruct(9, "I", "StoName", "仓库名称", "", FieldType.Hide, false);
               
                // Goods columns start at J, right after the warehouse pair. No supplier, customer
                // or date columns come before them, unlike the purchase export.
                ExcelStruct es10 = new ExcelStruct(10, "J", "GoodsCode", "款号", "", FieldType.Hide, false);
                ExcelStruct es11 = new ExcelStruct(11, "K", "GCodeCode", "编码", "", FieldType.Hide, false);
                ExcelStruct es12 = new ExcelStruct(12, "L", "GoodsName", "款名", "", FieldType.Hide, false);
                ExcelStruct es13 = new ExcelStruct(13, "M", "Color", "颜色", "", FieldType.Hide, false);
                ExcelStruct es14 = new ExcelStruct(14, "N", "SizeCode", "尺码", "", FieldType.Hide, false);
                // The field name is ShowOrder, whereas both contract exports use SizeShowOrder for
                // the same 尺码排序 label.
                ExcelStruct es15 = new ExcelStruct(15, "O", "ShowOrder", "尺码排序", "", FieldType.Hide, false);
              
                // P to R hold the on-hand figures: BalQuantity, Price and Amount, the last
                // labelled as the retail amount.
                ExcelStruct es16 = new ExcelStruct(16, "P", "BalQuantity", "库存数量", "", FieldType.Hide, false);
                ExcelStruct es17 = new ExcelStruct(17, "Q", "Price", "零售单价", "", FieldType.Hide, false);
                ExcelStruct es18 = new ExcelStruct(18, "R", "Amount", "零售金额", "", FieldType.Hide, false);
                // S to U hold the in-transit figures: quantity, amount and a cost amount (在途成本金额).
                // The cost amount has no counterpart among the on-hand columns P to R.
                ExcelStruct es19= new ExcelStruct(19, "S", "ZTQuantity", "在途数量", "", FieldType.Hide, false);
                ExcelStruct es20 = new ExcelStruct(20, "T", "ZTAmount", "在途金额", "", FieldType.Hide, false);
                ExcelStruct es21 = new ExcelStruct(21, "U", "ZTBalPrice", "在途成本金额", "", FieldType.Hide, false);
                // AccDate is labelled 首次进仓日期 and comes just before the product-attribute tail.
                ExcelStruct es22 = new ExcelStruct(22, "V", "AccDate", "首次进仓日期", "", FieldType.Hide, false);
                // The shared twenty-column tail starts here at ordinal 23, column W, and ends at
                // 42, column AP.
                ExcelStruct es23 = new ExcelStruct(23, "W", "BrandCode", "品牌号", "", FieldType.Hide, false);
                ExcelStruct es24 = new ExcelStruct(24, "X", "BrandName", "品牌名", "", FieldType.Hide, false);
                ExcelStruct es25 = new ExcelStruct(25, "Y", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct es26 = new ExcelStruct(26, "Z", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct es27 = new ExcelStruct(27, "AA", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct es28 = new ExcelStruct(28, "AB", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct es29 = new ExcelStruct(29, "AC", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct es30 = new ExcelStruct(30, "AD", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct es31 = new ExcelStruct(31, "AE", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct es32 = new ExcelStruct(32, "AF", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct es33 = new ExcelStruct(33, "AG", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct es34 = new ExcelStruct(34, "AH", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct es35 = new ExcelStruct(35, "AI", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct es36 = new ExcelStruct(36, "AJ", "DecadeCode", "年代", "", FieldType.Hide, false);
                ExcelStruct es37 = new ExcelStruct(37, "AK", "SeasonCode", "季节", "", FieldType.Hide, false);
                ExcelStruct es38 = new ExcelStruct(38, "AL", "GenderCode", "性别", "", FieldType.Hide, false);
                ExcelStruct es39 = new ExcelStruct(39, "AM", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                ExcelStruct es40 = new ExcelStruct(40, "AN", "Unit", "单位", "", FieldType.Hide, false);
                ExcelStruct es41 = new ExcelStruct(41, "AO", "FabricCode", "面料号", "", FieldType.Hide, false);
                ExcelStruct es42 = new ExcelStruct(42, "AP", "FabricName", "面料名称", "", FieldType.Hide, false);
               
                // There are 42 Adds. The last, es42, lands at index 41, column AP, since 42 = 26 +
                // 16 and P is the sixteenth letter.
                alColDefine.Add(es1);
                alColDefine.Add(es2);
                alColDefine.Add(es3);
                alColDefine.Add(es4);
                alColDefine.Add(es5);
                alColDefine.Add(es6);
                alColDefine.Add(es7);
                alColDefine.Add(es8);
                alColDefine.Add(es9);
                alColDefine.Add(es10);
                alColDefine.Add(es11);
                alColDefine.Add(es12);
                alColDefine.Add(es13);
                alColDefine.Add(es14);
                alColDefine.Add(es15);
                alColDefine.Add(es16);
                alColDefine.Add(es17);
                alColDefine.Add(es18);
                alColDefine.Add(es19);
                alColDefine.Add(es20);
                alColDefine.Add(es21);
                alColDefine.Add(es22);
                alColDefine.Add(es23);
                alColDefine.Add(es24);
                alColDefine.Add(es25);
                alColDefine.Add(es26);
                alColDefine.Add(es27);
                alColDefine.Add(es28);
                alColDefine.Add(es29);
                alColDefine.Add(es30);
                alColDefine.Add(es31);
                alColDefine.Add(es32);
                alColDefine.Add(es33);
                alColDefine.Add(es34);
                alColDefine.Add(es35);
                alColDefine.Add(es36);
                alColDefine.Add(es37);
                alColDefine.Add(es38);
                alColDefine.Add(es39);
                alColDefine.Add(es40);
                alColDefine.Add(es41);
                alColDefine.Add(es42);
               

                // Same CreatExcel call as the other exports. Exceptions are caught and shown by
                // the catch below.
                ExcelEdit.CreatExcel(alColDefine, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // As elsewhere in this file, only the message is shown and the method then returns
                // without a result.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
