/*
 * Describes an FMS get-OD request on one connection and receives its reply. One of two
 * constructors fixes the request side: the handle, the access specification, an index or a name,
 * and the attribute and start flags. The reply side has setters so it can be filled in afterwards:
 * the more-follows flag, the object-description count and the raw data. Error details come from
 * the inherited service-error fields.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// Summary description for CWFFH1FmsGetODTransaction.
	/// </summary>
	public class CWFFH1FmsGetODTransaction : CWFFH1FmsServiceError
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////
		private uint _uiFmsConnectionHandle;
		private enumFmsOdAccessSpecification _enOdAccessSpecification;
		private uint _uiIndex;
		private string _strName;
		private bool _bAllAttributes;
		private bool _bStartFlag;
		
		//response parameters
		private bool	_bMoreFollows;
		private uint	_nObjectDescriptions;
		/// <summary>
		/// Stays null until DataResponse is assigned, so a reader must check for null before using
		/// it.
		/// </summary>
		private byte[]	_arbyDataResponse = null;

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////

		public uint FmsConnectionHandle
		{
			get { return _uiFmsConnectionHandle; }
		}
		public enumFmsOdAccessSpecification OdAccessType
		{
			get { return _enOdAccessSpecification; }
		}
		public uint Index
		{
			get { return _uiIndex; }
		}
		public string Name
		{
			get { return _strName; }
		}
		public bool AllAttributes
		{
			get { return _bAllAttributes; }
		}
		public bool StartFlag
		{
			get	{ return _bStartFlag; }
		}
		public bool MoreFollows
		{
			get { return _bMoreFollows; }
			set { _bMoreFollows = value; }
		}
		public uint NumObjectDescriptions
		{
			get { return _nObjectDescriptions; }
			set { _nObjectDescriptions = value; }
		}
		public byte[] DataResponse
		{
			get { return _arbyDataResponse; }
			set { _arbyDataResponse = value; }
		}

		////////////////////////////////////////////////////////////////////////////////
		// Construction / Destruction
		////////////////////////////////////////////////////////////////////////////////
		public CWFFH1FmsGetODTransaction(uint uiFmsConnectionHandle, enumFmsOdAccessSpecification enOdAccess, uint uiIndex, bool bAllAttributes, bool bStartFlag)
		{
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
			this._enOdAccessSpecification = enOdAccess;
			this._uiIndex = uiIndex;
			this._strName = null;
			this._bAllAttributes = bAllAttributes;
			this._bStartFlag = bStartFlag;
		}
		/// <summary>
		/// The name constructor fixes Index at 0, and the index constructor fixes Name at null. An
		/// index lookup therefore has a null Name, and a name lookup has Index 0. No separate flag
		/// records which form was used.
		/// </summary>
		public CWFFH1FmsGetODTransaction(uint uiFmsConnectionHandle, enumFmsOdAccessSpecification enOdAccess, string strName, bool bAllAttributes, bool bStartFlag)
		{
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
			this._enOdAccessSpecification = enOdAccess;
			this._uiIndex = 0;
			this._strName = strName;
			this._bAllAttributes = bAllAttributes;
			this._bStartFlag = bStartFlag;
		}
	}
}
