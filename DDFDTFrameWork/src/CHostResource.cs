using System;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.JobManager;
using CWGenericBase;
using SolriLix;

namespace DDFDTFrameWork
{
	/// <summary>
	/// This class implements the DDC IHostResource interface.
	/// It is called from within the DDC to retrieve referenced labels, menus, etc.
	/// This is done to guarantee, that the DTM works with different DDCs
	/// </summary>
	public class CHostResource : ICompResource
	{
		/// <summary>
		/// DDC scope for DTM defined scheduler jobs.
		/// </summary>
		internal const string _cstrScopeDTMFunctions = "__DTMFunctions";
		/// <summary>
		/// DDC scope for DTM specific labels.
		/// </summary>
		internal const string _cstrScopeCommon = "__Common";
		/// <summary>
		/// DDC scope for DTM exported (Add-On) labels and menus.
		/// </summary>
		private const string _cstrScopeExportModule = "CommunicationMenu";
		/// <summary>
		/// Fixed path of the add-on menu; only this exact module/menu pair gets the four hard-coded
		/// add-on variables in GetMenuElements.
		/// </summary>
		private const string _cstrScopeExportMenu = "__DDC_ADDONS.0.DDC_MENU_TOP";
		/// <summary>
		/// Kind tag written in column 1 of the menu element array for variables; the other kinds
		/// use literal "MENU", "MET" and "GRID".
		/// </summary>
		private const string _cstrDianavVAR = "VAR";
		private const string _cstrVarTouchModeEnabled = "__DDC_TouchModeEnabled";

		/// <summary>
		/// CIU menu to be shown, can be the same for offline and online.
		/// </summary>
		internal const string _cstrRootMenu = "root_menu";
		/// <summary>
		/// Same value as the online root menu, so offline and online currently open the same menu.
		/// </summary>
		internal const string _cstrOfflineRootMenu = "root_menu";
		/// <summary>
		/// CIU menu to be displayed in function online.
		/// </summary>
		internal const string _cstrRootMenuObserve = "process_variables";
		internal const string _cstrRootMenuDiagnosis = "diag_service";
		internal const string _cstrRootMenuStatus = "status_display";
		/// <summary>
		/// CIU menu to be displayed in function online HART 7.
		/// </summary>
		internal const string _cstrRootMenuHART7 = "device_root_menu";
		/// <summary>
		/// HART 7 menu names are kept apart from the plain ones because the device description uses
		/// different root menu names there.
		/// </summary>
		internal const string _cstrOfflineRootMenuHART7 = "offline_root_menu";
		internal const string _cstrRootMenuObserveHART7 = "process_variables_root_menu";
		internal const string _cstrRootMenuDiagnosisHART7 = "diagnostic_root_menu";

		/// <summary>
		/// DDC labels referenced by jobs.
		/// </summary>
		internal const string _cstrLabelFunctionOnline = "LabelFunctionOnline";
		internal const string _cstrLabelFunctionOffline = "LabelFunctionOffline";
		internal const string _cstrLabelFunctionObserve = "LabelFunctionObserve";
		internal const string _cstrLabelFunctionDiagnosis = "LabelFunctionDiagnosis";
		internal const string _cstrLabelFunctionStatus = "LabelFunctionStatus";
		internal const string _cstrLabelFunctionAboutDefault = "LabelFunctionAboutDefault";
		internal const string _cstrLabelFunctionAboutHelp= "LabelFunctionAboutHelp";
		internal const string _cstrLabelFunctionPrintOfflineParam = "LabelFunctionPrintOfflineParam";
		internal const string _cstrLabelFunctionPrintOnlineParam = "LabelFunctionPrintOnlineParam";
		internal const string _cstrLabelProgressBarPrintMessage = "LabelProgressBarPrintMessage";

		internal const string _cstrLabelInstantiationNotLicensedMsg = "LabelInstantiationNotLicensedMsg";

		/// <summary>
		/// RFC labels, displayed in different scope
		/// </summary>
		private const string _cstrLicenseStatusDefault = "[DTM-not-qualified-for-this-environment]";
		/// <summary>
		/// These bracketed keys are not shown to the user directly; GetResourceLabel passes them
		/// through _dtmModule.Dict to get the translated text.
		/// </summary>
		private const string _cstrLicenseStatusTest = "[Test-DTM]";
		private const string _cstrLicenseStatusOnline = "[Online-License]";
		private const string _cstrLicenseStatusEvaluationFormat = "[Evaluation-Version-days-remaining-format]";
		private const string _cstrLicenseStatusEvaluationExpired = "[Evaluation-Version-expired]";
		internal const string _cstrInstantiationNotLicensedMsg = "[Dtm-not-licensed]";

