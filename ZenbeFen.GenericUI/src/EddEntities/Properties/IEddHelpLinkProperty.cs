/*
 * Help link string with a HelpLinkChanged event and a settable IEddHelpLinkObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddHelpLinkProperty {
        string HelpLink { get; set; }
        event EventHandler HelpLinkChanged;
        IEddHelpLinkObserver HelpLinkObserver { get; set; }
    }

}
