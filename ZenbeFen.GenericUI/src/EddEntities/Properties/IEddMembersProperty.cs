/*
 * Members as an IEddMember array, with a MembersChanged event and a settable IEddMembersObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddMembersProperty {

        IEddMember[] Members { get; set; }
        event EventHandler MembersChanged;
        IEddMembersObserver MembersObserver { get; set; }
    }

}
