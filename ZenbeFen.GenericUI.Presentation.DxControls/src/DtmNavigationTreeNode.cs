/*
 * Wraps a DevExpress TreeListNode and the managed item it shows, linking the two both ways through
 * the node's Tag and the item's RelatedTreeNode. Label, Value, Unit and the two index properties
 * read and write cells in the owning DtmNavigationTree's columns. The node's StateImageIndex
 * doubles as the item's EddEntityStatus. When a variable's state or visibility changes,
 * InformParentNode walks up the menu chain, and GetAggregatedStatus combines each parent's shown
 * children with CalculateMax. The result is painted on parents that are expanded or selected.
 * Structural tree changes are wrapped in BeginDataUpdate/EndDataUpdate on the owning tree.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls
{
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation.Components;

public class DtmNavigationTreeNode
    : IDtmNavigationTreeNode
    , IDisposable
{
    /// <summary>
    /// Type used as the logging source by the static helpers, which have no instance to log
    /// against.
    /// </summary>
    private static System.Type s_Type = typeof (DtmNavigationTreeNode); 
    private readonly IEddManagedItem _ManagedItem = null;
    private readonly TreeListNode _Node = null;
    /// <summary>
    /// Null when the node's TreeList is not a DtmNavigationTree; Dispose, AppendNode and the
    /// node-visibility update then do nothing. Dispose also clears it once the row is deleted, so a
    /// second Dispose is a no-op.
    /// </summary>
    private DtmNavigationTree _NavTree;
    /// <summary>
    /// Logical visibility, which the aggregation reads; it can differ from the tree row's own
    /// Visible flag.
    /// </summary>
    private bool _Visible = false;
    /// <summary>
    /// Text used only in debug log messages.
    /// </summary>
    private readonly string _NodeKind = null;
    
    public DtmNavigationTreeNode(IEddManagedItem managedItem, TreeListNode node)
    {
        DbC.RequireParameterNotNull(this, managedItem);
        DbC.RequireMemberNotNull(this, node);
        _ManagedItem = managedItem;
        _Node = node;
        // The `as` cast yields null for any other TreeList type, and the null guards elsewhere
        // rely on that.
        _NavTree = node.TreeList as DtmNavigationTree;
        node.Tag = managedItem;
        _Visible = true;
        // This back-link is how the static aggregation code finds the node of any child or parent
        // item.
        _ManagedItem.RelatedTreeNode = this;
        if (_ManagedItem is EddManagedVariableItem)
        {
            _NodeKind = "Variable";
        }
        else if (_ManagedItem is EddManagedMenuItem)
        {
            _NodeKind = "Menu";
        }
        else
        {
            _NodeKind = "Not variable or menu";
        }
        
        if (_ManagedItem is EddManagedMenuItem)
        {
            // Menus start as not valid; their real status is only ever set by aggregation from
            // their children.
            _Node.StateImageIndex = (int) EddEntityStatus.EddEntityNotValid;
        }
    }
    ///<inheritdoc/>
    public void Dispose()
    {
        if (NavTree != null)
        {
            NavTree.BeginDataUpdate();
            try
            {
                _Node.TreeList.DeleteNode(_Node);
            }
            finally
            {
                NavTree.EndDataUpdate();
            }
            _NavTree = null;
        }
    }

    public IEddManagedItem ManagedItem { get { return _ManagedItem; } }

    public string Label
    {
        // The column-backed accessors need NavTree to be set, because the column objects belong to
        // the tree.
        get { return (string) _Node[NavTree._ItemLabelColumn]; }
        set { _Node[NavTree._ItemLabelColumn] = value; }
    }

    public string Value
    {
        get { return (string) _Node[NavTree._ItemValueColumn]; }
        set { _Node[NavTree._ItemValueColumn] = value; }
    }
    
    public string Unit
    {
        get { return (string) _Node[NavTree._ItemUnitColumn]; }
        set { _Node[NavTree._ItemUnitColumn] = value; }
    }
    
    public int Index
    {
        get { return (int) _Node[NavTree._ItemIndexColumn]; }
        set { _Node[NavTree._ItemIndexColumn] = value; }
    }
    
    public int NavTreeIndex
    {
        get { return (int) _Node[NavTree._ItemNavTreeIndexColumn]; }
        set { _Node[NavTree._ItemNavTreeIndexColumn] = value; }
    }

    public bool Expanded
    {
        get { return _Node.Expanded; }
        set
        {
            // A node without children ignores the setter. Otherwise it expands only if at least
            // one child row is visible, so a menu whose children are all hidden stays collapsed
            // even when true is assigned.
            if (_Node.HasChildren)
            {
                bool visible = false;
                foreach (TreeListNode cn in _Node.Nodes)
                    visible |= cn.Visible;

                _Node.Expanded = visible && value;
            }
        }
    }

    private static string GetStateName2(int imageIndex)
    {
        return ((EddEntityStatus)imageIndex).ToString();
    }
    
    /// <summary>
    /// Folds the statuses of a menu's children into one value, recursing into submenus. It starts
    /// from EddEntityNotValid, so an empty menu, or one whose children are all skipped, yields
    /// EddEntityNotValid.
    /// </summary>
    private static EddEntityStatus GetAggregatedStatus(
        EddManagedMenuItem menu
        , int recursionLevel
        , bool isLogEnabledForDebug
        , bool isLogEnabledForTrace
        )
    {
        EddEntityStatus status = EddEntityStatus.EddEntityNotValid;
        IEddManagedItem[] menu_items = menu.ChildItems;

        if (isLogEnabledForTrace)
            Log.Trace(s_Type, String.Format("{0} Searching aggregated status in {1} items of menu '{2}'"
            , new string(' ', recursionLevel * 2)
            , menu_items.Length
            , menu.RelatedTreeNode.Label
            ));

        int i;
        for (i = 0; i < menu_items.Length; i++)
        {
            IEddManagedItem item = menu_items[i];
            var variable = item as EddManagedVariableItem;
            if (variable != null)
            {
                Log.Debug(s_Type, "Found variable");

                DtmNavigationTreeNode node = variable.RelatedTreeNode as DtmNavigationTreeNode;
                if (node == null)
                    continue;

                EddEntityStatus node_status = (EddEntityStatus) node.State;
                if (isLogEnabledForDebug)
                    Log.Debug(s_Type, String.Format("{0}Item {1} variable '{2}' status '{3}'"
                        , new string(' ',2 + recursionLevel * 2)
                        , i
                        , node.Label
                        , node_status
                        ));
                // A variable counts only if it is shown; its Visible flag is read, because its tree
                // row is updated only after the parents are informed.
                if (!node.Visible || (!node.Visible && node_status == EddEntityStatus.EddEntityOk))
                    continue; // Avoid non-visible variables!

                status = CalculateMax(status, node_status);
            }

            var submenu = item as EddManagedMenuItem;
            if (submenu != null)
            {
                Log.Debug(s_Type, "Found menu");

                DtmNavigationTreeNode node_menu = submenu.RelatedTreeNode as DtmNavigationTreeNode;
                if (node_menu == null)
                {
                    Log.Debug(s_Type, "nodeMenu == null");
                    continue;
                }
                
                // A collapsed submenu is skipped outright when it is visible and not selected.
                // Otherwise it is still counted, provided some part of it lies in the display
                // area.
                if (!submenu.Expanded)
                {
                    if (node_menu.IsSelected)
                    {
                        Log.Debug(s_Type, "found colapsed, but selected menu");
                    } 
                    else if (!node_menu.Visible)
                    {
                        Log.Debug(s_Type, "Found !nodeMenu.Visible");
                    } 
                    else
                    {
                        if (isLogEnabledForDebug)
                            Log.Debug(s_Type, String.Format("{0}Avoiding item {1} menu " +
                            "'{2}'"
                                , new string(' ', 2 + recursionLevel * 2)
                                , i
                                , node_menu.Label
                                ));
                        continue; // Avoid colapsed menu!
                    }

                    bool visibleInDisplayArea = EddManagedMenuItem.AnySubmenuVisibleInDisplayArea(submenu);
                    if (!visibleInDisplayArea)
                    {
                        Log.Debug(s_Type, "!visibleInDisplayArea");
                        continue; // Avoid collapsed menu outside display area!
                    }
                }
                
                // Recursion goes one level deeper, which only indents the log output.
                EddEntityStatus submenu_status = GetAggregatedStatus(submenu, recursionLevel + 1, isLogEnabledForDebug, isLogEnabledForTrace);
                if (isLogEnabledForDebug)
                    Log.Debug(s_Type, String.Format("{0}Item {1} menu '{2}' status '{3}'"
                        , new string(' ', 2 + recursionLevel * 2)
                        , i
                        , node_menu.Label
                        , submenu_status
                        ));

                status = CalculateMax(status, submenu_status);

                // The early exit is checked only after a submenu, not after a variable.
                if (status == EddEntityStatus.EddEntityAccessDenied)
                    break; // No need to search further! Found worse case!
            }
        }

        if (Log.IsEnabledFor.Info(s_Type))
            Log.Info(s_Type, String.Format("{0}Found aggregated status {1}", new string(' ', recursionLevel * 2), status));
        return status;
    }

    /// <summary>
    /// Combines the running status with one child's status. EddEntityNotValid is replaced by any of
    /// the other three. EddEntityOk is replaced only by EddEntityAccessDenied. EddEntityNotValidYet
    /// and EddEntityAccessDenied are kept whatever follows. Examples: NotValid then Ok gives Ok; Ok
    /// then NotValidYet stays Ok; Ok then AccessDenied gives AccessDenied.
    /// </summary>
    private static EddEntityStatus CalculateMax(EddEntityStatus currentAggregatedStatus, EddEntityStatus processingEntityStatus)
    {
        // Combined status of two sibling items
        EddEntityStatus status = currentAggregatedStatus; // Last status 
        switch (currentAggregatedStatus)
        {
            case EddEntityStatus.EddEntityNotValid:
                switch (processingEntityStatus)
                {
                    case EddEntityStatus.EddEntityAccessDenied:
                    case EddEntityStatus.EddEntityNotValidYet:
                        status = processingEntityStatus;
                        break;

                    case EddEntityStatus.EddEntityOk:
                        status = processingEntityStatus;
                        break; 
                }
                break;
            case EddEntityStatus.EddEntityOk:
                if (processingEntityStatus == EddEntityStatus.EddEntityAccessDenied)
                    status = processingEntityStatus;
                break;
            case EddEntityStatus.EddEntityNotValidYet:
                break;
        }
        return status;
    }
    
    /// <summary>
    /// Shared by all instances and never reset; it only numbers calls in the debug log.
    /// </summary>
    private static long s_InformParentNodeCallCounter = 0; 
    /// <summary>
    /// Recomputes the status of the given node's parent menu, then recurses on that parent, so
    /// every ancestor up to the root is recomputed. The walk stops when the item has no menu parent
    /// or that parent has no DtmNavigationTreeNode.
    /// </summary>
    private static void InformParentNode(DtmNavigationTreeNode node, int recursionLevel, bool isLogEnabledForDebug
        , bool isLogEnabledForTrace, bool isLogEnabledForInfo
        )
    {
        s_InformParentNodeCallCounter++; 
        if (isLogEnabledForDebug)
            Log.Debug(s_Type, "Call "+ s_InformParentNodeCallCounter);

        if (node == null)
        {
            if (isLogEnabledForDebug)
                Log.Debug(s_Type, String.Format("{0} node == null", s_InformParentNodeCallCounter));
            return;
        }
        
        EddManagedMenuItem parentMenu = node._ManagedItem.ParentItem as EddManagedMenuItem;
        if (parentMenu == null)
        {
            if (isLogEnabledForDebug)
                Log.Debug(s_Type, String.Format("{0} parentMenu == null", s_InformParentNodeCallCounter));
            return;
        }

        DtmNavigationTreeNode parentNode = parentMenu.RelatedTreeNode as  DtmNavigationTreeNode;
        if (parentNode == null)
        {
            if (isLogEnabledForDebug)
                Log.Debug(s_Type, String.Format("{0} parentNode == null", s_InformParentNodeCallCounter));
            return;
        }

        EddEntityStatus aggregatedStatus = GetAggregatedStatus(parentMenu, recursionLevel, isLogEnabledForDebug, isLogEnabledForTrace);
        if (isLogEnabledForInfo)
            Log.Info(s_Type, String.Format("{0}Setting aggregated status {1} to menu '{2}' Expanded={3}, Selected={4}, " +
            "IsVisibleInDisplayArea={5}"
            , new string(' ', recursionLevel * 2)
            , aggregatedStatus
            , parentNode.Label
            , parentMenu.Expanded
            , parentMenu.Selected
            , parentMenu.IsVisibleInDisplayArea
            ));

        // Collapsed, unselected menus keep their old icon, but the walk still continues upward to
        // their own parents.
        if (parentMenu.Expanded || parentNode.IsSelected)
        {
            parentNode._Node.StateImageIndex = (int) aggregatedStatus;
        }
        InformParentNode(parentNode, recursionLevel + 1, isLogEnabledForDebug, isLogEnabledForTrace, isLogEnabledForInfo);
    }

    public bool Visible
    {
        get { return _Visible; }
        set
        {
            if (_Visible != value)
            {
                bool isLogEnabledForInfo = Log.IsEnabledFor.Debug(s_Type);
                if (isLogEnabledForInfo)
                    Log.Info(this, String.Format("Transition {0} -> {1} for {2}", _Visible, value, this.Label));
                // The flag must be stored before InformParentNode runs, because the aggregation
                // reads this flag, not the tree row's Visible.
                _Visible = value;

                // Only variables trigger re-aggregation; hiding a menu changes the tree row alone.
                if (this.ManagedItem is EddManagedVariableItem)
                {
                    bool isLogEnabledForDebug = Log.IsEnabledFor.Debug(s_Type);
                    bool isLogEnabledForTrace = Log.IsEnabledFor.Trace(s_Type);
            
                    InformParentNode(this, 0, isLogEnabledForDebug, isLogEnabledForTrace, isLogEnabledForInfo);
                }
                
                if (NavTree != null)
                {
                    NavTree.BeginDataUpdate();
                    try
                    {
                        _Node.Visible = value;
                    }
                    finally
                    {
                        NavTree.EndDataUpdate();
                    }
                }        
            }
        }
    }

    public int State
    {
        get
        {
            // The image index is the status value; callers cast it to EddEntityStatus.
            return _Node.StateImageIndex;
        }
        set
        {
            bool isLogEnabledForDebug = Log.IsEnabledFor.Debug(s_Type);
            if (isLogEnabledForDebug)
            {
                string stateName = ((EddEntityStatus)value).ToString();
                Log.Debug(this, String.Format("About to set state '{0}' for {1} '{2}'", stateName, _NodeKind, Label));
            }

            // Assignments to menu nodes are ignored; a menu's status comes only from
            // InformParentNode.
            if (this.ManagedItem is EddManagedVariableItem)
            {
                _Node.StateImageIndex = value;

                bool isLogEnabledForTrace = Log.IsEnabledFor.Trace(s_Type);
                bool isLogEnabledForInfo = Log.IsEnabledFor.Debug(s_Type);
                InformParentNode(this, 0, isLogEnabledForDebug, isLogEnabledForTrace, isLogEnabledForInfo);
            }
        }
    }

    public void ForceStatusChange(EddEntityStatus newStatus)
    {
        // Sets the icon directly, without the variable check and without informing parents.
        _Node.StateImageIndex = (int) newStatus;
    }

    public void AppendNode(IEddManagedItem item)
    {
        if (NavTree != null)
        {
            NavTree.BeginDataUpdate();
            try
            {
                TreeListNode node = NavTree.AppendNode(null, _Node);
                DbC.Assert(this, node != null, "Failed to append a node.");
                // The result is not kept here, because the constructor registers the new wrapper
                // as item.RelatedTreeNode and as the node's Tag.
                new DtmNavigationTreeNode(item, node);
            }
            finally
            {
                NavTree.EndDataUpdate();
            }        
        }
    }

    public bool IsAnyKeyPressed
    {
        get
        {
            bool isKeyPressed = false;
            IDtmNavigationTree tree = this.NavTree;
            if (tree != null)
            {
                isKeyPressed = tree.IsAnyKeyPressed;
            }
            return isKeyPressed;
        }
    }

    protected DtmNavigationTree NavTree { get { return _NavTree; } }

    public void Select()
    {
        // Focusing the row is how selection is requested; IsSelected and IsFocused read the row's
        // own flags back.
        _Node.TreeList.FocusedNode = _Node;
    }

    public bool IsSelected { get { return _Node.Selected; } }

    public bool IsFocused { get { return _Node.Focused; } }
}
}
