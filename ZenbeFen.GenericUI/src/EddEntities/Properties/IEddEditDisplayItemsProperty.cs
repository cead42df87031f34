/*
 * Items of an edit display as an IEddEditDisplayItem array, with an EditDisplayItemsChanged event
 * and a settable observer.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddEditDisplayItemsProperty {
        IEddEditDisplayItem[] EditDisplayItems { get; set; }
        event EventHandler EditDisplayItemsChanged;
        IEddEditDisplayItemsObserver EditDisplayItemsObserver { get; set; }
    }

}
