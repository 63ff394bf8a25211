/*
 * Builds column layouts for three Excel exports and hands each layout, with the caller's DataTable
 * and title, to ExcelEdit.CreatExcel. Each layout is an ArrayList of ExcelStruct entries, one per
 * column, each pairing a running position with its Excel column letter, a field name of dt and a
 * Chinese header text. PosSaleStat and SaleSheet each build one fixed layout. JXCFinance first
 * asks PermissionManage, then either builds its full 51-column layout or takes the 37-column one
 * from JXCFinance_2. Each public method catches any exception from building or exporting and shows
 * only its message, so callers always return normally.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;

using DevExpress.XtraPivotGrid;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using ClientUtility;
using MIVETRO.PublicModule;

namespace P100
{
  public partial class ExportReport
  {
    /// <summary>
    /// Exports the store sales total report. It has 20 fixed columns, A to T, one per field of dt,
    /// each with a header text. Any exception during export is caught and its message is shown.
    /// </summary>
    public static void PosSaleStat(MyHashTable ht, DataTable dt, string title)
    {
      try
      {
        // The list starts empty and is filled in position order, so list index i ends up holding
        // the entry whose first argument is i + 1.
        ArrayList excel = new ArrayList();

        // Each entry takes its position, the matching column letter, the dt field name and the
        // header text. The last three arguments are the same for every column built in this
        // document.
        ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
        ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
        ExcelStruct es3 = new ExcelStruct(3, "C", "AreaCode", "区域编号", "", FieldType.Hide, false);
        ExcelStruct es4 = new ExcelStruct(4, "D", "AreaName", "区域名称", "", FieldType.Hide, false);
        ExcelStruct es5 = new ExcelStruct(5, "E", "RegionCode", "地区编号", "", FieldType.Hide, false);
        ExcelStruct es6 = new ExcelStruct(6, "F", "RegionName", "地区名称", "", FieldType.Hide, false);
        ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
        ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
        ExcelStruct es9 = new ExcelStruct(9, "I", "BeginDate", "开始日期", "", FieldType.Hide, false);
        ExcelStruct es10 = new ExcelStruct(10, "J", "EndDate", "结束日期", "", FieldType.Hide, false);
        ExcelStruct es11 = new ExcelStruct(11, "K", "PosCode", "门店编号", "", FieldType.Hide, false);
        ExcelStruct es12 = new ExcelStruct(12, "L", "PosName", "门店名称", "", FieldType.Hide, false);
        ExcelStruct es13 = new ExcelStruct(13, "M", "PosTypeName", "门店类型1", "", FieldType.Hide, false);
        ExcelStruct es14 = new ExcelStruct(14, "N", "PosTypeName2", "门店类型2", "", FieldType.Hide, false);
        ExcelStruct es15 = new ExcelStruct(15, "O", "PosTypeName3", "门店类型3", "", FieldType.Hide, false);
        // Positions 16 to 20 hold the totals: one quantity, then four amount fields whose headers
        // read retail total, sales total, sales income and cost total.
        ExcelStruct es16 = new ExcelStruct(16, "P", "Quantity", "数量总计", "", FieldType.Hide, false);
        ExcelStruct es17 = new ExcelStruct(17, "Q", "Amount", "零售总额", "", FieldType.Hide, false);
        ExcelStruct es18 = new ExcelStruct(18, "R", "DiscAmount", "销售总额", "", FieldType.Hide, false);
        ExcelStruct es19 = new ExcelStruct(19, "S", "PayAmount", "销售收入", "", FieldType.Hide, false);
        ExcelStruct es20 = new ExcelStruct(20, "T", "BalAmount", "成本总额", "", FieldType.Hide, false);

        // The Add calls follow the declarations one for one. Dropping an Add removes that column
        // from the list but leaves a gap in the position and letter numbering of the rest.
        excel.Add(es1);
        excel.Add(es2);
        excel.Add(es3);
        excel.Add(es4);
        excel.Add(es5);
        excel.Add(es6);
        excel.Add(es7);
        excel.Add(es8);
        excel.Add(es9);
        excel.Add(es10);
        excel.Add(es11);
        excel.Add(es12);
        excel.Add(es13);
        excel.Add(es14);
        excel.Add(es15);
        excel.Add(es16);
        excel.Add(es17);
        excel.Add(es18);
        excel.Add(es19);
        excel.Add(es20);

        // The finished layout, the data and the title go to the shared export. All three reports
        // pass the two false flags unchanged.
        ExcelEdit.CreatExcel(excel, dt, title, false, false);
      }
      catch (Exception ex)
      {
        // The exception is not rethrown, so a failed export looks the same to the caller as a
        // finished one.
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Exports the stock movement report for the rows of dt: opening stock, purchase receipts and
    /// returns, transfers in and out, stock-take adjustments, retail and wholesale sales and
    /// returns, other outgoing and incoming, and closing stock. Users who pass the permission check
    /// get all 51 columns, A to AY, including OrgCode and every cost-amount column. Everyone else
    /// gets the reduced layout from JXCFinance_2. The permission call sits inside the try, so an
    /// exception it throws is shown the same way as an export error.
    /// </summary>
    public static void JXCFinance(MyHashTable ht, DataTable dt, string title)
    {
      try
      {
        ArrayList excel = new ArrayList();
        // A true result builds the full layout inline. Otherwise the empty list created above is
        // replaced by the fresh one JXCFinance_2 returns.
        if (PermissionManage.Permission("100010050", false))
        {
          // Columns 1 to 12 identify each row: organisation, area, region, location, the date
          // range and the warehouse.
          ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
          ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
          ExcelStruct es3 = new ExcelStruct(3, "C", "AreaCode", "区域编号", "", FieldType.Hide, false);
          ExcelStruct es4 = new ExcelStruct(4, "D", "AreaName", "区域名称", "", FieldType.Hide, false);
          ExcelStruct es5 = new ExcelStruct(5, "E", "RegionCode", "地区编号", "", FieldType.Hide, false);
          ExcelStruct es6 = new ExcelStruct(6, "F", "RegionName", "地区名称", "", FieldType.Hide, false);
          ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
          ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
          ExcelStruct es9 = new ExcelStruct(9, "I", "BeginDate", "开始日期", "", FieldType.Hide, false);
          ExcelStruct es10 = new ExcelStruct(10, "J", "EndDate", "结束日期", "", FieldType.Hide, false);
          ExcelStruct es11 = new ExcelStruct(11, "K", "StoCode", "仓库编码", "", FieldType.Hide, false);
          ExcelStruct es12 = new ExcelStruct(12, "L", "StoName", "仓库名称", "", FieldType.Hide, false);
          // From M onward the columns come in triples per movement kind: quantity, retail amount,
          // then cost amount. For example, M/N/O hold opening stock and P/Q/R purchase receipts,
          // through 13 triples up to AW/AX/AY for closing stock.
          ExcelStruct es13 = new ExcelStruct(13, "M", "BeginQuantity", "期初数量", "", FieldType.Hide, false);
          ExcelStruct es14 = new ExcelStruct(14, "N", "BeginAmount", "期初零售金额", "", FieldType.Hide, false);
          ExcelStruct es15 = new ExcelStruct(15, "O", "BeginBalAmount", "期初成本金额", "", FieldType.Hide, false);
          ExcelStruct es16 = new ExcelStruct(16, "P", "BuyReceiveQuantity", "采购入库数量", "", FieldType.Hide, false);
          ExcelStruct es17 = new ExcelStruct(17, "Q", "BuyReceiveAmount", "采购入库零售金额", "", FieldType.Hide, false);
          ExcelStruct es18 = new ExcelStruct(18, "R", "BuyReceiveBalAmount", "采购入库成本金额", "", FieldType.Hide, false);
          ExcelStruct es19 = new ExcelStruct(19, "S", "BuyReturnQuantity", "采购退货数量", "", FieldType.Hide, false);
          ExcelStruct es20 = new ExcelStruct(20, "T", "BuyReturnAmount", "采购退货零售金额", "", FieldType.Hide, false);
          ExcelStruct es21 = new ExcelStruct(21, "U", "BuyReturnBalAmount", "采购退货成本金额", "", FieldType.Hide, false);
          ExcelStruct es22 = new ExcelStruct(22, "V", "MoveReceiveQuantity", "调拨入库数量", "", FieldType.Hide, false);
          ExcelStruct es23 = new ExcelStruct(23, "W", "MoveReceiveAmount", "调拨入库零售金额", "", FieldType.Hide, false);
          ExcelStruct es24 = new ExcelStruct(24, "X", "MoveReceiveBalAmount", "调拨入库成本金额", "", FieldType.Hide, false);
          ExcelStruct es25 = new ExcelStruct(25, "Y", "BMT_MoveSendQuantity", "调拨出库数量", "", FieldType.Hide, false);
          // Z is position 26, and the letters then roll over to two-letter names. For position n
          // above 26 the letter follows Excel's base-26 naming, so 27 gives AA and 51 gives AY.
          ExcelStruct es26 = new ExcelStruct(26, "Z", "BMT_MoveSendAmount", "调拨出库零售金额", "", FieldType.Hide, false);
          ExcelStruct es27 = new ExcelStruct(27, "AA", "BMT_MoveSendBalAmount", "调拨出库成本金额", "", FieldType.Hide, false);
          ExcelStruct es28 = new ExcelStruct(28, "AB", "BST_InventoryAdjustQuantity", "盘点调整数量", "", FieldType.Hide, false);
          ExcelStruct es29 = new ExcelStruct(29, "AC", "BST_InventoryAdjustAmount", "盘点调整零售金额", "", FieldType.Hide, false);
          ExcelStruct es30 = new ExcelStruct(30, "AD", "BST_InventoryAdjustBalAmount", "盘点调整成本金额", "", FieldType.Hide, false);
          // The retail sale and retail return triples use the BRT_ prefix, and the wholesale
          // triples that follow use BDT_. Field names are taken exactly as written here.
          ExcelStruct es31 = new ExcelStruct(31, "AE", "BRT_PosSheetQuantity", "零售销售数量", "", FieldType.Hide, false);
          ExcelStruct es32 = new ExcelStruct(32, "AF", "BRT_PosSheetAmount", "零售销售零售金额", "", FieldType.Hide, false);
          ExcelStruct es33 = new ExcelStruct(33, "AG", "BRT_PosSheetBalAmount", "零售销售成本金额", "", FieldType.Hide, false);
          ExcelStruct es34 = new ExcelStruct(34, "AH", "BRT_PosSheetReturnQuantity", "零售退货数量", "", FieldType.Hide, false);
          ExcelStruct es35 = new ExcelStruct(35, "AI", "BRT_PosSheetReturnAmount", "零售退货零售金额", "", FieldType.Hide, false);
          ExcelStruct es36 = new ExcelStruct(36, "AJ", "BRT_PosSheetReturnBalAmount", "零售退货成本金额", "", FieldType.Hide, false);
          ExcelStruct es37 = new ExcelStruct(37, "AK", "BDT_SaleSendQuantity", "批发销售数量", "", FieldType.Hide, false);
          ExcelStruct es38 = new ExcelStruct(38, "AL", "BDT_SaleSendAmount", "批发销售零售金额", "", FieldType.Hide, false);
          ExcelStruct es39 = new ExcelStruct(39, "AM", "BDT_SaleSendBalAmount", "批发销售成本金额", "", FieldType.Hide, false);
          ExcelStruct es40 = new ExcelStruct(40, "AN", "BDT_SaleReturnQuantity", "批发销售退货数量", "", FieldType.Hide, false);
          ExcelStruct es41 = new ExcelStruct(41, "AO", "BDT_SaleReturnAmount", "批发销售退货零售金额", "", FieldType.Hide, false);
          ExcelStruct es42 = new ExcelStruct(42, "AP", "BDT_SaleReturnBalAmount", "批发销售退货成本金额", "", FieldType.Hide, false);
          // The other-out and other-in triples keep the same quantity, retail, cost order as the
          // rest, even though their cost headers are worded differently.
          ExcelStruct es43 = new ExcelStruct(43, "AQ", "BMT_OtherOutQuantity", "其他出库数量", "", FieldType.Hide, false);
          ExcelStruct es44 = new ExcelStruct(44, "AR", "BMT_OtherOutAmount", "其他出库零售金额", "", FieldType.Hide, false);
          ExcelStruct es45 = new ExcelStruct(45, "AS", "BMT_OtherOutBalAmount", "其他出库零售成本额", "", FieldType.Hide, false);
          ExcelStruct es46 = new ExcelStruct(46, "AT", "BMT_OtherInQuantity", "其他入库数量", "", FieldType.Hide, false);
          ExcelStruct es47 = new ExcelStruct(47, "AU", "BMT_OtherInAmount", "其他入库零售金额", "", FieldType.Hide, false);
          ExcelStruct es48 = new ExcelStruct(48, "AV", "BMT_OtherInBalAmount", "其他入库零售成本额", "", FieldType.Hide, false);
          ExcelStruct es49 = new ExcelStruct(49, "AW", "EndQuantity", "期末库存数量", "", FieldType.Hide, false);
          ExcelStruct es50 = new ExcelStruct(50, "AX", "EndAmount", "期末库存零售金额", "", FieldType.Hide, false);
          ExcelStruct es51 = new ExcelStruct(51, "AY", "EndBalAmount", "期末库存零售成本额", "", FieldType.Hide, false);

          // All 51 entries are added in position order.
          excel.Add(es1);
          excel.Add(es2);
          excel.Add(es3);
          excel.Add(es4);
          excel.Add(es5);
          excel.Add(es6);
          excel.Add(es7);
          excel.Add(es8);
          excel.Add(es9);
          excel.Add(es10);
          excel.Add(es11);
          excel.Add(es12);
          excel.Add(es13);
          excel.Add(es14);
          excel.Add(es15);
          excel.Add(es16);
          excel.Add(es17);
          excel.Add(es18);
          excel.Add(es19);
          excel.Add(es20);
          excel.Add(es21);
          excel.Add(es22);
          excel.Add(es23);
          excel.Add(es24);
          excel.Add(es25);
          excel.Add(es26);
          excel.Add(es27);
          excel.Add(es28);
          excel.Add(es29);
          excel.Add(es30);
          excel.Add(es31);
          excel.Add(es32);
          excel.Add(es33);
          excel.Add(es34);
          excel.Add(es35);
          excel.Add(es36);
          excel.Add(es37);
          excel.Add(es38);
          excel.Add(es39);
          excel.Add(es40);
          excel.Add(es41);
          excel.Add(es42);
          excel.Add(es43);
          excel.Add(es44);
          excel.Add(es45);
          excel.Add(es46);
          excel.Add(es47);
          excel.Add(es48);
          excel.Add(es49);
          excel.Add(es50);
          excel.Add(es51);
        }
        else
        {
          // JXCFinance_2 builds a new list on every call, so no layout is shared between exports.
          excel = JXCFinance_2();
        }
        // Runs for both branches, using whichever layout was chosen.
        ExcelEdit.CreatExcel(excel, dt, title, false, false);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Builds the 37-column layout used when the permission check fails. It keeps the full layout's
    /// columns in the same relative order but leaves out OrgCode and each of the 13 cost-amount
    /// columns, BeginBalAmount through EndBalAmount, so 51 − 14 = 37. Positions and letters are
    /// renumbered from 1 and A with no gaps. The variable names keep the full layout's numbers, so
    /// es16 here is position 14, column N.
    /// </summary>
    private static ArrayList JXCFinance_2()
    {
      ArrayList excel = new ArrayList();

      // OrgName takes position 1, column A, because OrgCode has no place in this layout.
      ExcelStruct es2 = new ExcelStruct(1, "A", "OrgName", "组织名称", "", FieldType.Hide, false);
      ExcelStruct es3 = new ExcelStruct(2, "B", "AreaCode", "区域编号", "", FieldType.Hide, false);
      ExcelStruct es4 = new ExcelStruct(3, "C", "AreaName", "区域名称", "", FieldType.Hide, false);
      ExcelStruct es5 = new ExcelStruct(4, "D", "RegionCode", "地区编号", "", FieldType.Hide, false);
      ExcelStruct es6 = new ExcelStruct(5, "E", "RegionName", "地区名称", "", FieldType.Hide, false);
      ExcelStruct es7 = new ExcelStruct(6, "F", "LocCode", "地点编号", "", FieldType.Hide, false);
      ExcelStruct es8 = new ExcelStruct(7, "G", "LocName", "地点名称", "", FieldType.Hide, false);
      ExcelStruct es9 = new ExcelStruct(8, "H", "BeginDate", "开始日期", "", FieldType.Hide, false);
      ExcelStruct es10 = new ExcelStruct(9, "I", "EndDate", "结束日期", "", FieldType.Hide, false);
      ExcelStruct es11 = new ExcelStruct(10, "J", "StoCode", "仓库编码", "", FieldType.Hide, false);
      ExcelStruct es12 = new ExcelStruct(11, "K", "StoName", "仓库名称", "", FieldType.Hide, false);
      // From L on, each movement kind has only a quantity and retail amount pair, two columns per
      // kind instead of three. L/M hold opening stock, N/O purchase receipts, and so on up to
      // AJ/AK for closing stock.
      ExcelStruct es13 = new ExcelStruct(12, "L", "BeginQuantity", "期初数量", "", FieldType.Hide, false);
      ExcelStruct es14 = new ExcelStruct(13, "M", "BeginAmount", "期初零售金额", "", FieldType.Hide, false);
      ExcelStruct es16 = new ExcelStruct(14, "N", "BuyReceiveQuantity", "采购入库数量", "", FieldType.Hide, false);
      ExcelStruct es17 = new ExcelStruct(15, "O", "BuyReceiveAmount", "采购入库零售金额", "", FieldType.Hide, false);
      ExcelStruct es19 = new ExcelStruct(16, "P", "BuyReturnQuantity", "采购退货数量", "", FieldType.Hide, false);
      ExcelStruct es20 = new ExcelStruct(17, "Q", "BuyReturnAmount", "采购退货零售金额", "", FieldType.Hide, false);
      ExcelStruct es22 = new ExcelStruct(18, "R", "MoveReceiveQuantity", "调拨入库数量", "", FieldType.Hide, false);
      ExcelStruct es23 = new ExcelStruct(19, "S", "MoveReceiveAmount", "调拨入库零售金额", "", FieldType.Hide, false);
      ExcelStruct es25 = new ExcelStruct(20, "T", "BMT_MoveSendQuantity", "调拨出库数量", "", FieldType.Hide, false);
      ExcelStruct es26 = new ExcelStruct(21, "U", "BMT_MoveSendAmount", "调拨出库零售金额", "", FieldType.Hide, false);
      ExcelStruct es28 = new ExcelStruct(22, "V", "BST_InventoryAdjustQuantity", "盘点调整数量", "", FieldType.Hide, false);
      ExcelStruct es29 = new ExcelStruct(23, "W", "BST_InventoryAdjustAmount", "盘点调整零售金额", "", FieldType.Hide, false);
      ExcelStruct es31 = new ExcelStruct(24, "X", "BRT_PosSheetQuantity", "零售销售数量", "", FieldType.Hide, false);
      ExcelStruct es32 = new ExcelStruct(25, "Y", "BRT_PosSheetAmount", "零售销售零售金额", "", FieldType.Hide, false);
      // The rollover from Z (26) to AA (27) happens here between the retail return pair's two
      // columns. In the full layout the same fields sit at AH and AI.
      ExcelStruct es34 = new ExcelStruct(26, "Z", "BRT_PosSheetReturnQuantity", "零售退货数量", "", FieldType.Hide, false);
      ExcelStruct es35 = new ExcelStruct(27, "AA", "BRT_PosSheetReturnAmount", "零售退货零售金额", "", FieldType.Hide, false);
      ExcelStruct es37 = new ExcelStruct(28, "AB", "BDT_SaleSendQuantity", "批发销售数量", "", FieldType.Hide, false);
      ExcelStruct es38 = new ExcelStruct(29, "AC", "BDT_SaleSendAmount", "批发销售零售金额", "", FieldType.Hide, false);
      ExcelStruct es40 = new ExcelStruct(30, "AD", "BDT_SaleReturnQuantity", "批发销售退货数量", "", FieldType.Hide, false);
      ExcelStruct es41 = new ExcelStruct(31, "AE", "BDT_SaleReturnAmount", "批发销售退货零售金额", "", FieldType.Hide, false);
      ExcelStruct es43 = new ExcelStruct(32, "AF", "BMT_OtherOutQuantity", "其他出库数量", "", FieldType.Hide, false);
      ExcelStruct es44 = new ExcelStruct(33, "AG", "BMT_OtherOutAmount", "其他出库零售金额", "", FieldType.Hide, false);
      ExcelStruct es46 = new ExcelStruct(34, "AH", "BMT_OtherInQuantity", "其他入库数量", "", FieldType.Hide, false);
      ExcelStruct es47 = new ExcelStruct(35, "AI", "BMT_OtherInAmount", "其他入库零售金额", "", FieldType.Hide, false);
      ExcelStruct es49 = new ExcelStruct(36, "AJ", "EndQuantity", "期末库存数量", "", FieldType.Hide, false);
      ExcelStruct es50 = new ExcelStruct(37, "AK", "EndAmount", "期末库存零售金额", "", FieldType.Hide, false);

      // The Add calls skip the same variable numbers as the declarations. A new column needs a
      // declaration with the next position and letter, and a matching Add at the same place in the
      // order.
      excel.Add(es2);
      excel.Add(es3);
      excel.Add(es4);
      excel.Add(es5);
      excel.Add(es6);
      excel.Add(es7);
      excel.Add(es8);
      excel.Add(es9);
      excel.Add(es10);
      excel.Add(es11);
      excel.Add(es12);
      excel.Add(es13);
      excel.Add(es14);
      excel.Add(es16);
      excel.Add(es17);
      excel.Add(es19);
      excel.Add(es20);
      excel.Add(es22);
      excel.Add(es23);
      excel.Add(es25);
      excel.Add(es26);
      excel.Add(es28);
      excel.Add(es29);
      excel.Add(es31);
      excel.Add(es32);
      excel.Add(es34);
      excel.Add(es35);
      excel.Add(es37);
      excel.Add(es38);
      excel.Add(es40);
      excel.Add(es41);
      excel.Add(es43);
      excel.Add(es44);
      excel.Add(es46);
      excel.Add(es47);
      excel.Add(es49);
      excel.Add(es50);

      // The caller discards its own empty list and passes this one straight to CreatExcel.
      return excel;
    }

    /// <summary>
    /// Exports detailed sales documents, with one row per document line and size. It has 72 fixed
    /// columns, A to BT. Any exception is caught and shown, as in the other reports.
    /// </summary>
    public static void SaleSheet(MyHashTable ht, DataTable dt, string title)
    {
      try
      {
        ArrayList excel = new ArrayList();

        // Columns 1 to 8 hold the same organisation, area, region and location fields as the other
        // two reports, at the same positions A to H.
        ExcelStruct es1 = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
        ExcelStruct es2 = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
        ExcelStruct es3 = new ExcelStruct(3, "C", "AreaCode", "区域编号", "", FieldType.Hide, false);
        ExcelStruct es4 = new ExcelStruct(4, "D", "AreaName", "区域名称", "", FieldType.Hide, false);
        ExcelStruct es5 = new ExcelStruct(5, "E", "RegionCode", "地区编号", "", FieldType.Hide, false);
        ExcelStruct es6 = new ExcelStruct(6, "F", "RegionName", "地区名称", "", FieldType.Hide, false);
        ExcelStruct es7 = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
        ExcelStruct es8 = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
        // Columns 9 to 21 describe the document header: type, number, three dates, customer
        // address, both references, remark, property, maker, auditor and status.
        ExcelStruct es9 = new ExcelStruct(9, "I", "SheetTypeID", "单据类型", "", FieldType.Hide, false);
        ExcelStruct es10 = new ExcelStruct(10, "J", "SheetCode", "单号", "", FieldType.Hide, false);
        ExcelStruct es11 = new ExcelStruct(11, "K", "SheetDate", "制单日期", "", FieldType.Hide, false);
        ExcelStruct es12 = new ExcelStruct(12, "L", "PeriodDate", "有效日期", "", FieldType.Hide, false);
        ExcelStruct es13 = new ExcelStruct(13, "M", "AccDate", "过账时间", "", FieldType.Hide, false);

        ExcelStruct es14 = new ExcelStruct(14, "N", "Address", "客户地址", "", FieldType.Hide, false);
        ExcelStruct es15 = new ExcelStruct(15, "O", "YourRef", "你方参考", "", FieldType.Hide, false);
        ExcelStruct es16 = new ExcelStruct(16, "P", "MyRef", "我方参考", "", FieldType.Hide, false);

        ExcelStruct es17 = new ExcelStruct(17, "Q", "Remark", "备注", "", FieldType.Hide, false);
        ExcelStruct es18 = new ExcelStruct(18, "R", "SheetPropertyName", "单据性质", "", FieldType.Hide, false);
        ExcelStruct es19 = new ExcelStruct(19, "S", "MakerName", "制单人", "", FieldType.Hide, false);
        ExcelStruct es20 = new ExcelStruct(20, "T", "AuditorName", "审核人", "", FieldType.Hide, false);
        ExcelStruct es21 = new ExcelStruct(21, "U", "StatusID", "单据状态", "", FieldType.Hide, false);
        // Columns 22 to 34 describe the line itself: item codes and name, size with its sort
        // order, quantity, retail and net prices and amounts, discount, and cost price and amount.
        ExcelStruct es22 = new ExcelStruct(22, "V", "GCodeCode", "编码", "", FieldType.Hide, false);
        ExcelStruct es23 = new ExcelStruct(23, "W", "GoodsCode", "款号", "", FieldType.Hide, false);
        ExcelStruct es24 = new ExcelStruct(24, "X", "GoodsName", "款名", "", FieldType.Hide, false);
        ExcelStruct es25 = new ExcelStruct(25, "Y", "SizeCode", "尺码", "", FieldType.Hide, false);
        ExcelStruct es26 = new ExcelStruct(26, "Z", "ShowOrder", "尺码排序", "", FieldType.Hide, false);
        ExcelStruct es27 = new ExcelStruct(27, "AA", "Quantity", "数量", "", FieldType.Hide, false);

        ExcelStruct es28 = new ExcelStruct(28, "AB", "Price", "零售价", "", FieldType.Hide, false);
        ExcelStruct es29 = new ExcelStruct(29, "AC", "Amount", "零售额", "", FieldType.Hide, false);
        ExcelStruct es30 = new ExcelStruct(30, "AD", "Discount", "折扣", "", FieldType.Hide, false);
        ExcelStruct es31 = new ExcelStruct(31, "AE", "DiscPrice", "净价格", "", FieldType.Hide, false);
        ExcelStruct es32 = new ExcelStruct(32, "AF", "DiscAmount", "净价额", "", FieldType.Hide, false);
        ExcelStruct es33 = new ExcelStruct(33, "AG", "BalCostPrice", "成本单价", "", FieldType.Hide, false);
        ExcelStruct es34 = new ExcelStruct(34, "AH", "BalCostAmount", "成本额", "", FieldType.Hide, false);
        // Columns 35 to 54 hold the product classification: brand, division, three category
        // levels, series, season data, gender, launch date, unit and fabric.
        ExcelStruct es35 = new ExcelStruct(35, "AI", "BrandCode", "品牌号", "", FieldType.Hide, false);
        ExcelStruct es36 = new ExcelStruct(36, "AJ", "BrandName", "品牌名", "", FieldType.Hide, false);
        ExcelStruct es37 = new ExcelStruct(37, "AK", "DivisionCode", "事业部号", "", FieldType.Hide, false);
        ExcelStruct es38 = new ExcelStruct(38, "AL", "DivisionName", "事业部名", "", FieldType.Hide, false);
        ExcelStruct es39 = new ExcelStruct(39, "AM", "BBTypeCode", "大类编号", "", FieldType.Hide, false);
        ExcelStruct es40 = new ExcelStruct(40, "AN", "BBTypeName", "大类名称", "", FieldType.Hide, false);
        ExcelStruct es41 = new ExcelStruct(41, "AO", "BMTypeCode", "中类编号", "", FieldType.Hide, false);
        ExcelStruct es42 = new ExcelStruct(42, "AP", "BMTypeName", "中类名称", "", FieldType.Hide, false);
        ExcelStruct es43 = new ExcelStruct(43, "AQ", "BSTypeCode", "小类编号", "", FieldType.Hide, false);
        ExcelStruct es44 = new ExcelStruct(44, "AR", "BSTypeName", "小类名称", "", FieldType.Hide, false);
        ExcelStruct es45 = new ExcelStruct(45, "AS", "SeriesCode", "系列号", "", FieldType.Hide, false);
        ExcelStruct es46 = new ExcelStruct(46, "AT", "SeriesName", "系列名", "", FieldType.Hide, false);
        ExcelStruct es47 = new ExcelStruct(47, "AU", "PostSeasonName", "发布季", "", FieldType.Hide, false);
        ExcelStruct es48 = new ExcelStruct(48, "AV", "DecadeName", "年代", "", FieldType.Hide, false);
        ExcelStruct es49 = new ExcelStruct(49, "AW", "SeasonName", "季节", "", FieldType.Hide, false);
        ExcelStruct es50 = new ExcelStruct(50, "AX", "GenderName", "性别", "", FieldType.Hide, false);
        ExcelStruct es51 = new ExcelStruct(51, "AY", "OnLineDate", "上市日期", "", FieldType.Hide, false);
        ExcelStruct es52 = new ExcelStruct(52, "AZ", "Unit", "单位", "", FieldType.Hide, false);
        // Position 53 is BA. After AZ at 52 the first letter steps from A to B, so 72 = 2 × 26 +
        // 20 gives BT, the last column.
        ExcelStruct es53 = new ExcelStruct(53, "BA", "FabricCode", "面料号", "", FieldType.Hide, false);
        ExcelStruct es54 = new ExcelStruct(54, "BB", "FabricName", "面料名", "", FieldType.Hide, false);
        // Columns 55 to 60 describe the customer and the sale. The name comes before the code
        // here, as it does for the warehouse at BM and BN, unlike the code-then-name order of the
        // other pairs.
        ExcelStruct es55 = new ExcelStruct(55, "BC", "RelName", "客户名称", "", FieldType.Hide, false);
        ExcelStruct es56 = new ExcelStruct(56, "BD", "RelCode", "客户编号", "", FieldType.Hide, false);
        ExcelStruct es57 = new ExcelStruct(57, "BE", "ContactPerson", "客户联系人", "", FieldType.Hide, false);

        ExcelStruct es58 = new ExcelStruct(58, "BF", "RelType", "客户类型", "", FieldType.Hide, false);
        ExcelStruct es59 = new ExcelStruct(59, "BG", "SaleTypeName", "销售类型", "", FieldType.Hide, false);
        ExcelStruct es60 = new ExcelStruct(60, "BH", "MonthName", "合同月", "", FieldType.Hide, false);

        // Columns 61 to 64 carry the SAP number and the shipping fields. Columns 65 and 66 hold
        // the warehouse, and 67 to 69 the three goods properties.
        ExcelStruct es61 = new ExcelStruct(61, "BI", "SAPSheetCode", "SAP单号", "", FieldType.Hide, false);
        ExcelStruct es62 = new ExcelStruct(62, "BJ", "LogisticsStatusID", "3PL收发货状态", "", FieldType.Hide, false);
        ExcelStruct es63 = new ExcelStruct(63, "BK", "ConfirmRemark", "收发货备注", "", FieldType.Hide, false);
        ExcelStruct es64 = new ExcelStruct(64, "BL", "IsConfirm", "是否允许发货", "", FieldType.Hide, false);
        ExcelStruct es65 = new ExcelStruct(65, "BM", "StoName", "仓库名称", "", FieldType.Hide, false);
        ExcelStruct es66 = new ExcelStruct(66, "BN", "StoCode", "仓库编号", "", FieldType.Hide, false);
        ExcelStruct es67 = new ExcelStruct(67, "BO", "GoodsProperty1", "属性1", "", FieldType.Hide, false);
        ExcelStruct es68 = new ExcelStruct(68, "BP", "GoodsProperty2", "属性2", "", FieldType.Hide, false);
        ExcelStruct es69 = new ExcelStruct(69, "BQ", "GoodsProperty3", "属性3", "", FieldType.Hide, false);
        // The field names Remark1, Remark2 and Remark3 are used exactly as spelled. Renaming them
        // changes which field the column refers to. Remark at position 17 is a separate field.
        ExcelStruct es70 = new ExcelStruct(70, "BR", "Remark1", "备注1", "", FieldType.Hide, false);
        ExcelStruct es71 = new ExcelStruct(71, "BS", "Remark2", "备注2", "", FieldType.Hide, false);
        ExcelStruct es72 = new ExcelStruct(72, "BT", "Remark3", "备注3", "", FieldType.Hide, false);

        // All 72 entries are added in position order, so adding or removing a column means
        // renumbering the position and letter of every later entry.
        excel.Add(es1);
        excel.Add(es2);
        excel.Add(es3);
        excel.Add(es4);
        excel.Add(es5);
        excel.Add(es6);
        excel.Add(es7);
        excel.Add(es8);
        excel.Add(es9);
        excel.Add(es10);
        excel.Add(es11);
        excel.Add(es12);
        excel.Add(es13);
        excel.Add(es14);
        excel.Add(es15);
        excel.Add(es16);
        excel.Add(es17);
        excel.Add(es18);
        excel.Add(es19);
        excel.Add(es20);
        excel.Add(es21);
        excel.Add(es22);
        excel.Add(es23);
        excel.Add(es24);
        excel.Add(es25);
        excel.Add(es26);
        excel.Add(es27);
        excel.Add(es28);
        excel.Add(es29);
        excel.Add(es30);
        excel.Add(es31);
        excel.Add(es32);
        excel.Add(es33);
        excel.Add(es34);
        excel.Add(es35);
        excel.Add(es36);
        excel.Add(es37);
        excel.Add(es38);
        excel.Add(es39);
        excel.Add(es40);
        excel.Add(es41);
        excel.Add(es42);
        excel.Add(es43);
        excel.Add(es44);
        excel.Add(es45);
        excel.Add(es46);
        excel.Add(es47);
        excel.Add(es48);
        excel.Add(es49);
        excel.Add(es50);
        excel.Add(es51);
        excel.Add(es52);
        excel.Add(es53);
        excel.Add(es54);
        excel.Add(es55);
        excel.Add(es56);
        excel.Add(es57);
        excel.Add(es58);
        excel.Add(es59);
        excel.Add(es60);
        excel.Add(es61);
        excel.Add(es62);
        excel.Add(es63);
        excel.Add(es64);
        excel.Add(es65);
        excel.Add(es66);
        excel.Add(es67);
        excel.Add(es68);
        excel.Add(es69);
        excel.Add(es70);
        excel.Add(es71);
        excel.Add(es72);

        // Uses the same call and flags as the other two reports, so only the layout differs.
        ExcelEdit.CreatExcel(excel, dt, title, false, false);
      }
      catch (Exception ex)
      {
        // A failure shows only its message, and the method then returns with nothing exported.
        MessageBox.Show(ex.Message);
      }
    }
  }
}
