using System;
using System.Collections;
using System.Collections.Generic;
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
            string rel = t == SelectPopupType.销售订单 ? "5" : t == SelectPopupType.客户地址 || t == SelectPopupType.客户联系人 ? "4" : "1";
            Hashtable h = new Hashtable { { "RelID", rel }, { "GradeName", "一级" }, { "PriceName", "零售价" } };
            foreach (string k in new[] { "CSTypeID", "UnitTypeID", "StoID", "GoodsGroupID", "ColorID", "ColorGroupID", "GSizeGID", "PosID", "BBTypeID", "BMTypeID" })
                h[k] = "1";
            return h;
        }

        [Theory]
        [InlineData("admin")]
        [InlineData("user01")]
        public void EveryLookupReturnsRowsThroughTheLookupDialog(string user)
        {
            List<string> failed = new List<string>();
            Ui.Run(() =>
            {
                Session.As(user);
                SelectModulesRegister.Register();
                foreach (SelectPopupType t in Enum.GetValues(typeof(SelectPopupType)))
                {
                    try
                    {
                        // 优惠券 takes the typed text as the store's PosID.
                        using (F001 f = new F001(new SelectDataInfo(t), t == SelectPopupType.优惠券 ? "1" : "", Params(t)))
                        {
                            bool rows = f.InitData();
                            int total = Reflect.Get<MyDataNavigator>(f, "mydn").TotalRows;
                            if (!rows || total == 0) failed.Add(t + ": " + (rows ? "count 0" : "no rows") + " | " + f.sql);
                        }
                    }
                    catch (Exception e)
                    {
                        failed.Add(t + ": " + (e.InnerException ?? e).Message.Split('\n')[0]);
                    }
                }
            });
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    }
}
