/*
 * Provides a one-button Windows Forms control that starts a single named function through a
 * plugin. Connect reads the function name and an optional parameter reference from the root
 * attributes of an XML string. It then fetches the function info and hooks the plugin and
 * function-info events. When a reference is given, it subscribes to it, and each update stores the
 * parameter object that a button click then passes to StartFunction. Each plugin callback
 * re-enters itself on the UI thread through Invoke. Disconnect removes the handlers and, with a
 * subscription, raises OnDisconnected only once the matching unsubscribe callback arrives.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using ZenbeFen.GenericUI.GenericInterfaces.Common;

namespace ZenbeFen.GenericUI.GenericInterfaces.CustomControl
{
	/// <summary>
	/// Summary description for GenericFunctionExecutionControl.
	/// </summary>
	public class GenericFunctionExecutionControl : System.Windows.Forms.UserControl, IPluginConnector 
	{
		private System.Windows.Forms.Button buttonStartFunction;

		private IPlugin			_Plugin;
		private string			_FunctionName;
		/// <summary>
		/// Ids returned by StartFunction for calls started from this control; an id leaves the list
		/// when its start fails or when it finishes.
		/// </summary>
		private ArrayList		_FunctionId;

		private IDtmFunction	_FunctionInfo;

		private string			_FunctionParametersRef;
		/// <summary>
		/// Subscription id of the parameter object; the subscribe, update and unsubscribe handlers
		/// compare against it to ignore other subscriptions.
		/// </summary>
		private int				_FunctionParametersId;
		/// <summary>
		/// Latest parameter object received with object id 0; while null, the button starts the
		/// function without parameters.
		/// </summary>
		private object			_FunctionParameters;

		/// <summary>
		/// Makes a second Connect throw, and makes Disconnect do nothing unless connected.
		/// </summary>
		private bool		_connected;

		/// <summary>
		/// Source of OnDisconnected event
		/// </summary>
		public event EventHandler OnDisconnected;
		/// <summary>
		/// Source of HidePlugin event
		/// </summary>
		public event EventHandler HidePlugin;
		/// <summary>
		/// Source of ShowPlugin event
		/// </summary>
		public event EventHandler ShowPlugin;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Cached so each handler can pass itself to Invoke and run again on the UI thread with the
		/// same arguments.
		/// </summary>
		private PluginEvents.OnFunctionStartedHandler   OnFunctionStartedDelegate;
		private PluginEvents.OnFunctionFinishedHandler  OnFunctionFinishedDelegate;
		private EventHandler							OnFunctionChangedDelegate;

		private PluginEvents.OnSubscribedHandler    OnSubscribedDelegate;
		private PluginEvents.OnUnsubscribedHandler		OnUnsubscribedDelegate;
		private PluginEvents.OnUpdateHandler			OnUpdateDelegate;

		/// <summary>
		/// Constructs the class, but the Connect method must be called to initialize it.
		/// </summary>
		public GenericFunctionExecutionControl()
		{
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			OnFunctionStartedDelegate  = new PluginEvents.OnFunctionStartedHandler(OnFunctionStartedMethod);
			OnFunctionFinishedDelegate = new PluginEvents.OnFunctionFinishedHandler(OnFunctionFinishedMethod);
			OnFunctionChangedDelegate  = new EventHandler(OnFunctionChangedMethod);

			OnSubscribedDelegate = new PluginEvents.OnSubscribedHandler(OnSubscribedMethod);
			OnUnsubscribedDelegate = new PluginEvents.OnUnsubscribedHandler(OnUnsubscribedMethod);
			OnUpdateDelegate = new PluginEvents.OnUpdateHandler(OnUpdateMethod);

			_FunctionId 		= new ArrayList();
			_FunctionParameters = null;

			_connected=false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonStartFunction = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonStartFunction
			// 
			this.buttonStartFunction.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonStartFunction.Enabled = false;
			this.buttonStartFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonStartFunction.Location = new System.Drawing.Point(3, 3);
			this.buttonStartFunction.Name = "buttonStartFunction";
			this.buttonStartFunction.Size = new System.Drawing.Size(170, 26);
			this.buttonStartFunction.TabIndex = 0;
			this.buttonStartFunction.Text = "Start function";
			this.buttonStartFunction.Click += new System.EventHandler(this.buttonStartFunction_Click);
			// 
			// GenericFunctionExecutionControl
			// 
			this.Controls.Add(this.buttonStartFunction);
			this.DockPadding.All = 3;
			this.Name = "GenericFunctionExecutionControl";
			this.Size = new System.Drawing.Size(176, 32);
			this.ResumeLayout(false);
		}
		#endregion


		/// <summary>
		///  Initializes the control with the information retrieved from the configuration string.
		/// </summary>
		/// <param name="plugin">Is a reference to the plugin class holding connection to the simulation</param>
		/// <param name="initString">Contains the configuration string</param>
		/// <example>
		///		Construction of d:iop:genericui:code:control:GenericFunctionExecutionControl string: <br/>
		///		FunctionName(string)="StartAEM" required <br/>
		///		FunctionParameters(string)=d:models:M:test:singleobjectList<string>:FuncParams optional <br/>
		/// </example>
		public void Connect(IPlugin plugin, string initString)
		{
			if (_connected) throw new Exception("GenericFunctionExecutionControl " + initString + " is already connetced");
			_connected=true;

			_Plugin = plugin;
			_FunctionParameters = null;

			//parse the configuration string
			XmlDocument config=new XmlDocument();
			try
			{
				// Setting InnerXml parses the string, so malformed XML throws here; e.g. <c
				// FunctionName="StartAEM"/> sets only the name, and the element name itself is
				// never checked.
				config.InnerXml = initString;
				// default values unless overloaded by the configuration string
				_FunctionName = "";
				_FunctionParametersRef = "";
				for (int i = 0; i < config.DocumentElement.Attributes.Count; i++) 
				{
					XmlAttribute attr = config.DocumentElement.Attributes[i];
					switch (attr.Name) 
					{
					case "FunctionName":
						_FunctionName = attr.Value;						
						break;
					case "FunctionParameters":
						_FunctionParametersRef = attr.Value;						
						break;
					default:
						// Only the two known attribute names are accepted; any other one fails the
						// whole Connect.
						throw new Exception("unknown configuration " + attr.Name + " in initial string: " + initString);
					}
				}
			}
			catch (Exception e)
			{
				// Wraps every parse or attribute error, keeping the original exception as the
				// inner one.
				throw new Exception("Initial string for the GenericFunctionExecutionControl is wrong: " + initString, e);
			}

			// obtain functioninfo
			_FunctionInfo = _Plugin.FunctionInfo(_FunctionName);
			// Keeps the button's text, enabled state and visibility in step with the function info
			// whenever it changes.
			_FunctionInfo.FunctionChanged += new EventHandler(OnFunctionChangedMethod);

			if (_FunctionParametersRef != String.Empty) 
			{
				// Handlers are attached before Subscribe, so callbacks for the new subscription id
				// can reach this control as soon as it exists.
				_Plugin.OnSubscribed   += new PluginEvents.OnSubscribedHandler(OnSubscribedMethod);
				_Plugin.OnUpdate        += new PluginEvents.OnUpdateHandler(OnUpdateMethod);
				_Plugin.OnUnsubscribed += new PluginEvents.OnUnsubscribedHandler(OnUnsubscribedMethod);

				// subscribe for Function parameters(optional)
				_FunctionParametersId = _Plugin.Subscribe(new ClientSubscription[] { new ClientSubscription(_FunctionParametersRef, 0) });
				// confirm the subscription
				_Plugin.ConfirmID(_FunctionParametersId);
			}

			_Plugin.OnFunctionStarted  += new PluginEvents.OnFunctionStartedHandler(OnFunctionStartedMethod);
			_Plugin.OnFunctionFinished += new PluginEvents.OnFunctionFinishedHandler(OnFunctionFinishedMethod);

			// set the members according to the functioninfo
			OnFunctionChangedMethod(null, null);
		}

		/// <summary>
		/// Disconnects the control.
		/// </summary>
		public void Disconnect()
		{
			if (_connected) 
				{
				_connected=false;

				// Removing with a new delegate instance works because delegates compare equal by
				// target and method.
				_Plugin.OnFunctionStarted  -= new PluginEvents.OnFunctionStartedHandler(OnFunctionStartedMethod);
				_Plugin.OnFunctionFinished -= new PluginEvents.OnFunctionFinishedHandler(OnFunctionFinishedMethod);

				_FunctionInfo.FunctionChanged -= new System.EventHandler(OnFunctionChangedMethod);

				// With a subscription, cleanup and OnDisconnected are deferred to
				// OnUnsubscribedMethod.
				if (_FunctionParametersRef != String.Empty) 
				{
					// unsubscribe function parameters object
					// do the rest of the cleaning in the OnUnsubscribedMethod
					_Plugin.Unsubscribe(_FunctionParametersId);
				}
				else 
				{
					// nothing more to clean up
					if (OnDisconnected != null) 
					{
						OnDisconnected(this, null);
					}
				}
			}
		}


		private void buttonStartFunction_Click(object sender, System.EventArgs e)
		{
			if (_Plugin != null) 
			{
				int id;
				// Chooses the StartFunction overload: with no parameter object received yet, the
				// call goes without parameters.
				if (_FunctionParameters == null) 
				{
					id = _Plugin.StartFunction(_FunctionName);
					_Plugin.ConfirmID(id);
				}
				else 
				{
					id = _Plugin.StartFunction(_FunctionName, _FunctionParameters);
					_Plugin.ConfirmID(id);
				}
				// Recorded so the started and finished callbacks can tell this control's calls
				// from others.
				_FunctionId.Add(id);
			}
		}
		
		private void OnFunctionStartedMethod (int functionId, bool success) {
			// From a non-UI thread, Invoke runs this same method synchronously on the UI thread,
			// where the else branch does the work.
			if (this.InvokeRequired) 
			{
				this.Invoke(OnFunctionStartedDelegate, new object[] { functionId, success });
			}
			else 
			{
				// A successful start keeps the id until the finished callback; ids not started
				// here are ignored.
				if (_FunctionId.Contains(functionId) && (!success)) 
				{
					_FunctionId.Remove(functionId);
				}
			}
		}

		private void OnFunctionFinishedMethod (int functionId, bool success) {
			if (this.InvokeRequired) 
			{
				this.Invoke(OnFunctionFinishedDelegate, new object[] { functionId, success });
			}
			else 
			{
				// Removed whether or not the function succeeded.
				if (_FunctionId.Contains(functionId)) 
				{
					_FunctionId.Remove(functionId);
				}
			}
		}

		private void OnFunctionChangedMethod (object sender, EventArgs args) {
			if (this.InvokeRequired) 
			{
				// The arguments are passed as null because this handler never reads them.
				this.Invoke(OnFunctionChangedDelegate, new object[] { null, null });
			}
			else 
			{
				buttonStartFunction.Text = _FunctionInfo.Text;
				buttonStartFunction.Enabled = _FunctionInfo.IsEnabled;
				// ShowPlugin or HidePlugin is raised only when visibility actually changes, and
				// before the button itself changes; e.g. a visible button with IsVisible false
				// raises HidePlugin and is then hidden.
				if (buttonStartFunction.Visible != _FunctionInfo.IsVisible) 
				{
					if (_FunctionInfo.IsVisible) 
					{
						if (ShowPlugin != null) 
						{
							ShowPlugin(this, null);
						}
					}
					else 
					{
						if (HidePlugin != null) 
						{
							HidePlugin(this, null);
						}
					}
					buttonStartFunction.Visible = _FunctionInfo.IsVisible;
				}
			}
		}

		private void OnSubscribedMethod (int subscriptionId, bool success) 
		{
			if (this.InvokeRequired) 
			{
				this.Invoke(OnSubscribedDelegate, new object[]  { subscriptionId, success });
			}
			else 
			{
				if (subscriptionId == _FunctionParametersId) 
				{ 
					if (!success) 
					{ 
                        // When reached through Invoke, this exception is rethrown on the thread
                        // that made the callback.
                        throw new Exception("Cannot observe " + _FunctionParametersRef);
					}
				}
			}
		}

		private void OnUpdateMethod (int subscriptionId, int objectId, object functionParameters) 
		{
			if (this.InvokeRequired) 
			{
				this.Invoke(OnUpdateDelegate, new object[] {  subscriptionId, objectId, functionParameters });
			}
			else 
			{
				if (subscriptionId == _FunctionParametersId) 
				{
					// Only object id 0 is taken as the parameter object, and each update replaces
					// the previous one.
					if (objectId == 0) 
					{
						_FunctionParameters = functionParameters;
					}
				}
			}
		}

		private void OnUnsubscribedMethod (int subscriptionId, bool success) 
		{
			if (this.InvokeRequired) 
			{
				this.Invoke(OnUnsubscribedDelegate, new object[] { subscriptionId, success });
			}
			else 
			{
				if (subscriptionId == _FunctionParametersId) 
				{
					// unsubscription is only done in the disconnect function so we can remove here
					_Plugin.OnSubscribed -= new PluginEvents.OnSubscribedHandler(OnSubscribedMethod);
					// The handlers are removed here rather than in Disconnect, so this unsubscribe
					// callback can still arrive.
					_Plugin.OnUpdate -= new PluginEvents.OnUpdateHandler(OnUpdateMethod);
					_Plugin.OnUnsubscribed -= new PluginEvents.OnUnsubscribedHandler(OnUnsubscribedMethod);

					// done cleaning this control up
					if (OnDisconnected != null) 
					{
						// Last step of a disconnect that had a subscription.
						OnDisconnected(this, null);
					}
				}
			}
		}

	}
}
