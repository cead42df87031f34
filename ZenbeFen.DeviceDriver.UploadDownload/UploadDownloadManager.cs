/*
 * Runs an upload or a download on a background thread. It collects the variable ids reachable from
 * a host menu, then reads each value through the host and copies it between the online and offline
 * sides. Start refuses a second action while the worker thread is alive. CancelAction sets a
 * volatile flag that the loops and the menu walk check between steps. Once the begin notification
 * is sent, a finally block restores refreshes, releases the online request and sends the end
 * notification.
 */
using System;
using System.Collections;
using System.Threading;

using DeviceDriverAccess;
using Types;

namespace ZenbeFen.DeviceDriver.UploadDownload
{
	/// <summary>
	/// Runs an upload or a download over the variables reachable from the host's upload, download or print menu.
	/// One action at a time; each runs on its own thread and reports progress through the host.
	/// </summary>
	public class UploadDownloadManager
	{
		private IUploadDownloadHost _Host;
		private Thread _Worker;
		/// <summary>
		/// Volatile because the caller's thread writes it and the worker thread reads it.
		/// </summary>
		private volatile bool _CancelRequested;

		public UploadDownloadManager(IUploadDownloadHost host)
		{
			_Host = host;
		}

		public bool IsActive
		{
			get { return _Worker != null && _Worker.IsAlive; }
		}

		public bool PerformUploadFromDevice(bool copyToOffline)
		{
			// The anonymous method captures copyToOffline, so the worker sees the value passed in
			// this call.
			return Start(delegate { Upload(copyToOffline); });
		}

		public bool PerformDownloadToDevice()
		{
			return Start(Download);
		}

		public void CancelAction()
		{
			// Only a request: the current host call finishes, and the loop stops before the next
			// variable.
			_CancelRequested = true;
		}

		private bool Start(ThreadStart body)
		{
			if (IsActive)
				return false;
			// Reset here so that a cancel left over from the previous action does not stop the new
			// one at once.
			_CancelRequested = false;
			_Worker = new Thread(body);
			_Worker.Name = "UploadDownloadManager";
			// A background thread does not keep the process alive when the application exits.
			_Worker.IsBackground = true;
			_Worker.Start();
			return true;
		}

		private void Upload(bool copyToOffline)
		{
			_Host.NotifyUploadBegin();
			try
			{
				// The connection check follows the online request. On a broken connection the
				// action reports an error and returns, and the finally block still runs.
				_Host.OnlineRequest(true);
				if (_Host.IsConnectionBroken)
				{
					_Host.SendErrorMessage(_Host.DictionaryLookupAndLocalize("Upload failed: no connection to the device"));
					return;
				}
				_Host.DisableAutomaticRefreshs();
				// A copy to offline walks the upload menu; otherwise the print menu's variables
				// are only read from the device.
				ArrayList variables = CollectVariables(copyToOffline ? _Host.UploadMenuName : _Host.PrintMenuName);
				for (int i = 0; i < variables.Count && !_CancelRequested; ++i)
				{
					short tloId = (short)variables[i];
					int valueAttribute = _Host.AttributeTable.GetTLOAttributeId(tloId, (short)eTLOAttribute.VALUE);
					tAttributeFlags attrFlags;
					tParamFlags paramFlags;
					// Reads the online value. A null value is not copied but still counts toward
					// progress.
					IAttributeValueBase value = _Host.SimpleObserve.TriggerObserve(valueAttribute, eOnOfflineIdx.enOnOfflineOnline, out attrFlags, out paramFlags);
					if (copyToOffline && value != null)
						_Host.ControlManagement.ValueMenuItemSetValue(valueAttribute, eOnOfflineIdx.enOnOfflineOffline, value, null);
					// Progress uses integer division: with 3 variables the messages carry 33, 66
					// and 100.
					_Host.SendProgressMessage(_Host.AttributeTable.GetTLOName(tloId), (i + 1) * 100 / variables.Count);
				}
				// The dataset is marked modified only when a copy to offline ran to the end
				// without a cancel.
				if (copyToOffline && !_CancelRequested)
					_Host.SetDatasetModified(null);
			}
			finally
			{
				_Host.EnableAutomaticRefreshs();
				_Host.OnlineRequest(false);
				_Host.NotifyUploadEnd();
			}
		}

