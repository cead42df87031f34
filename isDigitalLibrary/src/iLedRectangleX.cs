/*
 * Declares the late-bound COM contract for an LED rectangle control. Managed callers reach every
 * member by its DispId through IDispatch, so a call never depends on where a member sits in this
 * list. The members fall into groups that act on the same control: drawing and image export,
 * saving and loading property files, update batching and locking, and a list of OPC items
 * addressed by an integer Index. Strings cross as BSTRs and object values cross as VARIANTs.
 */
namespace isDigitalLibrary {

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// ComImport with this Guid makes the CLR treat the type as an existing COM interface, not one that
/// managed code implements. Although the type-library flags mark it dual, InterfaceIsIDispatch
/// sends every call through IDispatch::Invoke with the member's DispId. That is why the members
/// declared out of sequence (4115 onward, after 4300) still resolve correctly. Changing a DispId or
/// the Guid would route calls to the wrong member or fail to find the interface. On
/// GetOPCItemDataNow, [In][Out] ref copies the caller's Quality in and the control's value back
/// out.
/// </summary>
[ComImport, Guid("0A362330-2E5E-11D3-85BF-00105AC8B715"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface iLedRectangleX {

	/// <summary>
	/// - 552
	/// </summary>
	[DispId(-552)]
	void AboutBox();

	/// <summary>
	/// 6
	/// </summary>
	[DispId(6)]
	void ShowPropertyEditor();

	/// <summary>
	/// 11
	/// </summary>
	[DispId(11)]
	void SetActiveNoEvent([In] bool Value);

	/// <summary>
	/// 15
	/// </summary>
	[DispId(15)]
	void RepaintAll();

	/// <summary>
	/// 16
	/// </summary>
	[DispId(16)]
	void BeginUpdate();

	/// <summary>
	/// 17
	/// </summary>
	[DispId(17)]
	void EndUpdate();

	/// <summary>
	/// 18
	/// </summary>
	[DispId(18)]
	void Lock();

	/// <summary>
	/// 19
	/// </summary>
	[DispId(19)]
	void Unlock();

	/// <summary>
	/// 25
	/// </summary>
	[DispId(25)]
	void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 26
	/// </summary>
	[DispId(26)]
	void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 27
	/// </summary>
	[DispId(27)]
	void SaveImageToJPEG(
		[In][MarshalAs(UnmanagedType.BStr)] string FileName, 
		[In] int Compression, 
		[In] bool Progressive);

	/// <summary>
	/// 4097
	/// </summary>
	[DispId(4097)]
	int OPCAddItem();

	/// <summary>
	/// 4098
	/// </summary>
	[DispId(4098)]
	int OPCItemCount();

	/// <summary>
	/// 4099
	/// </summary>
	[DispId(4099)]
	void OPCRemoveAllItems();

	/// <summary>
	/// 4100
	/// </summary>
	[DispId(4100)]
	void OPCItemActivate([In] int Index);

	/// <summary>
	/// 4101
	/// </summary>
	[DispId(4101)]
	void OPCItemDeactivate([In] int Index);

	/// <summary>
	/// 4102
	/// </summary>
	[DispId(4102)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetOPCItemComputerName([In] int Index);

	/// <summary>
	/// 4103
	/// </summary>
	[DispId(4103)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetOPCItemServerName([In] int Index);

	/// <summary>
	/// 4104
	/// </summary>
	[DispId(4104)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetOPCItemItemName([In] int Index);

	/// <summary>
	/// 4105
	/// </summary>
	[DispId(4105)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetOPCItemPropertyName([In] int Index);

	/// <summary>
	/// 4106
	/// </summary>
	[DispId(4106)]
	bool GetOPCItemAutoConnect([In] int Index);

	/// <summary>
	/// 4107
	/// </summary>
	[DispId(4107)]
	int GetOPCItemUpdateRate([In] int Index);

	/// <summary>
	/// 4108
	/// </summary>
	[DispId(4108)]
	void SetOPCItemComputerName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4109
	/// </summary>
	[DispId(4109)]
	void SetOPCItemServerName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4110
	/// </summary>
	[DispId(4110)]
	void SetOPCItemItemName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4111
	/// </summary>
	[DispId(4111)]
	void SetOPCItemPropertyName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4112
	/// </summary>
	[DispId(4112)]
	void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

	/// <summary>
	/// 4113
	/// </summary>
	[DispId(4113)]
	void SetOPCItemUpdateRate(
		[In] int Index, 
		[In] int Value);

	/// <summary>
	/// 4114
	/// </summary>
	[DispId(4114)]
	void OPCItemLoaded([In] int Index);

	/// <summary>
	/// 4200
	/// </summary>
	[DispId(4200)]
	int GetObjectPointer();

	/// <summary>
	/// 4201
	/// </summary>
	[DispId(4201)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetBytesJPEG(
		[In] int Compression, 
		[In] bool Progressive);

	/// <summary>
	/// 4202
	/// </summary>
	[DispId(4202)]
	void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 4203
	/// </summary>
	[DispId(4203)]
	void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// 4300
	/// </summary>
	[DispId(4300)]
	void iPaintToDC(
		[In] int X, 
		[In] int Y, 
		[In] bool Transparent, 
		[In] int DC);

	/// <summary>
	/// 4115
	/// </summary>
	[DispId(4115)]
	void OPCItemUpdateResume([In] int Index);

	/// <summary>
	/// 4116
	/// </summary>
	[DispId(4116)]
	void OPCItemUpdateSuspend([In] int Index);

	/// <summary>
	/// 4117
	/// </summary>
	[DispId(4117)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetOPCItemData([In] int Index);

	/// <summary>
	/// 4118
	/// </summary>
	[DispId(4118)]
	short GetOPCItemQuality([In] int Index);

	/// <summary>
	/// 4119
	/// </summary>
	[DispId(4119)]
	double GetOPCItemTimeStamp([In] int Index);

	/// <summary>
	/// 4120
	/// </summary>
	[DispId(4120)]
	void SetOPCItemData(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.Struct)] object Value);

	/// <summary>
	/// 4121
	/// </summary>
	[DispId(4121)]
	bool GetOPCItemActive([In] int Index);

	/// <summary>
	/// 4122
	/// </summary>
	[DispId(4122)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetOPCItemGroupName([In] int Index);

	/// <summary>
	/// 4123
	/// </summary>
	[DispId(4123)]
	void SetOPCItemGroupName(
		[In] int Index, 
		[In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// 4124
	/// </summary>
	[DispId(4124)]
	void OPCDeleteItem([In] int Index);

	/// <summary>
	/// 4125
	/// </summary>
	[DispId(4125)]
	void OPCItemActivateSuspend([In] int Index);

	/// <summary>
	/// 4128
	/// </summary>
	[DispId(4128)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetBytesPNG([In] int Compression);

	/// <summary>
	/// 4129
	/// </summary>
	[DispId(4129)]
	void SaveImageToPNG(
		[In][MarshalAs(UnmanagedType.BStr)] string FileName, 
		[In] int Compression);

	/// <summary>
	/// 4130
	/// </summary>
	[DispId(4130)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetOPCItemDataNow(
		[In] int Index, 
		[In][Out] ref short Quality);

	/// <summary>
	/// 4131
	/// </summary>
	[DispId(4131)]
	bool GetOPCItemUpdateSuspended([In] int Index);

	/// <summary>
	/// 4132
	/// </summary>
	[DispId(4132)]
	double GetOPCItemScalar([In] int Index);

	/// <summary>
	/// 4133
	/// </summary>
	[DispId(4133)]
	double GetOPCItemOffset([In] int Index);

	/// <summary>
	/// 4134
	/// </summary>
	[DispId(4134)]
	void SetOPCItemScalar(
		[In] int Index, 
		[In] double Value);

	/// <summary>
	/// 4135
	/// </summary>
	[DispId(4135)]
	void SetOPCItemOffset(
		[In] int Index, 
		[In] double Value);
}

}
