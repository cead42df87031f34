/*
 * Hosts an ActiveX keypad-style control inside Windows Forms through AxHost, and exposes its
 * methods, properties and events as .NET members. The control has per-button visibility and
 * caption settings for digits 0 to 9, star and pound, plus index-based OPC item access and image
 * export. AxHost creates the ActiveX object from the class id given to the constructor and then
 * calls AttachInterfaces, which stores the typed interface in ocx. Every wrapper method, and every
 * property except Font and Enabled, forwards to ocx and throws InvalidActiveXStateException while
 * ocx is null. CreateSink connects an AxiPhonePadXEventMulticaster, built around this control, as
 * the sink for the control's event interface, and DetachSink disconnects it. Handlers attach
 * through the public events, whose synchronized accessors fill private delegate fields that the
 * internal RaiseOn methods invoke.
 */
namespace AxiProfessionalLibrary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using iProfessionalLibrary;


    /// <summary>
    /// Wrapper class for the ActiveX control exposing iProfessionalLibrary.IiPhonePadX
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true), System.Windows.Forms.AxHost.ClsidAttribute("{a8bb3d6d-acf3-4516-9090-ff76d4eec5fa}"), System.ComponentModel.DefaultEventAttribute("OnKeyClick")]
    public class AxiPhonePadX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface to the live ActiveX object. It is null from construction until
        /// AttachInterfaces succeeds, and it stays null if that call fails, so the null checks
        /// throughout the class depend on this field alone, not on any other AxHost state.
        /// </summary>
        private iProfessionalLibrary.IiPhonePadX ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink, constructed with a reference
        /// to this control. Keeping it in a field holds a managed reference to it for as long as
        /// this control instance lives.
        /// </summary>
        private AxiPhonePadXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle returned when CreateSink connects the sink; DetachSink calls Disconnect on it. It
        /// stays null if CreateSink fails before the connection is made, in which case the call in
        /// DetachSink throws and that exception is swallowed there.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;


        #region Events


        /// <summary>
        /// Represents the method that will handle the OnKeyUp event
        /// </summary>
        public event IiPhonePadXEvents_OnKeyUpEventHandler OnKeyUp
        {
            // Synchronized makes each accessor lock on this instance, so concurrent add and remove
            // calls on these events run one at a time and a combine cannot overwrite a removal
            // that happens at the same moment. Every event accessor in this region carries the
            // same attribute.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onKeyUp += value; }
            // Removing a handler that was never added leaves the field unchanged, because
            // Delegate.Remove returns the original list when it finds no match; removing the last
            // handler sets the field back to null, which the RaiseOn method checks for.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onKeyUp -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnKeyDown event
        /// </summary>
        public event IiPhonePadXEvents_OnKeyDownEventHandler OnKeyDown
        {
            // Same shape as OnKeyUp: the public event is a facade over the private onKeyDown field
            // near the end of the class, and only RaiseOnOnKeyDown invokes it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onKeyDown += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onKeyDown -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnKeyPress event
        /// </summary>
        public event IiPhonePadXEvents_OnKeyPressEventHandler OnKeyPress
        {
            // Backed by onKeyPress, which only RaiseOnOnKeyPress invokes; the argument type comes
            // from iProfessionalLibrary and is passed to handlers untouched.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onKeyPress += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onKeyPress -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnBeforeNewOPCData event
        /// </summary>
        public event IiPhonePadXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            // OnBeforeNewOPCData and OnNewOPCData carry argument objects whose types are defined
            // in iProfessionalLibrary; this wrapper reads nothing from them and hands them to
            // subscribers exactly as it receives them.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onBeforeNewOPCData += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onBeforeNewOPCData -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnNewOPCData event
        /// </summary>
        public event IiPhonePadXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            // Backed by onNewOPCData; subscribing here has no effect on the control itself, only
            // on which delegates RaiseOnOnNewOPCData calls.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onNewOPCData += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onNewOPCData -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnMouseUp event
        /// </summary>
        public event IiPhonePadXEvents_OnMouseUpEventHandler OnMouseUp
        {
            // These mouse events are separate members from Control.MouseUp and the other inherited
            // mouse events, with their own handler types; since the backing field is private, only
            // RaiseOnOnMouseUp in this class can invoke OnMouseUp handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onMouseUp += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onMouseUp -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnMouseMove event
        /// </summary>
        public event IiPhonePadXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            // Backed by onMouseMove; the same synchronized add and remove rules apply.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onMouseMove += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onMouseMove -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnMouseDown event
        /// </summary>
        public event IiPhonePadXEvents_OnMouseDownEventHandler OnMouseDown
        {
            // Backed by onMouseDown and raised only through RaiseOnOnMouseDown.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onMouseDown += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onMouseDown -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnDblClick event
        /// </summary>
        public event System.EventHandler OnDblClick
        {
            // OnDblClick and OnClick use the plain System.EventHandler type, so their handlers
            // receive a System.EventArgs rather than an argument object from iProfessionalLibrary.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onDblClick += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onDblClick -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnClick event
        /// </summary>
        public event System.EventHandler OnClick
        {
            // Backed by onClick; this is a separate member from the inherited Control.Click event,
            // and handlers on one are not called for the other by anything in this class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onClick += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onClick -= value; }
        }


        /// <summary>
        /// Represents the method that will handle the OnKeyClick event
        /// </summary>
        public event IiPhonePadXEvents_OnKeyClickEventHandler OnKeyClick
        {
            // OnKeyClick is the DefaultEventAttribute target on the class, so double-clicking the
            // control in the Windows Forms designer generates a handler for this event.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { onKeyClick += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { onKeyClick -= value; }
        }


        #endregion

        /// <summary>
        /// Each wrapper method has the same shape: if the ActiveX object is not attached, throw
        /// InvalidActiveXStateException naming the method with the MethodInvoke kind; otherwise
        /// forward the arguments unchanged to ocx and return its result. No argument checking
        /// happens here, so an index or value out of range goes straight to the control, which
        /// decides the outcome.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            // The check covers both use before AttachInterfaces has run and use after it failed,
            // since in both cases ocx is null.
            if (ocx == null)
            {
                // The method name and invoke kind in the exception tell the caller which member
                // was reached too early.
                throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemOffset(index, value);
        }

        /// <summary>
        /// Counterpart of SetOPCItemOffset for the scalar value; the double passes through without
        /// rounding or conversion.
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemScalar(index, value);
        }

        /// <summary>
        /// Reads the offset back from the control; this class caches nothing, so the value reflects
        /// the control's state at the moment of the call.
        /// </summary>
        public virtual double GetOPCItemOffset(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemOffset(index);
        }

        /// <summary>
        /// Reads the scalar back from the control, again with no local copy.
        /// </summary>
        public virtual double GetOPCItemScalar(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemScalar(index);
        }

        /// <summary>
        /// Returns the control's flag for the item at index; nothing here tracks suspension, so the
        /// answer comes only from the control.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemUpdateSuspended(index);
        }

        /// <summary>
        /// quality is passed by reference so the control can write the item's quality into the
        /// caller's variable alongside the returned data. Because it is ref and not out, C#
        /// requires the caller to assign the variable before the call.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The ref parameter is forwarded directly, so whatever the control writes lands in the
            // caller's variable after this returns.
            return ocx.GetOPCItemDataNow(index, ref quality);
        }

        /// <summary>
        /// fileName and compression reach the control unchanged; the file is written by the ActiveX
        /// object, so path resolution and any I/O failure happen on its side and reach the caller
        /// as an exception from the interop call.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToPNG(fileName, compression);
        }

        /// <summary>
        /// The result is typed object, so callers must inspect or cast it themselves; this method
        /// does no conversion to a byte array.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesPNG(compression);
        }

        /// <summary>
        /// Forwards the index as given; the wrapper keeps no list of items, so it has nothing to
        /// update locally.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemActivateSuspend(index);
        }

        /// <summary>
        /// Deleting goes straight to the control; this class holds no item list or count that would
        /// need adjusting afterwards.
        /// </summary>
        public virtual void OPCDeleteItem(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCDeleteItem(index);
        }

        /// <summary>
        /// The group name string is passed as is, including null or empty values.
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemGroupName(index, value);
        }

        /// <summary>
        /// Returns the string exactly as the control supplies it.
        /// </summary>
        public virtual string GetOPCItemGroupName(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemGroupName(index);
        }

        /// <summary>
        /// Reads the active flag from the control for the given index.
        /// </summary>
        public virtual bool GetOPCItemActive(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemActive(index);
        }

        /// <summary>
        /// value is typed object, so any value can be passed; this wrapper does no type check or
        /// conversion before handing it to the control.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemData(index, value);
        }

        /// <summary>
        /// Returned as a double with no conversion to DateTime in this class.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemTimeStamp(index);
        }

        /// <summary>
        /// Returned as a short, the same type the control writes into the ref parameter of
        /// GetOPCItemDataNow.
        /// </summary>
        public virtual short GetOPCItemQuality(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemQuality(index);
        }

        /// <summary>
        /// Unlike GetOPCItemDataNow, this returns no quality; reading the quality as well takes a
        /// separate GetOPCItemQuality call, which is a second trip into the control.
        /// </summary>
        public virtual object GetOPCItemData(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemData(index);
        }

        /// <summary>
        /// No nesting count is kept here; each call goes straight to the control, so matching
        /// suspends with resumes is up to the caller.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateSuspend(index);
        }

        /// <summary>
        /// Forwards immediately; the wrapper does not check whether the item was suspended first.
        /// </summary>
        public virtual void OPCItemUpdateResume(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateResume(index);
        }

        /// <summary>
        /// dC carries a device context handle as an int, and the wrapper does no handle conversion.
        /// A caller holding an IntPtr, for example from Graphics.GetHdc, must convert it and call
        /// ReleaseHdc after this returns.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.iPaintToDC(x, y, transparent, dC);
        }

        /// <summary>
        /// The file is opened and parsed by the control; this class only supplies the name.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadPropertiesFromFile(fileName);
        }

        /// <summary>
        /// Writes through the control; the file contents are produced entirely on the ActiveX side.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SavePropertiesToFile(fileName);
        }

        /// <summary>
        /// compression and progressive are passed through as given; no range check is made in this
        /// class, and the result is typed object for the caller to cast.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesJPEG(compression, progressive);
        }

        /// <summary>
        /// Returns an int supplied by the control; this class does not interpret or store it.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectPointer();
        }

        /// <summary>
        /// Same pass-through as GetBytesJPEG, but the control writes the image to fileName instead
        /// of returning it.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        /// <summary>
        /// Only a file name is passed; any format choice is made by the control.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToMetaFile(fileName);
        }

        /// <summary>
        /// Forwards the file name unchanged; the wrapper does not check the path or extension.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToBitmap(fileName);
        }

        /// <summary>
        /// Opens whatever UI the control provides. Like every call into a Windows Forms ActiveX
        /// control, it belongs on the UI thread that owns this control.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// Lock and Unlock are forwarded independently; the wrapper tracks no balance between them.
        /// </summary>
        public virtual void Unlock()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Unlock();
        }

        /// <summary>
        /// Nothing here records that Lock was called, so IsLocked-style state can only come from
        /// the control.
        /// </summary>
        public virtual void Lock()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Lock();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate are separate pass-through calls; the wrapper keeps no counter,
        /// so pairing them is the caller's responsibility.
        /// </summary>
        public virtual void EndUpdate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EndUpdate();
        }

        /// <summary>
        /// Forwards immediately with no local state change.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.BeginUpdate();
        }

        /// <summary>
        /// Asks the control to repaint; this does not call Control.Invalidate or Refresh on the
        /// host window.
        /// </summary>
        public virtual void RepaintAll()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RepaintAll();
        }

        /// <summary>
        /// Also registered through SetAboutBoxDelegate in the constructor, so the designer's About
        /// command reaches this method; like the others, it throws if the control is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Hidden keeps the designer from generating code for this property. ComAliasName and
        /// DispId tie it to the control's font property as an IFontDisp, and Browsable(true) keeps
        /// it visible in the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp"), System.Runtime.InteropServices.DispId(-512)]
        [Browsable(true)]
        public override System.Drawing.Font Font
        {
            get
            {
                // PropsValid is checked as well as ocx, because AxHost can hold the interface
                // before the control's properties can be read. Until both hold, the font stored in
                // the base Control is returned instead of throwing, unlike the other properties.
                if ((this.ocx != null) && this.PropsValid())
                {
                    // get_Font returns the control's IFont, which GetFontFromIFont converts into a
                    // System.Drawing.Font.
                    return AxHost.GetFontFromIFont(this.ocx.get_Font());
                }

                return base.Font;
            }
            set
            {
                // The conversion to IFontDisp happens whether or not the control is attached; when
                // ocx is null, only base.Font keeps the new value.
                stdole.IFontDisp pDisp = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
                base.Font = value;
                if (this.ocx != null)
                {
                    // let_Font is the by-value setter of the COM font property. A font assigned
                    // before the control is attached is held only by the base class and is not
                    // pushed to the control here later.
                    this.ocx.let_Font(pDisp);
                }
            }
        }

        /// <summary>
        /// Most properties below share this shape: Hidden keeps them out of designer-generated
        /// code, DispId ties them to a dispatch member, and both accessors throw
        /// InvalidActiveXStateException with PropertyGet or PropertySet while ocx is null. Reading
        /// one before the control exists fails instead of returning a default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual double OuterMargin
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OuterMargin;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OuterMargin = value;
            }
        }

        /// <summary>
        /// A double passed straight to the control; no range is enforced here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual double ButtonSpacing
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonSpacing;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonSpacing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonSpacing = value;
            }
        }

        /// <summary>
        /// Boolean flag held by the control; this class stores no copy.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual bool ShowFocusRect
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowFocusRect;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowFocusRect = value;
            }
        }

        /// <summary>
        /// The control stores colors as unsigned OLE colors, hence the UInt32 alias; the accessors
        /// convert between that form and System.Drawing.Color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32"), System.Runtime.InteropServices.DispId(4)]
        public virtual System.Drawing.Color BackGroundColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the control's OLE color to a Color; for example, an OLE value of
                // 0x000000FF, with red in the lowest byte, comes back as pure red.
                return AxHost.GetColorFromOleColor(ocx.BackGroundColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor yields the OLE form: Color.FromArgb(0, 128, 255) becomes
                // 0x00FF8000, with blue in the high byte. The alpha channel is dropped, so a
                // semi-transparent color cannot round-trip.
                ocx.BackGroundColor = (uint)AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// An int passed through unchecked; zero or negative values reach the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual int UpdateFrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UpdateFrameRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UpdateFrameRate = value;
            }
        }

        /// <summary>
        /// Boolean flag on the control itself; it does not change the host Control's own background
        /// or style bits.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual bool Transparent
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }

        /// <summary>
        /// The enum type comes from iProfessionalLibrary and is passed through unchanged. The
        /// property hides any BorderStyle a base class might define.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// The Ctl prefix keeps this member separate from Control.Visible. It reads and writes the
        /// ActiveX control's own Visible property, not the host window's visibility.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual bool CtlVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Visible;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Visible = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(-514)]
        [Browsable(true)]
        public override bool Enabled
        {
            get
            {
                // Same fallback as Font: until the control is attached and its properties are
                // valid, base.Enabled answers instead of an exception.
                if ((this.ocx != null) && this.PropsValid())
                {
                    return ocx.Enabled;
                }

                return base.Enabled;
            }
            set
            {
                // base.Enabled is set first, so the Windows Forms side changes even when ocx is
                // null; the control's own flag is updated only when attached.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Text color is held apart from Font because a System.Drawing.Font carries no color. It
        /// uses the same OLE color conversion as BackGroundColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32"), System.Runtime.InteropServices.DispId(33)]
        public virtual System.Drawing.Color FontColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.FontColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontColor = (uint)AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// There is one Boolean per button: ButtonVisible0 through ButtonVisible9,
        /// ButtonVisibleStar and ButtonVisiblePound. With no indexed accessor, code that shows or
        /// hides several buttons must set each property separately.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual bool ButtonVisible0
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible0", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible0;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible0", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible0 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual bool ButtonVisible1
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible1;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible1 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual bool ButtonVisible2
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible2;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible2 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual bool ButtonVisible3
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible3;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible3 = value;
            }
        }

        /// <summary>
        /// The dispatch id jumps from 12 to 14 here because 13 is already used by CtlVisible above.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual bool ButtonVisible4
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible4;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible4 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual bool ButtonVisible5
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible5;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible5 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual bool ButtonVisible6
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible6;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible6 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual bool ButtonVisible7
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible7;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible7 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual bool ButtonVisible8
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible8;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible8 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual bool ButtonVisible9
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisible9;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisible9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisible9 = value;
            }
        }

        /// <summary>
        /// The star button has its own flag with the same forwarding and null check as the digit
        /// buttons.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual bool ButtonVisibleStar
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisibleStar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisibleStar;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisibleStar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisibleStar = value;
            }
        }

        /// <summary>
        /// The pound button's flag follows the star button's with the next dispatch id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual bool ButtonVisiblePound
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisiblePound", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonVisiblePound;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonVisiblePound", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonVisiblePound = value;
            }
        }

        /// <summary>
        /// Caption strings follow the same per-button layout as the visibility flags; a null or
        /// empty value is passed to the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual string ButtonCaption0
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption0", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption0;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption0", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption0 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual string ButtonCaption1
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption1;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption1 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual string ButtonCaption2
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption2;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption2 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual string ButtonCaption3
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption3;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption3 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual string ButtonCaption4
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption4;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption4 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual string ButtonCaption5
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption5;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption5 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual string ButtonCaption6
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption6;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption6", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption6 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual string ButtonCaption7
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption7;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption7", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption7 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual string ButtonCaption8
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption8;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption8", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption8 = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual string ButtonCaption9
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption9", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaption9;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaption9", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaption9 = value;
            }
        }

        /// <summary>
        /// The star caption takes dispatch id 32, the last in the run that started with
        /// ButtonCaption0 at 22.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual string ButtonCaptionStar
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaptionStar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaptionStar;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaptionStar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaptionStar = value;
            }
        }

        /// <summary>
        /// Its dispatch id is 39, not 33, because FontColor already uses 33.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual string ButtonCaptionPound
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaptionPound", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonCaptionPound;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonCaptionPound", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonCaptionPound = value;
            }
        }

        /// <summary>
        /// Has only a getter, so assigning it does not compile; its int value comes from the
        /// control and is not interpreted here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual int ComponentHandle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ComponentHandle;
            }
        }

        /// <summary>
        /// Uses a dispatch id in a different numeric range from the properties above, but the same
        /// forward-and-throw shape.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(4205)]
        public virtual bool OptionSaveAllProperties
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OptionSaveAllProperties;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OptionSaveAllProperties = value;
            }
        }

        /// <summary>
        /// AutoFrameRate and UpdateFrameRate are separate properties; this class enforces no
        /// relation between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(4206)]
        public virtual bool AutoFrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoFrameRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoFrameRate = value;
            }
        }

        /// <summary>
        /// Reads and writes the ActiveX control's own Width, separate from the inherited
        /// Control.Width of the host; this class does no syncing between the two itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual int CtlWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Width;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Width = value;
            }
        }

        /// <summary>
        /// Same as CtlWidth, but for the control's own Height; the Ctl prefix avoids hiding
        /// Control.Height.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(45)]
        public virtual int CtlHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Height;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Height = value;
            }
        }

        /// <summary>
        /// AxHost calls this to hook up event delivery once the ActiveX object exists. The
        /// multicaster is created and handed to ConnectionPointCookie, which looks up the
        /// connection point for IiPhonePadXEvents on ocx and connects the sink. Any failure,
        /// including a null ocx or a control without that connection point, is swallowed, leaving
        /// the control usable but with none of the public events firing.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Built before the cookie because the cookie constructor needs the sink instance
                // to connect.
                this.eventMulticaster = new AxiPhonePadXEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiPhonePadXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the ActiveX object is torn down. If CreateSink failed, cookie may
        /// be null, and the resulting exception is swallowed along with any failure from Disconnect
        /// itself.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this right after creating the ActiveX object. A failed cast leaves ocx
        /// null, after which each forwarding member throws InvalidActiveXStateException, while Font
        /// and Enabled fall back to base values.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying ActiveX object; the cast to IiPhonePadX throws if
                // the object does not implement that interface, and the catch below absorbs it.
                this.ocx = (iProfessionalLibrary.IiPhonePadX) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the class id string to AxHost, which uses it to create the ActiveX object; it is
        /// the same value as the ClsidAttribute on the class.
        /// </summary>
        public AxiPhonePadX() : base("a8bb3d6d-acf3-4516-9090-ff76d4eec5fa")
        {
            // Registers AboutBox as the handler for the About command that AxHost offers in the
            // designer.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        #region Delegates
        /// <summary>
        /// Invokes every OnKeyUp subscriber in subscription order with the sender and arguments
        /// given; with no subscribers, the null check makes it a no-op. It is internal, so only
        /// code in this assembly can raise the event.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiPhonePadXEvents_OnKeyUpEvent e)
        {
            if (onKeyUp != null) {
                // sender is passed through as received and is not replaced with this control, so
                // subscribers see whatever the caller supplied.
                onKeyUp(sender, e);
            }
        }
        /// <summary>
        /// Backing store for the OnKeyUp event; null means no handlers are attached.
        /// </summary>
        private IiPhonePadXEvents_OnKeyUpEventHandler onKeyUp;
        /// <summary>
        /// Same null check and pass-through as RaiseOnOnKeyUp, for onKeyDown.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiPhonePadXEvents_OnKeyDownEvent e)
        {
            if (onKeyDown != null) {
                onKeyDown(sender, e);
            }
        }
        private IiPhonePadXEvents_OnKeyDownEventHandler onKeyDown;
        /// <summary>
        /// Raises OnKeyPress with the argument object exactly as given.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiPhonePadXEvents_OnKeyPressEvent e)
        {
            if (onKeyPress != null) {
                onKeyPress(sender, e);
            }
        }
        private IiPhonePadXEvents_OnKeyPressEventHandler onKeyPress;
        /// <summary>
        /// Runs OnBeforeNewOPCData handlers; if a handler throws, the exception propagates to the
        /// caller of this method, and later handlers in the list do not run.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiPhonePadXEvents_OnBeforeNewOPCDataEvent e)
        {
            if (onBeforeNewOPCData != null) {
                onBeforeNewOPCData(sender, e);
            }
        }
        private IiPhonePadXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCData;
        /// <summary>
        /// Runs OnNewOPCData handlers in the order they were added.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiPhonePadXEvents_OnNewOPCDataEvent e)
        {
            if (onNewOPCData != null) {
                onNewOPCData(sender, e);
            }
        }
        private IiPhonePadXEvents_OnNewOPCDataEventHandler onNewOPCData;
        /// <summary>
        /// Raises OnMouseUp only; it does not call the inherited Control.OnMouseUp.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiPhonePadXEvents_OnMouseUpEvent e)
        {
            if (onMouseUp != null) {
                onMouseUp(sender, e);
            }
        }
        private IiPhonePadXEvents_OnMouseUpEventHandler onMouseUp;
        /// <summary>
        /// Raises OnMouseMove with the given arguments.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, IiPhonePadXEvents_OnMouseMoveEvent e)
        {
            if (onMouseMove != null) {
                onMouseMove(sender, e);
            }
        }
        private IiPhonePadXEvents_OnMouseMoveEventHandler onMouseMove;
        /// <summary>
        /// Raises OnMouseDown with the given arguments.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiPhonePadXEvents_OnMouseDownEvent e)
        {
            if (onMouseDown != null) {
                onMouseDown(sender, e);
            }
        }
        private IiPhonePadXEvents_OnMouseDownEventHandler onMouseDown;
        /// <summary>
        /// Uses System.EventArgs, matching the System.EventHandler type of OnDblClick.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if (onDblClick != null) {
                onDblClick(sender, e);
            }
        }
        private System.EventHandler onDblClick;
        /// <summary>
        /// Raises OnClick only; the inherited Control.Click event is separate.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if (onClick != null) {
                onClick(sender, e);
            }
        }
        private System.EventHandler onClick;
        /// <summary>
        /// Raises OnKeyClick, the designer's default event for this control.
        /// </summary>
        internal void RaiseOnOnKeyClick(object sender, IiPhonePadXEvents_OnKeyClickEvent e)
        {
            if (onKeyClick != null) {
                onKeyClick(sender, e);
            }
        }
        /// <summary>
        /// Backing store for OnKeyClick, written only by its synchronized add and remove accessors.
        /// </summary>
        private IiPhonePadXEvents_OnKeyClickEventHandler onKeyClick;
        #endregion
    }
}
