/*
 * Line colour as a System.Drawing.Color, with a LineColorChanged event and a settable
 * IEddLineColorObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using System.Drawing;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddLineColorProperty {

        Color LineColor { get; set; }
        event EventHandler LineColorChanged;
        IEddLineColorObserver LineColorObserver { get; set; }
    }
}
