/*
 * Pages the lookup grid by moving a page index with the custom buttons; when the target page
 * reaches past the rows already in the grid, PaginationEvent is raised again and again with
 * StartRow set to the loaded count. NavigatorText shows the 1-based page over the page count.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M080
{
    /// <summary>Paging bar of the lookup dialog: custom buttons 0/1/4/5 go to the first/previous/next/last page of MaxRow rows;
    /// rows not loaded yet are fetched MaxRows at a time from StartRow through PaginationEvent.</summary>
    public class MyDataNavigator : DataNavigator
    {
        public delegate DataTable PagerEvent();
        public event PagerEvent PaginationEvent;

        int page;
        public int TotalRows { get; set; }
        public int MaxRow { get; set; } = 20;
        public int MaxRows { get; set; } = 20;
        public int StartRow { get; set; }
        public GridView GridView { get; set; }
        public bool IsFlag { get; set; }

        /// <summary>
        /// Rounds up: 45 rows at 20 per page gives (45 + 19) / 20 = 3 pages; a MaxRow of zero or
        /// less gives 0 pages, and the buttons then do nothing.
        /// </summary>
        int Pages => MaxRow <= 0 ? 0 : (TotalRows + MaxRow - 1) / MaxRow;

        /// <summary>Shows "page/pages": mode 0 resets to no page, mode 1 to the first page once TotalRows is known.</summary>
        public void DispalyText(int mode)
        {
            // With page -1 the text reads "0/n".
            if (mode == 0) { page = -1; StartRow = 0; }
            else page = 0;
            NavigatorText = (page + 1) + "/" + Pages;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            foreach (NavigatorCustomButton b in CustomButtons)
                if (b.Tag == null) b.Tag = b.ImageIndex == 0 ? "|<" : b.ImageIndex == 1 ? "<<" : b.ImageIndex == 4 ? ">>" : b.ImageIndex == 5 ? ">|" : null;
            base.OnHandleCreated(e);
        }

        protected override void OnButtonClick(NavigatorButtonBase b)
        {
            base.OnButtonClick(b);
            if (!(b is NavigatorCustomButton) || Pages == 0) return;
            // Previous on the first page or next on the last is clamped on the next line, so the
            // page stays put.
            int to = b.ImageIndex == 0 ? 0 : b.ImageIndex == 1 ? page - 1 : b.ImageIndex == 4 ? page + 1 : b.ImageIndex == 5 ? Pages - 1 : page;
            GoTo(Math.Max(0, Math.Min(Pages - 1, to)));
        }

        void GoTo(int p)
        {
            // Example: page 2 with MaxRow 20 and TotalRows 45 needs min(45, 60) = 45 rows.
            int need = Math.Min(TotalRows, (p + 1) * MaxRow), loaded = GridView?.RowCount ?? 0;
            while (loaded < need && PaginationEvent != null)
            {
                StartRow = loaded;
                DataTable t = PaginationEvent();
                int now = Math.Max(t?.Rows.Count ?? 0, GridView?.RowCount ?? 0);
                // A call that adds no rows ends the loop instead of repeating forever.
                if (now <= loaded) break;
                loaded = now;
            }
            page = p;
            // Focuses the page's first row, or the last loaded row if the page is short.
            if (GridView != null && GridView.RowCount > 0) GridView.FocusedRowHandle = Math.Min(p * MaxRow, GridView.RowCount - 1);
            NavigatorText = (page + 1) + "/" + Pages;
        }
    }
}
