/*
 * Help text with a HelpChanged event and a settable IEddHelpObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddHelpProperty {
        string Help { get; set; }
        event EventHandler HelpChanged;
        IEddHelpObserver HelpObserver { get; set; }
    }
}
