/*
 * Supplies a flag attribute value that is either fixed or read from a condition tree picked by
 * online/offline index, with the tree's result id mapped to a bool through the validity block's
 * results. Start and stop observation manage at most one subscribed condition at a time, and
 * forward its result changes as ValueChanged.
 */
using System;
using System.Collections;
using ZenbeFen.DeviceDriverDecorator.Configuration;
using Types;

namespace ZenbeFen.DeviceDriverDecorator.CustomAttributes
{
	/// <summary>
	/// A flag attribute: either constant, or taken from a condition whose result ids the validity
	/// block maps onto true and false (unmapped results are false).
	/// </summary>
	public class AttrValueBoolean : AttrValueBase, IAttrValueBoolean
	{
		private bool _Value;
		/// <summary>
		/// Condition trees keyed by eOnOfflineIdx; null means the constant _Value is used.
		/// </summary>
		private Hashtable _Conditionals;
		private Hashtable _Results;
		private Conditional _ObservedConditional;
		private eOnOfflineIdx _OnOffline;

		public AttrValueBoolean(bool value)
		{
			_Value = value;
		}

		public AttrValueBoolean(typeValidity validity, Hashtable conditionals)
		{
			_Conditionals = conditionals;
			_Results = new Hashtable();
			if (validity.Condition.Results != null)
			{
				foreach (typeBoolResult result in validity.Condition.Results)
				{
					_Results[result.Id] = result.Value;
				}
			}
			// GetValue reads the online tree until StartObserveCondition selects another index.
			_OnOffline = eOnOfflineIdx.eValues_OnLine_IDX;
		}

		public bool GetValue()
		{
			if (_Conditionals == null)
			{
				return _Value;
			}
			Conditional conditional = (Conditional)_Conditionals[_OnOffline];
			object result = conditional == null ? null : conditional.Result;
			// A null or unmapped result id gives false, as does a result id the table maps to
			// false.
			return result != null && _Results.ContainsKey(result) && (bool)_Results[result];
		}

		public ValueType GetValueAnyType()
		{
			return GetValue();
		}

		/// <summary>
		/// Starts the condition tree of the given index; its result changes are reported through
		/// ValueChanged.
		/// </summary>
		public void StartObserveCondition(eOnOfflineIdx onOffline)
		{
			if (_Conditionals == null)
			{
				return;
			}
			_OnOffline = onOffline;
			Conditional conditional = (Conditional)_Conditionals[onOffline];
			// Asking again for the same tree keeps the existing subscription, so the handler is
			// never added twice.
			if (conditional != _ObservedConditional)
			{
				StopObserveCondition();
				_ObservedConditional = conditional;
				_ObservedConditional.ResultChanged += new Conditional.ResultChangedEventHandler(Conditional_ResultChanged);
				_ObservedConditional.Initialize();
			}
		}

		public void StopObserveCondition()
		{
			if (_ObservedConditional != null)
			{
				// A fresh delegate for the same method and target compares equal, so this removes
				// the earlier subscription.
				_ObservedConditional.ResultChanged -= new Conditional.ResultChangedEventHandler(Conditional_ResultChanged);
				_ObservedConditional.Dismantle();
				_ObservedConditional = null;
			}
		}

		private void Conditional_ResultChanged(object sender, Conditional.ResultChangedEventArgs e)
		{
			OnValueChanged(new CustomTLODataset.AttrValueEventArgs(e.areValid));
		}
	}
}
