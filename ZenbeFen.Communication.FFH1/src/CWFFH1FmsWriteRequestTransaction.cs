/*
 * Describes an FMS write on one connection, addressed by index alone or by index plus subindex,
 * and carries the bytes to write. Every request value is fixed at construction. Error details come
 * from the inherited service-error fields.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// Summary description for CWFFH1FmsWriteRequestTransaction.
	/// </summary>
	public class CWFFH1FmsWriteRequestTransaction : CWFFH1FmsServiceError
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////
		// Data or request
		private bool	_bIsSubIndexUsed;
		private uint	_uiIndex;
		private uint	_uiSubIndex;
		private byte[]	_arbyDataRequest = null;
		private uint _uiFmsConnectionHandle;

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
		public byte[] DataRequest
		{
			get { return _arbyDataRequest; }
		}
		public uint FmsConnectionHandle
		{
			get { return _uiFmsConnectionHandle; }
		}
		
		////////////////////////////////////////////////////////////////////////////////
		// Construction / Destruction
		////////////////////////////////////////////////////////////////////////////////

		public CWFFH1FmsWriteRequestTransaction(uint uiFmsConnectionHandle, uint uiIndex, byte[] arbyDataRequest)
		{
			this._bIsSubIndexUsed = false;
			this._uiIndex = uiIndex;
			this._uiSubIndex = 0;
			// The array reference is kept as passed, not copied, so later changes the caller makes
			// to it are visible through DataRequest. A null array is stored as null.
			this._arbyDataRequest = arbyDataRequest;
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
		}

		public CWFFH1FmsWriteRequestTransaction(uint uiFmsConnectionHandle, uint uiIndex, uint uiSubIndex, byte [] arbyDataRequest)
		{
			// Setting the flag here, even for subindex 0, is what tells the two address forms
			// apart, since the index-only constructor also stores subindex 0.
			this._bIsSubIndexUsed = true;
			this._uiIndex = uiIndex;
			this._uiSubIndex = uiSubIndex;
			this._arbyDataRequest = arbyDataRequest;
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
		}

	}
}
