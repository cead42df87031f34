/*
 * Status help text with a StatusHelpChanged event and a settable IEddStatusHelpObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddStatusHelpProperty {

        string StatusHelp { get; set; }
        event EventHandler StatusHelpChanged;
        IEddStatusHelpObserver StatusHelpObserver { get; set; }
    }
}
