/*
 * Declares the managed COM class for a native pipe-joint control, so .NET code can create it and
 * call its automation methods. Each method is an extern stub with a DispId and no managed body, so
 * the runtime routes each call into the COM object. The members fall into three groups: drawing
 * and image export, saving and loading properties, and a table of OPC items addressed by an
 * integer Index. Events come through the source interface named in the attributes, exposed on the
 * class through IiPipeJointXEvents_Event.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new iPipeJointXClass()` create the registered COM class
    /// rather than a managed object. ClassInterfaceType.None means no class interface is generated,
    /// so callers reach the members through the implemented interfaces. The ComSourceInterfaces
    /// string is a list of event interface names, separated and ended by null characters. The
    /// FLicensed flag marks the coclass as licensed, so creating it can depend on license checks
    /// made by COM.
    /// </summary>
    [ComImport, Guid("912586AF-A826-4D01-B450-F46682EF57C7"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("iProfessionalLibrary.IiPipeJointXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    public class iPipeJointXClass : IiPipeJointX, iPipeJointX, IiPipeJointXEvents_Event
    {
        /// <summary>
        /// Each extern member is implemented by the runtime, not by managed code. The DispId
        /// attributes must match the control's type library, because late-bound IDispatch calls
        /// look up members by these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Lock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Unlock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void RepaintAll();

        /// <summary>
        /// The file name is marshalled as a BSTR. Any failure happens in the native control and
        /// comes back to the caller as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Returns an int from the control; the Index-based OPC methods below take an int that
        /// picks one item in the control's OPC item list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int OPCAddItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int OPCItemCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void OPCRemoveAllItems();

        /// <summary>
        /// Activate, deactivate, resume and suspend change the state of one item, chosen by Index.
        /// No bounds check happens here, so a bad Index is handled, or rejected, by the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void OPCItemActivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void OPCItemDeactivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void OPCItemUpdateResume([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void OPCItemLoaded([In] int Index);

        /// <summary>
        /// Each getter returns a string that the marshaller converts from a BSTR. The matching
        /// setters take the same Index and pass Value as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the value comes back as a
        /// boxed object, or null for an empty variant. Callers must cast it to the type they
        /// expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern ushort GetOPCItemQuality([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// Value goes out as a VARIANT, so any boxed primitive, string or array the marshaller can
        /// convert is accepted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        /// <summary>
        /// Compression and Progressive are passed straight through as int and bool, with no range
        /// check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// Returns the encoded image as a VARIANT-wrapped object instead of writing a file. Callers
        /// cast the result themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        /// <summary>
        /// DC is a device-context handle passed as a 32-bit unsigned value. X and Y are drawing
        /// coordinates, passed through without change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] uint DC);

        /// <summary>
        /// BeginUpdate and EndUpdate are separate calls with no managed pairing, so any balancing
        /// between them is up to the caller and the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void EndUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// DispId -552 is the standard OLE automation id for an About box, so containers that show
        /// About boxes can find this member by that id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern void ShowPropertyEditor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// These later members use DispIds from 4124 upward rather than continuing the low range.
        /// The ids must still match the type library exactly for late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        public virtual extern void OPCDeleteItem([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is [In, Out] ref, so the control can write the item's quality back into the
        /// caller's variable. It is a signed short here, while GetOPCItemQuality returns ushort, so
        /// a quality above 32767 reads as a negative number here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);

        /// <summary>
        /// GetOPCItemScalar and GetOPCItemOffset read two doubles stored for each item. This file
        /// shows no code that applies them to the item data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        public virtual extern double GetOPCItemScalar([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        public virtual extern double GetOPCItemOffset([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);

        /// <summary>
        /// Sets the per-item offset that GetOPCItemOffset returns, for the same Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
