/*
 * Wraps a GuiButton as an edit-display button that is tied to one presentation component and owns
 * a layout controller created with IsContainer off. A component is attached through the
 * PresentationComponent setter, which checks that the component already points back to this button
 * and then hands it the button's layout controller. The parent controller is linked separately
 * through SetParentLayoutController. The remaining members forward the IGuiButton, IGuiControl and
 * IDisposedProperty contracts to the inherited Windows Forms members.
 */
using System;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
  // Classes __________________________________________________________

  public class EddEditDisplayButton : GuiButton, IEddEditDisplayButton
  {
    private IEddEditDisplayPresentationComponent _PresentationComponent;
    private readonly LayoutController _LayoutController;

    public EddEditDisplayButton()
      : base()
    {
      _PresentationComponent = null;
      // Created once and kept for the button's whole lifetime, so every component assigned later
      // receives this same controller instance.
      _LayoutController = new LayoutController(this)
        {
          IsContainer = false
        };
    }

    public IEddPresentationComponent PresentationComponent
    {
      get { return _PresentationComponent; }
      set
      {
        // Fails unless the value is the edit-display kind and its Button property already refers
        // to this instance, so the component must be bound to the button before it is assigned
        // here.
        DbC.Require(this,
                    value is IEddEditDisplayPresentationComponent &&
                    ((IEddEditDisplayPresentationComponent)value).Button == this,
                    "The 'value' doesn't owns this control.");
        _PresentationComponent = (IEddEditDisplayPresentationComponent)value;
        _PresentationComponent.AssignLayoutController(_LayoutController);
      }
    }

    public void SetParentLayoutController(IGuiLayoutController layoutController)
    {
      // Null passes the check and reaches SetParent unchanged, because the as-cast yields null for
      // it; any non-null argument that is not a LayoutController fails the contract.
      DbC.Require(this,
                  layoutController == null || layoutController is LayoutController,
                  "Cannot cast 'layoutController' argument to LayoutController type.");
      _LayoutController.SetParent(layoutController as LayoutController);
    }

    #region IGuiButton Members _____________________________________

    /// <summary>
    /// Explicit interface members forward to the inherited Control events and properties, so
    /// interface users get the standard Windows Forms behaviour.
    /// </summary>
    event EventHandler IGuiButton.TextChanged
    {
      add { TextChanged += value; }
      remove { TextChanged -= value; }
    }

    #endregion

    #region IGuiControl Members ____________________________________

    string IGuiControl.Name
    {
      get { return Name; }
      set { Name = value; }
    }

    bool IGuiControl.Enabled
    {
      get { return Enabled; }
      set { Enabled = value; }
    }

    bool IGuiControl.Visible
    {
      get { return Visible; }
      set { Visible = value; }
    }

    event EventHandler IGuiControl.Click
    {
      add { Click += value; }
      remove { Click -= value; }
    }

    event EventHandler IGuiControl.EnabledChanged
    {
      add { EnabledChanged += value; }
      remove { EnabledChanged -= value; }
    }

    event EventHandler IGuiControl.VisibleChanged
    {
      add { VisibleChanged += value; }
      remove { VisibleChanged -= value; }
    }

    #endregion

    #region IDisposedProperty Members ______________________________

    bool IDisposedProperty.IsDisposed
    {
      get { return IsDisposed; }
    }

    #endregion
  }
}
