/*
 * Declares a managed wrapper through which .NET code creates and calls a COM coclass, identified
 * by its GUID, that also raises events described by IiDualCompassXEvents. No member has a managed
 * body. Each one is an extern InternalCall stub, so the runtime forwards the call to the COM
 * object and marshals arguments and results, using BSTRs for strings and VARIANTs for object
 * values. By name and DispId range, the members form a few groups: repaint and update calls, image
 * export to files or byte data, saving and loading properties, and OPC item accessors keyed by an
 * integer Index.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace iProfessionalLibrary
{
    /// <summary>
    /// Because of ComImport and the Guid, new iDualCompassXClass() creates the COM object by that
    /// class ID rather than allocating a managed one. ClassInterfaceType.None generates no class
    /// interface, so members are reached through the implemented interfaces. ComSourceInterfaces
    /// connects the IiDualCompassXEvents dispatch events to the managed IiDualCompassXEvents_Event
    /// members. The TypeLibType flags copy the type library and mark the class as creatable,
    /// licensed and a control.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("FB95638C-1BEF-4166-B2F4-144A3981CD6D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IiDualCompassXEvents))]
    public class iDualCompassXClass : IiDualCompassX, iDualCompassX, IiDualCompassXEvents_Event
    {
        /// <summary>
        /// InternalCall together with extern on a ComImport class hands the body to the runtime's
        /// COM call path. The value -552 is the standard COM dispatch ID reserved for an About box,
        /// and hosts look it up by that number.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void RepaintAll();
        /// <summary>
        /// BeginUpdate/EndUpdate and Lock/Unlock are independent calls. The wrapper does not pair
        /// them, count nesting or issue the second call on an exception, so any matching rests with
        /// the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void BeginUpdate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void EndUpdate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void Lock();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void Unlock();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// FileName is sent as a BSTR exactly as given, with no path check here. If the object
        /// returns a failing HRESULT, the runtime raises it as a managed exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression crosses as a 32-bit int and Progressive as a VARIANT_BOOL, the default COM
        /// marshalling for bool. No range is applied to Compression on the managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// DispIds from 4097 upward make up the OPC item group. Dispatch callers bind by these
        /// numbers, not by declaration order, so placing 4115 after 4300 changes nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4097)]
        public virtual extern int OPCAddItem();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4098)]
        public virtual extern int OPCItemCount();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4099)]
        public virtual extern void OPCRemoveAllItems();
        /// <summary>
        /// Index is passed through unchecked. The COM object alone decides which values are valid
        /// and what happens outside that range.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4100)]
        public virtual extern void OPCItemActivate([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4101)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// The marshaller converts the returned BSTR to a managed string and frees the native copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4106)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4107)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4108)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4109)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4110)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4111)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4112)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4113)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4114)]
        public virtual extern void OPCItemLoaded([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The marshaller turns it into a
        /// boxed value or an array, and callers must cast to whatever type the object placed in it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4202)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4203)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4115)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4116)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4118)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4119)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value is marshalled as a VARIANT, so its runtime type, such as int, double or string,
        /// decides the VARIANT type the object receives.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4121)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        public virtual extern void OPCDeleteItem([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is passed by ref with In and Out. The caller's value is sent, and after the call
        /// it is replaced by whatever the object wrote, alongside the returned VARIANT data.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        /// <summary>
        /// Scalar and Offset travel as plain doubles in both these setters and their getters. The
        /// wrapper never combines them with item data, so any such use takes place inside the
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
