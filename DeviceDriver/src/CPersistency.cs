using System;
using System.Collections;
using System.IO;
using System.Reflection;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using ZenbeFen.iDTM.Persistence;

using Types;

namespace DeviceDriver
{
	/// <summary>
	/// The persistency mechanism for the current DD instance
	/// </summary>
	public partial class CPersistency: DtmPersistenceManager
	{
		#region Private members

		/// <summary>
		/// The device driver instance
		/// </summary>
		CDeviceDriver _DeviceDriver;
		/// <summary>
		/// Hashtable containing all persistent TLOs
		/// </summary>
		Hashtable _PersistentTLOs;
		/// <summary>
		/// TLOdataItem that contains if the dataset is modified or not.
		/// </summary>
		CTLODataItemGeneric _DatasetModified;
		/// <summary>
		/// Indicates flow of restoring persistency data.
		/// </summary>
		volatile bool _RestoringPersistency;
		/// <summary>
		/// Holds the internal state of the dataset modified.
		/// </summary>
		bool _DatasetModifiedValue;

		bool _OnlineInitialisationComplete;

		const ushort DDS_INTEGER = 2;
		const ushort DDS_UNSIGNED = 3;
		const ushort DDS_FLOAT = 4;
		const ushort DDS_DOUBLE = 5;
		const ushort DDS_ENUMERATED = 6;
		const ushort DDS_BIT_ENUMERATED = 7;
		const ushort DDS_INDEX = 8;
		const ushort DDS_ASCII = 9;
		const ushort DDS_PACKED_ASCII = 10;
		const ushort DDS_PASSWORD = 11;
		const ushort DDS_BIT_STRING = 12;
		const ushort DDS_DATE = 13;
		const ushort DDS_TIME = 14;
		const ushort DDS_DATE_AND_TIME = 15;
		const ushort DDS_DURATION = 16;
		const ushort DDS_EUC_STRING = 17;
		const ushort DDS_OCTET_STRING = 18;
		const ushort DDS_VISIBLE_STRING = 19;
		const ushort DDS_TIME_VALUE = 20;
		const ushort DDS_BOOLEAN = 21;

		#endregion //Private members

		#region Public methods
		/// <summary>
		/// Set the datasetModified variable to true when a parameter is
		/// changed. If dataset modified is already true or RestoringPersistency 
		/// is true then dataset modified will not be set again.
		/// </summary>
		public void SetDatasetModified()
		{
			// A second call while the flag is already set does nothing, and no change is recorded
			// while persistence is being restored, so applying a saved dataset does not itself
			// mark the dataset as modified.
			if ((_DatasetModifiedValue == false) && (_RestoringPersistency == false))
			{
				// Makes sure the data item is obtained before it is written.
				ObtainDatasetModified();
				_DatasetModified.SetValue((short)ClassAttr.CLASS_ATTR_VALUE, eOnOfflineIdx.EOIOffline, (object)1, null);
			}
		}

		/// <summary>
		/// Create the persistence content for the complete DD.
		/// </summary>
		/// <returns>The content of the persistence file.</returns>
		public string CreatePersistency()
		{
			// Persistence is cleared first so that a section whose dataset is not initialised is
			// not left holding stale content from an earlier save.
			ClearPersistence(_DeviceDriver.IsOnlineInitialisationComplete, _DeviceDriver.IsOfflineInitialisationComplete);

			//Create the host persistence.
			CreateHostPersistence();

			//Create the device persistence.
			if (_DeviceDriver.IsOnlineInitialisationComplete)
			{
				// Online and offline sections are written only for datasets that have finished
				// initialisation, so either one can be missing from the result.
				CreateOnlinePersistence();
			}

			if (_DeviceDriver.IsOfflineInitialisationComplete)
			{
				CreateOfflinePersistence();
			}
			// Saving counts as the point where the dataset is no longer modified; the flag is
			// reset before serialising so that the stored content already carries the cleared
			// state.
			ObtainDatasetModified();
			_DatasetModified.SetValue((short)ClassAttr.CLASS_ATTR_VALUE, eOnOfflineIdx.EOIOffline, (object)0, null);

			return SerializePersistence();
		}

		#endregion //Public methods

		#region Protected method
		
