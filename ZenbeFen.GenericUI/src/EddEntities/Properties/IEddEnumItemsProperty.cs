/*
 * Value set as an IEddEnumItem array, with an EnumItemsChanged event and a settable
 * IEddEnumItemsObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddEnumItemsProperty {

        IEddEnumItem[] EnumItems { get; set; }
        event EventHandler EnumItemsChanged;
        IEddEnumItemsObserver EnumItemsObserver { get; set; }
    }

}
