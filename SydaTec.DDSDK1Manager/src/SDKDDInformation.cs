/*
 * Answers ISDKDDInformation3 queries by reading the DTM module, business object and device driver
 * handed in through InitializeComponents. Nothing is cached, so each property reads its source at
 * call time. The properties therefore work only between InitializeComponents and
 * ReleaseComponents, which sets all three references to null.
 */
using System;

using SDKTYPELIBLib;

using DeviceDriverAccess;
using CWGenericBase;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// This class is a wrapper/helper around an DTM module.
	/// It returns information about the current data and its structure.
	/// </summary>
	public class SDKDDInformation : ISDKDDInformation3
	{
		#region Private instance variables

		private CWBaseDTM _DTMModule = null;
		private CWBaseBusinessObject _BOModule = null;
		private IDeviceDriver _DeviceDriver = null;

		#endregion

		#region Constructors

		public SDKDDInformation()
		{
		}

		#endregion

		/// <summary>
		/// Always returns true; no argument is checked.
		/// </summary>
		internal bool InitializeComponents(CWBaseDTM DTMModule, CWBaseBusinessObject BOModule, IDeviceDriver pDeviceDriver)
		{
			_BOModule = BOModule;
			_DTMModule = DTMModule;
			_DeviceDriver = pDeviceDriver;
			return true;
		}

		internal bool ReleaseComponents()
		{
			_BOModule = null;
			_DTMModule = null;
			_DeviceDriver = null;
			return true;
		}



        #region ISDKDDInformation Members

        public int DeviceID
        {
            get
            {
				return (int)_DeviceDriver.DeviceTypeId;
            }
        }

        public string LanguageIdentifier
        {
            get
            {
				return _DTMModule.GetCurrentLangIdString();
            }
        }

        public string DDLVersion
        {
            get
            {
                // The revision is formatted with at least two digits and no fraction, so 5 gives
                // "05" and 123 gives "123".
                return String.Format("{0:00.}", _DeviceDriver.DDRevisionId);
            }
        }
        public string DataPath
        {
            get
            {
                return _BOModule.DtmDataPath;
            }
        }

        public string CompilationTime
        {
            get
            {
                return _DeviceDriver.CompileDate.ToString();
            }
        }

        public int ManufacturerID
        {
            get
            {
				return (int)_DeviceDriver.ManufacturerId;
            }
        }

        public int DeviceVersion
        {
            get
            {
				return (int)_DeviceDriver.DeviceRevisionId;
            }
        }

        public string DtmDescription
        {
            get
            {
				return _DTMModule.DtmDeviceName;
            }
        }

        public string DtmInstanceID
        {
            get
            {
				// The instance id reported to the SDK is the DTM's system tag.
				return _DTMModule.SystemTag;
            }
        }

		public string DtmCategoryGroup
		{
			get
			{
				// A non-empty classification name wins. Otherwise the numeric id is cast to the
				// CLASSIFICATION enum and its member name returned, or the number itself as text
				// when no member has that value.
				if (_DeviceDriver.ClassificationName != null && _DeviceDriver.ClassificationName != String.Empty)
				{
					return _DeviceDriver.ClassificationName;
				}
				else
				{
					return ((ZenbeFen.BaseDefinitions.CLASSIFICATION)_DeviceDriver.ClassificationId).ToString();
				}
			}
		}

        public string Manufacturer
        {
            get
            {
				return _DTMModule.Parameter.Vendor;
			}
        }

        public string StandardCodePath  // hide device path :)
        {
            get
            {
                // This is the data path up to its last separator, so "C:\a\b" gives "C:\a".
                return System.IO.Path.GetDirectoryName(_DTMModule.DtmDataPath);
            }
        }

        public string DtmVersion
        {
            get
            {
				return _DTMModule.DTMVersion;
            }
        }

        #endregion
    }
}
