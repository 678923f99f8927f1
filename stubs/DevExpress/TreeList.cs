// Stand-in for DevExpress (namespaces DevExpress.XtraTreeList, .Columns, .Nodes, .Data), written from the
// project's callers. TreeList is a TreeView: AppendNode takes one value per column; a node shows its
// visible columns' values (in VisibleIndex order, each in its column's Format) and an Image value as its icon.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public partial class TreeListColumn : Component
    {
        internal TreeList Tree;
        bool visible; int visibleIndex = -1;
        public TreeListColumn() { Format = new FormatInfo(); OptionsColumn = new TreeListOptionsColumn(); AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject(); }
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        /// <summary>Shown columns have Visible true (a column is hidden until made visible, as in the designer).</summary>
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = Tree?.Columns.Count ?? 0; Tree?.RefreshNodes(); } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; Tree?.RefreshNodes(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int AbsoluteIndex { get { return Tree == null ? -1 : Tree.Columns.IndexOf(this); } }
        public FormatInfo Format { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        /// <summary>
        /// Nothing here reads ColumnEdit, OptionsColumn or OptionsBehavior.Editable, so nodes get
        /// no in-place cell editors, while DevExpress edits cells through the column's repository
        /// item.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// SortOrder is only stored in this stub and nodes keep the order in which AppendNode added
        /// them, unlike DevExpress, which sorts nodes by a column whose SortOrder is set.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
    }

    public partial class TreeListColumnCollection : CollectionBase
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { foreach (TreeListColumn c in List) if (c.FieldName == fieldName || c.Name == fieldName) return c; return null; } }
        public int Add(TreeListColumn column) { return List.Add(column); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).Tree = tree; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A tree node with one value per column of its TreeList.</summary>
    public partial class TreeListNode : TreeNode
    {
        readonly List<object> values = new List<object>();
        internal TreeListNode(TreeList tree, object[] data) { TreeList = tree; if (data != null) values.AddRange(data); }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        public int Id { get; internal set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }

        public object this[TreeListColumn column] { get { return GetValue(column); } set { SetValue(column, value); } }
        public object this[int columnIndex] { get { return GetValue(columnIndex); } set { SetValue(columnIndex, value); } }
        public object this[string fieldName] { get { return GetValue(TreeList?.Columns[fieldName]); } set { SetValue(TreeList?.Columns[fieldName], value); } }

        public object GetValue(TreeListColumn column) { return column == null ? null : GetValue(column.AbsoluteIndex); }
        public object GetValue(int columnIndex) { return columnIndex >= 0 && columnIndex < values.Count ? values[columnIndex] : null; }
        public void SetValue(TreeListColumn column, object value) { if (column != null) SetValue(column.AbsoluteIndex, value); }
        public void SetValue(int columnIndex, object value)
        {
            if (columnIndex < 0) return;
            while (values.Count <= columnIndex) values.Add(null);
            values[columnIndex] = value;
            TreeList?.UpdateNode(this);
        }
        public string GetDisplayText(TreeListColumn column) { return column == null ? "" : column.Format.Format(GetValue(column)); }
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeListOptionsView
    {
        /// <summary>
        /// These view options are only stored in this stub, and the TreeView draws each node as one
        /// line of text, with none of the column headers, grid lines, indicator or preview row that
        /// DevExpress draws.
        /// </summary>
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
    }

    public partial class TreeListOptionsBehavior
    {
        public bool PopulateServiceColumns { get; set; }
        public bool Editable { get; set; } = true;
    }

    /// <summary>The selected nodes (the TreeView's selected node).</summary>
    public partial class TreeListMultiSelection : IEnumerable
    {
        readonly TreeList tree;
        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }
        /// <summary>
        /// Count is never more than one here, because only the TreeView's single selected node is
        /// seen, whereas DevExpress can hold many selected nodes when multiple selection is on.
        /// </summary>
        public int Count { get { return tree.SelectedNode is TreeListNode ? 1 : 0; } }
        public TreeListNode this[int index] { get { return index == 0 ? tree.SelectedNode as TreeListNode : null; } }
        public IEnumerator GetEnumerator() { var n = tree.SelectedNode as TreeListNode; return (n == null ? new TreeListNode[0] : new[] { n }).GetEnumerator(); }
    }

    public partial class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public partial class TreeList : TreeView, ISupportInitialize
    {
        readonly ImageList icons = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        readonly Dictionary<Image, int> iconIndex = new Dictionary<Image, int>();
        int nextId;
        TreeListNode lastFocused;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            RepositoryItems = new RepositoryItemCollection();
            Selection = new TreeListMultiSelection(this);
            HideSelection = false;
            FullRowSelect = true;
            ShowLines = false;
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// KeyFieldName and ParentFieldName are only stored, since this stub has no DataSource
        /// binding and builds nodes only through AppendNode, unlike DevExpress, which uses them to
        /// build the tree from bound data.
        /// </summary>
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public int RowHeight { get { return ItemHeight; } set { if (value > 0) ItemHeight = Math.Min(value, 255); } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode { get { return SelectedNode as TreeListNode; } set { SelectedNode = value; } }
        public void SetFocusedNode(TreeListNode node) { SelectedNode = node; node?.EnsureVisible(); }

        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void ClearNodes() { Nodes.Clear(); }

        /// <summary>Adds a node whose values are nodeData (an object[] in Columns order) under parentNode (null: top level).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, nodeData as object[] ?? new[] { nodeData }) { Id = nextId++ };
            UpdateNode(node);
            (parentNode != null ? parentNode.Nodes : Nodes).Add(node);
            return node;
        }

        /// <summary>parentNodeId -1: top level, else under the node with that Id.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId)); }

        public TreeListNode FindNodeByID(int id) { return Find(Nodes, n => n.Id == id); }

        static TreeListNode Find(TreeNodeCollection nodes, Predicate<TreeListNode> match)
        {
            foreach (TreeNode t in nodes)
            {
                var n = t as TreeListNode;
                if (n != null && match(n)) return n;
                var c = Find(t.Nodes, match);
                if (c != null) return c;
            }
            return null;
        }

        /// <summary>Node text: visible columns by VisibleIndex; an Image value becomes the node's icon.</summary>
        internal void UpdateNode(TreeListNode node)
        {
            var shown = new List<TreeListColumn>();
            foreach (TreeListColumn c in Columns) if (c.Visible) shown.Add(c);
            shown.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            var parts = new List<string>();
            Image image = null;
            foreach (var c in shown)
            {
                object v = node.GetValue(c);
                if (v is Image) { image = image ?? (Image)v; continue; }
                string s = c.Format.Format(v);
                if (s.Length > 0) parts.Add(s);
            }
            node.Text = string.Join("    ", parts.ToArray());
            if (image != null)
            {
                int i;
                if (!iconIndex.TryGetValue(image, out i)) { i = icons.Images.Count; icons.Images.Add(image); iconIndex[image] = i; }
                if (ImageList != icons) ImageList = icons;
                node.ImageIndex = node.SelectedImageIndex = i;
            }
        }

        internal void RefreshNodes() { RefreshNodes(Nodes); }
        void RefreshNodes(TreeNodeCollection nodes) { foreach (TreeNode t in nodes) { var n = t as TreeListNode; if (n != null) UpdateNode(n); RefreshNodes(t.Nodes); } }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var now = SelectedNode as TreeListNode;
            var old = lastFocused; lastFocused = now;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, now));
        }

        public void BeginInit() { }
        public void EndInit() { RefreshNodes(); }
    }
}
