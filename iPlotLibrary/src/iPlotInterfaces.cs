/*
 * Declares the managed contract for a plotting component. IiPlotX and IiXYPlotX are the two chart
 * interfaces, and they hold sub-objects such as channels, axes, legends, toolbars, data views,
 * tables, data cursors, limits, labels and annotations; the interfaces for those sub-objects are
 * declared here too. A caller adds an item, keeps the int index that the Add method returns, and
 * passes that index to the get_ and Delete members, or looks the item up by name instead. Several
 * sub-object types come in pairs, where a plain-named interface derives from an I-prefixed one and
 * adds no members. iPlotToolBarXClass declares Visible with extern InternalCall accessors, so the
 * runtime supplies their bodies.
 */
namespace iPlotLibrary
{

    /// <summary>
    /// Apart from translations, every collection here has the same shape: Add returns the new
    /// item's int index, a get_ method returns the item at an index, Delete removes one index, and
    /// RemoveAll clears the collection. Each of these collections can also be searched by name in
    /// two ways: GetXByName returns the object itself, and GetXIndexByName returns its index for
    /// use with the index-based members.
    /// </summary>
    public interface IiPlotX
    {
        iPlotToolBarX GetToolBarByName(string value);
        void SaveAnnotationsToFile(string fileName);
        void LoadAnnotationsFromFile(string fileName);
        void iPaintToDC(int x, int y, bool transparent, int dC);
        /// <summary>
        /// An image list is chosen by imageListIndex. Loading takes a module instance as a uint
        /// plus either a numeric resource ID or a resource name, which are the two usual Win32 ways
        /// of naming a resource.
        /// </summary>
        void ImageListClear(int imageListIndex);
        void ImageListLoadFromResourceID(int imageListIndex, uint instance, int resID);
        void ImageListLoadFromResourceName(int imageListIndex, uint instance, string resName);
        void RemoveAllLimits();
        void SaveImageToBitmap(string fileName);
        void SaveImageToMetaFile(string fileName);
        void SaveImageToJPEG(string fileName, int compression, bool progressive);
        void SaveTranslationsToFile(string fileName);
        void LoadTranslationsFromFile(string fileName);
        void RemoveAllTranslations();
        void DeleteTranslation(int index);
        /// <summary>
        /// Translations are stored as pairs of an original and a replacement string. AddTranslation
        /// returns the pair's index, TranslationCount is a method rather than a property, and the
        /// two GetTranslation...String methods each read one half of the pair at that index.
        /// </summary>
        int AddTranslation(string originalString, string replacementString);
        int TranslationCount();
        string GetTranslationOriginalString(int index);
        string GetTranslationReplacementString(int index);
        /// <summary>
        /// get_ methods are how C# exposes a COM indexed property, because C# cannot declare a
        /// named indexed property. This label getter is spelled get_Labels, while the other get_
        /// methods use singular names.
        /// </summary>
        iPlotLabelX get_Labels(int index);
        int AddLabel();
        void DeleteLabel(int index);
        void RemoveAllLabels();
        /// <summary>
        /// The result is typed object, so callers must cast or inspect it before use. The
        /// compression and progressive options match those taken by SaveImageToJPEG.
        /// </summary>
        object GetBytesJPEG(int compression, bool progressive);
        int GetObjectPointer();
        void CopyToClipBoard();
        void Save();
        /// <summary>
        /// Returns the same IPictureDisp type that ImageListAdd accepts, so a snapshot can be
        /// passed straight into an image list.
        /// </summary>
        stdole.IPictureDisp GetSnapShotPicture();
        void RepaintAll();
        void BeginUpdate();
        void EndUpdate();
        void Lock();
        void Unlock();
        void ClearAllData();
        /// <summary>
        /// The signature fixes only a single double x value; the data argument is typed object, so
        /// its shape is not fixed here.
        /// </summary>
        void AddDataArray(double xValue, object data);
        double GetNow();
        void SavePropertiesToFile(string fileName);
        void LoadPropertiesFromFile(string fileName);
        void SaveDataToFile(string fileName);
        void LoadDataFromFile(string fileName);
        void LogActivate(bool append);
        void LogDeactivate();
        iPlotDataCursorX get_DataCursor(int index);
        int AddDataCursor();
        void DeleteDataCursor(int index);
        void RemoveAllDataCursors();
        iPlotLimitX get_Limit(int index);
        int AddLimit();
        void DeleteLimit(int index);
        void DeleteToolBar(int index);
        void DeleteLegend(int index);
        void DeleteXAxis(int index);
        void DeleteYAxis(int index);
        void DeleteChannel(int index);
        void DeleteDataView(int index);
        void ShowPropertyEditor();
        void RemoveAllAnnotations();
        void DeleteAnnotation(int index);
        int AddAnnotation();
        iPlotAnnotationX get_Annotation(int index);
        int GetChannelIndexByName(string value);
        int GetXAxisIndexByName(string value);
        int GetYAxisIndexByName(string value);
        void PrintChart();
        void AboutBox();
        iPlotAxisX get_XAxis(int index);
        iPlotAxisX get_YAxis(int index);
        iPlotLegendX get_Legend(int index);
        iPlotToolBarX get_ToolBar(int index);
        iPlotDataViewX get_DataView(int index);
        void DisableLayoutManager();
        void EnableLayoutManager();
        void DisableAllTracking();
        void EnableAllTracking();
        int AddXAxis();
        int AddYAxis();
        int AddLegend();
        int AddToolBar();
        int AddDataView();
        int AddChannel();
        void RemoveAllXAxes();
        void RemoveAllYAxes();
        void RemoveAllLegends();
        void RemoveAllToolBars();
        void RemoveAllDataViews();
        void RemoveAllChannels();
        void PreviewChart();
        void PrintSizeToFillPage();
        void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter);
        void SetCustomizeLabelText(string value);
        /// <summary>
        /// On this interface channels come back as iPlotChannelX; IiXYPlotX returns iXYPlotChannelX
        /// for the same call.
        /// </summary>
        iPlotChannelX get_Channel(int index);
        iPlotChannelX GetChannelByName(string value);
        iPlotLegendX GetLegendByName(string value);
        iPlotTableX GetTableByName(string value);
        iPlotAxisX GetXAxisByName(string value);
        iPlotAxisX GetYAxisByName(string value);
        iPlotDataViewX GetDataViewByName(string value);
        iPlotDataCursorX GetDataCursorByName(string value);
        iPlotLimitX GetLimitByName(string value);
        iPlotLabelX GetLabelByName(string value);
        iPlotAnnotationX GetAnnotationByName(string value);
        object GetBytesPNG(int compression);
        void SaveImageToPNG(string fileName, int compression);
        void RefreshLayoutManager();
        iPlotTableX get_Table(int index);
        int AddTable();
        void DeleteTable(int index);
        void RemoveAllTables();
        void ReCalcLayout();
        /// <summary>
        /// Both channels are given by index, and startIndex and stopIndex give positions within the
        /// source channel.
        /// </summary>
        void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex);
        void ImageListAdd(int imageListIndex, stdole.IPictureDisp aPicture);
        int GetDataViewIndexByName(string value);
        int GetToolBarIndexByName(string value);
        int GetLegendIndexByName(string value);
        int GetAnnotationIndexByName(string value);
        int GetDataCursorIndexByName(string value);
        int GetLabelIndexByName(string value);
        int GetLimitIndexByName(string value);
        int GetTableIndexByName(string value);
        string TitleText { get; set; }
        /// <summary>
        /// Get-only, and it is the only count this interface exposes; IiXYPlotX also has counts for
        /// axes, legends, toolbars and data views.
        /// </summary>
        int ChannelCount { get; }
        bool UserCanEditObjects { get; set; }
    }

    /// <summary>
    /// Repeats most of IiPlotX's members without deriving from it, so an IiXYPlotX value cannot be
    /// passed where an IiPlotX is expected. Code that serves both must be written against each
    /// interface separately. Its channel getters return iXYPlotChannelX, and it adds layout,
    /// margin, print, frame-rate, hint and count properties.
    /// </summary>
    public interface IiXYPlotX
    {
        int GetDataCursorIndexByName(string value);
        int GetLabelIndexByName(string value);
        int GetLimitIndexByName(string value);
        int GetTableIndexByName(string value);
        iPlotToolBarX GetToolBarByName(string value);
        void SaveAnnotationsToFile(string fileName);
        void LoadAnnotationsFromFile(string fileName);
        void iPaintToDC(int x, int y, bool transparent, int dC);
        void ImageListClear(int imageListIndex);
        void ImageListLoadFromResourceID(int imageListIndex, uint instance, int resID);
        void ImageListLoadFromResourceName(int imageListIndex, uint instance, string resName);
        void RemoveAllLimits();
        void SaveImageToBitmap(string fileName);
        void SaveImageToMetaFile(string fileName);
        void SaveImageToJPEG(string fileName, int compression, bool progressive);
        void SaveTranslationsToFile(string fileName);
        void LoadTranslationsFromFile(string fileName);
        void RemoveAllTranslations();
        void DeleteTranslation(int index);
        int AddTranslation(string originalString, string replacementString);
        int TranslationCount();
        string GetTranslationOriginalString(int index);
        string GetTranslationReplacementString(int index);
        iPlotLabelX get_Labels(int index);
        int AddLabel();
        void DeleteLabel(int index);
        void RemoveAllLabels();
        object GetBytesJPEG(int compression, bool progressive);
        int GetObjectPointer();
        void CopyToClipBoard();
        void Save();
        stdole.IPictureDisp GetSnapShotPicture();
        void RepaintAll();
        void BeginUpdate();
        void EndUpdate();
        void Lock();
        void Unlock();
        void ClearAllData();
        void AddDataArray(double xValue, object data);
        double GetNow();
        void SavePropertiesToFile(string fileName);
        void LoadPropertiesFromFile(string fileName);
        void SaveDataToFile(string fileName);
        void LoadDataFromFile(string fileName);
        void LogActivate(bool append);
        void LogDeactivate();
        iPlotDataCursorX get_DataCursor(int index);
        int AddDataCursor();
        void DeleteDataCursor(int index);
        void RemoveAllDataCursors();
        iPlotLimitX get_Limit(int index);
        int AddLimit();
        void DeleteLimit(int index);
        void DeleteToolBar(int index);
        void DeleteLegend(int index);
        void DeleteXAxis(int index);
        void DeleteYAxis(int index);
        void DeleteChannel(int index);
        void DeleteDataView(int index);
        void ShowPropertyEditor();
        void RemoveAllAnnotations();
        void DeleteAnnotation(int index);
        int AddAnnotation();
        iPlotAnnotationX get_Annotation(int index);
        int GetChannelIndexByName(string value);
        int GetXAxisIndexByName(string value);
        int GetYAxisIndexByName(string value);
        void PrintChart();
        void AboutBox();
        iPlotAxisX get_XAxis(int index);
        iPlotAxisX get_YAxis(int index);
        iPlotLegendX get_Legend(int index);
        iPlotToolBarX get_ToolBar(int index);
        iPlotDataViewX get_DataView(int index);
        void DisableLayoutManager();
        void EnableLayoutManager();
        void DisableAllTracking();
        void EnableAllTracking();
        int AddXAxis();
        int AddYAxis();
        int AddLegend();
        int AddToolBar();
        int AddDataView();
        int AddChannel();
        void RemoveAllXAxes();
        void RemoveAllYAxes();
        void RemoveAllLegends();
        void RemoveAllToolBars();
        void RemoveAllDataViews();
        void RemoveAllChannels();
        int DataViewZHorz { get; set; }
        int DataViewZVert { get; set; }
        bool XYAxesReverse { get; set; }
        int OuterMarginLeft { get; set; }
        int OuterMarginTop { get; set; }
        int OuterMarginRight { get; set; }
        int OuterMarginBottom { get; set; }
        /// <summary>
        /// Print margins are doubles, while the outer margins above are ints. TxPrinterOrientation
        /// and TxiBevelStyle are declared elsewhere in the library.
        /// </summary>
        TxPrinterOrientation PrintOrientation { get; set; }
        double PrintMarginLeft { get; set; }
        double PrintMarginTop { get; set; }
        double PrintMarginRight { get; set; }
        double PrintMarginBottom { get; set; }
        bool PrintShowDialog { get; set; }
        int UpdateFrameRate { get; set; }
        uint BackGroundColor { get; set; }
        TxiBevelStyle BorderStyle { get; set; }
        bool AutoFrameRate { get; set; }
        /// <summary>
        /// These counts are get-only, so a collection's size can change only through its Add,
        /// Delete and RemoveAll members.
        /// </summary>
        int XAxisCount { get; }
        int YAxisCount { get; }
        int LegendCount { get; }
        int ToolBarCount { get; }
        int DataViewCount { get; }
        int ChannelCount { get; }
        bool HintsShow { get; set; }
        int HintsPause { get; set; }
        int HintsHidePause { get; set; }
        void PreviewChart();
        void PrintSizeToFillPage();
        void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter);
        void SetCustomizeLabelText(string value);
        /// <summary>
        /// iXYPlotChannelX derives from IiXYPlotChannelX, which derives from IiPlotChannelX, so the
        /// returned channel still offers AddXY, Clear and the data getters.
        /// </summary>
        iXYPlotChannelX get_Channel(int index);
        iXYPlotChannelX GetChannelByName(string value);
        iPlotLegendX GetLegendByName(string value);
        iPlotTableX GetTableByName(string value);
        iPlotAxisX GetXAxisByName(string value);
        iPlotAxisX GetYAxisByName(string value);
        iPlotDataViewX GetDataViewByName(string value);
        iPlotDataCursorX GetDataCursorByName(string value);
        iPlotLimitX GetLimitByName(string value);
        iPlotLabelX GetLabelByName(string value);
        iPlotAnnotationX GetAnnotationByName(string value);
        object GetBytesPNG(int compression);
        void SaveImageToPNG(string fileName, int compression);
        void RefreshLayoutManager();
        iPlotTableX get_Table(int index);
        int AddTable();
        void DeleteTable(int index);
        void RemoveAllTables();
        void ReCalcLayout();
        void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex);
        void ImageListAdd(int imageListIndex, stdole.IPictureDisp aPicture);
        int GetDataViewIndexByName(string value);
        int GetToolBarIndexByName(string value);
        int GetLegendIndexByName(string value);
        int GetAnnotationIndexByName(string value);
        string TitleText { get; set; }
        bool UserCanEditObjects { get; set; }
    }

}

