/*
 * Carries an error number and message. The data-item constructor builds them from the last
 * communication exception of the item's device block: it combines the FMS error fields into one
 * number and asks the device driver for a text for the response code.
 */
using System;
using Types;
using DeviceDriverAccess;

namespace DeviceDriver
{
public class CAttrValueErrorInfo:IAttrValueErrorInfo
{
	public CAttrValueErrorInfo()
	{
		ErrorMsgCode = 0;
		ErrorMsgString = String.Empty;
	}

	public CAttrValueErrorInfo(int errorMsgCode,string errorMsgString)
	{
		ErrorMsgCode = errorMsgCode;
		ErrorMsgString = errorMsgString;
	}

	public unsafe CAttrValueErrorInfo(CTLODataItemOFC dataItem,CDeviceDriver deviceDriver)
	{
		CFFCommunicationException exception = dataItem.FFDeviceBlock.GetLastCommException();
		if(exception != null)
		{
			if(exception.GetFmsError() != null)
			{
				// Shifts bind looser than +, so the class lands in bits 24 and up, the code in
				// bits 16 to 23 and the additional code in the low 16 bits. For example, class 2,
				// code 3 and additional code 5 give 0x02030005.
				ErrorMsgCode = exception.GetFmsError().ErrorClass << _iErrorCodeWidth +_iAdditionalErrorWidth | exception.GetFmsError().ErrorCode << _iAdditionalErrorWidth | exception.GetFmsError().ErrorAdditionalCode;
			}
			else
			{
				// Without FMS error details, only the class field is set, to 8, giving 0x08000000.
				ErrorMsgCode = 8 << (_iErrorCodeWidth + _iAdditionalErrorWidth);
			}

			uint responseCode = deviceDriver.GetResponseCode(exception);
			if(responseCode != 0)
			{
				// A response code of 0 means no text is fetched, and the message becomes empty.
				ErrorMsgString = new System.String(deviceDriver.GetResponseCodeString(responseCode));
			}
			else
			{
				ErrorMsgString = String.Empty;
			}
		}
		else
		{
			// With no exception the number keeps its initial 0.
			ErrorMsgString = String.Empty;
		}
	}

	public virtual Int32 GetErrorNumber()
	{
		return ErrorMsgCode;
	}

	public virtual String GetErrorMessage()
	{
		return ErrorMsgString;
	}

	private static Int32 _iAdditionalErrorWidth = 16;
	private static Int32 _iErrorCodeWidth = 8;

	private String ErrorMsgString = null;
	private Int32 ErrorMsgCode = 0;
}

} // namespace DeviceDriver
