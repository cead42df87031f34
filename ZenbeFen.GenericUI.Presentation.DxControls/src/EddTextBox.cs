/*
 * A DevExpress-based single-line text editor that raises accept and cancel events on Enter, Escape
 * and focus loss. It sizes its own width from its text and switches appearance by read-only,
 * browse-only and wrong-value state. Key input reaches the accept and cancel events through three
 * routes: key preview messages, OnKeyDown and ProcessDialogKey, all ending in ProcessDialogKey. A
 * focus helper built in the constructor drives select-all on entry and accept or cancel on exit.
 * Every property that changes read-only, browse-only or wrong-value state ends in UpdateColors,
 * and every width-related change ends in UpdateLayout, which CanUpdateLayout can switch off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.XtraEditors.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	public class EddTextBox : GuiTextBox, IEddVariableTextValueEditor, IEddEditorLayout
	{
		#region Construction and destruction

		public EddTextBox()
            : base()
		{
			// The focus helper is created first because EditorFocused, EditorFocusedChanged and
			// OnEditorFocusChanged all read it.
			_EditorFocusHelper = new ControlFocusHelper(this);
			_EditorFocusHelper.ControlFocusedChanged += OnEditorFocusChanged;

			_PreferredMaxWidth = 0;
			_PreferredMinWidth = 0;
			_CanUpdateLayout = true;
			// Out-of-range values are allowed by default and focus loss cancels rather than
			// accepts, until callers change these flags.
			_AllowAcceptOutOfRangeValues = true;
			_AcceptValueOnLostFocus = false;

			_StaticHint = null;
			_ShowingWrongValue = false;

			InitializeComponent();
		}

		#endregion

		#region Initialization

        /// <summary>
        /// The foreground and background colors are set here but switched off with the Use flags;
        /// UpdateColors turns them on only in the states that need them.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

			Properties.BeginUpdate();
			Properties.Appearance.ForeColor = SystemColors.ControlText;
			Properties.Appearance.Options.UseForeColor = false;
			Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            Properties.Appearance.Options.UseBackColor = false;
			Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			Properties.EndUpdate();

			AutoSize = false;

            ResumeLayout();
        }
        
        #endregion

        #region Event handlers

		/// <summary>
		/// The hint is hidden before it is disposed and the field is cleared, so a later
		/// ShowStaticHint call would create a fresh one.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_EditorFocusHelper != null)
				{
					_EditorFocusHelper.Dispose();
				}

				if (_StaticHint != null)
				{
					_StaticHint.HideHint();
					_StaticHint.Dispose();
					_StaticHint = null;
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// ValueChanged is raised before the base notification, and the width is recomputed after
		/// it, because the new text can change the best size.
		/// </summary>
		protected override void OnEditValueChanged()
		{
			OnValueChanged();
			base.OnEditValueChanged();
			UpdateLayout();
		}

		/// <summary>
		/// Enter and Escape are consumed here and turned into the accept and cancel events; all
		/// other keys follow the default dialog-key handling.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Return:
					OnAcceptValueChanges();
					return true;

				case Keys.Escape:
					OnCancelValueChanges();
					return true;

				default:
					return base.ProcessDialogKey(keyData);
			}
		}

		/// <summary>
		/// Enter and Escape are marked handled when ProcessDialogKey returns true; base.OnKeyDown
		/// still runs for every key.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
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

		/// <summary>
		/// For Enter and Escape, only the key-down message raises accept or cancel. The key-up and
		/// character messages of the same keystroke are still reported as handled, so the whole
		/// keystroke is consumed.
		/// </summary>
		protected override bool ProcessKeyPreview(ref Message m)
		{
			bool result = false;

			switch (m.Msg)
			{
				case WM_KEYDOWN:
				case WM_KEYUP:
				case WM_CHAR:
					if (m.WParam.ToInt32() == VK_RETURN)
					{
						if (m.Msg == WM_KEYDOWN)
						{
							ProcessDialogKey(Keys.Return);
						}
						result = true;
					}
					else if (m.WParam.ToInt32() == VK_ESCAPE)
					{
						if (m.Msg == WM_KEYDOWN)
						{
							ProcessDialogKey(Keys.Escape);
						}
						result = true;
					}
					else
					{
						result = base.ProcessKeyPreview(ref m);
					}
					break;

				default:
					result = base.ProcessKeyPreview(ref m);
					break;
			}

			return result;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Standard Windows message identifiers and virtual-key codes compared against the raw
		/// message in ProcessKeyPreview.
		/// </summary>
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_KEYUP = 0x0101;
		private const int WM_CHAR = 0x0102;
		private const int VK_RETURN = 0x0D;
		private const int VK_ESCAPE = 0x1B;

		/// <summary>
		/// A password character of '\0' means password mode is off; UsePasswordChar is derived from
		/// this.
		/// </summary>
		private const char _EmptyPasswordChar = '\0';
		private const char _DefaultPasswordChar = '*';
		private const string _DefaultPasswordString = "******";
		private readonly ControlFocusHelper _EditorFocusHelper;

		private int _PreferredMaxWidth;
		private int _PreferredMinWidth;
		private bool _CanUpdateLayout;
		private bool _AllowAcceptOutOfRangeValues;
		private bool _AcceptValueOnLostFocus;

		private GuiToolTipControllerHint _StaticHint;
		private bool _ShowingWrongValue;
		
		#endregion

		#region Properties

		/// <summary>
		/// In password mode every assigned value is replaced by null, so the editor shows the
		/// NullText placeholder instead of the value.
		/// </summary>
		public object Value
		{
			get
			{
				return EditValue;
			}
			set
			{
				EditValue = (UsePasswordChar) ? null : value;
			}
		}

		public event EventHandler ValueChanged;

		public event EventHandler AcceptValueChanges;

		public event EventHandler CancelValueChanges;

		public bool EditorFocused
		{
			get
			{
				return EditorFocusHelper.ControlFocused;
			}
		}

		/// <summary>
		/// Handlers attach directly to the focus helper's event, the same event
		/// OnEditorFocusChanged listens to.
		/// </summary>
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

		/// <summary>
		/// Changes take effect only when the value differs. Colors are refreshed and every editor
		/// button is disabled while read-only, and ReadOnlyChanged is raised last.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return Properties.ReadOnly;
			}
			set
			{
				if (Properties.ReadOnly != value)
				{
					Properties.ReadOnly = value;
					UpdateColors();

					foreach (EditorButton editorButton in Properties.Buttons)
					{
						if (editorButton != null)
						{
							editorButton.Enabled = !value;
						}
					}

					OnReadOnlyChanged();
				}
			}
		}

		public event EventHandler ReadOnlyChanged;

		/// <summary>
		/// Browse-only is stored inverted in AllowFocused, so AllowFocused == value means the state
		/// is actually changing. For example, BrowseOnly false has AllowFocused true, and setting
		/// true enters the block. The border, selectability, colors and buttons change inside
		/// BeginUpdate/EndUpdate, and UpdateLayout runs after EndUpdate.
		/// </summary>
		public bool BrowseOnly
		{
			get
			{
				return !Properties.AllowFocused;
			}
			set
			{
				if (Properties.AllowFocused == value)
				{
					SuspendLayout();
					try
					{
						BeginUpdate();
						try
						{
							Properties.AllowFocused = !value;
							Properties.BorderStyle = (value == true) ? BorderStyles.NoBorder : BorderStyles.Default;
							SetStyle(ControlStyles.Selectable, !value);
							UpdateColors();

							foreach (EditorButton editorButton in Properties.Buttons)
							{
								if (editorButton != null)
								{
									editorButton.Visible = !value;
								}
							}
						}
						finally
						{
							EndUpdate();
						}

						UpdateLayout();
					}
					finally
					{
						ResumeLayout();
					}
				}
			}
		}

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

		/// <summary>
		/// A null or empty hint hides the current hint but keeps the instance. The hint object is
		/// created once, on first use, with its CalcSize handler. Its position is recomputed on
		/// each show.
		/// </summary>
		public void ShowStaticHint(string hint)
		{
			if (string.IsNullOrEmpty(hint))
			{
				if (_StaticHint != null)
				{
					_StaticHint.HideHint();
				}
			}
			else
			{
				if (_StaticHint == null)
				{
					_StaticHint = new GuiToolTipControllerHint();
					_StaticHint.Rounded = true;
					_StaticHint.ShowBeak = true;
					_StaticHint.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopCenter;
					_StaticHint.CalcSize += new DevExpress.Utils.ToolTipControllerCalcSizeEventHandler(OnStaticHintCalcSize);
				}

				_StaticHint.ShowHint(hint, CalcStaticHintPosition());
			}
		}

		/// <summary>
		/// Setting true gives the editor a light pink background through UpdateColors.
		/// </summary>
		public bool ShowingWrongValue
		{
			get
			{
				return _ShowingWrongValue;
			}
			set
			{
				if (_ShowingWrongValue != value)
				{
					_ShowingWrongValue = value;
					UpdateColors();
				}
			}
		}
		
		public virtual bool MultiLine
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Turning password mode on clears the edit value and shows a fixed placeholder. Turning it
		/// off removes the placeholder but does not restore the cleared value.
		/// </summary>
		public bool UsePasswordChar
		{
			get
			{
				return Properties.PasswordChar != _EmptyPasswordChar;
			}
			set
			{
				if (UsePasswordChar != value)
				{
					Properties.PasswordChar = (value) ? _DefaultPasswordChar : _EmptyPasswordChar;

					if (value)
					{
						Properties.NullText = _DefaultPasswordString;
						EditValue = null;
					}
					else
					{
						Properties.NullText = null;
					}
				}
			}
		}

		/// <summary>
		/// Unlike the maximum width, the setter recomputes the layout even when the value is
		/// unchanged.
		/// </summary>
		public int PreferredMinWidth
		{
			get
			{
				return this._PreferredMinWidth;
			}
			set
			{
				_PreferredMinWidth = value;
				UpdateLayout();
			}
		}

		/// <summary>
		/// Besides capping the width in UpdateLayout, the value becomes MaximumSize with height 0.
		/// In Windows Forms a 0 component of MaximumSize means no limit on that side. A value of 0
		/// also disables the cap in UpdateLayout.
		/// </summary>
		public int PreferredMaxWidth
		{
			get
			{
				return this._PreferredMaxWidth;
			}
			set
			{
				if (_PreferredMaxWidth != value)
				{
					_PreferredMaxWidth = value;
					MaximumSize = new Size(value, 0);
					UpdateLayout();
				}
			}
		}

		/// <summary>
		/// Setting it back to true recomputes the layout at once, picking up width changes skipped
		/// while it was false.
		/// </summary>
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

		/// <summary>
		/// Any horizontal alignment other than Center or Far, including the default, reads as Near.
		/// </summary>
		public StringAlignment TextAlign
		{
			get
			{
				switch (Properties.Appearance.TextOptions.HAlignment)
				{
					case DevExpress.Utils.HorzAlignment.Center:
						return StringAlignment.Center;

					case DevExpress.Utils.HorzAlignment.Far:
						return StringAlignment.Far;

					default:
						return StringAlignment.Near;
				}
			}
			set
			{
				DevExpress.Utils.HorzAlignment horzAlignment;
				switch (value)
				{
					case StringAlignment.Center:
						horzAlignment = DevExpress.Utils.HorzAlignment.Center;
						break;
					case StringAlignment.Far:
						horzAlignment = DevExpress.Utils.HorzAlignment.Far;
						break;
					default:
						horzAlignment = DevExpress.Utils.HorzAlignment.Near;
						break;
				}


				// UseTextOptions is switched on only when the alignment changes, so the new
				// alignment takes effect.
				if (Properties.Appearance.TextOptions.HAlignment != horzAlignment)
				{
					Properties.Appearance.Options.UseTextOptions = true;
					Properties.Appearance.TextOptions.HAlignment = horzAlignment;
				}
			}
		}

		public bool AllowAcceptOutOfRangeValues
		{
			get
			{
				return this._AllowAcceptOutOfRangeValues;
			}
			set
			{
				_AllowAcceptOutOfRangeValues = value;
			}
		}

		public event EventHandler MultiLineChanged;

		#endregion

		#region Methods

		/// <summary>
		/// Width is the best text size plus horizontal padding. When not browse-only, a width above
		/// PreferredMinWidth gets two font heights of extra room, otherwise it is raised to the
		/// minimum, and then it is capped by a positive PreferredMaxWidth. Example with font height
		/// 13: best width 100, padding 4 gives 104, above a minimum of 80, so 130, capped by a
		/// maximum of 120 to 120. With best width 60 the 64 becomes 80. Browse-only controls fit
		/// their text exactly. MinimumSize.Width is set as well as Width, so layout cannot shrink
		/// the control below it.
		/// </summary>
		protected virtual void UpdateLayout()
		{
			if (CanUpdateLayout)
			{
				int newWidth;

				Size bestSize = CalcBestSize();
				newWidth = bestSize.Width + Padding.Horizontal;
				if (!BrowseOnly)
				{
					if (newWidth > PreferredMinWidth)
					{
						newWidth += FontHeight * 2;
					}
					else
					{
						newWidth = PreferredMinWidth;
					}

					if (PreferredMaxWidth > 0)
					{
						newWidth = Math.Min(newWidth, PreferredMaxWidth);
					}
				}

				if (this.MinimumSize.Width != newWidth || this.Width != newWidth)
				{
					this.SuspendLayout();
					try
					{
						if (this.MinimumSize.Width != newWidth)
						{
							this.MinimumSize = new Size(newWidth, this.MinimumSize.Height);
						}

						if (this.Width != newWidth)
						{
							this.Width = newWidth;
						}
					}
					finally
					{
						this.ResumeLayout();
					}
				}
			}
		}

		protected ControlFocusHelper EditorFocusHelper
		{
			get
			{
				return _EditorFocusHelper;
			}
		}

		#region On Events

		protected virtual void OnValueChanged()
		{
			// The handler is copied to a local before the null check, so an unsubscribe between
			// the check and the call cannot cause a null invocation.
			EventHandler handler = ValueChanged;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		protected virtual void OnAcceptValueChanges()
		{
			EventHandler handler = AcceptValueChanges;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		protected virtual void OnCancelValueChanges()
		{
			EventHandler handler = CancelValueChanges;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		protected virtual void OnReadOnlyChanged()
		{
			EventHandler handler = ReadOnlyChanged;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		protected virtual void OnMultiLineChanged()
		{
			EventHandler handler = MultiLineChanged;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Gaining focus selects all text. Losing focus raises accept or cancel, depending on
		/// AcceptValueOnLostFocus.
		/// </summary>
		private void OnEditorFocusChanged(object sender, EventArgs e)
		{
			if (EditorFocusHelper.ControlFocused)
			{
				SelectAll();
			}
			else if (AcceptValueOnLostFocus)
			{
				OnAcceptValueChanges();
			}
			else
			{
				OnCancelValueChanges();
			}
		}

		private void UpdateColors()
		{
			Properties.BeginUpdate();

			// Read-only and browse-only both disable text editing. The ControlText foreground
			// applies only when read-only and not browse-only. The pink or transparent background
			// applies in any of the three special states.
			Properties.TextEditStyle = (ReadOnly == true || BrowseOnly == true) ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
			Properties.Appearance.Options.UseForeColor = ReadOnly == true && BrowseOnly != true;
			Properties.Appearance.BackColor = (ShowingWrongValue == true) ? Color.LightPink : Color.Transparent;
			Properties.Appearance.Options.UseBackColor = ReadOnly == true || BrowseOnly == true || ShowingWrongValue == true;
			
			Properties.EndUpdate();
		}

		/// <summary>
		/// Keeps the hint anchored to the control on each size calculation and turns off auto-hide,
		/// so the hint stays until HideHint is called.
		/// </summary>
		private void OnStaticHintCalcSize(object sender, DevExpress.Utils.ToolTipControllerCalcSizeEventArgs e)
		{
			e.Position = CalcStaticHintPosition();
			e.ShowInfo.AutoHide = false;
		}
		
		#endregion

		#region Other

		private Point CalcStaticHintPosition()
		{
			// The control's top-left corner, 2 pixels higher, in screen coordinates; the hint is
			// placed relative to this point with top-center location.
			return PointToScreen(new Point(0, -2));
		}
		
		#endregion

		#endregion

        #region IGuiControl

        string IGuiControl.Name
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

        bool IGuiControl.Enabled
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

        bool IGuiControl.Visible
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

        event EventHandler IGuiControl.Click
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

        event EventHandler IGuiControl.EnabledChanged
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

        event EventHandler IGuiControl.VisibleChanged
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

        #region IDisposedProperty

        /// <summary>
        /// Reports the inherited IsDisposed flag, the same state Dispose(bool) relies on.
        /// </summary>
        bool Core.IDisposedProperty.IsDisposed
        {
            get
            {
				return IsDisposed;
            }
        }
        
        #endregion
	}
}