namespace iPlotLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The shared channel contract. AddXY returns an int and Count is read-only. The stored values
    /// are read back one index at a time through get_DataX and get_DataY, and GetXMin, GetXMax,
    /// GetYMin and GetYMax report extremes.
    /// </summary>
    public interface IiPlotChannelX
    {
        bool Visible { get; set; }
        bool VisibleInLegend { get; set; }
        string TitleText { get; set; }
        int Count { get; }
        int AddXY(double X, double Y);
        void Clear();
        double get_DataX(int index);
        double get_DataY(int index);
        double GetXMin();
        double GetXMax();
        double GetYMin();
        double GetYMax();
    }

    public interface iPlotChannelX : IiPlotChannelX
    {
    }

    /// <summary>
    /// Adds nothing to IiPlotChannelX, yet iPlotChannelX and iXYPlotChannelX stay unrelated types.
    /// Code meant to handle both kinds of channel should take IiPlotChannelX.
    /// </summary>
    public interface IiXYPlotChannelX : IiPlotChannelX
    {
    }

    public interface iXYPlotChannelX : IiXYPlotChannelX
    {
    }

    /// <summary>
    /// The axis range is set through Min and Span rather than a minimum and maximum pair.
    /// </summary>
    public interface IiPlotAxisX
    {
        bool Visible { get; set; }
        string Title { get; set; }
        double Min { get; set; }
        double Span { get; set; }
        double ScrollMax { get; set; }
        void ZoomToFit();
    }

    public interface iPlotAxisX : IiPlotAxisX
    {
    }

    public interface IiPlotAxisXEvents
    {
    }

    /// <summary>
    /// HitTest reports whether a point lies on the toolbar. The parameterless DoButtonClick
    /// methods, one per button name, let code run a button action without any mouse input.
    /// </summary>
    public interface IiPlotToolBarX
    {
        bool Visible { get; set; }
        bool HitTest(int X, int Y);
        void DoEditMenuItemClick();
        void DoButtonClickCopy();
        void DoButtonClickCursor();
        void DoButtonClickEdit();
        void DoButtonClickPause();
        void DoButtonClickPreview();
        void DoButtonClickPrint();
        void DoButtonClickResume();
        void DoButtonClickSave();
        void DoButtonClickScrollAxesMode();
        void DoButtonClickSelect();
        void DoButtonClickZoomAxesMode();
        void DoButtonClickZoomBox();
        void DoButtonClickZoomIn();
        void DoButtonClickZoomOut();
        void TurnOffCursor();
    }

    public interface iPlotToolBarX : IiPlotToolBarX
    {
    }

    public interface IiPlotLegendX
    {
        bool HitTest(int X, int Y);
        void DoEditMenuItemClick();
    }

    public interface iPlotLegendX : IiPlotLegendX
    {
    }

    /// <summary>
    /// The pixel-to-percent conversions return double, while the reverse conversions return int. A
    /// percent that falls between two pixels therefore comes back as a whole pixel, and a
    /// percent-to-pixel-to-percent round trip can lose its fraction.
    /// </summary>
    public interface IiPlotDataViewX
    {
        bool HitTest(int X, int Y);
        double PixelsXToPositionPercent(int Value);
        double PixelsYToPositionPercent(int Value);
        int PositionPercentToPixelsX(double Value);
        int PositionPercentToPixelsY(double Value);
        void DoEditMenuItemClick();
    }

    public interface iPlotDataViewX : IiPlotDataViewX
    {
    }

    /// <summary>
    /// The table, data cursor, limit, label and annotation interfaces declare no members. The
    /// objects that get_Table, get_Limit and the like return expose nothing through these types.
    /// </summary>
    public interface iPlotTableX
    {
    }

    public interface iPlotDataCursorX
    {
    }

    public interface iPlotLimitX
    {
    }

    public interface iPlotLabelX
    {
    }

    public interface iPlotAnnotationX
    {
    }

    /// <summary>
    /// These event interfaces declare no members, so no events can be subscribed through them as
    /// shown.
    /// </summary>
    public interface IiPlotToolBarXEvents_Event
    {
    }

    public interface IiPlotLegendXEvents_Event
    {
    }

    public interface IiPlotDataViewXEvents_Event
    {
    }

    public interface IiPlotAxisXEvents_Event
    {
    }

    public partial class iPlotToolBarXClass
    {
        /// <summary>
        /// extern with MethodImplOptions.InternalCall means the runtime supplies both accessors.
        /// virtual lets a derived class override them, and the partial class lets other parts add
        /// members.
        /// </summary>
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
