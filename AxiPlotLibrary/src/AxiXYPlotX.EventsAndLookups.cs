/*
 * Exposes the plot ActiveX control's events and a set of its methods to Windows Forms code through
 * the AxHost wrapper. Every method follows one pattern. It checks that the shared ocx reference is
 * present. If it is missing, it throws AxHost.InvalidActiveXStateException with its own name and
 * the MethodInvoke kind. Otherwise it passes its arguments straight to the ocx member of the same
 * name and returns that result unchanged. No state is kept here beyond the shared ocx reference,
 * and ImageListAdd is the only method that converts an argument before forwarding.
 */
namespace AxiPlotLibrary
{

public partial class AxiXYPlotX : AxHost
{
    /// <summary>
    /// Events for the control's click, double-click, mouse, focus, axis-change,
    /// label-customization, print, limit-line and property-load notifications. Most use delegate
    /// types from the IiXYPlotXEvents_ family, and six use plain System.EventHandler.
    /// </summary>
    public event IiXYPlotXEvents_OnClickXAxisEventHandler OnClickXAxis;
    public event IiXYPlotXEvents_OnClickYAxisEventHandler OnClickYAxis;
    public event IiXYPlotXEvents_OnClickDataViewEventHandler OnClickDataView;
    public event IiXYPlotXEvents_OnClickLegendEventHandler OnClickLegend;
    public event IiXYPlotXEvents_OnClickChannelEventHandler OnClickChannel;
    public event IiXYPlotXEvents_OnClickLimitEventHandler OnClickLimit;
    public event IiXYPlotXEvents_OnClickDataCursorEventHandler OnClickDataCursor;
    public event IiXYPlotXEvents_OnDblClickXAxisEventHandler OnDblClickXAxis;
    public event IiXYPlotXEvents_OnDblClickYAxisEventHandler OnDblClickYAxis;
    public event IiXYPlotXEvents_OnDblClickDataViewEventHandler OnDblClickDataView;
    public event IiXYPlotXEvents_OnDblClickLegendEventHandler OnDblClickLegend;
    public event IiXYPlotXEvents_OnDblClickChannelEventHandler OnDblClickChannel;
    public event IiXYPlotXEvents_OnDblClickLimitEventHandler OnDblClickLimit;
    public event IiXYPlotXEvents_OnDblClickDataCursorEventHandler OnDblClickDataCursor;
    public event IiXYPlotXEvents_OnDblClickDataPointEventHandler OnDblClickDataPoint;
    /// <summary>
    /// OnClick and OnDblClick use plain System.EventHandler, so subscribers get sender and
    /// EventArgs rather than a control-specific argument object like the neighbouring click events.
    /// </summary>
    public event System.EventHandler OnClick;
    public event System.EventHandler OnDblClick;
    public event IiXYPlotXEvents_OnMouseDownEventHandler OnMouseDown;
    public event IiXYPlotXEvents_OnMouseMoveEventHandler OnMouseMove;
    public event IiXYPlotXEvents_OnMouseUpEventHandler OnMouseUp;
    /// <summary>
    /// Change notifications for the data cursor and for the min and span of each axis; the min and
    /// span events are declared separately for X and Y.
    /// </summary>
    public event IiXYPlotXEvents_OnDataCursorChangeEventHandler OnDataCursorChange;
    public event IiXYPlotXEvents_OnXAxisSpanChangeEventHandler OnXAxisSpanChange;
    public event IiXYPlotXEvents_OnXAxisMinChangeEventHandler OnXAxisMinChange;
    public event IiXYPlotXEvents_OnYAxisSpanChangeEventHandler OnYAxisSpanChange;
    public event IiXYPlotXEvents_OnYAxisMinChangeEventHandler OnYAxisMinChange;
    /// <summary>
    /// Label-customization events for the X and Y axes; SetCustomizeLabelText below is the matching
    /// method that passes replacement text to the control.
    /// </summary>
    public event IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler OnXAxisCustomizeLabel;
    public event IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler OnYAxisCustomizeLabel;
    /// <summary>
    /// OnBeforePrint and OnAfterPrint form a pair around printing and carry only the standard
    /// EventHandler arguments.
    /// </summary>
    public event System.EventHandler OnBeforePrint;
    public event System.EventHandler OnAfterPrint;
    public event IiXYPlotXEvents_OnClickDataPointEventHandler OnClickDataPoint;
    public event IiXYPlotXEvents_OnClickAnnotationEventHandler OnClickAnnotation;
    public event IiXYPlotXEvents_OnGotFocusChannelEventHandler OnGotFocusChannel;
    public event IiXYPlotXEvents_OnGotFocusXAxisEventHandler OnGotFocusXAxis;
    public event IiXYPlotXEvents_OnGotFocusYAxisEventHandler OnGotFocusYAxis;
    public event IiXYPlotXEvents_OnGotFocusDataCursorEventHandler OnGotFocusDataCursor;
    public event IiXYPlotXEvents_OnGotFocusDataViewEventHandler OnGotFocusDataView;
    public event IiXYPlotXEvents_OnGotFocusLegendEventHandler OnGotFocusLegend;
    public event IiXYPlotXEvents_OnLostFocusChannelEventHandler OnLostFocusChannel;
    public event IiXYPlotXEvents_OnLostFocusXAxisEventHandler OnLostFocusXAxis;
    public event IiXYPlotXEvents_OnLostFocusYAxisEventHandler OnLostFocusYAxis;
    public event IiXYPlotXEvents_OnLostFocusDataCursorEventHandler OnLostFocusDataCursor;
    public event IiXYPlotXEvents_OnLostFocusDataViewEventHandler OnLostFocusDataView;
    public event IiXYPlotXEvents_OnLostFocusLegendEventHandler OnLostFocusLegend;
    /// <summary>
    /// One position-change event for each of the two limit lines, declared separately rather than
    /// as one event with a line argument.
    /// </summary>
    public event IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler OnLimitLine1PositionChange;
    public event IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler OnLimitLine2PositionChange;
    /// <summary>
    /// Before and after pair around loading properties, again using plain System.EventHandler.
    /// </summary>
    public event System.EventHandler OnBeforeLoadProperties;
    public event System.EventHandler OnAfterLoadProperties;
    /// <summary>
    /// The null check runs before any use of ocx. A call made while the ActiveX object is absent
    /// therefore fails with InvalidActiveXStateException instead of a NullReferenceException, and
    /// the name string identifies which wrapper was called.
    /// </summary>
    public virtual void PreviewChart()
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PreviewChart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.PreviewChart();
    }
    public virtual void PrintSizeToFillPage()
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSizeToFillPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.PrintSizeToFillPage();
    }
    /// <summary>
    /// minutesPerMillimeter is not validated here, so zero, negative or very large values reach the
    /// control exactly as given.
    /// </summary>
    public virtual void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintAdjustXSpanToMinutesPerMillimeter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.PrintAdjustXSpanToMinutesPerMillimeter(minutesPerMillimeter);
    }
    /// <summary>
    /// The string goes to the control unchanged, including null or empty values; any effect on
    /// labels is decided inside ocx.
    /// </summary>
    public virtual void SetCustomizeLabelText(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCustomizeLabelText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SetCustomizeLabelText(value);
    }
    /// <summary>
    /// The index is forwarded without a range check. Out-of-range handling, and whether indexing
    /// starts at zero, are left to the control.
    /// </summary>
    public virtual iPlotLibrary.iXYPlotChannelX get_Channel(int index)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Channel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.get_Channel(index);
    }
    /// <summary>
    /// The channel object from ocx is returned as is; what an unknown or duplicate name yields is
    /// decided by the control, not here.
    /// </summary>
    public virtual iPlotLibrary.iXYPlotChannelX GetChannelByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChannelByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetChannelByName(value);
    }
    public virtual iPlotLibrary.iPlotLegendX GetLegendByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLegendByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetLegendByName(value);
    }
    public virtual iPlotLibrary.iPlotTableX GetTableByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTableByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetTableByName(value);
    }
    /// <summary>
    /// The X and Y axis lookups both return iPlotAxisX, so one axis type serves both directions;
    /// they differ only in which ocx lookup they call.
    /// </summary>
    public virtual iPlotLibrary.iPlotAxisX GetXAxisByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetXAxisByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetXAxisByName(value);
    }
    public virtual iPlotLibrary.iPlotAxisX GetYAxisByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetYAxisByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetYAxisByName(value);
    }
    public virtual iPlotLibrary.iPlotDataViewX GetDataViewByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataViewByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetDataViewByName(value);
    }
    public virtual iPlotLibrary.iPlotDataCursorX GetDataCursorByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataCursorByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetDataCursorByName(value);
    }
    public virtual iPlotLibrary.iPlotLimitX GetLimitByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLimitByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetLimitByName(value);
    }
    public virtual iPlotLibrary.iPlotLabelX GetLabelByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLabelByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetLabelByName(value);
    }
    /// <summary>
    /// Same forwarding pattern as the other name lookups: no caching and no null handling on the
    /// result.
    /// </summary>
    public virtual iPlotLibrary.iPlotAnnotationX GetAnnotationByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnnotationByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetAnnotationByName(value);
    }
    /// <summary>
    /// The return type is object, so callers must cast the result themselves. The compression value
    /// is forwarded unchanged with no range check here.
    /// </summary>
    public virtual object GetBytesPNG(int compression)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBytesPNG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetBytesPNG(compression);
    }
    /// <summary>
    /// fileName and compression go straight to the control, which does the file writing; errors
    /// from it surface to the caller unchanged.
    /// </summary>
    public virtual void SaveImageToPNG(string fileName, int compression)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToPNG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.SaveImageToPNG(fileName, compression);
    }
    /// <summary>
    /// Takes no arguments and returns nothing; like ReCalcLayout it only forwards the request to
    /// the control.
    /// </summary>
    public virtual void RefreshLayoutManager()
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.RefreshLayoutManager();
    }
    public virtual iPlotLibrary.iPlotTableX get_Table(int index)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Table", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.get_Table(index);
    }
    /// <summary>
    /// The int returned by the control is passed back untouched; this wrapper assigns no meaning to
    /// it.
    /// </summary>
    public virtual int AddTable()
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.AddTable();
    }
    /// <summary>
    /// The index is forwarded unchanged. Whether the indexes of the remaining tables shift after a
    /// delete depends on the control, so callers holding indexes should not rely on them here.
    /// </summary>
    public virtual void DeleteTable(int index)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.DeleteTable(index);
    }
    public virtual void RemoveAllTables()
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllTables", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.RemoveAllTables();
    }
    public virtual void ReCalcLayout()
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReCalcLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.ReCalcLayout();
    }
    /// <summary>
    /// All four indexes are forwarded in the same order. Nothing here checks that the channels
    /// exist, that startIndex is not above stopIndex, or that source and destination differ.
    /// </summary>
    public virtual void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransferChannelData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.TransferChannelData(sourceChannelIndex, destinationChannelIndex, startIndex, stopIndex);
    }
    /// <summary>
    /// The ocx check comes before the picture conversion, so no conversion is attempted when the
    /// control is unavailable.
    /// </summary>
    public virtual void ImageListAdd(int imageListIndex, System.Drawing.Image aPicture)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The control expects a COM picture rather than a managed Image.
        // AxHost.GetIPictureFromPicture builds one, and the cast gives it the stdole.IPictureDisp
        // type that the ocx signature requires.
        stdole.IPictureDisp ocxAPicture = ((stdole.IPictureDisp)(AxHost.GetIPictureFromPicture(aPicture)));
        ocx.ImageListAdd(imageListIndex, ocxAPicture);
    }
    /// <summary>
    /// The index lookups return an int position rather than the object the By-Name lookups above
    /// return; the meaning of a not-found result is left to the control.
    /// </summary>
    public virtual int GetDataViewIndexByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataViewIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetDataViewIndexByName(value);
    }
    public virtual int GetToolBarIndexByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetToolBarIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetToolBarIndexByName(value);
    }
    public virtual int GetLegendIndexByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLegendIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetLegendIndexByName(value);
    }
    /// <summary>
    /// This is the final index lookup and follows the same pattern: ocx check, then a direct
    /// forward with the name unchanged.
    /// </summary>
    public virtual int GetAnnotationIndexByName(string value)
    {
        if ((ocx == null))
        {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnnotationIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetAnnotationIndexByName(value);
    }
}
}
