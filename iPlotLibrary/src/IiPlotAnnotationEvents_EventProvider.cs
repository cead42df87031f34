/*
 * Binds .NET handlers to the annotation event interface of a wrapped COM object. The constructor
 * only casts the object and stores it as a connection point container. Init, run later, looks up
 * the matching connection point and starts an empty list of sink helpers. Dispose runs the class's
 * own finalizer through reflection and then suppresses it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary
{
    #region EventProvider: IiPlotAnnotationEvents_EventProvider
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IiPlotAnnotationEvents_SinkHelper
    {
		internal IiPlotAnnotationEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

	internal sealed partial class IiPlotAnnotationEvents_EventProvider : IDisposable
    {
        #region Private 

        #region Construction

        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
			Guid IID_IiPlotAnnotationEvents = new Guid(0xf8a4e8fd, 0x263e, 0x467e, 0xb7, 0x6c, 0xa1, 0x83, 0x5e, 0x55, 0x47, 0xf0);

            // Init replaces the helper list with a new empty one, so it should only run when no
            // sinks are registered yet.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IiPlotAnnotationEvents, out tmpConnectionPoint);

            m_ConnectionPoint = tmpConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

		public IiPlotAnnotationEvents_EventProvider(Object objToWrap)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
        }

        #endregion

        #region IDispose

        public void Dispose()
        {
            typeof(IiPlotAnnotationEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
    #endregion
}
