/*
 * Saves and restores the driver's persistence: the host parameters registered through
 * AddPersistentTLO and, for each initialised block, the device variables of its online or offline
 * side. ReadPersistency deserializes the text and writes each known host parameter offline. When
 * the driver's online initialisation is complete, it also writes each matching block's saved
 * online variables into the interpreter, gathers the error texts, and shows them after all blocks
 * are done. Blocks are matched by TLO name and start index. Variables are found in the block's VM
 * string table by the last part of their symbolic name.
 */
using System;
using System.Collections;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using ZenbeFen.iDTM.Persistence;

using Types;

namespace DeviceDriver
{
	public partial class CPersistency
	{
		/// <summary>
		/// Lets the value attribute index be cast to short for the TLO calls.
		/// </summary>
		enum ClassAttr
		{
			CLASS_ATTR_VALUE = eTLOAttribute.VALUE,
		}

		/// <summary>
		/// Symbolic name of the host TLO that holds the dataset-modified flag;
		/// ObtainDatasetModified looks it up or creates it.
		/// </summary>
		static string _DatasetModifiedTLOName = "__DDC_ADDONS.0.__DDC__DATASETMODIFIED";

		public CPersistency(CDeviceDriver deviceDriver)
		{
			DbC.RequireParameterNotNull(this, deviceDriver);
			_DeviceDriver = deviceDriver;
			_PersistentTLOs = new Hashtable();
			_RestoringPersistency = false;
			_DatasetModifiedValue = false;
			_OnlineInitialisationComplete = false;
		}

		/// <summary>
		/// Makes the host parameter part of the persistence; it is saved and restored under its TLO name.
		/// </summary>
		public void AddPersistentTLO(CTLODataItemGeneric tloDataItem)
		{
			// Keyed by TLO name, so a second item with the same name replaces the first.
			_PersistentTLOs[tloDataItem.getTLOName()] = tloDataItem;
			tloDataItem.Persistent = true;
		}

		/// <summary>
		/// Restores the host parameters, and the device data of the data sets that are initialised, from the persistence.
		/// </summary>
		public bool ReadPersistency(string persistence)
		{
			// Set for the whole restore and reset in finally, even on an early false return or an
			// exception.
			_RestoringPersistency = true;
			try
			{
				DeserializePersistence(persistence);
				// When HasPersistence is false after deserializing, no value is applied and false
				// is returned.
				if (!HasPersistence)
				{
					return false;
				}

				foreach (VariableParameter parameter in Persistence.HostParameters)
				{
					CTLODataItemGeneric tloDataItem = _PersistentTLOs[parameter.name] as CTLODataItemGeneric;
					// Unknown names and items with no value type are logged and skipped; this
					// doesn't make the result false.
					if (tloDataItem == null || tloDataItem.TypeOfValue == null)
					{
						Log.Warn(this, string.Format("CPersistency::ReadPersistency(): Host parameter '{0}' is unknown.", parameter.name));
						continue;
					}
					// The item's value type is constructed with the saved value string as its only
					// argument.
					IAttributeValueBase value = Activator.CreateInstance(tloDataItem.TypeOfValue, new object[] { parameter.value }) as IAttributeValueBase;
					// Host parameters are written to the offline side with no callback.
					tloDataItem.SetValue((short)ClassAttr.CLASS_ATTR_VALUE, eOnOfflineIdx.EOIOffline, value, null);
				}

				// Only the online blocks decide the result; a saved block that the driver doesn't
				// have is skipped without making it false.
				bool result = true;
				if (_DeviceDriver.IsOnlineInitialisationComplete && Persistence.OnlineData != null)
				{
					ArrayList errorMsgToShow = new ArrayList();
					foreach (Block blockPersistence in Persistence.OnlineData)
					{
						CFFDeviceBlock block = FindBlock(blockPersistence, eOnOfflineIdx.EOIOnline);
						if (block != null)
						{
							// &= goes on after a failed block, so every block is tried and any
							// single failure makes the whole result false.
							result &= ApplyOnlinePersistenceToBlock(block, blockPersistence, errorMsgToShow);
						}
					}
					// Messages are shown only after every block has been applied, so showing them
					// doesn't interrupt the restore.
					foreach (string errorMsg in errorMsgToShow)
					{
						_DeviceDriver.ShowErrorMessage(errorMsg);
					}
				}
				return result;
			}
			finally
			{
				_RestoringPersistency = false;
			}
		}

