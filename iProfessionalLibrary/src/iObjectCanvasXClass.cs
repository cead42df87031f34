/*
 * Exposes a COM coclass to .NET as a class with no managed state: every method is an extern
 * InternalCall stub, so the runtime's COM interop forwards each call to the native object and
 * returns its result. Drawing objects are created by Add methods that return an int and are then
 * changed or read through members that take an int Handle. A separate set of members takes an int
 * Index for OPC item settings, and others save or return rendered images and convert between
 * double display coordinates and int pixels. Strings cross as BSTRs, colors as 32-bit OLE_COLOR
 * values, object values as VARIANTs, and events arrive through the implemented
 * IiObjectCanvasXEvents_Event interface.
 */
namespace iProfessionalLibrary {
    /// <summary>
    /// ComImport together with the Guid makes a plain new iObjectCanvasXClass() ask COM to create
    /// the registered coclass with that GUID, so construction throws a COMException on a machine
    /// where that class is not registered. The ComSourceInterfaces string is a list of source
    /// interface names separated by null characters and closed by a double null; here it names
    /// IiObjectCanvasXEvents as the only event source, which the runtime connects when handlers are
    /// added through the event interface. A failing HRESULT returned by any call below reaches the
    /// caller as an exception, not as a return value.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("iProfessionalLibrary.IiObjectCanvasXEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("546FE964-B229-11D3-85C2-00105AC8B715")]
    public class iObjectCanvasXClass : IiObjectCanvasX, iProfessionalLibrary.iObjectCanvasX, iProfessionalLibrary.IiObjectCanvasXEvents_Event {
        
        /// <summary>
        /// DispId -552 is the standard reserved dispatch identifier for an about box, outside the
        /// control's own positive numbering. The call takes and returns nothing, so any dialog it
        /// shows is driven entirely by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Like every member here it has no managed body; InternalCall plus extern tells the
        /// runtime to supply the implementation, which for a ComImport class forwards to the COM
        /// object. It pairs by name with EndUpdate, and because this class keeps no counter, any
        /// nesting or balancing rule lives in the control, so callers must keep the two calls
        /// matched themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        /// Closes the bracket that BeginUpdate opens by name; a call without a preceding
        /// BeginUpdate goes straight to the control, and the wrapper has no state with which to
        /// detect or reject it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// The wrapper keeps no record of the int values returned by the Add methods, so handles a
        /// caller still holds are neither updated nor cleared on the managed side by this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ClearList();
        
