/*
 * Builds Excel exports for point-of-sale, stock, available-stock, in-transit and group-purchase
 * reports from a DataTable that the caller has already filled. Each public static method creates a
 * new ArrayList of ExcelStruct entries, one per sheet column. It then passes that list, the
 * caller's DataTable and the title to ExcelEdit.CreatExcel, with both trailing flags false. The
 * methods share no state, need no call order and rebuild their layout on every call. Any exception
 * is caught and its message is shown in a MessageBox, so the caller gets a normal return whether
 * or not the export worked.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace P100
{
    public partial class ExportReport
    {
        /// <summary>
        /// Exports a table of payment amounts. The table is expected to carry store, team, date,
        /// payment type and amount fields.
        /// </summary>
        static public void PosPay(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // The list order is the column order given to CreatExcel, so each entry's running
                // number and letter should match its position in the list.
                ArrayList al_Stock = new ArrayList();
                // The arguments are, in order: a running number, a spreadsheet column letter, the
                // DataTable field name, the caption (here "store number"), an empty string, the
                // FieldType role and a flag.
                al_Stock.Add(new ExcelStruct(1, "A", "PosCode", "门店编号", "", FieldType.Hide, false));     //1
                al_Stock.Add(new ExcelStruct(2, "B", "PosName", "门店名称", "", FieldType.Hide, false));     //2
                al_Stock.Add(new ExcelStruct(3, "C", "TeamName", "班组", "", FieldType.Hide, false));   //3
                al_Stock.Add(new ExcelStruct(4, "D", "AccDate", "日期", "", FieldType.Hide, false));       //4
                al_Stock.Add(new ExcelStruct(5, "E", "PaymentName", "付款类型", "", FieldType.Hide, false));     //5
                // All six entries in this report use FieldType.Hide. No column gets the Row, Data
                // or PageField role that the other reports in this file assign.
                al_Stock.Add(new ExcelStruct(6, "F", "Amount", "金额", "", FieldType.Hide, false));     //6
                // Both trailing arguments are false here, as in every other call in this file. The
                // only things that differ between the exports are the column list, the table and
                // the title.
                ExcelEdit.CreatExcel(al_Stock, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // The exception is handled here rather than passed up. The user sees only
                // ex.Message, and the caller cannot tell that the export failed.
                MessageBox.Show(ex.Message);
            }
        }

        #region 库存
        /// <summary>
        /// Lays out a 40-column stock report. It runs through organization, region, area, location,
        /// warehouse, goods, size, quantity, price, amount, brand, division, type tiers, series,
        /// season and unit fields.
        /// </summary>
        static public void StockReport_1(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                ArrayList al_Stock = new ArrayList();
                // Columns 1 to 8 form the organization, region, area and location hierarchy. Each
                // level is a code field followed by a name field, and every one of them is Hide.
                al_Stock.Add(new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false));     //1
                al_Stock.Add(new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false));     //2
                al_Stock.Add(new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false));   //3
                al_Stock.Add(new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false));       //4
                al_Stock.Add(new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false));     //5
                al_Stock.Add(new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false));     //6
                al_Stock.Add(new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false));       //7
                al_Stock.Add(new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false));   //8
                al_Stock.Add(new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Row, false));       //9
                al_Stock.Add(new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Row, false));   //10
                al_Stock.Add(new ExcelStruct(11, "K", "GoodsCode", "款号", "", FieldType.Hide, false));      //11
                // The field name GCodeCode is used as written. Its caption here, "编码", differs
                // from the "款式" caption that TransitReport gives the same field.
                al_Stock.Add(new ExcelStruct(12, "L", "GCodeCode", "编码", "", FieldType.Hide, false));      //12      
                al_Stock.Add(new ExcelStruct(13, "M", "GoodsName", "款名", "", FieldType.Hide, false));      //13
                al_Stock.Add(new ExcelStruct(14, "N", "Color", "颜色", "", FieldType.Hide, false));     //14
                al_Stock.Add(new ExcelStruct(15, "O", "SizeCode", "尺码", "", FieldType.Hide, false));   //15
                // ShowOrder is carried as its own hidden column next to SizeCode, with a caption
                // marking it as the size ordering value.
                al_Stock.Add(new ExcelStruct(16, "P", "ShowOrder", "尺码排序", "", FieldType.Hide, false));       //16
                // BalQuantity (stock quantity) is one of only two Data columns in this report. The
                // other is Amount at T.
                al_Stock.Add(new ExcelStruct(17, "Q", "BalQuantity", "库存数量", "", FieldType.Data, false));   //17
                al_Stock.Add(new ExcelStruct(18, "R", "Price", "零售单价", "", FieldType.Hide, false));     //18
                al_Stock.Add(new ExcelStruct(19, "S", "BalPrice", "成本单价", "", FieldType.Hide, false));  //19
                // The Amount field is captioned as retail amount in this report. DoStockReport_3
                // and PassageReport_4 caption the same field as stock amount, so the caption has
                // to be checked whenever an entry is copied between reports.
                al_Stock.Add(new ExcelStruct(20, "T", "Amount", "零售金额", "", FieldType.Data, false));    //20
                al_Stock.Add(new ExcelStruct(21, "U", "BalAmount", "成本金额", "", FieldType.Hide, false));       //21
                // AccDate carries the first warehouse-entry date caption. It sits after the amount
                // columns here, but before the quantity columns in DoStockReport_3 and
                // PassageReport_4.
                al_Stock.Add(new ExcelStruct(22, "V", "AccDate", "首次进仓日期", "", FieldType.Hide, false));    //22
                al_Stock.Add(new ExcelStruct(23, "W", "BrandCode", "品牌号", "", FieldType.Hide, false));   //23         
                // BrandName is the only PageField column in this report. In all four stock and
                // transit reports, PageField is used only for BrandName.
                al_Stock.Add(new ExcelStruct(24, "X", "BrandName", "品牌名", "", FieldType.PageField, false));   //24
                al_Stock.Add(new ExcelStruct(25, "Y", "DivisionCode", "事业部号", "", FieldType.Hide, false));  //25
                al_Stock.Add(new ExcelStruct(26, "Z", "DivisionName", "事业部名", "", FieldType.Hide, false));  //26
                // Past column 26 the letters go to two characters. 26 is Z, so 27 becomes AA and
                // 28 becomes AB, and the running number and the letter must stay in step.
                al_Stock.Add(new ExcelStruct(27, "AA", "BBTypeCode", "大类号", "", FieldType.Hide, false));    //27
                al_Stock.Add(new ExcelStruct(28, "AB", "BBTypeName", "大类名", "", FieldType.Hide, false));  //28
                al_Stock.Add(new ExcelStruct(29, "AC", "BMTypeCode", "中类号", "", FieldType.Hide, false));  //29
                al_Stock.Add(new ExcelStruct(30, "AD", "BMTypeName", "中类名", "", FieldType.Hide, false));  //30
                al_Stock.Add(new ExcelStruct(31, "AE", "BSTypeCode", "小类号", "", FieldType.Hide, false));  //31
                al_Stock.Add(new ExcelStruct(32, "AF", "BSTypeName", "小类名", "", FieldType.Hide, false));  //32
                al_Stock.Add(new ExcelStruct(33, "AG", "SeriesCode", "系列号", "", FieldType.Hide, false));  //33
                al_Stock.Add(new ExcelStruct(34, "AH", "SeriesName", "系列名", "", FieldType.Hide, false));  //34
                al_Stock.Add(new ExcelStruct(35, "AI", "PostSeasonCode", "发布季", "", FieldType.Hide, false));       //35
                al_Stock.Add(new ExcelStruct(36, "AJ", "DecadeCode", "年代", "", FieldType.Hide, false));   //36
                al_Stock.Add(new ExcelStruct(37, "AK", "SeasonCode", "季节", "", FieldType.Hide, false));     //37
                al_Stock.Add(new ExcelStruct(38, "AL", "GenderCode", "性别", "", FieldType.Hide, false));     //38
                al_Stock.Add(new ExcelStruct(39, "AM", "OnLineDate", "上市日期", "", FieldType.Hide, false));  //39
                // The last entry is number 40 with letter AN. 40 − 26 = 14, and N is the 14th
                // letter, which confirms the pairing.
                al_Stock.Add(new ExcelStruct(40, "AN", "Unit", "单位", "", FieldType.Hide, false));      //40     
                ExcelEdit.CreatExcel(al_Stock, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Uses the same layout as StockReport_1, except that a StockDate column is inserted at
        /// position 11 (K). The table passed in must therefore be able to supply that field as
        /// well.
        /// </summary>
        static public void StockReport_2(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                ArrayList al_Stock = new ArrayList();
                al_Stock.Add(new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false));     //1
                al_Stock.Add(new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false));     //2
                al_Stock.Add(new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false));   //3
                al_Stock.Add(new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false));       //4
                al_Stock.Add(new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false));     //5
                al_Stock.Add(new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false));     //6
                al_Stock.Add(new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false));       //7
                al_Stock.Add(new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false));   //8
                al_Stock.Add(new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Row, false));       //9
                al_Stock.Add(new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Row, false));   //10
                // Inserting StockDate here shifts every later entry by one number and one letter.
                // GoodsCode moves from K to L, and the final Unit entry moves from 40/AN to 41/AO.
                al_Stock.Add(new ExcelStruct(11, "K", "StockDate", "库存日期", "", FieldType.Hide, false));   //11
                al_Stock.Add(new ExcelStruct(12, "L", "GoodsCode", "款号", "", FieldType.Hide, false));      //12
                al_Stock.Add(new ExcelStruct(13, "M", "GCodeCode", "编码", "", FieldType.Hide, false));      //13      
                al_Stock.Add(new ExcelStruct(14, "N", "GoodsName", "款名", "", FieldType.Hide, false));      //14
                al_Stock.Add(new ExcelStruct(15, "O", "Color", "颜色", "", FieldType.Hide, false));     //15
                al_Stock.Add(new ExcelStruct(16, "P", "SizeCode", "尺码", "", FieldType.Hide, false));   //16
                al_Stock.Add(new ExcelStruct(17, "Q", "ShowOrder", "尺码排序", "", FieldType.Hide, false));       //17
                // The Data columns are still BalQuantity and Amount, now at R and U instead of Q
                // and T because of the inserted date column.
                al_Stock.Add(new ExcelStruct(18, "R", "BalQuantity", "库存数量", "", FieldType.Data, false));   //18
                al_Stock.Add(new ExcelStruct(19, "S", "Price", "零售单价", "", FieldType.Hide, false));     //19
                al_Stock.Add(new ExcelStruct(20, "T", "BalPrice", "成本单价", "", FieldType.Hide, false));  //20
                al_Stock.Add(new ExcelStruct(21, "U", "Amount", "零售金额", "", FieldType.Data, false));    //21
                al_Stock.Add(new ExcelStruct(22, "V", "BalAmount", "成本金额", "", FieldType.Hide, false));       //22
                al_Stock.Add(new ExcelStruct(23, "W", "AccDate", "首次进仓日期", "", FieldType.Hide, false));    //23
                al_Stock.Add(new ExcelStruct(24, "X", "BrandCode", "品牌号", "", FieldType.Hide, false));   //24         
                // BrandName remains the single PageField column, moved to Y by the extra column.
                al_Stock.Add(new ExcelStruct(25, "Y", "BrandName", "品牌名", "", FieldType.PageField, false));   //25
                al_Stock.Add(new ExcelStruct(26, "Z", "DivisionCode", "事业部号", "", FieldType.Hide, false));  //26
                al_Stock.Add(new ExcelStruct(27, "AA", "DivisionName", "事业部名", "", FieldType.Hide, false));  //27
                al_Stock.Add(new ExcelStruct(28, "AB", "BBTypeCode", "大类号", "", FieldType.Hide, false));    //28
                al_Stock.Add(new ExcelStruct(29, "AC", "BBTypeName", "大类名", "", FieldType.Hide, false));  //29
                al_Stock.Add(new ExcelStruct(30, "AD", "BMTypeCode", "中类号", "", FieldType.Hide, false));  //30
                al_Stock.Add(new ExcelStruct(31, "AE", "BMTypeName", "中类名", "", FieldType.Hide, false));  //31
                al_Stock.Add(new ExcelStruct(32, "AF", "BSTypeCode", "小类号", "", FieldType.Hide, false));  //32
                al_Stock.Add(new ExcelStruct(33, "AG", "BSTypeName", "小类名", "", FieldType.Hide, false));  //33
                al_Stock.Add(new ExcelStruct(34, "AH", "SeriesCode", "系列号", "", FieldType.Hide, false));  //34
                al_Stock.Add(new ExcelStruct(35, "AI", "SeriesName", "系列名", "", FieldType.Hide, false));  //35
                al_Stock.Add(new ExcelStruct(36, "AJ", "PostSeasonCode", "发布季", "", FieldType.Hide, false));       //36
                al_Stock.Add(new ExcelStruct(37, "AK", "DecadeCode", "年代", "", FieldType.Hide, false));   //37
                al_Stock.Add(new ExcelStruct(38, "AL", "SeasonCode", "季节", "", FieldType.Hide, false));     //38
                al_Stock.Add(new ExcelStruct(39, "AM", "GenderCode", "性别", "", FieldType.Hide, false));     //39
                al_Stock.Add(new ExcelStruct(40, "AN", "OnLineDate", "上市日期", "", FieldType.Hide, false));  //40
                // 41 − 26 = 15, and O is the 15th letter, so the closing entry is 41/AO.
                al_Stock.Add(new ExcelStruct(41, "AO", "Unit", "单位", "", FieldType.Hide, false));     //41  
                ExcelEdit.CreatExcel(al_Stock, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lays out a 43-column report that places available stock next to stock on hand. The table
        /// is expected to carry DoQuantity, DoAmount and DoPrice fields alongside the balance
        /// fields.
        /// </summary>
        static public void DoStockReport_3(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                ArrayList al_Stock = new ArrayList();
                al_Stock.Add(new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false));     //1
                al_Stock.Add(new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false));     //2
                al_Stock.Add(new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false));   //3
                al_Stock.Add(new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false));       //4
                al_Stock.Add(new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false));     //5
                al_Stock.Add(new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false));     //6
                al_Stock.Add(new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false));       //7
                al_Stock.Add(new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false));   //8
                al_Stock.Add(new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Row, false));       //9
                al_Stock.Add(new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Row, false));   //10
                al_Stock.Add(new ExcelStruct(11, "K", "GoodsCode", "款号", "", FieldType.Hide, false));      //11
                al_Stock.Add(new ExcelStruct(12, "L", "GCodeCode", "编码", "", FieldType.Hide, false));      //12      
                al_Stock.Add(new ExcelStruct(13, "M", "GoodsName", "款名", "", FieldType.Hide, false));      //13
                al_Stock.Add(new ExcelStruct(14, "N", "Color", "颜色", "", FieldType.Hide, false));     //14
                al_Stock.Add(new ExcelStruct(15, "O", "SizeCode", "尺码", "", FieldType.Hide, false));   //15
                al_Stock.Add(new ExcelStruct(16, "P", "ShowOrder", "尺码排序", "", FieldType.Hide, false));       //16
                // AccDate comes before the quantity columns here, so the block from R onwards
                // lines up with PassageReport_4 position for position.
                al_Stock.Add(new ExcelStruct(17, "Q", "AccDate", "首次进仓日期", "", FieldType.Hide, false));    //17
                // Four Data columns follow in two pairs: BalQuantity and Amount for stock on hand,
                // then DoQuantity and DoAmount for available stock. Each pair is followed by a
                // hidden cost-amount column.
                al_Stock.Add(new ExcelStruct(18, "R", "BalQuantity", "库存数量", "", FieldType.Data, false));   //18
                al_Stock.Add(new ExcelStruct(19, "S", "Amount", "库存金额", "", FieldType.Data, false));      //19
                // The caption comes from the fourth argument, not the field name. BalPrice is
                // labelled here as stock cost amount, while StockReport_1 labels it as cost unit
                // price.
                al_Stock.Add(new ExcelStruct(20, "T", "BalPrice", "库存成本金额", "", FieldType.Hide, false));  //20
                al_Stock.Add(new ExcelStruct(21, "U", "DoQuantity", "可用数量", "", FieldType.Data, false));  //21
                al_Stock.Add(new ExcelStruct(22, "V", "DoAmount", "可用金额", "", FieldType.Data, false));      //22
                al_Stock.Add(new ExcelStruct(23, "W", "DoPrice", "可用成本金额", "", FieldType.Hide, false));  //23
                al_Stock.Add(new ExcelStruct(24, "X", "Price", "零售单价", "", FieldType.Hide, false));     //24
                // The cost unit price in this layout is read from a CostPrice field, not from
                // BalPrice as in StockReport_1 and StockReport_2.
                al_Stock.Add(new ExcelStruct(25, "Y", "CostPrice", "成本单价", "", FieldType.Hide, false));  //25
                al_Stock.Add(new ExcelStruct(26, "Z", "BrandCode", "品牌号", "", FieldType.Hide, false));   //26         
                // BrandName is the PageField column, at AA (27) in this 43-column layout.
                al_Stock.Add(new ExcelStruct(27, "AA", "BrandName", "品牌名", "", FieldType.PageField, false));   //27
                al_Stock.Add(new ExcelStruct(28, "AB", "DivisionCode", "事业部号", "", FieldType.Hide, false));  //28
                al_Stock.Add(new ExcelStruct(29, "AC", "DivisionName", "事业部名", "", FieldType.Hide, false));  //29
                al_Stock.Add(new ExcelStruct(30, "AD", "BBTypeCode", "大类号", "", FieldType.Hide, false));    //30
                al_Stock.Add(new ExcelStruct(31, "AE", "BBTypeName", "大类名", "", FieldType.Hide, false));  //31
                al_Stock.Add(new ExcelStruct(32, "AF", "BMTypeCode", "中类号", "", FieldType.Hide, false));  //32
                al_Stock.Add(new ExcelStruct(33, "AG", "BMTypeName", "中类名", "", FieldType.Hide, false));  //33
                al_Stock.Add(new ExcelStruct(34, "AH", "BSTypeCode", "小类号", "", FieldType.Hide, false));  //34
                al_Stock.Add(new ExcelStruct(35, "AI", "BSTypeName", "小类名", "", FieldType.Hide, false));  //35
                al_Stock.Add(new ExcelStruct(36, "AJ", "SeriesCode", "系列号", "", FieldType.Hide, false));  //36
                al_Stock.Add(new ExcelStruct(37, "AK", "SeriesName", "系列名", "", FieldType.Hide, false));  //37
                al_Stock.Add(new ExcelStruct(38, "AL", "PostSeasonCode", "发布季", "", FieldType.Hide, false));       //38
                al_Stock.Add(new ExcelStruct(39, "AM", "DecadeCode", "年代", "", FieldType.Hide, false));   //39
                al_Stock.Add(new ExcelStruct(40, "AN", "SeasonCode", "季节", "", FieldType.Hide, false));     //40
                al_Stock.Add(new ExcelStruct(41, "AO", "GenderCode", "性别", "", FieldType.Hide, false));     //41
                al_Stock.Add(new ExcelStruct(42, "AP", "OnLineDate", "上市日期", "", FieldType.Hide, false));  //42
                // 43 − 26 = 17, and Q is the 17th letter, so the last entry is 43/AQ.
                al_Stock.Add(new ExcelStruct(43, "AQ", "Unit", "单位", "", FieldType.Hide, false));     //43   
                ExcelEdit.CreatExcel(al_Stock, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same 43-column layout as DoStockReport_3, with the in-transit fields
        /// ZTQuantity, ZTPrice and ZTAmount at U, V and W in place of the available-stock fields.
        /// </summary>
        static public void PassageReport_4(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                ArrayList al_Stock = new ArrayList();
                al_Stock.Add(new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false));     //1
                al_Stock.Add(new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false));     //2
                al_Stock.Add(new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false));   //3
                al_Stock.Add(new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false));       //4
                al_Stock.Add(new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false));     //5
                al_Stock.Add(new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false));     //6
                al_Stock.Add(new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false));       //7
                al_Stock.Add(new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false));   //8
                al_Stock.Add(new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Row, false));       //9
                al_Stock.Add(new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Row, false));   //10
                al_Stock.Add(new ExcelStruct(11, "K", "GoodsCode", "款号", "", FieldType.Hide, false));      //11
                al_Stock.Add(new ExcelStruct(12, "L", "GCodeCode", "编码", "", FieldType.Hide, false));      //12      
                al_Stock.Add(new ExcelStruct(13, "M", "GoodsName", "款名", "", FieldType.Hide, false));      //13
                al_Stock.Add(new ExcelStruct(14, "N", "Color", "颜色", "", FieldType.Hide, false));     //14
                al_Stock.Add(new ExcelStruct(15, "O", "SizeCode", "尺码", "", FieldType.Hide, false));   //15
                al_Stock.Add(new ExcelStruct(16, "P", "ShowOrder", "尺码排序", "", FieldType.Hide, false));       //16
                al_Stock.Add(new ExcelStruct(17, "Q", "AccDate", "首次进仓日期", "", FieldType.Hide, false));    //17
                al_Stock.Add(new ExcelStruct(18, "R", "BalQuantity", "库存数量", "", FieldType.Data, false));   //18
                al_Stock.Add(new ExcelStruct(19, "S", "Amount", "库存金额", "", FieldType.Data, false));      //19
                al_Stock.Add(new ExcelStruct(20, "T", "BalPrice", "库存成本金额", "", FieldType.Hide, false));  //20
                // The in-transit pair mirrors the stock pair just before it: a Data quantity, a
                // Data amount, then a hidden cost-amount column.
                al_Stock.Add(new ExcelStruct(21, "U", "ZTQuantity", "在途数量", "", FieldType.Data, false));  //21
                // The ZTPrice field carries the in-transit amount caption, and ZTAmount at W
                // carries the in-transit cost amount. The captions, not the field names, decide
                // what the sheet shows.
                al_Stock.Add(new ExcelStruct(22, "V", "ZTPrice", "在途金额", "", FieldType.Data, false));      //22
                al_Stock.Add(new ExcelStruct(23, "W", "ZTAmount", "在途成本金额", "", FieldType.Hide, false));  //23
                al_Stock.Add(new ExcelStruct(24, "X", "Price", "零售单价", "", FieldType.Hide, false));     //24
                al_Stock.Add(new ExcelStruct(25, "Y", "CostPrice", "成本单价", "", FieldType.Hide, false));  //25
                al_Stock.Add(new ExcelStruct(26, "Z", "BrandCode", "品牌号", "", FieldType.Hide, false));   //26         
                // BrandName is again the PageField column at AA, the same as in DoStockReport_3.
                al_Stock.Add(new ExcelStruct(27, "AA", "BrandName", "品牌名", "", FieldType.PageField, false));   //27
                al_Stock.Add(new ExcelStruct(28, "AB", "DivisionCode", "事业部号", "", FieldType.Hide, false));  //28
                al_Stock.Add(new ExcelStruct(29, "AC", "DivisionName", "事业部名", "", FieldType.Hide, false));  //29
                al_Stock.Add(new ExcelStruct(30, "AD", "BBTypeCode", "大类号", "", FieldType.Hide, false));    //30
                al_Stock.Add(new ExcelStruct(31, "AE", "BBTypeName", "大类名", "", FieldType.Hide, false));  //31
                al_Stock.Add(new ExcelStruct(32, "AF", "BMTypeCode", "中类号", "", FieldType.Hide, false));  //32
                al_Stock.Add(new ExcelStruct(33, "AG", "BMTypeName", "中类名", "", FieldType.Hide, false));  //33
                al_Stock.Add(new ExcelStruct(34, "AH", "BSTypeCode", "小类号", "", FieldType.Hide, false));  //34
                al_Stock.Add(new ExcelStruct(35, "AI", "BSTypeName", "小类名", "", FieldType.Hide, false));  //35
                al_Stock.Add(new ExcelStruct(36, "AJ", "SeriesCode", "系列号", "", FieldType.Hide, false));  //36
                al_Stock.Add(new ExcelStruct(37, "AK", "SeriesName", "系列名", "", FieldType.Hide, false));  //37
                al_Stock.Add(new ExcelStruct(38, "AL", "PostSeasonCode", "发布季", "", FieldType.Hide, false));       //38
                al_Stock.Add(new ExcelStruct(39, "AM", "DecadeCode", "年代", "", FieldType.Hide, false));   //39
                al_Stock.Add(new ExcelStruct(40, "AN", "SeasonCode", "季节", "", FieldType.Hide, false));     //40
                al_Stock.Add(new ExcelStruct(41, "AO", "GenderCode", "性别", "", FieldType.Hide, false));     //41
                al_Stock.Add(new ExcelStruct(42, "AP", "OnLineDate", "上市日期", "", FieldType.Hide, false));  //42
                // The closing entry is 43/AQ, identical to DoStockReport_3. Adding a column to
                // only one of the two reports would break their one-to-one alignment.
                al_Stock.Add(new ExcelStruct(43, "AQ", "Unit", "单位", "", FieldType.Hide, false));     //43  
                ExcelEdit.CreatExcel(al_Stock, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


        /// <summary>
        /// Exports a nine-column in-transit summary. It has no organization, brand or type-tier
        /// columns, and no PageField or Hide roles.
        /// </summary>
        static public void TransitReport(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                ArrayList al_Stock = new ArrayList();
                // Seven leading Row columns run from warehouse code (A) to size (G). The two value
                // columns follow at H and I.
                al_Stock.Add(new ExcelStruct(1, "A", "StoCode", "仓库编号", "", FieldType.Row, false)); //1
                al_Stock.Add(new ExcelStruct(2, "B", "StoName", "仓库名称", "", FieldType.Row, false));  //2
                al_Stock.Add(new ExcelStruct(3, "C", "GoodsCode", "款号", "", FieldType.Row, false));  //3
                al_Stock.Add(new ExcelStruct(4, "D", "GCodeCode", "款式", "", FieldType.Row, false));      //4
                al_Stock.Add(new ExcelStruct(5, "E", "GoodsName", "款名", "", FieldType.Row, false));   //5
                al_Stock.Add(new ExcelStruct(6, "F", "Color", "颜色", "", FieldType.Row, false));     //6
                al_Stock.Add(new ExcelStruct(7, "G", "SizeCode", "尺码", "", FieldType.Row, false));  //7
                // Quantity and Amount are the only Data columns here. Their last flag is true,
                // while every entry in PosPay and the four stock reports passes false.
                al_Stock.Add(new ExcelStruct(8, "H", "Quantity", "数量", "", FieldType.Data, true));    //8
                al_Stock.Add(new ExcelStruct(9,"I","Amount","总金额","",FieldType.Data,true));   //9
                ExcelEdit.CreatExcel(al_Stock, dt, title, false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports a group-purchase report by store, style and size, with five value columns.
        /// </summary>
        static public void SpecialgrouppurchaseReport(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                ArrayList al_Stock = new ArrayList();
                // Four Row columns (store code, store name, style and size) come first. Every
                // entry after them is a Data column.
                al_Stock.Add(new ExcelStruct(1, "A", "PosCode", "门店编码", "", FieldType.Row, false));
                al_Stock.Add(new ExcelStruct(2, "B", "PosName", "门店名称", "", FieldType.Row, false));
                al_Stock.Add(new ExcelStruct(3, "C", "GoodsCode", "款号", "", FieldType.Row, false));
                al_Stock.Add(new ExcelStruct(4, "D", "SizeCode", "尺码", "", FieldType.Row, false));
                // All five Data entries pass true as the last flag, as TransitReport's Data
                // columns do. The Row entries keep false.
                al_Stock.Add(new ExcelStruct(5, "E", "Quantity", "数量", "", FieldType.Data, true));
                al_Stock.Add(new ExcelStruct(6, "F", "RetailAmount", "零售金额", "", FieldType.Data, true));
                al_Stock.Add(new ExcelStruct(7, "G", "Amount", "销售金额", "", FieldType.Data, true));
                al_Stock.Add(new ExcelStruct(8, "H", "DiscountAmount", "折扣金额", "", FieldType.Data, true));
                al_Stock.Add(new ExcelStruct(9, "I", "CostAmount", "成本金额", "", FieldType.Data, true));
                // The same CreatExcel call with false, false is used as in every other report.
                // Only the column list passed in here differs.
                ExcelEdit.CreatExcel(al_Stock, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // Failures are reported only through this message box, matching every other export
                // in this file.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