		private const string _cstrFunctionOnline = "[Function-Online-Label]";
		private const string _cstrFunctionOffline = "[Function-Offline-Label]";
		private const string _cstrFunctionObserve = "[Function-Observe-Label]";
		private const string _cstrFunctionDiagnosis = "[Function-Diagnosis-Label]";
		internal const string _cstrFunctionStatus = "[Function-Status-Label]";
		internal const string _cstrHelpFunctionStatus = "[Function-Status-Help]";
		internal const string _cstrFunctionAboutDefault = "[About-Function-Name]";
		internal const string _cstrFunctionAboutHelp = "[About-Function-Help]";
		private const string _cstrFunctionPrintOfflineParam = "[Function-PrintOffline-Label]";
		private const string _cstrFunctionPrintOnlineParam = "[Function-PrintOnline-Label]";
		internal const string _cstrProgressBarPrintMessage = "[ProgressBar-Print-Message]";

		#region enum Function
		/// <summary>
		/// Order of the members gives their underlying values (Online = 0 ... Diagnosis = 3);
		/// reordering changes any stored or compared numeric value.
		/// </summary>
		internal enum Function
		{
			Online,
			Offline,
			Observe,
			Diagnosis
		}
		#endregion enum Function

		#region class members
		private DeviceDriverAccess.IDeviceDriver _DeviceDriver = null;
		private CWBaseDTM _dtmModule;

		/// <summary>
		/// Set by the owner once the device driver exists; while null, every device description
		/// lookup below returns null or an empty result.
		/// </summary>
		public DeviceDriverAccess.IDeviceDriver DeviceDriver { get { return _DeviceDriver; } set { _DeviceDriver = value; } }

		#endregion class members

		#region public members

		/// <summary>
		/// Construct an instance of this class initializing the private members.
		/// </summary>
		/// <param name="dtmModule">pointer to the DTM module.</param>
		public CHostResource(CWBaseDTM dtmModule)
		{
			_dtmModule = dtmModule;
		}

		/// <summary>
		/// Release member, typically the DDC will call 
		/// this method after loading all labels and forms.
		/// </summary>
		public void Release()
		{
			// Only drops the driver reference; afterwards the lookup methods still answer the
			// fixed scopes but return nothing for device objects.
			_DeviceDriver = null;
		}