        /// <summary>
        /// Handle is passed by value with no range or existence check in the wrapper; an unknown or
        /// already removed handle is judged only by the control, and a failing HRESULT from it
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void RemoveObject([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns an int, the same type as the Handle that the SetObject and GetObject members
        /// take. X, Y, Width and Height are doubles, matching the double side of
        /// GetPixelsXToDisplayX and GetDisplayXToPixelsX, not their int pixel side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int AddEllipse([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Same argument shape and int result as AddEllipse, so swapping the two compiles without
        /// any warning; only the method chosen decides which kind of object the control creates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int AddRectangle([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// By parameter names this takes two corner coordinates, not a position plus a size: a line
        /// from (10, 20) to (110, 70) is AddLine(10, 20, 110, 70), while the box around it as a
        /// rectangle would be AddRectangle(10, 20, 100, 50), width 110 - 10 and height 70 - 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int AddLine([System.Runtime.InteropServices.InAttribute()] double Left, [System.Runtime.InteropServices.InAttribute()] double Top, [System.Runtime.InteropServices.InAttribute()] double Right, [System.Runtime.InteropServices.InAttribute()] double Bottom);
        
        /// <summary>
        /// Caption is marshaled as a BSTR that the marshaler allocates for the call and frees
        /// afterwards. There is no width or height argument, so any size comes from the control or
        /// from later SetObjectSize calls on the returned handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int AddLabel([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);
        
        /// <summary>
        /// AType crosses as the underlying integer of TxiDrawObjectType; C# lets any int be cast to
        /// the enum, and neither the compiler nor the marshaler rejects a value outside its named
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void SetObjectType([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] iProfessionalLibrary.TxiDrawObjectType AType);
        
        /// <summary>
        /// Sets two values in one call that, by name, SetObjectBrushColor and SetObjectBrushStyle
        /// set one at a time. Color is a uint under the stdole.OLE_COLOR alias, so a
        /// System.Drawing.Color must be converted first, for example with ColorTranslator.ToOle;
        /// pure red becomes 0x000000FF because OLE_COLOR keeps red in the low byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SetObjectBrush([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color, [System.Runtime.InteropServices.InAttribute()] iProfessionalLibrary.TxBrushStyle Style);
        
        /// <summary>
        /// Width is an int, unlike the double geometry arguments, so fractional pen widths cannot
        /// be expressed. One call here replaces three separate calls across the COM boundary to
        /// SetObjectPenColor, SetObjectPenStyle and SetObjectPenWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SetObjectPen([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color, [System.Runtime.InteropServices.InAttribute()] iProfessionalLibrary.TxPenStyle Style, [System.Runtime.InteropServices.InAttribute()] int Width);
        
        /// <summary>
        /// Sets absolute coordinates, whereas ShiftObject adds deltas: an object at (10, 20) ends
        /// at (5, -5) after SetObjectPosition(h, 5, -5) but at (15, 15) after ShiftObject(h, 5,
        /// -5).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void SetObjectPosition([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y);
        
        /// <summary>
        /// Sets both dimensions together; SetObjectSizeWidth and SetObjectSizeHeight change only
        /// one, which matters when the other must stay as the control currently holds it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void SetObjectSize([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Eight settings cross in one call. The four bools use the default COM marshaling for
        /// bool, VARIANT_BOOL, and Size is an int while all geometry is double, so a point size
        /// such as 10.5 cannot be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void SetObjectFont([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] int Size, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color, [System.Runtime.InteropServices.InAttribute()] bool Bold, [System.Runtime.InteropServices.InAttribute()] bool Italic, [System.Runtime.InteropServices.InAttribute()] bool UnderLine, [System.Runtime.InteropServices.InAttribute()] bool StrikeOut);
        
        /// <summary>
        /// Caption travels as a freshly allocated BSTR; the wrapper does not check that the handle
        /// refers to an object created by AddLabel, so that choice is left to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void SetObjectCaption([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);
        
        /// <summary>
        /// Deltas are relative to the current position, so repeating ShiftObject(h, 1, 0) three
        /// times moves an object by 3 in X, while repeating the same SetObjectPosition call leaves
        /// it where the first call put it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void ShiftObject([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double XDelta, [System.Runtime.InteropServices.InAttribute()] double YDelta);
        
        /// <summary>
        /// The DispIds jump from 16 to 35 here, so the numbering is not contiguous; each DispId
        /// must stay exactly as declared, because late-bound calls are matched to the control by
        /// this number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void BringObjectToFront([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Takes only a handle; the relative order it produces among overlapping objects is kept by
        /// the control, since this class stores nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void SendObjectToBack([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// The returned value is cast to TxiDrawObjectType without validation, so a number the
        /// control returns outside the enum's named members still arrives as that enum type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern iProfessionalLibrary.TxiDrawObjectType GetObjectType([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Changes the style alone and leaves the brush color unchanged, unlike SetObjectBrush,
        /// which sends both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void SetObjectBrushStyle([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] iProfessionalLibrary.TxBrushStyle Style);
        
        /// <summary>
        /// Color is an OLE_COLOR uint with red in the low byte, so 0x00FF0000 is blue, not red.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void SetObjectBrushColor([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// Like GetObjectType, the enum result is not range-checked on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern iProfessionalLibrary.TxBrushStyle GetObjectBrushStyle([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// The return attribute keeps the OLE_COLOR alias on the result, so the uint read here is
        /// in the same byte order that SetObjectBrushColor expects and can be passed back
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint GetObjectBrushColor([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Sets only the pen color, leaving style and width as they are, which SetObjectPen would
        /// overwrite.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void SetObjectPenColor([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// Style crosses as the TxPenStyle enum's underlying integer, with no check that it names a
        /// defined member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void SetObjectPenStyle([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] iProfessionalLibrary.TxPenStyle Style);
        
        /// <summary>
        /// Width is an int, so the widths this object accepts and GetObjectPenWidth reports are
        /// always whole numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void SetObjectPenWidth([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] int Width);
        
        /// <summary>
        /// Returns the pen color as an OLE_COLOR uint; ColorTranslator.FromOle, after casting to
        /// int, turns it back into a System.Drawing.Color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint GetObjectPenColor([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// The result crosses as the TxPenStyle enum's underlying integer, and the wrapper performs
        /// no check that it names a defined member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern iProfessionalLibrary.TxPenStyle GetObjectPenStyle([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns an int, matching the int Width taken by SetObjectPen and SetObjectPenWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int GetObjectPenWidth([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Changes width only, keeping the height the control already holds for this handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void SetObjectSizeWidth([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double Width);
        
        /// <summary>
        /// Changes height only; together with SetObjectSizeWidth it does the work of one
        /// SetObjectSize call but in two round trips to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void SetObjectSizeHeight([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Returns a double in the same coordinate space as the Width given to AddEllipse or
        /// AddRectangle; GetDisplayXToPixelsX turns a position in that space into an int pixel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern double GetObjectSizeWidth([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns a double, the counterpart of SetObjectSizeHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern double GetObjectSizeHeight([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Sets X only; SetObjectPosition sets both, and ShiftObjectX moves relative to the current
        /// X.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void SetObjectPositionX([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double X);
        
        /// <summary>
        /// Sets Y only, leaving X untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void SetObjectPositionY([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double Y);
        
        /// <summary>
        /// Returns a double; reading X, adding a delta and writing it back with SetObjectPositionX
        /// takes two calls where ShiftObjectX takes one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern double GetObjectPositionX([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns the Y counterpart of GetObjectPositionX as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern double GetObjectPositionY([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Name is marshaled as a BSTR for the call; no check that the font exists is made on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void SetObjectFontName([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Size is an int, matching the int Size in SetObjectFont and the int that
        /// GetObjectFontSize returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void SetObjectFontSize([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] int Size);
        
        /// <summary>
        /// Font color is a separate OLE_COLOR value from the brush and pen colors, so setting one
        /// does not change the others through this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void SetObjectFontColor([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// Bold crosses as a VARIANT_BOOL under default COM marshaling for bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern void SetObjectFontBold([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] bool Bold);
        
        /// <summary>
        /// Sets one style flag without resending the font name, size or color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern void SetObjectFontItalic([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] bool Italic);
        
        /// <summary>
        /// Same bool marshaling as the other font flags; only this flag is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern void SetObjectFontUnderLine([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] bool UnderLine);
        
        /// <summary>
        /// The method name is used exactly as declared; callers must spell it this way to bind, and
        /// renaming it would break code that calls it by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern void SetObjectFontStrikOut([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] bool StrikeOut);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native copy is freed by the
        /// marshaler, so callers own nothing to release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetObjectFontName([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns an int, so a size set through SetObjectFontSize comes back as a whole number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern int GetObjectFontSize([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns the font color in OLE_COLOR byte order, red in the low byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint GetObjectFontColor([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to a .NET bool, so any nonzero native value reads as
        /// true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern bool GetObjectFontBold([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Same conversion as GetObjectFontBold, for the italic flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern bool GetObjectFontItalic([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Same conversion as GetObjectFontBold, for the underline flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern bool GetObjectFontUnderLine([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Same conversion as the other font flag getters, for the strike-out flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern bool GetObjectFontStrikOut([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns a freshly marshaled managed string; changing it has no effect on the object
        /// until SetObjectCaption is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetObjectCaption([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Adds XDelta to the current X only: an object at X = 40 ends at X = 30 after
        /// ShiftObjectX(h, -10).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern void ShiftObjectX([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double XDelta);
        
        /// <summary>
        /// Adds YDelta to the current Y only, leaving X unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern void ShiftObjectY([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double YDelta);
        
        /// <summary>
        /// Takes no arguments; any editing window it opens is managed by the control, and this
        /// class holds nothing that would reflect changes made there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// A single call with no arguments; whether drawing also happens without it depends on the
        /// control, since nothing here schedules a repaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// Pairs by name with Unlock; the wrapper keeps no lock count, so matching the two calls is
        /// the caller's job.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern void Lock();
        
        /// <summary>
        /// Pairs by name with Lock; an unmatched call is passed to the control as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// FileName crosses as a BSTR with no path validation on the managed side; a write failure
        /// reported by the control as a failing HRESULT becomes an exception here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes only a file name, like SaveImageToBitmap; no format options cross the boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression is an int and Progressive a bool; no range for Compression is checked here,
        /// so an out-of-range value is judged only by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// Returns a 32-bit int and takes no input; nothing on the managed side interprets the
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means the value arrives as a VARIANT converted
        /// to a managed object, so callers must test its runtime type before casting; a VARIANT
        /// holding a one-dimensional SAFEARRAY of bytes arrives as byte[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// FileName is marshaled as a BSTR; the file's format is defined by the control, and
        /// LoadPropertiesFromFile is the matching reader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Reads what SavePropertiesToFile writes; since this class caches nothing, values read
        /// through the getters afterwards come straight from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Maps an int pixel count to a double display X; the reverse, GetDisplayXToPixelsX,
        /// returns an int, so a display value converted to pixels and back can lose its fractional
        /// part.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern double GetPixelsXToDisplayX([System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// The Y counterpart of GetPixelsXToDisplayX, with the same int to double shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern double GetPixelsYToDisplayY([System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// DC is passed as a plain int, and X and Y as int pixels rather than the double display
        /// coordinates used for objects; Transparent is a bool marshaled like the font flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        public virtual extern void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// Index keys the OPC members and is a separate key space from the Handle of drawing
        /// objects; the wrapper does nothing to relate the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The counterpart of OPCItemUpdateResume; GetOPCItemUpdateSuspended reads the resulting
        /// state back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the item's value as a VARIANT converted to an object; an empty VARIANT arrives
        /// as null, so callers must handle null before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a short, the same type written into the ref Quality argument of
        /// GetOPCItemDataNow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a double; its unit and epoch are decided by the control, and nothing here
        /// converts it to a DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is converted to a VARIANT by its managed type: an int becomes VT_I4, a double
        /// VT_R8 and a string VT_BSTR, so the type passed decides what the control receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool; OPCItemActivate and OPCItemDeactivate change
        /// what it reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes no arguments and returns an int; all settings for the new item come from later Set
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        public virtual extern int OPCAddItem();
        
        /// <summary>
        /// Returns the item count as an int; an Index outside the range it implies is not rejected
        /// by the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// Clears every item in one call; OPCDeleteItem removes one by Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is not range-checked here, so an out-of-range value is judged by the control and a
        /// failing HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The counterpart of OPCItemActivate, with the same unchecked Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a managed copy of the item's computer name; changing it requires
        /// SetOPCItemComputerName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a marshaled BSTR as a managed string, freed on the native side by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a string in the same way as GetOPCItemServerName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a string in the same way as the other OPC name getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool, the value SetOPCItemAutoConnect writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns an int; the unit of the rate is the control's, and SetOPCItemUpdateRate writes
        /// the same int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is marshaled as a BSTR; the wrapper does not reconnect or validate anything after
        /// the change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Same BSTR marshaling as SetOPCItemComputerName, for the server name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Same BSTR marshaling, for the item name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Same BSTR marshaling, for the property name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value crosses as a VARIANT_BOOL under default COM bool marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Value is an int with no range check in the wrapper, so zero or negative values reach the
        /// control unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Takes only an Index; the wrapper does not enforce when it may be called relative to the
        /// Set calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Visible crosses as a VARIANT_BOOL; hiding an object through this call does not remove
        /// it, so its handle stays usable with the other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern void SetObjectVisible([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] bool Visible);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool, the value SetObjectVisible writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern bool GetObjectVisible([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Clears the image list as a whole; the ImageIndex values already given to AddImage are
        /// not tracked or updated by this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern void ImageListRemoveAll();
        
        /// <summary>
        /// Removes one entry by Index; later entries may shift, and nothing here adjusts ImageIndex
        /// values held by callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern void ImageListDelete([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Instance is passed as a 32-bit unsigned value and ResID as an int; the wrapper does
        /// nothing to obtain or check the module the resource comes from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern void ImageListLoadFromResourceID([System.Runtime.InteropServices.InAttribute()] uint Instance, [System.Runtime.InteropServices.InAttribute()] int ResID);
        
        /// <summary>
        /// Same as ImageListLoadFromResourceID but names the resource with a BSTR string instead of
        /// an int identifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern void ImageListLoadFromResourceName([System.Runtime.InteropServices.InAttribute()] uint Instance, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResName);
        
        /// <summary>
        /// Takes a position but no size; ImageIndex is an int into the image list filled by
        /// ImageListAdd or the ImageListLoad members, and an index the list does not hold is judged
        /// only by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern int AddImage([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] int ImageIndex);
        
        /// <summary>
        /// Returns an int, so the double input is reduced to a whole pixel; the reverse direction
        /// is GetPixelsXToDisplayX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern int GetDisplayXToPixelsX([System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// The Y counterpart of GetDisplayXToPixelsX, with the same loss of the fractional part.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern int GetDisplayYToPixelsY([System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// APicture is marshaled as a COM interface pointer of type stdole.IPictureDisp, so a
        /// managed Image must first be wrapped as an IPictureDisp; passing a Bitmap directly does
        /// not compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern void ImageListAdd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] stdole.IPictureDisp APicture);
        
        /// <summary>
        /// Takes the bounding box like AddEllipse plus two doubles for the angles; the angle units
        /// and direction are defined by the control, and the result is an int like the other Add
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern int AddArc([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height, [System.Runtime.InteropServices.InAttribute()] double StartAngle, [System.Runtime.InteropServices.InAttribute()] double StopAngle);
        
        /// <summary>
        /// Sets both angles in one call; SetObjectStartAngle and SetObjectStopAngle set them one at
        /// a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern void SetObjectAngles([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double Start, [System.Runtime.InteropServices.InAttribute()] double Stop);
        
        /// <summary>
        /// Changes the start angle only, keeping the stop angle as the control holds it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern void SetObjectStartAngle([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Changes the stop angle only, keeping the start angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern void SetObjectStopAngle([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Returns the start angle as a double, in the same units SetObjectStartAngle accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern double GetObjectStartAngle([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns the stop angle as a double, the counterpart of GetObjectStartAngle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern double GetObjectStopAngle([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Takes no geometry and returns an int of the same type ObjectAddPolyPoint and
        /// ObjectClearPolyPoints accept as Handle, so the shape's points are supplied by later
        /// calls, one X,Y pair each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern int AddPolygon();
        
        /// <summary>
        /// Adds one point per call, so a triangle needs three calls after AddPolygon; X and Y are
        /// doubles like all object coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern void ObjectAddPolyPoint([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y);
        
        /// <summary>
        /// Clears the points of one handle without removing the object itself, which RemoveObject
        /// would do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern void ObjectClearPolyPoints([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// Returns the group name as a managed string, the value SetOPCItemGroupName writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is marshaled as a BSTR; like the other OPC setters it takes the item by Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Removes a single item by Index; with OPCRemoveAllItems both ways of removal cross to the
        /// control without any managed bookkeeping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes only an Index; how it relates to OPCItemActivate and OPCItemUpdateSuspend is
        /// decided by the control, since the wrapper holds no item state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a VARIANT converted to an object, like GetBytesJPEG, but takes only Compression
        /// with no Progressive flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// The file counterpart of GetBytesPNG, with the same single int Compression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Quality is marked both In and Out and passed by ref, so the caller must pass an
        /// initialized short; its value is sent to the control and the value the control writes is
        /// copied back when the call returns, alongside the VARIANT result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref short Quality);
        
        /// <summary>
        /// Returns the state that OPCItemUpdateSuspend and OPCItemUpdateResume change, as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a double that SetOPCItemScalar writes; how the control applies it to item values
        /// is not shown here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the double that SetOPCItemOffset writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is a double and is not range-checked, so zero or negative values reach the control
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Value is a double, sent as given with no check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// ImageRotation is a double, so fractional values cross unchanged; its unit is decided by
        /// the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern void SetObjectImageRotation([System.Runtime.InteropServices.InAttribute()] int Handle, [System.Runtime.InteropServices.InAttribute()] double ImageRotation);
        
        /// <summary>
        /// Returns the double that SetObjectImageRotation writes for the same handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern double GetObjectImageRotation([System.Runtime.InteropServices.InAttribute()] int Handle);
    }
}
