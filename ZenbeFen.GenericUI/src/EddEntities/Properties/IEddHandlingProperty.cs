/*
 * EddHandlingFlags of an entity, with a HandlingChanged event and a settable IEddHandlingObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddHandlingProperty {
        EddHandlingFlags Handling { get; set;}
        event EventHandler HandlingChanged;
        IEddHandlingObserver HandlingObserver { get; set; }
    }
}
