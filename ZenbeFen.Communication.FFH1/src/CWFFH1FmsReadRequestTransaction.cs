/*
 * Describes an FMS read on one connection, addressed either by index alone or by index plus
 * subindex. It holds the raw bytes of the reply once they are assigned. Error details come from
 * the inherited service-error fields.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// Summary description for CWFFH1FmsReadRequestTransaction.
	/// </summary>
	public class CWFFH1FmsReadRequestTransaction : CWFFH1FmsServiceError
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////
		// Data for request
		private bool	_bIsSubIndexUsed;
		private uint	_uiIndex;
		private uint	_uiSubIndex;
		private uint	_uiFmsConnectionHandle;

		// Data for the response
		private byte[]	_arbyDataResponse = null;

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////
		public bool IsSubIndexUsed
		{
			get { return _bIsSubIndexUsed; }
		}
		public uint Index
		{
			get { return _uiIndex; }
		}
		public uint SubIndex
		{
			get { return _uiSubIndex; }
		}
		public byte[] DataResponse
		{
			get { return _arbyDataResponse; }
			set { _arbyDataResponse = value; }
		}
		public uint FmsConnectionHandle
		{
			get { return _uiFmsConnectionHandle; }
		}
		////////////////////////////////////////////////////////////////////////////////
		// Construction / Destruction
		////////////////////////////////////////////////////////////////////////////////

		public CWFFH1FmsReadRequestTransaction(uint uiFmsConnectionHandle, uint uiIndex)
		{
			// The index-only constructor clears IsSubIndexUsed and stores subindex 0, so SubIndex
			// means something only when IsSubIndexUsed is true. A subindex of 0 passed to the
			// other constructor still sets the flag.
			this._bIsSubIndexUsed = false;
			this._uiIndex = uiIndex;
			this._uiSubIndex = 0;
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
		}

		public CWFFH1FmsReadRequestTransaction(uint uiFmsConnectionHandle, uint uiIndex, uint uiSubIndex)
		{
			this._bIsSubIndexUsed = true;
			this._uiIndex = uiIndex;
			this._uiSubIndex = uiSubIndex;
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
		}
	}
}
