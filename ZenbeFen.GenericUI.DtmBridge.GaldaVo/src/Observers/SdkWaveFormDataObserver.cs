using System;
using System.ComponentModel;
using SDKTYPELIBLib;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
	/// <summary>
	/// The <see cref="SdkWaveFormDataObserver"/> observer that observes 
	/// the value of the 
	/// <see cref="SDKTYPELIBLib.enumSDKStdAttributeObserver.ssaoWaveFormData"/> 
	/// attribute.
	/// </summary>
	/// <remarks>
	/// The <see cref="SdkWaveFormDataObserver"/> is the type of 
	/// the <see cref="ObserverBase{TValue}"/> observer where TValue is 
	/// the <see cref="IEddWaveFormPoint"/> array. The <see cref="IEddWaveFormPoint"/> 
	/// is the common value type for both of the SDK and CWI use cases.
	/// <para>
	/// The <see cref="SdkWaveFormDataObserver"/> observer uses the base 
	/// <see cref="ObserverBase.ParseNativeValueMethod"/> with assinged 
	/// handler <see cref="SdkWaveFormPointsObserver.ParseNativeValueToEddWaveForm"/> 
	/// method that converts the SDK native values to the <see cref="IEddWaveFormPoint"/> 
	/// values.
	/// </para>
	/// </remarks>
	public class SdkWaveFormDataObserver : SdkWaveFormPointsObserver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdkWaveFormDataObserver"/> class
		/// instance without <see cref="ISynchronizeInvoke"/> synchronization provider.
		/// </summary>
		/// <param name="manager">The <see cref="ObserverManagerBase"/> instance. The 
		/// <see cref="IObserver.Manager"/> property.</param>
		/// <param name="sdkObserver">The <see cref="ISDKObserver"/> instance to 
		/// receive attribute value change notifications. The 
		/// <see cref="IObserver.Observer"/> property.</param>
		/// <param name="initialValue">The initial attribute value.</param>
		/// <param name="synchronizeInvokeProvider">The 
		/// <see cref="ISynchronizeInvoke"/> instance to support 
		/// inter-thread synchronization. When the value is null the 
		/// <see cref="IObserver.ApplyThreadSynchronization"/> (<c>false</c>). 
		/// property returns the false value.</param>
		public SdkWaveFormDataObserver(ZenbeFen.GenericUI.DtmBridge.Observers.ObserverManagerBase manager,
			ISDKObserver sdkObserver,
			IEddWaveFormPoint[] initialValue,
			ISynchronizeInvoke synchronizeInvokeProvider,
			IDtmBridge dtmBridge)
			: base(manager, enumSDKStdAttributeObserver.ssaoWaveFormData, sdkObserver, initialValue, synchronizeInvokeProvider, dtmBridge) { }
    }

	/// <summary>
	/// The <see cref="SdkWaveFormKeyPointsObserver"/> observer that observes 
	/// the value of the 
	/// <see cref="SDKTYPELIBLib.enumSDKStdAttributeObserver.ssaoWaveFormKeyPoints"/> 
	/// attribute.
	/// </summary>
	/// <remarks>
	/// The <see cref="SdkWaveFormKeyPointsObserver"/> is the type of 
	/// the <see cref="ObserverBase{TValue}"/> observer where TValue is 
	/// the <see cref="IEddWaveFormPoint"/> array. The <see cref="IEddWaveFormPoint"/> 
	/// is the common value type for both of the SDK and CWI use cases.
	/// <para>
	/// The <see cref="SdkWaveFormKeyPointsObserver"/> observer uses the base 
	/// <see cref="ObserverBase.ParseNativeValueMethod"/> with assinged 
	/// handler <see cref="SdkWaveFormPointsObserver.ParseNativeValueToEddWaveForm"/> 
	/// method that converts the SDK native values to the <see cref="IEddWaveFormPoint"/> 
	/// values.
	/// </para>
	/// </remarks>
	public class SdkWaveFormKeyPointsObserver : SdkWaveFormPointsObserver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdkWaveFormKeyPointsObserver"/> class
		/// instance without <see cref="ISynchronizeInvoke"/> synchronization provider.
		/// </summary>
		/// <param name="manager">The <see cref="ObserverManagerBase"/> instance. The 
		/// <see cref="SdkWaveFormKeyPointsObserver.Manager"/> property.</param>
		/// <param name="sdkObserver">The <see cref="UI.ISDKObserver"/> instance to 
		/// receive attribute value change notifications. The 
		/// <see cref="SdkWaveFormKeyPointsObserver.SdkObserver"/> property.</param>
		/// <param name="initialValue">The initial attribute value.</param>
		/// <param name="synchronizeInvokeProvider">The 
		/// <see cref="ISynchronizeInvoke"/> instance to support 
		/// inter-thread synchronization. Use the null value for the local execution 
		/// only and in this case the <see cref="ObserverBase.IsApplyThreadSynchronization"/> 
		/// property is initialized with the false value.</param>
		public SdkWaveFormKeyPointsObserver(ZenbeFen.GenericUI.DtmBridge.Observers.ObserverManagerBase manager,
			ISDKObserver sdkObserver,
			IEddWaveFormPoint[] initialValue,
			ISynchronizeInvoke synchronizeInvokeProvider,
			IDtmBridge dtmBridge)
			: base(manager, enumSDKStdAttributeObserver.ssaoWaveFormKeyPoints, sdkObserver, initialValue, synchronizeInvokeProvider, dtmBridge)
		{
		}
	}
}
