/*
 * Hosts a DTM display area as a WinForms user control. Data, messages and menu state are passed to
 * a DtmDisplayAreaLogic instance, while this class keeps the work that needs the control tree:
 * placing embedded forms and docking the root item's control and page navigator. The constructor
 * subscribes to the logic's Initialized and LayoutChanged events and to the layout controller's
 * PerformLayout event, and Dispose removes those subscriptions. A LayoutChanged event either hands
 * the layout controller to the root item's control or asks for a layout update.
 * OnLayoutControllerPerformLayout then adds any root controls not yet parented here, and after
 * initialization the layout controller gets a synchronizing object from the bridge's observer
 * manager.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;
	
	using System.Drawing;
	using System.Windows.Forms;

	using ZenbeFen.GenericUI.Core;
	using ZenbeFen.GenericUI.DtmBridge;
	using ZenbeFen.GenericUI.Logic;
	using ZenbeFen.GenericUI.Logic.Controls;
	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	using ZenbeFen.GenericUI.Presentation.Messages;
	using CoDIA.Infrastructure.DesignByContract;

	//*********************************************************************************************
	// class DtmDisplayArea
	//*********************************************************************************************
	public class DtmDisplayArea : GuiUserControl, IDtmDisplayArea {
		//=============================================================================================
		public DtmDisplayArea() {
			#region Code
			// The logic is created first and given this control, because every public member below
			// forwards to it through ControlLogic.
			_ControlLogic = new DtmDisplayAreaLogic(this);
			_ControlLogic.Initialized += new EventHandler(OnControlLogicInitialized);
			_ControlLogic.LayoutChanged += new EventHandler(OnLayoutChanged);
			_LayoutController = new LayoutController(this);
			_LayoutController.IsEmbedded = false;
			_LayoutController.PerformLayout += new EventHandler(OnLayoutControllerPerformLayout);
			#endregion
		}

		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		protected override void Dispose(bool disposing) {
			// Handlers are removed only when disposing. Removing through a new delegate works
			// because delegates compare equal by target and method. The logic object is owned and
			// disposed here.
			if(disposing) {
				_LayoutController.PerformLayout -= new EventHandler(OnLayoutControllerPerformLayout);
				_ControlLogic.Initialized -= new EventHandler(OnControlLogicInitialized);
				_ControlLogic.LayoutChanged -= new EventHandler(OnLayoutChanged);
				_ControlLogic.Dispose();
			}
			base.Dispose(disposing);
		}

		//=============================================================================================
		//=== IGuiDataComponent Members
		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		public IDtmBridge DtmBridge { get { return ControlLogic.DtmBridge; } }

		//---------------------------------------------------------------------------------------------
		public void Initialize(IDtmBridge dtmBridge) { ControlLogic.Initialize(dtmBridge); }

		//---------------------------------------------------------------------------------------------
		public bool IsInitialized { get { return ControlLogic.IsInitialized; } }

		//---------------------------------------------------------------------------------------------
		public event EventHandler Initialized {
			// Subscribers are attached directly to the logic's Initialized event, so the sender
			// they see is whatever the logic passes, not necessarily this control.
			add { ControlLogic.Initialized += value; }
			remove { ControlLogic.Initialized -= value; }
		}

		//=============================================================================================
		//=== IGuiControl Members
		//=============================================================================================

		#region Explicit IGuiControl Members
		//---------------------------------------------------------------------------------------------
		string IGuiControl.Name { get { return base.Name; } set { base.Name = value; } }
		/// <summary>
		/// These explicit members map IGuiControl onto the inherited Control members, so calls
		/// through the interface behave exactly like the Control properties and events.
		/// </summary>
		bool IGuiControl.Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
		bool IGuiControl.Visible { get { return base.Visible; } set { base.Visible = value; } }
		event EventHandler IGuiControl.Click {
			add { base.Click += value; }
			remove { base.Click -= value; }
		}
		event EventHandler IGuiControl.EnabledChanged {
			add { base.EnabledChanged += value; }
			remove { base.EnabledChanged -= value; }
		}
		event EventHandler IGuiControl.VisibleChanged {
			add { base.VisibleChanged += value; }
			remove { base.VisibleChanged -= value; }
		}
		#endregion Explicit IGuiControl Members
		//=============================================================================================
		//=== IGuiInteractionClient Members
		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		public void SendMessage(IGuiMessage message) { ControlLogic.SendMessage(message); }

		//---------------------------------------------------------------------------------------------
		public void ReceiveMessage(IGuiMessage message) {
			#region Code
			// Embedded form requests are handled here because they need the control tree. Messages
			// of this type, including subclasses, never reach the logic. All other messages are
			// passed on unchanged.
			if(message is GuiDtmShowEmbeddedFormMessage) {
				OnGuiDtmShowEmbeddedFormMessage(message as GuiDtmShowEmbeddedFormMessage);
				return;
			}
			ControlLogic.ReceiveMessage(message);
			#endregion
		}

		//---------------------------------------------------------------------------------------------
		public void Initialize(IGuiInteractionManager manager) { ControlLogic.Initialize(manager); }

		//=============================================================================================
		//=== IDtmDisplayArea Members
		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		public IEddManagedMenuItem RootItem {
			get { return ControlLogic.RootItem; }
			set { ControlLogic.RootItem = value; }
		}

		//---------------------------------------------------------------------------------------------
		public bool ImagesVisible { get { return ControlLogic.ImagesVisible; } }

		//---------------------------------------------------------------------------------------------
		public bool UseTabPagesNavigator {
			get { return ControlLogic.UseTabPagesNavigator; }
			set { ControlLogic.UseTabPagesNavigator = value; }
		}

		//=============================================================================================
		//=== IEddPresentationContainer Members
		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		public IGuiLayoutController GetLayoutController() { return _LayoutController; }

		//=============================================================================================
		//=== IDisposedProperty Members
		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		bool IDisposedProperty.IsDisposed { get { return base.IsDisposed; } }

		//=============================================================================================
		//=== Protected Members
		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		protected DtmDisplayAreaLogic ControlLogic { get { return _ControlLogic; } }

		//---------------------------------------------------------------------------------------------
		protected virtual void OnGuiDtmShowEmbeddedFormMessage(GuiDtmShowEmbeddedFormMessage msg) {
			#region Code
			// The precondition requires a message whose EmbeddedForm is a GuiEmbeddedForm, and it
			// is checked before anything else reads the message.
			DbC.Require(this, msg != null && msg.EmbeddedForm is GuiEmbeddedForm,
				"The 'msg' is not initialised or the 'msg.EmbeddedForm' cannot be casted to the GuiEmbeddedForm type.");

			GuiEmbeddedForm embeddedForm = msg.EmbeddedForm as GuiEmbeddedForm;

			// The display area is the default parent. Modal messages, and messages without a
			// location context, always use it.
			Control locationControl = this;
			if(!msg.Modal && msg.LocationContext != null) {
				// Walks up the parents of the location context and stops at the first IGuiTabPage,
				// at this control, or at the top of the chain. If the context is not a Control,
				// the loop does not run and the parent stays this control.
				for(Control ctrl = msg.LocationContext as Control; ctrl != null && ctrl != locationControl; ctrl = ctrl.Parent) {
					if(ctrl is IGuiTabPage) {
						locationControl = ctrl;
						break;
					}
				}
			}

			// A non-empty DesiredLocation is taken as a screen point and converted into the chosen
			// parent's client coordinates. Point.Empty means no request and gives (16, 16). The
			// clamping below uses this control's Width and Height, even when the parent is a tab
			// page.
			Point location = msg.DesiredLocation != Point.Empty ? locationControl.PointToClient(msg.DesiredLocation) : new Point(16, 16);
			int x = location.X;
			int y = location.Y;
			// An x past the right edge moves 32 pixels inside it: with Width 400, x 450 becomes
			// 368. A negative x becomes 16, capped at Width minus 8: with Width 20, x -5 becomes
			// 12. With Width 10, x 20 becomes 0.
			if(x >= Width) {
				x = Math.Max(0, Width - 32);
			} else if(x < 0) {
				x = Math.Max(0, Math.Min(16, Width - 8));
			}
			// Y is clamped the same way against Height: with Height 300, y 310 becomes 268 and y
			// -1 becomes 16.
			if(y >= Height) {
				y = Math.Max(0, Height - 32);
			} else if(y < 0) {
				y = Math.Max(0, Math.Min(16, Height - 8));
			}

			// TopLevel must be false before the form is added, because WinForms rejects adding a
			// top-level control to another control's Controls collection.
			embeddedForm.TopLevel = false;
			embeddedForm.Location = new Point(x, y);
			locationControl.Controls.Add(embeddedForm);
			embeddedForm.Show();
			// BringToFront raises the form above its siblings, such as the filled root item
			// control, so it is not hidden behind them.
			embeddedForm.BringToFront();
			#endregion
		}

		//=============================================================================================
		//=== Private Members
		//=============================================================================================

		//---------------------------------------------------------------------------------------------
		private readonly DtmDisplayAreaLogic _ControlLogic;

		//---------------------------------------------------------------------------------------------
		private readonly LayoutController _LayoutController;

		//---------------------------------------------------------------------------------------------
		private void OnLayoutControllerPerformLayout(object sender, EventArgs e) {
			#region Code
			// A root item control or navigator that is not a Control becomes null here and is
			// treated as nothing to arrange.
			Control rootItemControl = ControlLogic.GetRootItemControl() as Control;
			Control rootItemPagesNavigator = ControlLogic.GetRootItemPagesNavigator() as Control;
			// A control is arranged only when it is not already a child of this area, so repeated
			// layout passes do not add or re-dock it again. When neither needs arranging, the
			// method returns without changes.
			bool arrangeRootItemControl = (rootItemControl != null && rootItemControl.Parent != this);
			bool arrangeRootItemNavigator = (rootItemPagesNavigator != null &&
				rootItemPagesNavigator.Parent != this);

			if(!arrangeRootItemControl && !arrangeRootItemNavigator) {
				return;
			}
			if(arrangeRootItemControl) {
				// Each control is handed to the layout controller's SuspendContainer before its
				// Dock and parent are changed.
				_LayoutController.SuspendContainer(rootItemControl);
				EddMenuPanel panel = rootItemControl as EddMenuPanel;
				if(panel != null) {
					// A root EddMenuPanel gets AutoScroll, so content larger than the area can be
					// scrolled instead of clipped.
					panel.AutoScroll = true;
				}
				// Fill plus BringToFront, with the navigator set to Bottom plus SendToBack, relies
				// on WinForms docking controls from the back of the z-order first. The navigator
				// therefore takes the bottom strip, and the root control fills the rest.
				rootItemControl.Dock = DockStyle.Fill;
				Controls.Add(rootItemControl);
				rootItemControl.BringToFront();
			}
			if(arrangeRootItemNavigator) {
				_LayoutController.SuspendContainer(rootItemPagesNavigator);
				rootItemPagesNavigator.Dock = DockStyle.Bottom;
				Controls.Add(rootItemPagesNavigator);
				rootItemPagesNavigator.SendToBack();
			}
			#endregion
		}

		//---------------------------------------------------------------------------------------------
		private void OnLayoutChanged(object sender, EventArgs e) {
			#region Code
			// LayoutControllerChangedEventArgs means the root item's presentation has to be linked
			// to this area's layout controller. Any other arguments only request a layout update
			// from it.
			if(e is DtmDisplayAreaLogic.LayoutControllerChangedEventArgs) {
				// get presentation element and set it's parent
				IEddMenuControl control = ControlLogic.GetRootItemControl();
				if(control != null) {
					control.SetParentLayoutController(_LayoutController);
				}
			} else {
				_LayoutController.RequestLayoutUpdate();
			}
			#endregion
		}

		//---------------------------------------------------------------------------------------------
		private void OnControlLogicInitialized(object sender, EventArgs e) {
			#region Code
			// The synchronizing object is taken from the bridge's observer manager only when a
			// bridge exists and is not disposed. Otherwise the layout controller is left
			// unchanged.
			if(DtmBridge != null && !DtmBridge.IsDisposed) {
				_LayoutController.SetConsumerSynchronizingObject(DtmBridge.ObserverManager
					.GetObserverUpdatesConsumerSynchronizingObject());
			}
			#endregion
		}
	} //*** class DtmDisplayArea ***
} //*** namespace ZenbeFen.GenericUI.Presentation.DxControls ***
