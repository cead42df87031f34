/*
 * Declares the managed view of a COM control's dual interface, through which .NET code drives
 * drawing, image export, property files and a list of OPC items addressed by integer index. The
 * runtime supplies every body and forwards each call to the control through its vtable. No member
 * sets PreserveSig, so a failing HRESULT surfaces as an exception and the declared return type
 * stands for the native [out, retval] value. Methods are declared first and properties last. The
 * managed side keeps no state of its own; it all lives in the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  /// <summary>
  /// Imported dual interface: calls go through the vtable or by DispId, so the Guid, the
  /// declaration order and every DispId must match the control's type library.
  /// </summary>
  [Guid("0E39CE80-DCE4-11D3-85C3-00A0CC3A58C9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IiRotationDisplayX
  {
    /// <summary>
    /// -552 is the standard OLE dispatch id reserved for an about box.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AboutBox();

    [DispId(25)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowPropertyEditor();

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RepaintAll();

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void BeginUpdate();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EndUpdate();

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Lock();

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Unlock();

    /// <summary>
    /// File names cross as BSTRs, and this interface puts no check on them.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

    /// <summary>
    /// This interface puts no range on Compression or Progressive; the control decides what it
    /// accepts.
    /// </summary>
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

    /// <summary>
    /// OPCAddItem takes no arguments and returns a 32-bit int. Every Index parameter below is a
    /// plain 32-bit value that this interface passes through unchecked, so the valid range is
    /// whatever the control keeps for its item list.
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
    /// The returned BSTR is converted to a managed string and the native copy is freed by the
    /// marshaler.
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

    /// <summary>
    /// In this COM interface a bool, whether returned or passed in, marshals by default as a
    /// VARIANT_BOOL, where true is -1 and false is 0. The marshaler turns it into a managed true or
    /// false in either direction.
    /// </summary>
    [DispId(4106)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetOPCItemAutoConnect([In] int Index);

    [DispId(4107)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetOPCItemUpdateRate([In] int Index);

    /// <summary>
    /// Value is copied into a newly allocated BSTR for the call, and the marshaler frees it
    /// afterwards. A null string crosses as a null BSTR rather than an empty one.
    /// </summary>
    [DispId(4108)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4109)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4110)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4111)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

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
    /// The result comes back as a VARIANT boxed in object, so callers must cast it to the type they
    /// expect.
    /// </summary>
    [DispId(4201)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBytesJPEG([In] int Compression, [In] bool Progressive);

    [DispId(4202)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(4203)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

    /// <summary>
    /// DC is a plain int with no handle marshaling, and X, Y and Transparent are passed as given.
    /// The interface does not check any of them.
    /// </summary>
    [DispId(4300)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

    /// <summary>
    /// DispIds restart at 4115 after 4300 because vtable slots follow declaration order, not
    /// DispId; sorting or inserting members here would shift every later slot.
    /// </summary>
    [DispId(4115)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemUpdateResume([In] int Index);

    [DispId(4116)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemUpdateSuspend([In] int Index);

    /// <summary>
    /// The boxed managed type follows the VARIANT's type. For example, VT_R8 comes back as a double
    /// and VT_EMPTY comes back as null.
    /// </summary>
    [DispId(4117)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOPCItemData([In] int Index);

    /// <summary>
    /// Quality arrives as a signed 16-bit short, the same type that GetOPCItemDataNow writes back
    /// through its ref Quality argument.
    /// </summary>
    [DispId(4118)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    short GetOPCItemQuality([In] int Index);

    [DispId(4119)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetOPCItemTimeStamp([In] int Index);

    /// <summary>
    /// Value crosses as a VARIANT; a managed type with no VARIANT mapping makes the marshaler throw
    /// before the call is made.
    /// </summary>
    [DispId(4120)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

    [DispId(4121)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetOPCItemActive([In] int Index);

    /// <summary>
    /// DispIds need not be contiguous, as the jump from 4121 to 4124 shows. Each one only has to
    /// match the number the type library gives that member.
    /// </summary>
    [DispId(4124)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemGroupName([In] int Index);

    [DispId(4125)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

    [DispId(4126)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCDeleteItem([In] int Index);

    [DispId(4127)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OPCItemActivateSuspend([In] int Index);

    /// <summary>
    /// Like GetBytesJPEG, the result is a VARIANT boxed in object and needs a cast.
    /// </summary>
    [DispId(4128)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBytesPNG([In] int Compression);

    [DispId(4129)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

    /// <summary>
    /// Quality is in/out, so the control can write the item's quality back through it next to the
    /// returned value.
    /// </summary>
    [DispId(4130)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);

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
      /// <summary>
      /// -514 is the standard OLE dispatch id for Enabled. Each property accessor takes its own
      /// vtable slot after the methods above, in declaration order. A read-write property therefore
      /// takes two slots and a read-only one takes one.
      /// </summary>
      [DispId(-514)]
      bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      /// <summary>
      /// This interface puts no range or unit on the angle. Wrapping and limits are left to the
      /// control.
      /// </summary>
      [DispId(1)]
      double RotationAngle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      [DispId(2)]
      bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      /// <summary>
      /// The enum crosses as its underlying integer, so each TxiBevelStyle value must equal the
      /// number the control uses for that style.
      /// </summary>
      [DispId(3)]
      iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      /// <summary>
      /// The colour is an unsigned 32-bit value, so a value such as 0x80000000 fits without turning
      /// negative as it would in an int.
      /// </summary>
      [DispId(4)]
      uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      [DispId(10)]
      int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      /// <summary>
      /// ComponentHandle declares only a getter, so assigning it does not compile, and it takes a
      /// single vtable slot.
      /// </summary>
      [DispId(11)]
      int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

      [DispId(15)]
      bool CachedDrawing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      [DispId(16)]
      bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      [DispId(17)]
      int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      [DispId(18)]
      int Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      [DispId(19)]
      bool Stretched { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      /// <summary>
      /// Picture passes a COM interface pointer rather than a copy of pixels. Anything assigned
      /// must implement IPictureDisp, and null crosses as a null pointer.
      /// </summary>
      [DispId(26)]
      stdole.IPictureDisp Picture { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      [DispId(4205)]
      bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

      /// <summary>
      /// As the last member, its slots end the layout. A member declared after it would point past
      /// the vtable the control provides unless the type library also declares that member in the
      /// same position.
      /// </summary>
      [DispId(4206)]
      bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
  }
}
