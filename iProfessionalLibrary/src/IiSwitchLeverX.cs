/*
 * Declares the managed view of a COM control's dual interface, so .NET code can call the control
 * through the runtime's COM interop. No method has a managed body, and each call is forwarded to
 * the COM object. Strings cross as BSTRs and object values as VARIANTs. The members cover drawing
 * and image export, loading and saving properties, and a group of calls that read and write
 * per-item settings addressed by an integer Index. No method preserves its signature, so a failing
 * HRESULT from the object reaches the caller as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary;

/// <summary>
/// FDual lets callers bind either through the vtable or through IDispatch by DispId. For vtable
/// calls the runtime assigns slots in declaration order, so the members must keep this order even
/// where their DispIds do not ascend.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid("E5F63B80-D2A6-11D3-85C2-00A0CC3A58C9")]
[ComImport]
public interface IiSwitchLeverX
{
    /// <summary>
    /// The negative id lies in the range the Automation standard reserves for predefined members,
    /// unlike the positive ids used by every other member here.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AboutBox();

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowPropertyEditor();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetActiveNoEvent([In] bool Value);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RepaintAll();

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void BeginUpdate();

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EndUpdate();

    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Lock();

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Unlock();

    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    /// <summary>
    /// Compression and Progressive are passed through unchanged, so any range check is left to the
    /// COM object.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

    /// <summary>
    /// The int returned comes from the COM object. The Index arguments of the item methods below
    /// are plain ints with no managed range check, so the object judges an out-of-range value, and
    /// any failure HRESULT it returns is thrown as an exception.
    /// </summary>
    [DispId(4097)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int OPCAddItem();

    [DispId(4098)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int OPCItemCount();

    [DispId(4099)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCRemoveAllItems();

    [DispId(4100)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemActivate([In] int Index);

    [DispId(4101)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemDeactivate([In] int Index);

    /// <summary>
    /// The returned BSTR is copied into a managed string, and the interop marshaler frees the
    /// native string afterward.
    /// </summary>
    [DispId(4102)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemComputerName([In] int Index);

    [DispId(4103)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemServerName([In] int Index);

    [DispId(4104)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemItemName([In] int Index);

    [DispId(4105)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemPropertyName([In] int Index);

    [DispId(4106)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetOPCItemAutoConnect([In] int Index);

    [DispId(4107)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetOPCItemUpdateRate([In] int Index);

    [DispId(4108)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4109)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4110)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4111)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4112)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

    [DispId(4113)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemUpdateRate([In] int Index, [In] int Value);

    [DispId(4114)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemLoaded([In] int Index);

    [DispId(4200)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetObjectPointer();

    /// <summary>
    /// The VARIANT result is unpacked into a boxed object. Its runtime type depends on what the COM
    /// object stores in the VARIANT, so callers must check the type before casting.
    /// </summary>
    [DispId(4201)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBytesJPEG([In] int Compression, [In] bool Progressive);

    [DispId(4202)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(4203)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(4300)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

    /// <summary>
    /// This DispId is lower than the one declared just above. The vtable slot comes from
    /// declaration order, not from the id, so moving this member to sort the ids would shift every
    /// later slot.
    /// </summary>
    [DispId(4115)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemUpdateResume([In] int Index);

    [DispId(4116)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemUpdateSuspend([In] int Index);

    [DispId(4117)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOPCItemData([In] int Index);

    [DispId(4118)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    short GetOPCItemQuality([In] int Index);

    [DispId(4119)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetOPCItemTimeStamp([In] int Index);

    /// <summary>
    /// The boxed managed value is converted to a VARIANT whose type follows the boxed type. For
    /// example, passing 5 sends a 32-bit integer VARIANT, while 5.0 sends a double.
    /// </summary>
    [DispId(4120)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

    [DispId(4121)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetOPCItemActive([In] int Index);

    [DispId(4124)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemGroupName([In] int Index);

    [DispId(4125)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4126)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCDeleteItem([In] int Index);

    [DispId(4127)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemActivateSuspend([In] int Index);

    [DispId(4128)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBytesPNG([In] int Compression);

    [DispId(4129)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

    /// <summary>
    /// Quality is passed in and out: the caller's current value goes to the object, and the
    /// object's value is written back into the same variable.
    /// </summary>
    [DispId(4130)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOPCItemDataNow([In] int Index, [In] [Out] ref short Quality);

    [DispId(4131)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetOPCItemUpdateSuspended([In] int Index);

    [DispId(4132)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetOPCItemScalar([In] int Index);

    [DispId(4133)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetOPCItemOffset([In] int Index);

    [DispId(4134)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemScalar([In] int Index, [In] double Value);

    [DispId(4135)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemOffset([In] int Index, [In] double Value);
}
