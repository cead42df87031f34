using System;
using System.Collections;
using ZenbeFen.DeviceDriverDecorator.Configuration;
using ZenbeFen.DeviceDriverDecorator.CustomAttributes;
using ZenbeFen.DeviceDriverDecorator.Exceptions;
using ZenbeFen.DeviceDriverDecorator.Interface;
using ZenbeFen.DeviceDriverDecorator.ObserverManagement;
using DeviceDriver;
using DeviceDriverAccess;
using SDKTYPELIBLib;


namespace ZenbeFen.DeviceDriverDecorator
{
	/// <summary>
	/// Delivers information for a custom TLO (top-level object) like:
	/// - UUID
	/// - TLO name
	/// </summary>
	public class CustomTLODataset : IEddModification, IAttributeIDTable, ISimpleObserve
	{
		/// <summary>
		/// Stores information for a custom TLO
		/// </summary>
		private class CustomTLO
		{
			/// <summary>
			/// Attribute ids are kept per attribute index, with 16 slots. A value of 0 means no id
			/// has been assigned yet.
			/// </summary>
			public Types.eTLOKind TLOKind;
			public int[] AttributeId;
			public string TloName;

			public CustomTLO(string tloName, Types.eTLOKind tloKind)
			{
				TloName = tloName;
				TLOKind = tloKind;
				AttributeId = new int[16];
			}
		}

		/// <summary>
		/// Event arguments carrying the validity of attribute values
		/// </summary>
		public class AttrValueEventArgs : EventArgs
		{
			private bool isValid;

			public AttrValueEventArgs(bool valid)
			{
				isValid = valid;
			}

			public bool areValid
			{
				get
				{
					return isValid;
				}
			}
		}


		private CDeviceDriver _Decorator;
		private IDeviceDriver _OriginalDeviceDriver;
		private CustomAttributeFactory _CustomAttributeFactory;
		private short _NextCustomTLOId;
		private int _NextCustomAttributeId;
		private Hashtable _CustomTLOsByName;
		private ArrayList _CustomTLOs;
		private ArrayList _CustomAttributes;
		

		/// <summary>
		/// Keys take three forms: a TLO name, then a short TLO id (each holding object[16] values),
		/// and then a "id-index" string holding an assigned attribute id.
		/// </summary>
		private Hashtable _RedefinedAttributes;	// holds object[16]
												// key: combined
												//		short|short
	
		private ObserverManager _ObserverManager;


		private Hashtable _Conditions;



		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="originalDeviceDriver"></param>
		public CustomTLODataset(CDeviceDriver decorator, IDeviceDriver originalDeviceDriver, CustomAttributeFactory customAttributeFactory)
		{
			_Decorator = decorator;
			_OriginalDeviceDriver = originalDeviceDriver;
			_CustomAttributeFactory = customAttributeFactory;
			// Custom TLO ids are handed out downward from 32767. An id above _NextCustomTLOId is
			// custom, and the rest belong to the original driver. The list position is 0x7fff -
			// id, so ids 32767 and 32766 sit at positions 0 and 1.
			_NextCustomTLOId = short.MaxValue;
			// Attribute ids count down the same way, and the position in _CustomAttributes is
			// int.MaxValue - id.
			_NextCustomAttributeId = int.MaxValue;
			_CustomTLOsByName = new Hashtable();
			_CustomTLOs = new ArrayList();
			_CustomAttributes = new ArrayList();
			_RedefinedAttributes = new Hashtable();
			_Conditions = new Hashtable();
			_ObserverManager = new ObserverManager();
		}


