/*
 * Size as an IEddSize, with a SizeChanged event and a settable IEddSizeObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddSizeProperty {

        IEddSize Size { get; set; }
        event EventHandler SizeChanged;
        IEddSizeObserver SizeObserver { get; set; }
    }
}
