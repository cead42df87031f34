using System;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.GenericUI.DtmBridge
{
	/// <summary>
	/// Provides an interface for a bridge to initalize and connect dtm's.
	/// </summary>
	public interface IDtmBridge : ZenbeFen.GenericUI.Core.IDisposedProperty, ZenbeFen.GenericUI.Core.IAsyncDisposable
	{
		/// <summary>
		/// Information about the DTM.
		/// </summary>
		IDtmInfo DtmInfo { get; }

		/// <summary>
		/// Locates and returns a particular function.
		/// </summary>
		/// <param name="name">The name of the function.</param>
		/// <returns>The function.</returns>
		IDtmFunction DtmFunction(string name);	

		/// <summary>
		/// Gets all functions identifiers provided by the main interface.
		/// </summary>
		string[] DtmFunctionIds{get;}

		/// <summary>
		/// Gets an <see cref="IObserverManager"/> representing the observer manager.
		/// </summary>
		IObserverManager ObserverManager { get;}

		/// <summary>
		/// Gets an <see cref="IDtmCommandFactory"/> representing the dtm command factory.
		/// </summary>
		IDtmCommandFactory DtmCommandFactory { get; }

		/// <summary>
		/// Gets an <see cref="IEddCommandFactory"/> representing the EDD command factory.
		/// </summary>
		IEddCommandFactory EddCommandFactory { get; }

		/// <summary>
		/// Gets an <see cref="ZenbeFen.GenericUI.Configuration.IGuiConfiguration"/> representing the dtm's configuration.
		/// </summary>
		IGuiConfiguration GuiConfiguration { get; }

		/// <summary>
		/// User interface, control factory and resources of the bridge.
		/// </summary>
		IDtmUserInterface DtmUserInterface {get;}
		IGuiControlFactory GuiControlFactory { get;}
		IResourceManager ResourceManager { get;}
        /// <summary>
        /// Whether the bridge may open its own dialogs.
        /// </summary>
        bool PrivateDialogsAllowed { get; }
		/// <summary>
		/// Initializes the dtm's user interface.
		/// </summary>
		/// <param name="settings">An <see cref="IDtmBridgeInitSettings"/> object containing the initialization settings.</param>
		void Initialize(IDtmBridgeInitSettings settings);

		/// <summary>
		/// Becomes true after Initialize; Initialized is raised when it completes.
		/// </summary>
		bool IsInitialized { get;}

		/// <summary>
		/// Event raised when initialization is complete.
		/// </summary>
		event EventHandler Initialized;

		/// <summary>
		/// Creates a connector for the specified plugin.
		/// </summary>
        IDtmPluginConnector CreatePluginConnector(string pluginName,
                                                  object plugin,
                                                  string initString);

		/// <summary>
		/// True while asynchronous disposal is under way, before IsDisposed becomes true.
		/// </summary>
		bool Disposing { get;}
    }
}