		/// <summary>
		/// CHANGE Implementation
		/// </summary>
		public void OnLanguageIdChange()
		{
			Types.tParamFlags paramFlags;
			Types.tAttributeFlags attrFlags;
			// Values are pushed again to every registered observer, online and offline, so that
			// localisable attributes are localised in the new language.
			foreach (int attrId in _ObserverManager.GetListOfTloAttributeIds())
			{
				foreach (Types.tObserverCallBack observer in _ObserverManager.GetObservers(attrId, Types.eOnOfflineIdx.eValuesOffline_IDX))
				{
					StartObserveInternal(attrId, Types.eOnOfflineIdx.eValuesOffline_IDX, observer, out attrFlags, out paramFlags);
				}
				foreach (Types.tObserverCallBack observer in _ObserverManager.GetObservers(attrId, Types.eOnOfflineIdx.eValues_OnLine_IDX))
				{
					StartObserveInternal(attrId, Types.eOnOfflineIdx.eValues_OnLine_IDX, observer, out attrFlags, out paramFlags);
				}
			}
		}

		
		/// <summary>
		/// Adds a custom TLO to the present dataset
		/// </summary>
		public void AddTLO(string tloName, Types.eTLOKind tloKind)
		{
			if (_CustomTLOsByName.Contains(tloName))
			{
				throw new TLODatasetException(string.Format("Custom TLO '{0}' is already defined.", tloName));
			}

			// The id is post-decremented, so this TLO gets the current value. The list Add that
			// follows keeps the position equal to 0x7fff - id.
			_CustomTLOsByName.Add(tloName, _NextCustomTLOId--);
			_CustomTLOs.Add(new CustomTLO(tloName, tloKind));
		}


		/// <summary>
		/// Sets/Redefines an attribute of a custom TLO
		/// </summary>
		public void SetTLOAttribute(string tloName, short attributeIndex, object attributeValue)
		{
			// Check if it is a custom TLO
			object customTLOId = _CustomTLOsByName[tloName];
			// A name with no custom TLO is treated as an original TLO. Its values are held by name
			// until GetTLOId resolves the id.
			if(null == customTLOId)
			{
				// Redefining original TLO
				object[] attributesValues = _RedefinedAttributes[tloName] as object[];
				if (attributesValues == null)
				{
					attributesValues = new object[16];
					_RedefinedAttributes.Add(tloName, attributesValues);
				}
				// attributeIndex must be 0–15, or the array access throws.
				attributesValues[(int)attributeIndex] = attributeValue;
				return;
			}

			
			// Custom TLO
			CustomTLO customTLO = (CustomTLO)_CustomTLOs[0x7fff - (short)customTLOId];

			IDDDAttributes ddcAttribute;
			// Condition attribute
			if(null != attributeValue && attributeValue.GetType()==typeof(typeValidity))
			{
				
				// This throws if the condition was not registered with AddCondition first.
				Hashtable conditionals=FindConditional(((typeValidity)attributeValue).Condition.CondRef);
				
				ddcAttribute = _CustomAttributeFactory.CreateAttribute(customTLO.TLOKind, attributeIndex, attributeValue,conditionals);
			}
			else
			{
				ddcAttribute = _CustomAttributeFactory.CreateAttribute(customTLO.TLOKind, attributeIndex, attributeValue,null);
			}

			int attributeId = customTLO.AttributeId[(int)attributeIndex];
			if(0 == attributeId)
			{
				// The id is assigned and the attribute appended together, even when it is null, so
				// that position equals int.MaxValue - id.
				customTLO.AttributeId[(int)attributeIndex] = _NextCustomAttributeId--;
				_CustomAttributes.Add(ddcAttribute);
				if(null != ddcAttribute)
				{
					attributeId = customTLO.AttributeId[(int)attributeIndex];
					ddcAttribute.SetAttrId(attributeId);
					ddcAttribute.ValueChanged += new EventHandler(AttrValue_ValueChanged);
				}
			}
			else
			{
				// Redefining an index keeps the existing id and replaces the attribute at that
				// same position.
				IDDDAttributes oldAttribute = _CustomAttributes[int.MaxValue-attributeId] as IDDDAttributes;
				if(null != oldAttribute)
				{
					oldAttribute.ValueChanged -= new EventHandler(AttrValue_ValueChanged);
				}
				_CustomAttributes[int.MaxValue-attributeId] = ddcAttribute;
				if(null != ddcAttribute)
				{
					ddcAttribute.SetAttrId(attributeId);
					ddcAttribute.ValueChanged += new EventHandler(AttrValue_ValueChanged);
				}
			}

		}

