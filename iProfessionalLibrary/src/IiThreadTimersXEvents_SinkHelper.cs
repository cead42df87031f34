/*
 * Receives timer callbacks through the IiThreadTimersXEvents interface and passes each of the nine
 * OnTimer calls on to its own delegate field, so a subscriber hooks a timer by assigning that
 * field. Each method runs its handler only when the field is non-null. ClassInterfaceType.None
 * means COM clients see only the implemented events interface, not a generated class interface.
 */
namespace iProfessionalLibrary {
using System.Runtime.InteropServices;

	// Event source helper class
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public sealed class IiThreadTimersXEvents_SinkHelper : IiThreadTimersXEvents
	{

		/// <summary>
		/// Each field stays null until assigned, and while it is null the matching OnTimer call
		/// does nothing instead of throwing.
		/// </summary>
		public IiThreadTimersXEvents_OnTimer9EventHandler m_OnTimer9Delegate;
		public IiThreadTimersXEvents_OnTimer8EventHandler m_OnTimer8Delegate;
		public IiThreadTimersXEvents_OnTimer7EventHandler m_OnTimer7Delegate;
		public IiThreadTimersXEvents_OnTimer6EventHandler m_OnTimer6Delegate;
		public IiThreadTimersXEvents_OnTimer5EventHandler m_OnTimer5Delegate;
		public IiThreadTimersXEvents_OnTimer4EventHandler m_OnTimer4Delegate;
		public IiThreadTimersXEvents_OnTimer3EventHandler m_OnTimer3Delegate;
		public IiThreadTimersXEvents_OnTimer2EventHandler m_OnTimer2Delegate;
		public IiThreadTimersXEvents_OnTimer1EventHandler m_OnTimer1Delegate;

		/// <summary>
		/// Starts at zero, and this class only stores it.
		/// </summary>
		public int m_dwCookie;

		public void OnTimer9() {
			if ((m_OnTimer9Delegate != null)) {
				m_OnTimer9Delegate();
			}
		}

		public void OnTimer8() {
			if ((m_OnTimer8Delegate != null)) {
				m_OnTimer8Delegate();
			}
		}

		public void OnTimer7() {
			if ((m_OnTimer7Delegate != null)) {
				m_OnTimer7Delegate();
			}
		}

		public void OnTimer6() {
			if ((m_OnTimer6Delegate != null)) {
				m_OnTimer6Delegate();
			}
		}

		public void OnTimer5() {
			if ((m_OnTimer5Delegate != null)) {
				m_OnTimer5Delegate();
			}
		}

		public void OnTimer4() {
			if ((m_OnTimer4Delegate != null)) {
				m_OnTimer4Delegate();
			}
		}

		public void OnTimer3() {
			if ((m_OnTimer3Delegate != null)) {
				m_OnTimer3Delegate();
			}
		}

		public void OnTimer2() {
			if ((m_OnTimer2Delegate != null)) {
				m_OnTimer2Delegate();
			}
		}

		public void OnTimer1() {
			if ((m_OnTimer1Delegate != null)) {
				m_OnTimer1Delegate();
			}
		}

		/// <summary>
		/// Being internal, only code in this assembly can create a sink, and every field starts
		/// cleared.
		/// </summary>
		internal IiThreadTimersXEvents_SinkHelper() {
			m_dwCookie = 0;
			m_OnTimer9Delegate = null;
			m_OnTimer8Delegate = null;
			m_OnTimer7Delegate = null;
			m_OnTimer6Delegate = null;
			m_OnTimer5Delegate = null;
			m_OnTimer4Delegate = null;
			m_OnTimer3Delegate = null;
			m_OnTimer2Delegate = null;
			m_OnTimer1Delegate = null;
		}
	}
}