		private void Download()
		{
			_Host.NotifyDownloadBegin();
			try
			{
				_Host.OnlineRequest(true);
				if (_Host.IsConnectionBroken)
				{
					_Host.SendErrorMessage(_Host.DictionaryLookupAndLocalize("Download failed: no connection to the device"));
					return;
				}
				_Host.DisableAutomaticRefreshs();
				ArrayList variables = CollectVariables(_Host.DownloadMenuName);
				for (int i = 0; i < variables.Count && !_CancelRequested; ++i)
				{
					short tloId = (short)variables[i];
					int valueAttribute = _Host.AttributeTable.GetTLOAttributeId(tloId, (short)eTLOAttribute.VALUE);
					tAttributeFlags attrFlags;
					tParamFlags paramFlags;
					// Reads the offline value and writes it to the online side, the reverse of an
					// upload copy.
					IAttributeValueBase value = _Host.SimpleObserve.TriggerObserve(valueAttribute, eOnOfflineIdx.enOnOfflineOffline, out attrFlags, out paramFlags);
					if (value != null)
					{
						_Host.ControlManagement.ValueMenuItemSetValue(valueAttribute, eOnOfflineIdx.enOnOfflineOnline, value, null);
						// Only variables whose value was written are reported as downloaded.
						_Host.NotifyVariableDownloaded(tloId);
					}
					_Host.SendProgressMessage(_Host.AttributeTable.GetTLOName(tloId), (i + 1) * 100 / variables.Count);
				}
			}
			finally
			{
				_Host.EnableAutomaticRefreshs();
				_Host.OnlineRequest(false);
				_Host.NotifyDownloadEnd();
			}
		}

		/// <summary>
		/// The variables of the menu and of its sub menus, depth first, each once.
		/// </summary>
		private ArrayList CollectVariables(string menuName)
		{
			ArrayList variables = new ArrayList();
			// Records the menus already walked, so a menu reached twice, or through a cycle, is
			// expanded only once.
			Hashtable visitedMenus = new Hashtable();
			CollectVariables(_Host.AttributeTable.GetTLOId(menuName), variables, visitedMenus);
			return variables;
		}

		private void CollectVariables(short menuId, ArrayList variables, Hashtable visitedMenus)
		{
			// A non-positive id, a menu already seen or a pending cancel each end this branch.
			if (menuId <= 0 || visitedMenus.ContainsKey(menuId) || _CancelRequested)
				return;
			visitedMenus[menuId] = true;
			int itemsAttribute = _Host.AttributeTable.GetTLOAttributeId(menuId, (short)enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS);
			tAttributeFlags attrFlags;
			tParamFlags paramFlags;
			IAttrValueReferenceList items = _Host.SimpleObserve.TriggerObserve(itemsAttribute, eOnOfflineIdx.enOnOfflineOffline, out attrFlags, out paramFlags) as IAttrValueReferenceList;
			if (items == null)
				return;
			for (ushort i = 0; i < items.GetItemCount(); ++i)
			{
				// Ids are stored boxed, and ArrayList.Contains compares boxed shorts by value, so
				// a variable listed in two menus is added only once.
				short tloId = _Host.AttributeTable.GetTLOId(items.GetItemAttribute_Name(i));
				eTLOKind kind = items.GetItemAttribute_Kind(i);
				// Sub menus are walked before the items that follow them, which gives depth-first
				// order. Kinds other than menu and item are ignored.
				if (kind == eTLOKind.TLO_MENU)
					CollectVariables(tloId, variables, visitedMenus);
				else if (kind == eTLOKind.TLO_ITEM && tloId > 0 && !variables.Contains(tloId))
					variables.Add(tloId);
			}
		}
	}
}
