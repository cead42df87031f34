/*
 * Wraps a DTM user-interface control and adds the logic around it. The IGuiControl, container and
 * lock members forward straight to the wrapped control, and the DTM bridge is read from that same
 * control through IDtmBridgeProvider. InitializeUserInterface builds the UI through the control's
 * builder and broadcasts an initialize message. When the root menu is not accessible, it also
 * starts following the device connection state. While the connection is not established, a
 * protector control is added and a GUI lock is held, and both are released once the connection is
 * established. The root menu manager is created on first access and reports root item changes as
 * GUI messages.
 */
using System;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using System.Text.RegularExpressions;
using System.IO;
using System.Drawing;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Controls
{
    public class DtmUserInterfaceLogic : GuiInteractionManagerComponent, IDtmUserInterface
    {
        /// <summary>
        /// Wrapped control through which every forwarded member and the DtmBridge lookup go; the
        /// constructor guarantees it also implements IDtmBridgeProvider.
        /// </summary>
        private readonly IDtmUserInterface _Control;
        /// <summary>
        /// Created lazily by DtmRootMenuManager and released in Dispose; null until first
        /// requested.
        /// </summary>
        private IEddMenuManager _RootMenuManager = null;
        /// <summary>
        /// Non-null only while the connection is not established; while it exists exactly one
        /// BeginGuiLock from this class is outstanding, matched by EndGuiLock when it is disposed.
        /// </summary>
        private IDtmOnlineProtector _DtmOnlineProtector = null;

        public DtmUserInterfaceLogic(IDtmUserInterface control)
        {
            // Both checks run before the field is set, because the DtmBridge property later casts
            // the control to IDtmBridgeProvider without checking.
            DbC.RequireParameterNotNull(this, control);
            DbC.Require(this, control is DtmBridge.IDtmBridgeProvider, "The 'control' instance doesn't implements the IDtmBridgeProvider interface.");

            _Control = control;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Drops every UserInterfaceInitialized subscriber, so none of them is called or
                // referenced from this object after disposal.
                UserInterfaceInitialized = null;

                if (_RootMenuManager != null)
                {
                    // Unsubscribes before disposing the manager, so any change it raises while
                    // disposing no longer produces a root-menu message.
                    _RootMenuManager.RootMenuItemChanged -= new EventHandler(OnDtmRootMenuItemChanged);
                    _RootMenuManager.Dispose();
                    _RootMenuManager = null;
                }
            }

            base.Dispose(disposing);
        }

        #region IGuiControl
        /// <summary>
        /// The IGuiControl members only forward to the wrapped control, so name, state and event
        /// subscriptions live there and not on this object.
        /// </summary>
        public string Name
        {
            get { return Control.Name; }
            set { Control.Name = value; }
        }

        public event EventHandler Click
        {
            add { Control.Click += value; }
            remove { Control.Click -= value; }
        }

        public bool Enabled
        {
            get { return Control.Enabled; }
            set { Control.Enabled = value; }
        }

        public event EventHandler EnabledChanged
        {
            add { Control.EnabledChanged += value; }
            remove { Control.EnabledChanged -= value; }
        }

        public bool Visible
        {
            get { return Control.Visible; }
            set { Control.Visible = value; }
        }

        public event EventHandler VisibleChanged
        {
            add { Control.VisibleChanged += value; }
            remove { Control.VisibleChanged -= value; }
        }
        #endregion

        #region IGuiContainer
        public void AddControl(IGuiControl control)
        {
            Control.AddControl(control);
        }
        #endregion

        #region IDtmUserInterface
        /// <summary>
        /// Precondition: the bridge exists and is already initialized. The steps run in a fixed
        /// order: the control's builder fills the UI, then a GuiInitializeDataControlMessage
        /// carrying the bridge is sent, then connection tracking starts, and
        /// UserInterfaceInitialized comes last.
        /// </summary>
        public void InitializeUserInterface()
        {
            DbC.RequireMemberNotNull(this, this.DtmBridge);
            DbC.Require(this, DtmBridge.IsInitialized, "The DtmBridge instance must be initialized before the InitializeUserInterface method call.");

            IDtmUserInterfaceBuilder builder = CreateDtmUserInterfaceBuilder();
            builder.InitializeUserInterface(DtmBridge);

            SendMessage(new GuiInitializeDataControlMessage(DtmBridge));

            // Connection tracking is set up only when RootMenuAccess is None; with any other
            // access value this class never shows a protector.
            if (DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess == EddAccessType.None)
            {
                DtmBridge.DtmInfo.ConnectionStateChanged += new EventHandler(OnDtmConnectionStateChanged);
                // Calls the handler once with the current state, so the protector reflects the
                // state at initialization and not only after the next change.
                OnDtmConnectionStateChanged(DtmBridge.DtmInfo, EventArgs.Empty);
            }

            // Raised after the UI, the initialize message and any protector are in place;
            // subscribers receive the wrapped control as sender.
            OnUserInterfaceInitialized();
        }

        public event EventHandler UserInterfaceInitialized;

        /// <summary>
        /// Building is delegated to the wrapped control, so the concrete builder depends on it.
        /// </summary>
        public IDtmUserInterfaceBuilder CreateDtmUserInterfaceBuilder()
        {
            return Control.CreateDtmUserInterfaceBuilder();
        }

        /// <summary>
        /// Creates the manager on the first read; later reads return the same instance until
        /// Dispose clears it.
        /// </summary>
        public IEddMenuManager DtmRootMenuManager
        {
            get
            {
                if (_RootMenuManager == null)
                {
                    DbC.RequireNotDisposed(this, IsDisposed);
                    DbC.RequireMemberNotNull(this, this.DtmBridge);

                    //- Create and initialize RootMenuManager:
                    _RootMenuManager = new EddMenuManager();
                    // The field is assigned before subscribing and initializing, so if a root item
                    // change fires during Initialize, the handler's read of this property returns
                    // this same instance instead of creating a second one.
                    _RootMenuManager.RootMenuItemChanged += new EventHandler(OnDtmRootMenuItemChanged);
                    // The layout setting is copied from the configuration before Initialize runs.
                    _RootMenuManager.UseLabelOverEditorLayout = DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseLabelOverEditorLayout;
                    _RootMenuManager.Initialize(this);
                    _RootMenuManager.Initialize(DtmBridge);
                }

                return _RootMenuManager;
            }
        }
        #endregion
        #region IGuiLockProvider
        /// <summary>
        /// Browsable(false) keeps the property out of design-time property grids.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int GuiLockLevel
        {
            get { return Control.GuiLockLevel; }
        }

        /// <summary>
        /// Событие появляется при изменении уровня блокировки графического интерфейса.
        /// </summary>
        public event EventHandler GuiLockLevelChanged
        {
            add { Control.GuiLockLevelChanged += value; }
            remove { Control.GuiLockLevelChanged -= value; }
        }

        /// <summary>
        /// Forwards to the wrapped control; this class itself calls BeginGuiLock and EndGuiLock in
        /// pairs, one lock per protector it adds.
        /// </summary>
        public void BeginGuiLock()
        {
            Control.BeginGuiLock();
        }

        public void EndGuiLock()
        {
            Control.EndGuiLock();
        }
        #endregion

        /// <summary>
        /// Gets the image shown while the connection to the device is not established.
        /// </summary>
        /// <returns>The image provided by the underlying control.</returns>
        public Image GetContentForOnlineProtector()
        {
            return Control.GetContentForOnlineProtector();
        }


        /// <summary>
        /// Links to underlying control.
        /// </summary>
        protected IDtmUserInterface Control
        {
            get { return _Control; }
        }

        /// <summary>
        /// Gets the DtmBridge instance from Control.
        /// </summary>
        protected DtmBridge.IDtmBridge DtmBridge
        {
            // The cast cannot yield null because the constructor requires the control to implement
            // IDtmBridgeProvider; the bridge is fetched from the provider on every read.
            get { return (Control as DtmBridge.IDtmBridgeProvider).GetDtmBridge(); }
        }


        #region Events
        protected virtual void OnDtmRootMenuItemChanged(object sender, EventArgs e)
        {
            // Reads the manager through the property, which by now returns the existing instance,
            // and forwards its current root item as a message.
            SendMessage(new GuiDtmRootMenuMessage(DtmRootMenuManager.RootMenuItem));
        }

        protected virtual void OnUserInterfaceInitialized()
        {
            // Copies the delegate first so the null check and the call use the same subscriber
            // list.
            EventHandler handler = UserInterfaceInitialized;
            if (handler != null)
            {
                handler(Control, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Shows or removes the protector as the connection changes, and treats every state other
        /// than Established as offline. A second offline notification while a protector exists does
        /// nothing, so the GUI lock is taken only once per protector.
        /// </summary>
        private void OnDtmConnectionStateChanged(object sender, EventArgs e)
        {
            // Ignores the notification once this object or the bridge has been disposed.
            if (this.IsDisposed || DtmBridge == null || DtmBridge.IsDisposed)
            {
                return;
            }
            DtmDataTypes.IDtmInfo dtmInfo = sender as DtmDataTypes.IDtmInfo;
            // Senders that are not IDtmInfo are ignored.
            if (dtmInfo != null)
            {
                if (dtmInfo.ConnectionState == DtmDataTypes.DtmConnectionState.Established)
                {
                    // Only undoes what an earlier offline notification set up; when no protector
                    // exists there is no lock to release.
                    if (_DtmOnlineProtector != null)
                    {
                        //- Dispose && remove _DtmOnlineProtector from control:
                        _DtmOnlineProtector.Dispose();
                        _DtmOnlineProtector = null;
                        // Releases the lock taken when this protector was created.
                        EndGuiLock();
                    }
                }
                else if (_DtmOnlineProtector == null)
                {
                    // The lock is taken before the content is chosen; protectorContent ends up
                    // holding either a located file name or an Image.
                    BeginGuiLock();
                    object protectorContent = null;

                    // An optional file name pattern; when it is empty, the resource-based default
                    // protector is used.
                    string noConnectionFile = DtmBridge.GuiConfiguration.PresentationSettings.ConnectionNotEstablishedFile;
                    if (!string.IsNullOrEmpty(noConnectionFile))
                    {
                        //- Locate NoConnection file:
                        string dtmLangId = DtmBridge.DtmInfo.GetLanguageId;
                        // Two candidate languages: the DTM's own language id and the two-letter
                        // code of the configured default language.
                        string defaultLangId = DtmBridge.GuiConfiguration.DtmSettings.DefaultLanguageId.TwoLetterISOLanguageName;

                        //- Try to locate file for underlying DTM-language:
                        string fileName = Regex.Replace(noConnectionFile, @"\{LANG}", dtmLangId, RegexOptions.IgnoreCase);
                        // Every {LANG} token, matched case-insensitively so {lang} counts too, is
                        // replaced before lookup. For example, the pattern noconn_{LANG}.htm with
                        // DTM language de becomes noconn_de.htm. An empty or null result from
                        // LocateHelpFile is treated as not found.
                        fileName = DtmBridge.GuiConfiguration.LocateHelpFile(fileName);

                        if (string.IsNullOrEmpty(fileName))
                        {
                            //- Else try to locate file for default language:
                            Log.Warn(this, string.Format("NoConnection html-file for language {0} not found, try to take it for language: {1}", dtmLangId, defaultLangId));

                            // Second attempt with the default language, e.g. noconn_en.htm when
                            // that language is English.
                            fileName = Regex.Replace(noConnectionFile, @"\{LANG}", defaultLangId, RegexOptions.IgnoreCase);
                            fileName = DtmBridge.GuiConfiguration.LocateHelpFile(fileName);
                        }

                        // When neither language yields a file, the error is logged and
                        // protectorContent stays null, so the default protector below is used.
                        if (string.IsNullOrEmpty(fileName))
                        {
                            Log.Error(this, string.Format("Unable locate NoConnection html-file: {0}", noConnectionFile));
                        }
                        else
                        {
                            //- Try create DtmWebOnlineProtector and load it's from specified resource:
                            _DtmOnlineProtector = CreateDtmWebOnlineProtector();
                            // If no IDtmOnlineProtector comes back, protectorContent stays null
                            // and the default protector below replaces the field.
                            if (_DtmOnlineProtector != null)
                            {
                                protectorContent = fileName;
                            }
                        }
                    }

                    // Fallback whenever no file was configured, none was found, or the web
                    // protector was not created.
                    if (protectorContent == null)
                    {
                        //- Build and load default OnlineProtector (use resources):
                        _DtmOnlineProtector = DtmBridge.GuiControlFactory.CreateDtmOnlineProtector();

                        // Image priority: the wrapped control's own image first, then the common
                        // connection-not-established image from the resources.
                        protectorContent = GetContentForOnlineProtector();
                        if (protectorContent == null)
                        {
                            protectorContent = DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.ConnectionNotEstabilished);
                        }
                    }

                    //- Add Dtm-OnlineProtector component:
                    _DtmOnlineProtector.Content = protectorContent;

                    // The protector receives its content before it is added to the wrapped
                    // control.
                    Control.AddControl(_DtmOnlineProtector);
                }
            }
        }

        /// <summary>
        /// Loads the web protector type by name from its assembly at run time. It searches this
        /// assembly's directory, then the configuration data path when a bridge exists. The result
        /// is null if the created object is not an IDtmOnlineProtector.
        /// </summary>
        private IDtmOnlineProtector CreateDtmWebOnlineProtector()
        {
            DynamicReference reference = new DynamicReference("ZenbeFen.GenericUI.Presentation.Web.DtmWebOnlineProtector", "ZenbeFen.GenericUI.Presentation.Web.dll");
            reference.AddSearchPath(Path.GetDirectoryName(typeof(DtmUserInterfaceLogic).Assembly.Location));
            if (DtmBridge != null)
            {
                reference.AddSearchPath(DtmBridge.GuiConfiguration.ConfigurationDataPath);
            }

            return reference.CreateInstance() as IDtmOnlineProtector;
        }
    }
}
