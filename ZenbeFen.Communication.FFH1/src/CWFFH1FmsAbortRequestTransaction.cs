/*
 * Carries the inputs of an FMS abort for one connection handle: whether it was generated locally,
 * the abort identifier and a reason byte, all set by the constructor.
 */
using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// This class encapsulates the FMS transaction for ABORT.
	/// This class has all the data items required for FMS-ABORT.
	/// </summary>
	public class CWFFH1FmsAbortRequestTransaction : BaseTransactionInfo
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////

		private bool _bLocallyGenerated;
		/// <summary>
		/// The constructor copies whatever identifier value is passed, without validating it
		/// against the SDKFFPROTOCOLLib enumeration.
		/// </summary>
		private FF_ABORT_IDENTIFIER _enAbortIdentifier;
		private byte _byAbortReason;
		private uint _uiFmsConnectionHandle;

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////
		public bool LocallyGenerated {
			get { return _bLocallyGenerated; }
		}
		public FF_ABORT_IDENTIFIER AbortIdentifier
		{
			get { return _enAbortIdentifier; }
		}

		/// <summary>
		/// AbortReason is the only member with a setter, so it is the one value callers may change
		/// after construction; the handle, identifier and local flag stay as constructed.
		/// </summary>
		public byte AbortReason {
			get { return _byAbortReason; }
			set { _byAbortReason = value; }
		}
		public uint FmsConnectionHandle {
			get { return _uiFmsConnectionHandle; }
		}

		////////////////////////////////////////////////////////////////////////////////
		// Construtor / Destructor
		////////////////////////////////////////////////////////////////////////////////

		public CWFFH1FmsAbortRequestTransaction(uint uiFmsConnectionHandle, bool bLocallyGenerated, FF_ABORT_IDENTIFIER enAbortIdentifier, byte byAbortReason)
		{
			this._bLocallyGenerated = bLocallyGenerated;
			this._enAbortIdentifier = enAbortIdentifier;
			this._byAbortReason = byAbortReason;
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
		}
	}
}
