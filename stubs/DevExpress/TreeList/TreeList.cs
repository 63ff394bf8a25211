// Stand-in for DevExpress DevExpress.XtraTreeList (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    /// <summary>
    /// These behavior settings are only stored and the tree takes no notice of them. For example,
    /// Editable changes nothing because the TreeView never opens an editor, while DevExpress lets
    /// cells be edited when it is on.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoNodeHeight { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ExpandNodeOnDrag { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
        public bool SmartMouseHover { get; set; } = true;
        public bool EnableFiltering { get; set; }
    }
    public class TreeListOptionsMenu { public bool EnableFooterMenu { get; set; } = true; public bool EnableColumnMenu { get; set; } = true; }
    /// <summary>
    /// These view settings are only stored. The TreeView shows no column header, grid lines,
    /// indicator or summary footer whatever they are set to, unlike DevExpress, which draws them as
    /// set.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool ShowRoot { get; set; } = true;
    }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } }

    /// <summary>Bound tree: builds its nodes from DataSource rows linked by KeyFieldName/ParentFieldName; shown in a TreeView.
    /// The focused node moves the bound list's position (and follows it).</summary>
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.Fixed3D };
        object dataSource; string dataMember = "", keyField = "", parentField = "ParentID";
        IBindingList boundList; CurrencyManager cm;
        bool syncing; int initCount;
        public TreeList()
        {
            Controls.Add(view); Size = new Size(200, 200);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            view.AfterSelect += (s, e) => OnNodeSelected(e.Node?.Tag as TreeListNode);
            view.AfterExpand += (s, e) => UpdateImage(e.Node.Tag as TreeListNode);
            view.AfterCollapse += (s, e) => UpdateImage(e.Node.Tag as TreeListNode);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.MouseDown += (s, e) => { var n = view.GetNodeAt(e.Location); if (n != null) view.SelectedNode = n; OnMouseDown(e); };
            view.MouseUp += (s, e) => OnMouseUp(e);
        }
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        /// <summary>
        /// Each read returns a new AppearanceObject, so colors or fonts set through it are lost.
        /// DevExpress keeps the tree's appearance settings and applies them.
        /// </summary>
        public Utils.AppearanceObject Appearance => new Utils.AppearanceObject();
        public Rectangle CustomizationFormBounds { get; set; }
        public object SelectImageList { get => view.ImageList; set => view.ImageList = value as ImageList; }
        /// <summary>
        /// The state image list is kept and never shown, unlike DevExpress, which draws a state
        /// image beside each node.
        /// </summary>
        public object StateImageList { get; set; }
        public override Image BackgroundImage { get => base.BackgroundImage; set => base.BackgroundImage = value; }
        public string KeyFieldName { get => keyField; set { keyField = value ?? ""; RefreshDataSource(); } }
        public string ParentFieldName { get => parentField; set { parentField = value ?? ""; RefreshDataSource(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }
        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public TreeListNode FocusedNode
        {
            get => view.SelectedNode?.Tag as TreeListNode;
            set => view.SelectedNode = value?.TreeNode;
        }
        /// <summary>
        /// Only the focused node is listed, even with OptionsSelection.MultiSelect on. DevExpress
        /// lists every selected node.
        /// </summary>
        public TreeListMultiSelection Selection => new TreeListMultiSelection(FocusedNode);
        public TreeListColumn FocusedColumn { get; set; }
        public int AllNodesCount { get { int n = 0; Walk(Nodes, x => n++); return n; } }

        public event GetSelectImageEventHandler GetSelectImage;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        /// <summary>
        /// This stub never raises NodeCellStyle, while DevExpress raises it as each cell is drawn.
        /// </summary>
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; RefreshDataSource(); } }
        public void BeginUpdate() => view.BeginUpdate();
        public void EndUpdate() => view.EndUpdate();
        public void ExpandAll() => view.ExpandAll();
        public void CollapseAll() => view.CollapseAll();
        public void RefreshDataSource() => Build();
        public object GetDataRecordByNode(TreeListNode node) => node?.Record;
        public TreeListNode FindNodeByKeyID(object key) { TreeListNode r = null; Walk(Nodes, n => { if (r == null && SameKey(n.GetValue(keyField), key)) r = n; }); return r; }
        public TreeListNode FindNodeByFieldValue(string field, object value) { TreeListNode r = null; Walk(Nodes, n => { if (r == null && SameKey(n.GetValue(field), value)) r = n; }); return r; }
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;

        static bool SameKey(object a, object b) => a != null && !(a is DBNull) && b != null && (Equals(a, b) || Convert.ToString(a) == Convert.ToString(b));
        static void Walk(TreeListNodes nodes, Action<TreeListNode> a) { foreach (TreeListNode n in nodes) { a(n); Walk(n.Nodes, a); } }

        void Bind()
        {
            if (boundList != null) boundList.ListChanged -= ListChanged;
            if (cm != null) cm.PositionChanged -= PositionChanged;
            boundList = null; cm = null;
            if (dataSource is ICurrencyManagerProvider p && string.IsNullOrEmpty(dataMember)) cm = p.CurrencyManager;
            else if (dataSource != null && BindingContext != null) try { cm = (CurrencyManager)BindingContext[dataSource, dataMember]; } catch (ArgumentException) { }
            boundList = (cm?.List ?? ListBindingHelper.GetList(dataSource, dataMember)) as IBindingList;
            if (boundList != null) boundList.ListChanged += ListChanged;
            if (cm != null) cm.PositionChanged += PositionChanged;
            Build();
        }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); if (dataSource != null && cm == null) Bind(); }
        void ListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) Build(); else UpdateTexts(); }
        void PositionChanged(object sender, EventArgs e)
        {
            if (syncing || cm == null || cm.Position < 0 || cm.Position >= cm.Count) return;
            var rec = cm.List[cm.Position];
            Walk(Nodes, n => { if (n.Record == rec && FocusedNode != n) { syncing = true; try { FocusedNode = n; } finally { syncing = false; } } });
        }
        void OnNodeSelected(TreeListNode node)
        {
            if (!syncing && node != null && cm != null)
            {
                int i = cm.List.IndexOf(node.Record);
                if (i >= 0 && cm.Position != i) { syncing = true; try { cm.Position = i; } finally { syncing = false; } }
            }
            // OldNode is always null here, whereas DevExpress passes the node that had focus
            // before.
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(null, node));
        }

        /// <summary>
        /// The visible columns are joined into one TreeView label, two spaces apart. DevExpress
        /// draws each column in its own cell under a header.
        /// </summary>
        internal string NodeText(TreeListNode n)
        {
            var cols = new List<TreeListColumn>();
            foreach (TreeListColumn c in Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            if (cols.Count == 0) return Convert.ToString(n.GetValue(keyField));
            var parts = new List<string>();
            foreach (var c in cols) parts.Add(Convert.ToString(n.GetValue(c.FieldName)));
            return string.Join("  ", parts);
        }
        void UpdateTexts() { Walk(Nodes, n => n.TreeNode.Text = NodeText(n)); }
        internal void UpdateImage(TreeListNode n)
        {
            if (n == null) return;
            var e = new GetSelectImageEventArgs(n, n.TreeNode.IsSelected) { NodeImageIndex = view.ImageList == null ? -1 : 0 };
            GetSelectImage?.Invoke(this, e);
            n.TreeNode.ImageIndex = n.TreeNode.SelectedImageIndex = e.NodeImageIndex < 0 ? (view.ImageList == null ? -1 : 0) : e.NodeImageIndex;
        }

        void Build()
        {
            if (initCount > 0) return;
            var focusedRec = FocusedNode?.Record;
            var expanded = new HashSet<object>();
            Walk(Nodes, n => { if (n.Expanded && n.Record != null) expanded.Add(n.Record); });
            view.BeginUpdate();
            try
            {
                Nodes.ClearCore(); view.Nodes.Clear();
                var list = boundList as IList ?? ListBindingHelper.GetList(dataSource, dataMember) as IList;
                if (list == null) return;
                var byKey = new Dictionary<string, TreeListNode>();
                var all = new List<TreeListNode>();
                int id = 0;
                foreach (var rec in list)
                {
                    var n = new TreeListNode(this, rec, id++);
                    all.Add(n);
                    var k = Convert.ToString(n.GetValue(keyField));
                    if (!string.IsNullOrEmpty(k) && !byKey.ContainsKey(k)) byKey[k] = n;
                }
                foreach (var n in all)
                {
                    var pv = string.IsNullOrEmpty(parentField) ? null : n.GetValue(parentField);
                    TreeListNode parent = null;
                    if (pv != null && !(pv is DBNull) && byKey.TryGetValue(Convert.ToString(pv), out var p) && p != n && !IsAncestor(n, p)) parent = p;
                    (parent == null ? Nodes : parent.Nodes).AddCore(n);
                }
                Walk(Nodes, n => { n.TreeNode.Text = NodeText(n); UpdateImage(n); if (expanded.Contains(n.Record)) n.TreeNode.Expand(); });
                if (focusedRec != null) Walk(Nodes, n => { if (n.Record == focusedRec) view.SelectedNode = n.TreeNode; });
            }
            finally { view.EndUpdate(); }
        }
        static bool IsAncestor(TreeListNode n, TreeListNode p) { for (var x = p.ParentNode; x != null; x = x.ParentNode) if (x == n) return true; return false; }
    }

    public class TreeListMultiSelection : IEnumerable
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        internal TreeListMultiSelection(TreeListNode focused) { if (focused != null) nodes.Add(focused); }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public IEnumerator GetEnumerator() => nodes.GetEnumerator();
    }

    public class GetSelectImageEventArgs : EventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focused) { Node = node; FocusedNode = focused; }
        public TreeListNode Node { get; }
        public bool FocusedNode { get; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
}