		/// <summary>
		/// DDC call to get a label referenced in the DTM module code.
		/// </summary>
		/// <param name="strScope">The DDC scope of the tag.</param>
		/// <param name="strObjectName">Name of the tag.</param>
		/// <param name="dataset">
		/// UI DATASET::ONLINE or DATASET::OFFLINE, 
		/// to decide which label to return in case the device object contains both
		/// labels</param>
		/// <returns>The requested label.</returns>
		public string GetResourceLabel(string strScope, string strObjectName, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string strLabel = null;
			// Any dataset other than ONLINE, not only OFFLINE, reads the offline value.
			Types.eOnOfflineIdx eDataset = (dataset == ZenbeFen.BaseDefinitions.DATASET.ONLINE) ? Types.eOnOfflineIdx.ONLINE_IDX : Types.eOnOfflineIdx.OFFLINE_IDX;

			// Scopes are tried in a fixed order and each falls through when the name is unknown,
			// so a name missing from the fixed tables can still be resolved from the device
			// description below.
			if("GLOBAL".Equals(strScope))
			{
				// DTM license status
				switch (strObjectName)
				{
					case "__ONLINE_LICENSE_STATUS_LABEL":
						strLabel = _cstrLicenseStatusOnline;
						break;

					case "__TEST_LICENSE_STATUS_LABEL":
						strLabel = _cstrLicenseStatusTest;
						break;

					case "__EVALUATION_LICENSE_STATUS_LABEL_FORMAT":
						strLabel = _cstrLicenseStatusEvaluationFormat;
						break;

					case "__EVALUATION_LICENSE_EXPIRED_STATUS_LABEL":
						strLabel = _cstrLicenseStatusEvaluationExpired;
						break;

					case "__DEFAULT_LICENSE_STATUS_LABEL":
						strLabel = _cstrLicenseStatusDefault;
						break;
					
					case _cstrLabelInstantiationNotLicensedMsg:
						strLabel = _cstrInstantiationNotLicensedMsg;
						break;
				}
				if(strLabel != null)
				{
					// Returns the translated text; the bracketed key itself is returned only if
					// Dict does so.
					return _dtmModule.Dict(strLabel);
				}
			}

			if(_cstrScopeDTMFunctions.Equals(strScope))
			{
				// DTM defined scheduler jobs
				switch (strObjectName)
				{
					case _cstrLabelFunctionOnline:
						strLabel = _cstrFunctionOnline;
						break;
					case _cstrLabelFunctionOffline:
						strLabel = _cstrFunctionOffline;
						break;
					case _cstrLabelFunctionObserve:
						strLabel = _cstrFunctionObserve;
						break;
					case _cstrLabelFunctionDiagnosis:
						strLabel = _cstrFunctionDiagnosis;
						break;
					case _cstrLabelFunctionStatus:
						strLabel = _cstrFunctionStatus;
						break;
					case _cstrLabelFunctionAboutDefault:
						strLabel = _cstrFunctionAboutDefault;
						break;
					case _cstrLabelFunctionAboutHelp:
						strLabel = _cstrFunctionAboutHelp;
						break;
					case _cstrLabelFunctionPrintOfflineParam:
						strLabel = _cstrFunctionPrintOfflineParam;
						break;
					case _cstrLabelFunctionPrintOnlineParam:
						strLabel = _cstrFunctionPrintOnlineParam;
						break;
				}
				if(strLabel != null)
				{
					return _dtmModule.Dict(strLabel);
				}
			}

			if(_cstrScopeCommon.Equals(strScope))
			{
				switch (strObjectName)
				{
					case _cstrLabelProgressBarPrintMessage:
						strLabel = _cstrProgressBarPrintMessage;
						break;
				}
				if(strLabel != null)
				{
					return _dtmModule.Dict(strLabel);
				}
			}

			// strLabel is still null here, so an unresolved name ends with a null return.
			if(_DeviceDriver != null)
			{
				// get instance, device object, variable, menu, etc
				short iID = _DeviceDriver.GetTLOId(strObjectName);
				// Id 0 is taken to mean the name is not in the device description.
				if(iID != 0)
				{
					int iAttribId = 0;
					// Kinds without a label attribute leave iAttribId at 0 and end with a null
					// return.
					switch(_DeviceDriver.GetTLOKind(iID))
					{
						case Types.eTLOKind.TLO_KIND__VARIABLE:
							// variables have a label
							iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
								(short)Types.enumVARIABLE_TLO_ATTRIBUTES.VARIABLE_TLO__ATTR_LABEL);
							break;
						case Types.eTLOKind.TLO_KIND_MENU:
							// menus have a label
							iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
								(short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_LABEL);
							break;
						case Types.eTLOKind.TLO_KIND_METHOD:
							// methods have a label
							iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
								(short)Types.enumMETHOD_TLO_ATTRIBUTES.METHOD_TLO__ATTR_LABEL);
							break;
						case Types.eTLOKind.TLO_KIND_GRID:
							// grids have a label
							iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
								(short)Types.enumGRID_TLO_ATTRIBUTES.GRID_TLO__ATTR_LABEL);
							break;
					}

