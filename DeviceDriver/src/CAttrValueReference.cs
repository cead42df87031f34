/*
 * Holds a reference attribute value made of a TLO id, name and kind, set once by the constructor
 * and returned unchanged by the three getters; the name is kept exactly as passed.
 */
using Types;

namespace DeviceDriver
{
	public class CAttrValueReference : IAttrValueReference
	{
		public CAttrValueReference(short tloID, string tloName, eTLOKind tloKind)
		{
			m_TLOid = tloID;
			m_TLOName = tloName;
			m_TLOKind = tloKind;
		}

		public virtual short GetTLOId()
		{
			return m_TLOid;
		}

		public virtual string GetName()
		{
			return m_TLOName;
		}

		public virtual eTLOKind GetKind()
		{
			return m_TLOKind;
		}

		// ========================
        // private stuff only below
        // ========================

        private short m_TLOid;
		private string m_TLOName;
		private eTLOKind m_TLOKind;
	}
}
