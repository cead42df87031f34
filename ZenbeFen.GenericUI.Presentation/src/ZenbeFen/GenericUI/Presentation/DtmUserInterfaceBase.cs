using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using ZenbeFen.GenericUI.Core;

using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Basic class for a class deriving from UserControl that contains the DTM user interface. 
    /// This class is not intended for direct use but is a part of the GenericUI framework infrastructure and can be used as a basis for custom GUI implementations.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class DtmUserInterfaceBase
        : UserControl, IDtmUserInterface, IDtmBridgeProvider
    {
        #region Constants

        private static readonly int _DefaultGuiLockLevel = 0;

        /// <summary>
        /// Default color based on Caramel RGB components.
        /// </summary>
        public static readonly Color CaramelBackColor = Color.FromArgb(255, 247, 245, 241);

        #endregion
        #region Fields

        private readonly DtmUserInterfaceLogic _ControlLogic;
        /// <summary>
        /// Unmanaged DTM facility class.
        /// </summary>
        private IDtmBridge _DtmBridge;

        /// <summary>
        /// Current GUI lock depth.
        /// </summary>
        private int _GuiLockLevel;

        /// <summary>
        /// storage for the last focused control.
        /// </summary>
        private Control _FocusedControl = null;

        #endregion
        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="DtmUserInterfaceBase"/> class.
        /// </summary>
        protected DtmUserInterfaceBase()
        {
            // The base panel itself cannot take focus, so focus passes to its child controls.
            this.SetStyle(ControlStyles.Selectable, false);

            InitializeComponent();
            ApplyFixForActiveXPluginHosting();
            _FocusedControl = null;
            _DtmBridge = null;

            _GuiLockLevel = _DefaultGuiLockLevel;

            // The logic object is created last, after the panel's appearance and fields have been
            // set up.
            _ControlLogic = new DtmUserInterfaceLogic(this);
        }

        /// <summary>
        /// Creates the dtm bridge.
        /// </summary>
        /// <returns></returns>
        protected abstract IDtmBridge CreateDtmBridge();
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Layout is suspended on every accessible child before teardown so that disposal
                // does not trigger layout passes on controls that are being destroyed.
                GuiHelper.DoControlActionRecursively(this, (c)=>
                    {
                        if (GuiHelper.CanAccessControl(c))
                        {
                            c.SuspendLayout();
                        }
                    }); //Issue 33466  - crash first chance in ntdll.dll

                // The panel is hidden before the control logic is disposed, so that no repaint or
                // layout happens during teardown.
                this.Visible = false; // issue 31801 - Lockup while closing GenericUI

                // Terminate the control logic
                if (_ControlLogic != null)
                {
                    _ControlLogic.Dispose();
                }

                // Ensure that _DtmBridge is "disconnected".
                _DtmBridge = null;
            }

            base.Dispose(disposing);
        } // Dispose()
        #endregion
        #region Methods

        /// <summary>
        /// Implements F1 key handling.
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool isHandled = false;
            // F1 is handled only while a live bridge exists; otherwise the key takes the normal
            // dialog-key processing.
            if ((keyData == Keys.F1) && (_DtmBridge != null) && !_DtmBridge.IsDisposed)
            {
                IDtmShowHelpCommand command = _DtmBridge.DtmCommandFactory.CreateDtmShowHelpCommand(HelpOrigin.Default, string.Empty);
                command.Execute();
                isHandled = true;
            }
            else
            {
                isHandled = base.ProcessDialogKey(keyData);
            }
            return isHandled;
        }

        /// <summary>
        /// Gets an instance of the <see cref="IDtmBridge"/> implementation.
        /// </summary>
        /// <returns>An instance of the <see cref="IDtmBridge"/> implementation.</returns>
        public IDtmBridge GetDtmBridge()
        {
            // The bridge is created lazily on first request and then cached, so CreateDtmBridge
            // runs once per instance unless Dispose clears it.
            if (_DtmBridge == null)
            {
                _DtmBridge = CreateDtmBridge();
            }

            return _DtmBridge;
        }

        /// <summary>
        /// Infrastructural method to initialize the GUI after a <see cref="DtmUserInterfaceBase"/> has been constructed.
        /// </summary>
        /// <remarks>This method is immediately routed to the control logic either directly or through a <see cref="MethodInvoker"/> if the control is located on another thread.</remarks>
        public void InitializeUserInterface()
        {
            Log.Trace(this, "InitializeUserInterface()");
            try
            {
                // When called off the GUI thread, this queues the same method onto the control's
                // thread and returns; the re-entered call then runs the logic synchronously there.
                bool isAsyncInvoked = GuiHelper.SafeBeginInvoke(this, new MethodInvoker(InitializeUserInterface));
                if (!isAsyncInvoked)
                {
                    Log.Trace(this, "ControlLogic.InitializeUserInterface ({0})", GuiHelper.GetCurrentThreadId());
                    _ControlLogic.InitializeUserInterface();
                }
            }
            catch (Exception e)
            {
                ErrorHelper.UnrecoverableError(this, e);
            }
        }

        /// <summary>
        /// Occurs when the user interface has been initialized.
        /// </summary>
        public event EventHandler UserInterfaceInitialized
        {
            add
            {
                _ControlLogic.UserInterfaceInitialized += value;
            }
            remove
            {
                _ControlLogic.UserInterfaceInitialized -= value;
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Creates the concrete implementation of the DTM User Interface element builder.
        /// </summary>
        /// <remarks>If the Presentation layer has a concrete implementation of the <see cref="IDtmUserInterfaceBuilder"/>, override this method. Otherwise, use default.</remarks>
        /// <returns>
        /// A concrete implementation of the <see cref="IDtmUserInterfaceBuilder"/> to be used for DTM user interface building.
        /// </returns>
        public virtual IDtmUserInterfaceBuilder CreateDtmUserInterfaceBuilder()
        {
            return new DtmUserInterfaceBuilder();
        }

        /// <summary>
        /// Gets a reference to the root menu manager object that is used to create a main menu.
        /// </summary>
        /// <value></value>
        /// <returns>If there is no DTM user interface connected, this method returns null. Otherwise, returns a reference to the main menu container object received from the DTM.</returns>
        public IEddMenuManager DtmRootMenuManager
        {
            get { return _ControlLogic.DtmRootMenuManager; }
        }
        #endregion
        #region IDtmUserInterface Members

        /// <summary>
        /// Gets the value that represents the depth of the current object state.
        /// </summary>
        public int GuiLockLevel
        {
            get { return _GuiLockLevel; }
        }

        /// <summary>
        /// Occurs when the value of the <see cref="GuiLockLevel"/> has been changed.
        /// </summary>
        public event EventHandler GuiLockLevelChanged;

        /// <summary>
        /// Sets the user interface object into a locked state such that no direct routing to an underlying <see cref="IDtmBridge"/> is possible. This method requires the user to obtain a user interface lock by calling <see cref="IDtmUserInterface.BeginGuiLock"/> first.
        ///                 In some cases, calling this method while not owning a user interface lock may lead to lockup.
        /// </summary>
        public void BeginGuiLock()
        {
            // The level only counts calls and has no upper bound; every increment must be paired
            // with exactly one EndGuiLock.
            _GuiLockLevel++;

            // Only the transition from zero to one lock stores the focus; nested locks keep the
            // focus recorded by the outermost call. For example, two BeginGuiLock calls followed
            // by one EndGuiLock leave the level at 1 and the stored focus untouched.
            if (_GuiLockLevel == _DefaultGuiLockLevel + 1)
            {
                StoreFocus();
            }

            OnGuiLockLevelChanged();
        }

        /// <summary>
        /// Exits the user interface lock and allows request routing to the underlying <see cref="IDtmBridge"/>. This method must pair the call to <see cref="IDtmUserInterface.BeginGuiLock"/>.
        /// </summary>
        public void EndGuiLock()
        {
            // The level must never drop below zero; an EndGuiLock without a matching BeginGuiLock
            // fails this contract check before any state changes.
            DbC.Require(this, _GuiLockLevel > _DefaultGuiLockLevel,
                "The BeginGuiLock method should be called before the EndGuiLock method call.");

            _GuiLockLevel--;

            OnGuiLockLevelChanged();

            // Focus is restored only when the outermost lock is released, after listeners have
            // already seen the level return to zero.
            if (_GuiLockLevel == _DefaultGuiLockLevel)
            {
                RestoreFocus();
            }
        }

        /// <summary>
        /// Gets the GUI screenshot.
        /// </summary>
        /// <returns></returns>
        public virtual System.Drawing.Image GetContentForOnlineProtector()
        {
            return null;
        }

        /// <summary>
        /// This method is called when the value of <see cref="GuiLockLevel"/> changes.
        /// </summary>
        protected virtual void OnGuiLockLevelChanged()
        {
            EventHandler handler = GuiLockLevelChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Registers a GUI interaction client with the interaction manager.
        /// </summary>
        /// <param name="client">The object to be registered.</param>
        public void RegisterClient(IGuiInteractionClient client)
        {
            ControlLogic.RegisterClient(client);
        }

        /// <summary>
        /// Unregisters a GUI interaction client from the interaction manager.
        /// </summary>
        /// <param name="client">The object to be unregistered.</param>
        public void UnregisterClient(IGuiInteractionClient client)
        {
            ControlLogic.UnregisterClient(client);
        }

        /// <summary>
        /// Passes a message received by the message sink of this object.
        /// </summary>
        /// <param name="message">The message to pass.</param>
        public void SendMessage(IGuiMessage message)
        {
            // Help messages are handled by the panel itself and are not forwarded to the control
            // logic.
            if (message is GuiDtmShowHelpMessage)
            {
                OnGuiDtmShowHelpMessage(message as GuiDtmShowHelpMessage);
                return;
            }

            ControlLogic.SendMessage(message);
        }

        /// <summary>
        /// Adds the control
        /// </summary>
        /// <param name="control"></param>
		public void AddControl(IGuiControl control)
		{
            // Only WinForms controls can be added; any other IGuiControl implementation fails this
            // contract check.
            DbC.Require(this, control is Control, string.Format(
                GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));

            Controls.Add(control as Control);
			(control as Control).BringToFront();
		}
		#endregion
        #region Internal Properties

        /// <summary>
        /// Control Logic Object
        /// </summary>
        protected DtmUserInterfaceLogic ControlLogic
        {
            get { return _ControlLogic; }
        }

        #endregion
        #region Event handling

        #region DTM to GUI Messaging

        /// <summary>
        /// A message that is sent from the VPE to ask GenericUI to open a help file.
        /// </summary>
        /// <param name="message"></param>
        protected virtual void OnGuiDtmShowHelpMessage(GuiDtmShowHelpMessage message)
        {
            DbC.RequireParameterNotNull(this, message);

            // Help opens only when the bridge allows private dialogs; otherwise the message is
            // silently dropped.
            if ((_DtmBridge != null) && !_DtmBridge.IsDisposed && _DtmBridge.PrivateDialogsAllowed)
            {
                try
                {
                    // A failure to open the help file is logged but not rethrown, so a bad path
                    // does not interrupt the message flow.
                    Help.ShowHelp(this, message.HelpFilePath, message.HelpContext);
                }
                catch (Exception e)
                {
                    Log.Error(this, string.Format("Failed to show help file: {0} (context: {1})", 
                        message.HelpFilePath, message.HelpContext), e);
                }
            }
        }

        #endregion
        #endregion
        #region Private Methods

        /// <summary>
        /// Sets the default control palette.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackColor = DtmUserInterfaceBase.CaramelBackColor;
        }

        /// <summary>
        /// Applies the fix for active X plugin hosting.
        /// </summary>
        private void ApplyFixForActiveXPluginHosting()
        {
            // The font is rebuilt with the same family, size and style but expressed in points, so
            // its size is interpreted in a fixed unit whatever unit the inherited font used.
            this.Font = new Font(this.Font.FontFamily, this.Font.Size, this.Font.Style, GraphicsUnit.Point);
        }

        /// <summary>
        /// Stores the focus.
        /// </summary>
        private void StoreFocus()
        {
            Log.Trace(this, "StoreFocus()");
            
            // If focus is outside this panel, nothing is recorded, and whatever control was stored
            // by an earlier lock remains in place.
            if (this.ContainsFocus == false)
            {
                Log.Trace(this, "ContainsFocus = false");
                return; // nothing to do
            }

            IntPtr focusedControlHandle = IntPtr.Zero;
            try
            {
                focusedControlHandle = GuiUnsafeNativeMethods.GetFocus();
            }
            catch (EntryPointNotFoundException)
            {
                // Mono's user32 has no GetFocus: no control is stored, and RestoreFocus focuses the navigation area.
            }
            Log.Trace(this, string.Format("{0}  focusedControlHandle = {1}", "StoreFocus()", focusedControlHandle));
            if (focusedControlHandle != IntPtr.Zero)
            {
                // FromHandle returns null for a window that has no managed Control, and
                // RestoreFocus then takes the navigation-area path.
                _FocusedControl = Control.FromHandle(focusedControlHandle);
            }
        } // StoreFocus()

        /// <summary>
        /// Restores the focus.
        /// </summary>
        private void RestoreFocus()
        {
            Log.Trace(this, string.Format("{0} (_FocusedControl == null) = {1}", "RestoreFocus()", _FocusedControl == null));
            // When nothing inside this panel had focus at lock time, focus goes to the navigation
            // area through the normal message path instead.
            if (_FocusedControl == null)
            {
                // Replace with DTM Navigation area focus setting if the focus is out of the control set
                SendMessage(new GuiDtmNavigationAreaSetFocusMessage());
                return;
            }

            // GetControlCreateThreadId throws for a control without a handle, so this check must
            // come before the thread comparison.
            if (!_FocusedControl.IsHandleCreated)
            {
                return;
            }
            int focusedControlThreadId =
                DtmUserInterfaceBase.GuiSafeNativeMethods.GetControlCreateThreadId(_FocusedControl);

            int threadId = DtmUserInterfaceBase.GuiSafeNativeMethods.GetControlCreateThreadId(this);
            // A control created on a different thread cannot be focused from this thread, so focus
            // is restored only when both windows belong to the same thread.
            if (threadId != focusedControlThreadId)
            {
                return;
            }

            Log.Trace(this, string.Format("(_FocusedControl {0} CanFocus = {1}", _FocusedControl, _FocusedControl.CanFocus));
            if (!_FocusedControl.CanFocus)
            {
                return;
            }
            _FocusedControl.Focus();
            _FocusedControl.Select();
        } // RestoreFocus()
        #endregion

        #region IAsyncDisposable Implementation

        /// <summary>
        /// Attempts to dispose a component asynchronously by using the same thread that created the handle to the component.
        /// </summary>
        /// <remarks>If this method is called from within the same thread where the handle has been created, the component will be immediately disposed. This method is safe to use in situations where <see cref="Control.Dispose(bool)"/> may produce nondeterministic deadlocking or other undefined behaviors.
        /// If this method has been called inside of a <see cref="ISynchronizeInvoke.BeginInvoke"/> callback, a <see cref="Control.Dispose()"/> is called on the same thread.</remarks>
        public void BeginDispose()
        {
            Log.Trace(this, "BeginDispose: ({0})", GuiHelper.GetCurrentThreadId());

            try
            {
                // The same re-entry pattern as InitializeUserInterface: the queued call comes back
                // to this method on the handle's thread, where the dispose runs directly.
                bool isAsyncInvoked = GuiHelper.SafeBeginInvoke(
                    this, new MethodInvoker(BeginDispose));

                if (!isAsyncInvoked)
                {
                    // This method should run synchronously if the GUI thread is the current thread.
                    Dispose();
                }
            }
            catch (Exception e)
            {
                ErrorHelper.UnrecoverableError(this, e);
            }
        } // BeginDispose()
        #endregion

        #region IGuiControl Implementation

        string IGuiControl.Name        { get { return Name;    } set { Name = value; } }
        bool   IGuiControl.Enabled     { get { return Enabled; } set { Enabled = value; } }
        bool   IGuiControl.Visible     { get { return Visible; } set { Visible = value; } }
        event        EventHandler IGuiControl.Click
        {
            add    { Click        += value; }
            remove { Click        -= value; }
        }
        event        EventHandler IGuiControl.EnabledChanged
        {
            add    { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }
        event        EventHandler IGuiControl.VisibleChanged
        {
            add    { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        #endregion
        #region IDisposedProperty Implementation

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        ///     <see langword="true"/> if this instance is disposed; otherwise, <see langword="false"/>.
        /// </value>
        bool IDisposedProperty.IsDisposed
        {
            get { return IsDisposed; }
        }

        #endregion

        #region Private Classes

        /// <summary>
        /// Safe P/Invoke methods.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        private sealed class GuiSafeNativeMethods
        {
            /// <summary>
            /// The wrapper for GetWindowThreadProcessId.
            /// </summary>
            /// <param name="hWnd"></param>
            /// <param name="lpdwProcessId"></param>
            /// <returns></returns>
            [System.Runtime.InteropServices.DllImport("user32.dll", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            public static extern int GetWindowThreadProcessId(System.Runtime.InteropServices.HandleRef hWnd, out int lpdwProcessId);

            /// <summary>
            /// Gets the control create thread id.
            /// </summary>
            /// <param name="control">The control.</param>
            /// <returns></returns>
            /// <exception cref="ArgumentException">The control must be initialized and the control handle must be already created</exception>
            public static int GetControlCreateThreadId(Control control)
            {
                // A null control or one without a handle is rejected, since there is no window to
                // query.
                if ((control == null) || (!control.IsHandleCreated))
                {
                    throw new ArgumentException("The control must be initialized and the control handle must be already created.");
                }
                int lpdwProcessId;
                // The return value is the id of the thread that created the window; the process id
                // from the out parameter is not used.
                return GetWindowThreadProcessId(new System.Runtime.InteropServices.HandleRef(control, control.Handle), out lpdwProcessId);
            } // GetControlCreateThreadId()
        }

        /// <summary>
        /// Potentially unsafe functions.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        private sealed class GuiUnsafeNativeMethods
        {
            /// <summary>
            /// The wrapper for GetFocus.
            /// </summary>
            /// <returns></returns>
            [System.Runtime.InteropServices.DllImport("user32.dll", ExactSpelling = true,
                 CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            public static extern IntPtr GetFocus();
        }

        #endregion
    } // public abstract class DtmUserInterfaceBase : UserControl

}
