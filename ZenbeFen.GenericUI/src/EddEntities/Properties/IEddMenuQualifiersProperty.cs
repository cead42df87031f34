/*
 * Menu qualifier flags with a MenuQualifiersChanged event; unlike the other property interfaces
 * with events, it declares no observer.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    public interface IEddMenuQualifiersProperty {
        EddMenuItemQualifiers MenuQualifiers { get; set; }
        event EventHandler MenuQualifiersChanged;

    }
}