		CFFDeviceBlock FindBlock(Block blockPersistence, eOnOfflineIdx enOnOffline)
		{
			foreach (CFFDeviceBlock block in _DeviceDriver.GetFFDeviceBlocks())
			{
				// Both the name and the start index must match; the first match is returned.
				if (block.TLOName == blockPersistence.name && block.GetBlockStartIndex() == (uint)blockPersistence.index)
				{
					return block;
				}
			}
			return null;
		}

		/// <summary>
		/// The dataset-modified flag is a host TLO of its own; it is created at the first use.
		/// </summary>
		void ObtainDatasetModified()
		{
			// Runs once: later calls find _DatasetModified set and do nothing, so the observer is
			// registered only once.
			if (_DatasetModified == null)
			{
				_DatasetModified = _DeviceDriver.GetTLODataItem(_DatasetModifiedTLOName) as CTLODataItemGeneric;
				if (_DatasetModified == null)
				{
					// Created when the driver has no TLO of this name: single storage, so one
					// value serves both sides, an enum value starting at 0, then added to the
					// driver.
					_DatasetModified = new CTLODataItemGeneric(_DeviceDriver, _DatasetModifiedTLOName, eTLOKind.TLO_ITEM);
					_DatasetModified.SetSingleStorage(true);
					_DatasetModified.TypeOfValue = typeof(CAttrValueEnum1);
					_DatasetModified.setAttribute(new CAttrValueEnum1((byte)0), (short)ClassAttr.CLASS_ATTR_VALUE, eOnOfflineIdx.EOIOffline, 0);
					_DeviceDriver.AddTLODataItem(_DatasetModified);
				}
				tAttributeFlags attrFlags;
				tParamFlags paramFlags;
				// The observer is attached whether the item was found or created.
				_DatasetModified.StartObserve((short)ClassAttr.CLASS_ATTR_VALUE, eOnOfflineIdx.EOIOffline, OnDatasetModifiedChanged, out attrFlags, out paramFlags);
			}
		}

		void CreateOnlinePersistence()
		{
			foreach (CFFDeviceBlock block in _DeviceDriver.GetFFDeviceBlocks())
			{
				// Only blocks initialised on that side get a block entry; CreateOfflinePersistence
				// below does the same for the offline side.
				if (block.IsInitialized(eOnOfflineIdx.EOIOnline))
				{
					CreateBlockPersistence(block, AddOnlineBlock(block.TLOName, (int)block.GetBlockStartIndex()), eOnOfflineIdx.EOIOnline);
				}
			}
		}

		void CreateOfflinePersistence()
		{
			foreach (CFFDeviceBlock block in _DeviceDriver.GetFFDeviceBlocks())
			{
				if (block.IsInitialized(eOnOfflineIdx.EOIOffline))
				{
					CreateBlockPersistence(block, AddOfflineBlock(block.TLOName, (int)block.GetBlockStartIndex()), eOnOfflineIdx.EOIOffline);
				}
			}
		}

