/*
 * Holds the connection point plumbing for the X label event interface of a wrapped COM object. It
 * has a sink helper type whose cookie starts at zero, and a provider that keeps the container
 * given to its constructor. Init resolves the connection point and creates an empty helper list,
 * and Dispose runs the finalizer by reflection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary
{
	#region EventProvider: IiPlotLabelXEvents_EventProvider
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IiPlotLabelXEvents_SinkHelper
	{
		internal IiPlotLabelXEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed partial class IiPlotLabelXEvents_EventProvider : IDisposable
	{
		#region Private 

		#region Construction

		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			Guid IID_IiPlotLabelXEvents = new Guid(0x7bb49dd6, 0xb5c6, 0x4d25, 0x9b, 0x72, 0x42, 0xb, 0x1, 0xa1, 0xaa, 0x85);

			m_ConnectionPointContainer.FindConnectionPoint(ref IID_IiPlotLabelXEvents, out tmpConnectionPoint);

			m_ConnectionPoint = tmpConnectionPoint;

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public IiPlotLabelXEvents_EventProvider(Object objToWrap)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
		}

		#endregion

		#region IDispose

		public void Dispose()
		{
			typeof(IiPlotLabelXEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			// Without this call the runtime would run the finalizer a second time when the object
			// is collected.
			GC.SuppressFinalize(this);
		}

		#endregion

		#endregion
	}
	#endregion
}
