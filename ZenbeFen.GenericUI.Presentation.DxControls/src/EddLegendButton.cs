/*
 * A button placed near the right edge of a parent control that opens a legend form when clicked.
 * The button owns its position: SetBoundsCore ignores requested coordinates and uses _Location,
 * which UpdateLocation recomputes when the size or parent changes or the parent lays out. At most
 * one form is open at a time; the button stays disabled while it is open, and OnLegendFormClosed
 * disposes the form and enables the button again. Legend data given to the button is turned into
 * EddLegendData for chart or graph data whenever a form exists, and clicks do nothing until an
 * InteractionManager is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	public class EddLegendButton : GuiButton
	{
		private Control _ParentControl;
		private IGuiInteractionManager _InteractionManager;
		private EddLegendForm _LegendForm;
		private Object _LegendData;
		private Point _Location;
		private readonly ZenbeFen.GenericUI.DtmBridge.IDtmBridge _DtmBridge;

		public EddLegendButton(ZenbeFen.GenericUI.DtmBridge.IDtmBridge dtmBridge)
		{
			SetStyle( System.Windows.Forms.ControlStyles.CacheText, true );

			_ParentControl	= null;
			_InteractionManager = null;
			_LegendForm = null;
			_LegendData = null;
			_Location	= Point.Empty;
			_DtmBridge	= dtmBridge;

			this.InitializeComponent();
		}

		/// <summary>
		/// Width and height pass through, but any x or y is replaced by _Location, so only
		/// UpdateLocation can move the button.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			base.SetBoundsCore(_Location.X, _Location.Y, width, height, specified);
		}
		protected override void Dispose(Boolean disposing)
		{
			if (disposing) {
				// Closes and disposes any open legend form before the parent's Layout subscription
				// is dropped.
				OnLegendFormClosed();

				if (_ParentControl != null)
				{
					SubscribeParentEvents(false);
					_ParentControl = null;
				}
			}
			base.Dispose(disposing);
		}
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);

			// Later clicks while a form is open, or clicks with no interaction manager, are
			// ignored.
			if (_LegendForm == null && !ReferenceEquals(_InteractionManager, null)) {
				Enabled = false;

				_LegendForm = new EddLegendForm();
				_LegendForm.Name = Name + "_LegendForm";
				_LegendForm.LegendButton = this;

				// Must run after _LegendForm is assigned, because AssignLegendDataToForm does
				// nothing while the form is null.
				AssignLegendDataToForm();

				_InteractionManager.SendMessage(new GuiDtmShowEmbeddedFormMessage(_LegendForm, false, PointToScreen(Point.Empty), this));
			}
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			// Only a bottom strip FontHeight + 4 pixels tall is visible and clickable. Example:
			// Height 25 and FontHeight 13 give a region from y = 8, 17 pixels high, across the
			// full width.
			Int32 height = FontHeight + 4;
			Region = new Region(new Rectangle(0, (Height - height), Width, height));

			UpdateLocation();
		}
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);

			// The old parent is unsubscribed first so its layouts stop moving this button; a new
			// Parent also replaces any CustomParentControl.
			SubscribeParentEvents(false);
			_ParentControl = Parent;
			SubscribeParentEvents(true);

			UpdateLocation();
		}

		public IGuiInteractionManager InteractionManager
		{
			get { return _InteractionManager; }
			set { _InteractionManager = value; }
		}
		public ZenbeFen.GenericUI.DtmBridge.IDtmBridge DtmBridge
		{
			get { return _DtmBridge; }
		}
		public Object LegendData
		{
			get { return _LegendData; }
			set
			{
				_LegendData = value;
				// An open form gets the converted data at once; otherwise the data is converted
				// when the next click creates a form.
				AssignLegendDataToForm();
			}
		}

		/// <summary>
		/// Called from Dispose and available to the form; with no form open it does nothing.
		/// </summary>
		public void OnLegendFormClosed()
		{
			if (_LegendForm != null) {
				if (!_LegendForm.IsDisposed) {
					_LegendForm.Dispose();
				}
				_LegendForm = null;

				Enabled = true;
			}
		}

		public Control CustomParentControl
		{
			get { return _ParentControl; }
			set
			{
				SubscribeParentEvents(false);
				_ParentControl = value;
				if (_ParentControl != null) {
					SubscribeParentEvents(true);
					UpdateLocation();
					BringToFront();
				}
			}
		}

		private void AssignLegendDataToForm()
		{
			if (_LegendForm != null) {
				// Data that is neither ChartData nor GraphData leaves the form's current
				// LegendData unchanged.
				if (_LegendData == null) {
					_LegendForm.LegendData = null;
				} else if (_LegendData is Data.Presentation.ChartData) {
					_LegendForm.LegendData = new EddLegendData((Data.Presentation.ChartData)_LegendData, this.DtmBridge);
				} else if (_LegendData is Data.Presentation.GraphData) {
					_LegendForm.LegendData = new EddLegendData((Data.Presentation.GraphData)_LegendData, this.DtmBridge);
				}
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.Padding			= Padding.Empty;
			this.MinimumSize		= new Size(50, 25);
			this.Appearance.Options.UseTextOptions = true;
			this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.SetStyle(ControlStyles.Selectable, false);
			this.FocusOnMouseDown	= false;

			this.Name				= "EddLegendButton";
			this.Text				= this.DtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.LegendText);
			this.ToolTip			= this.DtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendShowHelpText);
			this.TabStop			= false;

			this.ResumeLayout();
		}

		private void UpdateLocation()
		{
			if (_ParentControl != null) {
				Int32 height		= FontHeight + 4;

				// Puts the visible bottom strip 2 pixels below the parent's top. Example:
				// FontHeight 13 and Height 25 give height 17 and y = -6, so the strip spans 2 to
				// 19. With parent width 300 and Width 80, x is 208, and x is clamped at 0 when the
				// parent is narrower.
				Int32 y				= height - Height + 2;
				Int32 x				= Math.Max(0, _ParentControl.Width - Width - 12);
				Point proposedLoc	= new Point(x, y);

				if (_Location != proposedLoc) {
					// _Location must be set before Location, since the Location setter goes
					// through SetBoundsCore, which reads _Location; in the other order the move
					// would use the old position.
					_Location = proposedLoc;
					Location = proposedLoc;
				}
			}
		}

		private void SubscribeParentEvents(Boolean subscribe)
		{
			if (_ParentControl != null) {
				if (subscribe) {
					_ParentControl.Layout += new LayoutEventHandler(OnParentControlLayout);
				} else {
					_ParentControl.Layout -= new LayoutEventHandler(OnParentControlLayout);
				}
			}
		}
		private void OnParentControlLayout(Object sender, LayoutEventArgs e)
		{
			if (_ParentControl != null) {
				UpdateLocation();
				BringToFront();
			}
		}
	}
}
