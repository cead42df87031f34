/*
 * Describes a printing and preview control as a dispatch-only COM interface. Page, layout and font
 * state are properties, content is produced through set-only properties and methods, and
 * parameterized properties appear as get_, set_ and let_ methods. A sealed partial class holds a
 * cookie plus one delegate field per event. The enumerations that type the settings declare no
 * members.
 */
namespace VSPrinter8Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls on this interface go through IDispatch late binding rather than a vtable.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVSPrinter
    {
        /// <summary>
        /// The window handle is exposed as a 32-bit int and is read-only.
        /// </summary>
        int hWnd { get; }
        bool Enabled { get; set; }
        BorderStyleSettings BorderStyle { get; set; }
        AppearanceSettings Appearance { get; set; }
        /// <summary>
        /// Colors are plain 32-bit unsigned values. EmptyColor, BrushColor, PenColor, TextColor,
        /// HdrColor and NavBarColor use the same type.
        /// </summary>
        uint BackColor { get; set; }
        MousePointerSettings MousePointer { get; set; }
        /// <summary>
        /// Picture and font properties use the OLE stdole types, so their values are COM picture or
        /// font objects, not .NET images or fonts.
        /// </summary>
        stdole.IPictureDisp MouseIcon { get; set; }
        stdole.IPictureDisp Picture { get; set; }
        stdole.IFontDisp Font { get; set; }
        string FontName { get; set; }
        float FontSize { get; set; }
        bool FontBold { get; set; }
        bool FontItalic { get; set; }
        bool FontStrikethru { get; set; }
        bool FontUnderline { get; set; }
        short Version { get; set; }
        OrientationSettings Orientation { get; set; }
        short Copies { get; set; }
        float PaperWidth { get; set; }
        float PaperHeight { get; set; }
        PaperSizeSettings PaperSize { get; set; }
        PrintQualitySettings PrintQuality { get; set; }
        ColorModeSettings ColorMode { get; set; }
        DuplexSettings Duplex { get; set; }
        TrueTypeSettings TrueType { get; set; }
        CollateSettings Collate { get; set; }
        short ScaleOutput { get; set; }
        PaperBinSettings PaperBin { get; set; }
        /// <summary>
        /// Read-only counts. get_Devices and get_Ports take a short index of the same type as these
        /// counts.
        /// </summary>
        short NDevices { get; }
        short NPorts { get; }
        string Device { get; set; }
        string Port { get; set; }
        string Driver { get; }
        bool DefaultDevice { get; set; }
        double PageWidth { get; set; }
        double PageHeight { get; set; }
        double Zoom { get; set; }
        bool PhysicalPage { get; set; }
        uint EmptyColor { get; set; }
        uint BrushColor { get; set; }
        uint PenColor { get; set; }
        uint TextColor { get; set; }
        uint HdrColor { get; set; }
        double LargeChangeHorz { get; set; }
        double LargeChangeVert { get; set; }
        double SmallChangeHorz { get; set; }
        double SmallChangeVert { get; set; }
        bool Track { get; set; }
        bool ProportionalBars { get; set; }
        double ScrollLeft { get; set; }
        double ScrollTop { get; set; }
        /// <summary>
        /// Margins, indents, spacing and the other layout measures are typed object. Each is
        /// therefore passed to the control as a VARIANT, and the caller chooses the type of the
        /// value.
        /// </summary>
        object MarginLeft { get; set; }
        object MarginTop { get; set; }
        object MarginRight { get; set; }
        object MarginBottom { get; set; }
        object IndentLeft { get; set; }
        object IndentRight { get; set; }
        object IndentFirst { get; set; }
        object IndentTab { get; set; }
        object LineSpacing { get; set; }
        short Columns { get; set; }
        object ColumnSpacing { get; set; }
        ShowGuideSettings ShowGuides { get; set; }
        object MarginHeader { get; set; }
        object MarginFooter { get; set; }
        object SpaceBefore { get; set; }
        object SpaceAfter { get; set; }
        /// <summary>
        /// Action and Draw have setters only, so they can be assigned but never read back.
        /// </summary>
        ActionSettings Action { set; }
        DrawSettings Draw { set; }
        BrushStyleSettings BrushStyle { get; set; }
        PenStyleSettings PenStyle { get; set; }
        object PenWidth { get; set; }
        object X1 { get; set; }
        object Y1 { get; set; }
        object X2 { get; set; }
        object Y2 { get; set; }
        /// <summary>
        /// Set-only strings; this interface offers no way to read back a polyline or polygon.
        /// </summary>
        string Polyline { set; }
        string Polygon { set; }
        short PreviewPage { get; set; }
        short PreviewPages { get; }
        short PageCount { get; }
        PageBorderSettings PageBorder { get; set; }
        string Header { get; set; }
        string Footer { get; set; }
        stdole.IFontDisp HdrFont { get; set; }
        string HdrFontName { get; set; }
        float HdrFontSize { get; set; }
        bool HdrFontBold { get; set; }
        bool HdrFontItalic { get; set; }
        bool HdrFontStrikethru { get; set; }
        bool HdrFontUnderline { get; set; }
        /// <summary>
        /// Paragraph and Text are set-only, unlike Header and Footer, which can also be read.
        /// </summary>
        string Paragraph { set; }
        string Text { set; }
        /// <summary>
        /// CurrentX and CurrentY are VARIANTs. CurrentPage is a read-only short, while
        /// CurrentColumn and CurrentLine are read-write shorts.
        /// </summary>
        object CurrentX { get; set; }
        object CurrentY { get; set; }
        TextAlignSettings TextAlign { get; set; }
        short TextAngle { get; set; }
        short ZoomMax { get; set; }
        short ZoomMin { get; set; }
        short ZoomStep { get; set; }
        short CurrentPage { get; }
        short CurrentColumn { get; set; }
        short CurrentLine { get; set; }
        /// <summary>
        /// Read-only factors between twips and pixels, one for each axis.
        /// </summary>
        double TwipsPerPixelX { get; }
        double TwipsPerPixelY { get; }
        int RenderControl { set; }
        int hDC { get; }
        bool Preview { get; set; }
        bool AutoRTF { get; set; }
        /// <summary>
        /// Set-only, paired with AutoRTF, which can be both read and written.
        /// </summary>
        string TextRTF { set; }
        string TableSep { get; set; }
        TableBorderSettings TableBorder { get; set; }
        string Table { set; }
        /// <summary>
        /// Measure is set-only, while Measuring, TextWid and TextHei are read-only.
        /// </summary>
        string Measure { set; }
        bool Measuring { get; }
        double TextWid { get; }
        double TextHei { get; }
        /// <summary>
        /// The Calc setters have no getters. CalcPicture takes an OLE picture; the others take
        /// strings.
        /// </summary>
        string CalcParagraph { set; }
        stdole.IPictureDisp CalcPicture { set; }
        string CalcTable { set; }
        string CalcText { set; }
        string CalcTextRTF { set; }
        string FileName { get; set; }
        string AbortCaption { get; set; }
        string AbortTextButton { get; set; }
        string AbortTextDevice { get; set; }
        string AbortTextPage { get; set; }
        bool AbortWindow { get; set; }
        AbortWindowPosSettings AbortWindowPos { get; set; }
        /// <summary>
        /// Read-only, like Error, ErrorDescription, ReadyState and Styles below.
        /// </summary>
        short DPI { get; }
        object TablePen { get; set; }
        object TablePenLR { get; set; }
        object TablePenTB { get; set; }
        string OutputFileName { get; set; }
        PrinterErrorSettings Error { get; }
        ZoomModeSettings ZoomMode { get; set; }
        string DocName { get; set; }
        stdole.IPictureDisp PalettePicture { get; set; }
        NavBarSettings NavBar { get; set; }
        string NavBarText { get; set; }
        uint NavBarColor { get; set; }
        string ExportFile { get; set; }
        ExportFormatSettings ExportFormat { get; set; }
        string ExportRaw { set; }
        ReadyStateSettings ReadyState { get; }
        string ErrorDescription { get; }
        string URL { get; set; }
        NavigationSettings Navigation { get; set; }
        /// <summary>
        /// Typed by VSPrinterStyle, which declares no members.
        /// </summary>
        VSPrinterStyle Styles { get; }
        string NavBarMenuText { get; set; }
        bool AutoLinkNavigate { get; set; }
        string AccessibleName { get; set; }
        string AccessibleDescription { get; set; }
        string AccessibleValue { get; set; }
        object AccessibleRole { get; set; }
        void AddLinkTarget(string targetText, string targetName);
        void AddLink(string linkText, string linkTarget, bool formatted);
        /// <summary>
        /// A parameterized property exposed as a method: the file name is its argument and the
        /// picture is its value.
        /// </summary>
        stdole.IPictureDisp get_LoadPicture(string fileName);
        void MovePages(int first, int last, bool bToFront);
        void EndTag();
        void StartTag(string text, object left, object top, object right, object bottom);
        /// <summary>
        /// The area, page and coordinate arguments are objects, each passed through COM as a
        /// VARIANT. get_FindTag and get_FindText take the same shape of search arguments and return
        /// an int.
        /// </summary>
        string get_RetrieveTag(object left, object top, object right, object bottom, object page, object clientCoords);
        int get_FindTag(string text, object caseSensitive, object startPage, object endPage, object startY);
        string get_RetrieveText(object left, object top, object right, object bottom, object page, object clientCoords);
        int get_FindText(string text, object caseSensitive, object startPage, object endPage, object startY);
        void ScrollIntoView(object left, object top, object right, object bottom);
        void Clear();
        /// <summary>
        /// set_ExportNavBar and get_ExportNavBar form a single property indexed by a short
        /// position, where pVal is the value assigned.
        /// </summary>
        void set_ExportNavBar(short position, string pVal);
        string get_ExportNavBar(short position);
        void GetMargins();
        /// <summary>
        /// set_TableCell and let_TableCell are the two assignment forms of the TableCell property,
        /// matching a COM property put by reference and a property put by value; get_TableCell
        /// reads it. Each takes a setting plus a row and column range as VARIANTs.
        /// </summary>
        void set_TableCell(TableCellSettings setting, object row1, object col1, object row2, object col2, object pVal);
        void let_TableCell(TableCellSettings setting, object row1, object col1, object row2, object col2, object pVal);
        object get_TableCell(TableCellSettings setting, object row1, object col1, object row2, object col2);
        void EndTable();
        void StartTable();
        /// <summary>
        /// AddTable takes its body as a string, but AddTableArray takes it as an object, so it can
        /// carry a VARIANT array.
        /// </summary>
        void AddTableArray(string format, string header, object body, object headerShade, object bodyShade, object append);
        int PrintDialog(PrintDialogSettings dialogType);
        double get_TextHeight(string text);
        double get_TextWidth(string text);
        void AddTable(string format, string header, string body, object headerShade, object bodyShade, object append);
        void EndOverlay();
        void StartOverlay(short page, object preserve);
        void LoadDoc(string fileName, object append);
        void SaveDoc(string fileName, object compress, object fromPage, object toPage);
        /// <summary>
        /// ArchiveInfoSettings and ArchiveSettings resolve to this namespace's enumerations, not to
        /// the VSFlex8L types of the same names.
        /// </summary>
        object get_ArchiveInfo(string arcFileName, ArchiveInfoSettings infoType, object index);
        void Archive(string arcFileName, string fileName, ArchiveSettings action);
        void TextBox(string text, object x, object y, object width, object height, object wrap, object calc, object shade);
        /// <summary>
        /// Both coordinates are passed by reference, so the caller's variables are overwritten with
        /// the converted values.
        /// </summary>
        void PageToClient(ref float x, ref float y);
        /// <summary>
        /// The page is also passed by reference, as a VARIANT, so the callee can hand a page back
        /// to the caller.
        /// </summary>
        void ClientToPage(ref float x, ref float y, ref object page);
        void DrawPicture(stdole.IPictureDisp picture, object left, object top, object width, object height, object align, object shade);
        void DrawEllipse(object x1, object y1, object x2, object y2, object start, object end);
        void DrawCircle(object centerX, object centerY, object radius, object start, object end);
        void DrawRectangle(object x1, object y1, object x2, object y2, object radius1, object radius2);
        void DrawLine(object x1, object y1, object x2, object y2);
        void PrintFile(string fileName);
        void PrintDoc(object choose, object fromPage, object toPage);
        void NewColumn();
        void NewPage();
        void KillDoc();
        void EndDoc();
        void StartDoc();
        string get_Ports(short i);
        string get_Devices(short i);
        /// <summary>
        /// Each returns a bool for one paper bin or one paper size setting.
        /// </summary>
        bool get_PaperBins(PaperBinSettings paperBin);
        bool get_PaperSizes(PaperSizeSettings paperSize);
        void Refresh();
        void About();
    }

    public sealed partial class _IVSPrinterEvents_SinkHelper
    {
        /// <summary>
        /// COM connection points identify an advised sink by a DWORD cookie, and the same cookie is
        /// needed again to end the connection.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One delegate field for each event handler type, named after its event. A field that is
        /// never assigned stays null.
        /// </summary>
        public _IVSPrinterEvents_MouseLinkEventHandler m_MouseLinkDelegate;
        public _IVSPrinterEvents_LayoutThumbnailsEventHandler m_LayoutThumbnailsDelegate;
        public _IVSPrinterEvents_AfterTableCellEventHandler m_AfterTableCellDelegate;
        public _IVSPrinterEvents_BeforeTableCellEventHandler m_BeforeTableCellDelegate;
        public _IVSPrinterEvents_AfterUserScrollEventHandler m_AfterUserScrollDelegate;
        public _IVSPrinterEvents_BeforeUserScrollEventHandler m_BeforeUserScrollDelegate;
        public _IVSPrinterEvents_AfterUserPageEventHandler m_AfterUserPageDelegate;
        public _IVSPrinterEvents_BeforeUserPageEventHandler m_BeforeUserPageDelegate;
        public _IVSPrinterEvents_AfterUserZoomEventHandler m_AfterUserZoomDelegate;
        public _IVSPrinterEvents_BeforeUserZoomEventHandler m_BeforeUserZoomDelegate;
        public _IVSPrinterEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        public _IVSPrinterEvents_AfterFooterEventHandler m_AfterFooterDelegate;
        public _IVSPrinterEvents_AfterHeaderEventHandler m_AfterHeaderDelegate;
        public _IVSPrinterEvents_BeforeFooterEventHandler m_BeforeFooterDelegate;
        public _IVSPrinterEvents_BeforeHeaderEventHandler m_BeforeHeaderDelegate;
        public _IVSPrinterEvents_LoadingDocEventHandler m_LoadingDocDelegate;
        public _IVSPrinterEvents_SavingDocEventHandler m_SavingDocDelegate;
        public _IVSPrinterEvents_ResetDCEventHandler m_ResetDCDelegate;
        public _IVSPrinterEvents_ErrorEventHandler m_ErrorDelegate;
        public _IVSPrinterEvents_EndDocEventHandler m_EndDocDelegate;
        public _IVSPrinterEvents_EndPageEventHandler m_EndPageDelegate;
        public _IVSPrinterEvents_NewPageEventHandler m_NewPageDelegate;
        public _IVSPrinterEvents_NewColumnEventHandler m_NewColumnDelegate;
        public _IVSPrinterEvents_NewLineEventHandler m_NewLineDelegate;
        public _IVSPrinterEvents_StartDocEventHandler m_StartDocDelegate;
        public _IVSPrinterEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _IVSPrinterEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _IVSPrinterEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _IVSPrinterEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IVSPrinterEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IVSPrinterEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IVSPrinterEvents_DblClickEventHandler m_DblClickDelegate;
        public _IVSPrinterEvents_ClickEventHandler m_ClickDelegate;
    }

    /// <summary>
    /// Like every enumeration in this namespace, it declares no members, so its values exist only
    /// as integers cast to it.
    /// </summary>
    public enum AbortWindowPosSettings
    {
    }

    public enum ActionSettings
    {
    }

    public enum AppearanceSettings
    {
    }

    /// <summary>
    /// Shares its name with the VSFlex8L enumeration, but the two are different types because their
    /// namespaces differ.
    /// </summary>
    public enum ArchiveInfoSettings
    {
    }

    public enum ArchiveSettings
    {
    }

    public enum BorderStyleSettings
    {
    }

    public enum BrushStyleSettings
    {
    }

    public enum CollateSettings
    {
    }

    public enum ColorModeSettings
    {
    }

    public enum DrawSettings
    {
    }

    public enum DuplexSettings
    {
    }

    public enum ExportFormatSettings
    {
    }

    public enum MousePointerSettings
    {
    }

    public enum NavBarSettings
    {
    }

    public enum NavigationSettings
    {
    }

    public enum OrientationSettings
    {
    }

    public enum PageBorderSettings
    {
    }

    public enum PaperBinSettings
    {
    }

    public enum PaperSizeSettings
    {
    }

    public enum PenStyleSettings
    {
    }

    public enum PrintDialogSettings
    {
    }

    public enum PrintQualitySettings
    {
    }

    public enum PrinterErrorSettings
    {
    }

    public enum ReadyStateSettings
    {
    }

    public enum ShowGuideSettings
    {
    }

    public enum TableBorderSettings
    {
    }

    public enum TableCellSettings
    {
    }

    public enum TextAlignSettings
    {
    }

    public enum TrueTypeSettings
    {
    }

    /// <summary>
    /// Serves as the type of the read-only Styles property of IVSPrinter.
    /// </summary>
    public enum VSPrinterStyle
    {
    }
}
