/*
 * Represents one event subscription and serves as the sink object passed to Advise. It holds the
 * cookie for that registration plus one delegate field per event; an add accessor sets one of
 * them. Sequential layout keeps the fields in their declared order.
 */
#pragma warning disable 1591

namespace iPlotLibrary {
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public sealed partial class IiPlotXEvents_SinkHelper {
    /// <summary>
    /// This is the cookie Advise returned for this helper, and the remove accessors pass it to
    /// Unadvise. It stays 0 until the add accessor assigns it right after Advise.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Every delegate field starts as null. The removers test for null before Equals, so fields
    /// that were never set never match a handler.
    /// </summary>
    public IiPlotXEvents_OnMouseWheelDataViewEventHandler m_OnMouseWheelDataViewDelegate = null;
    public IiPlotXEvents_OnMouseWheelLegendEventHandler m_OnMouseWheelLegendDelegate = null;
    public IiPlotXEvents_OnDblClickAnnotationEventHandler m_OnDblClickAnnotationDelegate = null;
    public IiPlotXEvents_OnXAxisMinSpanChangeEventHandler m_OnXAxisMinSpanChangeDelegate = null;
    public IiPlotXEvents_OnYAxisMinSpanChangeEventHandler m_OnYAxisMinSpanChangeDelegate = null;
    public IiPlotXEvents_OnAfterSavePropertiesEventHandler m_OnAfterSavePropertiesDelegate = null;
    public IiPlotXEvents_OnAfterLoadDataEventHandler m_OnAfterLoadDataDelegate = null;
    public IiPlotXEvents_OnAfterSaveDataEventHandler m_OnAfterSaveDataDelegate = null;
    public IiPlotXEvents_OnAfterOpenEditorEventHandler m_OnAfterOpenEditorDelegate = null;
    public IiPlotXEvents_OnAfterCloseEditorEventHandler m_OnAfterCloseEditorDelegate = null;
    public IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler m_OnBeforeDataCursorUpdateDelegate = null;
    public IiPlotXEvents_OnXAxisCustomizeHintEventHandler m_OnXAxisCustomizeHintDelegate = null;
    public IiPlotXEvents_OnYAxisCustomizeHintEventHandler m_OnYAxisCustomizeHintDelegate = null;
    public IiPlotXEvents_OnToolBarCustomizeHintEventHandler m_OnToolBarCustomizeHintDelegate = null;
    public IiPlotXEvents_OnToolBarButtonClickEventHandler m_OnToolBarButtonClickDelegate = null;
    public IiPlotXEvents_OnMouseDownXAxisEventHandler m_OnMouseDownXAxisDelegate = null;
    public IiPlotXEvents_OnMouseDownYAxisEventHandler m_OnMouseDownYAxisDelegate = null;
    public IiPlotXEvents_OnMouseDownDataViewEventHandler m_OnMouseDownDataViewDelegate = null;
}

}
#pragma warning restore 1591
