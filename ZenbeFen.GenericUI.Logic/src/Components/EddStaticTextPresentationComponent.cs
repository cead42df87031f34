using System;
using System.Globalization;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Components
{
  /// <summary>
  /// Presents a static text menu item as a text control that follows the menu item's text.
  /// </summary>
  public class EddStaticTextPresentationComponent : EddPresentationComponentBase, IEddStaticTextPresentationComponent
  {
    public EddStaticTextPresentationComponent(EddManagedStaticTextItem managedItem)
      : base(managedItem)
    {
      _StaticText = null;
    }


    #region Dispose

    /// <summary>
    /// Dispose(bool disposing) executes in two distinct scenarios.  If disposing equals true, the method 
    /// has been called directly or indirectly by a user's code.  Managed and unmanaged resources can be disposed. 
    /// If disposing equals false, the method has been called by the runtime from inside the finalizer and you 
    /// should not reference other objects.  Only unmanaged resources can be disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // dispose
      if (disposing)
      {
        // unsubscribe from all events of subordinate levels
        UnsubscribeManagedItemEvents();

        // from lowest to highest level, dispose of subordinate components
        if (_StaticText != null)
        {
          _StaticText.Dispose();
          _StaticText = null;
        }
      }

      base.Dispose(disposing);
    }

    #endregion // Dispose

    #region InitializeComponent 2

    protected override void InitializeComponent()
    {
      _StaticText = CreateStaticText();
      _StaticText.PreferredMinWidth = this.DtmBridge.GuiConfiguration.PresentationSettings.StaticTextMinimumWidth;

      ManagedItem.MenuItemChanged += OnMenuItemChanged;

      // initialize the component
      OnMenuItemChanged(ManagedItem, EventArgs.Empty);
    }

    #endregion // InitializeComponent 2

    #region OnPerformLayout 

    protected override void OnPerformLayout()
    {
      if (StaticText != null)
      {
        string newText = ManagedItemInternal.MenuItem.Text;
        // Ordinal-style case-sensitive comparison under the invariant culture, so only a real text
        // change updates the control.
        if (string.Compare(StaticText.Text, newText, false, CultureInfo.InvariantCulture) != 0)
        {
          StaticText.Text = newText;
        }
      }
    }

    #endregion // OnPerformLayout
    
    #region StaticText

    public IEddStaticText StaticText
    {
      get
      {
        return _StaticText;
      }
    }

    #endregion // StaticText

    #region ManagedItemInternal

    protected EddManagedStaticTextItem ManagedItemInternal
    {
      get
      {
        return (EddManagedStaticTextItem)this.ManagedItem;
      }
    }

    #endregion

    #region CreateStaticText()

    private IEddStaticText CreateStaticText()
    {
      DbC.RequireMemberNotNull(this, this.DtmBridge);

      IEddStaticText staticText = this.DtmBridge.GuiControlFactory.CreateEddStaticText();
      staticText.Name = GetPresentationElementQualifiedName(PresentationElementName.StaticText);
      return staticText;
    }

    #endregion

    #region UnsubscribeManagedItemEvents

    private void UnsubscribeManagedItemEvents()
    {
      // Facade level: unsubscribe from all from lower-level events
      if (ManagedItem != null)
      {
        // Removed before the control is disposed so a late menu item change does not reach a
        // disposed control.
        ManagedItem.MenuItemChanged -= OnMenuItemChanged;
      }


    }

    #endregion // UnsubscribeManagedItemEvents

    #region OnMenuItemChanged

    private void OnMenuItemChanged(object sender, EventArgs e)
    {
      if (StaticText != null)
      {
        string text = ManagedItemInternal.MenuItem.Text;
        // Uses the same comparison as OnPerformLayout, so a layout is asked for exactly when that
        // method would change the text.
        if (string.Compare(StaticText.Text, text, false, CultureInfo.InvariantCulture) != 0)
        {
          RequestLayoutUpdate();
        }
      }
    }

    #endregion // OnMenuItemChanged

    #region PresentationElementName

    private struct PresentationElementName
    {
      public static readonly string StaticText = "StaticText";
    }

    #endregion

    #region Private Declarations

    private IEddStaticText _StaticText;

    #endregion // Private Declarations
  }
}
