/*
 * Collects the entries of an SM identify exchange for one link, node and selector address, with
 * each entry pairing a device id and a PD tag.
 */
using System.Collections;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// Summary description for CWFFH1SmIdentifyTransaction.
	/// </summary>
	public class CWFFH1SmIdentifyTransaction : CWFFH1SmStandardResponse
	{
		private ArrayList _ResponseEntries = new ArrayList();

		public ArrayList ResponseEntries
		{
			get { return _ResponseEntries; }
		}

		/// <summary>
		/// Entries are appended in call order with no check for duplicates, and the list starts
		/// empty rather than null.
		/// </summary>
		public void AddResponseEntry(string strDevId, string strPDTag)
		{
			_ResponseEntries.Add(new CWFFH1SmIdentifyResponseEntry(strDevId,strPDTag));
		}

		////////////////////////////////////////////////////////////////////////////////
		// Construction / Destruction
		////////////////////////////////////////////////////////////////////////////////
		public CWFFH1SmIdentifyTransaction (ushort uiLinkId, ushort uiNodeId, ushort uiSelector) : base(uiLinkId,   uiNodeId,  uiSelector)
		{
		}
	}
}
