/*
 * Wraps the display event interface of a scope COM object. The constructor keeps the object as a
 * connection point container. Init resolves the connection point for the interface ID and creates
 * the empty list that tracks sink helpers, which start with a zero cookie. Dispose calls the
 * finalizer through reflection and then suppresses it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary
{
    #region EventProvider: IiScopeDisplayXEvents_EventProvider
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IiScopeDisplayXEvents_SinkHelper
    {
		internal IiScopeDisplayXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

	internal sealed partial class IiScopeDisplayXEvents_EventProvider : IDisposable
    {
        #region Private 

        #region Construction

        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
			Guid IID_IiScopeDisplayXEvents = new Guid(0x9ca694fe, 0xc0fe, 0x409a, 0x81, 0xee, 0xe0, 0x6, 0x4b, 0x4c, 0xd7, 0x87);

            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IiScopeDisplayXEvents, out tmpConnectionPoint);

            m_ConnectionPoint = tmpConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

		public IiScopeDisplayXEvents_EventProvider(Object objToWrap)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
        }

        #endregion

        #region IDispose

        public void Dispose()
        {
            // GetMethod searches non-public instance members because Finalize is protected, and
            // the reflected call runs it while the object is still alive.
            typeof(IiScopeDisplayXEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
    #endregion
}
