/*
 * Grid content as an IEddVector array, with a VectorsChanged event and a settable
 * IEddGridVectorsObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddGridVectorsProperty {

        IEddVector[] Vectors { get; set; }
        event EventHandler VectorsChanged;
        IEddGridVectorsObserver VectorsObserver { get; set; }
    }

}
