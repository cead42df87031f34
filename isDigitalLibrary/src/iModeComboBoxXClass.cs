/*
 * Exposes a licensed, creatable ActiveX combo-box control to managed code. Constructing the class
 * makes the runtime create the COM object from the Guid, which serves as its CLSID. Each extern
 * InternalCall member is then forwarded to that object by its DispId, so no logic runs in managed
 * code here. The control keeps two separate collections addressed by index: the list entries shown
 * to the user, and the OPC items that bind it to an OPC server. Most of their fields are read and
 * written through paired Get and Set calls. The double null ends the ComSourceInterfaces list, so
 * IiModeComboBoxXEvents is the only event interface. ClassInterfaceType.None leaves callers with
 * the implemented interfaces only.
 */
namespace isDigitalLibrary
{
    /// <summary>
    /// iModeComboBoxX Class
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("isDigitalLibrary.IiModeComboBoxXEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("248AC558-E0C8-4B17-B5B8-2A328957D5D7")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class iModeComboBoxXClass : IiModeComboBoxX, iModeComboBoxX
    {
        /// <summary>
        /// Sets the value of control
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetValueNoEvent([global::System.Runtime.InteropServices.In()] int Value);

        /// <summary>
        /// Locks the value of control
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Lock();

        /// <summary>
        /// Unlocks the value of control
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();

        /// <summary>
        /// Save all properties to file
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Load all properties from file
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Add an item connected to an OPC Server (OPC Item)
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCAddItem();

        /// <summary>
        /// Returns the number of OPC Items
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCItemCount();

        /// <summary>
        /// Remove all OPC Items
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCRemoveAllItems();

        /// <summary>
        /// Activate the item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivate([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Deactivate the item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemDeactivate([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Marks the item as loaded
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemLoaded([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the computer name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the server name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the item name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the property name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns if the item is automatically connected
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoConnect([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the Update Rate of the item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetOPCItemUpdateRate([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Sets the computer name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemComputerName([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Sets the server name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemServerName([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Sets the item name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemItemName([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Sets the property name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemPropertyName([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Sets if the item is automatically connected
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoConnect([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] bool Value);

        /// <summary>
        /// Sets the Update Rate of the item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemUpdateRate([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] int Value);

        /// <summary>
        /// Add an entry to list
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption, [global::System.Runtime.InteropServices.In()] int Value);

        /// <summary>
        /// Removes all entries from list
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllItems();

        /// <summary>
        /// Returns the text caption of entry
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(27)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetItemCaption([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the integer value of entry
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetItemValue([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Sets the text caption of entry
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetItemCaption([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Sets the integer value of entry
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetItemValue([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] int Value);

        /// <summary>
        /// Font is a read-only property here, and its getter returns the control's font as an OLE
        /// IFontDisp. Assigning a font goes through let_Font or set_Font instead. All three share
        /// DispId -512, the standard OLE stock-property id for Font, so reads and both kinds of
        /// write reach the same native property.
        /// </summary>
        public virtual extern stdole.IFontDisp Font
        {
            // MarshalAs Interface makes the runtime wrap the returned COM interface pointer in a
            // runtime callable wrapper typed as IFontDisp, and a null pointer from the control
            // arrives as null. ComAliasName only records the stdole type name for tools and does
            // not change how the value is marshaled.
            [global::System.Runtime.InteropServices.DispId(-512)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [return: global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
            get;
        }

        /// <summary>
        /// This is the value-style assignment, a COM property put. The font object is passed in
        /// only, so the caller's variable is never changed by the call. It shares DispId -512 with
        /// the getter and with set_Font, so the control tells the three apart by the IDispatch
        /// invoke kind (get, put or putref) rather than by the id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// This is the reference-style assignment, a COM property putref. Because Value is passed
        /// by ref, the interface pointer travels as a pointer to the caller's variable. After the
        /// call, that variable holds whatever reference the callee leaves in it. Callers must pass
        /// an assignable variable, not an expression or a property result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// <summary>
        /// Returns a pointer to the control object
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4200)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// Shows the about dialog
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Shows a dialog to edit all properties
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();

        /// <summary>
        /// Activates the item for sending
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(36)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSend([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Resume updates of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4115)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Suspend updates of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4116)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Access direct to last value of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4117)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Access direct to last quality of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4118)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Access direct to last timestamp of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4119)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Sets the value of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4120)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Returns true if the item is active
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4121)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns if errors of item are shown automatically
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoError([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Sets if errors of item are shown automatically
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(40)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoError([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] bool Value);

        /// <summary>
        /// Temporary suspend updates of content of control, to add more than one item for example
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(49)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();

        /// <summary>
        /// Resume updates
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(50)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();

        /// <summary>
        /// Repaint the control
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(51)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();

        /// <summary>
        /// Returns a JPEG image in Bytes Array
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4201)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([global::System.Runtime.InteropServices.In()] int Compression, [global::System.Runtime.InteropServices.In()] bool Progressive);

        /// <summary>
        /// Saves the image in Bitmap format
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(86)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Saves the image in MetaFile format
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(87)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Saves the image in JPEG format
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(88)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In()] int Compression, [global::System.Runtime.InteropServices.In()] bool Progressive);

        /// <summary>
        /// Paints the control to a device context
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4300)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC([global::System.Runtime.InteropServices.In()] int X, [global::System.Runtime.InteropServices.In()] int Y, [global::System.Runtime.InteropServices.In()] bool Transparent, [global::System.Runtime.InteropServices.In()] int DC);

        /// <summary>
        /// Returns the group name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4122)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Sets the group name of item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4123)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Delete the item
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4124)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Activates the item in suspended state
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4125)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns a Portable Network Graphics image in Bytes Array
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4128)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([global::System.Runtime.InteropServices.In()] int Compression);

        /// <summary>
        /// Saves the image in PNG format
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4129)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In()] int Compression);

        /// <summary>
        /// Reads the item now and returns the value and quality
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4130)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref short Quality);

        /// <summary>
        /// Returns if the updates of item are suspended
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4131)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the Scalar for converted values
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4132)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the Offset for converted values
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4133)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Assigns a Scalar for converted values
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4134)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] double Value);

        /// <summary>
        /// Assigns an Offset for converted values
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4135)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] double Value);
    }
}
