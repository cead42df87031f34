/*
 * Adapts a WinForms button to the presentation framework. The button owns one layout controller
 * for its lifetime. It accepts only a method presentation component that already names it as its
 * button, and hands that component the controller. The parent controller is linked separately. The
 * explicit interface members forward straight to the inherited control.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	using System;
	using System.Windows.Forms;
	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	using ZenbeFen.GenericUI.Configuration.Common;
	using ZenbeFen.GenericUI.Core;
	using CoDIA.Infrastructure.DesignByContract;

	public class EddMethodButton : GuiButton, IEddMethodButton
	{
		IEddMethodPresentationComponent m_PresentationComponent;

		/// <summary>
		/// Built in the constructor, so every component assigned later shares this same instance.
		/// </summary>
		readonly LayoutController m_LayoutController;

		public EddMethodButton()
		{
			this.m_PresentationComponent = null;
			this.m_LayoutController = new LayoutController( this );
			this.m_LayoutController.IsContainer = false;
		}

		#region IEddEmbeddedPresentationElement Members


		public IEddPresentationComponent PresentationComponent
		{
			get { return this.m_PresentationComponent; }
			set
			{
				// The component's Button must already be this instance, so the link is made from
				// the component side first. A wrong type or a foreign component fails here, before
				// the field changes.
				DbC.Require( this, ( value is IEddMethodPresentationComponent && ( ( IEddMethodPresentationComponent )value ).Button == this ), "The 'value' doesn't owns this control." );
				this.m_PresentationComponent = ( IEddMethodPresentationComponent )value;
				this.m_PresentationComponent.AssignLayoutController( this.m_LayoutController );
			} 
		}    

		public void SetParentLayoutController( IGuiLayoutController layoutController )
		{
			// Null passes and clears the parent through SetParent. The type check stops the cast
			// below from silently turning another controller type into null.
			DbC.Require( this, ( layoutController == null || layoutController is LayoutController ), "Cannot cast 'layoutController' argument to LayoutController type." );
			this.m_LayoutController.SetParent( layoutController as LayoutController );
		}    

		#endregion    
		#region IGuiButton Members

		/// <summary>
		/// Forwarding to base events means the handlers attach to the real WinForms events.
		/// </summary>
		event EventHandler IGuiButton.TextChanged
		{
			add { base.TextChanged += value; }
			remove { base.TextChanged -= value; }
		}

		#endregion

		#region IGuiControl Members

		string IGuiControl.Name
		{
			get { return base.Name; }
			set { base.Name = value; }
		}

		bool IGuiControl.Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		bool IGuiControl.Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
		}

		event EventHandler IGuiControl.Click
		{
			add { base.Click += value; }
			remove { base.Click -= value; }
		}

		event EventHandler IGuiControl.EnabledChanged
		{
			add { base.EnabledChanged += value; }
			remove { base.EnabledChanged -= value; }
		}

		event EventHandler IGuiControl.VisibleChanged
		{
			add { base.VisibleChanged += value; }
			remove { base.VisibleChanged -= value; }
		}

		bool IDisposedProperty.IsDisposed
		{
			get { return this.IsDisposed; }
		}

		#endregion
	}
}
