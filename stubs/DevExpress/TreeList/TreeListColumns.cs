// Stand-in for DevExpress DevExpress.XtraTreeList.Columns (DevExpress is not available here): only the members this project calls.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        string fieldName = "", caption = ""; bool visible; int visibleIndex = -1;
        internal TreeList TreeList;
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; } }
        /// <summary>
        /// Making a hidden column visible puts it at VisibleIndex 0 here, while DevExpress places
        /// it after the columns already visible.
        /// </summary>
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = 0; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool AllNodesSummary { get; set; }
        public SummaryItemType SummaryFooter { get; set; } = SummaryItemType.None;
        public string SummaryFooterStrFormat { get; set; }
        public object Tag { get; set; }
        void Changed() { if (TreeList != null && TreeList.DataSource != null) TreeList.RefreshDataSource(); }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public TreeListColumn this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName || c.Name == fieldName) return c; return null; } }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn ColumnByFieldName(string fieldName) => this[fieldName];
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = owner; }
    }
}
