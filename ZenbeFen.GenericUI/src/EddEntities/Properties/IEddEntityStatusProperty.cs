/*
 * Entity status together with error text and error number, an EntityStatusChanged event and a
 * settable observer; the observer type is named IEddStatusObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    // Entity-Status-Property.
    public interface IEddEntityStatusProperty {
        EddEntityStatus EntityStatus { get; set; }
        string EntityErrorInformation { get; set; }
        int EntityErrorNumber { get; set; }
        event EventHandler EntityStatusChanged;
        IEddStatusObserver EntityStatusObserver { get; set; }
    }
}
