/*
 * Exposes a licensed, creatable native COM control to managed code as a class with no managed
 * bodies: every method is an extern InternalCall stub, so each call is forwarded by the runtime's
 * COM interop layer to the native object. Members fall into groups by dispatch identifier: drawing
 * and update control in the 27 to 40 range, an OPC item family from 4097 upward, image bytes and
 * property files around 4200, and painting at 4300. Strings cross the boundary as BSTRs and object
 * values as VARIANTs, so callers see ordinary managed strings and boxed values. The class declares
 * no fields, so all state lives in the native instance, and events arrive through the separate
 * source interface named in the class attributes rather than through these methods.
 */
#pragma warning disable 1591

namespace isDigitalLibrary
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    /// ComImport makes `new` create the native object identified by the Guid. FLicensed marks the
    /// class as using COM licensing, so creation can need a license, FControl marks it as a control
    /// for hosting, and ClassInterfaceType.None adds no class interface, so members are reached
    /// through the two implemented interfaces. The source-interfaces string is a null-separated
    /// list ending in a double null that names one events interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("46B4AAA4-2E6B-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("isDigitalLibrary.IiSwitchRotaryXEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class iSwitchRotaryXClass : IiSwitchRotaryX, iSwitchRotaryX
    {
        
        /// <summary>
        /// Dispatch identifier -552 is the standard OLE identifier for an about box, so late-bound
        /// hosts can find this method by identifier without knowing its name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Index is passed by value as a 32-bit integer and is not range-checked here. The returned
        /// BSTR is converted into a new managed string by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPositionLabel(
                    [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Declared virtual like every member here, so a subclass may override it. The base call
        /// has no managed body and always ends in the native control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// Value is a plain 32-bit integer passed by value. Any limits on it, and what happens
        /// outside them, are applied by the native control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetPositionNoEvent(
                    [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        /// No arguments cross the boundary. The call returns only after the native method has
        /// returned, because COM method calls are synchronous for the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// Nothing is stored on the managed side between this call and later ones. Any effect
        /// persists only in the native instance it was made on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        /// Uses identifier 32, next to 31 for BeginUpdate. A late-bound caller that invokes by
        /// identifier must use these exact values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Despite the name, no managed synchronization happens here. The declaration has no body
        /// and takes no monitor, so it does not guard managed code against other threads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Lock();
        
        /// <summary>
        /// Likewise releases nothing on the managed side and has no bearing on any C# lock
        /// statement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// FileName is marshaled as a BSTR. An error HRESULT from the native method is turned by
        /// the runtime into a managed exception, so a failed save surfaces as an exception rather
        /// than a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Has the same marshaling and error behaviour as the bitmap export. Only the dispatch
        /// identifier, 39, differs on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression is an int and Progressive a bool, which COM interop marshals as a
        /// VARIANT_BOOL by default. Neither value is checked here, so a caller passing 150 for
        /// Compression gets whatever the native control does with 150.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, 
                    [System.Runtime.InteropServices.In()] int Compression, 
                    [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// Opens the OPC group, identifiers 4097 to 4135. Apart from the first three, every member
        /// in it takes an Index that picks one item inside the native control. Index is never
        /// validated in managed code, so an out-of-range value reaches the native side unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int OPCAddItem();
        
        /// <summary>
        /// No count is cached in managed code. Each call asks the native object, so the result
        /// reflects additions and deletions made since the last call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// Takes no index, and its whole effect is on the native item list. There is no managed
        /// collection to clear alongside it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// The item is chosen by Index alone. Activation state can be read back through
        /// GetOPCItemActive (4121).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Pairs with the activate call at 4100 through the same Index convention.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// This getter and the next three return a BSTR copied into a new managed string. The
        /// result is a snapshot, and a later setter call does not change a string already obtained.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Same marshaling as the computer-name getter. It reads the value that
        /// SetOPCItemServerName (4109) writes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Reads the value written by SetOPCItemItemName (4110) for the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Reads the value written by SetOPCItemPropertyName (4111) for the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The native VARIANT_BOOL is converted to a managed bool, so any nonzero native value
        /// reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns the rate as a raw int. The units are defined by the native control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Pairs with getter 4102. The marshaler copies Value into a BSTR for the duration of the
        /// call, so the managed string can be reused or dropped afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemComputerName(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Same BSTR marshaling as the computer-name setter. It writes what getter 4103 returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemServerName(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Writes the value that getter 4104 returns for the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemItemName(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Writes the value that getter 4105 returns for the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemPropertyName(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value goes across as a VARIANT_BOOL and is read back by getter 4106.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoConnect(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Value is a plain int read back by getter 4107. No unit conversion happens in managed
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemUpdateRate(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        /// Takes only an Index and returns nothing, so its result shows only in later item queries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a 32-bit int exactly as the native method produced it, with no managed
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// The VARIANT result arrives as object. Callers must check or cast its runtime type,
        /// because the declaration does not fix it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG(
                    [System.Runtime.InteropServices.In()] int Compression, 
                    [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// FileName crosses as a BSTR. Write failures reported by an HRESULT become managed
        /// exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same marshaling as the save call. Any properties it applies live only in the native
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y and DC are passed as plain 32-bit integers and Transparent as a VARIANT_BOOL. All
        /// drawing is done by the native control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC(
                    [System.Runtime.InteropServices.In()] int X, 
                    [System.Runtime.InteropServices.In()] int Y, 
                    [System.Runtime.InteropServices.In()] bool Transparent, 
                    [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// Declared after the 4300 member yet numbered 4115. Late-bound callers find methods
        /// through IDispatch by identifier, so position in this class does not change how it is
        /// found.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Uses the same Index convention as resume (4115). Suspension can be queried through
        /// GetOPCItemUpdateSuspended (4131).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns the item value as a VARIANT converted to object, with its runtime type set by
        /// the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The quality arrives as a 16-bit short with no managed interpretation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a double exactly as produced natively. Any conversion to a managed date is left
        /// to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is packed into a VARIANT from its runtime type. For example, a boxed int 5 becomes
        /// a VT_I4 variant and a boxed double becomes VT_R8, so the native side sees the managed
        /// value's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The VARIANT_BOOL result maps to a managed bool, nonzero being true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a new managed string copied from the native BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Writes the value that getter 4122 returns. The string is copied into a BSTR only for the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4123)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Removes one item natively. How the indexes of the remaining items change is decided by
        /// the native control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes only an Index and changes item state solely in the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a VARIANT as object, like the JPEG bytes call. Compression is passed unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// FileName crosses as a BSTR and Compression as an int. Failures surface as managed
        /// exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string FileName, 
                    [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is marked In and Out and passed by ref, so its current value is sent and
        /// whatever the native method writes is copied back. For example, a caller's Quality of 0
        /// holds the native quality after return, while the item value is the VARIANT return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Quality);
        
        /// <summary>
        /// Reports suspension state set by the suspend and resume calls (4115, 4116) as a managed
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns the scalar as a double, read back from what SetOPCItemScalar (4134) stores.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns the offset as a double, read back from what SetOPCItemOffset (4135) stores.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is a double passed by value. How it is applied to item data is decided natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Pairs with getter 4133. The double is passed by value with no managed rounding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] double Value);
    }
}
