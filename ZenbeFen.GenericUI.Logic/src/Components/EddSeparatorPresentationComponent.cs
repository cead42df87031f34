/*
 * Presents a separator item without creating any control or doing any layout work; callers reach
 * the managed item through Separator and use IsRowBreak to tell whether its menu item is a row
 * break.
 */
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.EddDataTypes;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Components
{
  public class EddSeparatorPresentationComponent : EddPresentationComponentBase, IEddSeparatorPresentationComponent
  {
    public EddSeparatorPresentationComponent(EddManagedSeparatorItem managedItem)
      : base(managedItem)
    {
    }

    #region InitializeComponent

    protected override void InitializeComponent()
    {
    }

    #endregion // InitializeComponent

    #region OnPerformLayout 

    protected override void OnPerformLayout()
    {
    }

    #endregion // OnPerformLayout
    
    #region Separator

    public IEddManagedSeparatorItem Separator
    {
      get
      {
        // The cast throws InvalidCastException if the managed item does not implement
        // IEddManagedSeparatorItem.
        return ((IEddManagedSeparatorItem)(this.ManagedItem));
      }
    }

    #endregion // Separator

    #region IsRowBreak

    public bool IsRowBreak
    {
      get
      {
        // Every other menu item type gives false.
        return (this.Separator.MenuItem.MenuItemType == EddMenuItemType.EDD_MENUITEM_ROWBREAK);
      }
    }

    #endregion // IsRowBreak
  }
}
