/*
 * Describes a fixed 45-column spreadsheet layout for a combined stock and retail-sales report and
 * passes it, together with the caller's DataTable and title, to ExcelEdit.CreatExcel in a single
 * call. Each column is an ExcelStruct that pairs a sequence number and a spreadsheet column letter
 * with a field name and a Chinese header text. All 45 are built with the same trailing arguments:
 * an empty string, FieldType.Hide and false. The columns go into the list in the order of their
 * sequence numbers, A through AS. Any exception is shown to the user in a message box and not
 * rethrown, so the caller gets no sign of failure.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
namespace P100
{
    public partial class ExportReport
    {
        #region 零售和库存导出

        /// <summary>
        /// Static entry point. Nothing here checks dt against the layout: dt and title reach
        /// CreatExcel unchanged. Only the column list is built in this method.
        /// </summary>
        public static void StorageSale(ClientUtility.MyHashTable ht, DataTable dt, string title)
        {
            try
            {
                // ArrayList is untyped, so each struct is held as object. The order of the Add
                // calls below is the order the columns have in the list.
                ArrayList al_list = new ArrayList();

                // Arguments run as sequence number, column letter, field name, header text, empty
                // string, FieldType.Hide and false. Number and letter must agree: 1 is A, 26 is Z
                // and 27 is AA. The last entry follows the same count: 45 = 26 + 19, and S is the
                // 19th letter, so 45 is AS.
                ExcelStruct es1 = new ExcelStruct(1, "A", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct es2 = new ExcelStruct(2, "B", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct es3 = new ExcelStruct(3, "C", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct es4 = new ExcelStruct(4, "D", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct es5 = new ExcelStruct(5, "E", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct es6 = new ExcelStruct(6, "F", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct es7 = new ExcelStruct(7, "G", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct es8 = new ExcelStruct(8, "H", "StoCode", "仓库编码", "", FieldType.Hide, false);
                ExcelStruct es9 = new ExcelStruct(9, "I", "StoName", "仓库名称", "", FieldType.Hide, false);
                ExcelStruct es10 = new ExcelStruct(10, "J", "GoodsCode", "款号", "", FieldType.Hide, false);
                ExcelStruct es11 = new ExcelStruct(11, "K", "GCodeCode", "编码", "", FieldType.Hide, false);
                ExcelStruct es12 = new ExcelStruct(12, "L", "GoodsName", "款名", "", FieldType.Hide, false);
                ExcelStruct es13 = new ExcelStruct(13, "M", "Color", "颜色", "", FieldType.Hide, false);
                ExcelStruct es14 = new ExcelStruct(14, "N", "SizeCode", "尺码", "", FieldType.Hide, false);
                ExcelStruct es15 = new ExcelStruct(15, "O", "ShowOrder", "尺码排序", "", FieldType.Hide, false);
                // The quantity, price and amount columns P to T use the same FieldType.Hide as the
                // text columns. No column in this layout gets a distinct field type.
                ExcelStruct es16 = new ExcelStruct(16, "P", "BalQuantity", "库存数量", "", FieldType.Hide, false);
                ExcelStruct es17 = new ExcelStruct(17, "Q", "Price", "零售单价", "", FieldType.Hide, false);
                ExcelStruct es18 = new ExcelStruct(18, "R", "Amount", "零售金额", "", FieldType.Hide, false);
                ExcelStruct es19 = new ExcelStruct(19, "S", "BalPrice", "成本单价", "", FieldType.Hide, false);
                ExcelStruct es20 = new ExcelStruct(20, "T", "BalAmount", "成本金额", "", FieldType.Hide, false);
                // The two date columns, U and V, are declared like every other column, with no
                // separate type or format argument.
                ExcelStruct es21 = new ExcelStruct(21, "U", "BeginDate", "开始日期", "", FieldType.Hide, false);
                ExcelStruct es22 = new ExcelStruct(22, "V", "EndDate", "结束日期", "", FieldType.Hide, false);
                ExcelStruct es23 = new ExcelStruct(23, "W", "SumSaleQuantity", "合计销售数量", "", FieldType.Hide, false);
                ExcelStruct es24 = new ExcelStruct(24, "X", "SaleDiscPrice", "合计销售净价额", "", FieldType.Hide, false);
                ExcelStruct es25 = new ExcelStruct(25, "Y", "AccDate", "首次进仓日期", "", FieldType.Hide, false);
                // Past Z the letter gains a second character: 26 is Z here and 27 is AA on the
                // next line. When adding a column, advance the number and the letter together, so
                // a 46th entry would be AT.
                ExcelStruct es26 = new ExcelStruct(26, "Z", "BrandCode", "品牌号", "", FieldType.Hide, false);
                ExcelStruct es27 = new ExcelStruct(27, "AA", "BrandName", "品牌名", "", FieldType.Hide, false);
                ExcelStruct es28 = new ExcelStruct(28, "AB", "DivisionCode", "事业部号", "", FieldType.Hide, false);
                ExcelStruct es29 = new ExcelStruct(29, "AC", "DivisionName", "事业部名", "", FieldType.Hide, false);
                ExcelStruct es30 = new ExcelStruct(30, "AD", "BBTypeCode", "大类号", "", FieldType.Hide, false);
                ExcelStruct es31 = new ExcelStruct(31, "AE", "BBTypeName", "大类名", "", FieldType.Hide, false);
                ExcelStruct es32 = new ExcelStruct(32, "AF", "BMTypeCode", "中类号", "", FieldType.Hide, false);
                ExcelStruct es33 = new ExcelStruct(33, "AG", "BMTypeName", "中类名", "", FieldType.Hide, false);
                ExcelStruct es34 = new ExcelStruct(34, "AH", "BSTypeCode", "小类号", "", FieldType.Hide, false);
                ExcelStruct es35 = new ExcelStruct(35, "AI", "BSTypeName", "小类名", "", FieldType.Hide, false);
                ExcelStruct es36 = new ExcelStruct(36, "AJ", "SeriesCode", "系列号", "", FieldType.Hide, false);
                ExcelStruct es37 = new ExcelStruct(37, "AK", "SeriesName", "系列名", "", FieldType.Hide, false);
                ExcelStruct es38 = new ExcelStruct(38, "AL", "PostSeasonCode", "发布季", "", FieldType.Hide, false);
                ExcelStruct es39 = new ExcelStruct(39, "AM", "DecadeCode", "年代", "", FieldType.Hide, false);
                ExcelStruct es40 = new ExcelStruct(40, "AN", "SeasonCode", "季节", "", FieldType.Hide, false);
                ExcelStruct es41 = new ExcelStruct(41, "AO", "GenderCode", "性别", "", FieldType.Hide, false);
                ExcelStruct es42 = new ExcelStruct(42, "AP", "OnLineDate", "上市日期", "", FieldType.Hide, false);
                ExcelStruct es43 = new ExcelStruct(43, "AQ", "Unit", "单位", "", FieldType.Hide, false);
                ExcelStruct es44 = new ExcelStruct(44, "AR", "FabricCode", "面料号", "", FieldType.Hide, false);
                ExcelStruct es45 = new ExcelStruct(45, "AS", "FabricName", "面料名称", "", FieldType.Hide, false);

                

                // The Add calls follow es1 to es45 in order, so list index i holds the struct
                // numbered i + 1. A new column needs both a declaration above and an Add here;
                // otherwise it is left out of the export.
                al_list.Add(es1);
                al_list.Add(es2);
                al_list.Add(es3);
                al_list.Add(es4);
                al_list.Add(es5);
                al_list.Add(es6);
                al_list.Add(es7);
                al_list.Add(es8);
                al_list.Add(es9);
                al_list.Add(es10);
                al_list.Add(es11);
                al_list.Add(es12);
                al_list.Add(es13);
                al_list.Add(es14);
                al_list.Add(es15);
                al_list.Add(es16);
                al_list.Add(es17);
                al_list.Add(es18);
                al_list.Add(es19);
                al_list.Add(es20);
                al_list.Add(es21);
                al_list.Add(es22);
                al_list.Add(es23);
                al_list.Add(es24);
                al_list.Add(es25);
                al_list.Add(es26);
                al_list.Add(es27);
                al_list.Add(es28);
                al_list.Add(es29);
                al_list.Add(es30);
                al_list.Add(es31);
                al_list.Add(es32);
                al_list.Add(es33);
                al_list.Add(es34);
                al_list.Add(es35);
                al_list.Add(es36);
                al_list.Add(es37);
                al_list.Add(es38);
                al_list.Add(es39);
                al_list.Add(es40);
                al_list.Add(es41);
                al_list.Add(es42);
                al_list.Add(es43);
                al_list.Add(es44);
                // This is the last entry, number 45 at column AS. The list then holds 45 structs,
                // matching the highest sequence number.
                al_list.Add(es45);


                // Everything is handed over in one call with both flags false. The catch below
                // shows the message of any exception thrown while building the list or creating
                // the sheet.
                ExcelEdit.CreatExcel(al_list, dt, title, false, false);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }


        #endregion
    }
}
