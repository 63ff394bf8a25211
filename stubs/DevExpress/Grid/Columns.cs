// Stand-in for DevExpress DevExpress.XtraGrid.Columns (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>A grid column: FieldName binds it to a data column; Visible/VisibleIndex place it.</summary>
    public class GridColumn : Component
    {
        internal GridView view;
        internal double orderKey = double.MaxValue;
        bool visible; int width = 75; string fieldName = "", caption = "";
        RepositoryItem columnEdit;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem { Column = this };
            OptionsColumn.Changed = Changed;
        }
        public GridView View => view;
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        /// <summary>Header text: Caption, or the field name when no caption is set.</summary>
        public string GetCaption() => caption != "" ? caption : fieldName;
        public string CustomizationCaption { get; set; } = "";
        public int Width { get => width; set { width = Math.Max(1, value); view?.ColumnWidthSet(this); } }
        public int MinWidth { get; set; } = 20;
        public int VisibleWidth => visible ? width : 0;
        public bool ReadOnly => OptionsColumn.ReadOnly || (view != null && view.OptionsBehavior.ReadOnly);
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        /// <summary>
        /// RealColumnEdit returns ColumnEdit as set, so it gives null when none is assigned.
        /// DevExpress returns the default editor for the column's data type in that case.
        /// </summary>
        public RepositoryItem RealColumnEdit => columnEdit;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItem SummaryItem { get; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public int AbsoluteIndex => view == null ? -1 : view.Columns.IndexOf(this);

        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; orderKey = double.MaxValue; view?.ColumnOrderChanged(); }
        }

        public int VisibleIndex
        {
            get => view != null ? view.VisibleIndexOf(this) : visible ? (orderKey == double.MaxValue ? 0 : (int)orderKey) : -1;
            set
            {
                if (value < 0) { Visible = false; return; }
                visible = true;
                orderKey = view != null && !view.IsInitializing ? value - 0.5 : value;
                view?.ColumnOrderChanged();
            }
        }

        void Changed() => view?.ColumnChanged(this);
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>(); readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        /// <summary>The column bound to this field (null when there is none).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => list.Find(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => list.Find(c => c.Name == name);
        public int IndexOf(GridColumn c) => list.IndexOf(c);
        public bool Contains(GridColumn c) => c != null && list.Contains(c);
        public GridColumn AddField(string fieldName)
        {
            var c = view.CreateColumn();
            c.FieldName = fieldName; c.Name = "col" + fieldName;
            Add(c); return c;
        }
        public GridColumn AddVisible(string fieldName, string caption = null) { var c = AddField(fieldName); if (caption != null) c.Caption = caption; c.Visible = true; return c; }
        public void Add(GridColumn c)
        {
            if (c == null || list.Contains(c)) return;
            c.view?.Columns.Remove(c);
            list.Add(c); c.view = view; c.SummaryItem.View = view;
            if (c.Visible && !view.IsInitializing && c.orderKey != double.MaxValue) c.orderKey -= 0.5;
            view.ColumnsChanged();
        }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, GridColumn c) { Add(c); list.Remove(c); list.Insert(Math.Min(index, list.Count), c); }
        public void Remove(GridColumn c) { if (c == null || !list.Remove(c)) return; c.view = null; c.SummaryItem.View = null; view.ColumnRemoved(c); }
        public void Clear() { foreach (var c in list.ToArray()) Remove(c); }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
