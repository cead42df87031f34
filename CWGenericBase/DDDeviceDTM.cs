using System;
using System.Collections;
using System.IO;
using System.Reflection;
using DeviceDriverAccess;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;

namespace CWGenericBase
{
	/// <summary>
	/// A DTM that works through a device driver: the driver is loaded from the DTM's data path
	/// (the decorator assembly DeviceDriver.dll and its class DeviceDriver.CDeviceDriver) for the
	/// device type the frame selects from the DTM's catalogue.
	/// </summary>
	public abstract class DDDeviceDTM : CWBaseDTM
	{
		public const string DeviceDriverAssemblyFile = "DeviceDriver.dll";
		public const string DeviceDriverClassName = "DeviceDriver.CDeviceDriver";

		private IDeviceDriver _DeviceDriver;
		private IDeviceDriver _CatalogDriver;
		private DeviceTypeInfo _DriverDeviceType;
		private ArrayList _CatalogDeviceTypes = new ArrayList();

		public IDeviceDriver DeviceDriver { get { return _DeviceDriver; } }

		public override string DtmDeviceName
		{
			get { return ThisDeviceType != null ? ThisDeviceType.DeviceTypeName : base.DtmDeviceName; }
		}

		protected override string CurrentDeviceTypeId
		{
			get { return ThisDeviceType != null ? ThisDeviceType.Id : string.Empty; }
		}

		/// <summary>
		/// The folder holding the DTM's device type folders.
		/// </summary>
		protected string GetDeviceTypePath(string strDtmDataPath, object dtmModule)
		{
			return strDtmDataPath;
		}

		protected virtual string getCorrectedDeviceTypePath(string assemblyPath)
		{
			return assemblyPath;
		}

		/// <summary>
		/// Loads the device driver; null when its assembly is not there.
		/// </summary>
		protected virtual IDeviceDriver CreateDeviceDriver()
		{
			string path = getCorrectedDeviceTypePath(Path.Combine(GetDeviceTypePath(DtmDataPath, this), DeviceDriverAssemblyFile));
			if (!File.Exists(path))
			{
				return null;
			}
			return (IDeviceDriver)Assembly.LoadFrom(path).CreateInstance(DeviceDriverClassName);
		}

		/// <summary>
		/// Names the catalogue entry of a device type; false leaves the device type out of the catalogue.
		/// </summary>
		protected virtual bool GenerateDeviceName(IDeviceType pDeviceType, ref string strDeviceName, ref string strDeviceTypeInformation)
		{
			strDeviceName = pDeviceType.DeviceName;
			strDeviceTypeInformation = pDeviceType.Information;
			return true;
		}

		protected virtual void GenerateVendorName(IDeviceType pDeviceType, ref string strVendorName)
		{
			strVendorName = pDeviceType.VendorName;
		}

		/// <summary>
		/// Adds the catalogue entry of the device type the driver describes, named by the DTM; when no driver
		/// can be loaded, the DTM names the entry from the given device type information.
		/// </summary>
		protected void AddDeviceTypeAssemblies(ref InformationInfo DtmInfo, DeviceTypeInfo deviceTypeInfo)
		{
			IDeviceType deviceType = deviceTypeInfo;
			try
			{
				if (_CatalogDriver == null)
				{
					_CatalogDriver = CreateDeviceDriver();
				}
				if (_CatalogDriver != null && !string.IsNullOrEmpty(_CatalogDriver.DeviceName))
				{
					deviceType = _CatalogDriver;
				}
			}
			catch (Exception e)
			{
				Tracer.Exception(TRACE_MODULE.TRACE_MOD_DTM, "Device driver could not be loaded for the catalogue.", e);
			}
			_DriverDeviceType = new DeviceTypeInfo(deviceTypeInfo, deviceType, deviceType.DeviceName, deviceType.VendorName, deviceType.Information);
			string name = null;
			string information = null;
			if (GenerateDeviceName(deviceType, ref name, ref information))
			{
				string vendor = null;
				GenerateVendorName(deviceType, ref vendor);
				DtmInfo.AddDeviceType(new DeviceTypeInfo(deviceTypeInfo, deviceType, name, vendor, information));
			}
			_CatalogDeviceTypes = DtmInfo.DeviceTypes;
		}

		/// <summary>
		/// Takes the catalogue entry of the id (the first one when the id is unknown, the driver's own device type
		/// when the catalogue has none) and loads the device driver.
		/// </summary>
		protected override bool SetDeviceType(string strDeviceTypeId)
		{
			if (_CatalogDeviceTypes.Count == 0)
			{
				GetInformation(null);
			}
			foreach (DeviceTypeInfo deviceType in _CatalogDeviceTypes)
			{
				if (ThisDeviceType == null || deviceType.Id == strDeviceTypeId)
				{
					ThisDeviceType = deviceType;
				}
			}
			if (ThisDeviceType == null)
			{
				ThisDeviceType = _DriverDeviceType;
			}
			try
			{
				_DeviceDriver = CreateDeviceDriver();
			}
			catch (Exception e)
			{
				Tracer.Exception(TRACE_MODULE.TRACE_MOD_DTM, "Device driver could not be loaded.", e);
				Events.OnErrorMessage(e.Message);
			}
			return _DeviceDriver != null;
		}

		protected override bool ReleaseComponents()
		{
			bool bReleased = base.ReleaseComponents();
			if (bReleased)
			{
				_DeviceDriver = null;
			}
			return bReleased;
		}
	}

	/// <summary>
	/// A device driver DTM whose device has no online data set.
	/// </summary>
	public abstract class DDDeviceDTMWithoutOnlineDataDTM : DDDeviceDTM
	{
	}

	/// <summary>
	/// A device driver DTM that is a gateway to DTMs below it.
	/// </summary>
	public abstract class DDGatewayDTM : DDDeviceDTM
	{
	}
}
