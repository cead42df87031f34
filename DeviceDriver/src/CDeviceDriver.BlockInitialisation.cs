using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
	public partial class CDeviceDriver
	{
		public enum InitResultCode
		{
			NoError = 0,
			EndOfInitialisation = 1,
		}

		//  Device level menus that are entries of the root menu besides the block root menus...
		private ArrayList _RootMenuItems = new ArrayList();

		/// <summary>
		/// Online observers ask for the connection: the SDK manager is asked for it when the first request opens and
		/// released when the last one closes; the device is initialised while at least one request is open and the
		/// connection stands.
		/// </summary>
		public void RequestOnlineConnection(bool onlineRequired)
		{
			bool startInitialisation = false;
			bool requestChanged;
			lock (this)
			{
				if (onlineRequired)
				{
					_OnlineRequestCounter++;
				}
				else if (_OnlineRequestCounter > 0)
				{
					_OnlineRequestCounter--;
				}
				bool request = (_OnlineRequestCounter > 0);
				startInitialisation = request && !_RequestOnlineConnection;
				requestChanged = (request != _RequestOnlineConnection);
				_RequestOnlineConnection = request;
			}
			if (requestChanged && _SDKManager is SDKTYPELIBLib.ISDKOnlineRequest)
			{
				((SDKTYPELIBLib.ISDKOnlineRequest)_SDKManager).RequestOnlineConnection(_strModuleId, onlineRequired, null);
			}
			if (startInitialisation)
			{
				StartOnlineInitialisation();
			}
		}

		private void StartOnlineInitialisation()
		{
			if (_RequestOnlineConnection && _ConnectionState.IsConnected && !_DeviceInitialisationComplete && _FFDeviceInitialisation != null)
			{
				if (!_FFCommunication.IsAvailable())
				{
					_FFCommunication.Start();
				}
				_FFDeviceInitialisation.Initialize();
			}
		}

		public void SynchronizeOfflineWithOnlineBlocks()
		{
			_TLODataset.CopyOnlineToOffline();
			SetDatasetModified();
		}

		/// <summary>
		/// Opens the found blocks for one side in the interpreter and creates their TLOs. Online the initial variables are read
		/// next; offline the data set is complete at once.
		/// </summary>
		public unsafe void InitializeFFDeviceBlocks(ArrayList blockInfos, Types.eOnOfflineIdx enOnOffline)
		{
			Hashtable typeInstances = new Hashtable();
			int blockInstance = 0;
			foreach (CFFDeviceBlockInfo blockInfo in blockInfos)
			{
				if (!IsFFDeviceBlockAllowed(blockInfo))
				{
					continue;
				}
				int typeInstance = typeInstances.ContainsKey(blockInfo.get_DDItemId()) ? (int)typeInstances[blockInfo.get_DDItemId()] : 0;
				typeInstances[blockInfo.get_DDItemId()] = typeInstance + 1;

				CFFDeviceBlock block = FindFFDeviceBlock(blockInfo.get_DDItemId(), typeInstance, enOnOffline);
				if (block == null)
				{
					block = new CFFDeviceBlock(this, blockInfo, typeInstance, blockInstance, enOnOffline);
					Monitor.Enter(_FFDeviceBlocks.SyncRoot);
					try
					{
						_FFDeviceBlocks.Add(block);
					}
					finally
					{
						Monitor.Exit(_FFDeviceBlocks.SyncRoot);
					}
				}
				blockInstance++;

				if (!block.OpenBlock(enOnOffline))
				{
					SetAnyDeviceInitialisationErrorsFlag();
					continue;
				}
				block.CreateEnhancementTLOs(enOnOffline);
				if (block == GetDeviceLevelBlock())
				{
					LoadUploadDownloadMenus(block, enOnOffline, false);
				}
				block.OnTLOsCreated();
				block.StartProcessing(enOnOffline);
			}

			if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
			{
				_DeviceInitialisationComplete = true;
				foreach (CFFDeviceBlock block in GetFFDeviceBlocks())
				{
					if (block.IsInitialized(enOnOffline))
					{
						block.PostReadInitialVariablesRequest();
					}
				}
			}
			else
			{
				BuildRootMenu(enOnOffline);
				_OfflineInitialisationComplete = true;
				_OfflineInitialisationCompleteEvent.Set();
			}
		}

		/// <summary>
		/// The online data set is complete when every opened block has read its initial variables.
		/// </summary>
		public void OnBlockReadInitialVariablesComplete(CFFDeviceBlock block)
		{
			foreach (CFFDeviceBlock ffBlock in GetFFDeviceBlocks())
			{
				if (ffBlock.IsInitialized(Types.eOnOfflineIdx.enOnOfflineOnline) && !ffBlock.AreInitialVariablesRead)
				{
					return;
				}
			}
			BuildRootMenu(Types.eOnOfflineIdx.enOnOfflineOnline);
			_OnlineInitialisationComplete = true;
			_OnlineInitialisationCompleteEvent.Set();
			ShowProgressBar(string.Empty, (short)0, false);
			_DynamicUpdates.StartProcessing();
		}

		public void AddRootMenuItem(CTLODataItemOFC menuItem)
		{
			lock (_RootMenuItems.SyncRoot)
			{
				if (!_RootMenuItems.Contains(menuItem))
				{
					_RootMenuItems.Add(menuItem);
				}
			}
		}

		/// <summary>
		/// The root menu lists the block root menus (sorted like the library reader does) and the device level menus added to it.
		/// </summary>
		private void BuildRootMenu(Types.eOnOfflineIdx enOnOffline)
		{
			CAttrValueMenuItems rootMenuItems = new CAttrValueMenuItems();
			ArrayList blocks = new ArrayList();
			foreach (CFFDeviceBlock block in GetFFDeviceBlocks())
			{
				if (block.IsInitialized(enOnOffline) && block.GetBlockRootMenuName() != null)
				{
					blocks.Add(block);
				}
			}
			AddSortedItemsToRootMenu(blocks, rootMenuItems, enOnOffline);
			lock (_RootMenuItems.SyncRoot)
			{
				foreach (CTLODataItemOFC menuItem in _RootMenuItems)
				{
					rootMenuItems.AddItem(menuItem.getTLOId(), menuItem.getTLOName(), Types.eTLOKind.TLO_MENU);
				}
			}
			_RootMenu.setAttribute(rootMenuItems, (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS, enOnOffline, 0);
			_RootMenu.TriggerObservers((short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS, enOnOffline, true, true);
		}

		private int CalculateBlockRootMenuTLOId(CFFDeviceBlock block, Types.eOnOfflineIdx enOnOffline)
		{
			return GetTLOIdInternal(block.GetBlockRootMenuName());
		}

		public short GetTLOIdInternal(string tloName)
		{
			return _TLODataset.GetTLOId(tloName);
		}

		public CTLODataItemOFC GetDataItemOFC(string tloName)
		{
			return GetTLODataItem(tloName) as CTLODataItemOFC;
		}

		/// <summary>
		/// The TLO of a variable, menu or method of the block, found by its DD item id.
		/// </summary>
		private unsafe CTLODataItemOFC CreateDeviceLevelDataItemOFC(CFFDeviceBlock block, uint ddItemId, Types.eOnOfflineIdx enOnOffline)
		{
			VMBlockItem* pVMBlockItem = (VMBlockItem*)block.ResolveVariable(enOnOffline, ddItemId, 0);
			if (pVMBlockItem == null)
			{
				pVMBlockItem = (VMBlockItem*)block.ResolveMenu(enOnOffline, ddItemId);
			}
			if (pVMBlockItem == null && block.GetVMBlock(enOnOffline) != null)
			{
				pVMBlockItem = (VMBlockItem*)Module.VMBlockGetMethod(block.GetVMBlock(enOnOffline), ddItemId);
			}
			return (pVMBlockItem != null) ? block.AddTLODataItemOFC(pVMBlockItem, enOnOffline) : null;
		}

		/// <summary>
		/// The kind a "{type}" specifier of a requested TLO name asks for: "variable", "menu", "method", or a TLO kind name
		/// without its "TLO_" prefix.
		/// </summary>
		private Types.eTLOKind ParseTLOKindFromRequest(string typeSpecifier)
		{
			switch (typeSpecifier)
			{
				case "variable": return Types.eTLOKind.TLO_ITEM;
				case "menu": return Types.eTLOKind.TLO_MENU;
				case "method": return Types.eTLOKind.TLO_METHOD;
			}
			string kindName = "TLO_" + typeSpecifier.ToUpper();
			if (Enum.IsDefined(typeof(Types.eTLOKind), kindName))
			{
				return (Types.eTLOKind)Enum.Parse(typeof(Types.eTLOKind), kindName);
			}
			return Types.eTLOKind.TLO_NONE;
		}

		public unsafe void onParameterRefresh(CFFDeviceBlock block, Types.eOnOfflineIdx enOnOffline, uint itemId)
		{
			CTLODataItemOFC itemOFC = GetDataItemOFC(block, (VMBlockItem*)block.ResolveVariable(enOnOffline, itemId, 0));
			if (itemOFC != null)
			{
				itemOFC.Update(enOnOffline);
			}
		}

		/// <summary>
		/// A DD string holds its languages as "|en|text|de|Text"; the part of the current language is taken, else the
		/// English one, else the first. A string without language markers is taken as it is.
		/// </summary>
		public unsafe string TranslateDDString(sbyte* ddString)
		{
			if (ddString == null)
			{
				return String.Empty;
			}
			string text = new string(ddString);
			if (!text.StartsWith("|"))
			{
				return text;
			}
			string[] parts = text.Split('|');
			string language = (_LanguageCode != null && _LanguageCode.Length >= 2) ? _LanguageCode.Substring(0, 2).ToLower() : "en";
			string english = null;
			string first = null;
			for (int i = 1; i + 1 < parts.Length; i += 2)
			{
				string partLanguage = parts[i].ToLower();
				if (first == null)
				{
					first = parts[i + 1];
				}
				if (partLanguage == language)
				{
					return parts[i + 1];
				}
				if (partLanguage == "en")
				{
					english = parts[i + 1];
				}
			}
			return english ?? first ?? String.Empty;
		}
	}
}
