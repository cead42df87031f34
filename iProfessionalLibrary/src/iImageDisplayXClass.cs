/*
 * Declares the runtime wrapper for a COM control. Every method and property here is extern with
 * InternalCall, so each call goes to the native object created from the class GUID, and no managed
 * code runs. All members act on that one native instance. They cover an image list with navigation
 * and a timer, drawing and export to files or byte arrays, saving and loading properties, and a
 * table of OPC items addressed by an integer Index. Managed handlers reach the control's events
 * through the IiImageDisplayXEvents_Event interface. The class has no fields, so no state is kept
 * on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace iProfessionalLibrary
{
    /// <summary>
    /// ComImport makes constructing this class create the native object registered under this GUID.
    /// The ComSourceInterfaces string lists the event interface names and ends in two null
    /// characters, which is the format that attribute expects.
    /// </summary>
    [ComImport, Guid("E120518C-9ECE-46CF-921B-BB5F074D141A"), ClassInterface((short)0), ComSourceInterfaces("iProfessionalLibrary.IiImageDisplayXEvents\0\0"), TypeLibType((short)38)]
    public class iImageDisplayXClass : IiImageDisplayX, iImageDisplayX, IiImageDisplayXEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void ImageListClear();
        /// <summary>
        /// Both resource loaders pass Instance unchanged as an unsigned 32-bit value. This one
        /// picks the resource by integer ID; the next one picks it by a name marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void ImageListLoadFromResourceID([In] uint Instance, [In] int ResID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ImageListLoadFromResourceName([In] uint Instance, [In, MarshalAs(UnmanagedType.BStr)] string ResName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GotoFirstImage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GotoLastImage();
        /// <summary>
        /// Lock and Unlock are separate dispatch calls, and nothing on the managed side records
        /// which was called last. Keeping them paired is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Lock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Unlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void RepaintAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The returned integer and OPCItemCount come straight from the native control. This class
        /// keeps no item list, so any range check on the Index arguments below happens in the
        /// native control, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern int OPCAddItem();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern void OPCRemoveAllItems();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern void OPCItemLoaded([In] int Index);
        /// <summary>
        /// Each string return is marshalled from a BSTR. The interop marshaller converts it to a
        /// managed string, so the caller gets an ordinary string back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        /// <summary>
        /// MarshalAs Struct on an object return means the value crosses as a VARIANT. The managed
        /// type the caller receives therefore depends on what the native item holds, and the caller
        /// must test or cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern ushort GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// The object argument is marshalled into a VARIANT whose type follows the boxed managed
        /// value. For example, a boxed int becomes a 32-bit integer VARIANT and a double stays a
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        /// <summary>
        /// Compression and Progressive are passed through without checks. Their range and effect
        /// are decided entirely by the native encoder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The encoded image comes back as an object marshalled from a VARIANT, not as a typed
        /// array. Callers have to cast it themselves before they read the bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The device context handle and the coordinates are passed as 32-bit integers by value,
        /// and Transparent is passed as a boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        /// <summary>
        /// BeginUpdate and EndUpdate, like Lock and Unlock, have no managed counter, so nesting or
        /// pairing them is not tracked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        public virtual extern void EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Saving and loading properties both take a file name as a BSTR. Which properties are
        /// written is left to the native control, and OptionSaveAllProperties is exposed below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// -552 is the standard stock dispatch ID for an ActiveX About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Dispatch IDs in this class are neither in order nor contiguous; this one is 0x1068 =
        /// 4200. Late-bound calls are bound by DispId, so changing any value here sends that call
        /// to a different native member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(86)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// APicture crosses as an IPictureDisp interface pointer. A managed Image must first be
        /// converted to that interface, for example with AxHost.GetIPictureDispFromPicture.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(62)]
        public virtual extern void ImageListAdd([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] IPictureDisp APicture);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101c)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101d)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101e)]
        public virtual extern void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101f)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        /// <summary>
        /// This matches GetBytesJPEG but takes only a compression value. The result is again a
        /// VARIANT-marshalled object that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1020)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1021)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is passed by reference in both directions. The caller supplies a variable and,
        /// after the call returns, reads whatever value the native side left in it. Unlike
        /// GetOPCItemQuality, which returns an unsigned 16-bit value, this parameter is signed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1022)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// Scalar and offset are read and written as doubles for each item. How the native control
        /// applies them to item data is not visible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// -514 is the standard stock dispatch ID for Enabled, so hosts that use stock properties
        /// bind to this member.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Setting ImageIndex goes directly to the native control. No bounds are checked here
        /// against the image list filled by the loaders above.
        /// </summary>
        [DispId(6)]
        public virtual extern int ImageIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// TimerInterval, TimerEnabled, TimerAutoRepeat and TimerIncrementUp are four separate
        /// native properties. Setting one of them does not change the others on the managed side.
        /// </summary>
        [DispId(7)]
        public virtual extern int TimerInterval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern bool TimerEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern bool TimerAutoRepeat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        public virtual extern bool TimerIncrementUp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern int BorderMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern bool Transparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(20)]
        public virtual extern bool Stretched { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(57)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(58)]
        public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// AutoFrameRate and UpdateFrameRate are independent native properties. How they interact
        /// is decided by the control, not by this wrapper.
        /// </summary>
        [DispId(59)]
        public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(60)]
        public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ComponentHandle has only a getter, so assigning to it does not compile.
        /// </summary>
        [DispId(61)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Width and Height are read and written as 32-bit integers through their own dispatch IDs,
        /// which are separate from the stock IDs used for Enabled.
        /// </summary>
        [DispId(84)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(85)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
