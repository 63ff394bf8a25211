/*
 * Builds size-column headers in a DevExpress BandedGridView from goods size groups that are loaded
 * once from the server. LoadData fetches the group list and all size rows in one call. Each
 * AddSizeColumn overload uses the first group's sizes to create one band per size ("slot"), stacks
 * a child band under each slot for every later group, and puts one numeric column at the bottom of
 * each stack. Columns are named F1, F2 and so on by slot, so a data row holds one quantity per
 * slot while the captions above it show what size that slot means in each group. The returned map
 * gives, for each group ID, its bands in slot order.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;
using ClientSys;
using RemotingUtility;
using DevExpress.XtraGrid.Columns;

namespace MIVETRO.PublicModule
{
    /// <summary>
    /// Static helper. The size data is cached in static fields and shared by every grid in the
    /// process. ds is assigned only after a complete load, so once set it is not loaded from the server again.
    /// </summary>
    public class DevGridMgr
    {

        /// <summary>
        /// Null until LoadData finishes; it then holds the tables FGD_GoodsSizeGroup (groups) and
        /// FGR_GoodsGroupSize (size rows per group).
        /// </summary>
        static DataSet ds;

        /// <summary>
        /// Created by the first LoadData call and used only inside LoadData.
        /// </summary>
        static IRDataAccess da;

        /// <summary>
        /// Fills a local DataSet and publishes it to ds last, so if the server call throws, ds
        /// stays null and the next call tries again.
        /// </summary>
        public static void LoadData()
        {
            if (ds != null) return;
            DataSet data = new DataSet();
            da = User.RemotingFactory.CreatePDataAccess();
            // The left join keeps groups that have no size rows; their count is null.
            string strGroup = "select FGD_GoodsSizeGroup.* from FGD_GoodsSizeGroup \n"
                + "left join (select GroupID, COUNT(*) C from FGR_GoodsGroupSize group by GroupID) Size on FGD_GoodsSizeGroup.ID=Size.GroupID\n"
                + "where IsDeleted=0 order by Size.C desc";//结果表按组成员数降序，确保显示最完整的点
            // Loads every size row without filtering on IsDeleted; rows are reached only through
            // GroupID lookups.
            string strSize = "select GroupID, SizeID, SizeCode, SizeName, ShowOrder from FGR_GoodsGroupSize ";
            // The first table name pairs with the first query and the second with the second.
            data.Merge(da.DataSetLoad(User.HostName, new string[] { "FGD_GoodsSizeGroup", "FGR_GoodsGroupSize" }, new string[] { strGroup, strSize }));
            ds = data;
        }

        /// <summary>
        /// Returns one group's size rows ordered by ShowOrder. It returns null if LoadData has not
        /// yet succeeded, since this method does not load on its own, and an empty array for an
        /// unknown groupid.
        /// </summary>
        public static DataRow[] GetGroupSize(int groupid)
        {
            if (ds == null) return null;
            return ds.Tables["FGR_GoodsGroupSize"].Select("GroupID=" + groupid, "ShowOrder");
        }

        /// <summary>
        /// 后addcolumn后面会盖前面的，第一个addcolumn必须为空表，其余的为稀疏表
        /// </summary>
        public static Dictionary<int, List<GridBand>> AddSizeColumn(BandedGridView gv, int index)
        {
            // These Begin calls pair with the End calls at the end of the method, so the view does
            // not redraw or refresh data while bands and columns are added.
            gv.BeginUpdate();
            gv.BeginDataUpdate();
            // Must run before ds is read below.
            LoadData();
            Dictionary<int, List<GridBand>> result = new Dictionary<int, List<GridBand>>();

            List<GridBand> bandlist = new List<GridBand>();
            bool first = true;
            // The position in gv.Bands for the next top-level band. It advances only on insert, so
            // when index is at or past the end, every band is appended.
            int show_index = index;
            foreach (DataRow drGoodsSizeGroup in ds.Tables["FGD_GoodsSizeGroup"].Rows)
            {
                result[(int)drGoodsSizeGroup["ID"]] = new List<GridBand>();
                DataRow[] drlGroupSize = ds.Tables["FGR_GoodsGroupSize"].Select("GroupID=" + drGoodsSizeGroup["ID"], "ShowOrder");

                // The first group in table order, the one with the most sizes, fixes the number of
                // slots; each of its sizes becomes a top-level band.
                if (first)
                {
                    foreach (DataRow drSize in drlGroupSize)
                    {                       
                        GridBand band = new GridBand();
                        band.Caption = drSize["SizeName"].ToString();
                        band.Width = 45;
                        band.Tag = drGoodsSizeGroup["ID"];  
                        band.OptionsBand.AllowMove = false;
                        if (gv.Bands.Count > show_index)
                            gv.Bands.Insert(show_index++, band);
                        else
                            gv.Bands.Add(band);
                        bandlist.Add(band);
                        
                        result[(int)drGoodsSizeGroup["ID"]].Add(band);
                    }
                    first = false;
                }
                else
                {
                    // Later groups add no slots; each slot gets one child band. Example: if the
                    // first group has S, M, L, XL and the next has 28, 30, then slots 3 and 4 of
                    // the second row get empty captions, and a later group with five sizes would
                    // lose its fifth.
                    for (int i = 0; i < bandlist.Count; i++)
                    {
                        string name = "";
                        if (i < drlGroupSize.Length) name = drlGroupSize[i]["SizeName"].ToString();
                        GridBand band = bandlist[i];
                        // bandlist[i] is replaced by the new child, so the next group nests
                        // beneath it, and after the loop bandlist holds the deepest band of each
                        // slot.
                        bandlist[i] = band.Children.AddBand(name);
                        bandlist[i].Tag = drGoodsSizeGroup["ID"];
                        bandlist[i].OptionsBand.AllowMove = false;
                        result[(int)drGoodsSizeGroup["ID"]].Add(bandlist[i]);
                    }
                }
            }
            // Column positions start from the original index again, however many bands were
            // inserted.
            show_index = index;
            for (int i = 0; i < bandlist.Count; i++)
            {
                BandedGridColumn column = new BandedGridColumn();
                // F1 to Fn follow slot order, so F1 holds the first size of whichever group a row
                // belongs to. The data source needs columns with these names.
                column.Caption = column.FieldName = "F" + (i + 1).ToString();
                column.Width = 45;
                column.VisibleIndex = show_index++;
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = "{0:N0}";
                column.SummaryItem.DisplayFormat = "{0:N0}";
                // Summary type None leaves the footer empty; the N0 formats show values and any
                // later summary with separators and no decimals.
                column.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.None, "");
                P001.M080.RepositoryItemTextEditDecimal item = new P001.M080.RepositoryItemTextEditDecimal();
                item.DecimalType = "1001";
                column.ColumnEdit = item;

                // Each column hangs under the deepest band of its slot, below all group rows.
                bandlist[i].Columns.Add(column);
            }

            // This centers every band caption in the view, not only the ones added here.
            gv.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gv.EndDataUpdate();
            gv.EndUpdate();
            return result;
        }

        /// <summary>
        /// Same layout as the two-argument overload, but all size bands sit under one new top-level
        /// band captioned title and placed at index. Only that parent can be moved, so the size
        /// stack moves as one block.
        /// </summary>
        public static Dictionary<int, List<GridBand>> AddSizeColumn(BandedGridView gv, int index, string title)
        {
            gv.BeginUpdate();
            gv.BeginDataUpdate();
            LoadData();
            Dictionary<int, List<GridBand>> result = new Dictionary<int, List<GridBand>>();

            List<GridBand> bandlist = new List<GridBand>();
            bool first = true;
            int show_index = index;
            GridBand baseband = new GridBand(); //为了解决ReadOnlyBands当移动列时显示混乱的问题
            baseband.Caption = title;
            baseband.OptionsBand.AllowMove = true;
            // Only the parent band is positioned; the size bands are its children in creation
            // order.
            if (gv.Bands.Count > show_index)
                gv.Bands.Insert(show_index++, baseband);
            else
                gv.Bands.Add(baseband);
            foreach (DataRow drGoodsSizeGroup in ds.Tables["FGD_GoodsSizeGroup"].Rows)
            {
                result[(int)drGoodsSizeGroup["ID"]] = new List<GridBand>();
                DataRow[] drlGroupSize = ds.Tables["FGR_GoodsGroupSize"].Select("GroupID=" + drGoodsSizeGroup["ID"], "ShowOrder");

                if (first)
                {
                    foreach (DataRow drSize in drlGroupSize)
                    {
                        GridBand band = baseband.Children.AddBand(drSize["SizeName"].ToString());
                        band.Caption = drSize["SizeName"].ToString();
                        band.Width = 45;
                        band.Tag = drGoodsSizeGroup["ID"];
                        band.OptionsBand.AllowMove = false;
                        bandlist.Add(band);

                        result[(int)drGoodsSizeGroup["ID"]].Add(band);
                    }
                    first = false;
                }
                else
                {
                    for (int i = 0; i < bandlist.Count; i++)
                    {
                        string name = "";
                        if (i < drlGroupSize.Length) name = drlGroupSize[i]["SizeName"].ToString();
                        GridBand band = bandlist[i];
                        bandlist[i] = band.Children.AddBand(name);
                        bandlist[i].Tag = drGoodsSizeGroup["ID"];
                        bandlist[i].OptionsBand.AllowMove = false;
                        result[(int)drGoodsSizeGroup["ID"]].Add(bandlist[i]);
                    }
                }
            }
            // Column VisibleIndex starts at index, the same value used to place the parent band.
            show_index = index;
            for (int i = 0; i < bandlist.Count; i++)
            {
                BandedGridColumn column = new BandedGridColumn();
                column.Caption = column.FieldName = "F" + (i + 1).ToString();
                column.Width = 45;
                column.VisibleIndex = show_index++;
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = "{0:N0}";
                column.SummaryItem.DisplayFormat = "{0:N0}";
                column.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.None, "");
                P001.M080.RepositoryItemTextEditDecimal item = new P001.M080.RepositoryItemTextEditDecimal();
                item.DecimalType = "1001";
                column.ColumnEdit = item;

                bandlist[i].Columns.Add(column);
            }

            gv.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gv.EndDataUpdate();
            gv.EndUpdate();
            return result;
        }

        /// <summary>
        /// Same as the title overload, but the expend character is appended to each column name, so
        /// 'A' gives F1A, F2A and so on. Two blocks in one view with different suffixes therefore
        /// bind to distinct fields.
        /// </summary>
        public static Dictionary<int, List<GridBand>> AddSizeColumn(BandedGridView gv, int index, string title,char expend)
        {
            gv.BeginUpdate();
            gv.BeginDataUpdate();
            LoadData();
            Dictionary<int, List<GridBand>> result = new Dictionary<int, List<GridBand>>();

            List<GridBand> bandlist = new List<GridBand>();
            bool first = true;
            int show_index = index;
            GridBand baseband = new GridBand(); //为了解决ReadOnlyBands当移动列时显示混乱的问题
            baseband.Caption = title;
            baseband.OptionsBand.AllowMove = true;
            if (gv.Bands.Count > show_index)
                gv.Bands.Insert(show_index++, baseband);
            else
                gv.Bands.Add(baseband);
            foreach (DataRow drGoodsSizeGroup in ds.Tables["FGD_GoodsSizeGroup"].Rows)
            {
                result[(int)drGoodsSizeGroup["ID"]] = new List<GridBand>();
                DataRow[] drlGroupSize = ds.Tables["FGR_GoodsGroupSize"].Select("GroupID=" + drGoodsSizeGroup["ID"], "ShowOrder");

                if (first)
                {
                    foreach (DataRow drSize in drlGroupSize)
                    {
                        GridBand band = baseband.Children.AddBand(drSize["SizeName"].ToString());
                        band.Caption = drSize["SizeName"].ToString();
                        band.Width = 45;
                        band.Tag = drGoodsSizeGroup["ID"];
                        band.OptionsBand.AllowMove = false;
                        bandlist.Add(band);

                        result[(int)drGoodsSizeGroup["ID"]].Add(band);
                    }
                    first = false;
                }
                else
                {
                    for (int i = 0; i < bandlist.Count; i++)
                    {
                        string name = "";
                        if (i < drlGroupSize.Length) name = drlGroupSize[i]["SizeName"].ToString();
                        GridBand band = bandlist[i];
                        bandlist[i] = band.Children.AddBand(name);
                        bandlist[i].Tag = drGoodsSizeGroup["ID"];
                        bandlist[i].OptionsBand.AllowMove = false;
                        result[(int)drGoodsSizeGroup["ID"]].Add(bandlist[i]);
                    }
                }
            }
            show_index = index;
            for (int i = 0; i < bandlist.Count; i++)
            {
                BandedGridColumn column = new BandedGridColumn();
                // The chained assignment gives the Caption the suffix as well as the FieldName.
                column.Caption = column.FieldName = "F" + (i + 1).ToString()+expend;
                column.Width = 45;
                column.VisibleIndex = show_index++;
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = "{0:N0}";
                column.SummaryItem.DisplayFormat = "{0:N0}";
                column.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.None, "");
                P001.M080.RepositoryItemTextEditDecimal item = new P001.M080.RepositoryItemTextEditDecimal();
                item.DecimalType = "1001";
                column.ColumnEdit = item;

                bandlist[i].Columns.Add(column);
            }

            gv.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The view resumes redraw and data refresh only here, after all bands and columns
            // exist.
            gv.EndDataUpdate();
            gv.EndUpdate();
            return result;
        }
    }
}
