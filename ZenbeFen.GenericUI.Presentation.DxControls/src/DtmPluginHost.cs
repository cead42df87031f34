using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.EddCustomStyle;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    /// <summary>
    /// Defines the <c>Plugin</c> host which defines a facility to host <c>Plugins</c> through a basic
    /// <see cref="IGuiPluginHost"/> implementation.
    /// </summary>
    /// <remarks>
    /// The <see cref="Initialize"/> method must be called in order to provide a <see cref="IDtmBridge"/>
    /// and an object that holds all the parameters for the <c>Plugin</c> creation and/or initialization.
    /// </remarks>
    public class DtmPluginHost : GuiUserControl, IGuiPluginHost
    {
        #region DOtNetPguginHost implementation

        /// <summary>
        ///  Helper class to connect to plugins implemented in .Net (without registering them).
        /// </summary>
        private class AxPguginHost : AxHost
        {
            #region Public constructors

            /// <summary>
            /// Creates an instance of the <c>AxPguginHost</c> type.
            /// </summary>
            /// <param name="pluginClassId">The CLASS_ID of the .Net component to host.</param>
            public AxPguginHost(Guid pluginClassId)
                : base(pluginClassId.ToString())
            {
            }

            #endregion

            #region Attach Interfaces

            /// <summary>
            /// Raises the <see cref="NotifyAttachInterfaces"/> event once the interfaces are attached to the Ocx.
            /// </summary>
            /// <remarks>
            /// See AxHost[1] Class Constructor Remarks section.
            /// [1]http://msdn.microsoft.com/en-us/library/system.windows.forms.axhost.aspx
            /// </remarks>
            protected override void AttachInterfaces()
            {
                // Copying the event to a local first means a handler removed on another thread
                // between the null check and the call cannot cause a null invocation.
                EventHandler handler = NotifyAttachInterfaces;
                if (handler != null)
                {
                    handler (this, EventArgs.Empty);
                }
            }

            #endregion

            #region Public events

            /// <summary>
            /// Occurs when the actual interface is attached to the Ocx.
            /// </summary>
            public event EventHandler NotifyAttachInterfaces;

            #endregion
        }
        #endregion
        #region Private members

        /// <summary>
        /// Holds the <c>Plugin</c> host related <see cref="IDtmBridge"/> instance.
        /// </summary>
        private IDtmBridge _DtmBridge = null;
        /// <summary>
        /// Holds the <c>Plugin</c> host related <see cref="IDtmPluginConnector"/> instance.
        /// </summary>
        private IDtmPluginConnector _PluginConnector = null;
        /// <summary>
        /// Holds the <c>Plugin</c> host related <c>PluginControl</c> instance.
        /// </summary>
        private Control _PluginControl = null;
        /// <summary>
        /// Holds the <c>Plugin's</c> definition.
        /// </summary>
        private TopLevelObjectStyle _PluginInfo = new TopLevelObjectStyle ();
        /// <summary>
        /// Holds the <c>Plugin</c> host related name.
        /// </summary>
        private string _PluginName = null;

        #endregion
        #region Public constructors

        /// <summary>
        /// Creates an instance of the <see cref="DtmPluginHost"/> type.
        /// </summary>
        public DtmPluginHost()
        {
        }

        #endregion

        #region Overrides

        #region The Dispose pattern

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">
        /// <c>True</c> if this method is called from the <see cref="IDisposable.Dispose"/> method,
        /// otherwise <c>False</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit Dispose; a finalizer call must not
            // touch other managed objects.
            if (disposing)
            {
                // Unhooked before the plugin is disposed, so a late resize cannot queue layout
                // work against a control that is already gone.
                SizeChanged -= OnHostControlSizeChanged;

                if (_PluginConnector != null)
                {
                    // The connector is released before the plugin control is disposed, so it is
                    // not left holding a disposed control or Ocx.
                    _PluginConnector.Release();
                    _PluginConnector = null;
                }
                if (_PluginControl != null)
                {
                    // The handler is detached first so that disposing the plugin cannot call back
                    // into this host while it is being torn down.
                    _PluginControl.SizeChanged -= OnPluginControlSizeChanged;

                    _PluginControl.Dispose();
                    _PluginControl = null;
                }
                _PluginControl = null;
                _DtmBridge = null;
            }
            base.Dispose (disposing);
        }

        #endregion

        #region Other overrides

        /// <summary>
        /// Notifies that the Back Color property has been updated.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> instance.</param>
        protected override void OnBackColorChanged(EventArgs e)
        {
            // Only an ActiveX plugin receives the host's colours and font; a .NET plugin control
            // keeps its own appearance.
            if (_PluginControl is AxPguginHost)
            {
                _PluginControl.BackColor = this.BackColor;
            }
            base.OnBackColorChanged(e);
        }

        /// <summary>
        /// Notifies that the Font property has been updated.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> instance.</param>
        protected override void OnFontChanged(EventArgs e)
        {
            if (_PluginControl is AxPguginHost)
            {
                _PluginControl.Font = this.Font;
            }
            base.OnFontChanged(e);
        }

        /// <summary>
        /// Notifies that the ForeColor property has been updated.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> instance.</param>
        protected override void OnForeColorChanged(EventArgs e)
        {
            if (_PluginControl is AxPguginHost)
            {
                _PluginControl.ForeColor = this.ForeColor;
            }
            base.OnForeColorChanged(e);
        }
        #endregion

        #endregion

        #region Public methods

        /// <summary>
        /// Initializes the <see cref="DtmPluginHost"/> by providing an initialized <see cref="IDtmBridge"/>
        /// and an object that holds all the parameters for the <c>Plugin</c> creation and/or initialization.
        /// </summary>
        /// <param name="dtmBridge">The initialized <see cref="IDtmBridge"/> used.</param>
        /// <param name="plugin">The plugin to initialize.</param>
        /// <param name="pluginName">The name to define to the plugin.</param>
        public void Initialize(IDtmBridge dtmBridge, object plugin, string pluginName)
        {
            DbC.RequireParameterNotNull (this, dtmBridge);
            // Initialize may run only once; a second call would create a second plugin and
            // connector without releasing the first.
            DbC.Require (this, _DtmBridge == null, "The DtmPluginHost is already initialized.");

            _DtmBridge = dtmBridge;

            // CreatePlugin also sets _PluginInfo and _PluginName, and the sizing branch below
            // depends on _PluginInfo, so creation must come before it.
            _PluginControl = CreatePlugin (pluginName, plugin, out _PluginConnector);
            DbC.Assert (this, _PluginControl != null, "Failed to create PluginControl instance.");

            // Suspending layout around the Add keeps the plugin from being laid out at its default
            // size before the sizing handlers are attached.
            SuspendLayout ();
            Controls.Add (PluginControl);
            ResumeLayout ();

            // The size of the HostControl should recalculated only if the sizes defining
            // the Plugin are not defined in the plugin presentation.
            if (_PluginInfo.IsBaseStyleTable || _PluginInfo.IsBaseStyleDialog ||
                _PluginInfo.IsBaseStyleWindow || _PluginInfo.IsBaseStylePage)
            {
                // For these base styles the plugin follows the host. The handler is called once
                // now so the plugin fills the current client area without waiting for a resize.
                SizeChanged += OnHostControlSizeChanged;
                OnHostControlSizeChanged (PluginControl, EventArgs.Empty);
            }
            else
            {
                // Otherwise the host follows the plugin, taking its size as both size and minimum
                // size. It is applied once now to pick up the plugin's initial size.
                PluginControl.SizeChanged += OnPluginControlSizeChanged;
                OnPluginControlSizeChanged (PluginControl, EventArgs.Empty);
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the <see cref="IDtmPluginConnector"/> associated with the <see cref="DtmPluginHost"/>.
        /// </summary>
        public IDtmPluginConnector PluginConnector
        {
            get { return _PluginConnector; }
        }

        /// <summary>
        /// Gets the <c>PluginControl</c> that was instantiated during the <see cref="Initialize"/>.
        /// </summary>
        public Control PluginControl
        {
            get { return _PluginControl; }
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// Gets the <see cref="IDtmBridge"/>.
        /// </summary>
        /// <seealso cref="Initialize"/>
        protected IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Creates a new plugin and the associated <see cref="IDtmPluginConnector"/>.
        /// </summary>
        /// <param name="pluginName">The name of the plugin.</param>
        /// <param name="plugin">The parameter definitions that should be used to configure the plugin before its initialization.</param>
        /// <param name="pluginConnector">
        /// The <see cref="IDtmPluginConnector"/> associated with the created plugin.
        /// </param>
        /// <returns>The <c>Plugin</c> that will handle its content's visualization.</returns>
        protected virtual Control CreatePlugin(string pluginName, object plugin, 
            out IDtmPluginConnector pluginConnector)
        {
            // The name and a TopLevelObjectStyle that defines a plugin are required. Any other
            // argument is rejected before any state is changed.
            DbC.Require (this, !string.IsNullOrEmpty (pluginName), "The 'pluginName' is an empty string.");
            DbC.Require (this, plugin is TopLevelObjectStyle,
                "The 'plugin' argument cannot be casted to the TopLevelObjectStyle type.");

            _PluginInfo = (TopLevelObjectStyle) plugin;
            DbC.Require (this, _PluginInfo.IsPluginDefined,
                "The 'plugin' argument doesn't contains any Plugin definition.");

            _PluginName = pluginName;

            Control control = null;
            pluginConnector = null;
            try
            {
                    Type pluginType = null;
                
                // When a PROG_ID is set, the registered type decides the kind of plugin. A .NET
                // assembly then overrides ClassName and AssemblyPath, so the .NET branch below is
                // used.
                if (!_PluginInfo.IsProgIdEmpty)
                {
                    bool isNetDefinition = false;

                    pluginType = Type.GetTypeFromProgID (_PluginInfo.PROG_ID);

                    // GetAssemblyName only succeeds on a managed assembly. The exceptions caught
                    // here leave isNetDefinition false, and the plugin falls through to the
                    // ActiveX path.
                    try
                    {
                        // Test if the component is a .Net component
                        AssemblyName.GetAssemblyName (pluginType.Assembly.Location);
                        isNetDefinition = true;
                    }
                    catch (BadImageFormatException e) 
                    {
                        Log.Info (this, "The assembly " + pluginType.Assembly.Location + " is not a .NET assembly. Trying to load it as ActiveX control." + e.Message);
                    }
                    catch (System.IO.FileNotFoundException e)
                    {
                        Log.Info (this, "The assembly " + pluginType.Assembly.Location + " was not found. " + e.Message);
                    }
                    catch (System.IO.FileLoadException e)
                    {
                        Log.Info (this, "The assembly " + pluginType.Assembly.Location + " could not be loaded. " + e.Message);
                    }
                    if (isNetDefinition)
                    {
                        // In case it is a .Net controle we want to get the class and assemlby names from
                        // the ProgID
                        _PluginInfo.ClassName = pluginType.FullName;
                        _PluginInfo.AssemblyPath = pluginType.Assembly.Location;
                    }
                }
                
                if (_PluginInfo.IsDotNetControlPlugin)
                {
                    // Display the plugin using DxControl.
                    DynamicReference reference = new DynamicReference (_PluginInfo.ClassName, _PluginInfo.AssemblyPath);
                    // The directory of the located help file is added as a second search path for
                    // the plugin's dependencies. It is skipped when nothing is found or the lookup
                    // simply returns the assembly path itself.
                    string helpPath = DtmBridge.GuiConfiguration.LocateHelpFile (_PluginInfo.AssemblyPath);
                    if (helpPath != null && helpPath != _PluginInfo.AssemblyPath)
                    {
                        helpPath = System.IO.Path.GetDirectoryName (helpPath);
                        reference.SearchPaths = new string[] { 
                            DtmBridge.GuiConfiguration.ConfigurationDataPath,
                            helpPath
                        };
                    }
                    else
                    {
                        reference.SearchPaths = new string[] { 
                            DtmBridge.GuiConfiguration.ConfigurationDataPath
                        };
                    }

                    // A created type that is not a Control comes back as null from the 'as' cast
                    // and fails the assertion.
                    control = reference.CreateInstance () as Control;
                    DbC.Assert (this, control != null, "Failed to instantiate PluginControl.");

                    pluginConnector = DtmBridge.CreatePluginConnector (_PluginName,
                        control, _PluginInfo.InitString);
                }
                else if (_PluginInfo.IsActiveXPlugin)
                {
                    // An explicit CLASS_ID takes precedence over the GUID of the type resolved
                    // from the PROG_ID. When both are empty, no control is created and null is
                    // returned.
                    Guid classIdentifier = Guid.Empty;
                    if (!_PluginInfo.IsClassIdEmpty)
                    {
                        classIdentifier = new Guid(_PluginInfo.CLASS_ID);
                    }
                    else if (!_PluginInfo.IsProgIdEmpty && pluginType != null)
                    {
                        classIdentifier = pluginType.GUID;
                    }

                    if (classIdentifier != Guid.Empty)
                    {
                        AxPguginHost plugin2 = new AxPguginHost (classIdentifier);
                        DbC.Assert (this, plugin2 != null, "Failed to instantiate PluginControl.");

                        // The Ocx may not exist yet. In that case the connector is created later
                        // in OnAxPluginHostAttachInterfaces, and until then PluginConnector stays
                        // null.
                        if (plugin2.GetOcx () != null)
                        {
                            pluginConnector = DtmBridge.CreatePluginConnector (_PluginName,
                                plugin2.GetOcx (), _PluginInfo.InitString);
                        }
                        else
                        {
                            plugin2.NotifyAttachInterfaces += OnAxPluginHostAttachInterfaces;
                        }
                        control = plugin2;
                    }
                }
            }
            catch (Exception e)
            {
                // On any failure the partly built control is disposed and both outputs are
                // cleared, so the caller never gets half of a plugin.
                if (control != null)
                {
                    control.Dispose ();
                    control = null;
                }
                pluginConnector = null;

                DbC.Fail (this, "Failed to create PluginControl instance.", e);
            }
            return control;
        }

        #endregion

        #region Sizing methods

        private void OnHostControlSizeChanged ( object sender, EventArgs e )
        {
            if (PluginControl != null && !PluginControl.Disposing && !PluginControl.IsDisposed)
            {
                // Resizing is deferred through BeginInvoke so the plugin is sized after the
                // current layout pass has finished. Without a window handle BeginInvoke cannot be
                // used, so the size is applied directly.
                if (IsHandleCreated)
                {
                    try
                    {
                        BeginInvoke (new GuiMethodInvoker (UpdatePluginControlLayout));
                    }
                    catch (Exception exc)
                    {
                        // If posting fails, the error is reported and the layout is still applied
                        // synchronously, so the plugin is not left at a stale size.
                        ErrorHelper.UnrecoverableError (this, exc);
                        UpdatePluginControlLayout ();
                    }
                }
                else
                {
                    UpdatePluginControlLayout ();
                }
            }
        }

        private void UpdatePluginControlLayout ()
        {
            if (PluginControl != null && !PluginControl.Disposing && !PluginControl.IsDisposed)
            {
                PluginControl.Size = ClientSize;
            }
        }

        private void OnPluginControlSizeChanged ( object sender, EventArgs e )
        {
            if (PluginControl != null && !PluginControl.Disposing && !PluginControl.IsDisposed)
            {
                Size ctrlSize = PluginControl.Size;

                SuspendLayout ();
                {
                    // The minimum size is set together with the size so that the parent layout
                    // cannot shrink the host below the plugin's size.
                    MinimumSize = ctrlSize;
                    Size = ctrlSize;
                }
                ResumeLayout ();
            }
        }
        #endregion

        #region AxPluginHost related methods

        /// <summary>
        /// Handles the <see cref="AxPguginHost.NotifyAttachInterfaces"/> event.
        /// </summary>
        /// <param name="sender">The <c>Sender</c> object.</param>
        /// <param name="e">The <c>Event</c> arguments.</param>
        private void OnAxPluginHostAttachInterfaces(object sender, EventArgs e)
        {
            AxPguginHost AxPguginHost = sender as AxPguginHost;
            if (AxPguginHost != null)
            {
                // Detached at once, so the connector is created only once even if the interfaces
                // are attached again.
                AxPguginHost.NotifyAttachInterfaces -= OnAxPluginHostAttachInterfaces;

                if (AxPguginHost.GetOcx () != null)
                {
                    _PluginConnector = DtmBridge.CreatePluginConnector (_PluginName,
                        AxPguginHost.GetOcx (), _PluginInfo.InitString);
                }
                else
                {
                    // The message reports CLASS_ID even when the class id was taken from the
                    // PROG_ID. The disposed control is still referenced by _PluginControl, and
                    // every sizing method checks IsDisposed.
                    Log.Fatal (this, string.Format ("Failed to initialize PluginControl by CLASS_ID: {0}.",
                        _PluginInfo.CLASS_ID));

                    AxPguginHost.Dispose ();
                }
            }
        }
        #endregion

        #region Explicit IGuiControl Implementation

        string IGuiControl.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        bool IGuiControl.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        bool IGuiControl.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        event EventHandler IGuiControl.Click
        {
            add
            {
                base.Click += value;
            }
            remove
            {
                base.Click -= value;
            }
        }

        event EventHandler IGuiControl.EnabledChanged
        {
            add
            {
                base.EnabledChanged += value;
            }
            remove
            {
                base.EnabledChanged -= value;
            }
        }

        event EventHandler IGuiControl.VisibleChanged
        {
            add
            {
                base.VisibleChanged += value;
            }
            remove
            {
                base.VisibleChanged -= value;
            }
        }
        #endregion

        #region Explicit IDisposedProperty Implementation

        bool IDisposedProperty.IsDisposed
        {
            get { return base.IsDisposed; }
        }
        #endregion
    }
}
