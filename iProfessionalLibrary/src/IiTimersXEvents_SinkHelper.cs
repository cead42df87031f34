/*
 * Receives nine parameterless timer callbacks through the IiTimersXEvents interface and forwards
 * each one to a matching public delegate field. Each OnTimerN method checks only its own field, so
 * a callback with no delegate assigned is silently dropped. The fields are public and start null,
 * so the code in this assembly that creates the instance has to fill them in. The constructor sets
 * the cookie field to zero, and nothing else in the class touches it.
 */
#pragma warning disable 1591

namespace iProfessionalLibrary
{
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated for COM, so COM callers
    /// see the object only through the interfaces it implements, here IiTimersXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiTimersXEvents_SinkHelper : iProfessionalLibrary.IiTimersXEvents
    {
        /// <summary>
        /// There is one delegate per callback, and a null field means that callback does nothing.
        /// Assigning a delegate replaces any earlier handler, while += combines handlers into one
        /// multicast invocation.
        /// </summary>
        public iProfessionalLibrary.IiTimersXEvents_OnTimer9EventHandler m_OnTimer9Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer8EventHandler m_OnTimer8Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer7EventHandler m_OnTimer7Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer6EventHandler m_OnTimer6Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer5EventHandler m_OnTimer5Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer4EventHandler m_OnTimer4Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer3EventHandler m_OnTimer3Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer2EventHandler m_OnTimer2Delegate;
        
        public iProfessionalLibrary.IiTimersXEvents_OnTimer1EventHandler m_OnTimer1Delegate;
        
        /// <summary>
        /// Set to zero by the constructor; nothing in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;
        
        public void OnTimer9()
        {
            if ((this.m_OnTimer9Delegate != null))
            {
                // The delegate runs on the calling thread, and an exception thrown by a handler
                // propagates back to whoever called OnTimer9.
                this.m_OnTimer9Delegate();
                return;
            }
        }
        
        public void OnTimer8()
        {
            if ((this.m_OnTimer8Delegate != null))
            {
                this.m_OnTimer8Delegate();
                return;
            }
        }
        
        public void OnTimer7()
        {
            if ((this.m_OnTimer7Delegate != null))
            {
                this.m_OnTimer7Delegate();
                return;
            }
        }
        
        public void OnTimer6()
        {
            if ((this.m_OnTimer6Delegate != null))
            {
                this.m_OnTimer6Delegate();
                return;
            }
        }
        
        public void OnTimer5()
        {
            if ((this.m_OnTimer5Delegate != null))
            {
                this.m_OnTimer5Delegate();
                return;
            }
        }
        
        public void OnTimer4()
        {
            if ((this.m_OnTimer4Delegate != null))
            {
                this.m_OnTimer4Delegate();
                return;
            }
        }
        
        public void OnTimer3()
        {
            if ((this.m_OnTimer3Delegate != null))
            {
                this.m_OnTimer3Delegate();
                return;
            }
        }
        
        public void OnTimer2()
        {
            if ((this.m_OnTimer2Delegate != null))
            {
                this.m_OnTimer2Delegate();
                return;
            }
        }
        
        /// <summary>
        /// OnTimer1 follows the same pattern as OnTimer9 through OnTimer2: it forwards to the
        /// delegate when one is present and otherwise returns without effect.
        /// </summary>
        public void OnTimer1()
        {
            if ((this.m_OnTimer1Delegate != null))
            {
                this.m_OnTimer1Delegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every field is set explicitly
        /// to the value the CLR would already give it.
        /// </summary>
        internal IiTimersXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimer9Delegate = null;
            this.m_OnTimer8Delegate = null;
            this.m_OnTimer7Delegate = null;
            this.m_OnTimer6Delegate = null;
            this.m_OnTimer5Delegate = null;
            this.m_OnTimer4Delegate = null;
            this.m_OnTimer3Delegate = null;
            this.m_OnTimer2Delegate = null;
            this.m_OnTimer1Delegate = null;
        }
    }
}
#pragma warning restore 1591