		/// <summary>
		/// Upgrade persistence to the current version by upgrading each version to next version.
		/// </summary>
		/// <param name="persistence">input persistence</param>
		protected override void UpgradePersistence(string persistence)
		{
			//Right now we only have version 1. Later when there are multiple version this
			//method should select the right upgrade method based on the version of  the persistence.
			UpgradePersistenceFromVersion1(persistence);
		}

		#endregion Protected method

		#region Private methods

		/// <summary>
		/// Create the host related persistence.
		/// </summary>
		void CreateHostPersistence()
		{
			CTLODataItemGeneric tloDataItem;
			IDictionaryEnumerator dictEnum;

			//We have to use the IAttrValueSinleValueBase interface because we want the raw
			//value not the iDTM specific implementation.
			IAttrValueSingleValueBase attrValueSingleValue;
			IAttributeValueBase attrValue;
			tAttributeFlags attrFlags = 0;

			// Hashtable order is not defined, so host parameters can come out in any order from
			// one save to the next.
			dictEnum = _PersistentTLOs.GetEnumerator();
			while (dictEnum.MoveNext())
			{
				tloDataItem = dictEnum.Value as CTLODataItemGeneric;

				//Get the value from the TLOdataItem.
				attrValue = tloDataItem.getAttribute((short)(ClassAttr.CLASS_ATTR_VALUE), eOnOfflineIdx.EOIOffline, ref attrFlags);

				// Only single-value attributes can be turned into a value string; other values are
				// logged and skipped rather than aborting the save.
				attrValueSingleValue = attrValue as IAttrValueSingleValueBase;
				if (attrValueSingleValue == null)
				{
					Log.Warn(this, string.Format("CPersistency::CreatePersistency(): Unable to persist TLO '{0}' because its value is {1} which isn't derived from IAttrValueSingleValueBase.", tloDataItem.getTLOName(), Convert.ToString(attrValue)));
					continue;
				}

				//Create the <Parameter> element.
				AddHostParameter(tloDataItem.getTLOName(), tloDataItem.TypeOfValue.Name, attrValueSingleValue.GetValueString());
			}
		}

		#region Apply Persistence

		/// <summary>
		/// Converts a varType object to an+ string value ENUM.
		/// </summary>
		/// <param name="pVMVar">Datatype to convert.</param> 
		/// <returns>A string value containing the datatype. NULL if the varType could not be converted.</returns>
		unsafe string GetVarType(VMVar* pVMVar)
		{
			// The string keys below are what persistence stores for each type, so renaming one
			// breaks reading files that were already saved.
			DbC.Assert(this, pVMVar != null, "CPersistency::GetVarType(): Variable is NULL");

			string retVal = null;

			switch ((int)pVMVar->varTypeTag)
			{
				case (int)VarType.VT_integer:
				{
					retVal = "integer";
				}	break;
				
				case (int)VarType.VT_unsigned:
				{
					retVal = "unsigned";
				}	break;
				
				case (int)VarType.VT_float:
				{
					retVal = "float";
				}	break;
				
				case (int)VarType.VT_double:
				{
					retVal = "double";
				}	break;
				
				case (int)VarType.VT_enumerated:
				{
					retVal = "enumerated";
				}	break;
				
				case (int)VarType.VT_bit_enumerated:
				{
					retVal = "bit_enumerated";
				}	break;
				
				case (int)VarType.VT_index:
				{
					retVal = "index";
				}	break;
				
				case (int)VarType.VT_ascii:
				{
					retVal = "ascii";
				}	break;
				
				case (int)VarType.VT_packed_ascii:
				{
					retVal = "packed_ascii";
				}	break;
				
				case (int)VarType.VT_password:
				{
					retVal = "password";
				}	break;
				
				case (int)VarType.VT_bit_string:
				{
					retVal = "bit_string";
				}	break;
				
				case (int)VarType.VT_date:
				{
					retVal = "date";
				}	break;
				
				case (int)VarType.VT_time:
				{
					retVal = "time";
				}	break;
				
				case (int)VarType.VT_date_time:
				{
					retVal = "date_and_time";
				}	break;
				
				case (int)VarType.VT_duration:
				{
					retVal = "duration";
				}	break;
				
				case (int)VarType.VT_euc_string:
				{
					retVal = "euc_string";
				}	break;
				
				case (int)VarType.VT_octet_string:
				{
					retVal = "octet_string";
				}	break;
				
				case (int)VarType.VT_visible_string:
				{
					retVal = "visible_string";
				}	break;
				
				case (int)VarType.VT_time_value:
				{
					retVal = "time_value";
				}	break;

				case (int)VarType.VT_boolean:
				{
					retVal = "boolean";
				}	break;

				default:
				{
					// For an unknown tag this asserts and returns null, so callers have to cope
					// with a null type name.
					DbC.Fail(this, "CPersistency::GetVarType(): Got unknown type");
				}	break;
			}

			return retVal;
		}

