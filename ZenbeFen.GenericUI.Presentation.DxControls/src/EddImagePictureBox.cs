/*
 * A picture box that an image presentation component can host: the component must already name
 * this control as its Image before it is attached, and on attachment it receives this control's
 * own layout controller. That controller can then be linked to a parent layout controller. The
 * remaining members forward the generic GUI control interface and the disposed flag to the
 * matching WinForms properties and events.
 */
using System;
using System.Windows.Forms;

using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	public class EddImagePictureBox : GuiPictureBox, IEddImagePictureBox {

		private IEddImagePresentationComponent _PresentationComponent;
		/// <summary>
		/// Created once in the constructor as a non-container for this control; the same instance
		/// goes to every attached component and is re-parented by SetParentLayoutController.
		/// </summary>
		private readonly LayoutController _LayoutController;

		public EddImagePictureBox()
		{
			_PresentationComponent = null;
			_LayoutController = new LayoutController(this) { IsContainer = false };
		}

		#region IEddImagePictureBox Members
		public bool UseHandCursor
		{
			// The getter compares against Cursors.Hand, so any other cursor set elsewhere reads
			// back as false.
			set { Cursor = value ? Cursors.Hand : Cursors.Default; }
			get { return Cursor == Cursors.Hand; }
		}
		#endregion
		#region IEddEmbeddedPresentationElement Members

		public IEddPresentationComponent PresentationComponent
		{
			set
			{
				// The contract fails unless the component is an image presentation component whose
				// Image is this very control, so the field is never left pointing at a component
				// that holds a different control.
				DbC.Require(this, value is IEddImagePresentationComponent && ReferenceEquals(((IEddImagePresentationComponent)value).Image, this),
					"The 'value' doesn't owns this control.");

				_PresentationComponent = (IEddImagePresentationComponent)value;
				_PresentationComponent.AssignLayoutController(_LayoutController);
			}
			get { return _PresentationComponent; }
		}

		public void SetParentLayoutController(IGuiLayoutController layoutController)
		{
			// A null argument passes the check and reaches SetParent as null; a controller of any
			// other type fails the contract.
			DbC.Require(this, layoutController == null || (layoutController is LayoutController),
				"Cannot cast 'layoutController' argument to LayoutController type.");

			_LayoutController.SetParent(layoutController as LayoutController);
		}

		#endregion
		#region IGuiControl Explicit Implementation

		String IGuiControl.Name
		{
			set { Name = value; }
			get { return this.Name; }
		}
		Boolean IGuiControl.Enabled
		{
			set { Enabled = value; }
			get { return this.Enabled; }
		}
		Boolean IGuiControl.Visible
		{
			set { Visible = value; }
			get { return this.Visible; }
		}

		event EventHandler IGuiControl.Click
		{
			add { Click += value; }
			remove { Click -= value; }
		}
		event EventHandler IGuiControl.EnabledChanged
		{
			add { this.EnabledChanged += value; }
			remove { this.EnabledChanged -= value; }
		}
		event EventHandler IGuiControl.VisibleChanged
		{
			add { this.VisibleChanged += value; }
			remove { this.VisibleChanged -= value; }
		}

		#endregion
		#region IDisposedProperty Members

		Boolean ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed
		{
			get { return IsDisposed; }
		}

		#endregion
	}
}
