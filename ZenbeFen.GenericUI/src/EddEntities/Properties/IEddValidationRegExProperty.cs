/*
 * Validation regular expression as a string, with a ValidationRegExChanged event and a settable
 * IEddValidationRegExObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddValidationRegExProperty {
        string ValidationRegEx { get; set; }
        event EventHandler ValidationRegExChanged;
        IEddValidationRegExObserver ValidationRegExObserver { get; set; }
    }

}
