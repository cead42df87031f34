using System;

namespace StrokeCharacterization
{
    /// <summary>
    /// This class implements a FF Sub-Index Write Service Request object interface.
    /// Such object defines a concrete Index Write Data Object with required and
    /// optional parameters
    /// </summary>
    public class SDKFFFmsWriteSubIndexRequestObject :
        SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest,
        SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest,
        SDKFFPROTOCOLLib.ISDKFFFmsServiceError,
        SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode;
        private int _ErrorClass;
        private UInt32 _VfdHandle;
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        /// <summary>
        /// Defaults to a boxed zero, so an unset write sends 0 rather than null.
        /// </summary>
        private object _requestData = 0;
        private int _ErrorCode;
        /// <summary>
        /// Starts at zero until the caller sets it, so a request left unset addresses sub-index 0.
        /// </summary>
        private UInt32 _SubIndex;
        private string _ErrorAdditionalInformation = "";
        private UInt32 _Index;
        /// <summary>
        /// Starts at zero and is never set by this class.
        /// </summary>
        private UInt32 _ErrorOdIndex = 0; //< Not used, hardcoded by FMS

        // Class constructor
        public SDKFFFmsWriteSubIndexRequestObject()
        {
            // Nothing to do here
        }

        // Interface: SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest

        /// <summary>
        /// Defines the Sub-Index Write Request ErrorAdditionalCode. This is used if the
        /// FMS_Error response contains an error specific to a service. In this case the
        /// rejHchar Auxiliary Code and the Additional Code respectively specify the reason
        /// for the problem. Data type: int.
        /// </summary>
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

        /// <summary>
        /// Defines the Sub-Index Write Request ErrorClass. This specifies whether
        /// rejHchar (service-specific) or a rejected PDU error, etc. is associated with the
        /// reply. Data type: int.
        /// </summary>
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

        /// <summary>
        /// The handle identifying the VFD for which the information is being supplied.
        /// Data type: unsigned int.
        /// </summary>
        public UInt32 VfdHandle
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

        /// <summary>
        /// Defines the Sub-Index Write Request ErrorType. This is used if the FMS_Error
        /// response contains an error for the entire state machine. Data type:
        /// enumSDKFFFmsErrorType.
        /// </summary>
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

        /// <summary>
        /// Defines the Sub-Index Write Request ErrorCode. This is used if the FMS_Error
        /// response contains an error for the entire state machine. Data type: int.
        /// </summary>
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

        /// <summary>
        /// The data to be written. Data type: object.
        /// </summary>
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

        /// <summary>
        /// The sub-index of the permanent data object to be written.
        /// Data type: unsigned int.
        /// </summary>
        public UInt32 SubIndex
        {
            get
            {
                return _SubIndex;
            }
            set
            {
                _SubIndex = value;
            }
        }

        // Interface: SDKFFPROTOCOLLib.ISDKFFFmsServiceError
        // Interface: SDKFFPROTOCOLLib.ISDKFFFmsCommonError

        /// <summary>
        /// Defines the Sub-Index Write Request ErrorAdditionalDesc. This additional
        /// user-friendly error description shall be filled by the SDK in error condition.
        /// Data type: string.
        /// </summary>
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
        /// The index of the permanent data object (PDO). Data type: unsigned int.
        /// </summary>
        public UInt32 Index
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

        /// <summary>
        /// The index of the persistent data object (PDO) in error. Data type: unsigned int.
        /// </summary>
        public UInt32 ErrorOdIndex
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
