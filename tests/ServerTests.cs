/*
 * Checks the lookup popups and a save error against the seeded database. The lookup tests build
 * the popup form F001 straight from a SelectDataInfo with Params in place of the current row's
 * values, call InitData, then read its private navigator and DataSet to check row counts and
 * returned columns. Failures are gathered into a list and asserted once at the end, so one run
 * reports every broken lookup. The last test saves a receipt list with a duplicate sheet code and
 * captures the message boxes shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using P001.M080;
using Xunit;

namespace MIVETRO.Tests
{
    public class ServerTests
    {
        /// <summary>The #parameters of the lookups, with values that have rows in the seed (the form's current row gives them in the program).</summary>
        static Hashtable Params(SelectPopupType t)
        {
            // Sales orders look up RelID 5, the customer address and contact lookups RelID 4, and
            // every other type RelID 1; all keys go to every type whether it uses them or not.
            string rel = t == SelectPopupType.销售订单 ? "5" : t == SelectPopupType.客户地址 || t == SelectPopupType.客户联系人 ? "4" : "1";
            Hashtable h = new Hashtable { { "RelID", rel }, { "GradeName", "一级" }, { "PriceName", "零售价" } };
            foreach (string k in new[] { "CSTypeID", "UnitTypeID", "StoID", "GoodsGroupID", "ColorID", "ColorGroupID", "GSizeGID", "PosID", "BBTypeID", "BMTypeID" })
                h[k] = "1";
            return h;
        }

        [Theory]
        [InlineData("admin")]
        [InlineData("user01")]
        public void EveryLookupReturnsRowsWithTheFieldsItHandsBack(string user)
        {
            List<string> failed = new List<string>();
            Ui.Run(() =>
            {
                Session.As(user);
                // Every value of the enum is tried, so a new lookup type is covered without
                // changing the test.
                foreach (SelectPopupType t in Enum.GetValues(typeof(SelectPopupType)))
                {
                    try
                    {
                        // 优惠券 takes the typed text as the store's PosID.
                        using (F001 f = new F001(new SelectDataInfo(t), t == SelectPopupType.优惠券 ? "1" : "", Params(t)))
                        {
                            bool rows = f.InitData();
                            int total = Reflect.Get<MyDataNavigator>(f, "mydn").TotalRows;
                            // A lookup fails when InitData finds no rows or the navigator counts
                            // none; the message carries the SQL the form built.
                            if (!rows || total == 0) failed.Add(t + ": " + (rows ? "count 0" : "no rows") + " | " + f.sql);
                            DataTable got = Reflect.Get<DataSet>(f, "ds").Tables[0];
                            // Only the part of each RetFields entry before its first colon has to
                            // be a column of the result.
                            foreach (string r in new SelectDataInfo(t).SMI.RetFields.Where(r => !got.Columns.Contains(r.Split(':')[0])))
                                failed.Add(t + ": returns no " + r);
                        }
                    }
                    catch (Exception e)
                    {
                        // The inner exception, when there is one, gives the message; only its
                        // first line is kept so the report has one line per lookup.
                        failed.Add(t + ": " + (e.InnerException ?? e).Message.Split('\n')[0]);
                    }
                }
            });
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        [Fact]
        public void CustomerLookupsListOnlyTheChosenCustomerAndNoDeletedSharedOne()
        {
            List<string> failed = new List<string>();
            // K002 (RelID 5), a distributor shared in admin's organisation, deleted
            Pg.Execute("update FOT_RelatedUnit set IsDeleted = @p0 where RelID = 5", true);
            try
            {
                Ui.Run(() =>
                {
                    Session.As("admin");
                    foreach (SelectPopupType t in new[] { SelectPopupType.客户地址, SelectPopupType.客户联系人, SelectPopupType.客户_地址_联系人,
                        SelectPopupType.分销客户_地址_联系人, SelectPopupType.分销客户地址联系人 })
                        using (F001 f = new F001(new SelectDataInfo(t), "", Params(t)))
                        {
                            f.InitData();
                            // the address and contact lookups are for customer 4 (Params)
                            string bad = t == SelectPopupType.客户地址 || t == SelectPopupType.客户联系人 ? "RelID <> 4" : "RelID = 5";
                            // The filter finds rows of another customer in the address and contact
                            // lookups, or rows of the deleted customer in the others.
                            if (Reflect.Get<DataSet>(f, "ds").Tables[0].Select(bad).Length > 0) failed.Add(t.ToString());
                        }
                });
            }
            finally { Pg.Execute("update FOT_RelatedUnit set IsDeleted = @p0 where RelID = 5", false); }
            Assert.Empty(failed);
        }

        /// <summary>Opens 采购入库单浏览 from the menu and lists March's receipts with F8; returns the list.</summary>
        static FormBase MarchReceipts(App app)
        {
            FormBase list = (FormBase)app.OpenMenu("40121");
            Reflect.Get<DateEdit>(list, "de_StartDate").EditValue = new DateTime(2026, 3, 1);
            Reflect.Get<DateEdit>(list, "de_EndDate").EditValue = new DateTime(2026, 3, 31);
            // F8 runs the list's query for the dates set above.
            Reflect.Call(list, "OnKeyDown", new KeyEventArgs(Keys.F8));
            return list;
        }

        [Fact]
        public void ADuplicateKeyShowsTheClientsOwnMessage()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    FormBase list = MarchReceipts(app);
                    DataTable t = list.ds.Tables[list.MainTableName];
                    // Copying row 0's code into row 1 makes two rows share a SheetCode, the
                    // duplicate the save must refuse.
                    t.Rows[1]["SheetCode"] = t.Rows[0]["SheetCode"];
                    List<string> boxes = PublicModuleTests.Answering(() => Reflect.Call(list, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S)));
                    Assert.Equal(new[] { "数据重复,请核对后重新输入！" }, boxes);
                    // The refused save leaves the change pending; RejectChanges undoes it before
                    // the window closes.
                    Assert.True(list.ds.HasChanges());
                    list.ds.RejectChanges();
                }
            });
        }
    }
}
