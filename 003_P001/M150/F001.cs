using System.Collections;
using ClientUtility;

namespace P001.M150
{
    /// <summary>单据追踪: the sheets linked to one sheet, as the server's tracking procedure (e.g. Track_BuyReceive) lists them for @SheetID.</summary>
    public class F001 : RowListForm
    {
        public F001(string procName, int SheetID) : base("单据追踪")
        {
            List(DataManage.DataExport(procName, new ArrayList { "@SheetID" }, new ArrayList { SheetID }, null).Tables[0],
                "SheetTypeName 单据类型", "SheetCode 单据编号", "SheetDate 单据日期", "StatusName 状态", "Quantity 数量", "Amount 金额");
        }
    }
}
