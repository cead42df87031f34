using System;

namespace DeviceDriver
{
  /// <summary>
  /// This implementation represents the interface ISDKFFFmsServiceError.
  /// This interface is a specialized interface for the type ISDKService.
  /// This interface is a super class for all error results returned by an FMS service.
  /// </summary>
  //lint -e1927
  public partial class CSDKFFFmsServiceError : SDKFFPROTOCOLLib.ISDKFFFmsServiceError
  {
    /// <summary>
    /// Error code of the service error.
    /// </summary>
    private int _ErrorCode;

    /// <summary>
    /// Additional error code of the service error.
    /// </summary>
    private int _ErrorAdditionalCode;

    /// <summary>
    /// Error class of the service error.
    /// </summary>
    private int _ErrorClass;

    /// <summary>
    /// Type of the service error.
    /// Usually the following error types are used:
    /// sdkFFFmsErrorTypeLocal: FMS error
    /// sdkFFFmsErrorTypeRemote: FF error
    /// </summary>
    private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;

    /// <summary>
    /// Additional description of the service error.
    /// </summary>
    private string _ErrorAdditionalDesc;

    /// <summary>
    /// OD index of the service error.
    /// </summary>
    private uint _ErrorOdIndex;

    /// <summary>
    /// Initializes a new instance of the CSDKFFFmsServiceError class.
    /// </summary>
    public CSDKFFFmsServiceError
      (
      int errorClass,
      int errorCode,
      int errorAdditionalCode,
      string errorAdditionalDescription
      )
    {
      _ErrorCode = errorCode;
      _ErrorAdditionalCode = errorAdditionalCode;
      _ErrorClass = errorClass;
      _ErrorType = SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.sdkFFFmsErrorTypeRemote;
      _ErrorAdditionalDesc = errorAdditionalDescription;
      _ErrorOdIndex = 0;
    }

    /// <summary>
    /// Initializes a new instance of the CSDKFFFmsServiceError class.
    /// </summary>
    public CSDKFFFmsServiceError()
    {
      _ErrorCode = 0;
      _ErrorAdditionalCode = 0;
      _ErrorClass = 0;
      _ErrorType = SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.sdkFFFmsErrorTypeOK;
      _ErrorAdditionalDesc = null;
      _ErrorOdIndex = 0;
    }

    #region ISDKFFFmsServiceError Members

    /// <summary>
    /// Gets the Error Code of a service error.
    /// Parameters:
    /// pErrorCode
    /// Pointer to the error code of the service error.
    /// 
    /// Return Values:
    /// S_OK
    /// </summary>
    public virtual int get_ErrorCode()
    {
      return _ErrorCode;
    }

    /// <summary>
    /// Sets the Error Code of a service error.
    /// Parameters
    /// pErrorCode
    /// The new error code of the service error.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_ErrorCode(int errorCode)
    {
      _ErrorCode = errorCode;
    }

    /// <summary>
    /// Gets the additional error code of a service error.
    /// Parameters
    /// pErrorAdditionalCode
    /// Pointer to the additional error code of the service error.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual int get_ErrorAdditionalCode()
    {
      return _ErrorAdditionalCode;
    }

    /// <summary>
    /// Sets the additional error code of a service error.
    /// Parameters
    /// pErrorAdditionalCode
    /// The new additional error code of the service error.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_ErrorAdditionalCode(int errorAdditionalCode)
    {
      _ErrorAdditionalCode = errorAdditionalCode;
    }

    /// <summary>
    /// Gets the error class of a service error.
    /// Parameters
    /// pErrorClass
    /// Pointer to the error class of the service error.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual int get_ErrorClass()
    {
      return _ErrorClass;
    }

    /// <summary>
    /// Sets the error class of a service error.
    /// Parameters
    /// pErrorClass
    /// The new error class of the service error.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_ErrorClass(int errorClass)
    {
      _ErrorClass = errorClass;
    }

    /// <summary>
    /// Gets the service error type.
    /// Parameters
    /// pErrorType
    /// Pointer to the service error type.
    /// Usually the following types are used:
    /// sdkFFFmsErrorOK: No error
    /// sdkFFFmsErrorTypeLocal: FMS error
    /// sdkFFFmsErrorTypeRemote: FF error
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual SDKFFPROTOCOLLib.enumSDKFFFmsErrorType get_ErrorType()
    {
      return _ErrorType;
    }

