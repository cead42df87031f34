/*
 * Shows an array of vectors as a flat, unbound TreeList grid and lets items with writable
 * variables be edited through one shared popup editor. Setting Vectors or a new Orientation calls
 * RenderVectors. It sizes nodes and columns to the vector count and the longest item list, fills
 * the cells, then best-fits the columns and caches the widest width for GetMinSize. In Vertical
 * orientation each vector is a captioned column and each item a row. In Horizontal orientation
 * each vector is a row labelled in the indicator and each item a column. The draw, ShowingEditor
 * and CustomNodeCellEdit handlers map a cell back to its item and check the variable's state
 * machine flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiGrid: DevExpress.XtraTreeList.TreeList, IGuiGrid
    {
        /// <summary>
        /// Non-public TreeList field looked up once by reflection; it is null when the field is not
        /// found, and SetZeroTreeLevelWidth then does nothing.
        /// </summary>
        private static readonly FieldInfo _TreeLevelWidthFieldInfo = typeof(TreeList).GetField("treeLevelWidth", BindingFlags.Instance | BindingFlags.NonPublic);

        private EddGridOrientation _Orientation;
        /// <summary>
        /// Never null: the constructor and the Vectors setter both replace null with an empty
        /// array, so the Length checks below need no null test.
        /// </summary>
        private IEddVector[] _Vectors;
        /// <summary>
        /// Length of the longest item array, kept in step with _Vectors by the Vectors setter; it
        /// sets the row count (Vertical) or column count (Horizontal).
        /// </summary>
        private int _vectorMaxLength;
        /// <summary>
        /// Widest column width after the last render, read by GetMinSize.
        /// </summary>
        private int _ColumnMaxWidth;
        /// <summary>
        /// Single repository item given by OnCustomNodeCellEdit to every editable cell; its editor
        /// type comes from GuiGridPopupContainerEditorRepositoryItem.
        /// </summary>
        private RepositoryItemPopupContainerEdit _PopupContainerEditor;
        /// <summary>
        /// Created on first use in OnShowingEditor and reused for every cell after that; each edit
        /// rebinds it with SetVariable.
        /// </summary>
        private EddPopupVariableEditor _ItemEditor;
        private string _HelpText;
        private bool _ReadOnly;

        public GuiGrid()
        {
            _Orientation = EddGridOrientation.Vertical;
            _Vectors = new IEddVector[] { };
            _vectorMaxLength = 0;
            _ColumnMaxWidth = 0;


            // Sets the tree level width to zero, so nodes get no indentation for the tree
            // hierarchy.
            SetZeroTreeLevelWidth();

            // Turns off tree behaviours such as expanding, node resizing, column menus and
            // focused-row highlighting, so the control acts as a plain grid.
            OptionsBehavior.AllowExpandOnDblClick = false;
            OptionsBehavior.AutoPopulateColumns = false;
            OptionsBehavior.ExpandNodeOnDrag = false;
            OptionsBehavior.MoveOnEdit = false;
            OptionsBehavior.ResizeNodes = false;
            OptionsMenu.EnableColumnMenu = false;
            OptionsMenu.EnableFooterMenu = false;
            OptionsView.AutoWidth = false;
            OptionsView.ShowColumns = false;
            OptionsSelection.EnableAppearanceFocusedRow = false;
            OptionsView.ShowIndicator = false;
            TreeLineStyle = LineStyle.None;
            // These handlers map each cell to its vector item to supply the row label, the back
            // colour and the editor.
            CustomDrawNodeIndicator += OnCustomDrawNodeIndicator;
            CustomDrawNodeCell += OnCustomDrawNodeCell;
            ShowingEditor += OnShowingEditor;
            CustomNodeCellEdit += OnCustomNodeCellEdit;

            _PopupContainerEditor = new GuiGridPopupContainerEditorRepositoryItem();
            _PopupContainerEditor.Name = "_PopupContainerEditor";
            _PopupContainerEditor.PopupSizeable = false;
            _PopupContainerEditor.ShowPopupCloseButton = false;

            // Registering the item in RepositoryItems lets OnCustomNodeCellEdit give it to cells.
            RepositoryItems.Add(_PopupContainerEditor);

            _ItemEditor = null;
            _HelpText = null;
            _ReadOnly = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the two handlers below are removed here; the shared popup editor, if it was
            // ever created, is disposed with them.
            if (disposing)
            {
                ShowingEditor -= OnShowingEditor;
                CustomDrawNodeIndicator -= OnCustomDrawNodeIndicator;

                if (_ItemEditor != null)
                {
                    _ItemEditor.Dispose();
                    _ItemEditor = null;
                }
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Widens each best-fit width by 30 pixels over the base measurement.
        /// </summary>
        protected override int CalcColumnBestWidth(TreeListColumn column)
        {
            return base.CalcColumnBestWidth(column) + 30;
        }

        public EddGridOrientation Orientation
        {
            get
            {
                return _Orientation;
            }
            set
            {
                // Re-renders only on a real change; assigning the same orientation does nothing.
                if (_Orientation != value)
                {
                    _Orientation = value;

                    RenderVectors();
                }
            }
        }

        public IEddVector[] Vectors
        {
            get
            {
                return _Vectors;
            }
            set
            {
                // The max length must be recomputed before RenderVectors, since both render paths
                // loop to _vectorMaxLength. Example: vectors with 3, 5 and 2 items give 5.
                _Vectors = value != null ? value : new IEddVector[] { };
                _vectorMaxLength = CalcVectorMaxLength(_Vectors);

                RenderVectors();
            }
        }

        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                // A read-only grid disables editing and the focused-cell highlight;
                // OnShowingEditor and OnCustomNodeCellEdit also check _ReadOnly.
                if (_ReadOnly != value)
                {
                    _ReadOnly = value;

                    OptionsBehavior.Editable = !value;
                    OptionsSelection.EnableAppearanceFocusedCell = !value;
                }
            }
        }

        public string Help
        {
            get
            {
                return _HelpText;
            }
            set
            {
                _HelpText = value;
            }
        }

        /// <summary>
        /// Returns the cached widest column, plus the indicator width in Horizontal. Vertical
        /// height allows two rows; Horizontal allows one row per node plus two. Example: 3 nodes at
        /// RowHeight 20 give a height of 100.
        /// </summary>
        public Size GetMinSize()
        {
            if (_Orientation == EddGridOrientation.Vertical)
            {
                return new Size(_ColumnMaxWidth, ViewInfo.RowHeight * 2);
            }
            else
            {
                return new Size(IndicatorWidth + _ColumnMaxWidth, ViewInfo.RowHeight * (Nodes.Count + 2));
            }
        }

        private void RenderVectors()
        {
            if (HasData)
            {
                // Node and column changes are batched between BeginUnboundLoad and EndUnboundLoad;
                // the finally block ends the batch even if rendering throws.
                BeginUnboundLoad();

                try
                {
                    if (_Orientation == EddGridOrientation.Vertical)
                    {
                        RenderVectorsVertical();
                    }
                    else
                    {
                        RenderVectorsHorizontal();
                    }

                    // Columns are fitted after the cells are filled, so the widths measure the new
                    // values; UpdateColumnMaxWith then caches the widest for GetMinSize.
                    BestFitColumns();
                    UpdateColumnMaxWith();
                }
                finally
                {
                    EndUnboundLoad();
                }
            }
            else
            {
                // With no vectors, every node and column is removed instead of rendering an empty
                // grid.
                ClearNodes();
                Columns.Clear();
            }
        }

        /// <summary>
        /// Each vector becomes a column captioned with its Label, and item j fills row j. Example:
        /// vectors of 3, 5 and 2 items give 3 columns and 5 rows; rows 2 to 4 of the third column
        /// become DBNull.
        /// </summary>
        private void RenderVectorsVertical()
        {
            OptionsView.ShowIndicator = false;
            OptionsView.ShowColumns = true;

            int columnCount = _Vectors.Length;

            // Update Columns
            UpdateColumnsCount(columnCount);

            // Update Rows 
            UpdateRowsCount(_vectorMaxLength);

            // Fill Columns With Values
            for (int i = 0; i < columnCount; i++)
            {
                IEddVector vector = _Vectors[i];
                Columns[i].Caption = vector.Label;

                for (int j = 0; j < _vectorMaxLength; j++)
                {
                    TreeListNode node = Nodes[j];

                    // Cells past a vector's end, or whose item is hidden by GetVisibility, are set
                    // to DBNull, so values left from an earlier render are cleared.
                    if (j < vector.Items.Length && GetVisibility(vector.Items[j] as EddVectorItem))
                    {
                        node[i] = vector.Items[j].Value;
                    }
                    else
                    {
                        node[i] = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Transpose of the vertical layout: vector i fills node i and item j fills column j, and
        /// the vector labels show in the row indicator instead of column headers.
        /// </summary>
        private void RenderVectorsHorizontal()
        {
            OptionsView.ShowColumns = false;
            OptionsView.ShowIndicator = true;

            int rowCount = _Vectors.Length;

            UpdateRowsCount(rowCount);
            UpdateColumnsCount(_vectorMaxLength);

            for (int i = 0; i < rowCount; i++)
            {
                IEddVector vector = _Vectors[i];

                TreeListNode node = Nodes[i];
                for (int j = 0; j < _vectorMaxLength; j++)
                {
                    if (j < vector.Items.Length && GetVisibility(vector.Items[j] as EddVectorItem))
                    {
                        node[j] = vector.Items[j].Value;
                    }
                    else
                    {
                        node[j] = DBNull.Value;
                    }
                }
            }

            // Set IndicatorWidth
            int indicatorWidth = 0;
            // Sizes the indicator to the widest non-empty label, rounded up, plus one FontHeight.
            // Example: a widest label of 57.3 pixels with FontHeight 13 gives 58 + 13 = 71.
            using (Graphics grahpics = CreateGraphics())
            {
                foreach (IEddVector vector in _Vectors)
                {
                    if (!String.IsNullOrEmpty(vector.Label))
                    {
                        int width = (int)Math.Ceiling(grahpics.MeasureString(vector.Label, Font).Width);
                        indicatorWidth = Math.Max(indicatorWidth, width);
                    }
                }
            }

            IndicatorWidth = indicatorWidth + FontHeight;
        }

        /// <summary>
        /// Trims or grows the node list at the end only, so existing nodes keep their positions and
        /// the render loops can index Nodes[0..count-1].
        /// </summary>
        private void UpdateRowsCount(int count)
        {
            while (Nodes.Count > count)
            {
                Nodes.RemoveAt(Nodes.Count - 1);
            }

            while (Nodes.Count < count)
            {
                AppendNode(null, null);
            }
        }

        /// <summary>
        /// Trims from the end or appends new string-typed unbound columns. Existing nodes get
        /// DBNull in each new column so that no cell is left unset.
        /// </summary>
        private void UpdateColumnsCount(int count)
        {
            while (Columns.Count > count)
            {
                Columns.RemoveAt(Columns.Count - 1);
            }

            while (Columns.Count < count)
            {
                TreeListColumn column = Columns.Add();
                // Columns.Add has already run, so the name is 1-based: adding to an empty grid
                // gives "Column_1".
                column.Name = String.Format("Column_{0}", Columns.Count);
                foreach (TreeListNode node in Nodes)
                {
                    node[column] = DBNull.Value;
                }

                column.UnboundType = UnboundColumnType.String;

                column.OptionsColumn.AllowMove = false;
                column.OptionsColumn.AllowMoveToCustomizationForm = false;
                column.OptionsColumn.AllowSort = false;
                column.OptionsColumn.ShowInCustomizationForm = false;

                // Setting VisibleIndex to the new count shows the column after the existing ones.
                column.VisibleIndex = Columns.Count;
            }
        }

        /// <summary>
        /// Returns 0 for an empty array, which RenderVectors never renders because HasData is
        /// false.
        /// </summary>
        private int CalcVectorMaxLength(IEddVector[] vectors)
        {
            int count = 0;

            foreach (IEddVector vector in vectors)
            {
                count = Math.Max(count, vector.Items.Length);
            }

            return count;
        }

        private bool HasData
        {
            get
            {
                return _Vectors.Length > 0;
            }
        }

        /// <summary>
        /// Writes 0 into the reflected field, then flags the view info for restore and calls
        /// LayoutChanged so the new width takes effect.
        /// </summary>
        private void SetZeroTreeLevelWidth()
        {
            if (_TreeLevelWidthFieldInfo != null)
            {
                _TreeLevelWidthFieldInfo.SetValue(this, 0);
                ViewInfo.RC.NeedsRestore = true;
                LayoutChanged();
            }
        }

        /// <summary>
        /// Clears any indicator image and text, then shows the vector label when Node.Id indexes a
        /// vector; this label shows in Horizontal mode, where RenderVectorsHorizontal turns the
        /// indicator on.
        /// </summary>
        private void OnCustomDrawNodeIndicator(object sender, CustomDrawNodeIndicatorEventArgs e)
        {
            IndicatorObjectInfoArgs args = (IndicatorObjectInfoArgs)e.ObjectArgs;

            args.ImageIndex = -1;
            args.DisplayText = string.Empty;

            if (e.Node != null && e.Node.Id >= 0 && e.Node.Id < _Vectors.Length)
            {
                args.DisplayText = _Vectors[e.Node.Id].Label;
            }
        }

        private void OnCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            bool allowUserEditing = true;

            // Both handlers map a cell to (vector, item) through Node.Id and Column.VisibleIndex.
            // In Vertical, the column picks the vector and the node picks the item; Horizontal
            // swaps them.
            int indicatorIndex = (_Orientation == EddGridOrientation.Vertical ? e.Node.Id : e.Column.VisibleIndex);
            int columnIndex = (_Orientation == EddGridOrientation.Vertical ? e.Column.VisibleIndex : e.Node.Id);

            if (columnIndex >= 0 && columnIndex < _Vectors.Length &&
                indicatorIndex >= 0 && indicatorIndex < _Vectors[columnIndex].Items.Length)
            {
                EddVectorItem vectorItem = _Vectors[columnIndex].Items[indicatorIndex] as EddVectorItem;
                if (vectorItem != null && GetVisibility(vectorItem) && vectorItem.Variable != null)
                {
                    // Only items whose variable is Protected or View lose the colour. Cells out of
                    // range, hidden, not an EddVectorItem or without a variable keep the editable
                    // colour.
                    if (vectorItem.Variable.Handling == EddHandlingFlags.Protected ||
                        vectorItem.Variable.Handling == EddHandlingFlags.View)
                    {
                        allowUserEditing = false;
                    }
                }
            }

            // When UseBackColor is false the cell keeps its default background; otherwise it is
            // painted with CaramelBackColor.
            e.Appearance.Options.UseBackColor = allowUserEditing;
            if (allowUserEditing)
            {
                e.Appearance.BackColor = ClientUtils.CaramelBackColor;
            }
        }

        /// <summary>
        /// Cancels the editor unless the grid is not read-only and the focused cell maps to an
        /// EddVectorItem that GetWritability accepts; in that case the shared popup editor is bound
        /// to the item's variable.
        /// </summary>
        private void OnShowingEditor(object sender, CancelEventArgs e)
        {
            bool enabled = false;
            if (!_ReadOnly)
            {
                TreeListNode focuseNode = FocusedNode;
                TreeListColumn focusedColumn = FocusedColumn;

                IEddVectorItem vectorItem = null;
                if (focuseNode != null && focusedColumn != null)
                {
                    // This handler finds the cell by its position in Nodes and Columns, while the
                    // draw and edit handlers use Node.Id and Column.VisibleIndex.
                    int rowIndex = Nodes.IndexOf(focuseNode);
                    int columnIndex = Columns.IndexOf(focusedColumn);

                    if (_Orientation == EddGridOrientation.Vertical)
                    {
                        IEddVector vector = _Vectors[columnIndex];
                        if (rowIndex < vector.Items.Length)
                        {
                            vectorItem = vector.Items[rowIndex];
                        }
                    }
                    else
                    {
                        IEddVector vector = _Vectors[rowIndex];
                        if (columnIndex < vector.Items.Length)
                        {
                            vectorItem = vector.Items[columnIndex];
                        }
                    }
                }


                // Try To Create Item Editor
                if (vectorItem is EddVectorItem)
                {
                    EddVectorItem item = vectorItem as EddVectorItem;
                    enabled = GetWritability(item);

                    if (enabled)
                    {
                        // The popup editor is built on the first editable cell and set as the
                        // repository item's PopupControl, so every cell that uses the repository
                        // item shows this one instance.
                        if (_ItemEditor == null)
                        {
                            _ItemEditor = new EddPopupVariableEditor();
                            _PopupContainerEditor.PopupControl = _ItemEditor;
                        }

                        // Rebinds the shared editor to this cell's variable each time an editor
                        // opens.
                        _ItemEditor.SetVariable(item.Variable as EddVariable);
                    }
                }
            }

            e.Cancel = !enabled;
        }

        // Templates (Text, Check, etc) Are Defined Per Column - To Support Different Template Per Cell, It's Necessary to Change It
        private void OnCustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            bool enabled = false;

            // Uses the same cell-to-item mapping as OnCustomDrawNodeCell. Cells that are not
            // writable, or any cell while read-only, get a null RepositoryItem instead of the
            // popup editor.
            int indicatorIndex = (_Orientation == EddGridOrientation.Vertical ? e.Node.Id : e.Column.VisibleIndex);
            int columnIndex = (_Orientation == EddGridOrientation.Vertical ? e.Column.VisibleIndex : e.Node.Id);

            if (columnIndex >= 0 && columnIndex < _Vectors.Length && indicatorIndex >= 0 && indicatorIndex < _Vectors[columnIndex].Items.Length)
            {
                EddVectorItem vectorItem = _Vectors[columnIndex].Items[indicatorIndex] as EddVectorItem;
                enabled = GetWritability(vectorItem);
            }

            e.RepositoryItem = (_ReadOnly || !enabled ? null : _PopupContainerEditor);
        }

        /// <summary>
        /// Explicit interface members pass each call straight to the matching Control member.
        /// </summary>
        event EventHandler IGuiGrid.TextChanged { add { TextChanged += value; } remove { TextChanged -= value; } }
        string IGuiControl.Name { get { return Name; } set { Name = value; } }
        bool IGuiControl.Enabled { get { return Enabled; } set { Enabled = value; } }
        bool IGuiControl.Visible { get { return Visible; } set { Visible = value; } }
        event EventHandler IGuiControl.Click { add { Click += value; } remove { Click -= value; } }
        event EventHandler IGuiControl.EnabledChanged { add { EnabledChanged += value; } remove { EnabledChanged -= value; } }
        event EventHandler IGuiControl.VisibleChanged { add { VisibleChanged += value; } remove { VisibleChanged -= value; } }
        bool IDisposedProperty.IsDisposed { get { return IsDisposed; } }

        private void UpdateColumnMaxWith()
        {
            _ColumnMaxWidth = 0;
            foreach (TreeListColumn column in Columns)
            {
                _ColumnMaxWidth = Math.Max(_ColumnMaxWidth, column.Width);
            }
        }

        /// <summary>
        /// Defaults to visible when the item is null or its variable is not an EddVariable, so such
        /// items still show their values; otherwise all of Enabled, Valid and Visible must be true.
        /// </summary>
        private bool GetVisibility(EddVectorItem vectorItem)
        {
            bool visibility = true;
            if (vectorItem != null)
            {
                EddVariable variable = vectorItem.Variable as EddVariable;
                if (variable != null)
                {
                    visibility = variable.StateMachine.ParallelStates.Enabled &&
                                 variable.StateMachine.ParallelStates.Valid &&
                                 variable.StateMachine.ParallelStates.Visible;
                }
            }

            return visibility;
        }

        /// <summary>
        /// Unlike GetVisibility this defaults to false, so only an EddVariable that is Enabled,
        /// Valid, Visible and not Readonly can be edited.
        /// </summary>
        private bool GetWritability(EddVectorItem vectorItem)
        {
            bool writability = false;
            if (vectorItem != null)
            {
                EddVariable variable = vectorItem.Variable as EddVariable;
                if (variable != null)
                {
                    writability = variable.StateMachine.ParallelStates.Enabled &&
                                  variable.StateMachine.ParallelStates.Valid &&
                                  variable.StateMachine.ParallelStates.Visible &&
                                 !variable.StateMachine.ParallelStates.Readonly;
                }
            }

            return writability;
        }
    }
}
