/*
 * Carries a find-function-block-tag request. The tag to look up is fixed at construction along
 * with the link, node and selector passed to the base. The VFD reference and the more-VCRL flag
 * have setters, so they can be filled in later.
 */
namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// Summary description for CWFFH1SmFindFBTagTransaction.
	/// </summary>
	public class CWFFH1SmFindFBTagTransaction : CWFFH1SmStandardResponse
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////
		private string _strTag;
		private string _strVfdRef;
		private bool _bMoreVCRL;

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////
		public string Tag 
		{
			get { return _strTag; }
		}
		public string VfdRef
		{
			get { return _strVfdRef; }
			set { _strVfdRef = value; }
		}
		public bool MoreVCRL
		{
			get { return _bMoreVCRL; }
			set { _bMoreVCRL = value; }
		}

		////////////////////////////////////////////////////////////////////////////////
		// Construction / Destruction
		////////////////////////////////////////////////////////////////////////////////
		public CWFFH1SmFindFBTagTransaction(ushort uiLinkId, ushort uiNodeId, ushort uiSelector, string strTag) : base(uiLinkId,   uiNodeId,  uiSelector)
		{
			// The tag is stored as given, with no check for null or empty.
			this._strTag = strTag;
		}															  

	}
}