    /// <summary>
    /// Sets the service error type.
    /// Parameters
    /// errorType
    /// The new service error type.
    /// Usually the following types are used:
    /// sdkFFFmsErrorOK: No error
    /// sdkFFFmsErrorTypeLocal: FMS error
    /// sdkFFFmsErrorTypeRemote: FF error
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_ErrorType(SDKFFPROTOCOLLib.enumSDKFFFmsErrorType errorType)
    {
      _ErrorType = errorType;
    }

    /// <summary>
    /// Gets the additional description of the service error.
    /// Parameters
    /// pErrorAdditionalDesc
    /// Pointer to the additional description.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual string get_ErrorAdditionalDesc()
    {
      return _ErrorAdditionalDesc;
    }

    /// <summary>
    /// Sets the additional description of the service error
    /// Parameters
    /// pErrorAdditionalDesc
    /// The new additional description.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_ErrorAdditionalDesc(string errorAdditionalDesc)
    {
      _ErrorAdditionalDesc = errorAdditionalDesc;
    }

    /// <summary>
    /// Gets the OD index of the service error.
    /// Parameters
    /// pErrorOdIndex
    /// Pointer to the service error OD index.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual uint get_ErrorOdIndex()
    {
      return _ErrorOdIndex;
    }

    /// <summary>
    /// Sets the OD index of the service error.
    /// Parameters
    /// pErrorOdIndex
    /// The new service error OD index.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_ErrorOdIndex(uint errorOdIndex)
    {
      _ErrorOdIndex = errorOdIndex;
    }

    #endregion
  }

  /// <summary>
  /// This implementation represents the interface ISDKFFFmsReadIndexRequest.
  /// This interface is a specialized interface for the type ISDKFFFmsServiceError.
  /// This interface provides methods to read the values of an object.
  /// </summary>
  //lint -e1927
  public partial class CSDKFFFmsReadIndexRequest
    : CSDKFFFmsServiceError,
    SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest
  {

    /// <summary>
    /// Address of the virtual field device that contains the object to be read.
    /// </summary>
    private uint _VfdHandle;

    /// <summary>
    /// Index of the object to be read.
    /// </summary>
    private uint _Index;

    /// <summary>
    /// Container for the data read from the virtual field device.
    /// The container must be allocated with the right size.
    /// This variable contains after SDKFFFms_ReadIndex is called the read data
    /// </summary>
    private object _ReplyData;

    /// <summary>
    /// Initializes a new instance of the CSDKFFFmsReadIndexRequest class.
    /// </summary>
    public CSDKFFFmsReadIndexRequest()
    {
      _VfdHandle = 0;
      _Index = 0;
      _ReplyData = null;
    }

    #region ISDKFFFmsReadIndexRequest Members

    /// <summary>
    /// Gets the address of the virtual field device that contains the object to be read.
    /// Parameters
    /// pVfdHandle
    /// Pointer to the destination address of the virtual field device.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual uint get_VfdHandle()
    {
      return _VfdHandle;
    }

    /// <summary>
    /// Sets the address of the virtual field device that contains the object to be read.
    /// Parameters
    /// vfdHandle
    /// New destination address of the virtual field device.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_VfdHandle(uint vfdHandle)
    {
      _VfdHandle = vfdHandle;
    }

    /// <summary>
    /// Gets the index of the object to be read.
    /// Parameters
    /// pIndex
    /// Pointer to the index of the object to be read.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual uint get_Index()
    {
      return _Index;
    }

    /// <summary>
    /// Sets the index of the object to be read.
    /// Parameters
    /// index
    /// New index of the object to be read.
    /// 
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_Index(uint index)
    {
      _Index = index;
    }

    /// <summary>
    /// Gets the container for the data to be read from the virtual field device
    /// Parameters
    /// pReplyData
    /// Pointer to the container for the data read from the virtual field device.
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual object get_ReplyData()
    {
      return _ReplyData;
    }

    /// <summary>
    /// Sets the container for the data to be read from the virtual field device
    /// Parameters
    /// replyData
    /// New container for the data read from the virtual field device.
    /// Return Values
    /// S_OK
    /// </summary>
    public virtual void set_ReplyData(object replyData)
    {
      _ReplyData = replyData;
    }

    #endregion
  }

