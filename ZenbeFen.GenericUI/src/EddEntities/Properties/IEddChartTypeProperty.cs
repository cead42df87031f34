/*
 * EddChartType of a chart, with a ChartTypeChanged event and a settable IEddChartTypeObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddChartTypeProperty {
        EddChartType ChartType { get; set; }
        event EventHandler ChartTypeChanged;
        IEddChartTypeObserver ChartTypeObserver { get; set; }
    }

}
