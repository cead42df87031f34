using System;
using System.Text;
using System.Xml;
using DeviceDriverAccess;
using Types;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.JobManager;

namespace CWGenericBase
{
	/// <summary>
	/// The DTM's data: walks the device object tree of a module or menu through the DTM's resources
	/// and reads the variables' values.
	/// </summary>
	public class CWBaseBusinessObject
	{
		private CWBaseDTM _DTMModule;
		private volatile bool _bDocumentationCancelled;

		public CWBaseDTM DTMModule { get { return _DTMModule; } }
		public string DtmDataPath { get { return _DTMModule.DtmDataPath; } }

		/// <summary>
		/// True when the user interface modules do not fit this DTM; their functions are then not offered.
		/// </summary>
		public bool GuiVersionMismatch { get; set; }

		internal void Initialize(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		/// <summary>
		/// Reports the module's root menus and everything below them to the events, in menu order.
		/// </summary>
		public void BrowseModule(string strModule, DATASET dataset, IBrowseModuleEvents events)
		{
			events.BeginBrowsing();
			string[] rootMenus = _DTMModule.Resource.GetRootMenus(strModule, dataset);
			events.FoundRootMenus(rootMenus);
			foreach (string menu in rootMenus)
			{
				BrowseMenu(strModule, menu, dataset, events, 0);
			}
			events.EndBrowsing();
		}

		private void BrowseMenu(string strModule, string strMenu, DATASET dataset, IBrowseModuleEvents events, int iLevel)
		{
			PacResource resource = _DTMModule.Resource;
			string menuLabel = resource.GetResourceLabel(strModule, strMenu, dataset) ?? strMenu;
			events.EnterMenu(strMenu, menuLabel, iLevel);
			string[,] elements = resource.GetMenuElements(strModule, strMenu, dataset);
			for (int i = 0; i < elements.GetLength(0) && !_bDocumentationCancelled; i++)
			{
				string name = elements[i, 0];
				string label = resource.GetResourceLabel(strModule, name, dataset) ?? name;
				switch (elements[i, 1])
				{
					case "VAR":
						string unit;
						string value = GetValue(name, dataset, out unit);
						events.FoundVariable(name, label, resource.GetResourceDescription(strModule, name, dataset), value, unit);
						break;
					case "MENU":
						BrowseMenu(strModule, name, dataset, events, iLevel + 1);
						break;
					case "MET":
						events.FoundMethod(name, label, resource.GetResourceDescription(strModule, name, dataset));
						break;
				}
			}
			events.ExitMenu(strMenu, menuLabel, iLevel);
		}

		/// <summary>
		/// The variable's value and unit as text; null when the business object holds no values.
		/// </summary>
		protected virtual string GetValue(string strVariable, DATASET dataset, out string strUnit)
		{
			strUnit = null;
			return null;
		}

		/// <summary>
		/// Documents the menu with its current values on the DTM's job thread and hands the document to the callback.
		/// </summary>
		public void CreateDocumentationAsync(string strMenu, DATASET dataset, DocumentationFinished callback)
		{
			_bDocumentationCancelled = false;
			_DTMModule.JobManager.QueueJob(new clsAsyncJob(0, "CreateDocumentation", delegate (clsAsyncJob job, bool bSynchronous)
			{
				DocumentationWriter writer = new DocumentationWriter();
				try
				{
					writer.BeginBrowsing();
					BrowseMenu(strMenu, strMenu, dataset, writer, 0);
					writer.EndBrowsing();
				}
				catch (Exception e)
				{
					callback(null, true, e.Message);
					return false;
				}
				if (_bDocumentationCancelled)
				{
					callback(null, true, "Documentation cancelled.");
				}
				else
				{
					callback(writer.Document, false, null);
				}
				return false;
			}));
		}

		public void CancelDocumentation()
		{
			_bDocumentationCancelled = true;
		}

		private class DocumentationWriter : IBrowseModuleEvents
		{
			private readonly StringBuilder _Text = new StringBuilder();
			private XmlWriter _Writer;

			public string Document { get { return _Text.ToString(); } }

			public void BeginBrowsing()
			{
				_Writer = XmlWriter.Create(_Text, new XmlWriterSettings { OmitXmlDeclaration = true });
				_Writer.WriteStartElement("Documentation");
			}

			public void FoundRootMenus(string[] strRootMenus)
			{
			}

			public void EnterMenu(string strMenuId, string strMenuName, int iLevel)
			{
				_Writer.WriteStartElement("Menu");
				_Writer.WriteAttributeString("id", strMenuId);
				_Writer.WriteAttributeString("label", strMenuName);
			}

			public void FoundVariable(string strVarId, string strVarLabel, string strVarDescription, string strValue, string strUnit)
			{
				_Writer.WriteStartElement("Variable");
				_Writer.WriteAttributeString("id", strVarId);
				_Writer.WriteAttributeString("label", strVarLabel);
				_Writer.WriteAttributeString("value", strValue ?? string.Empty);
				if (strUnit != null) _Writer.WriteAttributeString("unit", strUnit);
				_Writer.WriteEndElement();
			}

			public void FoundMethod(string strMethodId, string strMethodLabel, string strMethodDescription)
			{
			}

			public void ExitMenu(string strMenuId, string strMenuName, int iLevel)
			{
				_Writer.WriteEndElement();
			}

			public void EndBrowsing()
			{
				_Writer.WriteEndElement();
				_Writer.Flush();
			}
		}
	}

	/// <summary>
	/// The business object of a DTM on a device driver: values come from the driver's data sets.
	/// </summary>
	public class CWDDBusinessObject : CWBaseBusinessObject
	{
		protected override string GetValue(string strVariable, DATASET dataset, out string strUnit)
		{
			strUnit = null;
			IDeviceDriver driver = DTMModule is DDDeviceDTM ? ((DDDeviceDTM)DTMModule).DeviceDriver : null;
			if (driver == null)
			{
				return null;
			}
			short tlo = driver.GetTLOId(strVariable);
			if (tlo == 0)
			{
				return null;
			}
			eOnOfflineIdx idx = dataset == DATASET.ONLINE ? eOnOfflineIdx.ONLINE_IDX : eOnOfflineIdx.OFFLINE_IDX;
			strUnit = ReadString(driver, driver.GetTLOAttributeId(tlo, (short)eTLOAttribute.UNIT), idx);
			return ReadString(driver, driver.GetTLOAttributeId(tlo, (short)eAttributeType.eAT_Value), idx);
		}

		private static string ReadString(IDeviceDriver driver, int attributeId, eOnOfflineIdx idx)
		{
			if (attributeId == 0)
			{
				return null;
			}
			tAttributeFlags attributeFlags;
			tParamFlags paramFlags;
			IAttrValueSingleValueBase value = driver.TriggerObserve(attributeId, idx, out attributeFlags, out paramFlags) as IAttrValueSingleValueBase;
			return value == null ? null : value.GetValueString();
		}
	}
}