  /// <summary>
  /// This implementation represents the interface ISDKFFFmsReadSubIndexRequest.
  /// </summary>
  //lint -e1927
  public partial class CSDKFFFmsReadSubIndexRequest
    : CSDKFFFmsReadIndexRequest,
    SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest
  {
    /// <summary>
    /// Sub index of the object to be read.
    /// </summary>
    private uint _SubIndex;

    /// <summary>
    /// Initializes a new instance of the CSDKFFFmsReadSubIndexRequest class.
    /// </summary>
    public CSDKFFFmsReadSubIndexRequest()
    {
      _SubIndex = 0;
    }

    #region ISDKFFFmsReadSubIndexRequest Members

    /// <summary>
    /// Gets the subindex of the object to be read.
    /// </summary>
    public virtual uint get_SubIndex()
    {
      return _SubIndex;
    }

    /// <summary>
    /// Sets the subindex of the object to be read.
    /// </summary>
    public virtual void set_SubIndex(uint subIndex)
    {
      _SubIndex = subIndex;
    }

    #endregion
  }

  /// <summary>
  /// This implementation represents the interface ISDKFFFmsWriteIndexRequest.
  /// This interface provides methods to write the values of an object.
  /// </summary>
  //lint -e1927
  public partial class CSDKFFFmsWriteIndexRequest
    : CSDKFFFmsServiceError,
    SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest
  {
    /// <summary>
    /// Address of the virtual field device that contains the object to be written.
    /// </summary>
    private uint _VfdHandle;

    /// <summary>
    /// Index of the object to be written.
    /// </summary>
    private uint _Index;

    /// <summary>
    /// Container for the data to be written to the virtual field device.
    /// The container must be allocated with the right size.
    /// </summary>
    private object _RequestData;

    /// <summary>
    /// Initializes a new instance of the CSDKFFFmsWriteIndexRequest class.
    /// </summary>
    public CSDKFFFmsWriteIndexRequest()
    {
      _VfdHandle = 0;
      _Index = 0;
      _RequestData = null;
    }

    #region ISDKFFFmsWriteIndexRequest Members

    /// <summary>
    /// Gets the address of the virtual field device that contains the object to be written.
    /// </summary>
    public virtual uint get_VfdHandle()
    {
      return _VfdHandle;
    }

    /// <summary>
    /// Sets the address of the virtual field device that contains the object to be written.
    /// </summary>
    public virtual void set_VfdHandle(uint vfdHandle)
    {
      _VfdHandle = vfdHandle;
    }

    /// <summary>
    /// Gets the index of the object to be written.
    /// </summary>
    public virtual uint get_Index()
    {
      return _Index;
    }

    /// <summary>
    /// Sets the index of the object to be written.
    /// </summary>
    public virtual void set_Index(uint index)
    {
      _Index = index;
    }

    /// <summary>
    /// Gets the container for the data to be written to the virtual field device.
    /// </summary>
    public virtual object get_RequestData()
    {
      return _RequestData;
    }

    /// <summary>
    /// Sets the container for the data to be written to the virtual field device.
    /// </summary>
    public virtual void set_RequestData(object requestData)
    {
      _RequestData = requestData;
    }

    #endregion
  }

  /// <summary>
  /// This implementation represents the interface ISDKFFFmsWriteSubIndexRequest.
  /// </summary>
  //lint -e1927
  public partial class CSDKFFFmsWriteSubIndexRequest
    : CSDKFFFmsWriteIndexRequest,
    SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest
  {

    /// <summary>
    /// Sub index of the object to be written.
    /// </summary>
    private uint _SubIndex;

    /// <summary>
    /// Initializes a new instance of the CSDKFFFmsWriteSubIndexRequest class.
    /// </summary>
    public CSDKFFFmsWriteSubIndexRequest()
    {
      _SubIndex = 0;
    }

    #region ISDKFFFmsWriteSubIndexRequest Members

    /// <summary>
    /// Gets the subindex of the object to be written.
    /// </summary>
    public virtual uint get_SubIndex()
    {
      return _SubIndex;
    }

    /// <summary>
    /// Sets the subindex of the object to be written.
    /// </summary>
    public virtual void set_SubIndex(uint subIndex)
    {
      _SubIndex = subIndex;
    }

    #endregion
  }
}
