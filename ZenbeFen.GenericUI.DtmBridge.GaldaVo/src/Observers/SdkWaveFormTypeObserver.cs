using System;
using CoDIA.Infrastructure.DesignByContract;
using SDKTYPELIBLib;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.DtmBridge.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
	/// <summary>
	/// The <see cref="SdkWaveFormTypeObserver"/> is the 
	/// <see cref="SdkObserver"/> that observes the value 
	/// of the <see cref="SDKTYPELIBLib.enumSDKStdAttributeObserver.ssaoWaveFormType"/>
	/// attribute.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The <see cref="SdkWaveFormTypeObserver"/> is the <see cref="ObserverBase"/> 
	/// type observer. This <see cref="ObserverBase"/> type adapts to 
	/// the <see cref="SDKTYPELIBLib.enumSDKDDWaveFormType"/> enumerator so the 
	/// <see cref="SdkWaveFormTypeObserver"/> observer provides the value 
	/// compatible with the <see cref="EddWaveFormType"/> enumerator. 
	/// </para>
	/// <para>
	/// The <see cref="SdkWaveFormTypeObserver"/> implements its <see cref="ObserverBase"/> 
	/// type adaptation using the <see cref="ObserverBase.ParseNativeValueMethod"/> 
	/// delegate. 
	/// <see cref="SdkWaveFormTypeObserver.ParseNativeValueToEddWaveFormType"/> method 
	/// is used to parse the native attribute value provided by the iSDKObserver
	/// service.
	/// </para>
	/// </remarks>
	public class SdkWaveFormTypeObserver : SdkObserver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdkWaveFormTypeObserver"/> class
		/// instance without <see cref="ISynchronizeInvoke"/> synchronization provider.
		/// </summary>
		/// <param name="manager">The <see cref="ObserverManagerBase"/> instance. The 
		/// <see cref="SdkWaveFormTypeObserver.Manager"/> property.</param>
		/// <param name="sdkObserver">The <see cref="UI.ISDKObserver"/> instance to 
		/// receive attribute value change notifications. The 
		/// <see cref="SdkWaveFormTypeObserver.SdkObserver"/> property.</param>
		/// <param name="initialValue">The initial attribute value.</param>
		/// <param name="synchronizeInvokeProvider">The 
		/// <see cref="ISynchronizeInvoke"/> instance to support 
		/// inter-thread synchronization. Use the null value for the local execution 
		/// only and in this case the <see cref="ObserverBase.IsApplyThreadSynchronization"/> 
		/// property is initialized with the false value.</param>
		public SdkWaveFormTypeObserver(ZenbeFen.GenericUI.DtmBridge.Observers.ObserverManagerBase manager, SDKTYPELIBLib.ISDKObserver sdkObserver, object initialValue, System.ComponentModel.ISynchronizeInvoke synchronizeInvokeProvider)
		: base(manager, SDKTYPELIBLib.enumSDKStdAttributeObserver.ssaoWaveFormType, sdkObserver, initialValue, synchronizeInvokeProvider)
		{
			// Registers the converter that turns the native SDK enumeration value into an
			// EddWaveFormType before the base class stores it.
			AssingParseNativeValueMethod(new ParseNativeValueMethod(ParseNativeValueToEddWaveFormType));
		}
		#region Implementation
		/// <summary>
		/// Implements the <see cref="ParseNativeValueMethod"/> 
		/// delegate. 
		/// </summary>
		/// <param name="arguments">The <see cref="ParseNativeValueMethodArgs"/> 
		/// object that packages the attribute specific parameters..</param>
		private void ParseNativeValueToEddWaveFormType(ZenbeFen.GenericUI.DtmBridge.Observers.ParseNativeValueMethodArgs arguments)
		{
			// A null native value leaves arguments.Value untouched, so the observer keeps its
			// previous wave form type.
			if (arguments.NativeValue != null)
			{
				try
				{
					// Convert.ToInt32 accepts any boxed numeric COM variant. A non-numeric value
					// throws here and ends up in the catch below.
					enumSDKDDWaveFormType sdkWaveType = (enumSDKDDWaveFormType)Convert.ToInt32(arguments.NativeValue);
					EddWaveFormType eddWaveType;
					// Maps each SDK wave form kind to its EddWaveFormType counterpart; each case
					// sets the Edd value the UI receives.
					switch (sdkWaveType)
					{
						case enumSDKDDWaveFormType.sdkwdfDISCRETE:
							eddWaveType = EddWaveFormType.SingleBit;
							break;
						case enumSDKDDWaveFormType.sdkwdfDOUBLE_BIT:
							eddWaveType = EddWaveFormType.DoubleBit;
							break;
						case enumSDKDDWaveFormType.sdkwdfMULTI_BIT:
							eddWaveType = EddWaveFormType.MultiBit;
							break;
						case enumSDKDDWaveFormType.sdkwdfSINGLE_BIT:
							eddWaveType = EddWaveFormType.SingleBit;
							break; 
						default:
							// An unmapped SDK value throws. The catch then reports it, and Value
							// keeps its previous content.
							throw new InvalidOperationException(string.Format("Unknown native value is received: {0}.", sdkWaveType));
					}

					// Assigns only when the mapped value differs, so an unchanged type is not
					// written again.
					if ((EddWaveFormType)arguments.Value != eddWaveType)
					{
						arguments.Value = eddWaveType;
					}
				}
				catch (Exception x)
				{
					// Parse failures are reported through DbC.Fail and are not rethrown to the SDK
					// caller.
					DbC.Fail(this, "Failed to parse variable type attribute value.", x);
				}
			}
		}
		#endregion
	}
}
