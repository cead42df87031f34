/*
 * Exception carrying an FMS service error and a flag telling whether a failed FF service returned
 * no data.
 */
using System;

using SDKFFPROTOCOLLib;

namespace DeviceDriver
{
public class CFFCommunicationException : ApplicationException
{
    // constructors

    public CFFCommunicationException(string msg, Exception innerException) 
        : base(msg, innerException)
    {
        // Wraps another failure; _FmsError stays null here, so GetFmsError can return null.
        _NoDataReturned = false;
    }

    public CFFCommunicationException(SDKFFPROTOCOLLib.ISDKFFFmsServiceError fmsError,
                              string msg, bool noDataReturned) 
        : base(msg)
    {
        _FmsError = fmsError;
        _NoDataReturned = noDataReturned;
    }

    public CFFCommunicationException(SDKFFPROTOCOLLib.ISDKFFFmsServiceError fmsError,
                              bool noDataReturned)
    {
        _FmsError = fmsError;
        _NoDataReturned = noDataReturned;
    }

    public CFFCommunicationException(SDKFFPROTOCOLLib.ISDKFFFmsServiceError fmsError,
                              string msg) : base (msg)
    {
        _FmsError = fmsError;
        _NoDataReturned = false;
    }

    public CFFCommunicationException(SDKFFPROTOCOLLib.ISDKFFFmsServiceError fmsError)
    {
        _FmsError = fmsError;
        _NoDataReturned = false;
    }

    public CFFCommunicationException(string msg): base (msg)
    {
        _NoDataReturned = false;
        // With only a message, a synthetic unknown-error FMS error is built from that message so
        // that GetFmsError is not null.
        _FmsError = new CSDKFFFmsServiceError((int)SDKFFPROTOCOLLib.SDKFFCommErrorType.SDKFF_UNKNOWN_ERROR, 
                                               0, 0, msg);
    }

    public CFFCommunicationException()
    {
        _NoDataReturned = false;
        // Same synthetic unknown error, but with a fixed text.
        _FmsError = new CSDKFFFmsServiceError((int)SDKFFPROTOCOLLib.SDKFFCommErrorType.SDKFF_UNKNOWN_ERROR, 
                                              0, 0, "Unknown Error");
    }

    // public methods

    public SDKFFPROTOCOLLib.ISDKFFFmsServiceError GetFmsError()
    {
        return _FmsError;
    }

    public bool IsNoDataReturned()
    {
        // False unless a constructor taking noDataReturned set it to true.
        return _NoDataReturned;
    }

	// private member
    private SDKFFPROTOCOLLib.ISDKFFFmsServiceError _FmsError;
    private bool _NoDataReturned;

} // end class CFFCommunicationException

} // end namespace DeviceDriver
