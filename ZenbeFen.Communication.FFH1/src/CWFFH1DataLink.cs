/*
 * Holds the link, node and selector addresses fixed when a transaction object is built. Derived
 * transaction types pass these three values up through the constructor, and the read-only
 * properties return them unchanged for as long as the object lives.
 */
namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// Summary description for CWFFH1DataLink.
	/// </summary>
	public abstract class CWFFH1DataLink : BaseTransactionInfo
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Members
		////////////////////////////////////////////////////////////////////////////////

		// Dl entity specific argunments
		private ushort _uiLinkId;
		private ushort _uiNodeId;
		private ushort _uiSelector;

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////

		public ushort LinkId
		{
			get	{ return _uiLinkId; }
		}

		public ushort NodeId
		{
			get	{ return _uiNodeId; }

		}
		public ushort Selector
		{
			get	{ return _uiSelector; }
		}

		////////////////////////////////////////////////////////////////////////////////
		// Constructor / Destructor
		////////////////////////////////////////////////////////////////////////////////

		public CWFFH1DataLink(ushort uiLinkId, ushort uiNodeId, ushort uiSelector)
		{
			// No range check is made, so any ushort, zero included, is stored as given.
			this._uiLinkId = uiLinkId;
			this._uiNodeId = uiNodeId;
			this._uiSelector = uiSelector;
		}
	}
}
