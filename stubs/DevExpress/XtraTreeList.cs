// Stands in for DevExpress WinForms controls: the XtraTreeList tree list on a TreeView; a node's
// text is its indicator text and its cell values, and a double click edits the focused cell.
namespace DevExpress.XtraTreeList
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }

    /// <summary>
    /// Of these option flags the stub reads only ShowIndicator and Editable; the rest are stored
    /// and have no effect, while DevExpress acts on them.
    /// </summary>
    public class TreeListOptionsView { public bool AutoWidth { get; set; } public bool ShowColumns { get; set; } public bool ShowIndicator { get; set; } }
    public class TreeListOptionsBehavior { public bool AllowExpandOnDblClick { get; set; } public bool AutoPopulateColumns { get; set; } public bool ExpandNodeOnDrag { get; set; } public bool MoveOnEdit { get; set; } public bool ResizeNodes { get; set; } public bool Editable { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } public bool EnableFooterMenu { get; set; } }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedRow { get; set; } public bool EnableAppearanceFocusedCell { get; set; } }

    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public int ImageIndex { get; set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);
    public class CustomDrawNodeIndicatorEventArgs : EventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(TreeListNode node, IndicatorObjectInfoArgs args) { Node = node; ObjectArgs = args; }
        public TreeListNode Node { get; private set; }
        public ObjectInfoArgs ObjectArgs { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, string cellText) { Node = node; Column = column; CellText = cellText; Appearance = new AppearanceObject(); }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) { Node = node; Column = column; RepositoryItem = item; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class TreeListViewInfo
    {
        public TreeListViewInfo() { RC = new ResourceCache(); }
        public int RowHeight { get; internal set; }
        public ResourceCache RC { get; private set; }
        public class ResourceCache { public bool NeedsRestore { get; set; } }
    }

    public class RepositoryItemCollection : System.Collections.CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
    }

    /// <summary>Tree list on a TreeView.</summary>
    public class TreeList : TreeView, DevExpress.LookAndFeel.ISupportLookAndFeel
    {
        private readonly TreeListNodes nodes;
        private readonly TreeListColumnCollection columns;
        private readonly TreeListViewInfo viewInfo = new TreeListViewInfo();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private int treeLevelWidth = 18;
        private int nextId;
        private int dataLock;
        private BaseEdit activeEditor;
        private TreeListColumn focusedColumn;

        public TreeList()
        {
            nodes = new TreeListNodes(this, null);
            columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView { ShowColumns = true, ShowIndicator = true };
            OptionsBehavior = new TreeListOptionsBehavior { Editable = true };
            OptionsMenu = new TreeListOptionsMenu();
            OptionsSelection = new TreeListOptionsSelection();
            HideSelection = false;
            FullRowSelect = true;
            viewInfo.RowHeight = ItemHeight;
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
        }

        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CancelEventHandler ShowingEditor;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event EventHandler FocusedNodeChanged;

        public new TreeListNodes Nodes { get { return nodes; } }
        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// Any style but None just turns the TreeView lines on, and reading it back gives Percent50
        /// whatever style was set; DevExpress keeps and draws the chosen style.
        /// </summary>
        public LineStyle TreeLineStyle { get { return ShowLines ? LineStyle.Percent50 : LineStyle.None; } set { ShowLines = value != LineStyle.None; } }
        private int indicatorWidth = 12;
        private DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
        private readonly DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public int IndicatorWidth { get { return OptionsView.ShowIndicator ? indicatorWidth : 0; } set { indicatorWidth = value; } }

        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        public void BeginUnboundLoad() { BeginDataUpdate(); }
        public void EndUnboundLoad() { EndDataUpdate(); }
        protected TreeListViewInfo ViewInfo { get { return viewInfo; } }
        public TreeListColumn FocusedColumn { get { return focusedColumn ?? (columns.Count > 0 ? columns[0] : null); } set { focusedColumn = value; } }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : (TreeListNode)SelectedNode.Tag; }
            set { SelectedNode = value == null ? null : value.TreeNode; }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            // nodeData is ignored, so the new node starts with empty cells; DevExpress fills the
            // cells from the values passed in nodeData.
            var node = new TreeListNode(nextId++, this, parentNode);
            (parentNode == null ? nodes : parentNode.Nodes).AddNode(node);
            return node;
        }

        public void DeleteNode(TreeListNode node) { if (node != null) node.Owner.RemoveNode(node); }
        public void ClearNodes() { nodes.Clear(); nextId = 0; }
        public void BeginDataUpdate() { dataLock++; BeginUpdate(); }
        public void EndDataUpdate() { if (dataLock > 0 && --dataLock == 0) RefreshNodes(); EndUpdate(); }

        /// <summary>
        /// The widths are only stored: RefreshNode joins cell texts with three spaces and never
        /// reads Width, so best fitting changes nothing on screen, unlike DevExpress.
        /// </summary>
        public void BestFitColumns() { foreach (TreeListColumn column in columns) column.Width = CalcColumnBestWidth(column); LayoutChanged(); }

        protected virtual int CalcColumnBestWidth(TreeListColumn column)
        {
            int width = TextRenderer.MeasureText(column.Caption ?? string.Empty, Font).Width;
            foreach (TreeListNode node in AllNodes()) width = Math.Max(width, TextRenderer.MeasureText(Convert.ToString(node[column]), Font).Width);
            return width + 4;
        }

        public virtual void LayoutChanged()
        {
            Indent = Math.Max(treeLevelWidth, 0);
            viewInfo.RowHeight = ItemHeight;
            viewInfo.RC.NeedsRestore = false;
            RefreshNodes();
        }

        internal void RefreshNodes() { if (dataLock == 0) foreach (TreeListNode node in AllNodes()) RefreshNode(node); }

        /// <summary>The node's text: its indicator text, then the values of the visible columns.</summary>
        internal void RefreshNode(TreeListNode node)
        {
            if (dataLock > 0) return;
            var parts = new List<string>();
            if (OptionsView.ShowIndicator || CustomDrawNodeIndicator != null)
            {
                var indicator = new IndicatorObjectInfoArgs { ImageIndex = -1, DisplayText = string.Empty };
                // Handled and ImageIndex are never read afterwards, so a handler can neither draw
                // the indicator itself nor give it an image; only DisplayText is used.
                if (CustomDrawNodeIndicator != null) CustomDrawNodeIndicator(this, new CustomDrawNodeIndicatorEventArgs(node, indicator));
                if (!string.IsNullOrEmpty(indicator.DisplayText)) parts.Add(indicator.DisplayText + ":");
            }
            Color back = Color.Empty;
            foreach (TreeListColumn column in columns.VisibleColumns())
            {
                object value = node[column];
                var cell = new CustomDrawNodeCellEventArgs(node, column, value == null || value is DBNull ? string.Empty : Convert.ToString(value));
                // Handled is not read and CellText is always shown, whereas in DevExpress a
                // handler that sets Handled draws the cell itself.
                if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, cell);
                // The first cell whose appearance sets a back color colors the whole row, since a
                // TreeNode has a single back color; DevExpress paints each cell with its own
                // appearance.
                if (back.IsEmpty && cell.Appearance.Options.UseBackColor) back = cell.Appearance.BackColor;
                parts.Add(cell.CellText);
            }
            node.TreeNode.Text = string.Join("   ", parts.ToArray());
            node.TreeNode.BackColor = back;
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>();
            for (int i = nodes.Count - 1; i >= 0; i--) stack.Push(nodes[i]);
            while (stack.Count > 0)
            {
                TreeListNode node = stack.Pop();
                yield return node;
                for (int i = node.Nodes.Count - 1; i >= 0; i--) stack.Push(node.Nodes[i]);
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e) { base.OnAfterSelect(e); if (FocusedNodeChanged != null) FocusedNodeChanged(this, EventArgs.Empty); }

        /// <summary>Opens the cell editor the CustomNodeCellEdit handlers give for the focused cell.</summary>
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            // Only the node gets focus and the focused column stays where it was, so the editor
            // opens on FocusedColumn, which is the first column unless it was set; DevExpress
            // instead focuses the clicked cell.
            SelectedNode = e.Node;
            ShowEditor();
        }

        public void ShowEditor()
        {
            TreeListNode node = FocusedNode;
            TreeListColumn column = FocusedColumn;
            if (node == null || column == null || !OptionsBehavior.Editable) return;
            var cancel = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, cancel);
            if (cancel.Cancel) return;
            var args = new GetCustomNodeCellEditEventArgs(node, column, column.ColumnEdit);
            if (CustomNodeCellEdit != null) CustomNodeCellEdit(this, args);
            if (args.RepositoryItem == null) return;
            CloseEditor();
            activeEditor = args.RepositoryItem.CreateEditor();
            activeEditor.Properties.Assign(args.RepositoryItem);
            activeEditor.EditValue = node[column];
            activeEditor.Bounds = node.TreeNode.Bounds;
            activeEditor.EditValueChanged += (s, ev) => { node[column] = ((BaseEdit)s).EditValue; };
            activeEditor.Leave += (s, ev) => CloseEditor();
            Controls.Add(activeEditor);
            activeEditor.Focus();
            var popup = activeEditor as PopupBaseEdit;
            if (popup != null) popup.ShowPopup();
        }

        public void CloseEditor()
        {
            if (activeEditor == null) return;
            BaseEdit editor = activeEditor;
            activeEditor = null;
            Controls.Remove(editor);
            editor.Dispose();
        }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    using System.Collections;
    using System.Collections.Generic;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList.Data;

    public class OptionsColumn { public bool AllowMove { get; set; } public bool AllowMoveToCustomizationForm { get; set; } public bool AllowSort { get; set; } public bool ShowInCustomizationForm { get; set; } }

    public class TreeListColumn
    {
        private int visibleIndex = -1;
        internal TreeListColumn(TreeList treeList) { TreeList = treeList; OptionsColumn = new OptionsColumn(); Name = string.Empty; Caption = string.Empty; }
        public TreeList TreeList { get; private set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get { return visibleIndex >= 0; } set { VisibleIndex = value ? TreeList.Columns.Count : -1; } }

        public int VisibleIndex
        {
            get
            {
                if (visibleIndex < 0) return -1;
                int index = 0;
                foreach (TreeListColumn column in TreeList.Columns.VisibleColumns()) { if (column == this) return index; index++; }
                return -1;
            }
            set { visibleIndex = value; TreeList.RefreshNodes(); }
        }

        internal int VisibleOrder { get { return visibleIndex; } }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        private readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn Add() { var column = new TreeListColumn(treeList); List.Add(column); return column; }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }

        internal IEnumerable<TreeListColumn> VisibleColumns()
        {
            var visible = new List<TreeListColumn>();
            foreach (TreeListColumn column in List) if (column.VisibleOrder >= 0) visible.Add(column);
            visible.Sort((a, b) => a.VisibleOrder != b.VisibleOrder ? a.VisibleOrder.CompareTo(b.VisibleOrder) : IndexOf(a).CompareTo(IndexOf(b)));
            return visible;
        }

        protected override void OnRemoveComplete(int index, object value) { treeList.RefreshNodes(); }
        protected override void OnClearComplete() { treeList.RefreshNodes(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraTreeList.Columns;

    /// <summary>A row of the tree list: its cell values and the TreeNode that shows them.</summary>
    public class TreeListNode
    {
        private readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();
        private bool visible = true;

        internal TreeListNode(int id, TreeList treeList, TreeListNode parent)
        {
            Id = id; TreeList = treeList; ParentNode = parent;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this);
        }

        public int Id { get; private set; }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Selected { get { return TreeNode.IsSelected; } set { if (value) TreeList.SelectedNode = TreeNode; } }
        public bool Focused { get { return TreeNode.IsSelected && TreeList.Focused; } }
        public bool Visible { get { return visible; } set { if (visible != value) { visible = value; Owner.Show(this); } } }
        public int StateImageIndex { get { return TreeNode.StateImageIndex; } set { TreeNode.StateImageIndex = value; } }
        public bool Expanded { get { return TreeNode.IsExpanded; } set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
        internal TreeNode TreeNode { get; private set; }
        internal TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }

        public object this[TreeListColumn column]
        {
            get { object value; return column != null && values.TryGetValue(column, out value) ? value : null; }
            set { if (column == null) return; values[column] = value; TreeList.RefreshNode(this); }
        }

        public object this[int columnIndex]
        {
            get { return columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? this[TreeList.Columns[columnIndex]] : null; }
            set { if (columnIndex >= 0 && columnIndex < TreeList.Columns.Count) this[TreeList.Columns[columnIndex]] = value; }
        }

        public object GetValue(TreeListColumn column) { return this[column]; }
        public void SetValue(TreeListColumn column, object value) { this[column] = value; }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        private readonly TreeList treeList;
        private readonly TreeListNode owner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner) { this.treeList = treeList; this.owner = owner; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public void RemoveAt(int index) { RemoveNode(list[index]); }
        public void Clear() { foreach (TreeListNode node in list.ToArray()) RemoveNode(node); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        internal void AddNode(TreeListNode node)
        {
            list.Add(node);
            Show(node);
            treeList.RefreshNode(node);
        }

        // A hidden node's TreeNode leaves the tree; shown again, it goes back after its visible elder siblings.
        internal void Show(TreeListNode node)
        {
            node.TreeNode.Remove();
            if (node.Visible)
                (owner == null ? ((TreeView)treeList).Nodes : owner.TreeNode.Nodes).Insert(list.TakeWhile(n => n != node).Count(n => n.Visible), node.TreeNode);
        }

        internal void RemoveNode(TreeListNode node)
        {
            list.Remove(node);
            node.TreeNode.Remove();
        }
    }
}
