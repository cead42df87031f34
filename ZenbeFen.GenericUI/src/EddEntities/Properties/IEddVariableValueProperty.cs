/*
 * Variable value with a VariableValueChanged event, a PerformVariableValueChanged method, a
 * settable observer, and a second event for changes of the value's type code.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddVariableValueProperty {
        IEddVariableValue VariableValue { get; set; }
        event EventHandler VariableValueChanged;
        void PerformVariableValueChanged();
        IEddVariableValueObserver VariableValueObserver { get; set; }
        // neu Feb05
        event EventHandler VariableValueTypeCodeChanged;
    }
}