		/// <summary>
		/// registers a condition with condition reference name
		/// 
		/// </summary>
		/// <param name="conditionRootNode"></param>
		public void AddCondition(Configuration.DeviceDriverDecoratorConfigurationConditionRoot conditionRootNode)
		{
			if (_Conditions.ContainsKey(conditionRootNode.name))
			{
				throw new TLODatasetException(string.Format("Condition '{0}' is already defined.", conditionRootNode.name));
			}
			// Separate trees are built for online and offline values, each with its own observers.
			// Attributes pick the one they need by index.
			Conditional conditional = new Conditional(_OriginalDeviceDriver, (Configuration.Condition)conditionRootNode, Types.eOnOfflineIdx.eValues_OnLine_IDX);
			Conditional conditionalOffline = new Conditional(_OriginalDeviceDriver, (Configuration.Condition)conditionRootNode, Types.eOnOfflineIdx.eValuesOffline_IDX);
        
			Hashtable conditionals=new Hashtable();
			conditionals.Add(Types.eOnOfflineIdx.eValues_OnLine_IDX,conditional);
			conditionals.Add(Types.eOnOfflineIdx.eValuesOffline_IDX,conditionalOffline);

			_Conditions.Add(conditionRootNode.name,conditionals);
		}

		#region IAttributeIDTable Members
		
		/// <summary>
		/// Gets the TLO id for a given TLO name
		/// </summary>
		public short GetTLOId(string tloName)
		{
			short tloId;

			object customTLO = _CustomTLOsByName[tloName];
			// reuse original device driver
			if(null == customTLO)
			{
				tloId = _OriginalDeviceDriver.GetTLOId(tloName);
				// This throws if the original driver's id reaches into the custom range.
				CheckTLOIdOverflow(tloId);
				// Moves the name-keyed redefinitions to the resolved id key. GetTLOKind picks them
				// up from there.
				ProcessRedefinedAttributes(tloId, tloName);
			}
			// custom TLO
			else
			{
				tloId = (short)customTLO;
			}

			return tloId;

		}

		/// <summary>
		/// Gets the TLO kind for a given TLO id
		/// </summary>
		public Types.eTLOKind GetTLOKind(short tloId)
		{
			// reuse original device driver
			if (tloId <= _NextCustomTLOId)
			{
				Types.eTLOKind tloKind = _OriginalDeviceDriver.GetTLOKind(tloId);
				// Redefined values become custom attributes only here. GetTLOId must come first so
				// that the id key exists.
				ProcessRedefinedAttributes(tloId, tloKind);
				return tloKind;
			}
			// custom TLO
			else
			{
				CustomTLO customTLO = (CustomTLO)_CustomTLOs[0x7fff - tloId];
				return customTLO.TLOKind;
			}

		}

		/// <summary>
		/// Gets the attribute id for a given TLO id and attribute index
		/// </summary>
		public int GetTLOAttributeId(short tloId, short attributeIndex)
		{
			// reuse original device driver
			if(tloId <= _NextCustomTLOId)
			{
				// Redefined attributes are found only after GetTLOKind has run for this TLO.
				// Before that, the original id is returned.
				object attributeId = _RedefinedAttributes[CombineIdAndIndex(tloId, attributeIndex)];
				if (attributeId == null)
				{
					int ddcAttributeId = _OriginalDeviceDriver.GetTLOAttributeId(tloId, attributeIndex);
					CheckTLOAttributeIdOverflow(ddcAttributeId);
					return ddcAttributeId;
				}
				return (int)attributeId;
			}
			// custom TLO
			else
			{
				CustomTLO customTLO = (CustomTLO)_CustomTLOs[0x7fff - tloId];
				// Returns 0 for an index that was never set.
				return customTLO.AttributeId[(int)attributeIndex];
			}

		}

		/// <summary>
		/// Gets the TLO name for a given TLO id
		/// </summary>
		public string GetTLOName(short tloId)
		{
			// reuse original device driver
			if(tloId <= _NextCustomTLOId)
			{
				return _OriginalDeviceDriver.GetTLOName(tloId);
			}
			// custom TLO
			else
			{
				return ((CustomTLO)_CustomTLOs[0x7fff - tloId]).TloName;
			}

		}

