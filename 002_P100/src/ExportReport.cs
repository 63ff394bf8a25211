/*
 * Builds Excel exports for four report screens. Each public static method describes its workbook
 * columns as a list of ExcelStruct entries. It then hands that list, the caller's DataTable and
 * the title to ExcelEdit.CreatExcel. The methods share no state, and each call builds a fresh
 * ArrayList, so they can be called in any order. The reports differ in which fields they list and
 * in the FieldType each column gets. OtherReport marks every column Hide, while the order and
 * sales reports pick Row, PageField and Data columns. Errors raised inside each try block go to a
 * message box instead of reaching the caller.
 */
using System;
using System.Collections;
using System.Data;
using ClientUtility;
using ClientSys;
using System.Windows.Forms;

namespace P100
{
    public partial class ExportReport
    {
        /// <summary>
        /// 行销单其他登表
        /// </summary>
        public static void OtherReport(MyHashTable ht, DataTable dt, string title)
        {
            // Any exception thrown while the column list is built or the workbook is written is
            // caught and its message is shown.
            try
            {
                // OtherReport describes 27 goods-attribute columns, from item code through fabric,
                // and every one is FieldType.Hide. No column here is marked Row, PageField or
                // Data, unlike the other three reports. Each ExcelStruct takes, in order: a
                // sequence number, the matching column letter, the field name, a caption, a string
                // that is empty for every column in this report, the FieldType, and false.
                ArrayList al = new ArrayList();
                // The numbering and lettering invariant starts here: number 1 pairs with letter
                // "A". Each later entry raises the number by one and spells the letter in the same
                // base-26 way that spreadsheets use. Inserting a column in the middle means
                // renumbering and reletterings every entry after it.
                ExcelStruct A = new ExcelStruct(1, "A", "GCodeCode", "编码", "", FieldType.Hide, false);
                ExcelStruct B = new ExcelStruct(2, "B", "GoodsCode", "款号", "", FieldType.Hide, false);
                ExcelStruct C = new ExcelStruct(3, "C", "SizeCode", "尺码", "", FieldType.Hide, false);
                ExcelStruct D = new ExcelStruct(4, "D", "GoodsName", "款名", "", FieldType.Hide, false);
                ExcelStruct E = new ExcelStruct(5, "E", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct F = new ExcelStruct(6, "F", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct G = new ExcelStruct(7, "G", "Color", "颜色", "", FieldType.Hide, false);
                ExcelStruct H = new ExcelStruct(8, "H", "GSizeGCode", "尺码组", "", FieldType.Hide, false);
                ExcelStruct I = new ExcelStruct(9, "I", "Price", "零售单价", "", FieldType.Hide, false);
                ExcelStruct J = new ExcelStruct(10, "J", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct K = new ExcelStruct(11, "K", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct L = new ExcelStruct(12, "L", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct M = new ExcelStruct(13, "M", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct N = new ExcelStruct(14, "N", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct O = new ExcelStruct(15, "O", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct P = new ExcelStruct(16, "P", "DecadeCode", "年代", "", FieldType.Hide, false);
                ExcelStruct Q = new ExcelStruct(17, "Q", "GenderName", "性别", "", FieldType.Hide, false);
                ExcelStruct R = new ExcelStruct(18, "R", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct S = new ExcelStruct(19, "S", "SeasonName", "季节", "", FieldType.Hide, false);
                ExcelStruct T = new ExcelStruct(20, "T", "BrandName", "品牌", "", FieldType.Hide, false);
                ExcelStruct U = new ExcelStruct(21, "U", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct V = new ExcelStruct(22, "V", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct W = new ExcelStruct(23, "W", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                ExcelStruct X = new ExcelStruct(24, "X", "StoryCode", "故事包", "", FieldType.Hide, false);
                ExcelStruct Y = new ExcelStruct(25, "Y", "StoryName", "故事包名", "", FieldType.Hide, false);
                ExcelStruct Z = new ExcelStruct(26, "Z", "FabricCode", "面料号", "", FieldType.Hide, false);
                // This is the first two-letter column. After Z at 26, the count rolls over: 27 =
                // 1×26 + 1, which gives "A" then "A", so the letter is "AA".
                ExcelStruct AA = new ExcelStruct(27, "AA", "FabricName", "面料名称", "", FieldType.Hide, false);
                // Entries are appended in the same order as their numbers, so list position n−1
                // holds column n (A at 0, AA at 26). Leaving out an Add drops that column from the
                // list even though its ExcelStruct was built. Adding them out of order breaks the
                // match between list position and number.
                al.Add(A);
                al.Add(B);
                al.Add(C);
                al.Add(D);
                al.Add(E);
                al.Add(F);
                al.Add(G);
                al.Add(H);
                al.Add(I);
                al.Add(J);
                al.Add(K);
                al.Add(L);
                al.Add(M);
                al.Add(N);
                al.Add(O);
                al.Add(P);
                al.Add(Q);
                al.Add(R);
                al.Add(S);
                al.Add(T);
                al.Add(U);
                al.Add(V);
                al.Add(W);
                al.Add(X);
                al.Add(Y);
                al.Add(Z);
                al.Add(AA);
                // Passes the finished list together with dt and title exactly as received. The two
                // trailing flags are false, the same as in all four reports. This list is the only
                // place this report's columns are defined.
                ExcelEdit.CreatExcel(al, dt, title, false, false);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// 订货单查询
        /// </summary>
        public static void OrderReport(MyHashTable ht, DataTable dt, string title)
        {
            // Any exception is caught and shown, the same as in the other reports.
            try
            {
                // OrderReport describes 51 columns: organisation and location, warehouse and
                // supplier, goods, quantities and amounts, then goods classification. Three roles
                // differ from Hide. The warehouse code and name are Row, the supplier name is
                // PageField, and nine arrival, return and total figures are Data. All other
                // columns are Hide.
                ArrayList al = new ArrayList();
                ExcelStruct A = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct B = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct C = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct D = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct E = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct F = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct G = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct H = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct I = new ExcelStruct(9, "I", "SearchDate", "查询日期", "", FieldType.Hide, false);
                ExcelStruct J = new ExcelStruct(10, "J", "MonthCode", "合同月", "", FieldType.Hide, false);
                // StoCode and StoName, at 11 and 12, are the only two Row columns in this report.
                ExcelStruct K = new ExcelStruct(11, "K", "StoCode", "仓库编码", "", FieldType.Row, false);
                ExcelStruct L = new ExcelStruct(12, "L", "StoName", "仓库名称", "", FieldType.Row, false);
                ExcelStruct M = new ExcelStruct(13, "M", "RelCode", "供应商编号", "", FieldType.Hide, false);
                // Only the supplier name is PageField. Its code at 13 stays Hide, so the supplier
                // appears by name alone.
                ExcelStruct N = new ExcelStruct(14, "N", "RelName", "供应商名称", "", FieldType.PageField, false);
                ExcelStruct O = new ExcelStruct(15, "O", "GoodsCode", "款号", "", FieldType.Hide, false);
                ExcelStruct P = new ExcelStruct(16, "P", "GCodeCode", "编码", "", FieldType.Hide, false);
                ExcelStruct Q = new ExcelStruct(17, "Q", "GoodsName", "款名", "", FieldType.Hide, false);
                ExcelStruct R = new ExcelStruct(18, "R", "Color", "颜色", " ", FieldType.Hide, false);
                ExcelStruct S = new ExcelStruct(19, "S", "SizeCode", "尺码", "", FieldType.Hide, false);
                // SizeShowOrder is carried as a hidden column next to SizeCode. The sales detail
                // report carries it the same way.
                ExcelStruct T = new ExcelStruct(20, "T", "SizeShowOrder", "尺码排序", "", FieldType.Hide, false);
                ExcelStruct U = new ExcelStruct(21, "U", "Price", "零售单价", "", FieldType.Hide, false);
                // Columns V to AA (22–27) are six consecutive Data columns. They hold quantity,
                // discounted amount and retail amount, first for arrivals and then for returns.
                ExcelStruct V = new ExcelStruct(22, "V", "ReceiveQuantity", "到货数量", "", FieldType.Data, false);
                ExcelStruct W = new ExcelStruct(23, "W", "ReceiveDiscPrice", "到货进价额", "", FieldType.Data, false);
                ExcelStruct X = new ExcelStruct(24, "X", "ReceiveRetailPrice", "到货零售额", "", FieldType.Data, false);
                ExcelStruct Y = new ExcelStruct(25, "Y", "ReturnQuantity", "退货数量", "", FieldType.Data, false);
                ExcelStruct Z = new ExcelStruct(26, "Z", "ReturnDiscPrice", "退货进价额", "", FieldType.Data, false);
                ExcelStruct AA = new ExcelStruct(27, "AA", "ReturnRetailPrice", "退货零售额", "", FieldType.Data, false);
                // These three names differ from the Data return columns above only by a leading
                // underscore. They are separate field names, so the underscore must stay. They are
                // all Hide, which places three hidden columns between the return and total Data
                // groups.
                ExcelStruct AB = new ExcelStruct(28, "AB", "_ReturnQuantity", "返还数量", "", FieldType.Hide, false);
                ExcelStruct AC = new ExcelStruct(29, "AC", "_ReturnDiscPrice", "返还进价额", "", FieldType.Hide, false);
                ExcelStruct AD = new ExcelStruct(30, "AD", "_ReturnPrice", "返还零售额", "", FieldType.Hide, false);
                // The Sum columns at 31–33 are the last three of the nine Data columns. Every
                // column from AH onward is Hide.
                ExcelStruct AE = new ExcelStruct(31, "AE", "SumQuantity", "总数量", "", FieldType.Data, false);
                ExcelStruct AF = new ExcelStruct(32, "AF", "SumDiscPrice", "总进价额", "", FieldType.Data, false);
                ExcelStruct AG = new ExcelStruct(33, "AG", "SumRetailPrice", "总零售额", "", FieldType.Data, false);
                ExcelStruct AH = new ExcelStruct(34, "AH", "BrandCode", "品牌号", "", FieldType.Hide, false);
                ExcelStruct AI = new ExcelStruct(35, "AI", "BrandName", "品牌名", "", FieldType.Hide, false);
                ExcelStruct AJ = new ExcelStruct(36, "AJ", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct AK = new ExcelStruct(37, "AK", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct AL = new ExcelStruct(38, "AL", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct AM = new ExcelStruct(39, "AM", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct AN = new ExcelStruct(40, "AN", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct AO = new ExcelStruct(41, "AO", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct AP = new ExcelStruct(42, "AP", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct AQ = new ExcelStruct(43, "AQ", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct AR = new ExcelStruct(44, "AR", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct AS = new ExcelStruct(45, "AS", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct AT = new ExcelStruct(46, "AT", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct AU = new ExcelStruct(47, "AU", "DecadeCode", "年代", "", FieldType.Hide, false);
                ExcelStruct AV = new ExcelStruct(48, "AV", "SeasonCode", "季节", "", FieldType.Hide, false);
                ExcelStruct AW = new ExcelStruct(49, "AW", "GenderCode", "性别", "", FieldType.Hide, false);
                ExcelStruct AX = new ExcelStruct(50, "AX", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                // This is the last column of this report: 51 = 1×26 + 25, which gives "A" then the
                // 25th letter "Y", so the letter is "AY".
                ExcelStruct AY = new ExcelStruct(51, "AY", "Unit", "单位", "", FieldType.Hide, false);
                // Appended in number order, A through AY. The list therefore has 51 entries, and
                // position 50 holds AY.
                al.Add(A);
                al.Add(B);
                al.Add(C);
                al.Add(D);
                al.Add(E);
                al.Add(F);
                al.Add(G);
                al.Add(H);
                al.Add(I);
                al.Add(J);
                al.Add(K);
                al.Add(L);
                al.Add(M);
                al.Add(N);
                al.Add(O);
                al.Add(P);
                al.Add(Q);
                al.Add(R);
                al.Add(S);
                al.Add(T);
                al.Add(U);
                al.Add(V);
                al.Add(W);
                al.Add(X);
                al.Add(Y);
                al.Add(Z);
                al.Add(AA);
                al.Add(AB);
                al.Add(AC);
                al.Add(AD);
                al.Add(AE);
                al.Add(AF);
                al.Add(AG);
                al.Add(AH);
                al.Add(AI);
                al.Add(AJ);
                al.Add(AK);
                al.Add(AL);
                al.Add(AM);
                al.Add(AN);
                al.Add(AO);
                al.Add(AP);
                al.Add(AQ);
                al.Add(AR);
                al.Add(AS);
                al.Add(AT);
                al.Add(AU);
                al.Add(AV);
                al.Add(AW);
                al.Add(AX);
                al.Add(AY);
                // Same call and flags as OtherReport, with this report's 51-column list.
                ExcelEdit.CreatExcel(al, dt, title, false, false);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// 销售单汇总查询
        /// </summary>
        public static void SaleReport(MyHashTable ht, DataTable dt, string title)
        {
            // Any exception is caught and its message is shown.
            try
            {
                // SaleReport builds a 56-column sales summary. It swaps the roles that OrderReport
                // gave the warehouse and the counterparty. Here the warehouse name is PageField,
                // and the customer code and name are Row. Only three columns are Data: shipped
                // quantity, shipped amount and retail amount. Every other column, including
                // contract figures, period fields, cost and classification, is Hide.
                ArrayList al = new ArrayList();
                #region excel的结构
                ExcelStruct A = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct B = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct C = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct D = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct E = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct F = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct G = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct H = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct I = new ExcelStruct(9, "I", "MonthCode", "合同月", "", FieldType.Hide, false);
                // "000000" is the fifth argument only for SheetCode here and OrderSheetCode at 35.
                // The same holds in the detail report. Every other column in both sales reports
                // passes an empty string.
                ExcelStruct J = new ExcelStruct(10, "J", "SheetCode", "单号", "000000", FieldType.Hide, false);
                ExcelStruct K = new ExcelStruct(11, "K", "Address", "发货地址", "", FieldType.Hide, false);
                ExcelStruct L = new ExcelStruct(12, "L", "SheetType", "单据类型", "", FieldType.Hide, false);
                ExcelStruct M = new ExcelStruct(13, "M", "AccDate", "单据过账日期", "", FieldType.Hide, false);
                ExcelStruct N = new ExcelStruct(14, "N", "StoCode", "仓库编码", "", FieldType.Hide, false);
                // StoName at 15 is this report's only PageField, and StoCode at 14 stays Hide.
                ExcelStruct O = new ExcelStruct(15, "O", "StoName", "仓库名称", "", FieldType.PageField, false);
                ExcelStruct P = new ExcelStruct(16, "P", "BusinessType", "业务类型", "", FieldType.Hide, false);
                ExcelStruct Q = new ExcelStruct(17, "Q", "SaleTypeName", "销售类型", "", FieldType.Hide, false);
                // RelCode and RelName, at 18 and 19, are the two Row columns. The customer's city
                // at 20 is Hide.
                ExcelStruct R = new ExcelStruct(18, "R", "RelCode", "客户编号", "", FieldType.Row, false);
                ExcelStruct S = new ExcelStruct(19, "S", "RelName", "客户名称", "", FieldType.Row, false);
                ExcelStruct T = new ExcelStruct(20, "T", "RelAreaName", "客户地级市", "", FieldType.Hide, false);
                ExcelStruct U = new ExcelStruct(21, "U", "GoodsCode", "款号", "", FieldType.Hide, false);
                ExcelStruct V = new ExcelStruct(22, "V", "GoodsName", "款名", "", FieldType.Hide, false);
                ExcelStruct W = new ExcelStruct(23, "W", "Color", "颜色", "", FieldType.Hide, false);
                // Quantity at 24 is Data. Discount at 25 sits between the Data columns but is
                // Hide.
                ExcelStruct X = new ExcelStruct(24, "X", "Quantity", "发货数量", "", FieldType.Data, false);
                ExcelStruct Y = new ExcelStruct(25, "Y", "Discount", "发货折扣", "", FieldType.Hide, false);
                ExcelStruct Z = new ExcelStruct(26, "Z", "Amount", "发货金额", "", FieldType.Data, false);
                ExcelStruct AA = new ExcelStruct(27, "AA", "GoodsCodePrice", "零售单价", "", FieldType.Hide, false);
                // Only the retail amount is Data. The retail unit price just before it at 27 is
                // Hide.
                ExcelStruct AB = new ExcelStruct(28, "AB", "GoodsCodeDiscPrice", "零售金额", "", FieldType.Data, false);
                ExcelStruct AC = new ExcelStruct(29, "AC", "ContractQuantity", "合同数量", "", FieldType.Hide, false);
                ExcelStruct AD = new ExcelStruct(30, "AD", "ContractPrice", "合同金额", "", FieldType.Hide, false);
                // The period fields Zhou, Month, Ji and Year (31–34) are all Hide. Their field
                // names are used as they stand.
                ExcelStruct AE = new ExcelStruct(31, "AE", "Zhou", "周", "", FieldType.Hide, false);
                ExcelStruct AF = new ExcelStruct(32, "AF", "Month", "月", "", FieldType.Hide, false);
                ExcelStruct AG = new ExcelStruct(33, "AG", "Ji", "季", "", FieldType.Hide, false);
                ExcelStruct AH = new ExcelStruct(34, "AH", "Year", "年", "", FieldType.Hide, false);
                ExcelStruct AI = new ExcelStruct(35, "AI", "OrderSheetCode", "订单号", "000000", FieldType.Hide, false);
                ExcelStruct AJ = new ExcelStruct(36, "AJ", "RefSheetTypeName", "订单类型", "", FieldType.Hide, false);
                ExcelStruct AK = new ExcelStruct(37, "AK", "Remark", "备注", "", FieldType.Hide, false);
                ExcelStruct AL = new ExcelStruct(38, "AL", "BalAmount", "发货成本额", "", FieldType.Hide, false);
                ExcelStruct AM = new ExcelStruct(39, "AM", "BrandCode", "品牌号", "", FieldType.Hide, false);
                ExcelStruct AN = new ExcelStruct(40, "AN", "BrandName", "品牌名", "", FieldType.Hide, false);
                ExcelStruct AO = new ExcelStruct(41, "AO", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct AP = new ExcelStruct(42, "AP", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct AQ = new ExcelStruct(43, "AQ", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct AR = new ExcelStruct(44, "AR", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct AS = new ExcelStruct(45, "AS", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct AT = new ExcelStruct(46, "AT", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct AU = new ExcelStruct(47, "AU", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct AV = new ExcelStruct(48, "AV", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct AW = new ExcelStruct(49, "AW", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct AX = new ExcelStruct(50, "AX", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct AY = new ExcelStruct(51, "AY", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct AZ = new ExcelStruct(52, "AZ", "DecadeCode", "年代", "", FieldType.Hide, false);
                // This shows the rollover between two-letter groups: 52 = 2×26 − 0 is still "AZ",
                // and 53 = 2×26 + 1 gives "B" then "A", so the letter is "BA".
                ExcelStruct BA = new ExcelStruct(53, "BA", "SeasonCode", "季节", "", FieldType.Hide, false);
                ExcelStruct BB = new ExcelStruct(54, "BB", "GenderCode", "性别", "", FieldType.Hide, false);
                ExcelStruct BC = new ExcelStruct(55, "BC", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                // This is the last column: 56 = 2×26 + 4, which gives "B" then the fourth letter,
                // so the letter is "BD".
                ExcelStruct BD = new ExcelStruct(56, "BD", "Unit", "单位", "", FieldType.Hide, false);
                #endregion
                // The adds follow the numbers from A through BD, giving 56 entries in column
                // order. A new column needs both its ExcelStruct and an Add here.
                al.Add(A);
                al.Add(B);
                al.Add(C);
                al.Add(D);
                al.Add(E);
                al.Add(F);
                al.Add(G);
                al.Add(H);
                al.Add(I);
                al.Add(J);
                al.Add(K);
                al.Add(L);
                al.Add(M);
                al.Add(N);
                al.Add(O);
                al.Add(P);
                al.Add(Q);
                al.Add(R);
                al.Add(S);
                al.Add(T);
                al.Add(U);
                al.Add(V);
                al.Add(W);
                al.Add(X);
                al.Add(Y);
                al.Add(Z);
                al.Add(AA);
                al.Add(AB);
                al.Add(AC);
                al.Add(AD);
                al.Add(AE);
                al.Add(AF);
                al.Add(AG);
                al.Add(AH);
                al.Add(AI);
                al.Add(AJ);
                al.Add(AK);
                al.Add(AL);
                al.Add(AM);
                al.Add(AN);
                al.Add(AO);
                al.Add(AP);
                al.Add(AQ);
                al.Add(AR);
                al.Add(AS);
                al.Add(AT);
                al.Add(AU);
                al.Add(AV);
                al.Add(AW);
                al.Add(AX);
                al.Add(AY);
                al.Add(AZ);
                al.Add(BA);
                al.Add(BB);
                al.Add(BC);
                al.Add(BD);
                // Same call and flags as the other reports, with the 56-column summary list.
                ExcelEdit.CreatExcel(al, dt, title, false, false);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// 销售单明细查询
        /// </summary>
        public static void SaleReportDetail(MyHashTable ht, DataTable dt, string title)
        {
            // Any exception is caught and shown, the same as in the summary report.
            try
            {
                // SaleReportDetail keeps the summary report's roles: warehouse name as PageField,
                // customer code and name as Row, and the same three Data fields. It adds five
                // per-item columns, all Hide: item code, size, size order, sales unit price and
                // cost unit price. That brings the total to 61 columns.
                ArrayList al = new ArrayList();
                #region excel的结构
                ExcelStruct A = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct B = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct C = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct D = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct E = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct F = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct G = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct H = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct I = new ExcelStruct(9, "I", "MonthCode", "合同月", "", FieldType.Hide, false);
                ExcelStruct J = new ExcelStruct(10, "J", "SheetCode", "单号", "000000", FieldType.Hide, false);
                ExcelStruct K = new ExcelStruct(11, "K", "Address", "发货地址", "", FieldType.Hide, false);
                ExcelStruct L = new ExcelStruct(12, "L", "SheetType", "单据类型", "", FieldType.Hide, false);
                ExcelStruct M = new ExcelStruct(13, "M", "AccDate", "单据过账日期", "", FieldType.Hide, false);
                ExcelStruct N = new ExcelStruct(14, "N", "StoCode", "仓库编码", "", FieldType.Hide, false);
                ExcelStruct O = new ExcelStruct(15, "O", "StoName", "仓库名称", "", FieldType.PageField, false);
                ExcelStruct P = new ExcelStruct(16, "P", "BusinessType", "业务类型", "", FieldType.Hide, false);
                ExcelStruct Q = new ExcelStruct(17, "Q", "SaleTypeName", "销售类型", "", FieldType.Hide, false);
                ExcelStruct R = new ExcelStruct(18, "R", "RelCode", "客户编号", "", FieldType.Row, false);
                ExcelStruct S = new ExcelStruct(19, "S", "RelName", "客户名称", "", FieldType.Row, false);
                ExcelStruct T = new ExcelStruct(20, "T", "RelAreaName", "客户地级市", "", FieldType.Hide, false);
                ExcelStruct U = new ExcelStruct(21, "U", "GoodsCode", "款号", "", FieldType.Hide, false);
                // GCodeCode is inserted at V. This shifts every later letter and number by one
                // compared with SaleReport. For example, GoodsName moves from V to W.
                ExcelStruct V = new ExcelStruct(22, "V", "GCodeCode", "编码", "", FieldType.Hide, false);
                ExcelStruct W = new ExcelStruct(23, "W", "GoodsName", "款名", "", FieldType.Hide, false);
                // The size columns are inserted after GoodsName. With them and GCodeCode, Color
                // moves to Z and Quantity to AA. In the summary these were W and X.
                ExcelStruct X = new ExcelStruct(24, "X", "SizeCode", "尺码", "", FieldType.Hide, false);
                ExcelStruct Y = new ExcelStruct(25, "Y", "SizeShowOrder", "尺码排序", "", FieldType.Hide, false);
                ExcelStruct Z = new ExcelStruct(26, "Z", "Color", "颜色", "", FieldType.Hide, false);
                // The three Data columns here are AA, AD and AF (27, 30, 32). They are the same
                // fields as X, Z and AB in the summary report.
                ExcelStruct AA = new ExcelStruct(27, "AA", "Quantity", "发货数量", "", FieldType.Data, false);
                ExcelStruct AB = new ExcelStruct(28, "AB", "Discount", "发货折扣", "", FieldType.Hide, false);
                // The sales unit price at 29 is Hide and sits between the Data quantity and the
                // Data amount.
                ExcelStruct AC = new ExcelStruct(29, "AC", "Price", "销售单价", "", FieldType.Hide, false);
                ExcelStruct AD = new ExcelStruct(30, "AD", "Amount", "发货金额", "", FieldType.Data, false);
                ExcelStruct AE = new ExcelStruct(31, "AE", "GoodsCodePrice", "零售单价", "", FieldType.Hide, false);
                ExcelStruct AF = new ExcelStruct(32, "AF", "GoodsCodeDiscPrice", "零售金额", "", FieldType.Data, false);
                ExcelStruct AG = new ExcelStruct(33, "AG", "ContractQuantity", "合同数量", "", FieldType.Hide, false);
                ExcelStruct AH = new ExcelStruct(34, "AH", "ContractPrice", "合同金额", "", FieldType.Hide, false);
                ExcelStruct AI = new ExcelStruct(35, "AI", "Zhou", "周", "", FieldType.Hide, false);
                ExcelStruct AJ = new ExcelStruct(36, "AJ", "Month", "月", "", FieldType.Hide, false);
                ExcelStruct AK = new ExcelStruct(37, "AK", "Ji", "季", "", FieldType.Hide, false);
                ExcelStruct AL = new ExcelStruct(38, "AL", "Year", "年", "", FieldType.Hide, false);
                ExcelStruct AM = new ExcelStruct(39, "AM", "OrderSheetCode", "订单号", "000000", FieldType.Hide, false);
                ExcelStruct AN = new ExcelStruct(40, "AN", "RefSheetTypeName", "订单类型", "", FieldType.Hide, false);
                ExcelStruct AO = new ExcelStruct(41, "AO", "Remark", "备注", "", FieldType.Hide, false);
                // The cost unit price at 42 is this report's fifth added column. It is Hide, like
                // the cost amount after it.
                ExcelStruct AP = new ExcelStruct(42, "AP", "BalPrice", "成本单价", "", FieldType.Hide, false);
                ExcelStruct AQ = new ExcelStruct(43, "AQ", "BalAmount", "发货成本额", "", FieldType.Hide, false);
                ExcelStruct AR = new ExcelStruct(44, "AR", "BrandCode", "品牌号", "", FieldType.Hide, false);
                ExcelStruct AS = new ExcelStruct(45, "AS", "BrandName", "品牌名", "", FieldType.Hide, false);
                ExcelStruct AT = new ExcelStruct(46, "AT", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct AU = new ExcelStruct(47, "AU", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct AV = new ExcelStruct(48, "AV", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct AW = new ExcelStruct(49, "AW", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct AX = new ExcelStruct(50, "AX", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct AY = new ExcelStruct(51, "AY", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct AZ = new ExcelStruct(52, "AZ", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct BA = new ExcelStruct(53, "BA", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct BB = new ExcelStruct(54, "BB", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct BC = new ExcelStruct(55, "BC", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct BD = new ExcelStruct(56, "BD", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct BE = new ExcelStruct(57, "BE", "DecadeCode", "年代", "", FieldType.Hide, false);
                ExcelStruct BF = new ExcelStruct(58, "BF", "SeasonCode", "季节", "", FieldType.Hide, false);
                ExcelStruct BG = new ExcelStruct(59, "BG", "GenderCode", "性别", "", FieldType.Hide, false);
                ExcelStruct BH = new ExcelStruct(60, "BH", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                // This is the last column: 61 = 2×26 + 9, which gives "B" then the ninth letter,
                // so the letter is "BI".
                ExcelStruct BI = new ExcelStruct(61, "BI", "Unit", "单位", "", FieldType.Hide, false);
                #endregion
                // Appended A through BI in number order, giving 61 entries with position 60
                // holding BI.
                al.Add(A);
                al.Add(B);
                al.Add(C);
                al.Add(D);
                al.Add(E);
                al.Add(F);
                al.Add(G);
                al.Add(H);
                al.Add(I);
                al.Add(J);
                al.Add(K);
                al.Add(L);
                al.Add(M);
                al.Add(N);
                al.Add(O);
                al.Add(P);
                al.Add(Q);
                al.Add(R);
                al.Add(S);
                al.Add(T);
                al.Add(U);
                al.Add(V);
                al.Add(W);
                al.Add(X);
                al.Add(Y);
                al.Add(Z);
                al.Add(AA);
                al.Add(AB);
                al.Add(AC);
                al.Add(AD);
                al.Add(AE);
                al.Add(AF);
                al.Add(AG);
                al.Add(AH);
                al.Add(AI);
                al.Add(AJ);
                al.Add(AK);
                al.Add(AL);
                al.Add(AM);
                al.Add(AN);
                al.Add(AO);
                al.Add(AP);
                al.Add(AQ);
                al.Add(AR);
                al.Add(AS);
                al.Add(AT);
                al.Add(AU);
                al.Add(AV);
                al.Add(AW);
                al.Add(AX);
                al.Add(AY);
                al.Add(AZ);
                al.Add(BA);
                al.Add(BB);
                al.Add(BC);
                al.Add(BD);
                al.Add(BE);
                al.Add(BF);
                al.Add(BG);
                al.Add(BH);
                al.Add(BI);
                // Same call and flags as the summary report, so the two sales exports differ only
                // in their column lists.
                ExcelEdit.CreatExcel(al, dt, title, false, false);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
