/*
 * Connects the X data cursor event interface of a wrapped COM object to .NET sink helpers, and
 * each sink helper starts with a zero cookie. The constructor stores only the cast container. The
 * connection point lookup waits until Init, which also creates the helper list. Dispose calls the
 * finalizer by reflection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary
{
    #region EventProvider: IiPlotDataCursorXEvents_EventProvider
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IiPlotDataCursorXEvents_SinkHelper
    {
		internal IiPlotDataCursorXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

	internal sealed partial class IiPlotDataCursorXEvents_EventProvider : IDisposable
    {
        #region Private 

        #region Construction

        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
			Guid IID_IiPlotDataCursorXEvents = new Guid(0xe3fe61bb, 0x9ce9, 0x4cbe, 0xbe, 0x73, 0xe7, 0x25, 0x83, 0x7d, 0xad, 0x32);

            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IiPlotDataCursorXEvents, out tmpConnectionPoint);

            m_ConnectionPoint = tmpConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public IiPlotDataCursorXEvents_EventProvider(Object objToWrap)
        {
            // The cast throws InvalidCastException when the wrapped object is not a connection
            // point container, so a wrong argument fails here rather than at the first Init.
            m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
        }

        #endregion

        #region IDispose

        public void Dispose()
        {
            typeof(IiPlotDataCursorXEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
    #endregion
}
