using System;
using Types;
using ZenbeFen.Tracer;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// DataAccess for simple ValidValue parameters
	/// </summary>
	public class SDKAttrObserverValidValue : SDKAttrObserver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SDKAttrObserverValidValue"/> class.
		/// </summary>
		public SDKAttrObserverValidValue()
		{
		}

		#region DataAccess

		/// <summary>
		/// Called for initial updates of parameters
		/// </summary>
		/// <param name="ModuleData">The connection to the host, if there is one.</param>
		/// <param name="newValue">The new value.</param>
		/// <param name="byFlags">The by flags.</param>
		/// <param name="enFlags">The en flags.</param>
		/// <param name="iAttributeId">The i attribute id.</param>
		/// <param name="byOnline">The by online.</param>
		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx byOnline)
		{
			// Only offline values, or online values the user cannot edit or whose transparent mode
			// is inactive, are passed on; other online updates are dropped here.
			if (this.CalculateUpdate(enFlags, byOnline))
			{
				object newUpdate = GetUpdateValue(newValue);

				try
				{
					// A TimeSpan is handed on as its string form, for example "01:30:00", so the
					// audit record holds text rather than a struct.
					if (newUpdate is TimeSpan)
						newUpdate = ((TimeSpan)newUpdate).ToString();

					this.Update(ModuleData, newUpdate);
				}
				catch (System.Exception e)
				{
					// A failing initial update is traced and swallowed, so one bad parameter does
					// not stop the rest of the initial pass.
					Tracer.Exception(TRACE_MODULE.TRC_MOD_SDK, e);
				}
			}
		}

		/// <summary>
		/// Called for subsequent updates of parameters
		/// </summary>
		/// <param name="newValue">The new value.</param>
		/// <param name="byFlags">The by flags.</param>
		/// <param name="enFlags">The en flags.</param>
		/// <param name="iAttributeId">The i attribute id.</param>
		/// <param name="byOnline">The by online.</param>
		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx byOnline)
		{
			if (this.CalculateUpdate(enFlags, byOnline))
			{
				object newUpdate = GetUpdateValue(newValue);
				// Unlike the initial update, this path has no try block, so an exception from
				// Update reaches the caller.
				if (newUpdate is TimeSpan)
					newUpdate = ((TimeSpan)newUpdate).ToString();
				this.Update(newUpdate);
			}
		}

		/// <summary>
		/// Gets the update value.
		/// </summary>
		/// <param name="newValue">The new value.</param>
		/// <returns></returns>
		protected object GetUpdateValue(Types.IAttributeValueBase newValue)
		{
			// Order matters: the string, octet, bit and time cases must come before the general
			// single-value case, which would otherwise catch them and return the raw value instead
			// of its text.
			if (newValue is IParamValueString)
			{
				IParamValueString strVal = (IParamValueString)newValue;
				return strVal.GetValueString();
			}
			else if (newValue is IParamValueStringOctet || newValue is IParamValueStringBit)
			{
				IAttrValueSingleValueBase singleVal = newValue as IAttrValueSingleValueBase;
				return singleVal.GetValueString();
			}
			else if (newValue is IParamValueTime && !DTMModule.Configuration.IsInterpreterDTM)
			{
				IParamValueTime dateVal = (IParamValueTime)newValue;
				return dateVal.GetValueString();
			}
			else if (newValue is IParamValueTimeValue && !DTMModule.Configuration.IsInterpreterDTM)
			{
				IParamValueTimeValue dateVal = (IParamValueTimeValue)newValue;
				return dateVal.GetValueString();
			}
			else if (newValue is IAttrValueSingleValueBase)
			{
				IAttrValueSingleValueBase attrVal = (IAttrValueSingleValueBase)newValue;
				return attrVal.GetValueAnyType();
			}
			// Any other value type gives null, which is still passed to Update.
			return null;
		}

		#endregion

		#region Helper

		/// <summary>
		/// Calculates the update.
		/// </summary>
		/// <param name="enFlags">The en flags.</param>
		/// <param name="bOnline">The b online.</param>
		/// <returns></returns>
		private bool CalculateUpdate(Types.tParamFlags enFlags, Types.eOnOfflineIdx bOnline)
		{
			bool bHasChanged = false;

			// Offline changes always count, whatever the flags say.
			bHasChanged = (bOnline == Types.eOnOfflineIdx.eOfflineIDX);

			if (!bHasChanged)
			{
				// neither edit nor transparent is allowed for Simple Atoms, 
				// so these values must be read from the device
				bHasChanged = ((enFlags & Types.tParamFlags.eParamEditNotAllowed) != 0) || 
						  ((enFlags & Types.tParamFlags.eParamTransparent) != 0 && ((enFlags & Types.tParamFlags.eParamTransparentActive) == 0));
			}
			return bHasChanged;
		}

		#endregion
	}
}
