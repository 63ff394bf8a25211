/*
 * Loads one sheet's event rows from the Search_SheetEvent procedure, keyed by sheet type and sheet
 * ID. It replaces each numeric ActionID with its name and lists time, user, action and remark
 * under Chinese headers.
 */
using System;
using System.Collections;
using System.Data;
using ClientUtility;

namespace P001.M050
{
    /// <summary>事件查看器: the events FormBase.AddEvent logged for one sheet (BP_SheetEvent): when, who, what and the remark.</summary>
    public class F001 : RowListForm
    {
        /// <summary>The ActionIDs of FormBillSheetEdit's handlers.</summary>
        static readonly string[] Actions = { "新增", "录入保存", "确认过账", "取消过账", "取消单据", "撤消取消" };

        public F001(string SheetTypeID, string SheetTypeName, int SheetID, string SheetCode) : base("事件查看器 - " + SheetTypeName + " " + SheetCode)
        {
            DataTable t = DataManage.DataExport("Search_SheetEvent", new ArrayList { "@SheetTypeID", "@SheetID" }, new ArrayList { SheetTypeID, SheetID }, null).Tables[0];
            // SetOrdinal(2) places the new name column third.
            t.Columns.Add("ActionName", typeof(string)).SetOrdinal(2);
            foreach (DataRow r in t.Rows)
            {
                int a = Convert.ToInt32(r["ActionID"]);
                // The ID is used as an index into Actions, so 2 becomes "确认过账". A negative or too
                // large ID shows as its number.
                r["ActionName"] = a >= 0 && a < Actions.Length ? Actions[a] : a.ToString();
            }
            t.Columns.Remove("ActionID");
            List(t, "OperateDate 时间", "UserName 操作人", "ActionName 动作", "Remark 备注");
        }
    }
}