		/// <summary>
		/// Gets an enumerator for all TLOs in the TLO dataset
		/// </summary>
		public IEnumerator GetTLOEnumerator()
		{
			// Custom TLOs are not enumerated
			return _OriginalDeviceDriver.GetTLOEnumerator();
		}

		#endregion


		#region ISimpleObserve Members

		/// <summary>
		/// Start observation of custom TLOs
		/// </summary>
		public Types.IAttributeValueBase StartObserve(int attr, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack observer, out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			// Attribute ids at or below the counter belong to the original driver and are passed
			// straight through.
			if(attr <= _NextCustomAttributeId)
			{
				return _OriginalDeviceDriver.StartObserve(attr, enOnOffline, observer, out enAttrflags, out enParamflags);
			}

			_ObserverManager.AddObserver(attr, observer, enOnOffline);
			return StartObserveInternal(attr, enOnOffline, observer, out enAttrflags, out enParamflags);
		}


		
		public Types.IAttributeValueBase TriggerObserve(int attr, Types.eOnOfflineIdx enOnOffline, out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			// It is an original TLO
			if(attr <= _NextCustomAttributeId)
			{
				return _OriginalDeviceDriver.TriggerObserve(attr, enOnOffline, out enAttrflags, out enParamflags); 
			}

			// A null observer means the value is only read and no callback is made.
			return StartObserveInternal(attr, enOnOffline, null, out enAttrflags, out enParamflags);
		}


		/// <summary>
		/// Stops observation of custom TLO attribut
		/// </summary>
		public void StopObserve(int attr, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack observer)
		{
			// It is an original TLO
			if(attr <= _NextCustomAttributeId)
			{
				_OriginalDeviceDriver.StopObserve(attr, enOnOffline, observer);
				return; 
			}

			// The attribute's condition observation is stopped before the observer is removed from
			// the manager.
			StopObserveInternal(attr, enOnOffline, observer);
			_ObserverManager.RemoveObserver(attr, observer, enOnOffline);

		}

		Types.IAttributeValueBase ISimpleObserve.TriggerObserve(int attr, Types.eOnOfflineIdx onOffline, Types.tObserverCallBack observer, out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			throw new System.NotSupportedException();
		}
		#endregion


		/// <summary>
		/// Combines a TLO id and attribut index to obtain a key value for the hashtables
		/// </summary>
		private object CombineIdAndIndex(short tloId, short attrIndex)
		{
			// For example, TLO 12 and index 7 give "12-7". This is a string, so it never clashes
			// with the short-id or name keys.
			return tloId.ToString() + "-" + attrIndex.ToString();
		}


		/// <summary>
		/// Identifies all redefined attributes in a custom TLO and adds them to the dataset
		/// </summary>
		private void ProcessRedefinedAttributes(short tloId, string tloName)
		{
			// An id of 0 is treated as an unknown TLO, so name-keyed values are left in place.
			if(tloId != 0 && _RedefinedAttributes.Contains(tloName))
			{
				_RedefinedAttributes[(object)tloId] = _RedefinedAttributes[tloName];
				// Remove attribute redefinition with TLO name
				_RedefinedAttributes.Remove(tloName);
			}
		}


		/// <summary>
		/// Identifies all redefined attributes in a custom TLO and adds them to the dataset
		/// </summary>
		private void ProcessRedefinedAttributes(short tloId, Types.eTLOKind tloKind)
		{
			object[] attributesValues = _RedefinedAttributes[tloId] as object[];
			if(attributesValues != null)
			{
				// Remove temporary id/index dictionary entry
				_RedefinedAttributes.Remove(tloId);
				// Create custom attribute for every non-null entry
				for (short attributeIndex = 0; attributeIndex < attributesValues.Length; attributeIndex++) 
				{
					object attributeValue = attributesValues[attributeIndex];
					if (attributeValue != null)
					{
						// CreateAttribute runs before the id is decremented, so a redefinition
						// that fails is skipped without using up an id.
						try
						{
							// Create the custom attribute
							IDDDAttributes attribute = _CustomAttributeFactory.CreateAttribute(tloKind, attributeIndex, attributeValue,null);
							_RedefinedAttributes.Add(CombineIdAndIndex(tloId, attributeIndex), _NextCustomAttributeId--);
							_CustomAttributes.Add(attribute);
						}
						catch(Exception)
						{
						}
					}
				}
			}
		}
		

