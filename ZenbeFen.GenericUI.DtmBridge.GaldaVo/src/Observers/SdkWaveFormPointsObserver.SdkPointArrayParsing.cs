using System;
using SDKTYPELIBLib;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.DtmBridge.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
	/// <summary>
	/// Base class for the <see cref="SdkWaveFormKeyPointsObserver"/> 
	/// and <see cref="SdkWaveFormDataObserver"/> observers.
	/// </summary>
	/// <remarks>
	/// The <see cref="SdkWaveFormPointsObserver"/> class provides the 
	/// <see cref="ISynchronizeInvoke"/> to support the observer events. 
	/// </remarks>
	public abstract class SdkWaveFormPointsObserver : SdkObserver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdkWaveFormPointsObserver"/> class
		/// instance without <see cref="System.ComponentModel.ISynchronizeInvoke"/> synchronization provider.
		/// </summary>
		/// <param name="manager">The <see cref="ObserverManagerBase"/> instance. The 
		/// <see cref="IObserver.Manager"/> property.</param>
		/// <param name="observerType">The <see cref="IObserver"/> attribute. The 
		/// <see cref="SDKTYPELIBLib.enumSDKStdAttributeObserver"/> enumerator defines the 
		/// supported observers types.</param>
		/// <param name="sdkObserver">The <see cref="UI.ISDKObserver"/> instance to 
		/// receive attribute value change notifications. The 
		/// <see cref="SdkObserver.SdkObserver"/> property.</param>
		/// <param name="initialValue">The initial attribute value.</param>
		/// <param name="synchronizeInvokeProvider">The 
		/// <see cref="ISynchronizeInvoke"/> instance to support 
		/// inter-thread synchronization. Use the null value for the local execution 
		/// only and in this case the <see cref="ObserverBase.IsApplyThreadSynchronization"/> 
		/// property is initialized with the false value.</param>
		public SdkWaveFormPointsObserver(ZenbeFen.GenericUI.DtmBridge.Observers.ObserverManagerBase manager,
				enumSDKStdAttributeObserver observerType,
				SDKTYPELIBLib.ISDKObserver sdkObserver,
				IEddWaveFormPoint[] initialValue,
				System.ComponentModel.ISynchronizeInvoke synchronizeInvokeProvider,
				IDtmBridge dtmBridge)
			: base(manager, observerType, sdkObserver, initialValue, synchronizeInvokeProvider) 
        {
			// Both the data and key-point observers share this converter from SDK point objects to
			// IEddWaveFormPoint values.
			AssingParseNativeValueMethod(new ParseNativeValueMethod(ParseNativeValueToEddWaveForm));
        }

		#region Implementation
		/// <summary>
		/// Implements the <see cref="ObserverBase.ParseNativeValueMethod"/> 
		/// delegate. Converts the wave form points from SDK native values 
		/// to the <see cref="EddWaveFormPoint"/> values.
		/// </summary>
		/// <param name="arguments">The <see cref="ParseNativeValueMethodArgs"/> 
		/// object that packages the attribute specific parameters.</param>
		private void ParseNativeValueToEddWaveForm(ZenbeFen.GenericUI.DtmBridge.Observers.ParseNativeValueMethodArgs arguments)
		{
			// A null native value keeps the previous point array.
			if (arguments.NativeValue != null)
			{
				try
				{
					// Convert the native value to the wave form points.
					object[] sdkWaveFormPoints = (object[])arguments.NativeValue;
					// The result has one entry per native element in the same order. An empty
					// native array yields an empty point array.
					IEddWaveFormPoint[] eddWaveFormPoints = new IEddWaveFormPoint[sdkWaveFormPoints.Length];
					for (int i = 0; i < sdkWaveFormPoints.Length; i++)
					{
						// Every element must implement ISDKWaveFormPoint. One bad element throws,
						// drops the whole conversion and leaves Value unchanged.
						ISDKWaveFormPoint waveFormPoint = (ISDKWaveFormPoint)sdkWaveFormPoints[i];
						eddWaveFormPoints[i] = new EddWaveFormPoint(waveFormPoint.Time, waveFormPoint.Value, waveFormPoint.WaveFormTag);
					}

					// The new array is always assigned, even when its points equal the old ones.
					arguments.Value = eddWaveFormPoints;
				}
				catch (Exception x)
				{
					// Conversion errors are only logged; the observer keeps its last valid points.
					CoDIA.Infrastructure.Logging.LogDevelop.Error(this, "Failed to parse wave form points.", x);
				}
			}
		}
		#endregion
	}
}
