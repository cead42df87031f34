/*
 * Implements the SDK protocol and type-library interface properties explicitly on the FMS error,
 * request and async-status classes. Every getter and setter forwards the value unchanged to the
 * class's own get_X or set_X accessor, so the values live wherever those accessors keep them.
 * Because the implementations are explicit, the properties can be reached only through a reference
 * of the interface type.
 */
using System;

namespace DeviceDriver
{
	public partial class CSDKFFFmsServiceError
	{
		/// <summary>
		/// ErrorType belongs to the common error interface; the other five properties implement the
		/// service-error interface.
		/// </summary>
		SDKFFPROTOCOLLib.enumSDKFFFmsErrorType SDKFFPROTOCOLLib.ISDKFFFmsCommonError.ErrorType { get { return get_ErrorType(); } set { set_ErrorType(value); } }
		int SDKFFPROTOCOLLib.ISDKFFFmsServiceError.ErrorClass { get { return get_ErrorClass(); } set { set_ErrorClass(value); } }
		int SDKFFPROTOCOLLib.ISDKFFFmsServiceError.ErrorCode { get { return get_ErrorCode(); } set { set_ErrorCode(value); } }
		int SDKFFPROTOCOLLib.ISDKFFFmsServiceError.ErrorAdditionalCode { get { return get_ErrorAdditionalCode(); } set { set_ErrorAdditionalCode(value); } }
		string SDKFFPROTOCOLLib.ISDKFFFmsServiceError.ErrorAdditionalDesc { get { return get_ErrorAdditionalDesc(); } set { set_ErrorAdditionalDesc(value); } }
		uint SDKFFPROTOCOLLib.ISDKFFFmsServiceError.ErrorOdIndex { get { return get_ErrorOdIndex(); } set { set_ErrorOdIndex(value); } }
	}

	public partial class CSDKFFFmsReadIndexRequest
	{
		/// <summary>
		/// Read and write requests each implement VfdHandle and Index on their own interface, so
		/// the same names appear twice without conflict.
		/// </summary>
		uint SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest.VfdHandle { get { return get_VfdHandle(); } set { set_VfdHandle(value); } }
		uint SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest.Index { get { return get_Index(); } set { set_Index(value); } }
		/// <summary>
		/// ReplyData is typed as object, so any value passes through to set_ReplyData with no type
		/// check here.
		/// </summary>
		object SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest.ReplyData { get { return get_ReplyData(); } set { set_ReplyData(value); } }
	}

	public partial class CSDKFFFmsReadSubIndexRequest
	{
		uint SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest.SubIndex { get { return get_SubIndex(); } set { set_SubIndex(value); } }
	}

	public partial class CSDKFFFmsWriteIndexRequest
	{
		uint SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest.VfdHandle { get { return get_VfdHandle(); } set { set_VfdHandle(value); } }
		uint SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest.Index { get { return get_Index(); } set { set_Index(value); } }
		object SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest.RequestData { get { return get_RequestData(); } set { set_RequestData(value); } }
	}

	public partial class CSDKFFFmsWriteSubIndexRequest
	{
		uint SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest.SubIndex { get { return get_SubIndex(); } set { set_SubIndex(value); } }
	}

	public partial class CSDKFFFmsGetOdRequest
	{
		uint SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.VfdHandle { get { return get_VfdHandle(); } set { set_VfdHandle(value); } }
		/// <summary>
		/// Type uses the access-specification enumeration from the protocol library; the request's
		/// other properties are plain uint, string, bool or object values.
		/// </summary>
		SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.Type { get { return get_Type(); } set { set_Type(value); } }
		uint SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.Index { get { return get_Index(); } set { set_Index(value); } }
		string SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.Name { get { return get_Name(); } set { set_Name(value); } }
		bool SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.AllAttributes { get { return get_AllAttributes(); } set { set_AllAttributes(value); } }
		bool SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.StartFlag { get { return get_StartFlag(); } set { set_StartFlag(value); } }
		bool SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.MoreFollows { get { return get_MoreFollows(); } set { set_MoreFollows(value); } }
		uint SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.NumObjectDescriptions { get { return get_NumObjectDescriptions(); } set { set_NumObjectDescriptions(value); } }
		object SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest.ReplyData { get { return get_ReplyData(); } set { set_ReplyData(value); } }
	}

	public partial class CSDKAsyncStatus
	{
		/// <summary>
		/// All five async-status properties are writable through the interface as well as readable,
		/// so any holder of the interface can change Status or Result directly.
		/// </summary>
		object SDKTYPELIBLib.ISDKAsyncStatus.Result { get { return get_Result(); } set { set_Result(value); } }
		object SDKTYPELIBLib.ISDKAsyncStatus.OwnerData { get { return get_OwnerData(); } set { set_OwnerData(value); } }
		string SDKTYPELIBLib.ISDKAsyncStatus.ErrorInformation { get { return get_ErrorInformation(); } set { set_ErrorInformation(value); } }
		SDKTYPELIBLib.enumSDKAsyncStatus SDKTYPELIBLib.ISDKAsyncStatus.Status { get { return get_Status(); } set { set_Status(value); } }
		object SDKTYPELIBLib.ISDKAsyncStatus.WorkerData { get { return get_WorkerData(); } set { set_WorkerData(value); } }
	}
}