		/// <summary>
		/// Every device variable of the block with a single value is saved as a variable parameter.
		/// </summary>
		unsafe void CreateBlockPersistence(CFFDeviceBlock block, BlockPersistenceAccessor blockPersistence, eOnOfflineIdx enOnOffline)
		{
			// Walks every TLO of the dataset and keeps only the TLO_ITEM data items of this block
			// that have a VM variable on the given side.
			IEnumerator tloIds = _DeviceDriver.GetTLODataset().GetTLOEnumerator();
			while (tloIds.MoveNext())
			{
				CTLODataItemOFC dataItem = _DeviceDriver.GetTLODataItem((short)tloIds.Current) as CTLODataItemOFC;
				if (dataItem == null || dataItem.GetFFDeviceBlock() != block || dataItem.getTLOKind() != eTLOKind.TLO_ITEM)
				{
					continue;
				}
				VMVar* pVMVar = (VMVar*)dataItem.GetVMBlockItem(enOnOffline);
				if (pVMVar == null)
				{
					continue;
				}
				tAttributeFlags attrFlags = 0;
				IAttrValueSingleValueBase value = dataItem.getAttribute((short)ClassAttr.CLASS_ATTR_VALUE, enOnOffline, ref attrFlags) as IAttrValueSingleValueBase;
				string type = GetVarType(pVMVar);
				// A variable is saved only when its value attribute is a single value and
				// GetVarType gives a type for it.
				if (value != null && type != null)
				{
					blockPersistence.AddVariableParameter(dataItem.getTLOName(), type, value.GetValueString());
				}
			}
		}

		/// <summary>
		/// Version 1 kept the host parameters only; they are taken over into the current version.
		/// </summary>
		void UpgradePersistenceFromVersion1(string persistence)
		{
			XmlDocument document = new XmlDocument();
			try
			{
				// Text that can't be parsed is logged, and no host parameter is added.
				document.LoadXml(persistence);
			}
			catch (XmlException e)
			{
				Log.Warn(this, "CPersistency::UpgradePersistenceFromVersion1(): The persistence can't be read.", e);
				return;
			}
			// local-name() matches HostParameters in any XML namespace; each child element becomes
			// a host parameter built from its name, type and value attributes.
			foreach (XmlElement parameter in document.SelectNodes("//*[local-name()='HostParameters']/*"))
			{
				AddHostParameter(parameter.GetAttribute("name"), parameter.GetAttribute("type"), parameter.GetAttribute("value"));
			}
		}

		/// <summary>
		/// The variables of a file are written into the online VM block and their TLOs told.
		/// </summary>
		unsafe bool ApplyOnlinePersistenceToFileVariables(VMBlock* pVMBlock, FileParameter fileParam, ArrayList errorMsgToShow)
		{
			bool result = true;
			foreach (VariableParameter variable in fileParam.VariableParameter)
			{
				// &= goes on after a failure, so every variable is tried and any failed one makes
				// the file fail.
				result &= ApplyVariable(pVMBlock, variable.name, variable.value, errorMsgToShow);
			}
			return result;
		}

		/// <summary>
		/// Lists are reached by their DD item id only, which the persistence doesn't hold, so a list can't be restored.
		/// </summary>
		unsafe bool ApplyOnlinePersistenceToFileList(VMBlock* pVMBlock, ListParameter listParam, ArrayList errorMsgToShow)
		{
			// The error is recorded and false is returned without touching the VM block.
			errorMsgToShow.Add(string.Format("The list '{0}' from the persistence can't be restored.", listParam.name));
			return false;
		}

		unsafe bool ApplyVariable(VMBlock* pVMBlock, string name, string value, ArrayList errorMsgToShow)
		{
			// Only the last symbol part is looked up; for parts [X, Y, Z], the string table is
			// searched for Z.
			CStringWrapper ddsName = new CStringWrapper(CSymbolicNames.GetSymbolParts(name)[CSymbolicNames.GetSymbolParts(name).Length - 1]);
			VMVar* pVMVar = Module.c2n_tlo.string_table_find(pVMBlock->variables, ddsName.c_str());
			// Keeps the native name from being freed by the wrapper's finalizer before the lookup
			// has returned.
			GC.KeepAlive(ddsName);
			if (pVMVar == null)
			{
				errorMsgToShow.Add(string.Format("The variable '{0}' from the persistence is not in the device description.", name));
				return false;
			}
			// The saved string is converted according to the variable's own type.
			EVAL_VAR_VALUE evalValue = CEvalValue.FromString(pVMVar, value);
			bool result = Module.VMVarSetValue(pVMVar, &evalValue);
			// Observers are triggered after the set even when it failed.
			TriggerObservers(pVMBlock, pVMVar, eOnOfflineIdx.EOIOnline);
			return result;
		}
	}
}
