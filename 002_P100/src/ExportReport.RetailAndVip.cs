/*
 * Builds a column layout for each of ten report exports and hands it to ExcelEdit, together with
 * the caller's DataTable and title. Every method follows the same path. It creates an ArrayList
 * and constructs one ExcelStruct per output column. Each entry gets a running position, a matching
 * column letter, an English key, a Chinese label, a fifth string that is usually empty, a
 * FieldType and a flag. The entries are added in position order, then the list goes to
 * ExcelEdit.CreatExcelDetailed, or to ExcelEdit.CreatExcel for SalesTimeReport and
 * VIPAmountReport. No state is shared between methods, the MyHashTable argument is never read, and
 * an exception ends in a message box instead of reaching the caller.
 */
using System;
using System.Data;
using ClientUtility;
using System.Collections;
using System.Windows.Forms;

namespace P100
{
    public partial class ExportReport
    {
        /// <summary>
        /// 生成日结查询日志列
        /// </summary>
        /// <param name="ht">参数Hashtable</param>
        /// <param name="dt">返回的结果.由上层过程传入</param>
        /// <param name="title">表头，要显示的标题</param>
        public static void DateClosingReport(MyHashTable ht, DataTable dt, string title)
        {
            // Any exception while building the layout or writing the sheet is caught and its
            // message is shown.
            try
            {
                // A new, untyped ArrayList is built on every call, so no layout carries over
                // between reports or calls, and the compiler does not check what type of object is
                // added to it.
                ArrayList arrStruct = new ArrayList();
                // The first two arguments travel together. Position 1 pairs with letter A, and
                // each later entry adds one to both, so position 13 below pairs with M, the
                // thirteenth letter. Changing a number without its letter, or the reverse, breaks
                // that pairing.
                ExcelStruct struct_OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Row, false);
                ExcelStruct struct_OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Row, false);
                ExcelStruct struct_RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Row, false);
                ExcelStruct struct_RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Row, false);
                ExcelStruct struct_AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Row, false);
                ExcelStruct struct_AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Row, false);
                ExcelStruct struct_LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Row, false);
                ExcelStruct struct_PosCode = new ExcelStruct(9, "I", "PosCode", "门店编码", "", FieldType.Row, false);
                ExcelStruct struct_PosName = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Row, false);
                // Every entry in this layout passes an empty fifth string, FieldType.Row and
                // false. Later layouts switch the flag to true for some columns or use
                // FieldType.Data.
                ExcelStruct struct_Date = new ExcelStruct(11, "K", "Date", "日期", "", FieldType.Row, false);
                ExcelStruct struct_ClosingName = new ExcelStruct(12, "L", "ClosingName", "是否关帐", "", FieldType.Row, false);
                // PosDate, at position 13 and letter M, is the last column of this layout.
                ExcelStruct struct_PosDate = new ExcelStruct(13, "M", "PosDate", "实际关帐日期", "", FieldType.Row, false);

                // The order of the Add calls is kept apart from the positions set in the
                // constructors; here both run from A to M. Inserting a column means renumbering
                // every later position and letter, as well as adding a call at the matching place.
                arrStruct.Add(struct_OrgCode);
                arrStruct.Add(struct_OrgName);
                arrStruct.Add(struct_RegionCode);
                arrStruct.Add(struct_RegionName);
                arrStruct.Add(struct_AreaCode);
                arrStruct.Add(struct_AreaName);
                arrStruct.Add(struct_LocCode);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_PosCode);
                arrStruct.Add(struct_PosName);
                arrStruct.Add(struct_Date);
                arrStruct.Add(struct_ClosingName);
                arrStruct.Add(struct_PosDate);
                // The layout, the caller's rows and the title are passed straight through, and ht
                // is not forwarded. The two trailing false values are the same in every ExcelEdit
                // call in this file.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown, so the stack trace is lost and the method
                // returns as if the export had finished. The calling code cannot tell success from
                // failure.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 生成负库存报表
        /// </summary>
        /// <param name="ht">参数Hashtable</param>
        /// <param name="dt">返回的结果.由上层过程传入</param>
        /// <param name="title">表头，要显示的标题</param>
        public static void NegativeInventoryReport(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are caught and shown here too.
            try
            {
                // This layout starts with the same eight entries as the closing report, code and
                // name for organisation, region, area and location at A to H. Warehouse, goods,
                // size, document and quantity columns follow, nineteen entries from A to S in all.
                ArrayList arrStruct = new ArrayList();
                ExcelStruct struct_OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Row, false);
                ExcelStruct struct_OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Row, false);
                ExcelStruct struct_RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Row, false);
                ExcelStruct struct_RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Row, false);
                ExcelStruct struct_AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Row, false);
                ExcelStruct struct_AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Row, false);
                ExcelStruct struct_LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Row, false);
                // Positions 9 and 10 read StoCode and StoName here, where DateClosingReport puts
                // PosCode and PosName in the same slots.
                ExcelStruct struct_StoCode = new ExcelStruct(9, "I", "StoCode", "仓库编码", "", FieldType.Row, false);
                ExcelStruct struct_StoName = new ExcelStruct(10, "J", "StoName", "仓库名称", "", FieldType.Row, false);
                ExcelStruct struct_GoodsCode = new ExcelStruct(11, "K", "GoodsCode", "款号", "", FieldType.Row, false);
                ExcelStruct struct_GoodsName = new ExcelStruct(12, "L", "GoodsName", "款名", "", FieldType.Row, false);
                ExcelStruct struct_Color = new ExcelStruct(13, "M", "Color", "颜色", "", FieldType.Row, false);
                ExcelStruct struct_GSCode = new ExcelStruct(14, "N", "GSCode", "尺码", "", FieldType.Row, false);
                // ShowOrder gets its own column, O, directly after the GSCode column at N.
                ExcelStruct struct_ShowOrder = new ExcelStruct(15, "O", "ShowOrder", "尺码排序", "", FieldType.Row, false);
                ExcelStruct struct_DocumentType = new ExcelStruct(16, "P", "DocumentType", "单据类型", "", FieldType.Row, false);
                // This is the only entry in this method whose fifth argument is not empty. It
                // passes "000000" with the DocumentNumber key, and PromotionPlanReport passes the
                // same string with its SheetCode key.
                ExcelStruct struct_DocumentNumber = new ExcelStruct(17, "Q", "DocumentNumber", "单号", "000000", FieldType.Row, false);
                ExcelStruct struct_YLQuantity = new ExcelStruct(18, "R", "YLQuantity", "未出库数量", "", FieldType.Row, false);
                // The last entry reads Quantity at position 19 (letter S) under the 负库存量 label,
                // right after YLQuantity at R.
                ExcelStruct struct_Quantity = new ExcelStruct(19, "S", "Quantity", "负库存量", "", FieldType.Row, false);

                arrStruct.Add(struct_OrgCode);
                arrStruct.Add(struct_OrgName);
                arrStruct.Add(struct_RegionCode);
                arrStruct.Add(struct_RegionName);
                arrStruct.Add(struct_AreaCode);
                arrStruct.Add(struct_AreaName);
                arrStruct.Add(struct_LocCode);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_StoCode);
                arrStruct.Add(struct_StoName);
                arrStruct.Add(struct_GoodsCode);
                arrStruct.Add(struct_GoodsName);
                arrStruct.Add(struct_Color);
                arrStruct.Add(struct_GSCode);
                arrStruct.Add(struct_ShowOrder);
                arrStruct.Add(struct_DocumentType);
                arrStruct.Add(struct_DocumentNumber);
                arrStruct.Add(struct_YLQuantity);
                arrStruct.Add(struct_Quantity);
                // As in the closing report, ht plays no part; only the layout, dt and title reach
                // ExcelEdit.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // An error produces a message box and nothing more. The exception is not rethrown
                // or logged.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 生成会员基本资料列表
        /// </summary>
        /// <param name="ht">参数Hashtable</param>
        /// <param name="dt">返回的结果.由上层过程传入</param>
        /// <param name="title">表头，要显示的标题</param>
        public static void VIPBasicDataReport(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are caught and their message is shown.
            try
            {
                // This layout has no organisation block. It starts with the creation date at A and
                // runs to position 25 at Y. Only StoreSalesRanking in this file reaches a higher
                // position.
                ArrayList arrStruct = new ArrayList();
                ExcelStruct struct_CreateDate = new ExcelStruct(1, "A", "CreateDate", "创建日期", "", FieldType.Row, false);
                // In this method CardCode carries the 客户号 label and VIPID the 卡号 label, while
                // VIPCustomerIntegrationReport gives CardCode the 卡号 label. Labels are set per
                // method, so each layout has to be edited on its own.
                ExcelStruct struct_CardCode = new ExcelStruct(2, "B", "CardCode", "客户号", "", FieldType.Row, false);
                ExcelStruct struct_VIPID = new ExcelStruct(3, "C", "VIPID", "卡号", "", FieldType.Row, false);
                ExcelStruct struct_VIPName = new ExcelStruct(4, "D", "VIPName", "姓名", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(5, "E", "LocName", "创建门店", "", FieldType.Row, false);
                // The variable is named struct_Sex, but its key is SexName.
                // VIPCustomerIntegrationReport, VIPAmountReport and VIPAmountGoodsReport pass Sex
                // instead. The key string, not the variable name, is what goes to ExcelEdit.
                ExcelStruct struct_Sex = new ExcelStruct(6, "F", "SexName", "性别", "", FieldType.Row, false);
                ExcelStruct struct_TypeCode = new ExcelStruct(7, "G", "TypeCode", "级别代码", "", FieldType.Row, false);
                ExcelStruct struct_TypeName = new ExcelStruct(8, "H", "TypeName", "级别名称", "", FieldType.Row, false);
                ExcelStruct struct_Tel = new ExcelStruct(9, "I", "Tel", "电话", "", FieldType.Row, false);
                ExcelStruct struct_Mobile = new ExcelStruct(10, "J", "Mobile", "手机", "", FieldType.Row, false);
                ExcelStruct struct_ContactWay = new ExcelStruct(11, "K", "ContactWay", "联系方式", "", FieldType.Row, false);
                ExcelStruct struct_Email = new ExcelStruct(12, "L", "Email", "邮件地址", "", FieldType.Row, false);
                ExcelStruct struct_Remarks = new ExcelStruct(13, "M", "Remarks", "备注", "", FieldType.Row, false);
                ExcelStruct struct_Hobby = new ExcelStruct(14, "N", "Hobby", "业余爱好", "", FieldType.Row, false);
                ExcelStruct struct_ExpectServiceForm = new ExcelStruct(15, "O", "ExpectServiceForm", "期望得到服务形式", "", FieldType.Row, false);
                ExcelStruct struct_City = new ExcelStruct(16, "P", "City", "城市", "", FieldType.Row, false);
                ExcelStruct struct_ConsumptionPattern = new ExcelStruct(17, "Q", "ConsumptionPattern", "消费形式", "", FieldType.Row, false);
                ExcelStruct struct_ZipCode = new ExcelStruct(18, "R", "ZipCode", "邮编", "", FieldType.Row, false);
                ExcelStruct struct_AreaID = new ExcelStruct(19, "S", "AreaID", "地区代码", "", FieldType.Row, false);
                ExcelStruct struct_Birthday = new ExcelStruct(20, "T", "Birthday", "生日", "", FieldType.Row, false);
                ExcelStruct struct_Category1 = new ExcelStruct(21, "U", "Category1", "类别1", "", FieldType.Row, false);
                ExcelStruct struct_Category2 = new ExcelStruct(22, "V", "Category2", "类别2", "", FieldType.Row, false);
                ExcelStruct struct_Category3 = new ExcelStruct(23, "W", "Category3", "类别3", "", FieldType.Row, false);
                ExcelStruct struct_Address = new ExcelStruct(24, "X", "Address", "地址", "", FieldType.Row, false);
                // IC closes the layout at position 25, letter Y.
                ExcelStruct struct_IC = new ExcelStruct(25, "Y", "IC", "身份证号", "", FieldType.Row, false);
                
                // The Add order mirrors positions 1 to 25 exactly, so the list order and the
                // numbering agree from A to Y.
                arrStruct.Add(struct_CreateDate);
                arrStruct.Add(struct_CardCode);
                arrStruct.Add(struct_VIPID);
                arrStruct.Add(struct_VIPName);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_Sex);
                arrStruct.Add(struct_TypeCode);
                arrStruct.Add(struct_TypeName);
                arrStruct.Add(struct_Tel);
                arrStruct.Add(struct_Mobile);
                arrStruct.Add(struct_ContactWay);
                arrStruct.Add(struct_Email);
                arrStruct.Add(struct_Remarks);
                arrStruct.Add(struct_Hobby);
                arrStruct.Add(struct_ExpectServiceForm);
                arrStruct.Add(struct_City);
                arrStruct.Add(struct_ConsumptionPattern);
                arrStruct.Add(struct_ZipCode);
                arrStruct.Add(struct_AreaID);
                arrStruct.Add(struct_Birthday);
                arrStruct.Add(struct_Category1);
                arrStruct.Add(struct_Category2);
                arrStruct.Add(struct_Category3);
                arrStruct.Add(struct_Address);
                arrStruct.Add(struct_IC);
                // This is the same call as in the closing and negative inventory reports, with the
                // same two false values.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // A failure is reported by its message only, and the method still returns normally
                // to its caller.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 生成促销计划
        /// </summary>
        /// <param name="ht">参数Hashtable</param>
        /// <param name="dt">返回的结果.由上层过程传入</param>
        /// <param name="title">表头，要显示的标题</param>
        public static void PromotionPlanReport(MyHashTable ht, DataTable dt, string title)
        {
            // As in the other reports, any exception is caught and shown here.
            try
            {
                ArrayList arrStruct = new ArrayList();
                ExcelStruct struct_OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Row, false);
                ExcelStruct struct_OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Row, false);
                ExcelStruct struct_RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Row, false);
                ExcelStruct struct_RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Row, false);
                ExcelStruct struct_AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Row, false);
                ExcelStruct struct_AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Row, false);
                ExcelStruct struct_LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Row, false);
                // SheetCode gets the same non-empty fifth argument, "000000", that DocumentNumber
                // gets in the negative inventory layout. Every other entry in this method passes
                // an empty string.
                ExcelStruct struct_SheetCode = new ExcelStruct(9, "I", "SheetCode", "单号", "000000", FieldType.Row, false);
                ExcelStruct struct_ModeName = new ExcelStruct(10, "J", "ModeName", "促销模式", "", FieldType.Row, false);
                ExcelStruct struct_SheetDate = new ExcelStruct(11, "K", "SheetDate", "创建日期", "", FieldType.Row, false);
                ExcelStruct struct_BeginDate = new ExcelStruct(12, "L", "BeginDate", "起始日期", "", FieldType.Row, false);
                ExcelStruct struct_EndDate = new ExcelStruct(13, "M", "EndDate", "截止日期", "", FieldType.Row, false);
                // PromPlan sits at N, after the creation, begin and end dates at K, L and M.
                ExcelStruct struct_PromPlan = new ExcelStruct(14, "N", "PromPlan", "促销编号", "", FieldType.Row, false);
                ExcelStruct struct_DiscTypeName = new ExcelStruct(15, "O", "DiscTypeName", "打折类型", "", FieldType.Row, false);
                ExcelStruct struct_Remark = new ExcelStruct(16, "P", "Remark", "方案说明", "", FieldType.Row, false);
                // Here the PosName key carries the 适应店铺 label, not the 门店名称 label that
                // DateClosingReport, SalesTimeReport and SalesReport use for the same key.
                ExcelStruct struct_PosName = new ExcelStruct(17, "Q", "PosName", "适应店铺", "", FieldType.Row, false);
                ExcelStruct struct_RangeName = new ExcelStruct(18, "R", "RangeName", "促销类别", "", FieldType.Row, false);
                ExcelStruct struct_TypeCode = new ExcelStruct(19, "S", "TypeCode", "促销对象", "", FieldType.Row, false);
                ExcelStruct struct_Value = new ExcelStruct(20, "T", "Value", "扣率/金额", "", FieldType.Row, false);
                // PostSeasonCode is the final entry, at position 21, letter U.
                ExcelStruct struct_PostSeasonCode = new ExcelStruct(21, "U", "PostSeasonCode", "发布季", "", FieldType.Row, false);
                
                // The entries are added in position order, A through U, so no reordering happens
                // between construction and export.
                arrStruct.Add(struct_OrgCode);
                arrStruct.Add(struct_OrgName);
                arrStruct.Add(struct_RegionCode);
                arrStruct.Add(struct_RegionName);
                arrStruct.Add(struct_AreaCode);
                arrStruct.Add(struct_AreaName);
                arrStruct.Add(struct_LocCode);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_SheetCode);
                arrStruct.Add(struct_ModeName);
                arrStruct.Add(struct_SheetDate);
                arrStruct.Add(struct_BeginDate);
                arrStruct.Add(struct_EndDate);
                arrStruct.Add(struct_PromPlan);
                arrStruct.Add(struct_DiscTypeName);
                arrStruct.Add(struct_Remark);
                arrStruct.Add(struct_PosName);
                arrStruct.Add(struct_RangeName);
                arrStruct.Add(struct_TypeCode);
                arrStruct.Add(struct_Value);
                arrStruct.Add(struct_PostSeasonCode);
                // The finished layout is handed to CreatExcelDetailed exactly as in the layouts
                // above it.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // The message is shown and the exception goes no further, so the caller gets no
                // signal that the export failed.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        ///生成销售时段报表
        /// </summary>
        /// <param name="ht">参数Hashtable</param>
        /// <param name="dt">返回的结果.由上层过程传入</param>
        /// <param name="title">表头，要显示的标题</param>
        public static void SalesTimeReport(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are caught, so an export failure shows its message.
            try
            {
                // This is the first layout in the file to mix FieldType.Row and FieldType.Data:
                // the twelve descriptive entries A to L are Row, and the last three are Data.
                ArrayList arrStruct = new ArrayList();
                ExcelStruct struct_OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Row, false);
                ExcelStruct struct_OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Row, false);
                ExcelStruct struct_RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Row, false);
                ExcelStruct struct_RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Row, false);
                ExcelStruct struct_AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Row, false);
                ExcelStruct struct_AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Row, false);
                ExcelStruct struct_LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Row, false);
                ExcelStruct struct_PosCode = new ExcelStruct(9, "I", "PosCode", "门店编码", "", FieldType.Row, false);
                ExcelStruct struct_PosName = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Row, false);
                ExcelStruct struct_BusiTypeName = new ExcelStruct(11, "K", "BusiTypeName", "业务类型", "", FieldType.Row, false);
                // AccDate carries the 时间段 label here, while VIPAmountGoodsReport gives the same
                // key the 日期 label.
                ExcelStruct struct_AccDate = new ExcelStruct(12, "L", "AccDate", "时间段", "", FieldType.Row, false);
                // Positions 13 (M) to 15 (O) use FieldType.Data. SheetQuantity, Quantity and
                // Amount are the only Data entries in this method.
                ExcelStruct struct_SheetQuantity = new ExcelStruct(13, "M", "SheetQuantity", "客单数", "", FieldType.Data, false);
                ExcelStruct struct_Quantity = new ExcelStruct(14, "N", "Quantity", "数量", "", FieldType.Data, false);
                ExcelStruct struct_Amount = new ExcelStruct(15, "O", "Amount", "金额", "", FieldType.Data, false);
               

                // The fifteen entries are added in position order, A to O.
                arrStruct.Add(struct_OrgCode);
                arrStruct.Add(struct_OrgName);
                arrStruct.Add(struct_RegionCode);
                arrStruct.Add(struct_RegionName);
                arrStruct.Add(struct_AreaCode);
                arrStruct.Add(struct_AreaName);
                arrStruct.Add(struct_LocCode);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_PosCode);
                arrStruct.Add(struct_PosName);
                arrStruct.Add(struct_BusiTypeName);
                arrStruct.Add(struct_AccDate);
                arrStruct.Add(struct_SheetQuantity);
                arrStruct.Add(struct_Quantity);
                arrStruct.Add(struct_Amount);
                // Unlike the layouts above, this one goes to ExcelEdit.CreatExcel rather than
                // CreatExcelDetailed; VIPAmountReport is the only other method here that does so.
                // Switching routines changes which ExcelEdit routine receives the Data entries.
                ExcelEdit.CreatExcel(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // Only the exception's message reaches the user, and control returns to the caller
                // afterwards.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 生成累计消费积分报表
        /// </summary>
        public static void VIPCustomerIntegrationReport(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are caught and shown, like in every other report in this class.
            try
            {
                // This layout has no organisation block. Eighteen entries from A to R describe a
                // card holder followed by point, amount and purchase-count figures. All of them
                // are FieldType.Row with the flag false.
                ArrayList arrStruct = new ArrayList();
                // The first column reads VipName and the third reads VipCode, each under its own heading.
                ExcelStruct struct_VipName = new ExcelStruct(1, "A", "VipName", "名称", "", FieldType.Row, false);
                ExcelStruct struct_CardCode = new ExcelStruct(2, "B", "CardCode", "卡号", "", FieldType.Row, false);
                ExcelStruct struct_VipCode = new ExcelStruct(3, "C", "VipCode", "客户号", "", FieldType.Row, false);
                ExcelStruct struct_CreateDate = new ExcelStruct(4, "D", "CreateDate", "创建日期", "", FieldType.Row, false);
                ExcelStruct struct_Grade = new ExcelStruct(5, "E", "Grade", "等级", "", FieldType.Row, false);
                ExcelStruct struct_Sex = new ExcelStruct(6, "F", "Sex", "性别", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(7, "G", "LocName", "开卡所属地", "", FieldType.Row, false);
                // The point and amount entries from H to R stay FieldType.Row here.
                // VIPAmountReport marks its amount and point columns as FieldType.Data.
                ExcelStruct struct_InitPoint = new ExcelStruct(8, "H", "InitPoint", "初始积分", "", FieldType.Row, false);
                ExcelStruct struct_Amount = new ExcelStruct(9, "I", "Amount", "消费金额", "", FieldType.Row, false);
                ExcelStruct struct_SumAmount = new ExcelStruct(10, "J", "SumAmount", "累计消费金额", "", FieldType.Row, false);
                ExcelStruct struct_Point = new ExcelStruct(11, "K", "Point", "消费积分", "", FieldType.Row, false);
                ExcelStruct struct_SumPoint = new ExcelStruct(12, "L", "SumPoint", "累计消费积分", "", FieldType.Row, false);
                ExcelStruct struct_EndDatePoint = new ExcelStruct(13, "M", "EndDatePoint", "过期积分", "", FieldType.Row, false);
                ExcelStruct struct_ChangePoint = new ExcelStruct(14, "N", "ChangePoint", "兑换积分", "", FieldType.Row, false);
                ExcelStruct struct_SumChangePoint = new ExcelStruct(15, "O", "SumChangePoint", "累计兑换积分", "", FieldType.Row, false);
                ExcelStruct struct_BuyCount = new ExcelStruct(16, "P", "BuyCount", "购买次数", "", FieldType.Row, false);
                ExcelStruct struct_SumBuyCount = new ExcelStruct(17, "Q", "SumBuyCount", "累计购买次数", "", FieldType.Row, false);
                // CurrentPoint closes the layout at position 18, letter R.
                ExcelStruct struct_CurrentPoint = new ExcelStruct(18, "R", "CurrentPoint", "当前积分", "", FieldType.Row, false);


                // The entries are added in position order, so the list runs from A to R without
                // gaps.
                arrStruct.Add(struct_VipName);
                arrStruct.Add(struct_CardCode);
                arrStruct.Add(struct_VipCode);
                arrStruct.Add(struct_CreateDate);
                arrStruct.Add(struct_Grade);
                arrStruct.Add(struct_Sex);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_InitPoint);
                arrStruct.Add(struct_Amount);
                arrStruct.Add(struct_SumAmount);
                arrStruct.Add(struct_Point);
                arrStruct.Add(struct_SumPoint);
                arrStruct.Add(struct_EndDatePoint);
                arrStruct.Add(struct_ChangePoint);
                arrStruct.Add(struct_SumChangePoint);
                arrStruct.Add(struct_BuyCount);
                arrStruct.Add(struct_SumBuyCount);
                arrStruct.Add(struct_CurrentPoint);
                // The layout goes to CreatExcelDetailed with the same trailing false, false as
                // most reports here.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // The failure is shown by its message only; no exception leaves this method.
                MessageBox.Show(ex.Message);
            }
        }
        public static void SalesReport(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are caught, and the user sees the message of a failed export.
            try
            {
                // A new list is created for each call and filled in the order of the Add calls
                // below.
                ArrayList arrStruct = new ArrayList();
                ExcelStruct struct_OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Row, false);
                ExcelStruct struct_OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Row, false);
                ExcelStruct struct_RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Row, false);
                ExcelStruct struct_RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Row, false);
                ExcelStruct struct_AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Row, false);
                ExcelStruct struct_AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Row, false);
                ExcelStruct struct_LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Row, false);
                // From PosCode onward the last constructor argument is true. Every entry from
                // position 9 to 22 carries it, while the eight entries before it stay false.
                ExcelStruct struct_PosCode = new ExcelStruct(9, "I", "PosCode", "门店编号", "", FieldType.Row, true);
                ExcelStruct struct_PosName = new ExcelStruct(10, "J", "PosName", "门店名称", "", FieldType.Row, true);
                ExcelStruct struct_GuideCode = new ExcelStruct(11, "K", "GuideCode", "导购编号", "", FieldType.Row, true);
                ExcelStruct struct_GuideName = new ExcelStruct(12, "L", "GuideName", "导购名称", "", FieldType.Row, true);
                ExcelStruct struct_GoodsCode = new ExcelStruct(13, "M", "GoodsCode", "款号", "", FieldType.Row, true);
                ExcelStruct struct_GoodsName = new ExcelStruct(14, "N", "GoodsName", "款名", "", FieldType.Row, true);
                // Price sits at O, between the goods name at N and the colour at P.
                ExcelStruct struct_Price = new ExcelStruct(15, "O", "Price", "零售单价", "", FieldType.Row, true);
                ExcelStruct struct_Color = new ExcelStruct(16, "P", "Color", "颜色", "", FieldType.Row, true);
                ExcelStruct struct_SizeCode = new ExcelStruct(17, "Q", "SizeCode", "尺码", "", FieldType.Row, true);
                // Quantity, RetailAmount, DiscountAmount and Amount, R to U, stay FieldType.Row in
                // this layout. SalesTimeReport exports its Quantity and Amount keys as
                // FieldType.Data.
                ExcelStruct struct_Quantity = new ExcelStruct(18, "R", "Quantity", "数量", "", FieldType.Row, true);
                ExcelStruct struct_RetailAmount = new ExcelStruct(19, "S", "RetailAmount", "零售金额", "", FieldType.Row, true);
                ExcelStruct struct_DiscountAmount = new ExcelStruct(20, "T", "DiscountAmount", "折扣金额", "", FieldType.Row, true);
                ExcelStruct struct_Amount = new ExcelStruct(21, "U", "Amount", "销售金额", "", FieldType.Row, true);
                // ShowOrder is the final entry, at V, and not next to SizeCode at Q. In the
                // negative inventory layout it follows the size column directly.
                ExcelStruct struct_ShowOrder = new ExcelStruct(22, "V", "ShowOrder", "尺码排序", "", FieldType.Row, true);

                // The Add order matches the numbering from A to V.
                arrStruct.Add(struct_OrgCode);
                arrStruct.Add(struct_OrgName);
                arrStruct.Add(struct_RegionCode);
                arrStruct.Add(struct_RegionName);
                arrStruct.Add(struct_AreaCode);
                arrStruct.Add(struct_AreaName);
                arrStruct.Add(struct_LocCode);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_PosCode);
                arrStruct.Add(struct_PosName);
                arrStruct.Add(struct_GuideCode);
                arrStruct.Add(struct_GuideName);
                arrStruct.Add(struct_GoodsCode);
                arrStruct.Add(struct_GoodsName);
                arrStruct.Add(struct_Price);
                arrStruct.Add(struct_Color);
                arrStruct.Add(struct_SizeCode);
                arrStruct.Add(struct_Quantity);
                arrStruct.Add(struct_RetailAmount);
                arrStruct.Add(struct_DiscountAmount);
                arrStruct.Add(struct_Amount);
                arrStruct.Add(struct_ShowOrder);
                // Even with the true flags on most entries, the call and its two false values are
                // the same as in the reports above.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // Exceptions end here with a message box, and the method returns normally.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 顾客消费积分统计
        /// </summary>
        public static void VIPAmountReport(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are caught and shown here too.
            try
            {
                ArrayList arrStruct = new ArrayList();
                // The key order VipCode, CardCode, VipName differs from
                // VIPCustomerIntegrationReport, which starts with VipName; each layout sets its
                // own order.
                ExcelStruct struct_VipCode = new ExcelStruct(1, "A", "VipCode", "客户号", "", FieldType.Row, false);
                ExcelStruct struct_CardCode = new ExcelStruct(2, "B", "CardCode", "卡号", "", FieldType.Row, false);
                ExcelStruct struct_VipName = new ExcelStruct(3, "C", "VipName", "名称", "", FieldType.Row, false);
                ExcelStruct struct_CreateDate = new ExcelStruct(4, "D", "CreateDate", "创建日期", "", FieldType.Row, false);
                ExcelStruct struct_Grade = new ExcelStruct(5, "E", "Grade", "等级", "", FieldType.Row, false);
                ExcelStruct struct_Sex = new ExcelStruct(6, "F", "Sex", "性别", "", FieldType.Row, false);
                ExcelStruct struct_Tel = new ExcelStruct(7, "G", "Tel", "电话", "", FieldType.Row, false);
                ExcelStruct struct_Mobile = new ExcelStruct(8, "H", "Mobile", "手机", "", FieldType.Row, false);
                ExcelStruct struct_Person = new ExcelStruct(9, "I", "Person", "负责人", "", FieldType.Row, true);
                ExcelStruct struct_Birthday = new ExcelStruct(10, "J", "Birthday", "生日", "", FieldType.Row, true);
                ExcelStruct struct_Year = new ExcelStruct(11, "K", "Year", "年份", "", FieldType.Row, true);
                ExcelStruct struct_Month = new ExcelStruct(12, "L", "Month", "月份", "", FieldType.Row, true);
                ExcelStruct struct_IC = new ExcelStruct(13, "M", "IC", "身份证号", "", FieldType.Row, true);
                ExcelStruct struct_LocName = new ExcelStruct(14, "N", "LocName", "开卡所属地", "", FieldType.Row, true);
                // The four entries from O to R, Amount, PointsSum, Point and BalancePoint, are
                // FieldType.Data. Every earlier entry is FieldType.Row.
                ExcelStruct struct_Amount = new ExcelStruct(15, "O", "Amount", "消费金额", "", FieldType.Data, true);
                ExcelStruct strut_PointsSum = new ExcelStruct(16, "P", "PointsSum", "收入积分", "", FieldType.Data, true);
                ExcelStruct strut_Point = new ExcelStruct(17, "Q", "Point", "兑换积分", "", FieldType.Data, true);
                ExcelStruct strut_BalancePoint = new ExcelStruct(18, "R", "BalancePoint", "结余积分", "", FieldType.Data, true);

                // The entries are added in position order, A to R.
                arrStruct.Add(struct_VipCode);
                arrStruct.Add(struct_CardCode);
                arrStruct.Add(struct_VipName);
                arrStruct.Add(struct_CreateDate);
                arrStruct.Add(struct_Grade);
                arrStruct.Add(struct_Sex);
                arrStruct.Add(struct_Tel);
                arrStruct.Add(struct_Mobile);
                arrStruct.Add(struct_Person);
                arrStruct.Add(struct_Birthday);
                arrStruct.Add(struct_Year);
                arrStruct.Add(struct_Month);
                arrStruct.Add(struct_IC);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_Amount);
                arrStruct.Add(strut_PointsSum);
                arrStruct.Add(strut_Point);
                arrStruct.Add(strut_BalancePoint);
                // As in SalesTimeReport, this layout goes to CreatExcel rather than
                // CreatExcelDetailed. These two are the only methods in the file that call it.
                ExcelEdit.CreatExcel(arrStruct, dt, title, false, false); 
            }
            catch (Exception ex)
            {
                // The message is shown and the exception is dropped.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 顾客消费统计记录
        /// </summary>
        public static void VIPAmountGoodsReport(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are shown, and the method always returns normally.
            try
            {
                ArrayList arrStruct = new ArrayList();
                ExcelStruct struct_VipCode = new ExcelStruct(1, "A", "VipCode", "客户号", "", FieldType.Row, false);
                ExcelStruct struct_CardCode = new ExcelStruct(2, "B", "CardCode", "卡号", "", FieldType.Row, false);
                ExcelStruct struct_VipName = new ExcelStruct(3, "C", "VipName", "名称", "", FieldType.Row, false);
                ExcelStruct struct_CreateDate = new ExcelStruct(4, "D", "CreateDate", "创建日期", "", FieldType.Row, false);
                ExcelStruct struct_Grade = new ExcelStruct(5, "E", "Grade", "等级", "", FieldType.Row, false);
                ExcelStruct struct_Sex = new ExcelStruct(6, "F", "Sex", "性别", "", FieldType.Row, false);
                ExcelStruct struct_Tel = new ExcelStruct(7, "G", "Tel", "电话", "", FieldType.Row, false);
                ExcelStruct struct_Mobile = new ExcelStruct(8, "H", "Mobile", "手机", "", FieldType.Row, false);

                ExcelStruct struct_Person = new ExcelStruct(9, "I", "Person", "负责人", "", FieldType.Row, true);
                ExcelStruct struct_Birthday = new ExcelStruct(10, "J", "Birthday", "生日", "", FieldType.Row, true);
                ExcelStruct struct_Year = new ExcelStruct(11, "K", "Year", "年份", "", FieldType.Row, true);
                ExcelStruct struct_Month = new ExcelStruct(12, "L", "Month", "月份", "", FieldType.Row, true);
                // AccDate takes position 13 here, where VIPAmountReport puts IC.
                ExcelStruct struct_AccDate = new ExcelStruct(13, "M", "AccDate", "日期", "", FieldType.Row, true);
                // This goods column uses the key GCodeCode, while the other layouts here use
                // GoodsCode for their goods code column.
                ExcelStruct struct_GCodeCode = new ExcelStruct(14, "N", "GCodeCode", "商品编号", "", FieldType.Row, true);
                ExcelStruct struct_GoodsName = new ExcelStruct(15, "O", "GoodsName", "品名", "", FieldType.Row, true);
                // Price through PointsSum, P to S, are FieldType.Data. Price is FieldType.Row in
                // SalesReport and StoreSalesRanking.
                ExcelStruct struct_Price = new ExcelStruct(16, "P", "Price", "零售价", "", FieldType.Data, true);
                ExcelStruct struct_Quantity = new ExcelStruct(17, "Q", "Quantity", "销售数量", "", FieldType.Data, true);
                // The variable is struct_Number, but the key it carries is Amount, under the 销售金额
                // label.
                ExcelStruct struct_Number = new ExcelStruct(18, "R", "Amount", "销售金额", "", FieldType.Data, true);

                // PointsSum here carries the 增加积分 label, while VIPAmountReport gives the same key
                // the 收入积分 label.
                ExcelStruct strut_PointsSum = new ExcelStruct(19, "S", "PointsSum", "增加积分", "", FieldType.Data, true);


                // The entries are added in position order, A to S.
                arrStruct.Add(struct_VipCode);
                arrStruct.Add(struct_CardCode);
                arrStruct.Add(struct_VipName);
                arrStruct.Add(struct_CreateDate);
                arrStruct.Add(struct_Grade);
                arrStruct.Add(struct_Sex);
                arrStruct.Add(struct_Tel);
                arrStruct.Add(struct_Mobile);
                arrStruct.Add(struct_Person);
                arrStruct.Add(struct_Birthday);
                arrStruct.Add(struct_Year);
                arrStruct.Add(struct_Month);
                arrStruct.Add(struct_AccDate);
                arrStruct.Add(struct_GCodeCode);
                arrStruct.Add(struct_GoodsName);
                arrStruct.Add(struct_Price);
                arrStruct.Add(struct_Quantity);
                arrStruct.Add(struct_Number);
                arrStruct.Add(strut_PointsSum);
                // Unlike VIPAmountReport, this layout contains FieldType.Data entries and still
                // goes to CreatExcelDetailed.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // The message text comes from the exception alone, with no report name added.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 生成门店畅销款式排名列表
        /// </summary>
        /// <param name="ht">参数Hashtable</param>
        /// <param name="dt">返回的结果.由上层过程传入</param>
        /// <param name="title">表头，要显示的标题</param>
        public static void StoreSalesRanking(MyHashTable ht, DataTable dt, string title)
        {
            // Exceptions are caught and shown, as in the other reports.
            try
            {
                // The shared organisation, region, area and location block sits at A to H.
                // Ranking, goods, amount and period entries with the flag true follow, twenty-two
                // entries whose positions run up to 26.
                ArrayList arrStruct = new ArrayList();
                ExcelStruct struct_OrgCode = new ExcelStruct(1, "A", "OrgCode", "组织编号", "", FieldType.Row, false);
                ExcelStruct struct_OrgName = new ExcelStruct(2, "B", "OrgName", "组织名称", "", FieldType.Row, false);
                ExcelStruct struct_RegionCode = new ExcelStruct(3, "C", "RegionCode", "大区编号", "", FieldType.Row, false);
                ExcelStruct struct_RegionName = new ExcelStruct(4, "D", "RegionName", "大区名称", "", FieldType.Row, false);
                ExcelStruct struct_AreaCode = new ExcelStruct(5, "E", "AreaCode", "地区编号", "", FieldType.Row, false);
                ExcelStruct struct_AreaName = new ExcelStruct(6, "F", "AreaName", "地区名称", "", FieldType.Row, false);
                ExcelStruct struct_LocCode = new ExcelStruct(7, "G", "LocCode", "地点编号", "", FieldType.Row, false);
                ExcelStruct struct_LocName = new ExcelStruct(8, "H", "LocName", "地点名称", "", FieldType.Row, false);
                // POS carries the 名次 label and is the first entry with the flag true.
                ExcelStruct struct_POS = new ExcelStruct(9, "I", "POS", "名次", "", FieldType.Row, true);
                // Positions jump from 9 to 13 here, and later from 14 to 16, with the letters
                // following each number. No entry in this method uses positions 10 to 12 or 15,
                // which are letters J to L and O.
                ExcelStruct struct_GoodsCode = new ExcelStruct(13, "M", "GoodsCode", "款号", "", FieldType.Row, true);
                ExcelStruct struct_GoodsName = new ExcelStruct(14, "N", "GoodsName", "款名", "", FieldType.Row, true);
                ExcelStruct struct_Color = new ExcelStruct(16, "P", "Color", "颜色", "", FieldType.Row, true);
                // Quantity, Price and Amount stay FieldType.Row in this layout.
                ExcelStruct struct_Quantity = new ExcelStruct(17, "Q", "Quantity", "销售数量", "", FieldType.Row, true);
                ExcelStruct struct_Price = new ExcelStruct(18, "R", "Price", "零售价", "", FieldType.Row, true);
                ExcelStruct struct_Amount = new ExcelStruct(19, "S", "Amount", "金额", "", FieldType.Row, true);
                // ContributionAmount is exported as one more key read from dt; this method
                // computes nothing itself.
                ExcelStruct struct_ContributionAmount = new ExcelStruct(20, "T", "ContributionAmount", "金额贡献率", "", FieldType.Row, true);
                ExcelStruct struct_BalQuantity = new ExcelStruct(21, "U", "BalQuantity", "库存数量", "", FieldType.Row, true);
                ExcelStruct struct_DiscountAmount = new ExcelStruct(22, "V", "DiscountAmount", "折扣额", "", FieldType.Row, true);

                // These four period entries are given positions 23 to 26 and letters W to Z.
                ExcelStruct struct_Month = new ExcelStruct(23, "W", "Month", "月", "", FieldType.Row, true);
                ExcelStruct struct_Season = new ExcelStruct(24, "X", "Season", "季", "", FieldType.Row, true);
                ExcelStruct struct_Year = new ExcelStruct(25, "Y", "Year", "年", "", FieldType.Row, true);
                // Week at Z is the last entry. Position 26 is the last single-letter column, so
                // one more entry would need a two-letter column name.
                ExcelStruct struct_Week = new ExcelStruct(26, "Z", "Week", "周", "", FieldType.Row, true);

                // The entries are added in the order they were constructed, so the list runs A to
                // I, then M and N, then P onward.
                arrStruct.Add(struct_OrgCode);
                arrStruct.Add(struct_OrgName);
                arrStruct.Add(struct_RegionCode);
                arrStruct.Add(struct_RegionName);
                arrStruct.Add(struct_AreaCode);
                arrStruct.Add(struct_AreaName);
                arrStruct.Add(struct_LocCode);
                arrStruct.Add(struct_LocName);
                arrStruct.Add(struct_POS);
                arrStruct.Add(struct_GoodsCode);
                arrStruct.Add(struct_GoodsName);
                arrStruct.Add(struct_Color);
                arrStruct.Add(struct_Quantity);
                arrStruct.Add(struct_Price);
                arrStruct.Add(struct_Amount);
                arrStruct.Add(struct_ContributionAmount);
                arrStruct.Add(struct_BalQuantity);
                arrStruct.Add(struct_DiscountAmount);

                // The period entries are appended after DiscountAmount, so the list keeps its
                // rising position order through to Z.
                arrStruct.Add(struct_Month);
                arrStruct.Add(struct_Season);
                arrStruct.Add(struct_Year);
                arrStruct.Add(struct_Week);
                // This is the same CreatExcelDetailed call, with false, false, that most layouts
                // in the file use.
                ExcelEdit.CreatExcelDetailed(arrStruct, dt, title, false, false);
            }
            catch (Exception ex)
            {
                // The exception is caught, its message is shown, and the method returns.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
