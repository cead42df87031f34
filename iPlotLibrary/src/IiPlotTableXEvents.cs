/*
 * Wraps the X table event interface of a COM object. The constructor only keeps the object as a
 * connection point container. Init later finds the connection point for the interface ID and sets
 * up an empty list for sink helpers, whose cookies start at zero. Dispose invokes the finalizer by
 * reflection, because C# code cannot call Finalize directly.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary
{
    #region EventProvider: IiPlotTableXEvents_EventProvider
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IiPlotTableXEvents_SinkHelper
    {
		internal IiPlotTableXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

	internal sealed partial class IiPlotTableXEvents_EventProvider : IDisposable
    {
        #region Private 

        #region Construction

        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
			Guid IID_IiPlotTableXEvents = new Guid(0xf1c67b9d, 0xb1c7, 0x4249, 0xaf, 0xb6, 0x90, 0x52, 0x95, 0x8b, 0x96, 0x34);

            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IiPlotTableXEvents, out tmpConnectionPoint);

            m_ConnectionPoint = tmpConnectionPoint;

            // A fresh list means any helpers stored before are no longer tracked.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

		public IiPlotTableXEvents_EventProvider(Object objToWrap)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
        }

        #endregion

        #region IDispose

        public void Dispose()
        {
            typeof(IiPlotTableXEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
    #endregion
}
