/*
 * Untyped observer slot plus a method that returns the observer Type the property expects.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.Observers;
    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IObservableProperty {

        IObserver Observer { get; set; }
        Type GetExpectedObserverType();
    }
}