		/// <summary>
		/// Checks if the tlo id is still in the dataset
		/// </summary>
		private void CheckTLOIdOverflow(short tloId)
		{
			// Original ids must stay below the lowest id already given to a custom TLO.
			if(tloId > _NextCustomTLOId)
			{
				string text = string.Format("Overflow of Top-Level-Object Ids: {0}>{1}", tloId, _NextCustomTLOId);
				throw new TLODatasetException(text);
			}
		}
		

		/// <summary>
		/// Checks if the tlo attribute id is still in the dataset
		/// </summary>
		private void CheckTLOAttributeIdOverflow(int tloAttributeId)
		{
			if(tloAttributeId > _NextCustomAttributeId)
			{
				throw new TLODatasetException(string.Format("Overflow of Top-Level-Object attribute Ids: {0}>{1}", tloAttributeId, _NextCustomAttributeId));
			}
		}

		/// <summary>
		/// Starts observing of custom TLOs
		/// </summary>
		private Types.IAttributeValueBase StartObserveInternal(int attr, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack observer, out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			// Custom attributes always report a value that is OK, readable and valid.
			enAttrflags = Types.tAttributeFlags.eAttribute_IsAttributeValueOk | Types.tAttributeFlags.eAttribute_IsReadable;
			enParamflags = Types.tParamFlags.eParam_ObserverValuesValid | Types.tParamFlags.eParam_Valid;

			Types.IAttributeValueBase attributeValue = null;
			try
			{					
				// An id that was never assigned gives an index error, which is rethrown as
				// TLODatasetException. A null entry, or one that is not a value type, becomes
				// null.
				attributeValue = _CustomAttributes[int.MaxValue - attr] as Types.IAttributeValueBase;
			}
			catch(Exception exception)
			{
				throw new TLODatasetException(String.Format("Accessed invalid TLO attribute with id {0}.", attr), exception);
			}

			if(attributeValue is ILocalizableAttribute)
			{
				attributeValue = ((ILocalizableAttribute)attributeValue).Localize(_Decorator);
			}

			if(null != observer)
			{
				// Condition-driven boolean attributes start their condition trees only when a real
				// observer is present.
				if (attributeValue is AttrValueBoolean)
				{
					((AttrValueBoolean)attributeValue).StartObserveCondition(enOnOffline);
				}
				observer(attributeValue, enAttrflags, enParamflags, attr, enOnOffline);
			}
			return attributeValue;
		}

		private Hashtable FindConditional(string ConditionalName)
		{
			Hashtable retval;
			if(_Conditions.ContainsKey(ConditionalName))
			{
				retval=(Hashtable)_Conditions[ConditionalName];
			} 
			else
			{
				retval=null;
				throw new Exception("Search for Condition Reference Name failed");
			}
			return retval;
		}

		private void AttrValue_ValueChanged(object sender, EventArgs e)
		{
			// Changes from custom attributes are passed to the observers that were registered for
			// them.
			_ObserverManager.UpdateObserver((IDDDAttributes)sender, e);
		}


		/// <summary>
		/// Stops observing of custom TLOs
		/// </summary>
		private void StopObserveInternal(int attr, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack observer)
		{
			Types.IAttributeValueBase attributeValue = null;
			try
			{
				attributeValue = _CustomAttributes[int.MaxValue - attr] as Types.IAttributeValueBase;
			}
			catch(Exception exception)
			{
				throw new TLODatasetException(String.Format("Accessed invalid TLO attribute with id {0}.", attr), exception);
			} 
			
			if (attributeValue is AttrValueBoolean)
			{
					((AttrValueBoolean)attributeValue).StopObserveCondition();
			}

		}
		
	}
}
