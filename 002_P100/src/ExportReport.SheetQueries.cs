/*
 * Builds spreadsheet exports for five reports: retail sales statistics, movement sales detail,
 * movement statistics, stocktake sheet and negative stock. Each static method fills an ArrayList
 * with ExcelStruct column definitions in column order. Each definition carries a 1-based column
 * number, its letter, a data field name and a Chinese caption. The method then passes that list,
 * together with the caller's DataTable and title, to ExcelEdit.CreatExcel. The methods share no
 * state and need no call order. Each one catches any exception it meets and shows the message to
 * the user instead of passing it on.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Excel;
using ClientUtility;
using ClientSys;

namespace P100
{ 
  /// <summary>
  /// Each export below builds its own column list and hands it, with the report rows, to
  /// ExcelEdit.CreatExcel. Column layouts are not shared between methods, so a change to one report
  /// never reaches another.
  /// </summary>
  public partial class ExportReport
  {
    //零售销售统计表
    public static void SaleStat(MyHashTable ht, DataTable dt, string title)
    {
      // Any exception, whether from building the list or from CreatExcel, ends the method with a
      // plain return, so the caller gets no exception from a failed export.
      try
      { 
        // Each ExcelStruct takes a 1-based column number, the matching spreadsheet column letter,
        // a data field name, a caption and an empty string, always with FieldType.Hide here. The
        // number and the letter must describe the same column. For example, 27 maps to "AA"
        // because 27 = 26 + 1, and 35 maps to "AI" because 35 = 26 + 9.
        ArrayList headers = new ArrayList();
        // The first eight columns are code-then-name pairs for organisation, area, region and
        // location. The three other sheet-based exports open with the same eight pairs at the same
        // numbers, so those reports line up in columns A to H.
        ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide);
        ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide);
        ExcelStruct es3 = new ExcelStruct(3, "C", "AreaCode", "区域编号", "", FieldType.Hide);
        ExcelStruct es4 = new ExcelStruct(4, "D", "AreaName", "区域名称", "", FieldType.Hide);
        ExcelStruct es5 = new ExcelStruct(5, "E", "RegionCode", "地区编号", "", FieldType.Hide);
        ExcelStruct es6 = new ExcelStruct(6, "F", "RegionName", "地区名称", "", FieldType.Hide);
        ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide);
        ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide);
        // Sheet type, sheet number and creation date sit at 9 to 11 in all four sheet-based
        // exports. Only PosNegative numbers SheetCode differently, at column 3.
        ExcelStruct es9 = new ExcelStruct(9, "I", "SheetTypeID", "单据类型", "", FieldType.Hide);
        ExcelStruct esa = new ExcelStruct(10, "J", "SheetCode", "单号", "", FieldType.Hide);
        ExcelStruct esb = new ExcelStruct(11, "K", "SheetDate", "制单日期", "", FieldType.Hide);
        // PeriodDate appears only in this report. Because it takes column 12, AccDate moves to 13
        // here, while the other three sheet-based exports put AccDate at 12.
        ExcelStruct esc = new ExcelStruct(12, "L", "PeriodDate", "有效日期", "", FieldType.Hide);
        ExcelStruct esd = new ExcelStruct(13, "M", "AccDate", "过账时间", "", FieldType.Hide);
        // Customer address, your reference and our reference (14 to 16) appear only in this
        // export. They push Remark to 17, four places later than its column 13 in the other
        // sheet-based exports.
        ExcelStruct ese = new ExcelStruct(14, "N", "Address", "客户地址", "", FieldType.Hide);
        ExcelStruct esf = new ExcelStruct(15, "O", "YourRef", "你方参考", "", FieldType.Hide);
        ExcelStruct esg = new ExcelStruct(16, "P", "MyRef", "我方参考", "", FieldType.Hide);
        ExcelStruct esh = new ExcelStruct(17, "Q", "Remark", "备注", "", FieldType.Hide);
        ExcelStruct esi = new ExcelStruct(18, "R", "SheetPropertyName", "单据性质", "", FieldType.Hide);
        ExcelStruct esj = new ExcelStruct(19, "S", "MakerName", "制单人", "", FieldType.Hide);
        ExcelStruct esk = new ExcelStruct(20, "T", "AuditorName", "审核人", "", FieldType.Hide);
        ExcelStruct esl = new ExcelStruct(21, "U", "StatusID", "单据状态", "", FieldType.Hide);
        // The customer block at 22 to 25 puts RelName before RelCode, the reverse of the
        // code-then-name order used for the location columns above.
        ExcelStruct esm = new ExcelStruct(22, "V", "RelName", "客户名称", "", FieldType.Hide);
        ExcelStruct esn = new ExcelStruct(23, "W", "RelCode", "客户编号", "", FieldType.Hide);
        ExcelStruct eso = new ExcelStruct(24, "X", "ContactPerson", "客户联系人", "", FieldType.Hide);
        ExcelStruct esp = new ExcelStruct(25, "Y", "RelType", "客户类型", "", FieldType.Hide);
        ExcelStruct esq = new ExcelStruct(26, "Z", "SaleTypeName", "销售类型", "", FieldType.Hide);
        // Two-letter columns start here: column 27 is the first one past "Z".
        ExcelStruct esr = new ExcelStruct(27, "AA", "MonthName", "合同月", "", FieldType.Hide);
        ExcelStruct ess = new ExcelStruct(28, "AB", "SAPSheetCode", "SAP单号", "", FieldType.Hide);
        // The 3PL status and its remark at 29–30 also appear in both movement exports, at 51–52
        // and 22–23. Any change to them has to be repeated in each method.
        ExcelStruct est = new ExcelStruct(29, "AC", "LogisticsStatusID", "3PL收发货状态", "", FieldType.Hide);
        ExcelStruct esu = new ExcelStruct(30, "AD", "ConfirmRemark", "收发货备注", "", FieldType.Hide);
        ExcelStruct esv = new ExcelStruct(31, "AE", "IsConfirm", "是否允许发货", "", FieldType.Hide);
        // The last four columns are the totals (quantity, retail amount, net amount, cost amount).
        // They follow the 31 descriptive sheet columns, ending at 35 = "AI".
        ExcelStruct esw = new ExcelStruct(32, "AF", "Quantity", "数量合计", "", FieldType.Hide);
        // Amount sits at 33 = "AG", which is 26 + 7 with G as the seventh letter.
        ExcelStruct esx = new ExcelStruct(33, "AG", "Amount", "零售额", "", FieldType.Hide);
        ExcelStruct esy = new ExcelStruct(34, "AH", "DiscPrice", "净价额", "", FieldType.Hide);
        ExcelStruct esz = new ExcelStruct(35, "AI", "BalCostAmount", "成本额", "", FieldType.Hide);

        // Headers are added in the same order as their column numbers, 1 to 35. When inserting a
        // column, renumber and re-letter every column after it and keep this Add order in step.
        headers.Add(es1);
        headers.Add(es2);
        headers.Add(es3);
        headers.Add(es4);
        headers.Add(es5);
        headers.Add(es6);
        headers.Add(es7);
        headers.Add(es8);
        headers.Add(es9);
        headers.Add(esa);
        headers.Add(esb);
        headers.Add(esc);
        headers.Add(esd);
        headers.Add(ese);
        headers.Add(esf);
        headers.Add(esg);
        headers.Add(esh);
        headers.Add(esi);
        headers.Add(esj);
        headers.Add(esk);
        headers.Add(esl);
        headers.Add(esm);
        headers.Add(esn);
        headers.Add(eso);
        headers.Add(esp);
        headers.Add(esq);
        headers.Add(esr);
        headers.Add(ess);
        headers.Add(est);
        headers.Add(esu);
        headers.Add(esv);
        headers.Add(esw);
        headers.Add(esx);
        headers.Add(esy);
        headers.Add(esz);
        // The two false flags are passed the same way by every export in this class.
        ExcelEdit.CreatExcel(headers, dt, title,false,false);
      }
      catch (Exception ex)
      {
        // Show blocks until the user closes the box. The exception is neither rethrown nor logged,
        // and the method is void, so the caller has no way to learn whether the export succeeded.
        MessageBox.Show(ex.Message);
      }
    }
    //异动销售统计表
    public static void MoveOutputSheet(MyHashTable ht, DataTable dt, string title)
    {
      // Building all 63 headers and calling CreatExcel both happen inside this try. A failure at
      // any step therefore ends in the message box below.
      try
      {
        // This layout runs to 63 columns, "A" through "BK". The letters are base-26 with no zero
        // digit, for example 53 = 2 × 26 + 1, which gives "BA".
        ArrayList headers = new ArrayList();
        // Columns 1 to 11 match SaleStat field for field and number for number. The two layouts
        // diverge at column 12, where this one has AccDate.
        ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide);
        ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide);
        ExcelStruct es3 = new ExcelStruct(3, "C", "AreaCode", "区域编号", "", FieldType.Hide);
        ExcelStruct es4 = new ExcelStruct(4, "D", "AreaName", "区域名称", "", FieldType.Hide);
        ExcelStruct es5 = new ExcelStruct(5, "E", "RegionCode", "地区编号", "", FieldType.Hide);
        ExcelStruct es6 = new ExcelStruct(6, "F", "RegionName", "地区名称", "", FieldType.Hide);
        ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide);
        ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide);
        ExcelStruct es9 = new ExcelStruct(9, "I", "SheetTypeID", "单据类型", "", FieldType.Hide);
        ExcelStruct esa = new ExcelStruct(10, "J", "SheetCode", "单号", "", FieldType.Hide);
        ExcelStruct esb = new ExcelStruct(11, "K", "SheetDate", "制单日期", "", FieldType.Hide);
        // AccDate follows SheetDate directly because this report has no PeriodDate column. Its
        // caption here reads posting time.
        ExcelStruct esc = new ExcelStruct(12, "L", "AccDate", "过账时间", "", FieldType.Hide);        
        ExcelStruct esd = new ExcelStruct(13, "M", "Remark", "备注", "", FieldType.Hide);
        ExcelStruct ese = new ExcelStruct(14, "N", "SheetPropertyName", "单据性质", "", FieldType.Hide);
        ExcelStruct esf = new ExcelStruct(15, "O", "MakerName", "制单人", "", FieldType.Hide);
        ExcelStruct esg = new ExcelStruct(16, "P", "AuditorName", "审核人", "", FieldType.Hide);
        // StatusID closes the sheet-header block at 17 = "Q". MoveOutputStat repeats columns 1 to
        // 17 unchanged, so the two movement reports agree up to this point.
        ExcelStruct esh = new ExcelStruct(17, "Q", "StatusID", "单据状态", "", FieldType.Hide);        
        // From here the item columns begin: item code, style, size and size order. Compared with
        // SaleStat, the customer and contract columns are absent, so numbering differs between the
        // two reports even where field names match.
        ExcelStruct esi = new ExcelStruct(18, "R", "GCodeCode", "编码", "", FieldType.Hide);
        ExcelStruct esj = new ExcelStruct(19, "S", "GoodsCode", "款号", "", FieldType.Hide);
        ExcelStruct esk = new ExcelStruct(20, "T", "GoodsName", "款名", "", FieldType.Hide);
        ExcelStruct esl = new ExcelStruct(21, "U", "SizeCode", "尺码", "", FieldType.Hide);
        ExcelStruct esm = new ExcelStruct(22, "V", "ShowOrder", "尺码排序", "", FieldType.Hide);
        // The caption here is plain quantity, next to a retail price and a size code. SaleStat and
        // MoveOutputStat caption the same field name as quantity total.
        ExcelStruct esn = new ExcelStruct(23, "W", "Quantity", "数量", "", FieldType.Hide);
        ExcelStruct eso = new ExcelStruct(24, "X", "Price", "零售价", "", FieldType.Hide);
        ExcelStruct esp = new ExcelStruct(25, "Y", "Amount", "零售额", "", FieldType.Hide);
        // The pricing columns 24 to 30 run in this order: retail price, retail amount, discount,
        // net price, net amount, cost price, cost amount.
        ExcelStruct esq = new ExcelStruct(26, "Z", "Discount", "折扣", "", FieldType.Hide);
        ExcelStruct esr = new ExcelStruct(27, "AA", "DiscPrice", "净价格", "", FieldType.Hide);
        ExcelStruct ess = new ExcelStruct(28, "AB", "DiscAmount", "净价额", "", FieldType.Hide);
        ExcelStruct est = new ExcelStruct(29, "AC", "BalCostPrice", "成本单价", "", FieldType.Hide);
        ExcelStruct esu = new ExcelStruct(30, "AD", "BalCostAmount", "成本额", "", FieldType.Hide);
        // The classification block starts at 31. It holds brand, division and the large, medium
        // and small type levels, each as a code then a name, and ends at 40 = "AN" (26 + 14).
        ExcelStruct esv = new ExcelStruct(31, "AE", "BrandCode", "品牌号", "", FieldType.Hide);
        ExcelStruct esw = new ExcelStruct(32, "AF", "BrandName", "品牌名", "", FieldType.Hide);
        ExcelStruct esx = new ExcelStruct(33, "AG", "DivisionCode", "事业部号", "", FieldType.Hide);
        ExcelStruct esy = new ExcelStruct(34, "AH", "DivisionName", "事业部名", "", FieldType.Hide);
        ExcelStruct esz = new ExcelStruct(35, "AI", "BBTypeCode", "大类编号", "", FieldType.Hide);
        // Past "AI", the variables use an el prefix instead of es. The names only count
        // declarations, and the column is fixed by the constructor arguments, not by the variable
        // name.
        ExcelStruct el1 = new ExcelStruct(36, "AJ", "BBTypeName", "大类名称", "", FieldType.Hide);
        ExcelStruct el2 = new ExcelStruct(37, "AK", "BMTypeCode", "中类编号", "", FieldType.Hide);
        ExcelStruct el3 = new ExcelStruct(38, "AL", "BMTypeName", "中类名称", "", FieldType.Hide);
        ExcelStruct el4 = new ExcelStruct(39, "AM", "BSTypeCode", "小类编号", "", FieldType.Hide);
        ExcelStruct el5 = new ExcelStruct(40, "AN", "BSTypeName", "小类名称", "", FieldType.Hide);
        ExcelStruct el6 = new ExcelStruct(41, "AO", "SeriesCode", "系列号", "", FieldType.Hide);
        ExcelStruct el7 = new ExcelStruct(42, "AP", "SeriesName", "系列名", "", FieldType.Hide);
        // Columns 43 to 50 hold release season, decade, season, gender, launch date, unit, fabric
        // code and fabric name. InventorySheet carries the same eight fields four places later, at
        // 47 to 54.
        ExcelStruct el8 = new ExcelStruct(43, "AQ", "PostSeasonName", "发布季", "", FieldType.Hide);
        ExcelStruct el9 = new ExcelStruct(44, "AR", "DecadeName", "年代", "", FieldType.Hide);
        ExcelStruct ela = new ExcelStruct(45, "AS", "SeasonName", "季节", "", FieldType.Hide);
        ExcelStruct elb = new ExcelStruct(46, "AT", "GenderName", "性别", "", FieldType.Hide);
        ExcelStruct elc = new ExcelStruct(47, "AU", "OnLineDate", "上市日期", "", FieldType.Hide);
        ExcelStruct eld = new ExcelStruct(48, "AV", "Unit", "单位", "", FieldType.Hide);
        ExcelStruct ele = new ExcelStruct(49, "AW", "FabricCode", "面料号", "", FieldType.Hide);
        ExcelStruct elf = new ExcelStruct(50, "AX", "FabricName", "面料名", "", FieldType.Hide);
        ExcelStruct elg = new ExcelStruct(51, "AY", "LogisticsStatusID", "3PL收发货状态", "", FieldType.Hide);
        // ConfirmRemark at 52 = "AZ" is the last A-prefixed column, since 52 = 26 + 26 and Z is
        // the 26th letter. The next column, 53, rolls over to "BA".
        ExcelStruct elh = new ExcelStruct(52, "AZ", "ConfirmRemark", "收发货备注", "", FieldType.Hide);
        // StoName comes before StoCode here, the reverse of the code-then-name order used
        // elsewhere. Keep the letters as written if users rely on this layout.
        ExcelStruct eli = new ExcelStruct(53, "BA", "StoName", "接收仓库名称", "", FieldType.Hide);
        ExcelStruct elj = new ExcelStruct(54, "BB", "StoCode", "接收仓库编号", "", FieldType.Hide);       
        // GoodsProperty1 to 3 and Remark1 to 3 sit at columns 55 to 60 ("BC" to "BH") here and in
        // InventorySheet alike, so these six columns line up across both detail exports.
        ExcelStruct elk = new ExcelStruct(55, "BC", "GoodsProperty1", "属性1", "", FieldType.Hide);
        ExcelStruct ell = new ExcelStruct(56, "BD", "GoodsProperty2", "属性2", "", FieldType.Hide);
        ExcelStruct elm = new ExcelStruct(57, "BE", "GoodsProperty3", "属性3", "", FieldType.Hide);
        // These field names are passed exactly as spelled. The third argument must match the field
        // name in dt as it stands, so any respelling must change the data source too.
        ExcelStruct eln = new ExcelStruct(58, "BF", "Remark1", "备注1", "", FieldType.Hide);
        ExcelStruct elo = new ExcelStruct(59, "BG", "Remark2", "备注2", "", FieldType.Hide);
        ExcelStruct elp = new ExcelStruct(60, "BH", "Remark3", "备注3", "", FieldType.Hide);
        // Columns 61 to 63 are the only ones past "BH". For the last, 63 = 2 × 26 + 11 gives "BK",
        // K being the eleventh letter.
        ExcelStruct elq = new ExcelStruct(61, "BI", "MoveTypeName", "移动类型", "", FieldType.Hide);
        ExcelStruct elr = new ExcelStruct(62, "BJ", "StoLocCode", "接收仓库地点编号", "", FieldType.Hide);
        ExcelStruct els = new ExcelStruct(63, "BK", "StoLocName", "接收仓库地点名称", "", FieldType.Hide);

        // There are 63 Adds, matching column numbers 1 to 63 in order. A missing or repeated Add
        // would leave the list out of step with the letters declared above.
        headers.Add(es1);
        headers.Add(es2);
        headers.Add(es3);
        headers.Add(es4);
        headers.Add(es5);
        headers.Add(es6);
        headers.Add(es7);
        headers.Add(es8);
        headers.Add(es9);
        headers.Add(esa);
        headers.Add(esb);
        headers.Add(esc);
        headers.Add(esd);
        headers.Add(ese);
        headers.Add(esf);
        headers.Add(esg);
        headers.Add(esh);
        headers.Add(esi);
        headers.Add(esj);
        headers.Add(esk);
        headers.Add(esl);
        headers.Add(esm);
        headers.Add(esn);
        headers.Add(eso);
        headers.Add(esp);
        headers.Add(esq);
        headers.Add(esr);
        headers.Add(ess);
        headers.Add(est);
        headers.Add(esu);
        headers.Add(esv);
        headers.Add(esw);
        headers.Add(esx);
        headers.Add(esy);
        headers.Add(esz);
        // The Add sequence continues at column 36 with el1. The el entries go el1 to el9, then ela
        // to els: 9 + 19 = 28 entries, for 35 + 28 = 63 in total.
        headers.Add(el1);
        headers.Add(el2);
        headers.Add(el3);
        headers.Add(el4);
        headers.Add(el5);
        headers.Add(el6);
        headers.Add(el7);
        headers.Add(el8);
        headers.Add(el9);
        headers.Add(ela);
        headers.Add(elb);
        headers.Add(elc);
        headers.Add(eld);
        headers.Add(ele);
        headers.Add(elf);
        headers.Add(elg);
        headers.Add(elh);
        headers.Add(eli);
        headers.Add(elj);
        headers.Add(elk);
        headers.Add(ell);
        headers.Add(elm);
        headers.Add(eln);
        headers.Add(elo);
        headers.Add(elp);
        headers.Add(elq);
        headers.Add(elr);
        headers.Add(els);
        // Only the header list changes between the exports' calls; the DataTable, the title and
        // both flags are passed through the same way.
        ExcelEdit.CreatExcel(headers, dt, title, false, false);
      }
      catch (Exception ex)
      {
        // As in the other exports, this message box is the only trace of the failure.
        MessageBox.Show(ex.Message);
      }
    }
    //异动统计表
    public static void MoveOutputStat(MyHashTable ht, DataTable dt, string title)
    {
      // This summary drops the item, pricing and classification columns of MoveOutputSheet. It
      // keeps the sheet header, four totals, the logistics pair and the receiving-warehouse
      // fields, 28 columns in all.
      try
      {
        ArrayList headers = new ArrayList();
        ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide);
        ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide);
        ExcelStruct es3 = new ExcelStruct(3, "C", "AreaCode", "区域编号", "", FieldType.Hide);
        ExcelStruct es4 = new ExcelStruct(4, "D", "AreaName", "区域名称", "", FieldType.Hide);
        ExcelStruct es5 = new ExcelStruct(5, "E", "RegionCode", "地区编号", "", FieldType.Hide);
        ExcelStruct es6 = new ExcelStruct(6, "F", "RegionName", "地区名称", "", FieldType.Hide);
        ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide);
        ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide);
        ExcelStruct es9 = new ExcelStruct(9, "I", "SheetTypeID", "单据类型", "", FieldType.Hide);
        ExcelStruct esa = new ExcelStruct(10, "J", "SheetCode", "单号", "", FieldType.Hide);
        ExcelStruct esb = new ExcelStruct(11, "K", "SheetDate", "制单日期", "", FieldType.Hide);
        ExcelStruct esc = new ExcelStruct(12, "L", "AccDate", "过账时间", "", FieldType.Hide);
        ExcelStruct esd = new ExcelStruct(13, "M", "Remark", "备注", "", FieldType.Hide);
        ExcelStruct ese = new ExcelStruct(14, "N", "SheetPropertyName", "单据性质", "", FieldType.Hide);
        ExcelStruct esf = new ExcelStruct(15, "O", "MakerName", "制单人", "", FieldType.Hide);
        ExcelStruct esg = new ExcelStruct(16, "P", "AuditorName", "审核人", "", FieldType.Hide);
        ExcelStruct esh = new ExcelStruct(17, "Q", "StatusID", "单据状态", "", FieldType.Hide);      
        // The local names esw to esz are reused from the detail report but hold columns 18 to 21
        // here, not 32 to 35. Read the number argument, not the variable name.
        ExcelStruct esw = new ExcelStruct(18, "R", "Quantity", "数量合计", "", FieldType.Hide);
        ExcelStruct esx = new ExcelStruct(19, "S", "Amount", "零售额", "", FieldType.Hide);
        // The net-amount total here is read from DiscAmount, so the DataTable passed to this
        // export needs a field of that name.
        ExcelStruct esy = new ExcelStruct(20, "T", "DiscAmount", "净价额", "", FieldType.Hide);
        ExcelStruct esz = new ExcelStruct(21, "U", "BalCostAmount", "成本额", "", FieldType.Hide);
        // The logistics pair follows the totals at 22–23 ("V"–"W"). The warehouse pair after it
        // keeps the detail report's name-before-code order.
        ExcelStruct el1 = new ExcelStruct(22, "V", "LogisticsStatusID", "3PL收发货状态", "", FieldType.Hide);
        ExcelStruct el2 = new ExcelStruct(23, "W", "ConfirmRemark", "收发货备注", "", FieldType.Hide);
        ExcelStruct el3 = new ExcelStruct(24, "X", "StoName", "接收仓库名称", "", FieldType.Hide);
        ExcelStruct el4 = new ExcelStruct(25, "Y", "StoCode", "接收仓库编号", "", FieldType.Hide);
        // MoveTypeName at 26 = "Z" sits just ahead of the receiving-location pair, as in the
        // detail report, where it is column 61 before that pair at 62–63.
        ExcelStruct el5 = new ExcelStruct(26, "Z", "MoveTypeName", "移动类型", "", FieldType.Hide);
        // StoLocCode is the first two-letter column in this report, since 27 = 26 + 1 gives "AA".
        ExcelStruct el6 = new ExcelStruct(27, "AA", "StoLocCode", "接收仓库地点编号", "", FieldType.Hide);
        ExcelStruct el7 = new ExcelStruct(28, "AB", "StoLocName", "接收仓库地点名称", "", FieldType.Hide);
        // There are 28 Adds, covering column numbers 1 to 28, "A" to "AB".
        headers.Add(es1);
        headers.Add(es2);
        headers.Add(es3);
        headers.Add(es4);
        headers.Add(es5);
        headers.Add(es6);
        headers.Add(es7);
        headers.Add(es8);
        headers.Add(es9);
        headers.Add(esa);
        headers.Add(esb);
        headers.Add(esc);
        headers.Add(esd);
        headers.Add(ese);
        headers.Add(esf);
        headers.Add(esg);
        headers.Add(esh);      
        // esw is added straight after esh because this method declares no esi to esv. The list
        // therefore runs from column 17 to 18 with no gap.
        headers.Add(esw);
        headers.Add(esx);
        headers.Add(esy);
        headers.Add(esz);
        headers.Add(el1);
        headers.Add(el2);
        headers.Add(el3);
        headers.Add(el4);
        headers.Add(el5);
        headers.Add(el6);
        headers.Add(el7);
        ExcelEdit.CreatExcel(headers, dt, title, false, false);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    //盘点单
    public static void InventorySheet(MyHashTable ht, DataTable dt, string title)
    {
      try
      {
        ArrayList headers = new ArrayList();
        // Columns 1 to 13 use the same fields at the same numbers as the two movement exports.
        ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide);
        ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide);
        ExcelStruct es3 = new ExcelStruct(3, "C", "AreaCode", "区域编号", "", FieldType.Hide);
        ExcelStruct es4 = new ExcelStruct(4, "D", "AreaName", "区域名称", "", FieldType.Hide);
        ExcelStruct es5 = new ExcelStruct(5, "E", "RegionCode", "地区编号", "", FieldType.Hide);
        ExcelStruct es6 = new ExcelStruct(6, "F", "RegionName", "地区名称", "", FieldType.Hide);
        ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide);
        ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide);
        ExcelStruct es9 = new ExcelStruct(9, "I", "SheetTypeID", "单据类型", "", FieldType.Hide);
        ExcelStruct esa = new ExcelStruct(10, "J", "SheetCode", "单号", "", FieldType.Hide);
        ExcelStruct esb = new ExcelStruct(11, "K", "SheetDate", "制单日期", "", FieldType.Hide);
        // The caption here reads posting date, while the movement reports use posting time for the
        // same AccDate field. Captions are set per report.
        ExcelStruct esc = new ExcelStruct(12, "L", "AccDate", "过账日期", "", FieldType.Hide);
        ExcelStruct esd = new ExcelStruct(13, "M", "Remark", "备注", "", FieldType.Hide);
        ExcelStruct ese = new ExcelStruct(14, "N", "MakerName", "制单人", "", FieldType.Hide);
        ExcelStruct esf = new ExcelStruct(15, "O", "AuditorName", "审核人", "", FieldType.Hide);
        ExcelStruct esg = new ExcelStruct(16, "P", "StatusID", "单据状态", "", FieldType.Hide);
        // GCodeCode sits at 17 here, ahead of the warehouse pair. The movement detail puts it at
        // 18, right after StatusID.
        ExcelStruct esh = new ExcelStruct(17, "Q", "GCodeCode", "编码", "", FieldType.Hide);
        // This report has no SheetPropertyName column, so MakerName sits at 14 instead of 15.
        // Columns from here on are shifted compared with the movement sheets.
        ExcelStruct esi = new ExcelStruct(18, "R", "StoCode", "仓库编号", "", FieldType.Hide);
        // The warehouse pair here goes code then name (18–19), the reverse of the movement
        // reports' StoName-before-StoCode order.
        ExcelStruct esj = new ExcelStruct(19, "S", "StoName", "仓库名称", "", FieldType.Hide);
        ExcelStruct esk = new ExcelStruct(20, "T", "GoodsCode", "款号", "", FieldType.Hide);
        ExcelStruct esl = new ExcelStruct(21, "U", "GoodsName", "款名", "", FieldType.Hide);
        ExcelStruct esm = new ExcelStruct(22, "V", "SizeCode", "尺码", "", FieldType.Hide);
        ExcelStruct esn = new ExcelStruct(23, "W", "ShowOrder", "尺码排序", "", FieldType.Hide);
        // The quantity columns run locked, then counted, then difference. The retail and cost
        // pairs (columns 28–29 and 31–32) follow the same counted-then-difference order.
        ExcelStruct eso = new ExcelStruct(24, "X", "LockQuantity", "锁定数量", "", FieldType.Hide);
        ExcelStruct esp = new ExcelStruct(25, "Y", "NewQuantity", "实盘数量", "", FieldType.Hide);
        ExcelStruct esq = new ExcelStruct(26, "Z", "DiffQuantity", "差异数量", "", FieldType.Hide);
        // Each unit price comes just before its amount pair: retail price at 27 before 28–29, and
        // cost price at 30 before 31–32.
        ExcelStruct esr = new ExcelStruct(27, "AA", "Price", "零售价", "", FieldType.Hide);
        ExcelStruct ess = new ExcelStruct(28, "AB", "NewAmount", "实盘零售额", "", FieldType.Hide);
        ExcelStruct est = new ExcelStruct(29, "AC", "DiffAmount", "差异零售额", "", FieldType.Hide);
        ExcelStruct esu = new ExcelStruct(30, "AD", "BalPrice", "成本价", "", FieldType.Hide);
        ExcelStruct esv = new ExcelStruct(31, "AE", "NewBalAmount", "实盘成本额", "", FieldType.Hide);
        ExcelStruct esw = new ExcelStruct(32, "AF", "DiffBalAmount", "差异成本额", "", FieldType.Hide);
        // IsMany and LockDate at 33–34 sit between the cost columns and the brand block. As a
        // result, the classification columns start at 35 here rather than at 31 as in the movement
        // detail.
        ExcelStruct esx = new ExcelStruct(33, "AG", "IsMany", "是否多仓", "", FieldType.Hide);
        ExcelStruct esy = new ExcelStruct(34, "AH", "LockDate", "锁定日期", "", FieldType.Hide);
        ExcelStruct esz = new ExcelStruct(35, "AI", "BrandCode", "品牌号", "", FieldType.Hide);
        ExcelStruct el1 = new ExcelStruct(36, "AJ", "BrandName", "品牌名", "", FieldType.Hide);
        ExcelStruct el2 = new ExcelStruct(37, "AK", "DivisionCode", "事业部号", "", FieldType.Hide);
        ExcelStruct el3 = new ExcelStruct(38, "AL", "DivisionName", "事业部名", "", FieldType.Hide);
        // The three type levels run from 39 to 44, "AM" to "AR". For example, 44 = 26 + 18 gives
        // "AR", R being the eighteenth letter.
        ExcelStruct el4 = new ExcelStruct(39, "AM", "BBTypeCode", "大类编号", "", FieldType.Hide);
        ExcelStruct el5 = new ExcelStruct(40, "AN", "BBTypeName", "大类名称", "", FieldType.Hide);
        ExcelStruct el6 = new ExcelStruct(41, "AO", "BMTypeCode", "中类编号", "", FieldType.Hide);
        ExcelStruct el7 = new ExcelStruct(42, "AP", "BMTypeName", "中类名称", "", FieldType.Hide);
        ExcelStruct el8 = new ExcelStruct(43, "AQ", "BSTypeCode", "小类编号", "", FieldType.Hide);
        ExcelStruct el9 = new ExcelStruct(44, "AR", "BSTypeName", "小类名称", "", FieldType.Hide);
        ExcelStruct ela = new ExcelStruct(45, "AS", "SeriesCode", "系列号", "", FieldType.Hide);
        ExcelStruct elb = new ExcelStruct(46, "AT", "SeriesName", "系列名", "", FieldType.Hide);
        ExcelStruct elc = new ExcelStruct(47, "AU", "PostSeasonName", "发布季", "", FieldType.Hide);
        ExcelStruct eld = new ExcelStruct(48, "AV", "DecadeName", "年代", "", FieldType.Hide);
        ExcelStruct ele = new ExcelStruct(49, "AW", "SeasonName", "季节", "", FieldType.Hide);
        ExcelStruct elf = new ExcelStruct(50, "AX", "GenderName", "性别", "", FieldType.Hide);
        ExcelStruct elg = new ExcelStruct(51, "AY", "OnLineDate", "上市日期", "", FieldType.Hide);
        ExcelStruct elh = new ExcelStruct(52, "AZ", "Unit", "单位", "", FieldType.Hide);
        // FabricCode takes 53 = "BA", the first B-prefixed column. In the movement detail that
        // position holds StoName.
        ExcelStruct eli = new ExcelStruct(53, "BA", "FabricCode", "面料号", "", FieldType.Hide);
        ExcelStruct elj = new ExcelStruct(54, "BB", "FabricName", "面料名", "", FieldType.Hide);       
        ExcelStruct elk = new ExcelStruct(55, "BC", "GoodsProperty1", "属性1", "", FieldType.Hide);
        ExcelStruct ell = new ExcelStruct(56, "BD", "GoodsProperty2", "属性2", "", FieldType.Hide);
        ExcelStruct elm = new ExcelStruct(57, "BE", "GoodsProperty3", "属性3", "", FieldType.Hide);
        ExcelStruct eln = new ExcelStruct(58, "BF", "Remark1", "备注1", "", FieldType.Hide);
        ExcelStruct elo = new ExcelStruct(59, "BG", "Remark2", "备注2", "", FieldType.Hide);
        // Remark3 at 60 = "BH" (2 × 26 + 8) is the last column. Unlike the movement detail, no
        // movement-type or receiving-location columns follow it.
        ExcelStruct elp = new ExcelStruct(60, "BH", "Remark3", "备注3", "", FieldType.Hide);  
        // There are 60 Adds, for columns 1 to 60, "A" to "BH".
        headers.Add(es1);
        headers.Add(es2);
        headers.Add(es3);
        headers.Add(es4);
        headers.Add(es5);
        headers.Add(es6);
        headers.Add(es7);
        headers.Add(es8);
        headers.Add(es9);
        headers.Add(esa);
        headers.Add(esb);
        headers.Add(esc);
        headers.Add(esd);
        headers.Add(ese);
        headers.Add(esf);
        headers.Add(esg);
        headers.Add(esh);
        headers.Add(esi);
        headers.Add(esj);
        headers.Add(esk);
        headers.Add(esl);
        headers.Add(esm);
        headers.Add(esn);
        headers.Add(eso);
        headers.Add(esp);
        headers.Add(esq);
        headers.Add(esr);
        headers.Add(ess);
        headers.Add(est);
        headers.Add(esu);
        headers.Add(esv);
        headers.Add(esw);
        headers.Add(esx);
        headers.Add(esy);
        headers.Add(esz);
        // el1 is the 36th Add. The el entries end at elp, the 25th of them, which gives 35 + 25 =
        // 60 headers.
        headers.Add(el1);
        headers.Add(el2);
        headers.Add(el3);
        headers.Add(el4);
        headers.Add(el5);
        headers.Add(el6);
        headers.Add(el7);
        headers.Add(el8);
        headers.Add(el9);
        headers.Add(ela);
        headers.Add(elb);
        headers.Add(elc);
        headers.Add(eld);
        headers.Add(ele);
        headers.Add(elf);
        headers.Add(elg);
        headers.Add(elh);
        headers.Add(eli);
        headers.Add(elj);
        headers.Add(elk);
        headers.Add(ell);
        headers.Add(elm);
        headers.Add(eln);
        headers.Add(elo);
        headers.Add(elp);
        // This call is the same as in the other exports; the 60-entry header list is the only
        // difference.
        ExcelEdit.CreatExcel(headers, dt, title, false, false);
      }
      catch (Exception ex)
      {
        // The exception text is the only feedback. Nothing is rethrown to the caller.
        MessageBox.Show(ex.Message);
      }
    }
    //负库存单导出
    public static void PosNegative(MyHashTable ht, DataTable dt, string title)
    {
      // This export has six columns and none of the organisation or sheet-header columns that the
      // other exports start with.
      try
      {
        // Because the columns start at PosCode, the rows in dt for this export are expected to
        // carry PosCode, PosName, SheetCode, GoodsCode, GCodeCode and Quantity.
        ArrayList headers = new ArrayList();
        ExcelStruct es1 = new ExcelStruct(1, "A", "PosCode", "门店编号", "", FieldType.Hide);
        ExcelStruct es2 = new ExcelStruct(2, "B", "PosName", "门店名称", "", FieldType.Hide);
        ExcelStruct es3 = new ExcelStruct(3, "C", "SheetCode", "单号", "", FieldType.Hide);
        // GoodsCode comes before GCodeCode here. The movement detail uses the reverse order, with
        // the item code at 18 ahead of the style number at 19.
        ExcelStruct es4 = new ExcelStruct(4, "D", "GoodsCode", "款号", "", FieldType.Hide);
        ExcelStruct es5 = new ExcelStruct(5, "E", "GCodeCode", "编码", "", FieldType.Hide);
        // Quantity at 6 = "F" closes the list, so no price or amount fields are exported in this
        // report.
        ExcelStruct es6 = new ExcelStruct(6, "F", "Quantity", "数量", "", FieldType.Hide);        

        // The Add order matches column numbers 1 to 6.
        headers.Add(es1);
        headers.Add(es2);
        headers.Add(es3);
        headers.Add(es4);
        headers.Add(es5);
        headers.Add(es6);       
        // With six headers, only columns "A" to "F" are described to CreatExcel.
        ExcelEdit.CreatExcel(headers, dt, title, false, false);
      }
      catch (Exception ex)
      {
        // A failure here ends the same way as in the other exports: the message is shown and the
        // method returns.
        MessageBox.Show(ex.Message);
      }
    }
  }
}
