/*
 * Wraps a licensed COM control so .NET code can call it, with no managed logic of its own. Every
 * method is an extern InternalCall member, so the runtime forwards each call to the underlying COM
 * object and matches it by its DispId. Strings cross as BSTRs, object parameters and results cross
 * as VARIANTs, and colors cross as uint OLE_COLOR values. The class keeps no managed state. Any
 * required order of calls, and the checks on indexes and coordinates, belong to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace iProfessionalLibrary
{
    /// <summary>
    /// ComImport makes the runtime create the COM object from the Guid. ClassInterfaceType.None
    /// means no class interface is generated, so callers reach members through the implemented
    /// interfaces. The type library flags mark the class as creatable, licensed and a control, so
    /// creation needs a license to be available. The ComSourceInterfaces string is a null-separated
    /// list, ended by a double null, that names the event source interface.
    /// </summary>
    [ComImport, Guid("C2142540-820F-4A78-AE3D-28AE3E8C6E3C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("iProfessionalLibrary.IiLCDMatrixXEvents\0\0")]
    public class iLCDMatrixXClass : IiLCDMatrixX, iLCDMatrixX, IiLCDMatrixXEvents_Event
    {
        /// <summary>
        /// None of these members has a managed body. The DispId must match the control's type
        /// library, because a changed id would send the call to a different member or make it fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void LoadDefaultCharacterset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void BlankAllCharacters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetCharactorRowData([In] int CharacterIndex, [In] int RowIndex, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void LoadCharactersetFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SaveCharactersetToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void PlaceText([In][MarshalAs(UnmanagedType.BStr)] string AText, [In] int Col, [In] int Row, [In][ComAliasName("stdole.OLE_COLOR")] uint AColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void Lock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void Unlock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void RepaintAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern int OPCAddItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int OPCItemCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void OPCRemoveAllItems();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void OPCItemActivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void OPCItemDeactivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void OPCItemUpdateResume([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void OPCItemLoaded([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern ushort GetOPCItemQuality([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void SetOPCItemData([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void SaveImageToJPEG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] uint DC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern void EndUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern void ShowPropertyEditor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern int GetObjectPointer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void SetElementColor([In] int Col, [In] int Row, [In][ComAliasName("stdole.OLE_COLOR")] uint Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetElementColor([In] int Col, [In] int Row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern int GetElementCharCode([In] int Col, [In] int Row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void SetElementCharCode([In] int Col, [In] int Row, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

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
        public virtual extern void SaveImageToPNG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In][Out] ref short Quality);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        public virtual extern double GetOPCItemScalar([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        public virtual extern double GetOPCItemOffset([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