		/// <summary>
		/// Converts a varType object to the ddl int value.
		/// </summary>
		/// <param name="pVMVar">Datatype to convert.</param> 
		/// <returns></returns>
		/// <remarks>InValid is returned when the varType could not be converted.</remarks>
		unsafe ushort GetVarTypeDDS(VMVar* pVMVar)
		{
			DbC.Assert(this, pVMVar != null, "CPersistency::GetVarType(): Variable is NULL");

			// Zero is not one of the DDS type constants, so it means "no mapping" for a tag that
			// is not listed.
			ushort retVal = 0;

			switch ((int)pVMVar->varTypeTag)
			{
				case (int)VarType.VT_integer:
				{
					retVal = DDS_INTEGER;
				}	break;
				
				case (int)VarType.VT_unsigned:
				{
					retVal = DDS_UNSIGNED;
				}	break;
				
				case (int)VarType.VT_float:
				{
					retVal = DDS_FLOAT;
				}	break;
				
				case (int)VarType.VT_double:
				{
					retVal = DDS_DOUBLE;
				}	break;
				
				case (int)VarType.VT_enumerated:
				{
					retVal = DDS_ENUMERATED;
				}	break;
				
				case (int)VarType.VT_bit_enumerated:
				{
					retVal = DDS_BIT_ENUMERATED;
				}	break;
				
				case (int)VarType.VT_index:
				{
					retVal = DDS_INDEX;
				}	break;
				
				case (int)VarType.VT_ascii:
				{
					retVal = DDS_ASCII;
				}	break;
				
				case (int)VarType.VT_packed_ascii:
				{
					retVal = DDS_PACKED_ASCII;
				}	break;
				
				case (int)VarType.VT_password:
				{
					retVal = DDS_PASSWORD;
				}	break;
				
				case (int)VarType.VT_bit_string:
				{
					retVal = DDS_BIT_STRING;
				}	break;
				
				case (int)VarType.VT_date:
				{
					retVal = DDS_DATE;
				}	break;
				
				case (int)VarType.VT_time:
				{
					retVal = DDS_TIME;
				}	break;
				
				case (int)VarType.VT_date_time:
				{
					retVal = DDS_DATE_AND_TIME;
				}	break;
				
				case (int)VarType.VT_duration:
				{
					retVal = DDS_DURATION;
				}	break;
				
				case (int)VarType.VT_euc_string:
				{
					retVal = DDS_EUC_STRING;
				}	break;
				
				case (int)VarType.VT_octet_string:
				{
					retVal = DDS_OCTET_STRING;
				}	break;
				
				case (int)VarType.VT_visible_string:
				{
					retVal = DDS_VISIBLE_STRING;
				}	break;
				
				case (int)VarType.VT_time_value:
				{
					retVal = DDS_TIME_VALUE;
				}	break;

				case (int)VarType.VT_boolean:
				{
					retVal = DDS_BOOLEAN;
				}	break;
			}

			return retVal;
		}

