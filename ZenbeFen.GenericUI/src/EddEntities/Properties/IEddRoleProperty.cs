/*
 * Role as a string, with a RoleChanged event and a settable IEddRoleObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddRoleProperty {
        string Role { get; set; }
        event EventHandler RoleChanged;
        IEddRoleObserver RoleObserver { get; set; }
    }

}
