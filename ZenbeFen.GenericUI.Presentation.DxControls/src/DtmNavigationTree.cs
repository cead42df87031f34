/*
 * Shows a tree of managed menu items in a DevExpress TreeList and keeps the rows and the items in
 * step. Setting RootItem rebuilds the nodes, expanding or collapsing a row expands or collapses
 * its menu, and focusing a row selects its item and raises SelectedItemChanged. That event can be
 * held back while BufferSelectedItemChanges is set. Root selection is posted with BeginInvoke once
 * the window handle exists, so handlers attached after RootItem is set still hear of it. Data and
 * messaging members forward to a private GuiInteractiveDataComponent, and a preferred width is
 * measured from the expanded rows.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls
{
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Messages;

/// <summary>
/// Tree of the managed menu items below RootItem. Expanding or collapsing a menu row expands or
/// collapses its menu; focusing a row selects its item.
/// </summary>
public class DtmNavigationTree
    : TreeList
    , IDtmNavigationTree
{
    /// <summary>
    /// Label, value and unit are the shown columns; the two index columns are hidden and only hold
    /// data.
    /// </summary>
    internal readonly TreeListColumn _ItemLabelColumn;
    internal readonly TreeListColumn _ItemValueColumn;
    internal readonly TreeListColumn _ItemUnitColumn;
    internal readonly TreeListColumn _ItemIndexColumn;
    internal readonly TreeListColumn _ItemNavTreeIndexColumn;

    /// <summary>
    /// Holds the bridge and messaging state and is disposed with the tree.
    /// </summary>
    private readonly NavigationTreeLogic _ControlLogic = new NavigationTreeLogic();
    private IEddManagedMenuItem _RootItem;
    private IEddManagedItem _SelectedItem;
    /// <summary>
    /// While this is true, selection changes only set _SelectedItemChangePending; clearing it
    /// raises one SelectedItemChanged for all of them.
    /// </summary>
    private bool _BufferSelectedItemChanges;
    private bool _SelectedItemChangePending;
    private bool _IsAnyKeyPressed;
    private int _NavigationTreePreferredWidth;

    public DtmNavigationTree()
    {
        _ItemLabelColumn = AddColumn("ItemLabel", UnboundColumnType.String, true);
        _ItemValueColumn = AddColumn("ItemValue", UnboundColumnType.String, true);
        _ItemUnitColumn = AddColumn("ItemUnit", UnboundColumnType.String, true);
        _ItemIndexColumn = AddColumn("ItemIndex", UnboundColumnType.Integer, false);
        _ItemNavTreeIndexColumn = AddColumn("ItemNavTreeIndex", UnboundColumnType.Integer, false);
        OptionsView.ShowColumns = false;
        OptionsView.ShowIndicator = false;
        OptionsBehavior.Editable = false;
        // Focus changes drive selection; Dispose removes this handler again.
        FocusedNodeChanged += OnFocusedNodeChanged;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            FocusedNodeChanged -= OnFocusedNodeChanged;
            _ControlLogic.Dispose();
        }
        base.Dispose(disposing);
    }

    #region IGuiDataComponent

    /// <summary>
    /// Bridge and initialization state live in _ControlLogic, not in the tree.
    /// </summary>
    public IDtmBridge DtmBridge { get { return _ControlLogic.DtmBridge; } }

    public void Initialize(IDtmBridge dtmBridge)
    {
        _ControlLogic.Initialize(dtmBridge);
    }

    public bool IsInitialized { get { return _ControlLogic.IsInitialized; } }

    #endregion

    #region IGuiInteractionClient

    public void SendMessage(IGuiMessage message)
    {
        _ControlLogic.SendMessage(message);
    }

    public void ReceiveMessage(IGuiMessage message)
    {
        _ControlLogic.ReceiveMessage(message);
    }

    /// <summary>
    /// The manager registers the logic component, whose InteractionClient is itself, so messages
    /// are delivered to it rather than to the tree.
    /// </summary>
    public void Initialize(IGuiInteractionManager manager)
    {
        _ControlLogic.Initialize(manager);
    }

    #endregion

    #region IDtmNavigationTree

    public IEddManagedMenuItem RootItem
    {
        get { return _RootItem; }
        set
        {
            // The same root rebuilds nothing and raises no event.
            if (_RootItem == value)
                return;
            // Bracketing the rebuild lets the list update once; finally ends the update even if
            // building the nodes throws.
            BeginDataUpdate();
            try
            {
                ClearNodes();
                // The old selection is dropped without raising SelectedItemChanged; the posted
                // SelectRootNode reports the new one.
                _RootItem = value;
                _SelectedItem = null;
                if (_RootItem != null)
                {
                    // The root menu is selected and expanded before its row is built, and
                    // SetSelectedItem never unselects it.
                    _RootItem.Select();
                    _RootItem.Expand();
                    // Builds the root row with a null parent, so the AppendNode override posts
                    // nothing here; the new DtmNavigationTreeNode is not stored in a field.
                    new DtmNavigationTreeNode(_RootItem, AppendNode(null, null));
                }
            }
            finally
            {
                EndDataUpdate();
            }
            // Without a handle, OnHandleCreated posts the same selection later.
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(SelectRootNode));
            OnRootItemChanged();
            // The rows changed, so the width is measured again.
            UpdateNavigationTreePreferredWidth();
        }
    }

    public event EventHandler RootItemChanged;

    public IEddManagedItem SelectedItem
    {
        get { return _SelectedItem; }
        set
        {
            // An item linked to a DtmNavigationTreeNode is selected through that node's Select.
            // Items without one, and null, go straight to SetSelectedItem.
            DtmNavigationTreeNode node = value == null ? null : value.RelatedTreeNode as DtmNavigationTreeNode;
            if (node != null)
                node.Select();
            else
                SetSelectedItem(value);
        }
    }

    public event EventHandler SelectedItemChanged;

    public bool BufferSelectedItemChanges
    {
        get { return _BufferSelectedItemChanges; }
        set
        {
            _BufferSelectedItemChanges = value;
            // Raises the held-back change once when buffering ends.
            if (!value && _SelectedItemChangePending)
                OnSelectedItemChanged();
        }
    }

    public void Lock(bool isLock)
    {
        // Locking disables the whole control.
        Enabled = !isLock;
    }

    void IDtmNavigationTree.Focus()
    {
        Focus();
    }

    public bool IsAnyKeyPressed { get { return _IsAnyKeyPressed; } }

    public bool HasRootMenuVisibleElements
    {
        get
        {
            // Only the root row's direct children are checked; an empty tree has none.
            if (Nodes.Count == 0)
                return false;
            foreach (TreeListNode node in Nodes[0].Nodes)
            {
                if (node.Visible)
                    return true;
            }
            return false;
        }
    }

    #endregion

    /// <summary>
    /// Width the tree needs to show its expanded rows without clipping.
    /// </summary>
    public int NavigationTreePreferredWidth { get { return _NavigationTreePreferredWidth; } }

    public event EventHandler NavigationTreePreferredWidthChanged;

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        // Posted rather than run, so it happens after the code that created the handle has
        // finished.
        BeginInvoke(new MethodInvoker(SelectRootNode));
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        // Only ever set to true, so it tells whether any key was pressed at all.
        _IsAnyKeyPressed = true;
        base.OnKeyDown(e);
    }

    protected override void OnAfterExpand(TreeViewEventArgs e)
    {
        base.OnAfterExpand(e);
        // Keeps the menu's expanded state in step with the row; rows without a menu only update
        // the width.
        var menu = GetManagedItem(e.Node) as IEddManagedMenuItem;
        if (menu != null)
            menu.Expand();
        UpdateNavigationTreePreferredWidth();
    }

    protected override void OnAfterCollapse(TreeViewEventArgs e)
    {
        base.OnAfterCollapse(e);
        var menu = GetManagedItem(e.Node) as EddManagedMenuItem;
        if (menu != null)
            menu.Collapse();
        UpdateNavigationTreePreferredWidth();
    }

    protected virtual void OnRootItemChanged()
    {
        EventHandler handler = RootItemChanged;
        if (handler != null)
            handler(this, EventArgs.Empty);
    }

    protected virtual void OnSelectedItemChanged()
    {
        // While buffering, the change is remembered and nothing is raised yet.
        if (_BufferSelectedItemChanges)
        {
            _SelectedItemChangePending = true;
            return;
        }
        // Reset so that a later end of buffering raises no extra event.
        _SelectedItemChangePending = false;
        EventHandler handler = SelectedItemChanged;
        if (handler != null)
            handler(this, EventArgs.Empty);
    }

    private TreeListColumn AddColumn(string name, UnboundColumnType type, bool visible)
    {
        TreeListColumn column = Columns.Add();
        column.Name = name;
        column.UnboundType = type;
        column.Visible = visible;
        return column;
    }

    private static IEddManagedItem GetManagedItem(TreeNode treeNode)
    {
        // The managed item is two Tags away: the tree node's Tag holds the TreeListNode, and that
        // node's Tag holds the item. Any missing link gives null.
        var node = treeNode == null ? null : treeNode.Tag as TreeListNode;
        return node == null ? null : node.Tag as IEddManagedItem;
    }

    /// <summary>
    /// The root row is opened, and selected unless a row already is, once the tree runs; the
    /// selection is reported then, so that whoever watches SelectedItemChanged by then learns of it.
    /// </summary>
    private void SelectRootNode()
    {
        // Posted calls can run after disposal or before any rows exist, and in both cases do
        // nothing.
        if (!IsDisposed && Nodes.Count > 0)
        {
            Nodes[0].Expanded = true;
            // Focusing the root row selects its item through OnFocusedNodeChanged.
            if (_SelectedItem == null)
                FocusedNode = Nodes[0];
            // The selection is still null when focusing raised no FocusedNodeChanged, so the focus
            // handler is called directly. Otherwise SelectedItemChanged is raised again, even
            // right after SetSelectedItem raised it.
            if (_SelectedItem == null)
                OnFocusedNodeChanged(this, EventArgs.Empty);
            else
                OnSelectedItemChanged();
        }
    }

    /// <summary>
    /// The root row's first child, appended once the root's selection was reported, gives the root menu elements to
    /// show: the selection is reported again, so that the navigation area shows them.
    /// </summary>
    public new TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
    {
        TreeListNode node = base.AppendNode(nodeData, parentNode);
        // Posts only for the first child appended under a top-level row (a parent without its own
        // parent that now has exactly one child), once a selection exists and the handle is up.
        // Later children and deeper rows post nothing.
        if (IsHandleCreated && _SelectedItem != null && parentNode != null && parentNode.ParentNode == null && parentNode.Nodes.Count == 1)
            BeginInvoke(new MethodInvoker(SelectRootNode));
        return node;
    }

    private void OnFocusedNodeChanged(object sender, EventArgs e)
    {
        SetSelectedItem(FocusedNode == null ? null : FocusedNode.Tag as IEddManagedItem);
    }

    private void SetSelectedItem(IEddManagedItem item)
    {
        // The same item causes no unselect, no select and no event.
        if (_SelectedItem == item)
            return;
        var previousMenu = _SelectedItem as EddManagedMenuItem;
        // Only EddManagedMenuItem instances are unselected, and never the root, which stays
        // selected from the RootItem setter.
        if (previousMenu != null && previousMenu != _RootItem)
            previousMenu.Unselect();
        _SelectedItem = item;
        var menu = item as IEddManagedMenuItem;
        if (menu != null)
            menu.Select();
        // Raised after the items' states are updated, or held back while buffering.
        OnSelectedItemChanged();
    }

    private void UpdateNavigationTreePreferredWidth()
    {
        // Starting at level 1 gives top-level rows one indent, and the scroll bar width is added
        // so that a scroll bar does not clip rows. Example: a widest text of 180 at level 2, with
        // an Indent of 18 and a 17-pixel scroll bar, gives 36 + 180 + 17 = 233.
        int width = MeasureNodes(Nodes, 1) + SystemInformation.VerticalScrollBarWidth;
        // The event is raised only when the width actually changed.
        if (width != _NavigationTreePreferredWidth)
        {
            _NavigationTreePreferredWidth = width;
            EventHandler handler = NavigationTreePreferredWidthChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    private int MeasureNodes(TreeListNodes nodes, int level)
    {
        int width = 0;
        foreach (TreeListNode node in nodes)
        {
            // Uses the same three columns the row shows, joined by three spaces each.
            string text = string.Format("{0}   {1}   {2}", node[_ItemLabelColumn], node[_ItemValueColumn], node[_ItemUnitColumn]);
            width = Math.Max(width, level * Indent + TextRenderer.MeasureText(text, Font).Width);
            // Children of collapsed rows are not shown, so they are not measured.
            if (node.Expanded)
                width = Math.Max(width, MeasureNodes(node.Nodes, level + 1));
        }
        return width;
    }

    /// <summary>
    /// Adds nothing to GuiInteractiveDataComponent; it only gives the tree a concrete type it can
    /// create and own.
    /// </summary>
    private sealed class NavigationTreeLogic : GuiInteractiveDataComponent
    {
    }
}
}
