/*
 * Menu items as an IEddMenuItem array, with a MenuItemsChanged event and a settable
 * IEddMenuItemsObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;
    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddMenuItemsProperty {
        IEddMenuItem[] MenuItems { get; set; }
        event EventHandler MenuItemsChanged;
        IEddMenuItemsObserver MenuItemsObserver { get; set; }
    }

}
