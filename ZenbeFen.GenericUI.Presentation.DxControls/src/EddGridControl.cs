/*
 * Hosts a grid inside a group box for array and record data. Orientation, Vectors, ReadOnly and
 * Help forward to the grid and return defaults when the grid is null after Dispose. Assigning
 * PresentationComponent moves the size-change, hover and leave subscriptions to the new component
 * and applies its size at once. The size handler makes the control at least as large as both the
 * component size and the grid minimum plus the group box frame.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ZenbeFen.GenericUI.Core;
	using ZenbeFen.GenericUI.EddDataTypes;
	using ZenbeFen.GenericUI.Logic.Components;
	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	using CoDIA.Infrastructure.DesignByContract;
	using DevExpress.Utils;


	/// <summary>
	///Tha EDD Grid GUI shall allow the user to view and change array and record type data values.
	///$Traceability $Req FF-1065
	/// </summary>
	public class EddGridControl : GuiGroupBox, IEddGridControl {

		#region " Members "
		// -- no fancy region tags - we design for generated fraework code maitenance!

		private GuiGrid _Grid;
		/// <summary>
		/// Its SizeChanged event drives MinimumSize and Size.
		/// </summary>
		private EddGridPresentationComponent _PresentationComponent;
		/// <summary>
		/// Shows the Help text on hover and hides it when the mouse leaves.
		/// </summary>
		private ToolTipController _ToolTipController;

		/// <summary>
		/// Creates a new <see cref="EddGridControl"/>
		/// </summary>
		public EddGridControl() {
			_PresentationComponent = null;
			_ToolTipController = new GuiToolTipController();
			InitializeComponent();
		}

		/// <summary>
		/// Disposes this control and all its member resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Handlers are removed before the fields are nulled. After that, the getters fall back
			// to their defaults.
			UnsubscribePresentationComponentEvents();
			_Grid = null;
			_ToolTipController = null;
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// <see cref="IEddGridControl.Orientation"/>
		/// </summary>
		public EddGridOrientation Orientation {
			get {
				if (_Grid != null) {
					return _Grid.Orientation;
				}
				return EddGridOrientation.Vertical;
			}
			set {
				if (_Grid != null) {
					_Grid.Orientation = value;
				}
			}
		}

		/// <summary>
		/// <see cref="IEddGridControl.Vectors"/>
		/// </summary>
		public IEddVector[] Vectors {
			get {
				if (_Grid != null) {
					return _Grid.Vectors;
				}
				// An empty array, not null, is returned without a grid.
				return new IEddVector[0];
			}
			set {
				if (_Grid != null) {
					_Grid.Vectors = value;
				}
			}
		}

		/// <summary>
		/// <see cref="IEddGridControl.ReadOnly"/>
		/// </summary>
		public bool ReadOnly {
			get {
				return ((_Grid != null) && _Grid.ReadOnly);
			}
			set {
				if (_Grid != null) {
					_Grid.ReadOnly = value;
				}
			}
		}

		/// <summary>
		/// <see cref="IEddGridControl.Help"/>
		/// </summary>
		public string Help {
			get {
				if (_Grid != null) {
					return _Grid.Help;
				}
				return string.Empty;
			}
			set {
				if ((_Grid != null) && (_Grid.Help != value)) {
					_Grid.Help = value;
				}
			}
		}



		/// <summary>
		/// <see cref="IEddGridControl.PresentationComponent"/>
		/// </summary>
		public IEddPresentationComponent PresentationComponent {
			get { return _PresentationComponent; }
			set {
        // Null also fails this check, because the is test is false for null.
        DbC.Require(this, value is EddGridPresentationComponent,
          "The 'value' must be of EddGridPresentationComponent type.");
        // Handlers must leave the old component before the field is replaced.
        UnsubscribePresentationComponentEvents();

				_PresentationComponent = (EddGridPresentationComponent) value;
				SubscribePresentationComponentEvents();
			}
		}


		#region " Design Generated Code  (DO NOT TOUCH!!!) "

		private void InitializeComponent() {
			_Grid = new GuiGrid();
			SuspendLayout();
			_Grid.SuspendLayout();
			//
			//_Grid
			//
			_Grid.Name = "GridControl";
			_Grid.Dock = DockStyle.Fill;
			_Grid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			Controls.Add(_Grid);
			_Grid.ResumeLayout();
			ResumeLayout();
		}

		private void SubscribePresentationComponentEvents() {
			// A disposed component is neither subscribed nor unsubscribed. The mouse handlers are
			// bound together with the component's events.
			if ((_PresentationComponent != null) && !_PresentationComponent.IsDisposed) {
				_PresentationComponent.SizeChanged += new EventHandler(OnPresentationComponentSizeChanged);
				OnPresentationComponentSizeChanged(_PresentationComponent, EventArgs.Empty);
				MouseHover += new EventHandler(OnEddGridControlMouseHover);
				MouseLeave += new EventHandler(OnEddGridControlMouseLeave);
			}
		}

		private void UnsubscribePresentationComponentEvents() {
			if ((_PresentationComponent != null) && !_PresentationComponent.IsDisposed) {
				_PresentationComponent.SizeChanged -= new EventHandler(OnPresentationComponentSizeChanged);
				MouseHover -= new EventHandler(OnEddGridControlMouseHover);
				MouseLeave -= new EventHandler(OnEddGridControlMouseLeave);
			}
		}

		private void OnPresentationComponentSizeChanged(object sender, EventArgs e) {
			Size newMinSize = _PresentationComponent.Size.ToSize();
			if (_Grid != null) {
				Size minGridSize = _Grid.GetMinSize();

				// Adds the frame height of the group box. With Height 100 and a DisplayRectangle
				// height of 80, the grid minimum grows by 20.
				minGridSize = new Size(minGridSize.Width, minGridSize.Height + Height - DisplayRectangle.Height);

				newMinSize = LayoutUtils.UnionSizes(newMinSize, minGridSize);
			}
			// Size is set only when the minimum actually changes, and then equals the new minimum.
			if (MinimumSize != newMinSize) {
				MinimumSize = newMinSize;
				Size = newMinSize;
			}
		}

		private void OnEddGridControlMouseHover(object sender, EventArgs e) {
			string help = Help;
			if(! string.IsNullOrEmpty(help)) {
				_ToolTipController.ShowHint(Help);
			}
		}

		private void OnEddGridControlMouseLeave(object sender, EventArgs e) {
			_ToolTipController.HideHint();
		}

		#endregion

		/// <summary>
		/// Each explicit IGuiControl member forwards to the matching Control member.
		/// </summary>
		string IGuiControl.Name {
			get { return Name; }
			set { Name = value; }
		}

		bool IGuiControl.Enabled {
			get { return Enabled; }
			set { Enabled = value; }
		}

		bool IGuiControl.Visible {
			get { return Visible; }
			set { Visible = value; }
		}

		event EventHandler IGuiControl.Click {
			add {
				Click += value;
			}
			remove {
				Click -= value;
			}
		}

		event EventHandler IGuiControl.EnabledChanged {
			add {
				EnabledChanged += value;
			}
			remove {
				EnabledChanged -= value;
			}
		}
		event EventHandler IGuiControl.VisibleChanged {
			add {
				VisibleChanged += value;
			}
			remove {
				VisibleChanged -= value;
			}
		}

		bool IDisposedProperty.IsDisposed {
			get { return IsDisposed; }
		}
	}
}
