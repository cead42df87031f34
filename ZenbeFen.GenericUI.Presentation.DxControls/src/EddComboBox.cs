/*
 * A DevExpress combo box editor for enumerated EDD values that reports value, accept, cancel,
 * read-only and focus changes to its host through events. Return and Escape, whether seen as keys
 * or as preview messages, and loss of focus all end in OnAcceptValueChanges or
 * OnCancelValueChanges. Every value or layout change runs UpdateLayout, which sizes the control to
 * its content within the preferred min and max widths. It also records the unclamped width, which
 * the mouse-move handler uses to decide whether to show the full text as a hover hint. A separate
 * static hint can be pinned just above the control.
 */
#region Using

using System;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using GenericUI = ZenbeFen.GenericUI;
using PresentationControls = ZenbeFen.GenericUI.Presentation.Controls;

#endregion

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
  public class EddComboBox: Controls.GuiComboBox, IEddVariableEnumeratedValueEditor
  {
    #region Construction and Destruction

    public EddComboBox()
    {
      // The focus helper reports focus changes; OnEditorFocusChanged reacts when focus is lost by
      // accepting or cancelling the edit.
      _EditorFocusHelper = new ControlFocusHelper(this);
      _EditorFocusHelper.ControlFocusedChanged += OnEditorFocusChanged;

      _PreferredMaxWidth = 0;
      _PreferredMinWidth = 0;
      _CanUpdateLayout = true;
      _AcceptValueOnLostFocus = false;
      _StaticHint = null;

      _ToolTipController = new GuiToolTipController();
      _ToolTipController.ShowShadow = false;
      _ToolTipController.ToolTipType = ToolTipType.Standard;
      _ToolTipController.ToolTipLocation = ToolTipLocation.BottomCenter;
      // The timestamp starts at tick 0, so the first mouse move never fails the delay check for
      // lack of an entry time.
      _LastMouseEnterTimeStamp = DateTime.MinValue.Ticks;
      _IsEddComboBoxEntered = false;
      _CalcBestWidth = 0;

      InitializeComponent();
    }

    /// <summary>
    /// Colors are set here but their use flags are off; UpdateColors switches them on for the
    /// read-only and browse-only states.
    /// </summary>
    private void InitializeComponent()
    {
      SuspendLayout();
      Properties.BeginUpdate();
      Properties.Appearance.ForeColor = SystemColors.ControlText;
      Properties.Appearance.Options.UseForeColor = false;
      Properties.Appearance.BackColor = Color.Transparent;
      Properties.Appearance.Options.UseBackColor = false;
      Properties.EndUpdate();
      AutoSize = false;
      ResumeLayout();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        _IsEddComboBoxEntered = true;
        // Records the entry time in UTC ticks; OnMouseMove measures the hover delay from it.
        _LastMouseEnterTimeStamp = DateTime.UtcNow.Ticks;
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        // The value hint is hidden on leave and the entered flag is cleared, so a later move
        // cannot show it outside the control.
        _ToolTipController.HideHint();
        _IsEddComboBoxEntered = false;

      base.OnMouseLeave(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        const long MaxMilliseconds = 500;
        const long TicksPerMillisecond = 10000;
        // 500 ms × 10000 ticks/ms = 5,000,000 ticks, since one tick is 100 ns.
        const long MaxTicks = MaxMilliseconds * TicksPerMillisecond;

        // The hint shows only after 500 ms since the last entry or key press, while the mouse is
        // inside, and only when the content's natural width exceeds PreferredMaxWidth. For
        // example, with a natural width of 180 and a max of 150 the text is clipped, so the full
        // Text is shown.
        if ( (DateTime.UtcNow.Ticks - _LastMouseEnterTimeStamp) >= MaxTicks) 
            if( _IsEddComboBoxEntered && (_CalcBestWidth > PreferredMaxWidth) )
                _ToolTipController.ShowHint(Text);
        
        base.OnMouseMove(e);
    }

    #endregion

    #region Fields

    private GuiToolTipControllerHint _StaticHint;
    private ToolTipController _ToolTipController = null;
    private long _LastMouseEnterTimeStamp = 0;
    private bool _IsEddComboBoxEntered = false;
    private int _CalcBestWidth;

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      // Helper, static hint and tooltip controller are released only for explicit disposal, and
      // the fields are nulled so repeated disposal skips them.
      if (disposing)
      {
        if (_EditorFocusHelper != null)
          _EditorFocusHelper.Dispose();

        if (_StaticHint != null)
        {
          _StaticHint.HideHint();
          _StaticHint.Dispose();
          _StaticHint = null;
        }

        if (_ToolTipController != null)
        {
          _ToolTipController.HideHint();
          _ToolTipController.Dispose();
          _ToolTipController = null;
        }
      }

      base.Dispose(disposing);
    }

    #endregion
    
    #region OnEditValueChanged

    protected override void OnEditValueChanged()
    {
      // ValueChanged is raised and the tooltip refreshed before the base notification; then the
      // width is recalculated for the new text.
      OnValueChanged();

      base.OnEditValueChanged();

      UpdateLayout();
    }

    #endregion

    #region OnLayoutChanged

    protected override void LayoutChanged()
    {
      base.LayoutChanged();

      UpdateLayout();
    }

    #endregion

    #region ProcessDialogKey

    protected override bool ProcessDialogKey(Keys keyData)
    {
      // Return accepts and Escape cancels; both report the key as handled so the form does not
      // process it too.
      switch (keyData)
      {
        case Keys.Return:
          OnAcceptValueChanges();
          return true;

        case Keys.Escape:
          OnCancelValueChanges();
          return true;
      }

      return base.ProcessDialogKey(keyData);
    }

    #endregion

    #region OnKeyDown

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // A key press restarts the hover delay and hides the value hint, so it waits another 500 ms
      // after typing.
      _LastMouseEnterTimeStamp = DateTime.UtcNow.Ticks;
      _ToolTipController.HideHint();

      switch (e.KeyCode)
      {
        case Keys.Return:
          e.Handled = ProcessDialogKey(Keys.Return);
          break;

        case Keys.Escape:
          e.Handled = ProcessDialogKey(Keys.Escape);
          break;
      }

      base.OnKeyDown(e);
    }

    #endregion

    #region ProcessKeyPreview

    protected override bool ProcessKeyPreview(ref Message m)
    {
      switch (m.Msg)
      {
        case Const.WmKeydown:
        case Const.WmKeyup:
        case Const.WmChar:
          // Return and Escape are consumed for key-down, key-up and char messages, but only
          // key-down triggers the action, so one press fires once.
          if (m.WParam.ToInt32() == Const.KeyPressReturn)
          {
            if (m.Msg == Const.WmKeydown)
              ProcessDialogKey(Keys.Return);

            return true;
          }
          else
            if (m.WParam.ToInt32() == Const.KeyPressEscape)
            {
              if (m.Msg == Const.WmKeydown)
                ProcessDialogKey(Keys.Escape);

              return true;
            }
            else
              return base.ProcessKeyPreview(ref m);

        default:
          return base.ProcessKeyPreview(ref m);
      }
    }

    #endregion

    #region Value

    /// <summary>
    /// Hides the base Value so that each assignment also refreshes the tooltip from the selected
    /// item's help text.
    /// </summary>
    public new object Value
    {
      get
      {
        return EditValue;
      }
      set
      {
        EditValue = value;
        UpdateValueToolTip();
      }
    }

    #endregion

    #region ValueChanged

    public event EventHandler ValueChanged;

    #endregion

    #region AcceptValueChanges

    public event EventHandler AcceptValueChanges;

    #endregion

    #region CancelValueChanges

    public event EventHandler CancelValueChanges;

    #endregion

    #region EditorFocused

    public bool EditorFocused
    {
      get
      {
        return EditorFocusHelper.ControlFocused;
      }
    }

    #endregion

    #region EditorFocusedChanged

    public event EventHandler EditorFocusedChanged
    {
      add
      {
        EditorFocusHelper.ControlFocusedChanged += value;
      }
      remove
      {
        EditorFocusHelper.ControlFocusedChanged -= value;
      }
    }

    #endregion

    #region ReadOnly

    public bool ReadOnly
    {
      get
      {
        return Properties.ReadOnly;
      }
      set
      {
        // Acts only on a real change, so ReadOnlyChanged fires once per change; buttons are
        // disabled together with the text.
        if (Properties.ReadOnly != value)
        {
          Properties.ReadOnly = value;

          UpdateColors();

          // also disable/enable buttons
          foreach (EditorButton Button in Properties.Buttons)
            if (Button != null)
              Button.Enabled = !value;

          OnReadOnlyChanged();
        }
      }
    }

    #endregion

    #region ReadOnlyChanged

    public event EventHandler ReadOnlyChanged;

    #endregion

    #region BrowseOnly

    public bool BrowseOnly
    {
      get
      {
        return !Properties.AllowFocused;
      }
      set
      {
        // BrowseOnly is the inverse of AllowFocused, so equal values here mean the requested state
        // differs from the current one.
        if (Properties.AllowFocused == value)
        {
          SuspendLayout();
          try
          {
            // Border, drop-down mode, selectability, colors and button visibility change inside
            // one BeginUpdate/EndUpdate batch.
            this.BeginUpdate();
            try
            {
              Properties.AllowFocused = !value;
              Properties.BorderStyle = value ? BorderStyles.NoBorder : BorderStyles.Default;
              Properties.ShowDropDown = value ? ShowDropDown.Never : ShowDropDown.SingleClick;
              
              SetStyle(ControlStyles.Selectable, !value);

              UpdateColors();

              // also hide/show buttons
              foreach (EditorButton Button in Properties.Buttons)
                if (Button != null)
                  Button.Visible = !value;
            }
            finally
            {
              this.EndUpdate();
            }

            // Layout is redone after the update batch because browse-only mode ignores the
            // preferred min and max widths.
            UpdateLayout();
          }
          finally
          {
            ResumeLayout();
          }
        }
      }
    }

    #endregion
    
    #region AcceptValueOnLostFocus

    private bool _AcceptValueOnLostFocus;

    public bool AcceptValueOnLostFocus
    {
      get
      {
        return _AcceptValueOnLostFocus;
      }
      set
      {
        _AcceptValueOnLostFocus = value;
      }
    }

    #endregion
    
    #region ShowStaticHint

    public void ShowStaticHint(string hint)
    {
      // A null or empty hint hides any shown static hint; otherwise the hint is created once and
      // reused on later calls.
      if (String.IsNullOrEmpty(hint))
      {
        if (_StaticHint != null)
          _StaticHint.HideHint();
      }
      else
      {
        if (_StaticHint == null)
        {
          _StaticHint = new GuiToolTipControllerHint();
          _StaticHint.Rounded = true;
          _StaticHint.ShowBeak = true;
          _StaticHint.ToolTipLocation = ToolTipLocation.BottomLeft;
          _StaticHint.CalcSize += OnStaticHintCalcSize;
        }

        _StaticHint.ShowHint(hint, CalcStaticHintPosition());
      }
    }

    #endregion

    #region UpdateValueToolTip

    private void UpdateValueToolTip()
    {
      string ToolTip = String.Empty;
      
      // The selected item's index in Properties.Items is used to index DataSource, which relies on
      // both lists having the same order. With no match or no DataSource the tooltip becomes
      // empty.
      if (DataSource != null)
      {
        // find index in properties collection from display text
        // quick way - most likely support things beside of the string cast.
        int NewIndex = -1;
        for (int i = 0; i < Properties.Items.Count; i++)
        {
          if (Properties.Items[i] == SelectedItem)
          {
            NewIndex = i;
            break;
          }
        }

        // found nearest item?
        if (NewIndex != -1)
        {
          // yes, take item's help string
          IEddEnumItem Item = DataSource[NewIndex];
          ToolTip = Item.Help;
        }
      }

      this.ToolTip = ToolTip;
    }

    #endregion

    #region ShowingWrongValue

    /// <summary>
    /// Indicates whether editor shows wrong value
    /// </summary>
    /// <remarks>
    /// The editor can have wrong value if the value could not be parsed from string.
    /// In such a case the editor shows the last value which was valid.
    /// </remarks>
    public bool ShowingWrongValue
    {
      // Always false; the setter only logs that highlighting is unsupported.
      get
      {
        return false;
      }
      set
      {
        LogDevelop.NotImplementedPass(this, "The wrong value highlighting is not supported.");  
      }
    }

    #endregion

    #region MultiLine

    public virtual bool MultiLine { get { return false; } }

    #endregion

    #region MultiLineChanged

    public event EventHandler MultiLineChanged;

    #endregion

    #region PreferredMinWidth

    private int _PreferredMinWidth = 0;

    public int PreferredMinWidth
    {
      get
      {
        return _PreferredMinWidth;
      }
      set
      {
        _PreferredMinWidth = value;
        UpdateLayout();
      }
    }

    #endregion

    #region PreferredMaxWidth

    private int _PreferredMaxWidth = 0;

    public int PreferredMaxWidth
    {
      get
      {
        return _PreferredMaxWidth;
      }
      set
      {
        if (_PreferredMaxWidth != value)
        {
          _PreferredMaxWidth = value;
          // A maximum height of 0 leaves the height unlimited and caps only the width.
          MaximumSize = new Size(value, 0);
          UpdateLayout();
        }
      }
    }

    #endregion
    
    #region CanUpdateLayout

    private bool _CanUpdateLayout;

    public bool CanUpdateLayout
    {
      get
      {
        return _CanUpdateLayout;
      }
      set
      {
        if (_CanUpdateLayout != value)
        {
          _CanUpdateLayout = value;
          UpdateLayout();
        }
      }
    }

    #endregion
    
    #region UpdateLayout

    protected virtual void UpdateLayout()
    {
        // The natural width is the content's best width plus horizontal padding and room for a
        // scroll bar's width. For example, 120 + 4 + 17 = 141, which raised to a min of 160 gives
        // 160 and then capped to a max of 150 gives 150, so the max wins.
        int BestWidth = CalcBestSize().Width+Padding.Horizontal+SystemInformation.VerticalScrollBarWidth;
        // Stored before clamping so OnMouseMove can tell whether the text is clipped by the max
        // width.
        _CalcBestWidth = BestWidth;
        if (!BrowseOnly)
        {
            if (BestWidth < PreferredMinWidth)
                BestWidth = PreferredMinWidth;
            if (PreferredMaxWidth > 0)
                BestWidth = Math.Min(BestWidth, PreferredMaxWidth);
        }

        // When layout updates are allowed, MinimumSize and Width follow the best width exactly and
        // may shrink; otherwise they only ever grow.
        if (CanUpdateLayout)
        {
            Size SuggestedSize = MinimumSize;
            if (SuggestedSize.Width != BestWidth)
            {
                SuspendLayout();
                try
                {
                    MinimumSize = new Size(BestWidth, MinimumSize.Height);                    if (Width != BestWidth)                        Width = BestWidth;
                }
                finally
                {
                    ResumeLayout();
                }
            }
        }
        else
        {
            Size MinSize = MinimumSize;
            if (MinSize.Width < BestWidth)
            {
                SuspendLayout();
                try
                {
                    MinimumSize = new Size(BestWidth, MinimumSize.Height);                    if (Width < BestWidth)                        Width = BestWidth;
                }
                finally
                {
                    ResumeLayout();
                }
            }
        }
    }

    #endregion

    #region EditorFocusHelper

    private readonly ControlFocusHelper _EditorFocusHelper;

    protected ControlFocusHelper EditorFocusHelper
    {
      get
      {
        return _EditorFocusHelper;
      }
    }

    #endregion
    
    #region BestFitPopupForm

    public bool BestFitPopupForm
    {
      get
      {
        return PropertiesInternal.BestFitPopupForm;
      }
      set
      {
        PropertiesInternal.BestFitPopupForm = value;
      }
    }

    #endregion

    #region Method override

    protected virtual void OnValueChanged()
    {
      // The delegate is copied to a local before the null check so a handler removed on another
      // thread cannot cause a null call.
      EventHandler Handler = ValueChanged;

      if (Handler != null)
        Handler(this, EventArgs.Empty);

      UpdateValueToolTip();
    }

    protected virtual void OnAcceptValueChanges()
    {
      // An open drop-down is closed before AcceptValueChanges is raised; cancelling uses
      // CancelPopup instead.
      if (IsPopupOpen)
        ClosePopup(PopupCloseMode.CloseUpKey);

      EventHandler Handler = AcceptValueChanges;

      if (Handler != null)
        Handler(this, EventArgs.Empty);

    }

    protected virtual void OnCancelValueChanges()
    {
      if (IsPopupOpen)
        CancelPopup();

      EventHandler Handler = CancelValueChanges;

      if (Handler != null)
        Handler(this, EventArgs.Empty);

    }

    protected virtual void OnReadOnlyChanged()
    {
      EventHandler Handler = ReadOnlyChanged;

      if (Handler != null)
        Handler(this, EventArgs.Empty);
    }

    protected virtual void OnMultiLineChanged()
    {
      EventHandler Handler = MultiLineChanged;

      if (Handler != null)
        Handler(this, EventArgs.Empty);
    }
    #endregion

    #region Private Method

    private void OnEditorFocusChanged(object sender, EventArgs e)
    {
      // Only loss of focus acts: AcceptValueOnLostFocus decides whether leaving the editor accepts
      // or cancels the edit.
      if (!EditorFocusHelper.ControlFocused)
      {
        if (AcceptValueOnLostFocus)
        {
          OnAcceptValueChanges();
        }
        else
        {
          OnCancelValueChanges();
        }
      }
    }

    private void UpdateColors()
    {
      // The fore color applies only when read-only but not browse-only; the transparent back color
      // applies in either state.
      Properties.Appearance.Options.UseForeColor = ReadOnly && !BrowseOnly;
      Properties.Appearance.Options.UseBackColor = ReadOnly || BrowseOnly;
    }

    private void OnStaticHintCalcSize(object sender, ToolTipControllerCalcSizeEventArgs e)
    {
      // The position is recomputed at each size calculation so the hint follows the control, and
      // AutoHide is off so it stays until hidden.
      e.Position = CalcStaticHintPosition();
      e.ShowInfo.AutoHide = false; // means hint will never hide on mouse move
    }

    private Point CalcStaticHintPosition()
    {
      // Places the hint 2 pixels above the control's top-left corner, in screen coordinates.
      return PointToScreen(new Point(0, -2));
    }

    #endregion

    #region IGuiControl

    #region Name

    /// <summary>
    /// Explicit interface members forward to the inherited control members of the same name.
    /// </summary>
    string ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Name
    {
      get
      {
        return Name;
      }
      set
      {
        Name = value;
      }
    }

    #endregion

    #region Enabled

    bool ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Enabled
    {
      get
      {
        return Enabled;
      }
      set
      {
        Enabled = value;
      }
    }

    #endregion

    #region Visible

    bool ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Visible
    {
      get
      {
        return Visible;
      }
      set
      {
        Visible = value;
      }
    }

    #endregion

    #region Click

    event EventHandler ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Click
    {
      add
      {
        Click += value;
      }
      remove
      {
        Click -= value;
      }
    }

    #endregion

    #region EnabledChanged

    event EventHandler ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.EnabledChanged
    {
      add
      {
        EnabledChanged += value;
      }
      remove
      {
        EnabledChanged -= value;
      }
    }

    #endregion

    #region VisibleChanged

    event EventHandler ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.VisibleChanged
    {
      add
      {
        VisibleChanged += value;
      }
      remove
      {
        VisibleChanged -= value;
      }
    } 

    #endregion


    #endregion
    #region IDisposedProperty

    #region IsDisposed

    bool ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed
    {
      get 
      { 
        return IsDisposed; 
      }
    }

    #endregion
    #endregion


  }
}
