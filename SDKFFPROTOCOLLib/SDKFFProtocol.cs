/*
 * Declares the types of an FMS protocol API: enums for error kinds, object-description addressing
 * and device status, and a chain of request interfaces. Every request inherits the service-error
 * fields, which in turn carry the common ErrorType. Read and write requests share VfdHandle and
 * Index, and the sub-index variants extend them with SubIndex alone.
 */
using System;

namespace SDKFFPROTOCOLLib
{
    /// <summary>Kind of error an FMS service returned; numbered like the communication's FF_ERROR_TYPE.</summary>
    public enum enumSDKFFFmsErrorType
    {
        enumSDKFFFmsErrorNoError = 0,
        enumSDKFFFmsErrorCommon = 1,
        enumSDKFFFmsErrorOd = 2,
        /// <summary>
        /// These four aliases reuse the values 0 and 1, so a switch cannot name an alias and its
        /// original as separate cases. ToString on such a value may return any of the names that
        /// share it.
        /// </summary>
        sdkFFFmsErrorTypeOK = enumSDKFFFmsErrorNoError,
        sdkFFFmsNoError = enumSDKFFFmsErrorNoError,
        enumSDKFFFmsNoError = enumSDKFFFmsErrorNoError,
        sdkFFFmsErrorTypeRemote = enumSDKFFFmsErrorCommon,
    }

    public enum SDKFFCommErrorType
    {
        /// <summary>
        /// The only member; any other SDKFFCommErrorType value is unnamed, and ToString gives just
        /// the number.
        /// </summary>
        SDKFF_UNKNOWN_ERROR = -1,
    }

    /// <summary>How a GetOD request addresses the object description; numbered like enumFmsOdAccessSpecification.</summary>
    public enum enumSDKFFFmsOdAccessSpecificationType
    {
        /// <summary>
        /// Later members count on implicitly, so enumSDKFFFmsVariableName is 1 and
        /// enumSDKFFFmsStartIndex is 6; inserting a member shifts every value after it.
        /// </summary>
        enumSDKFFFmsIndex = 0,
        enumSDKFFFmsVariableName,
        enumSDKFFFmsVariableListName,
        enumSDKFFFmsDomainName,
        enumSDKFFFmsEventName,
        enumSDKFFFmsPiName,
        enumSDKFFFmsStartIndex,
    }

    public enum enumSDKFFFmsLogicalStatus
    {
        /// <summary>
        /// Implicit numbering again: 0 through 3 in declaration order.
        /// </summary>
        enumSDKFFFmsStateChangesAllowed = 0,
        enumSDKFFFmsLimitedServicesPermitted,
        enumSDKFFFmsOdLoadingNonInteracting,
        enumSDKFFFmsOdLoadingInteracting,
    }

    public enum enumSDKFFFmsPhysicalStatus
    {
        enumSDKFFFmsOperational = 0,
        enumSDKFFFmsPartiallyOperational = 1,
        enumSDKFFFmsInoperable = 2,
        enumSDKFFFmsNeedsCommissioning = 3,
    }

    public interface ISDKFFFmsCommonError
    {
        enumSDKFFFmsErrorType ErrorType { get; set; }
    }

    public interface ISDKFFFmsServiceError : ISDKFFFmsCommonError
    {
        int ErrorClass { get; set; }
        int ErrorCode { get; set; }
        int ErrorAdditionalCode { get; set; }
        string ErrorAdditionalDesc { get; set; }
        uint ErrorOdIndex { get; set; }
    }

    /// <summary>
    /// ReplyData is typed object, so a reader has to cast it to the type it expects.
    /// </summary>
    public interface ISDKFFFmsReadIndexRequest : ISDKFFFmsServiceError
    {
        uint VfdHandle { get; set; }
        uint Index { get; set; }
        object ReplyData { get; set; }
    }

    public interface ISDKFFFmsReadSubIndexRequest : ISDKFFFmsReadIndexRequest
    {
        uint SubIndex { get; set; }
    }

    public interface ISDKFFFmsWriteIndexRequest : ISDKFFFmsServiceError
    {
        uint VfdHandle { get; set; }
        uint Index { get; set; }
        object RequestData { get; set; }
    }

    public interface ISDKFFFmsWriteSubIndexRequest : ISDKFFFmsWriteIndexRequest
    {
        uint SubIndex { get; set; }
    }

    public interface ISDKFFFmsGetOdRequest : ISDKFFFmsServiceError
    {
        uint VfdHandle { get; set; }
        enumSDKFFFmsOdAccessSpecificationType Type { get; set; }
        uint Index { get; set; }
        string Name { get; set; }
        bool AllAttributes { get; set; }
        bool StartFlag { get; set; }
        /// <summary>
        /// MoreFollows and NumObjectDescriptions sit beside StartFlag as plain settable properties;
        /// the interface itself enforces no relation among them.
        /// </summary>
        bool MoreFollows { get; set; }
        uint NumObjectDescriptions { get; set; }
        object ReplyData { get; set; }
    }

    public interface ISDKFFFmsIdentifyRequest : ISDKFFFmsServiceError
    {
        string Vendor { get; set; }
        string ModelName { get; set; }
        string Revision { get; set; }
    }

    public interface ISDKFFFmsStatusRequest : ISDKFFFmsServiceError
    {
        enumSDKFFFmsLogicalStatus LogicalStatus { get; set; }
        enumSDKFFFmsPhysicalStatus PhysicalStatus { get; set; }
        object LocalDetail { get; set; }
    }

    public interface ISDKFFFmsCreateVirtualLink : ISDKFFFmsServiceError
    {
        string VfdTag { get; set; }
        uint VfdHandle { get; set; }
    }
}
