/*
 * Adapts a GuiButton into a menu control for the presentation-component framework. A private
 * LayoutController, created as a non-container with no child controls, is handed to the
 * presentation component when one is assigned. It can be linked to a parent controller through
 * SetParentLayoutController. Assignment requires that the component already names this button as
 * its MenuControl, and then turns rendering on. The other members forward interface events and
 * properties to the control's own, while ToolTipChanged and UpdatePresentation only log that they
 * are unsupported.
 */
using System;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	#region Public Classes

	//=================================================================

	public class EddMenuButton : GuiButton, IEddMenuButton
	{
		private IEddMenuPresentationComponent _PresentationComponent;
		private readonly LayoutController _LayoutController;

		#region Constructors

		//-----------------------------------------------------------------

		public EddMenuButton()
			: base()
		{
			_PresentationComponent = null;

			// Empty control array: the button manages no children, and it is flagged as not a
			// container.
			_LayoutController = new LayoutController(this, new System.Windows.Forms.Control[0]);
			_LayoutController.IsContainer = false;
		}

		#endregion // Constructors
		#region Properties

		//-----------------------------------------------------------------

		public IEddPresentationComponent PresentationComponent
		{
			get { return _PresentationComponent; }

			set
			{
				// The component must be a menu component that already points at this button. Null
				// fails this check, because null is not an IEddMenuPresentationComponent.
				DbC.Require(this,
					value is IEddMenuPresentationComponent &&
					((IEddMenuPresentationComponent) value).MenuControl == this,
					"The 'value' doesn't owns this control.");

				_PresentationComponent = (IEddMenuPresentationComponent) value;

				// Hands this button's controller to the component first, then allows the component
				// to render.
				_PresentationComponent.AssignLayoutController(_LayoutController);
				_PresentationComponent.CanRenderPresentationElements = true;
			}
		}

		#endregion // Properties

		#region IEddEmbeddedPresentationElement Members

		//-----------------------------------------------------------------

		public void SetParentLayoutController(IGuiLayoutController layoutController)
		{
			// Null is allowed and reaches SetParent as null. Any other value that is not a
			// LayoutController fails the contract, because as would otherwise turn it into null.
			DbC.Require(this,
				layoutController == null || layoutController is LayoutController,
				"Cannot cast 'layoutController' argument to LayoutController type.");

			_LayoutController.SetParent(layoutController as LayoutController);
		}

		#endregion // IEddEmbeddedPresentationElement Members

		#region IEddMenuElement Members

		//-----------------------------------------------------------------

		public event EventHandler ToolTipChanged
		{
			// Subscriptions are not stored: both accessors only log, so handlers are never called.
			add { LogDevelop.NotImplementedPass(this, "The ToolTipChanged event not supported by EddMenuButton."); }
			remove { LogDevelop.NotImplementedPass(this, "The ToolTipChanged event not supported by EddMenuButton."); }
		}

		//-----------------------------------------------------------------

		public void UpdatePresentation(IEddMenuPresentationComponent presentationComponent)
		{
			// Only logs; the button's presentation does not change.
			LogDevelop.NotImplementedPass(this, "The UpdatePresentation method not supported by EddMenuButton.");
		}

		#endregion // IEddMenuElement Members
		#region IEddMenuControl Members

		//-----------------------------------------------------------------

		event EventHandler IEddMenuControl.TextChanged
		{
			// Both explicit TextChanged events map to the same Control.TextChanged, so a handler
			// added through either interface sees every text change.
			add { TextChanged += value; }
			remove { TextChanged -= value; }
		}

		#endregion // IEddMenuControl Members
		#region IGuiButton Members

		//-----------------------------------------------------------------

		event EventHandler IGuiButton.TextChanged
		{
			add { TextChanged += value; }
			remove { TextChanged -= value; }
		}

		#endregion // IGuiButton Members
		#region IGuiControl Members

		//-----------------------------------------------------------------

		string IGuiControl.Name
		{
			// The IGuiControl members forward directly to the Control members of the same name.
			get { return Name; }
			set { Name = value; }
		}

		//-----------------------------------------------------------------

		bool IGuiControl.Enabled { get { return Enabled; } set { Enabled = value; } }

		//-----------------------------------------------------------------

		bool IGuiControl.Visible { get { return Visible; } set { Visible = value; } }

		//-----------------------------------------------------------------

		event EventHandler IGuiControl.Click
		{
			add { Click += value; }
			remove { Click -= value; }
		}

		//-----------------------------------------------------------------

		event EventHandler IGuiControl.EnabledChanged
		{
			add { EnabledChanged += value; }
			remove { EnabledChanged -= value; }
		}

		//-----------------------------------------------------------------

		event EventHandler IGuiControl.VisibleChanged
		{
			add { VisibleChanged += value; }
			remove { VisibleChanged -= value; }
		}

		#endregion // IGuiControl Members
		#region IDisposedProperty Members

		//-----------------------------------------------------------------

		bool IDisposedProperty.IsDisposed { get { return IsDisposed; } }

		#endregion // IDisposedProperty Members
	}

	//=================================================================

	#endregion // Public Classes
}
