/*
 * Label text with a LabelChanged event, a settable IEddLabelObserver and the flag
 * EnsureLabelEndsWithColon.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddLabelProperty {

        string Label { get; set; }
        event EventHandler LabelChanged;
        bool EnsureLabelEndsWithColon { get; set; }
        IEddLabelObserver LabelObserver { get; set; }
    }
}
