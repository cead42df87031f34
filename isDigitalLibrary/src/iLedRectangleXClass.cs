/*
 * Exposes the creatable COM class of the LED rectangle control to managed code. Every member is
 * extern with no body, so nothing runs in managed code. Each method call and each property get or
 * set is forwarded by the runtime to the COM object and matched by its DispId. The methods repeat
 * the iLedRectangleX members with the same names and DispIds. The properties at the end hold the
 * control's appearance (bevel, border, colors, center label), visibility, size and frame-rate
 * settings, plus the Active flag and its colors.
 */
namespace isDigitalLibrary {

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// ComImport with this class Guid makes new iLedRectangleXClass() create the registered COM object.
/// ClassInterfaceType.None means no extra class interface is generated, so callers reach members
/// through the listed interfaces. ComSourceInterfaces names the event interface by full type name,
/// in a null-separated list that ends with a double null. FLicensed and FControl mark the class in
/// the type library as licensed and as a control. Creating it fails where the COM class is not
/// registered or its license is not available.
/// </summary>
[ComImport, Guid("0A362345-2E5E-11D3-85BF-00105AC8B715"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("isDigitalLibrary.IiLedRectangleXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
public class iLedRectangleXClass : IiLedRectangleX, iLedRectangleX {

	/// <summary>
	/// - 552
	/// </summary>
	[DispId(-552)]
	public virtual extern void AboutBox();

	/// <summary>
	/// 6
	/// </summary>
	[DispId(6)]
	public virtual extern void ShowPropertyEditor();

	/// <summary>
	/// 11
	/// </summary>
	[DispId(11)]
	public virtual extern void SetActiveNoEvent([In] bool Value);

	/// <summary>
	/// 15
	/// </summary>
	[DispId(15)]
	public virtual extern void RepaintAll();

	/// <summary>
	/// 16
	/// </summary>
	[DispId(16)]
	public virtual extern void BeginUpdate();

	/// <summary>
	/// 17
	/// </summary>
	[DispId(17)]
	public virtual extern void EndUpdate();

	/// <summary>
	/// 18
	/// </summary>
	[DispId(18)]
	public virtual extern void Lock();

	/// <summary>
	/// 19
	/// </summary>
	[DispId(19)]
	public virtual extern void Unlock();

	/// <summary>
	/// 25
	/// </summary>
	[DispId(25)]
	public virtual extern void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 26
	/// </summary>
	[DispId(26)]
	public virtual extern void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 27
	/// </summary>
	[DispId(27)]
	public virtual extern void SaveImageToJPEG(
		[In][MarshalAs(UnmanagedType.BStr)] string FileName, 
		[In] int Compression, 
		[In] bool Progressive);

	/// <summary>
	/// 4097
	/// </summary>
	[DispId(4097)]
	public virtual extern int OPCAddItem();

	/// <summary>
	/// 4098
	/// </summary>
	[DispId(4098)]
	public virtual extern int OPCItemCount();

	/// <summary>
	/// 4099
	/// </summary>
	[DispId(4099)]
	public virtual extern void OPCRemoveAllItems();

	/// <summary>
	/// 4100
	/// </summary>
	[DispId(4100)]
	public virtual extern void OPCItemActivate([In] int Index);

	/// <summary>
	/// 4101
	/// </summary>
	[DispId(4101)]
	public virtual extern void OPCItemDeactivate([In] int Index);

	/// <summary>
	/// 4102
	/// </summary>
	[DispId(4102)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetOPCItemComputerName([In] int Index);

	/// <summary>
	/// 4103
	/// </summary>
	[DispId(4103)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetOPCItemServerName([In] int Index);

	/// <summary>
	/// 4104
	/// </summary>
	[DispId(4104)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetOPCItemItemName([In] int Index);

	/// <summary>
	/// 4105
	/// </summary>
	[DispId(4105)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetOPCItemPropertyName([In] int Index);

	/// <summary>
	/// 4106
	/// </summary>
	[DispId(4106)]
	public virtual extern bool GetOPCItemAutoConnect([In] int Index);

	/// <summary>
	/// 4107
	/// </summary>
	[DispId(4107)]
	public virtual extern int GetOPCItemUpdateRate([In] int Index);

	/// <summary>
	/// 4108
	/// </summary>
	[DispId(4108)]
	public virtual extern void SetOPCItemComputerName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4109
	/// </summary>
	[DispId(4109)]
	public virtual extern void SetOPCItemServerName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4110
	/// </summary>
	[DispId(4110)]
	public virtual extern void SetOPCItemItemName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4111
	/// </summary>
	[DispId(4111)]
	public virtual extern void SetOPCItemPropertyName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4112
	/// </summary>
	[DispId(4112)]
	public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

	/// <summary>
	/// 4113
	/// </summary>
	[DispId(4113)]
	public virtual extern void SetOPCItemUpdateRate(
		[In] int Index, 
		[In] int Value);

	/// <summary>
	/// 4114
	/// </summary>
	[DispId(4114)]
	public virtual extern void OPCItemLoaded([In] int Index);

	/// <summary>
	/// 4200
	/// </summary>
	[DispId(4200)]
	public virtual extern int GetObjectPointer();

	/// <summary>
	/// 4201
	/// </summary>
	[DispId(4201)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object GetBytesJPEG(
		[In] int Compression, 
		[In] bool Progressive);

	/// <summary>
	/// 4202
	/// </summary>
	[DispId(4202)]
	public virtual extern void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 4203
	/// </summary>
	[DispId(4203)]
	public virtual extern void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 4300
	/// </summary>
	[DispId(4300)]
	public virtual extern void iPaintToDC(
		[In] int X, 
		[In] int Y, 
		[In] bool Transparent, 
		[In] int DC);

	/// <summary>
	/// 4115
	/// </summary>
	[DispId(4115)]
	public virtual extern void OPCItemUpdateResume([In] int Index);

	/// <summary>
	/// 4116
	/// </summary>
	[DispId(4116)]
	public virtual extern void OPCItemUpdateSuspend([In] int Index);

	/// <summary>
	/// 4117
	/// </summary>
	[DispId(4117)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object GetOPCItemData([In] int Index);

	/// <summary>
	/// 4118
	/// </summary>
	[DispId(4118)]
	public virtual extern short GetOPCItemQuality([In] int Index);

	/// <summary>
	/// 4119
	/// </summary>
	[DispId(4119)]
	public virtual extern double GetOPCItemTimeStamp([In] int Index);

	/// <summary>
	/// 4120
	/// </summary>
	[DispId(4120)]
	public virtual extern void SetOPCItemData(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.Struct)] object Value);

	/// <summary>
	/// 4121
	/// </summary>
	[DispId(4121)]
	public virtual extern bool GetOPCItemActive([In] int Index);

	/// <summary>
	/// 4122
	/// </summary>
	[DispId(4122)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetOPCItemGroupName([In] int Index);

	/// <summary>
	/// 4123
	/// </summary>
	[DispId(4123)]
	public virtual extern void SetOPCItemGroupName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4124
	/// </summary>
	[DispId(4124)]
	public virtual extern void OPCDeleteItem([In] int Index);

	/// <summary>
	/// 4125
	/// </summary>
	[DispId(4125)]
	public virtual extern void OPCItemActivateSuspend([In] int Index);

	/// <summary>
	/// 4128
	/// </summary>
	[DispId(4128)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object GetBytesPNG([In] int Compression);

	/// <summary>
	/// 4129
	/// </summary>
	[DispId(4129)]
	public virtual extern void SaveImageToPNG(
		[In][MarshalAs(UnmanagedType.BStr)] string FileName, 
		[In] int Compression);

	/// <summary>
	/// 4130
	/// </summary>
	[DispId(4130)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object GetOPCItemDataNow(
		[In] int Index, 
		[In][Out] ref short Quality);

	/// <summary>
	/// 4131
	/// </summary>
	[DispId(4131)]
	public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);

	/// <summary>
	/// 4132
	/// </summary>
	[DispId(4132)]
	public virtual extern double GetOPCItemScalar([In] int Index);

	/// <summary>
	/// 4133
	/// </summary>
	[DispId(4133)]
	public virtual extern double GetOPCItemOffset([In] int Index);

	/// <summary>
	/// 4134
	/// </summary>
	[DispId(4134)]
	public virtual extern void SetOPCItemScalar(
		[In] int Index, 
		[In] double Value);

	/// <summary>
	/// 4135
	/// </summary>
	[DispId(4135)]
	public virtual extern void SetOPCItemOffset(
		[In] int Index, 
		[In] double Value);
        /// <summary>
        /// BevelStyle and BorderStyle take the same TxiBevelStyle enum, so any value valid for one
        /// compiles for the other. The setter sends the value as a property put on DispId 3.
        /// </summary>
        [DispId(3)] public virtual extern isDigitalLibrary.TxiBevelStyle BevelStyle { get; set; }
        /// <summary>
        /// This property uses DispId 4, the slot after BevelStyle; the control tells the two apart
        /// only by this number.
        /// </summary>
        [DispId(4)] public virtual extern isDigitalLibrary.TxiBevelStyle BorderStyle { get; set; }
        [DispId(5)] public virtual extern bool Visible { get; set; }
        /// <summary>
        /// -514 is the standard OLE DispId for Enabled, so containers that look up the stock
        /// Enabled property by that number find this one.
        /// </summary>
        [DispId(-514)] public virtual extern bool Enabled { get; set; }
        /// <summary>
        /// Unlike the methods' string parameters, this has no MarshalAs. For a property set through
        /// IDispatch, the string still crosses as a BSTR inside a VARIANT.
        /// </summary>
        [DispId(7)] public virtual extern string CenterLabelText { get; set; }
        /// <summary>
        /// The type is the COM font interface stdole.IFontDisp, not System.Drawing.Font, so a
        /// managed Font must be converted to an IFontDisp object before it can be assigned.
        /// </summary>
        [DispId(8)] public virtual extern stdole.IFontDisp CenterLabelFont { get; set; }
        /// <summary>
        /// OLE_COLOR values travel as a 32-bit uint laid out as 0x00BBGGRR. For example, pure red
        /// is 0x000000FF (255) and pure blue is 0x00FF0000 (16711680). A high byte of 0x80 selects
        /// a system color index instead of an RGB value.
        /// </summary>
        [DispId(9)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint CenterLabelFontActiveColor { get; set; }
        /// <summary>
        /// This uses the same OLE_COLOR layout as the active color. The two center-label colors are
        /// separate properties with their own DispIds.
        /// </summary>
        [DispId(10)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint CenterLabelFontInactiveColor { get; set; }
        [DispId(12)] public virtual extern bool ShowReflection { get; set; }
        [DispId(13)] public virtual extern bool AutoInactiveColor { get; set; }
        /// <summary>
        /// This is another OLE_COLOR uint. AutoInactiveColor, on the line above, is a separate
        /// boolean at DispId 13, and the control decides internally how the two combine.
        /// </summary>
        [DispId(14)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint InactiveColor { get; set; }
        [DispId(20)] public virtual extern bool CenterLabelWordWrap { get; set; }
        [DispId(21)] public virtual extern int CenterLabelEndsMargin { get; set; }
        /// <summary>
        /// Only the enum's numeric value reaches the control. An out-of-range int cast to
        /// TxiAlignmentHorizontal still compiles and is passed through unchanged.
        /// </summary>
        [DispId(22)] public virtual extern isDigitalLibrary.TxiAlignmentHorizontal CenterLabelAlignment { get; set; }
        /// <summary>
        /// UpdateFrameRate is an int passed through unchanged, and AutoFrameRate is a separate
        /// boolean at DispId 4206. Neither setter is checked in managed code, so any range rule is
        /// enforced by the COM object.
        /// </summary>
        [DispId(23)] public virtual extern int UpdateFrameRate { get; set; }
        /// <summary>
        /// Only a getter is declared, so assigning ComponentHandle does not compile. The value
        /// comes back as a 32-bit int.
        /// </summary>
        [DispId(24)] public virtual extern int ComponentHandle { get; }
        /// <summary>
        /// This shares the 42xx DispId range with SavePropertiesToFile and LoadPropertiesFromFile,
        /// but the control stores it as an ordinary boolean property.
        /// </summary>
        [DispId(4205)] public virtual extern bool OptionSaveAllProperties { get; set; }
        [DispId(4206)] public virtual extern bool AutoFrameRate { get; set; }
        /// <summary>
        /// Width and Height are plain ints forwarded at DispIds 28 and 29. Nothing on the managed
        /// side rejects zero or negative values.
        /// </summary>
        [DispId(28)] public virtual extern int Width { get; set; }
        [DispId(29)] public virtual extern int Height { get; set; }
        /// <summary>
        /// Active is declared last but dispatched by DispId 1. The source order of these properties
        /// has no effect on which member a call reaches.
        /// </summary>
        [DispId(1)] public virtual extern bool Active { get; set; }
        /// <summary>
        /// ActiveColor uses the same OLE_COLOR layout as the other colors; for example, pure green
        /// is 0x0000FF00 (65280).
        /// </summary>
        [DispId(2)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint ActiveColor { get; set; }
}

}
