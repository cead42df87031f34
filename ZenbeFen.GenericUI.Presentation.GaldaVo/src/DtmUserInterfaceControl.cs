/*
 * An abstract Windows Forms control base that ties a DTM user interface to the SdkDtmBridge
 * returned by the base class. The constructor subscribes to the bridge's Initialized event, whose
 * handler registers resources and builds the interface. On the UserInterfaceInitialized event, the
 * root menu, navigation tree, identification area and toolbar are set up by sending messages.
 * Calls that arrive through ICWGUIInformer go to the bridge, and calls through ISDKModule go to
 * SdkModuleInternal. Derived classes supply the identification area content and its two logos.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CWBASEINTERFACESLib;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Configuration;
using SDKTYPELIBLib;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation.GaldaVo
{
	public abstract class DtmUserInterfaceControl : DtmUserInterfaceBase, ISDKModule, ISDKModuleProvider, ICWGUIInformer
	{
	// MEMBERS

		// GALDAVO
			private SdkModulePureWrapper				_SdkModulePureWrapper					= null;
		// Custom
			private System.ComponentModel.IContainer components;
			private IEddManagedMenuItem	_IdentificationAreaContent	= null;
	// METHODS

		// Construction/Destruction
			protected DtmUserInterfaceControl()
			{
				InitializeComponent();

				this._SdkModulePureWrapper				= null;
				this._IdentificationAreaContent			= null;

				// The contract requires GetDtmBridge to already yield an SdkDtmBridge during
				// construction, because both event subscriptions below go through it.
				DbC.Ensure(this, this.DtmBridge != null, "Failed to create the DtmBridge instance.");
				// Bridge initialization is what starts user interface setup here.
				this.DtmBridge.Initialized				+= new EventHandler(OnDtmBridgeInitialized);
				this.UserInterfaceInitialized			+= new EventHandler(OnDtmUserInterfaceInitialized);
			}

			/// <summary>
			/// Called from OnDtmUserInterfaceInitialized; the returned item is stored, and both it
			/// and its Manager are disposed in Dispose.
			/// </summary>
			protected abstract IEddManagedMenuItem CreateIdentificationAreaContent();
			protected abstract Image GetIdentificationAreaLogoLeftSide();
			protected abstract Image GetIdentificationAreaLogoRightSide();

			protected override void  Dispose(bool disposing)
			{
				if(disposing == true)
				{
					// Dispose the IdentificationAreaContent
						if(this._IdentificationAreaContent != null)
						{
							// Dispose it BUT remember the manager to be disposed too after this content got disposed
								IEddMenuManager	eddManager	= this._IdentificationAreaContent.Manager;
								// The manager is read before the content is disposed so it can
								// still be reached afterwards; content goes first, then the
								// manager.
								this._IdentificationAreaContent.Dispose();
								eddManager.Dispose();

							this._IdentificationAreaContent	= null;
						}

					// Dispose the DtmBridge
						if(this.DtmBridge != null && this.DtmBridge.ShouldDisposeDtmUserInterface == false)
						{
							// The bridge is disposed here only when its
							// ShouldDisposeDtmUserInterface flag is false.
							this.DtmBridge.Dispose();
						}

					if(this.components != null)
					{
						this.components.Dispose();
					}
				}
				base.Dispose(disposing);
			}

			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
			}

			protected SdkDtmBridge DtmBridge
			{
				get
				{
					// The "as" cast gives null when the base returns a bridge of another type,
					// which is why the informer methods check for null.
					return (this.GetDtmBridge() as SdkDtmBridge);
				}
			}
			/// <summary>
			/// Target of every ISDKModule call below; derived classes can override it to route
			/// those calls somewhere other than the bridge.
			/// </summary>
			protected virtual ISDKModule SdkModuleInternal
			{
				get
				{
					return this.DtmBridge;
				}
			}
			protected virtual void RegisterResources()
			{
				// Register the resources in your derived class
			}

		// Message handling
			private void OnDtmBridgeInitialized(object sender, EventArgs e)
			{
				// Resources are registered before InitializeUserInterface is called.
				this.RegisterResources();
				this.InitializeUserInterface();
			}

		// Other event handling
			private void OnDtmUserInterfaceInitialized(object sender, EventArgs e)
			{
				DbC.RequireMemberNotNull(this, this.DtmBridge);

				// Every setting used below comes from this one DtmSettings instance and is applied
				// with the same RootMenuAccess.
				IDtmSettings	settings	= this.DtmBridge.GuiConfiguration.DtmSettings;

				// Set the root menu
					((ZenbeFen.GenericUI.Logic.Components.EddMenuManager)this.DtmRootMenuManager).SetRootMenuByName(settings.RootMenu, settings.RootMenuAccess);
					// The cast requires DtmRootMenuManager to be the concrete EddMenuManager,
					// otherwise it throws. The root menu is set by name first, so the navigation
					// tree message carries the item that was just selected.
					this.SendMessage(new GuiDtmNavigationAreaAddNavigationTreeMessage(this.DtmRootMenuManager.RootMenuItem, true, null, null));

				// Add the content to the identification area
					this._IdentificationAreaContent	= this.CreateIdentificationAreaContent();
					// The created content is kept in the field so Dispose can release it; it is
					// sent together with the left and right logos.
					this.SendMessage(new GuiDtmIdentificationAreaCustomUpdateContentMessage(this._IdentificationAreaContent, this.GetIdentificationAreaLogoLeftSide(), this.GetIdentificationAreaLogoRightSide()));

					// A second update adds the identification area menu named in the settings.
					this.SendMessage(new GuiDtmIdentificationAreaUpdateContentMessage(settings.DtmIdentificationAreaMenu, settings.RootMenuAccess));

				// Remove "Display Area Images" button
					this.SendMessage(new GuiDtmToolBarRemoveSpecialItemMessage(typeof(IDtmToolBarToggleDisplayAreaImagesVisibilityItem)));
				// Add toolbar items
					this.SendMessage(new GuiDtmToolBarAddItemsFromConfigurationMessage());
					// Toolbar items from the configuration are requested first, then those from
					// the configured toolbar menu.
					this.SendMessage(new GuiDtmToolBarAddItemsFromMenuMessage(settings.ToolbarMenu, settings.RootMenuAccess));
			}

	// INTERFACE - ICWGUIInformer IMPLEMENTATION

		#region ICWGUIInformer Members

		void ICWGUIInformer.SetStatusPart(System.Int32 iPart, System.Int32 idIcon, System.String bstrText)
		{
			// While no SdkDtmBridge is present, informer calls are dropped without error; the same
			// holds for each informer method below.
			if(this.DtmBridge != null)
			{
				((ICWGUIInformer)this.DtmBridge).SetStatusPart(iPart, idIcon, bstrText);
			}
		}

		void ICWGUIInformer.OnStateChanged(System.Int32 iState)
		{
			if(this.DtmBridge != null)
			{
				((ICWGUIInformer)this.DtmBridge).OnStateChanged(iState);
			}
		}

		void ICWGUIInformer.SetCustomStatusPart(System.Int32 iPart, System.String bstrIconPath, System.String bstrText, int nWidth)
		{
			if(this.DtmBridge != null)
			{
				((ICWGUIInformer)this.DtmBridge).SetCustomStatusPart(iPart, bstrIconPath, bstrText, nWidth);
			}
		}

		void ICWGUIInformer.SetLock(System.Boolean bLock)
		{
			if(this.DtmBridge != null)
			{
				((ICWGUIInformer)this.DtmBridge).SetLock(bLock);
			}
		}

		void ICWGUIInformer.SetCustomLock(byte colBGRed, byte colBGGreen, byte colBGBlue, System.String bstrImagePath, bool bTransparent)
		{
			if(this.DtmBridge != null)
			{
				((ICWGUIInformer)this.DtmBridge).SetCustomLock(colBGRed, colBGGreen, colBGBlue, bstrImagePath, bTransparent);
			}
		}

		#endregion

	// INTERFACE - ISDKModule IMPLEMENTATION

		void ISDKModule.Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			// Each ISDKModule call passes its arguments and return value straight through, with no
			// null check on SdkModuleInternal.
			SdkModuleInternal.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
		}

		void ISDKModule.OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
		{
			SdkModuleInternal.OnConnectionStatusChange(BusID, iStatus);
		}

		void ISDKModule.OnLanguageIDChange(string bstrNewLanguageID)
		{
			SdkModuleInternal.OnLanguageIDChange(bstrNewLanguageID);
		}

		enumSDKQueryDisconnectResult ISDKModule.QueryDisconnect()
		{
			return SdkModuleInternal.QueryDisconnect();
		}

		void ISDKModule.Disconnect()
		{
			SdkModuleInternal.Disconnect();
		}

		void ISDKModule.LockGUI()
		{
			SdkModuleInternal.LockGUI();
		}

		void ISDKModule.UnlockGUI()
		{
			SdkModuleInternal.UnlockGUI();
		}

		object ISDKModule.GetModuleKey()
		{
			return SdkModuleInternal.GetModuleKey();
		}

		enumSDKQueryDisconnectResult ISDKModule.QueryDestroyModule(string moduleID)
		{
			return SdkModuleInternal.QueryDestroyModule(moduleID);
		}

		object ISDKModule.GetPersistentData()
		{
			return SdkModuleInternal.GetPersistentData();
		}

		void ISDKModule.SetPersistentData(object varData)
		{
			SdkModuleInternal.SetPersistentData(varData);
		}

		bool ISDKModule.OnIdle(int lCount)
		{
			return SdkModuleInternal.OnIdle(lCount);
		}

		bool ISDKModule.OnPrint(ref object PrintData, int lType)
		{
			return SdkModuleInternal.OnPrint(ref PrintData, lType);
		}

		bool ISDKModule.OnFdtPrint(ref string xmlDocument)
		{
			return SdkModuleInternal.OnFdtPrint(ref xmlDocument);
		}

		object ISDKModuleProvider.GetSDKModuleInterface()
		{
			// The wrapper is created on first request and the same instance is returned on every
			// later call.
			if(this._SdkModulePureWrapper == null)
			{
				this._SdkModulePureWrapper	= new SdkModulePureWrapper(this);
			}
			return this._SdkModulePureWrapper;
		}
	}
}