					if(iAttribId != 0)
					{
						Types.tAttributeFlags tfOut = 0;
						Types.tParamFlags tpfOut = 0;
						Types.IAttributeValueBase iAttribute = 
							_DeviceDriver.TriggerObserve(iAttribId, eDataset, out tfOut, out tpfOut);
						if(iAttribute != null)
						{
							// A label can come back either as a parameter string or as a string id
							// value; any other attribute type yields null.
							if(iAttribute is Types.IParamValueString)
							{
								Types.IParamValueString iLabelValue = (Types.IParamValueString)iAttribute;
								return iLabelValue.GetValueString();
							}
							else if(iAttribute is Types.IAttrValueStringId)
							{
								Types.IAttrValueStringId iLabelStrID = iAttribute as Types.IAttrValueStringId;
								return iLabelStrID.GetValue();
							}
						}
					}
				}
			}
			return strLabel;
		}

		/// <summary>
		/// DDC call to get the available enums of an enumvar.
		/// </summary>
		/// <param name="strObjectName">Name of the Variable</param>
		/// <param name="dataset">
		/// UI DATASET::ONLINE or DATASET::OFFLINE, 
		/// to decide which label to return in case the device object contains both
		/// labels</param>
		/// <returns>array of enums from this enumvar</returns>
		public int[] GetEnumItems(string strObjectName, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			// not necessary for this implementation
			return null;
		}


		/// <summary>
		/// DDC call to get the list of menu elements of a menu.
		/// </summary>
		/// <param name="strModule">name of the CommunicationMenu (always CommunicationMenu).</param>
		/// <param name="strMenuName">the fully-qualified path of the menu</param>
		/// <param name="dataset">
		/// UI DATASET::ONLINE or DATASET::OFFLINE, 
		/// to decide which label to return in case the device object contains both
		/// labels</param>
		/// <returns>
		/// array of array of string with 3 parameters: 
		///   owner object name, 
		///   owner object kind (= VAR, MENU, MET, GRID, DEF), 
		///   reference name
		/// </returns>
		public string[,] GetMenuElements(string strModule, string strMenuName, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string[,] strMenuElements = null;
			Types.eOnOfflineIdx eDataset = (dataset == ZenbeFen.BaseDefinitions.DATASET.ONLINE) ? Types.eOnOfflineIdx.ONLINE_IDX : Types.eOnOfflineIdx.OFFLINE_IDX;

			// Both module and menu must match exactly; otherwise the menu is read from the device
			// description.
			if (_cstrScopeExportModule.Equals(strModule) && _cstrScopeExportMenu.Equals(strMenuName))
			{
						// Each row is owner name, kind tag, reference name; for these add-on
						// variables owner and reference are the same name.
						strMenuElements = new string[4,3];
						strMenuElements[0,0] = "__DDC_ADDONS.0.PD_TAG";
						strMenuElements[0,1] = _cstrDianavVAR;
						strMenuElements[0,2] = "__DDC_ADDONS.0.PD_TAG";
						strMenuElements[1,0] = "__DDC_ADDONS.0.DEV_ID";
						strMenuElements[1,1] = _cstrDianavVAR;
						strMenuElements[1,2] = "__DDC_ADDONS.0.DEV_ID";
						strMenuElements[2,0] = "__DDC_ADDONS.0.NODE_ADDRESS";
						strMenuElements[2,1] = _cstrDianavVAR;
						strMenuElements[2,2] = "__DDC_ADDONS.0.NODE_ADDRESS";
						strMenuElements[3,0] = "__DDC_ADDONS.0.VFD_TAG";
						strMenuElements[3,1] = _cstrDianavVAR;
						strMenuElements[3,2] = "__DDC_ADDONS.0.VFD_TAG";
			}
			else
			{
					// Starts as an empty 0x3 array, so callers get no rows rather than null when
					// the driver, menu or items are missing.
					strMenuElements = new string[0,3];
					if(_DeviceDriver != null)
					{
						// get instance, device object, variable, menu, etc
						short iID = _DeviceDriver.GetTLOId(strMenuName);
						if (iID != 0)
						{
							int iAttribId;

							if (_DeviceDriver.GetTLOKind(iID) == Types.eTLOKind.TLO_KIND_MENU)
							{
								iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
									(short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS);
								Types.tAttributeFlags tfOut;
								Types.tParamFlags tpfOut;
								if (iAttribId != 0)
								{
									Types.IAttributeValueBase iAttribute = _DeviceDriver.TriggerObserve(iAttribId, eDataset, out tfOut, out tpfOut);
									if (iAttribute != null)
									{
										// this is actually an array of struct containing references (attribute name + attribute TLO kind)
										Types.IAttrValueMenuItems iListAttr =  (Types.IAttrValueMenuItems)iAttribute;
										if (iListAttr != null && iListAttr.GetItemCount() > 0)
										{
											// count supported TLO
											ushort usSupportedItem = 0;
											// First pass only counts visible items of supported
											// kinds so the result array can be sized exactly
											// before filling it.
											for (ushort itemIdx = 0; itemIdx < iListAttr.GetItemCount(); itemIdx++)
											{
											Types.tListItemFlags	tfVisibility = iListAttr.GetItem_Flags(itemIdx, _DeviceDriver, eDataset);
												Types.eTLOKind kind = iListAttr.GetItemAttribute_Kind(itemIdx);
												if ((((uint)tfVisibility) & (uint)Types.enumITEM_FLAGS.ITEM__VISIBLE) > 0)
												{
													if ((kind == Types.eTLOKind.TLO_KIND__VARIABLE)||
														(kind == Types.eTLOKind.TLO_KIND_MENU)||
														(kind == Types.eTLOKind.TLO_KIND_METHOD)||
														(kind == Types.eTLOKind.TLO_KIND_GRID))
													{
														usSupportedItem++;
													}
												}
											}

											// Example: 5 items of which 3 are visible variables,
											// menus, methods or grids gives a 3x3 array.
											strMenuElements = new string[usSupportedItem, 3];

											if (usSupportedItem > 0)
											{
												ushort menuItemIdx = 0; //menu item index (array index)
												for (ushort itemIdx = 0; itemIdx < iListAttr.GetItemCount(); itemIdx++)
												{
													Types.eTLOKind kind = iListAttr.GetItemAttribute_Kind(itemIdx);
													// This pass also checks visibility and kind, as the
													// count did; the filters must stay the same or
													// menuItemIdx overruns or leaves empty rows.
													if (kind != Types.eTLOKind.TLO_ID_NOT_VISIBLE)
													{
														// Flags are read again with the same driver and
														// dataset; if they changed between the two passes
														// the row count no longer matches.
														Types.tListItemFlags eVisibility = iListAttr.GetItem_Flags(itemIdx, _DeviceDriver, eDataset);
														if ((((uint)eVisibility) & (uint)Types.enumITEM_FLAGS.ITEM__VISIBLE) > 0)
														{
															switch (kind)
															{
																case Types.eTLOKind.TLO_KIND__VARIABLE:
																	strMenuElements[menuItemIdx,0] = iListAttr.GetItemAttribute_Name(itemIdx);
																	strMenuElements[menuItemIdx,1] = _cstrDianavVAR;
																	strMenuElements[menuItemIdx,2] = iListAttr.GetItemAttribute_Name(itemIdx); 
																	menuItemIdx++;
																	break;
																case Types.eTLOKind.TLO_KIND_MENU:
																	strMenuElements[menuItemIdx,0] = iListAttr.GetItemAttribute_Name(itemIdx);
																	strMenuElements[menuItemIdx,1] = "MENU";
																	strMenuElements[menuItemIdx,2] = iListAttr.GetItemAttribute_Name(itemIdx); 
																	menuItemIdx++;
																	break;
																case Types.eTLOKind.TLO_KIND_METHOD:
																	strMenuElements[menuItemIdx,0] = iListAttr.GetItemAttribute_Name(itemIdx);
																	strMenuElements[menuItemIdx,1] = "MET";
																	strMenuElements[menuItemIdx,2] = iListAttr.GetItemAttribute_Name(itemIdx);
																	menuItemIdx++;
																	break;
																case Types.eTLOKind.TLO_KIND_GRID:
																	strMenuElements[menuItemIdx,0] = iListAttr.GetItemAttribute_Name(itemIdx);
																	strMenuElements[menuItemIdx,1] = "GRID"; 
																	strMenuElements[menuItemIdx,2] = iListAttr.GetItemAttribute_Name(itemIdx);
																	menuItemIdx++;
																	break;
															}
														}//item visible?
													}//supported item kind ?
												}//next reference
											}//supportedItem>0
										}
									}
								}
							}
						}
					}
			}
			return strMenuElements;
		}

		/// <summary>
		/// DDC call to get the description from an object.
		/// </summary>
		/// <param name="strScope">Scope of the object.</param>
		/// <param name="strObjectName">Name of the object.</param>
		/// <param name="dataset">
		/// UI DATASET::ONLINE or DATASET::OFFLINE, 
		/// to decide which label to return in case the device object contains both
		/// labels</param>
		/// <returns>Description of the object.</returns>
		public string GetResourceDescription(string strScope, string strObjectName, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string toolTip = null;
			Types.eOnOfflineIdx eDataset = (dataset == ZenbeFen.BaseDefinitions.DATASET.ONLINE) ? Types.eOnOfflineIdx.ONLINE_IDX : Types.eOnOfflineIdx.OFFLINE_IDX;

			if(_DeviceDriver != null)
			{
				// get instance, device object, variable, menu, etc
				short iID = _DeviceDriver.GetTLOId(strObjectName);
				if(iID != 0)
				{
					int iAttribId = 0;
					// Variables use their tooltip attribute, menus and methods their help
					// attribute; grids and other kinds give no description.
					switch(_DeviceDriver.GetTLOKind(iID))
					{
						case Types.eTLOKind.TLO_KIND__VARIABLE:
							// get tooltip attribute
							iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
								(short)Types.enumVARIABLE_TLO_ATTRIBUTES.VARIABLE_TLO__ATTR_TOOLTIP);
							break;
						case Types.eTLOKind.TLO_KIND_MENU:
							// get tooltip attribute
							iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
								(short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_HELP);
							break;
						case Types.eTLOKind.TLO_KIND_METHOD:
							// get tooltip attribute
							iAttribId = _DeviceDriver.GetTLOAttributeId(iID, 
								(short)Types.enumMETHOD_TLO_ATTRIBUTES.METHOD_TLO__ATTR_HELP);
							break;
					}

					if(iAttribId != 0)
					{
						Types.tAttributeFlags tfOut;
						Types.tParamFlags tpfOut;
						Types.IAttributeValueBase iAttribute = 
							_DeviceDriver.TriggerObserve(iAttribId, eDataset, out tfOut, out tpfOut);
						if(iAttribute != null)
						{
							// Only a parameter string is used here, unlike GetResourceLabel which
							// also accepts a string id.
							if(iAttribute is Types.IParamValueString)
							{
								Types.IParamValueString iTooltipValue = (Types.IParamValueString) iAttribute;
								toolTip = iTooltipValue.GetValueString();
							}
						}
					}
				}
			}
			return toolTip;
		}

		/// <summary>
		/// DDC call to get all root menus for the non-DDC aware DTM.
		/// Returns only the requested root menu.
		/// </summary>
		/// <param name="strRootMenu"><B>"root_menu"</B></param>
		/// <param name="dataset">
		/// UI DATASET::ONLINE or DATASET::OFFLINE, 
		/// to decide which label to return in case the device object contains both
		/// labels</param>
		/// <returns>Array of all DD specific root menus.</returns>
		public string[] GetRootMenus(string strRootMenu, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			// The requested root menu is returned unchanged as the only entry; no lookup is done.
			string[] strMenus = new string[1];
			strMenus[0] = strRootMenu;
			return strMenus;
		}

		/// <summary>
		/// Returns the label of the enum entry whose value equals iIndex, or null when no entry
		/// matches or the label is not a string id.
		/// </summary>
		public string GetResourceEnumItem(string strScope, string strObjectName, uint iIndex, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string ItemLabel = null;
			Types.eOnOfflineIdx eDataset = (dataset == ZenbeFen.BaseDefinitions.DATASET.ONLINE) ? Types.eOnOfflineIdx.ONLINE_IDX : Types.eOnOfflineIdx.OFFLINE_IDX;

			if(_DeviceDriver != null)
			{
				// get instance, device object, variable, menu, etc
				short iID = _DeviceDriver.GetTLOId(strObjectName);
				if (iID != 0)
				{
					int iAttribId = 0;
					if (_DeviceDriver.GetTLOKind(iID) == Types.eTLOKind.TLO_KIND__VARIABLE)
					{
						iAttribId = _DeviceDriver.GetTLOAttributeId(iID, (short)Types.enumVARIABLE_TLO_ATTRIBUTES.VARIABLE_TLO__ATTR_ENUMS);
						if (iAttribId != 0)
						{
							Types.tAttributeFlags tfOut;
							Types.tParamFlags tpfOut;
							Types.IAttributeValueBase iAttribute = _DeviceDriver.TriggerObserve(iAttribId, eDataset, out tfOut, out tpfOut);
							if (iAttribute != null)
							{
								if (iAttribute is Types.IAttrValueEnumList)
								{		
									Types.IAttrValueEnumList iEnumListAttr = (Types.IAttrValueEnumList)iAttribute;
									for (ushort idx = 0; idx < iEnumListAttr.GetItemCount(); idx++)
									{
										UInt32 ItemValue = (UInt32)iEnumListAttr.GetItem_Value(idx);
										// iIndex is the enum value, not its position in the list;
										// the first matching entry wins.
										if (ItemValue == iIndex)
										{
											// The item label is itself an attribute id that must
											// be read through the driver.
											Types.IAttributeValueBase iEnumLabelAttribute = _DeviceDriver.TriggerObserve(iEnumListAttr.GetItem_Label(idx), eDataset, out tfOut, out tpfOut);
											if (iEnumLabelAttribute != null)
											{
												if (iEnumLabelAttribute is Types.IAttrValueStringId)
												{
													Types.IAttrValueStringId iEnumLabelStrID = (Types.IAttrValueStringId)iEnumLabelAttribute;
													ItemLabel = iEnumLabelStrID.GetValue();
												}
											}
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			return ItemLabel;
		}

		public string GetPrintModuleReference(int FunctionID, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			return string.Empty;
		}
		#endregion public members
	}
}
