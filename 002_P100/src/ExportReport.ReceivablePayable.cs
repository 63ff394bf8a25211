using System.Collections;
using System.Data;
using ClientUtility;
using MIVETRO.ClientUtil;
using P100.Controller;
using System;
using System.Windows.Forms;

namespace P100
{
    public partial class ExportReport
    {
        public static void ReceivableBalance(MyHashTable ht,DataTable dt, string title)
        {
            // Any exception from building the layout or from CreatExcel is caught and its message
            // is shown. The same holds for every method in this class.
            try
            {

                // The list is filled in the same order as the positions given to each ExcelStruct,
                // so the first entry is position 1 and the last is position 14.
                ArrayList arr = new ArrayList();
                // Each ExcelStruct gets a position, a column letter, a field name, a Chinese
                // label, an empty string, FieldType.Hide and false. Position and letter move
                // together: position n uses the n-th letter, so 1 is A, 11 is K and 14 is N.
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct RelCode = new ExcelStruct(9, "I", "RelCode", "客户编号", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(10, "J", "RelName", "客户名称", "", FieldType.Hide, false);
                // K to N hold the four amount columns. This method computes none of them; every
                // cell value comes from dt as passed in.
                ExcelStruct BeginAmount = new ExcelStruct(11, "K", "BeginAmount", "期初应收款", "", FieldType.Hide, false);
                ExcelStruct PeriodReceivable = new ExcelStruct(12, "L", "PeriodReceivable", "期间应收", "", FieldType.Hide, false);
                ExcelStruct PeriodWithdraw = new ExcelStruct(13, "M", "PeriodWithdraw", "期间收回", "", FieldType.Hide, false);
                ExcelStruct Balance = new ExcelStruct(14, "N", "Balance", "期末余额", "", FieldType.Hide, false);
                // The Add order matches the positions. Inserting a column means shifting every
                // later position and letter by one. For example, a new column after RelName would
                // take 11/K and push BeginAmount to 12/L and Balance to 15/O.
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                arr.Add(RelCode);
                arr.Add(RelName);
                arr.Add(BeginAmount);
                arr.Add(PeriodReceivable);
                arr.Add(PeriodWithdraw);
                arr.Add(Balance);
      
                // dt and title are passed through unchanged. This method does not itself test dt
                // for null or for zero rows, so CreatExcel decides what happens in those cases.
                ExcelEdit.CreatExcel(arr, dt, title, false,false);

            }
            catch (Exception ex)
            {
                // After the message box closes, the method returns normally with no result. The
                // caller cannot tell a failed export from a finished one.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Exports a receivable reconciliation report with 16 columns, A to P. A date sits at I,
        /// ahead of the customer code and name in J and K. The document type and number are in L
        /// and M, and the current receivable, collected and balance amounts are in N to P.
        /// </summary>
        public static void ReceivableReconciliation(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                // Inside this method the simple name DateTime now refers to this ExcelStruct
                // local. Any later code here that needs the System.DateTime type must write
                // System.DateTime in full.
                ExcelStruct DateTime = new ExcelStruct(9, "I", "DateTime", "日期", "", FieldType.Hide, false);
                ExcelStruct RelCode = new ExcelStruct(10, "J", "RelCode", "客户编号", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(11, "K", "RelName", "客户名称", "", FieldType.Hide, false);
                ExcelStruct SheetType = new ExcelStruct(12, "L", "SheetType", "单据类型", "", FieldType.Hide, false);
                ExcelStruct SheetCode = new ExcelStruct(13, "M", "SheetCode", "单据号", "", FieldType.Hide, false);
                ExcelStruct CurrentReceivable = new ExcelStruct(14, "N", "CurrentReceivable", "本期应收", "", FieldType.Hide, false);
                ExcelStruct CurrentWithdraw = new ExcelStruct(15, "O", "CurrentWithdraw", "本期收回", "", FieldType.Hide, false);
                ExcelStruct Balance = new ExcelStruct(16, "P", "Balance", "本期余额", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                // The date entry is added between LocName and RelCode, which keeps the list order
                // equal to its position 9 and letter I.
                arr.Add(DateTime);
                arr.Add(RelCode);
                arr.Add(RelName);
                arr.Add(SheetType);
                arr.Add(SheetCode);
                arr.Add(CurrentReceivable);
                arr.Add(CurrentWithdraw);
                arr.Add(Balance);
                
                // This uses the same call shape and the same two false flags as every other method
                // in the class. Only the column list differs.
                ExcelEdit.CreatExcel(arr, dt, title, false, false);

            }
            catch (Exception ex)
            {
                // Errors are reported only through this message box. The caller receives nothing
                // back.
                MessageBox.Show(ex.Message);
            }

        }
        public static void ReceivableCancel(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                // At 18 entries this is one of the two widest layouts in the class; the other is
                // PayableCancel. Its last letter is R, the 18th letter.
                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct RelCode = new ExcelStruct(9, "I", "RelCode", "客户编号", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(10, "J", "RelName", "客户名称", "", FieldType.Hide, false);
                // The customer type column at K appears only in this layout. Because of it, the
                // sales document fields start at L rather than K.
                ExcelStruct RelType = new ExcelStruct(11, "K", "RelType", "客户类型", "", FieldType.Hide, false);
                ExcelStruct ShipmentsSheetDate = new ExcelStruct(12, "L", "ShipmentsSheetDate", "销售单据日期", "", FieldType.Hide, false);
                ExcelStruct ShipmentsSheetCode = new ExcelStruct(13, "M", "ShipmentsSheetCode", "销售单号", "", FieldType.Hide, false);
                ExcelStruct ShipmentsAmount = new ExcelStruct(14, "N", "ShipmentsAmount", "发货金额", "", FieldType.Hide, false);
                ExcelStruct CancelAmount = new ExcelStruct(15, "O", "CancelAmount", "核销金额", "", FieldType.Hide, false);
                // Field names such as NotCancelShipmentsSheetBalance are passed exactly as
                // written. Renaming one here changes which field the layout refers to.
                ExcelStruct NotCancelShipmentsSheetBalance = new ExcelStruct(16, "P", "NotCancelShipmentsSheetBalance", "未核销销售单余额", "", FieldType.Hide, false);
                ExcelStruct CollectionAmount = new ExcelStruct(17, "Q", "CollectionAmount", "收款金额", "", FieldType.Hide, false);
                ExcelStruct NotCancelCollectionSheetBalance = new ExcelStruct(18, "R", "NotCancelCollectionSheetBalance", "未核销的收款单余额", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                arr.Add(RelCode);
                arr.Add(RelName);
                arr.Add(RelType);
                arr.Add(ShipmentsSheetDate);
                arr.Add(ShipmentsSheetCode);
                arr.Add(ShipmentsAmount);
                arr.Add(CancelAmount);
                arr.Add(NotCancelShipmentsSheetBalance);
                arr.Add(CollectionAmount);
                arr.Add(NotCancelCollectionSheetBalance);
                // This passes the 18-entry list together with dt and title.
                ExcelEdit.CreatExcel(arr, dt, title, false, false);

            }
            catch (Exception ex)
            {
                // Any failure shows ex.Message and ends the method.
                MessageBox.Show(ex.Message);
            }

        }
        public static void ReceivableAvailable(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                // The local is named RelId, but the field string it carries is "RelCode". The
                // string, not the local's name, is what goes into the layout.
                ExcelStruct RelId = new ExcelStruct(9, "I", "RelCode", "客户编号", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(10, "J", "RelName", "客户名称", "", FieldType.Hide, false);
                // All three amount columns, K to M, are read from dt; the method derives none of
                // them from the others.
                ExcelStruct CreditAmount = new ExcelStruct(11, "K", "CreditAmount", "信用额度", "", FieldType.Hide, false);
                ExcelStruct ReceivableCreditBalance = new ExcelStruct(12, "L", "ReceivableCreditBalance", "应收账款余额", "", FieldType.Hide, false);
                ExcelStruct CanShipmentsMaxAmount = new ExcelStruct(13, "M", "CanShipmentsMaxAmount", "可发货最大额度", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                // This adds the entry holding "RelCode" at position 9, column I, the same field
                // and position as in ReceivableBalance.
                arr.Add(RelId);
                arr.Add(RelName);
                arr.Add(CreditAmount);
                arr.Add(ReceivableCreditBalance);
                arr.Add(CanShipmentsMaxAmount);
               
                // The call is identical to the other methods apart from the 13-entry list.
                ExcelEdit.CreatExcel(arr, dt, title, false,false);

            }
            catch (Exception ex)
            {
                // An exception is shown as a message and the method returns normally.
                MessageBox.Show(ex.Message);
            }

        }
        public static void InnInInnSale(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct PosCode = new ExcelStruct(9, "I", "PosCode", "门店编号", "", FieldType.Hide, false);
                ExcelStruct PosName = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Hide, false);
                ExcelStruct ActualSaleIncome = new ExcelStruct(11, "K", "ActualSaleIncome", "实际销售收入", "", FieldType.Hide, false);
                ExcelStruct PlanSaleIncome = new ExcelStruct(12, "L", "PlanSaleIncome", "计划销售收入", "", FieldType.Hide, false);
                // The ratio column is a plain field of dt like the others. This method does no
                // division or rounding.
                ExcelStruct ActualPlanProportion = new ExcelStruct(13, "M", "ActualPlanProportion", "实际与计划比", "", FieldType.Hide, false);
                // The local and field are spelled Datetime with a lower-case t. Since C# is case
                // sensitive, this local does not hide the System.DateTime type the way the
                // DateTime locals elsewhere in the class do.
                ExcelStruct Datetime = new ExcelStruct(14, "N", "Datetime", "日期", "", FieldType.Hide, false);
                ExcelStruct DiscountAmount = new ExcelStruct(15, "O", "DiscountAmount", "折扣额", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                arr.Add(PosCode);
                arr.Add(PosName);
                arr.Add(ActualSaleIncome);
                arr.Add(PlanSaleIncome);
                arr.Add(ActualPlanProportion);
                arr.Add(Datetime);
                arr.Add(DiscountAmount);
                // This sends the 15-entry layout, dt and title to CreatExcel with both flags
                // false.
                ExcelEdit.CreatExcel(arr, dt, title, false,false);

            }
            catch (Exception ex)
            {
                // Errors reach the user only as this message box text.
                MessageBox.Show(ex.Message);
            }

        }
        public static void PayableBalance(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                // This keeps the field name RelCode with a supplier label, so the same field
                // string serves both customer and supplier layouts.
                ExcelStruct RelCode = new ExcelStruct(9, "I", "RelCode", "供应商编号", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(10, "J", "RelName", "供应商名称", "", FieldType.Hide, false);
                ExcelStruct BeginAmount = new ExcelStruct(11, "K", "BeginAmount", "期初应收款", "", FieldType.Hide, false);
                ExcelStruct PeriodPayable = new ExcelStruct(12, "L", "PeriodPayable", "期间应付", "", FieldType.Hide, false);
                ExcelStruct PeriodExpend = new ExcelStruct(13, "M", "PeriodExpend", "期间付出", "", FieldType.Hide, false);
                ExcelStruct Balance = new ExcelStruct(14, "N", "Balance", "本期余额", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                arr.Add(RelCode);
                arr.Add(RelName);
                arr.Add(BeginAmount);
                arr.Add(PeriodPayable);
                arr.Add(PeriodExpend);
                arr.Add(Balance);
            
                // The call does not change for the payable side; only the list built above differs
                // from the receivable version.
                ExcelEdit.CreatExcel(arr, dt, title, false,false);

            }
            catch (Exception ex)
            {
                // The exception message is shown and the method returns.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Exports a payable reconciliation report with 16 columns, A to P. It mirrors
        /// ReceivableReconciliation position for position, except that N and O carry CurrentPayable
        /// and CurrentPayment.
        /// </summary>
        public static void PayableReconciliation(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                // As in ReceivableReconciliation, this local hides the System.DateTime type name
                // for the rest of the method.
                ExcelStruct DateTime = new ExcelStruct(9, "I", "DateTime", "日期", "", FieldType.Hide, false);
                ExcelStruct RelCode = new ExcelStruct(10, "J", "RelCode", "供应商号", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(11, "K", "RelName", "供应商名称", "", FieldType.Hide, false);
                ExcelStruct SheetType = new ExcelStruct(12, "L", "SheetType", "单据类型", "", FieldType.Hide, false);
                ExcelStruct SheetCode = new ExcelStruct(13, "M", "SheetCode", "单据号", "", FieldType.Hide, false);
                ExcelStruct CurrentPayable = new ExcelStruct(14, "N", "CurrentPayable", "本期应付", "", FieldType.Hide, false);
                ExcelStruct CurrentPayment = new ExcelStruct(15, "O", "CurrentPayment", "本期付款", "", FieldType.Hide, false);
                ExcelStruct Balance = new ExcelStruct(16, "P", "Balance", "本期余额", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                arr.Add(DateTime);
                arr.Add(RelCode);
                arr.Add(RelName);
                arr.Add(SheetType);
                arr.Add(SheetCode);
                arr.Add(CurrentPayable);
                arr.Add(CurrentPayment);
                arr.Add(Balance);
                // This passes the 16-entry list with the same two false flags.
                ExcelEdit.CreatExcel(arr, dt, title, false,false);

            }
            catch (Exception ex)
            {
                // Failures are shown as a message only.
                MessageBox.Show(ex.Message);
            }

        }
        public static void PayableCancel(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                ExcelStruct RelCode = new ExcelStruct(9, "I", "RelCode", "供应商编号", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(10, "J", "RelName", "供应商名称", "", FieldType.Hide, false);
                ExcelStruct ReceivingSheetDate = new ExcelStruct(11, "K", "ReceivingSheetDate", "采购入库单据日期", "", FieldType.Hide, false);
                ExcelStruct ReceivingSheetCode = new ExcelStruct(12, "L", "ReceivingSheetCode", "采购入库单号", "", FieldType.Hide, false);
                // The local is named ShipmentsAmount, but the field string is "ReceivingAmount";
                // only the string reaches the layout.
                ExcelStruct ShipmentsAmount = new ExcelStruct(13, "M", "ReceivingAmount", "收货金额", "", FieldType.Hide, false);
                ExcelStruct PaymentSheetCode = new ExcelStruct(14, "N", "PaymentSheetCode", "付款单号", "", FieldType.Hide, false);
                ExcelStruct CancelAmount = new ExcelStruct(15, "O", "CancelAmount", "核销金额", "", FieldType.Hide, false);
                // Position 16 uses the field NotCancelReceivingSheetBalance and position 18 uses
                // NotCancelPaymentSheetBalance. They replace the shipments and collection balance
                // fields used at the same positions in ReceivableCancel.
                ExcelStruct NotCancelReceivingSheetBalance = new ExcelStruct(16, "P", "NotCancelReceivingSheetBalance", "未核销销售单余额", "", FieldType.Hide, false);
                ExcelStruct CollectionAmount = new ExcelStruct(17, "Q", "CollectionAmount", "收款金额", "", FieldType.Hide, false);
                ExcelStruct NotCancelPaymentSheetBalance = new ExcelStruct(18, "R", "NotCancelPaymentSheetBalance", "未核销的收款单余额", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                arr.Add(RelCode);
                arr.Add(RelName);
                arr.Add(ReceivingSheetDate);
                arr.Add(ReceivingSheetCode);
                arr.Add(ShipmentsAmount);
                arr.Add(PaymentSheetCode);
                arr.Add(CancelAmount);
                arr.Add(NotCancelReceivingSheetBalance);
                arr.Add(CollectionAmount);
                arr.Add(NotCancelPaymentSheetBalance);
                // This sends the 18-entry layout to CreatExcel like every other method here.
                ExcelEdit.CreatExcel(arr, dt, title, false, false);

            }
            catch (Exception ex)
            {
                // Any exception ends the export with a message box.
                MessageBox.Show(ex.Message);
            }

        }
        public static void PayableAvailable(MyHashTable ht, DataTable dt, string title)
        {
            try
            {

                ArrayList arr = new ArrayList();
                ExcelStruct OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Hide, false);
                ExcelStruct OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Hide, false);
                ExcelStruct RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Hide, false);
                ExcelStruct RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Hide, false);
                ExcelStruct AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Hide, false);
                ExcelStruct AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Hide, false);
                ExcelStruct LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Hide, false);
                ExcelStruct LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Hide, false);
                // The field string here is "RelID", whereas ReceivableAvailable passes "RelCode"
                // at the same position 9, column I. The two layouts name different fields in that
                // column.
                ExcelStruct RelId = new ExcelStruct(9, "I", "RelID", "客户ID", "", FieldType.Hide, false);
                ExcelStruct RelName = new ExcelStruct(10, "J", "RelName", "客户名称", "", FieldType.Hide, false);
                ExcelStruct CreditAmount = new ExcelStruct(11, "K", "CreditAmount", "信用额度", "", FieldType.Hide, false);
                ExcelStruct PayableCreditBalance = new ExcelStruct(12, "L", "PayableCreditBalance", "应付账款余额", "", FieldType.Hide, false);
                ExcelStruct CanAbrufbildungMaxAmount = new ExcelStruct(13, "M", "CanAbrufbildungMaxAmount", "可要货最大额度", "", FieldType.Hide, false);
                arr.Add(OrgCode);
                arr.Add(OrgName);
                arr.Add(RegionCode);
                arr.Add(RegionName);
                arr.Add(AreaCode);
                arr.Add(AreaName);
                arr.Add(LocCode);
                arr.Add(LocName);
                arr.Add(RelId);
                arr.Add(RelName);
                arr.Add(CreditAmount);
                arr.Add(PayableCreditBalance);
                arr.Add(CanAbrufbildungMaxAmount);

                // This is the last export in the class and uses the same call shape as the rest.
                ExcelEdit.CreatExcel(arr, dt, title, false,false);

            }
            catch (Exception ex)
            {
                // As everywhere in the class, the error is shown and the method returns normally.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
