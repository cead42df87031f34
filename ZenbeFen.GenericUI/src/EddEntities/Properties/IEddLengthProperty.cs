/*
 * Length as an int, with a LengthChanged event and a settable IEddLengthObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddLengthProperty {

        int Length { get; set; }
        event EventHandler LengthChanged;
        IEddLengthObserver LengthObserver { get; set; }
    }
}
