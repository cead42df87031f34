/*
 * Image given as an entity reference, with an ImageLinkChanged event and a settable
 * IEddImageLinkObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddImageLinkProperty {

        IEddEntityRef ImageLink { get; set; }
        event EventHandler ImageLinkChanged;
        IEddImageLinkObserver ImageLinkObserver { get; set; }
    }
}
