using System;

namespace StrokeCharacterization
{
    /// <summary>
    /// This class implements a FF Index Read Service Request object interface.
    /// Such object defines a concrete Index Read Data Object with required and
    /// optional parameters.
    /// </summary>
    public class SDKFFFmsReadIndexRequestObject :
        SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest,
        SDKFFPROTOCOLLib.ISDKFFFmsServiceError,
        SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode;
        private int _ErrorClass;
        private UInt32 _VfdHandle;
        private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        /// <summary>
        /// Defaults to a boxed zero, so the reply reads as 0 rather than null until the SDK fills
        /// it in.
        /// </summary>
        private object _ReplyData = 0;
        private int _ErrorCode;
        private string _ErrorAdditionalInformation = "";
        private UInt32 _Index;
        /// <summary>
        /// Starts at zero and is never set by this class.
        /// </summary>
        private UInt32 _ErrorOdIndex = 0; //< Not used, hardcoded by FMS

        // Class constructor
        public SDKFFFmsReadIndexRequestObject()
        {

        }

        // Interface: SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest

        /// <summary>
        /// Defines the Index Read Request ErrorAdditionalCode. This is used if the FMS_Error
        /// response contains an error specific to a service. In this case the rejHchar Auxiliary
        /// Code and the Additional Code respectively specify the reason for the problem. Data
        /// type: int.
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
        /// Defines the Index Read Request ErrorClass. This specifies whether rejHchar
        /// (service-specific) or a rejected PDU error, etc. is associated with the reply.
        /// Data type: int.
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
        /// Defines the Index Read Request ErrorType. This is used if the FMS_Error response
        /// contains an error for the entire state machine. Data type:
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
        /// Defines the Index Read Request ErrorCode. This is used if the FMS_Error response
        /// contains an error for the entire state machine. Data type: int.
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
        /// The data defining the returned data. Data type: object.
        /// </summary>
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

        // Interface: SDKFFPROTOCOLLib.ISDKFFFmsServiceError
        // Interface: SDKFFPROTOCOLLib.ISDKFFFmsCommonError

        /// <summary>
        /// Defines the Index Read Request ErrorAdditionalDesc. This additional user-friendly error
        /// description shall be filled by the SDK in error condition. Data type: string.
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
