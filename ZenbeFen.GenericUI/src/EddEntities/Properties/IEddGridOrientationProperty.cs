/*
 * Grid orientation, horizontal or vertical, with an OrientationChanged event and a settable
 * IEddGridOrientationObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddGridOrientationProperty {

        EddGridOrientation Orientation { get; set; }
        event EventHandler OrientationChanged;
        IEddGridOrientationObserver OrientationObserver { get; set; }
    }
}
