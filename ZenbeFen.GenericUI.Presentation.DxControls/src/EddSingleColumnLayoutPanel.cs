/*
 * Arranges presentation components in a six-column WinForms table layout, one component after
 * another down the rows. UpdateContent wraps each recognised component in a LayoutElement
 * subclass, drops disposed ones, and hands the array to RenderContent. RenderContent clears the
 * old controls and re-adds the one-pixel column spacers in row 0. It then gives each element a
 * starting row, resizes the row styles and enables the elements. Enabling an element subscribes it
 * to its component's LayoutChanged event, gives it the panel's LayoutController and runs its
 * UpdateLayout, which adds or moves that component's controls in the panel. Disabling resets the
 * row to 0, detaches the controller and unsubscribes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls {
  public class EddSingleColumnLayoutPanel : GuiTableLayoutPanel {

    /// <summary>
    /// Column indices of the grid. The label sits in 0, the editor in 3 and the unit in 4; the
    /// status icon goes in 2 or 5 depending on the variable's settings. GetTabIndex multiplies a
    /// row by _ParameterColumnCount, so each row gets its own band of six tab indices.
    /// </summary>
    private static readonly Int32 _ParameterLabelColumn = 0;
    private static readonly Int32 _ParameterSourceIconColumn = 1;
    private static readonly Int32 _ParameterStatusIconColumn = 2;
    private static readonly Int32 _ParameterEditorColumn = 3;
    private static readonly Int32 _ParameterUnitColumn = 4;
    private static readonly Int32 _ParameterStatusIconNonDefaultColumn = 5;
    private static readonly Int32 _ParameterColumnCount = 6;
    /// <summary>
    /// One GuiOnePixelControl per column, kept in row 0. They are created once in
    /// InitializeComponent and re-added after every Controls.Clear in RenderContent.
    /// </summary>
    private Control[] _Spacers;
    /// <summary>
    /// When true, a variable's label sits on its own row above the editor, and button and
    /// menu-button elements move into the editor column.
    /// </summary>
    private Boolean _UseLabelOverEditorLayout;
    /// <summary>
    /// Elements currently shown, or null after ClearContent. RenderContent compares this by
    /// reference to decide whether the previous content must be cleared.
    /// </summary>
    private LayoutElement[] _Content;
    /// <summary>
    /// Set at the start of Dispose. From then on RenderContent does nothing, and every element's
    /// IsDisposed reports true, so no element places controls during teardown.
    /// </summary>
    private Boolean _Disposing;
    private readonly LayoutController _LayoutController;


    public EddSingleColumnLayoutPanel() {

      _UseLabelOverEditorLayout = false;
      _Content = null;
      _Disposing = false;
      // Created with this panel. Each element receives it on enable and drops it on disable.
      _LayoutController = new LayoutController(this);

      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        // The flag is set before ClearContent so that disabling the elements cannot lead back into
        // any rendering.
        _Disposing = true;
        SuspendLayout();

        // Spacers are disposed here. ClearContent then removes whatever controls remain and
        // detaches every element from its component's events.
        if (_Spacers != null) {
          foreach (var spacer in _Spacers) {
            spacer.Dispose();
          }
          _Spacers = null;
        }

        ClearContent();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// The panel starts with zero size rather than the WinForms default.
    /// </summary>
    protected override Size DefaultSize {
      get { return Size.Empty; }
    }


    public Boolean UseLabelOverEditorLayout {
      get { return _UseLabelOverEditorLayout; }
      // Re-rendering with the same array skips ClearContent and only re-places the elements.
      // Existing controls take the "just layout change" branches, which also set the column and
      // span that the new mode needs.
      set {
        if (_UseLabelOverEditorLayout != value) {
          _UseLabelOverEditorLayout = value;
          if (_Content != null) {
            RenderContent(_Content);
          }
        }
      }
    }


    internal LayoutController LayoutController {
      get { return _LayoutController; }
    }

    /// <summary>
    /// Wraps a single component in a one-element array for the collection overload.
    /// </summary>
    public void UpdateContent(IEddPresentationComponent presentationComponent) {
      UpdateContent(new[] { presentationComponent });
    }

    /// <summary>
    /// A null collection is rejected by DbC. Items that are not IEddPresentationComponent, or match
    /// none of the interfaces below, are skipped. The checks run in order, so a component that
    /// implements several interfaces gets the first matching element type, with menu checked before
    /// variable. Because a new array is always built, RenderContent always clears the previous
    /// content. An empty collection leaves just the spacer row and resizes the rows as for no
    /// elements.
    /// </summary>
    public void UpdateContent(ICollection presentationComponents) {
      DbC.RequireParameterNotNull(this, presentationComponents);

      var content = new ArrayList();

      foreach (Object item in presentationComponents) {

        if (item is IEddPresentationComponent) {
          var presentationComponent = (IEddPresentationComponent)item;
          LayoutElement layoutElement = null;

          if (item is IEddMenuPresentationComponent) {
            layoutElement = new MenuLayoutElement(this, presentationComponent);
          } else if (item is IEddVariablePresentationComponent) {
            layoutElement = new VariableLayoutElement(this, presentationComponent);
          } else if (item is IEddMethodPresentationComponent) {
            layoutElement = new MethodLayoutElement(this, presentationComponent);
          } else if (item is IEddEditDisplayPresentationComponent) {
            layoutElement = new EditDisplayLayoutElement(this, presentationComponent);
          } else if (item is IEddImagePresentationComponent) {
            layoutElement = new ImageLayoutElement(this, presentationComponent);
          } else if (item is IEddStaticTextPresentationComponent) {
            layoutElement = new StaticTextLayoutElement(this, presentationComponent);
          } else if (item is IEddChartPresentationComponent) {
            layoutElement = new ChartLayoutElement(this, presentationComponent);
          } else if (item is IEddGraphPresentationComponent) {
            layoutElement = new GraphLayoutElement(this, presentationComponent);
          } else if (item is IEddGridPresentationComponent) {
            layoutElement = new GridLayoutElement(this, presentationComponent);
          }
          // An element counts as disposed when its component is disposed or the panel is
          // disposing, so during Dispose nothing is added.
          if (layoutElement != null && !layoutElement.IsDisposed) {
            content.Add(layoutElement);
          }
        }
      }

      RenderContent((LayoutElement[])content.ToArray(typeof(LayoutElement)));
    }


    /// <summary>
    /// Row 0 is a one-pixel absolute row that holds only the spacers, which is why element rows
    /// start at 1. Every column is AutoSize, so column widths follow the widest control placed in
    /// them.
    /// </summary>
    private void InitializeComponent() {

      _Spacers = new Control[_ParameterColumnCount];

      SuspendLayout();
      //
      // this
      //
      Text = "EddSingleColumnLayoutPanel";
      Name = "EddSingleColumnLayoutPanel";
      Margin = Padding.Empty;
      Padding = Padding.Empty;

      // container
      RowCount = 1;
      RowStyles.Add(new RowStyle(SizeType.Absolute, 1));
      ColumnCount = _ParameterColumnCount;

      for (Int32 index = 0; index < _ParameterColumnCount; index++) {
        ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

        var spacer = new GuiOnePixelControl();
        spacer.Name = string.Format("ColumnSpacer[{0}]", index);

        Controls.Add(spacer, index, 0);
        _Spacers[index] = spacer;
      }

      ResumeLayout();
    }

    /// <summary>
    /// Rows are assigned in order. A variable takes 2 rows, or 3 in label-over-editor mode; that
    /// covers label, editor and a second editor row for multi-line editors. Every other element
    /// takes one row. Example without label-over for variable, method, variable: rows 1, 3 and 4,
    /// then position reaches 6 and is incremented to 7, which becomes RowCount.
    /// </summary>
    private void RenderContent(LayoutElement[] content) {
      if (_Disposing) {
        Log.Verbose(this, "Skip content rendering due to control disposing.");
        return;
      }

      SuspendLayout();

      try {
        // Same array reference, as when UseLabelOverEditorLayout changes: the controls stay in the
        // panel and are only moved.
        if (!ReferenceEquals(_Content, content)) {

          // disable previous content
          ClearContent();
          _Content = content;

          // assign spacers for column width adjustment
          for (Int32 index = 0; index < _ParameterColumnCount; index++) {
            // Controls.Clear in ClearContent removed the spacers, so they go back into row 0.
            Controls.Add(_Spacers[index], index, 0);
          }
        }

        if (content != null) {

          Int32 parameterRowSpan = (UseLabelOverEditorLayout ? 3 : 2);
          Int32 position = 1;

          foreach (var layoutElement in content) {
            // Disabling first matters because the CanUpdateLayout setter only acts on a change. An
            // element whose Position stays the same would otherwise not run UpdateLayout again
            // when it is re-enabled below. Position is assigned after disabling, because disabling
            // resets it to 0.
            layoutElement.CanUpdateLayout = false;
            layoutElement.Position = position;
            position += (layoutElement.IsVariable ? parameterRowSpan : 1);
          }
          // Adds one more row after the last element's rows before the row count is compared.
          position++;

          // define rows and columns for display
          if (position != RowCount) {
            // resize rows
            if (position > RowCount) {
              // Growing adds one AutoSize style for each index from the old RowCount up to and
              // including position. Shrinking removes styles at indices from the old RowCount down
              // to position + 1.
              for (Int32 index = RowCount; index <= position; index++) {
                RowStyles.Add(new RowStyle(SizeType.AutoSize));
              }
            } else {
              for (Int32 index = RowCount; index > position; index--) {
                RowStyles.RemoveAt(index);
              }
            }

            RowCount = position;
          }

          // enable content
          foreach (var layoutElement in content) {
            // Enabling happens in a second pass, after RowCount is set. Each element then places
            // its controls into rows that already exist.
            layoutElement.CanUpdateLayout = true;
          }
        }

      }
      finally {
        // The layout is resumed even if an element throws while being placed.
        ResumeLayout();
      }
    }

    /// <summary>
    /// Removes every control, including the spacers, and disables the old elements. Disabled
    /// elements stop reacting to LayoutChanged and release the layout controller.
    /// ResumeLayout(false) defers the layout pass to the caller's own ResumeLayout.
    /// </summary>
    private void ClearContent() {

      SuspendLayout();

      Controls.Clear();

      if (_Content != null) {

        // disable GUI updates
        foreach (var layoutElement in _Content) {
          layoutElement.CanUpdateLayout = false;
        }
        _Content = null;
      }

      ResumeLayout(false);
    }

    /// <summary>
    /// Binds one presentation component to a row of the panel. Position 0 means the element is not
    /// placed; a positive value is the first row it occupies. Subclasses place controls in
    /// UpdateLayout and pass the controller on in AssignLayoutController.
    /// </summary>
    private abstract class LayoutElement {

      public readonly IEddPresentationComponent PresentationComponent;
      public readonly EddSingleColumnLayoutPanel Container;

      private Int32 _Position;
      private Boolean _CanUpdateLayout;


      protected abstract void UpdateLayout();

      protected abstract void AssignLayoutController(IGuiLayoutController controller);

      protected LayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent) {
        Container = container;
        PresentationComponent = presentationComponent;
      }

      public Boolean IsChart {
        get { return PresentationComponent is IEddChartPresentationComponent; }
      }

      public Boolean IsGraph {
        get { return PresentationComponent is IEddGraphPresentationComponent; }
      }

      public Boolean IsGrid {
        get { return PresentationComponent is IEddGridPresentationComponent; }
      }

      public Boolean IsEditDisplay {
        get { return PresentationComponent is IEddEditDisplayPresentationComponent; }
      }

      public Boolean IsImage {
        get { return PresentationComponent is IEddImagePresentationComponent; }
      }

      public Boolean IsMenu {
        get { return PresentationComponent is IEddMenuPresentationComponent; }
      }

      public Boolean IsMethod {
        get { return PresentationComponent is IEddMethodPresentationComponent; }
      }

      public Boolean IsStaticText {
        get { return PresentationComponent is IEddStaticTextPresentationComponent; }
      }

      public Boolean IsVariable {
        get { return PresentationComponent is IEddVariablePresentationComponent; }
      }

      /// <summary>
      /// Also true while the owning panel is disposing, which blocks UpdateLayoutInternal and makes
      /// UpdateContent drop the element.
      /// </summary>
      public Boolean IsDisposed {
        get { return PresentationComponent.IsDisposed || (Container._Disposing); }
      }

      public Boolean IsLayoutBreak {
        get { return PresentationComponent is IEddSeparatorPresentationComponent; }
      }

      /// <summary>
      /// True only for a separator whose menu item type is ROWBREAK_3. The casts require the
      /// separator to be an IEddManagedItem.
      /// </summary>
      public Boolean IsRowBreak {
        get { return (IsLayoutBreak && ((IEddManagedItem)((IEddSeparatorPresentationComponent)PresentationComponent).Separator).MenuItem.MenuItemType == EddDataTypes.EddMenuItemType.ROWBREAK_3); }
      }


      /// <summary>
      /// Example: Position 4 gives 24, and a variable's editor there gets 24 + 3 = 27. Tab order
      /// therefore runs row by row and then by column.
      /// </summary>
      protected Int32 GetTabIndex() {
        return (Position * _ParameterColumnCount);
      }


      public Int32 Position {
        get { return (_Position); }
        set {
          // A new row disables the element first. The disable resets _Position to 0, so the new
          // value must be stored after it.
          if (_Position != value) {
            CanUpdateLayout = false;
            _Position = value;
          }
        }
      }

      /// <summary>
      /// Turning on subscribes to LayoutChanged, passes the panel's controller, and places the
      /// controls at once if a row is set. Turning off reverses this and resets the row to 0.
      /// Acting only on a change keeps the event subscription from being added twice.
      /// </summary>
      public Boolean CanUpdateLayout {
        get { return _CanUpdateLayout; }
        set {
          if (_CanUpdateLayout != value) {
            _CanUpdateLayout = value;
            if (value) {
              // assign layout controllers
              PresentationComponent.LayoutChanged += OnPresentationComponentLayoutChanged;
              AssignLayoutController(Container.LayoutController);

              // tighten parameter layout, if necessary
              if (Position > 0 && !IsDisposed) {
                UpdateLayoutInternal();
              }
            } else {
              _Position = 0;
              AssignLayoutController(null);
              PresentationComponent.LayoutChanged -= OnPresentationComponentLayoutChanged;
            }
          }
        }
      }


      /// <summary>
      /// A layout change reported by the component re-runs placement at the current row.
      /// </summary>
      private void OnPresentationComponentLayoutChanged(object sender, EventArgs e) {
        UpdateLayoutInternal();
      }

      private void UpdateLayoutInternal() {
        // Controls are touched only when the element has a row, is enabled, and neither it nor the
        // panel is disposed.
        if (Position > 0 && CanUpdateLayout && !IsDisposed) {
          UpdateLayout();
        }
      }

    }


    private sealed class ChartLayoutElement : LayoutElement {

      public ChartLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }

      public IEddChartPresentationComponent Presentation {
        get { return (IEddChartPresentationComponent)PresentationComponent; }
      }

      /// <summary>
      /// Places a chart control at column 0, spanning all six columns and anchored left. A control
      /// that is already in the panel only changes row and keeps its first span. A chart that is
      /// not an EddChartControl is not placed.
      /// </summary>
      protected override void UpdateLayout() {
        var tabIndex = GetTabIndex();
        var graphControl = Presentation.Chart as EddChartControl;

        if (graphControl != null) {
          graphControl.TabIndex = tabIndex;

          if (ReferenceEquals(graphControl.Parent, Container)) {
            // just layout change
            Container.SetRow(graphControl, Position);

          } else {
            graphControl.SuspendLayout();

            // container has changed
            graphControl.Parent = null;
            // Parent is cleared first so the control leaves any other container before
            // Controls.Add puts it into this panel's cell.
            graphControl.Anchor = AnchorStyles.Left;

            // put into single colum per default
            Container.Controls.Add(graphControl, 0, Position);
            Container.SetColumnSpan(graphControl, _ParameterColumnCount);

            graphControl.ResumeLayout();
          }
        }
      }

      protected override void AssignLayoutController(IGuiLayoutController controller) {
        PresentationComponent.AssignLayoutController(controller);
      }

    }


    private sealed class GraphLayoutElement : LayoutElement {

      public GraphLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }


      public IEddGraphPresentationComponent Presentation {
        get { return (IEddGraphPresentationComponent)PresentationComponent; }
      }


      /// <summary>
      /// Places an EddGraphControl the same way as a chart: column 0, spanning every column,
      /// anchored left; later calls only change its row.
      /// </summary>
      protected override void UpdateLayout() {
        var tabIndex = GetTabIndex();
        var graphControl = Presentation.Graph as EddGraphControl;

        if (graphControl != null) {
          graphControl.TabIndex = tabIndex;

          if (ReferenceEquals(graphControl.Parent, Container)) {
            // just layout change
            Container.SetRow(graphControl, Position);

          } else {
            graphControl.SuspendLayout();

            // container has changed
            graphControl.Parent = null;
            graphControl.Anchor = AnchorStyles.Left;

            // put into single colum per default
            Container.Controls.Add(graphControl, 0, Position);
            Container.SetColumnSpan(graphControl, _ParameterColumnCount);

            graphControl.ResumeLayout();
          }
        }
      }


      protected override void AssignLayoutController(IGuiLayoutController controller) {
        PresentationComponent.AssignLayoutController(controller);
      }

    }


    private sealed class GridLayoutElement : LayoutElement {

      public GridLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }


      public IEddGridPresentationComponent Presentation {
        get { return (IEddGridPresentationComponent)PresentationComponent; }
      }


      /// <summary>
      /// Places an EddGridControl at column 0 across all columns, anchored left; later calls only
      /// change its row.
      /// </summary>
      protected override void UpdateLayout() {
        var tabIndex = GetTabIndex();
        var gridControl = Presentation.Grid as EddGridControl;

        if (gridControl != null) {
          gridControl.TabIndex = tabIndex;

          if (ReferenceEquals(gridControl.Parent, Container)) {
            // just layout change
            Container.SetRow(gridControl, Position);

          } else {
            gridControl.SuspendLayout();

            // container has changed
            gridControl.Parent = null;
            gridControl.Anchor = AnchorStyles.Left;

            // put into single colum per default
            Container.Controls.Add(gridControl, 0, Position);
            Container.SetColumnSpan(gridControl, _ParameterColumnCount);

            gridControl.ResumeLayout();
          }
        }
      }


      protected override void AssignLayoutController(IGuiLayoutController controller) {
        PresentationComponent.AssignLayoutController(controller);
      }

    }


    private sealed class EditDisplayLayoutElement : LayoutElement {

      public EditDisplayLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }


      public IEddEditDisplayPresentationComponent Presentation {
        get { return (IEddEditDisplayPresentationComponent)PresentationComponent; }
      }


      /// <summary>
      /// By default the button starts at column 0, spans all six columns and is anchored left. In
      /// label-over-editor mode it sits only in the editor column and stretches to both sides. An
      /// existing button also gets its column and span reset, because the mode may have changed
      /// since it was added.
      /// </summary>
      protected override void UpdateLayout() {
        var tabIndex = GetTabIndex();
        var columnSpan = _ParameterColumnCount;
        var buttonColumn = 0;
        var anchor = AnchorStyles.Left;

        if (Container.UseLabelOverEditorLayout) {
          buttonColumn = _ParameterEditorColumn;
          columnSpan = 1;
          anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        var button = Presentation.Button as EddEditDisplayButton;

        if (button != null) {
          button.SuspendLayout();
          button.TabIndex = tabIndex;
          button.Anchor = anchor;

          if (ReferenceEquals(button.Parent, Container)) {
            // just layout change
            Container.SetRow(button, Position);
            Container.SetColumn(button, buttonColumn);
            Container.SetColumnSpan(button, columnSpan);

          } else {
            // container has changed
            button.Parent = null;

            Container.Controls.Add(button, buttonColumn, Position);
            Container.SetColumnSpan(button, columnSpan);
          }

          button.ResumeLayout();
        }
      }


      /// <summary>
      /// The component's LayoutControllerChanged event is subscribed while a controller is
      /// assigned, and the controller, or null, is passed on to the button.
      /// </summary>
      protected override void AssignLayoutController(IGuiLayoutController controller) {
        if (controller != null) {
          Presentation.LayoutControllerChanged += OnPresentationLayoutControllerChanged;

        } else {
          Presentation.LayoutControllerChanged -= OnPresentationLayoutControllerChanged;
        }

        if (Presentation.Button != null) {
          Presentation.Button.SetParentLayoutController(controller);
        }
      }

      /// <summary>
      /// Whenever the component's controller changes, the button is pointed back at this panel's
      /// controller.
      /// </summary>
      private void OnPresentationLayoutControllerChanged(object sender, EventArgs e) {
        if (Presentation.Button != null) {
          Presentation.Button.SetParentLayoutController(Container.LayoutController);
        }
      }

    }

    private sealed class ImageLayoutElement : LayoutElement {

      public ImageLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }

      public IEddImagePresentationComponent Presentation {
        get { return (IEddImagePresentationComponent)PresentationComponent; }
      }


      /// <summary>
      /// Places an EddImagePictureBox at column 0 across all columns. Anchor None keeps it centred
      /// in that span. Later calls only change its row.
      /// </summary>
      protected override void UpdateLayout() {

        var tabIndex = GetTabIndex();

        var pictureControl = Presentation.Image as EddImagePictureBox;

        if (pictureControl != null) {
          pictureControl.TabIndex = tabIndex;

          if (ReferenceEquals(pictureControl.Parent, Container)) {
            // just layout change
            Container.SetRow(pictureControl, Position);

          } else {
            pictureControl.SuspendLayout();

            // container has changed
            pictureControl.Parent = null;
            pictureControl.Anchor = AnchorStyles.None;

            // put into single colum per default
            Container.Controls.Add(pictureControl, 0, Position);
            Container.SetColumnSpan(pictureControl, _ParameterColumnCount);

            pictureControl.ResumeLayout();
          }
        }
      }


      /// <summary>
      /// Subscribes to LayoutControllerChanged while a controller is assigned and passes the
      /// controller to the image control.
      /// </summary>
      protected override void AssignLayoutController(IGuiLayoutController controller) {
        if (controller != null) {
          Presentation.LayoutControllerChanged += OnPresentationLayoutControllerChanged;

        } else {
          Presentation.LayoutControllerChanged -= OnPresentationLayoutControllerChanged;
        }

        if (Presentation.Image != null) {
          Presentation.Image.SetParentLayoutController(controller);
        }
      }

      /// <summary>
      /// Re-points the image control at this panel's controller after the component's controller
      /// changes.
      /// </summary>
      private void OnPresentationLayoutControllerChanged(object sender, EventArgs e) {
        if (Presentation.Image != null) {
          Presentation.Image.SetParentLayoutController(Container.LayoutController);
        }
      }

    }
    private sealed class MenuLayoutElement : LayoutElement {

      public MenuLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }

      public IEddMenuPresentationComponent Presentation {
        get { return (IEddMenuPresentationComponent)PresentationComponent; }
      }


      /// <summary>
      /// Menu controls stretch across all six columns by default. An EddMenuButton is anchored left
      /// instead and, in label-over-editor mode, moves into the editor column alone. A null or
      /// disposed control is not placed; only a warning is logged.
      /// </summary>
      protected override void UpdateLayout() {

        var tabIndex = GetTabIndex();
        var menuColumn = 0;
        var columnSpan = _ParameterColumnCount;

        Control menuControl = Presentation.MenuControl as Control;
        if (menuControl != null && !menuControl.IsDisposed) {

          AnchorStyles anchor = AnchorStyles.Left | AnchorStyles.Right;

          // separator usage
          if (menuControl is EddMenuButton) {
            anchor = AnchorStyles.Left;

            if (Container.UseLabelOverEditorLayout) {
              menuColumn = _ParameterEditorColumn;
              columnSpan = 1;
            }
          }

          menuControl.TabIndex = tabIndex;

          // setup parent
          if (ReferenceEquals(menuControl.Parent, Container)) {
            // just layout change
            Container.SetRow(menuControl, Position);
            Container.SetColumn(menuControl, menuColumn);
            Container.SetColumnSpan(menuControl, columnSpan);

          }
          else {
            menuControl.SuspendLayout();

            // layout control
            menuControl.Parent = null;
            menuControl.Anchor = anchor;

            Container.Controls.Add(menuControl, menuColumn, Position);
            Container.SetColumnSpan(menuControl, columnSpan);

            menuControl.ResumeLayout();
          }
        }
        else {
          Log.Warn("ZenbeFen.GenericUI.Presentation.DxControls.EddSingleColumnLayoutPanel.MenuLayoutElement", "Object disposed or NULL, cannot be accessed. Skipping Controls.Add().");
        }

      }


      /// <summary>
      /// Subscribes to LayoutControllerChanged while a controller is assigned and passes the
      /// controller to the menu control.
      /// </summary>
      protected override void AssignLayoutController(IGuiLayoutController controller) {
        if (controller != null) {
          Presentation.LayoutControllerChanged += OnPresentationLayoutControllerChanged;

        } else {
          Presentation.LayoutControllerChanged -= OnPresentationLayoutControllerChanged;
        }

        if (Presentation.MenuControl != null) {
          Presentation.MenuControl.SetParentLayoutController(controller);
        }
      }

      /// <summary>
      /// Re-points the menu control at this panel's controller after the component's controller
      /// changes.
      /// </summary>
      private void OnPresentationLayoutControllerChanged(object sender, EventArgs e) {
        if (Presentation.MenuControl != null) {
          Presentation.MenuControl.SetParentLayoutController(Container.LayoutController);
        }
      }

    }

    private sealed class MethodLayoutElement : LayoutElement {

      public MethodLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }

      public IEddMethodPresentationComponent Presentation {
        get { return (IEddMethodPresentationComponent)PresentationComponent; }
      }


      protected override void UpdateLayout() {
        var tabIndex = GetTabIndex();
        var columnSpan = _ParameterColumnCount;
        var buttonColumn = 0;
        var anchor = AnchorStyles.Left;

        if (Container.UseLabelOverEditorLayout) {
          buttonColumn = _ParameterEditorColumn;
          columnSpan = 1;
          anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        var button = Presentation.Button as EddMethodButton;

        if (button != null) {
          button.SuspendLayout();
          button.TabIndex = tabIndex;
          button.Anchor = anchor;

          if (ReferenceEquals(button.Parent, Container)) {
            // just layout change
            Container.SetRow(button, Position);
            Container.SetColumn(button, buttonColumn);
            Container.SetColumnSpan(button, columnSpan);

          } else {
            // container has changed
            button.Parent = null;

            Container.Controls.Add(button, buttonColumn, Position);
            Container.SetColumnSpan(button, columnSpan);
          }

          button.ResumeLayout();
        }
      }


      protected override void AssignLayoutController(IGuiLayoutController controller) {
        if (controller != null) {
          Presentation.LayoutControllerChanged += OnPresentationLayoutControllerChanged;

        } else {
          Presentation.LayoutControllerChanged -= OnPresentationLayoutControllerChanged;
        }

        if (Presentation.Button != null) {
          Presentation.Button.SetParentLayoutController(controller);
        }
      }

      private void OnPresentationLayoutControllerChanged(object sender, EventArgs e) {
        if (Presentation.Button != null) {
          Presentation.Button.SetParentLayoutController(Container.LayoutController);
        }
      }

    }

    private sealed class StaticTextLayoutElement : LayoutElement {

      public StaticTextLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }

      public IEddStaticTextPresentationComponent Presentation {
        get { return (IEddStaticTextPresentationComponent)PresentationComponent; }
      }

      /// <summary>
      /// Places an EddStaticText at column 0 across all columns, stretched to both sides; later
      /// calls only change its row.
      /// </summary>
      protected override void UpdateLayout() {
        var tabIndex = GetTabIndex();
        var filler = Presentation.StaticText as EddStaticText;

        if (filler != null) {
          filler.TabIndex = tabIndex;

          if (ReferenceEquals(filler.Parent, Container)) {
            // just layout change
            Container.SetRow(filler, Position);

          } else {
            filler.SuspendLayout();

            // container has changed
            filler.Parent = null;
            filler.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Container.Controls.Add(filler, 0, Position);
            Container.SetColumnSpan(filler, _ParameterColumnCount);

            filler.ResumeLayout();
          }
        }
      }


      /// <summary>
      /// Passes the controller straight to the component, as the chart, graph and grid elements do.
      /// </summary>
      protected override void AssignLayoutController(IGuiLayoutController controller) {
        PresentationComponent.AssignLayoutController(controller);
      }

    }

    private sealed class VariableLayoutElement : LayoutElement {

      public VariableLayoutElement(EddSingleColumnLayoutPanel container, IEddPresentationComponent presentationComponent)
        : base(container, presentationComponent) {
      }


      public IEddVariablePresentationComponent Presentation {
        get { return (IEddVariablePresentationComponent)PresentationComponent; }
      }


      /// <summary>
      /// The status icon goes to column 5 only when Settings exist and DefaultStatusIconPosition is
      /// false; otherwise it goes to column 2. Tab indices add the column to the row base. Example
      /// at Position 1: label 6, source icon 7, status icon 8 (or 11), editor 9, unit 10.
      /// </summary>
      protected override void UpdateLayout() {
        Int32 statusIconColumn = ((Presentation.Settings != null) && !Presentation.Settings.DefaultStatusIconPosition
                                  ? _ParameterStatusIconNonDefaultColumn
                                  : _ParameterStatusIconColumn);
        var tabIndex = GetTabIndex();
        var sourceIconTabIndex = (tabIndex + _ParameterSourceIconColumn);
        var statusIconTabIndex = (tabIndex + statusIconColumn);
        var editorTabIndex = (tabIndex + _ParameterEditorColumn);
        var unitTabIndex = (tabIndex + _ParameterUnitColumn);

        Int32 labelRow = Position;
        Int32 labelColumn = _ParameterLabelColumn;
        Int32 labelColSpan = 1;
        Padding labelMargin = new Padding(3);

        Int32 editorRow = Position;

        // In label-over-editor mode the label moves to the editor column of the first row and
        // spans columns 3 to 5 (6 - 3 = 3). The editor and icons drop to the next row, and the
        // label gets a larger top margin.
        if (Container.UseLabelOverEditorLayout) {
          editorRow++;
          labelColumn = _ParameterEditorColumn;
          labelColSpan = (_ParameterColumnCount - _ParameterEditorColumn);
          labelMargin = new Padding(3, 6, 3, 0);
        }

        Int32 editorColumn = _ParameterEditorColumn;
        Int32 editorColSpan = 1;
        Int32 editorRowSpan = 1;

        Boolean hideControls = false;
        Boolean showBold = false;
        AnchorStyles editorAnchor = (AnchorStyles.Left | AnchorStyles.Right);

        var editor = Presentation.Editor;
        if (editor != null) {
          // A browse-only editor makes the label bold.
          showBold = editor.BrowseOnly;

          // A multi-line editor spans one extra row. With label-over layout this is why a variable
          // reserves three rows.
          if (editor.MultiLine) {
            editorRowSpan++;
          }

          var pluginControl = editor as IEddVariableValueEditorPlugin;
          // A plugin editor without editor-interface support takes the whole row from column 0,
          // anchored left. The label, icons and unit are then removed from the panel. With no
          // editor, hideControls stays false.
          hideControls = ((pluginControl != null) && !pluginControl.PluginControlSupportsEditorInterface);
          if (hideControls) {
            editorColumn = 0;
            editorColSpan = _ParameterColumnCount;
            editorAnchor = AnchorStyles.Left;
          }

          Control editorControl = editor as Control;
          if (editorControl != null) {
            editorControl.SuspendLayout();
            editorControl.TabIndex = editorTabIndex;
            editorControl.Anchor = editorAnchor;

            // An editor already in the panel has its row, column and both spans reset, since mode
            // or plugin state may have changed.
            if (ReferenceEquals(editorControl.Parent, Container)) {
              // just layout change
              Container.SetRow(editorControl, editorRow);
              Container.SetColumn(editorControl, editorColumn);
              Container.SetColumnSpan(editorControl, editorColSpan);
              Container.SetRowSpan(editorControl, editorRowSpan);

            } else {
              // container has changed
              editorControl.Parent = null;

              Container.Controls.Add(editorControl, editorColumn, editorRow);
              Container.SetColumnSpan(editorControl, editorColSpan);
              Container.SetRowSpan(editorControl, editorRowSpan);
            }

            editorControl.ResumeLayout();
          }
        }

        var label = Presentation.Label as GuiLabel;
        if (label != null) {
          label.SuspendLayout();

          // hide label control for required control layout
          if (hideControls) {
            label.Parent = null;

          } else {
            // A new Font is created only when boldness must change. Other style flags are kept,
            // and only the Bold bit is added or removed.
            if (label.Font.Bold != showBold) {
              FontStyle fontStyle = label.Font.Style;
              if (showBold) {
                fontStyle |= FontStyle.Bold;
              } else {
                fontStyle &= ~FontStyle.Bold;
              }
              label.Font = new Font(label.Font, fontStyle);
            }

            label.TabIndex = tabIndex;

            // The margin is reapplied in both branches because it depends on the label-over mode.
            if (ReferenceEquals(label.Parent, Container)) {
              // just layout change
              label.Margin = labelMargin;
              Container.SetRow(label, labelRow);
              Container.SetColumn(label, labelColumn);
              Container.SetColumnSpan(label, labelColSpan);

            } else {
              // container has changed
              label.Parent = null;
              label.Anchor = AnchorStyles.Left;
              label.Margin = labelMargin;

              Container.Controls.Add(label, labelColumn, labelRow);
              Container.SetColumnSpan(label, labelColSpan);
            }
          }

          label.ResumeLayout();
        }

        // The source icon always goes in column 1 of the editor row, centred. Later calls only
        // change its row.
        var sourceIcon = Presentation.SourceIcon as GuiPictureBox;
        if (sourceIcon != null) {
          sourceIcon.SuspendLayout();

          // hide label control for required control layout
          if (hideControls) {
            sourceIcon.Parent = null;

          } else {
            sourceIcon.TabIndex = sourceIconTabIndex;

            if (ReferenceEquals(sourceIcon.Parent, Container)) {
              // just layout change
              Container.SetRow(sourceIcon, editorRow);

            } else {
              sourceIcon.Parent = null;
              sourceIcon.Anchor = AnchorStyles.None;

              Container.Controls.Add(sourceIcon, _ParameterSourceIconColumn, editorRow);
            }
          }

          sourceIcon.ResumeLayout();
        }

        var statusIcon = Presentation.StatusIcon as GuiPictureBox;
        if (statusIcon != null) {
          statusIcon.SuspendLayout();

          // hide label control for required control layout
          if (hideControls) {
            statusIcon.Parent = null;

          } else {
            // Unlike the source icon, the status icon's column is also reset, because the Settings
            // can move it between columns 2 and 5.
            statusIcon.TabIndex = statusIconTabIndex;

            if (ReferenceEquals(statusIcon.Parent, Container)) {
              // just layout change
              Container.SetRow(statusIcon, editorRow);
              Container.SetColumn(statusIcon, statusIconColumn);

            } else {
              statusIcon.Parent = null;
              statusIcon.Anchor = AnchorStyles.None;

              Container.Controls.Add(statusIcon, statusIconColumn, editorRow);
            }
          }

          statusIcon.ResumeLayout();
        }

        // The unit label always goes in column 4 of the editor row, anchored left. Later calls
        // only change its row.
        var unitLabel = Presentation.Unit as GuiLabel;
        if (unitLabel != null) {
          unitLabel.SuspendLayout();

          // hide label control for required control layout
          if (hideControls) {
            unitLabel.Parent = null;

          } else {
            unitLabel.TabIndex = unitTabIndex;

            if (ReferenceEquals(unitLabel.Parent, Container)) {
              // just layout change
              Container.SetRow(unitLabel, editorRow);

            } else {
              unitLabel.Parent = null;
              unitLabel.Anchor = AnchorStyles.Left;

              Container.Controls.Add(unitLabel, _ParameterUnitColumn, editorRow);
            }
          }

          unitLabel.ResumeLayout();
        }
      }


      /// <summary>
      /// Passes the controller straight to the component, whose own controls are not touched here.
      /// </summary>
      protected override void AssignLayoutController(IGuiLayoutController controller) {
        PresentationComponent.AssignLayoutController(controller);
      }

    }
  }
}