		/// <summary>
		/// Triggers the mu observers of an online or offline TLOOFC by an VM_BLOCK event handler.
		/// </summary>
		/// <param name="pVMBlock">Pointer to block of ddservices, which belongs to the observes parameter. In this case the pVMBLock and
		/// the pVMVar parameter are the same</param> 
		/// <param name="pVMVar">Pointer to variable in ddservices, whichs observers should (virtual) be triggert. In this case the pVMBLock and
		/// the pVMVar parameter are the same</param> 
		/// <param name="enOnOffline">Online or offline</param>
		unsafe void TriggerObservers(VMBlock* pVMBlock, VMVar* pVMVar, eOnOfflineIdx enOnOffline)
		{
			CFFDeviceBlock DDDDBlock;
			CTLODataItemOFC tloDataItemOFC;

			// The block id and object index together select the matching device block for the
			// requested online or offline side.
			int BlockId = CVMBlock.Get(pVMBlock).BlockId;
			uint ObjectIndex = CVMBlock.Get(pVMBlock).ObjectIndex;

			DDDDBlock = _DeviceDriver.FindFFDeviceBlock(ObjectIndex ,BlockId ,enOnOffline );
			if (DDDDBlock != null)
			{
				tloDataItemOFC = _DeviceDriver.GetDataItemOFC(DDDDBlock, (VMBlockItem*)DDDDBlock.GetVariableByDDSName(pVMVar->ddsName, enOnOffline));
				if (tloDataItemOFC != null)
				{
					CTLODataItemOFC DataItemOFC = tloDataItemOFC;
					int statusFlags;
					// Each side sets a different status bit: 0x0002 for online and 0x0200 for
					// offline.
					if (enOnOffline != eOnOfflineIdx.EOIOffline)
					{
						statusFlags = 0x0002;
					}
					else
					{
						statusFlags = 0x0200;
					}
					DataItemOFC.updateParamFlags(statusFlags, 0x00000101);
					tloDataItemOFC.Update(enOnOffline);
				}
			}
		}

		/// <summary>
		/// Attribute observer function to be called when the DatasetModified attribute is changed.
		/// </summary>
		/// <param name="newValue">The new value of the attribute.</param>
		/// <param name="byFlags">Flags which have let to the changed value.</param>
		/// <param name="enFlags">Parameter flags of the TLO.</param>
		/// <param name="shAttributeId">Attribute ID of the changed attribute.</param>
		/// <param name="enOnline">Specifies in which block the attribute was changed, on- or offline block </param>
		void OnDatasetModifiedChanged(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int shAttributeId,eOnOfflineIdx enOnline)
		{
			// This assumes the attribute always delivers an enumeration value; any other type
			// would make the cast yield null and the call would throw.
			IAttrValueEnum1 attrValueEnum = newValue as IAttrValueEnum1;
			// The cached flag is true only for the value 1, which keeps SetDatasetModified from
			// writing the attribute again.
			_DatasetModifiedValue = (attrValueEnum.GetValue() == 1);
		}

		/// <summary>
		/// Apply the online persistence for a block.
		/// </summary>
		/// <param name="block">The online block.</param>
		/// <param name="blockPersistence">The block persistence description.</param>
		/// <param name="errorMsgToShow">Variable into where all the errors for the device driver should be stored,
		/// which then will be displayed (only once) by the device manager</param> 
		/// <returns>Returns [true] if an error occurred.</returns>
		unsafe bool ApplyOnlinePersistenceToBlock(CFFDeviceBlock block, Block blockPersistence, ArrayList errorMsgToShow)
		{
			// Each file and list overwrites this result, so only the outcome of the last one
			// processed is returned and earlier errors are not kept.
			bool retValatVariableLevel = false;
			string nameofMethod = "DeviceDriver.CPersistency.ApplyOnlinePersistenceToBlock";

			//Get variables of a file
			if (blockPersistence.FileParameter != null)
			{
				foreach (FileParameter fileParam in blockPersistence.FileParameter)
				{
					VMBlock* VMBlockOnline = block.GetVMBlock(eOnOfflineIdx.EOIOnline);
					if (fileParam != null)
					{
						Log.Verbose(nameofMethod, string.Format("reading File '{0}' in Block '{1} index:{2}' from persistence", fileParam.name, blockPersistence.name, blockPersistence.index));
						if (fileParam.VariableParameter != null)  
						{
							retValatVariableLevel = ApplyOnlinePersistenceToFileVariables(VMBlockOnline, fileParam,errorMsgToShow);
						}

						//Get lists of a file
						if (fileParam.ListParameter != null)
						{
							foreach (ListParameter listParam in fileParam.ListParameter)
							{
								if (listParam != null)
								{
									Log.Verbose(nameofMethod, string.Format("List {0} found to set from persistance ({1}:{2})", listParam.name, listParam.type, listParam.typeWidth));
									retValatVariableLevel = ApplyOnlinePersistenceToFileList(VMBlockOnline, listParam,errorMsgToShow);
								}
								else
								{
									Log.Warn(nameofMethod, "List found to set from persistence but not found in DTM");
								}
							}
						}
					}
				}
			}
			return retValatVariableLevel;
		}

    #endregion //Apply Persistence

		#endregion //Private methods
	}
}
