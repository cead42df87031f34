using System;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using Types;

using SDKFFPROTOCOLLib;

namespace DeviceDriver
{
	#region Attribute value container

	/// <summary>
	/// Contains an attribute value and related flags
	/// </summary>
	public class CAttributeValueContainer
	{
		IAttributeValueBase _AttributeValue;
		tAttributeFlags _AttributeFlags;
		tParamFlags _ParameterFlags;

		/// <summary>
		/// Constructor
		/// </summary>
		public CAttributeValueContainer(IAttributeValueBase attributeValue, tAttributeFlags attributeFlags, tParamFlags parameterFlags)
		{
			_AttributeValue = attributeValue;
			_AttributeFlags = attributeFlags;
			_ParameterFlags = parameterFlags;
		}

		/// <summary>
		/// the attribute value
		/// </summary>
		public IAttributeValueBase AttributeValue
		{
			get
			{
				return _AttributeValue;
			}
		}

		/// <summary>
		/// the attribute flags
		/// </summary>
		public tAttributeFlags AttributeFlags
		{
			get
			{
				return _AttributeFlags;
			}
		}

		public tParamFlags ParameterFlags
		{
			get
			{
				return _ParameterFlags;
			}
		}

		public bool IsFromDevice
		{
			get
			{
				// Bit 10 of the parameter flags (0x400) marks a value as coming from the device.
				return (((int)_ParameterFlags & (1<<10 /*PARAM_FROM_DEVICE*/)) != 0);
			}
		}
	}
	#endregion

	#region abstract base class for entity uploader == one item (TLO, variable list, ...) to be uploaded

	/// <summary>
	/// This is the abstract base class for the attribute uploader. It contains the name of the 
	/// associated attribute and provides notification of completed attribute download.
	/// there are special classes which derive from this base class (see below)
	/// </summary>
	public abstract class CEntityUploader
	{
		#region private members
		/// <summary>
		/// The owner has to be non-null because DeviceDriver is read through it.
		/// </summary>
		CSimpleUploadManager _Owner;			// the iUploadManager which owns this item
		string              _Name;				// the name, currently without '.' seperator
		short               _TLOid;				// ...TLO ID
		#endregion

		#region protected members
		protected bool              _AnyCallbackReceived;	// indicates that a read or write callback was received for this item
		/// <summary>
		/// Derived uploaders lock this object when callbacks from other threads change their state.
		/// </summary>
		protected object            _InternalDataSyncObject;// lock object for thrad safe data access
		#endregion protected members

		#region public methods
		/// <summary>
		/// Constructor, the parameter are declared readonly and may only be set by the constructor.  
		/// </summary>
		public CEntityUploader(short tloID, string tloName, CSimpleUploadManager owner)
		{
			DbC.RequireParameterNotNull( this, owner );
			_TLOid = tloID;
			_Name = tloName;
			_Owner = owner;
			_InternalDataSyncObject = new object();
			_AnyCallbackReceived = false;
		}

		/// <summary>
		/// The owner of the current upload 
		/// </summary>
		public CSimpleUploadManager Owner
		{
			get
			{
				return _Owner;
			}
		}

		/// <summary>
		/// The CDeviceDriver instance 
		/// </summary>
		public CDeviceDriver DeviceDriver
		{
			get
			{
				return _Owner.DeviceDriver;
			}
		}

		/// <summary>
		/// the TLO ID
		/// </summary>
		public short TLOid
		{
			get
			{
				return _TLOid;
			}
		}
		
		/// <summary>
		/// the TLO name
		/// </summary>
		public string Name
		{
			get
			{
				return _Name;
			}
		}

		/// <summary>
		/// Flag indicating wether any readCallback oder writeCallback was received for this
		/// item.
		/// </summary>
		public bool AnyCallbackReceived
		{
			get
			{
				return _AnyCallbackReceived;
			}
		}

		/// <summary> 
		/// Starts an asynchronous upload of the item. <br/> 
		/// This function must call the callback [<see cref="CSimpleUploadManager.UploadComplete"/>] when succeeded,
		/// or the callback [<see cref="CSimpleUploadManager.UploadFailed"/>] when failed.
		/// But it is possible, that called function will call the succeeded or the 
		/// failed callback to indicate problems with the start of the upload 
		/// (for example the item was not found in the Offline dataset which is kept in the local DTM) 
		/// </summary>
		public abstract void BeginUpload();

		/// <summary>
		/// Checks whether or not the upload has finished<br/>
		/// If the upload has finished the function returns true and sets totalItemCounter to 1
		/// and pendingItemsCounter to 0; otherwise the function returns false.
		/// </summary>
		public abstract unsafe bool CheckUploadFinished( int* totalItemsCounter, int* pendingItemsCounter );

		/// <summary>
		/// called by <see cref="CSimpleUploadManager.EndUpload()"/> from 
		/// the manager main upload thread (blocking). Use this function to kill running
		/// background threads, finish resulting state in object presentation or to release object
		/// locks. Object itself will be deleted after call to <see cref="EndUpload"/>
		/// </summary> 
		public abstract void EndUpload();
		#endregion public methods
	}
	#endregion
}
