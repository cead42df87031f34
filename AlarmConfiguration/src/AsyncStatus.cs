/*
 * Carries the state of one asynchronous device transaction and turns a successful read into a call
 * back into the form. startReadTransaction and startWriteTransaction put a request object in
 * OwnerData and hand both to the comm server. When Status is later set to success and OwnerData is
 * a read request, the setter calls the parent's updatedVariable with that request. The two request
 * classes only hold the index, the data and the error fields their protocol interfaces define;
 * ReplyData carries the read result and RequestData the bytes to write.
 */
using System;
using SDKTYPELIBLib;

namespace AlarmConfiguration
{
	public class AsyncStatus: ISDKAsyncStatus
	{
		/// <summary>
		/// Stored and returned unchanged; nothing in this class reads it.
		/// </summary>
		private object 						_result;
	
		/// <summary>
		/// Passed along as the second argument of updatedVariable on a successful read.
		/// </summary>
		private object						_workerData;

		private object						_ownerData;

		// To parent dialog object
        private AlarmConfiguration _parent;

		/// <summary>
		/// Starts empty rather than null.
		/// </summary>
		private string						_strErrorInformation="";

        /// <summary>
        /// Stays unknown until the transaction sets it.
        /// </summary>
        private SDKTYPELIBLib.enumSDKAsyncStatus _Status = SDKTYPELIBLib.enumSDKAsyncStatus.SDKAsyncStatusUnknown;

        /// <summary>
        /// The parent may be null; the Status setter then skips the callback.
        /// </summary>
        public AsyncStatus(AlarmConfiguration parent)
		{
			_parent = parent;
		}

		public object WorkerData 
		{
			get
			{
				return _workerData;
			}
			set
			{
				_workerData = value;
			}
		}

		public object Result 
		{
			get
			{
				return _result;
			}
			set
			{
				_result = value;
			}
		}

		public object OwnerData 
		{
			get
			{
				return _ownerData;
			}
			set
			{
				_ownerData = value;
			}
		}

		public string ErrorInformation
		{
			get
			{
				return _strErrorInformation;
			}
			set
			{
				_strErrorInformation = value;
			}
		}

        /// <summary>
        /// Setting success is the only trigger for the form update; any other status is stored with
        /// no further effect.
        /// </summary>
        public SDKTYPELIBLib.enumSDKAsyncStatus Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
                if (_Status == SDKTYPELIBLib.enumSDKAsyncStatus.SDKAsyncStatusSuccess)
                {
                    if (_parent != null && _ownerData != null)
                    {
                        // Uses exact type equality, so a subclass of AlarmConfiguration as parent,
                        // or a write request in OwnerData, gets no callback.
                        if (_parent.GetType().Equals(typeof(AlarmConfiguration))
                            && _ownerData.GetType().Equals(typeof(SDKFFFmsReadIndexRequestObject)))
                        {
                            // The read request itself carries the Index that updatedVariable
                            // switches on and the ReplyData it decodes.
                            _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                        }
                    }
                }
            }
        }
	}

    /// <summary>
    /// Read request: Index is set before sending and ReplyData holds the reply; the error fields
    /// are only stored.
    /// </summary>
    public class SDKFFFmsReadIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode;
        private int _ErrorClass;
        private uint _VfdHandle;
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private int _ErrorCode;
        /// <summary>
        /// The default is a boxed int 0, not a byte array; updatedVariable's cast fails on it, so a
        /// reply that never fills ReplyData ends in a logged exception.
        /// </summary>
        private object _ReplyData = 0;
        private uint _Index;
        private uint _ErrorOdIndex;
        private string _ErrorAdditionalInformation = "";

        public SDKFFFmsReadIndexRequestObject()
            : base()
        {
        }

        public int ErrorAdditionalCode
        {
            get
            {
                return _ErrorAdditionalCode;
            }
            set
            {
                _ErrorAdditionalCode = value;
            }
        }

        public int ErrorClass
        {
            get
            {
                return _ErrorClass;
            }
            set
            {
                _ErrorClass = value;
            }
        }

        public uint VfdHandle
        {
            get
            {
                return _VfdHandle;
            }
            set
            {
                _VfdHandle = value;
            }
        }

        public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType
        {
            get
            {
                return _ErrorType;
            }
            set
            {
                _ErrorType = value;
            }
        }

        public int ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                _ErrorCode = value;
            }
        }

        public object ReplyData
        {
            get
            {
                return _ReplyData;
            }
            set
            {
                _ReplyData = value;
            }
        }

        public string ErrorAdditionalDesc
        {
            get
            {
                return _ErrorAdditionalInformation;
            }
            set
            {
                _ErrorAdditionalInformation = value;
            }
        }

        /// <summary>
        /// Set by startReadTransaction; it is also the switch key in updatedVariable, so it must be
        /// one of the six mask indices for the reply to be used.
        /// </summary>
        public uint Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }
        public uint ErrorOdIndex
        {
            get
            {
                return _ErrorOdIndex;
            }
            set
            {
                _ErrorOdIndex = value;
            }
        }
    }

    /// <summary>
    /// Write counterpart of the read request: Index names the target and RequestData holds the
    /// one-byte array from WriteNewBitMask.
    /// </summary>
    public class SDKFFFmsWriteIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode;
        private int _ErrorClass;
        private uint _VfdHandle;
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        private int _ErrorCode;
        /// <summary>
        /// This default boxed int 0 is replaced by startWriteTransaction before the request is
        /// sent.
        /// </summary>
        private object _requestData = 0;
        private uint _Index;
        private uint _ErrorOdIndex;
        private string _ErrorAdditionalInformation = "";

        public SDKFFFmsWriteIndexRequestObject()
            : base()
        {
        }

        public int ErrorAdditionalCode
        {
            get
            {
                return _ErrorAdditionalCode;
            }
            set
            {
                _ErrorAdditionalCode = value;
            }
        }

        public int ErrorClass
        {
            get
            {
                return _ErrorClass;
            }
            set
            {
                _ErrorClass = value;
            }
        }

        public uint VfdHandle
        {
            get
            {
                return _VfdHandle;
            }
            set
            {
                _VfdHandle = value;
            }
        }

        public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType
        {
            get
            {
                return _ErrorType;
            }
            set
            {
                _ErrorType = value;
            }
        }

        public int ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                _ErrorCode = value;
            }
        }

        public object RequestData
        {
            get
            {
                return _requestData;
            }
            set
            {
                _requestData = value;
            }
        }

        public string ErrorAdditionalDesc
        {
            get
            {
                return _ErrorAdditionalInformation;
            }
            set
            {
                _ErrorAdditionalInformation = value;
            }
        }

        public uint Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }
        public uint ErrorOdIndex
        {
            get
            {
                return _ErrorOdIndex;
            }
            set
            {
                _ErrorOdIndex = value;
            }
        }
    }
}
