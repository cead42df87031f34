using System;
using CWLicenseServer2;

namespace CWGenericBase
{
	/// <summary>
	/// The DTM's licence client: attaches the DTM to the licence server named and asks it whether the DTM is licensed.
	/// </summary>
	public class CLicense2 : IDisposable
	{
		private readonly CWBaseDTM _DTMModule;
		private LicenseServer _Server;
		private bool _bAttached;

		public CLicense2(CWBaseDTM dtmModule, string strLicenseServerName)
		{
			_DTMModule = dtmModule;
			if (strLicenseServerName == LicenseServer.Name)
			{
				_Server = new LicenseServer();
			}
		}

		/// <summary>
		/// Attaches the DTM under its device name, developer key, licence key and version; false without a server.
		/// </summary>
		public bool AttachClient(string strDeviceName, string strDeveloperKey, string strLicenseKey, string strVersion, string strLicenseFile)
		{
			_bAttached = _Server != null
				&& _Server.AttachClient(_DTMModule, strDeviceName, strDeveloperKey, strLicenseKey, strVersion, strLicenseFile);
			return _bAttached;
		}

		public void DetachClient()
		{
			if (_bAttached)
			{
				_Server.DetachClient(_DTMModule);
				_bAttached = false;
			}
		}

		public bool IsLicensed
		{
			get { return _bAttached && _Server.IsLicensed(_DTMModule); }
		}

		public void Dispose()
		{
			DetachClient();
			_Server = null;
		}
	}
}
