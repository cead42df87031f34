/*
 * Wraps a scope COM object's channel event interface for .NET handlers. The constructor stores the
 * object cast to a connection point container. Init finds the connection point for the interface
 * ID and makes an empty helper list, and each sink helper begins with a zero cookie. Dispose runs
 * the finalizer by reflection and then suppresses it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary
{
    #region EventProvider: IiScopeChannelXEvents_EventProvider
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IiScopeChannelXEvents_SinkHelper
    {
		internal IiScopeChannelXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

	internal sealed partial class IiScopeChannelXEvents_EventProvider : IDisposable
    {
        #region Private 

        #region Construction

        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
			Guid IID_IiScopeChannelXEvents = new Guid(0x81722220, 0x6F3A, 0x416C, 0x9D, 0xA4, 0xFD, 0xCC, 0x5E, 0x9, 0xD1, 0x33);

            // Init reads the stored container, so the constructor must have run first.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IiScopeChannelXEvents, out tmpConnectionPoint);

            m_ConnectionPoint = tmpConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

		public IiScopeChannelXEvents_EventProvider(Object objToWrap)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
        }

        #endregion

        #region IDispose

        public void Dispose()
        {
            typeof(IiScopeChannelXEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
    #endregion
}
