// Stand-in for DevExpress DevExpress.XtraTreeList.Nodes (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node for one data record; values are read from the record by field name.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode;
        internal TreeListNode(TreeList tree, object record, int id)
        {
            TreeList = tree; Record = record; Id = id;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(tree, this);
        }
        public TreeList TreeList { get; }
        internal object Record { get; }
        public int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Expanded { get => TreeNode.IsExpanded; set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); TreeList.UpdateImage(this); } }
        /// <summary>
        /// Setting false does nothing here, unlike DevExpress, which clears the node's selection.
        /// </summary>
        public bool Selected { get => TreeNode.IsSelected; set { if (value) TreeList.FocusedNode = this; } }
        public bool Focused => TreeList.FocusedNode == this;
        public bool Checked { get => TreeNode.Checked; set => TreeNode.Checked = value; }
        /// <summary>
        /// Visible is only stored, so a node set to false still shows in the tree. DevExpress hides
        /// it.
        /// </summary>
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public int ImageIndex { get => TreeNode.ImageIndex; set => TreeNode.ImageIndex = value; }
        public int SelectImageIndex { get => TreeNode.SelectedImageIndex; set => TreeNode.SelectedImageIndex = value; }
        public TreeListNode FirstNode => Nodes.Count > 0 ? Nodes[0] : null;
        public TreeListNode PrevNode { get { var s = ParentNode?.Nodes ?? TreeList.Nodes; int i = s.IndexOf(this); return i > 0 ? s[i - 1] : null; } }
        public TreeListNode NextNode { get { var s = ParentNode?.Nodes ?? TreeList.Nodes; int i = s.IndexOf(this); return i >= 0 && i < s.Count - 1 ? s[i + 1] : null; } }
        public object GetValue(object column)
        {
            var f = column is TreeListColumn c ? c.FieldName : column is int i ? (i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i].FieldName : null) : Convert.ToString(column);
            if (Record == null || string.IsNullOrEmpty(f)) return null;
            var pd = TypeDescriptor.GetProperties(Record).Find(f, true);
            return pd?.GetValue(Record);
        }
        public void SetValue(object column, object value)
        {
            var f = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
            TypeDescriptor.GetProperties(Record).Find(f, true)?.SetValue(Record, value);
        }
        public string GetDisplayText(object column) => Convert.ToString(GetValue(column));
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
        public void ExpandAll() => TreeNode.ExpandAll();
    }

    public class TreeListNodes : IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList tree; readonly TreeListNode parent;
        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode FirstNode => list.Count > 0 ? list[0] : null;
        public TreeListNode LastNode => list.Count > 0 ? list[list.Count - 1] : null;
        public TreeListNode ParentNode => parent;
        public int IndexOf(TreeListNode n) => list.IndexOf(n);
        public IEnumerator GetEnumerator() => list.ToArray().GetEnumerator();
        internal void ClearCore() => list.Clear();
        internal void AddCore(TreeListNode n)
        {
            n.ParentNode = parent; list.Add(n);
            (parent == null ? tree.view.Nodes : parent.TreeNode.Nodes).Add(n.TreeNode);
        }
    }
}
