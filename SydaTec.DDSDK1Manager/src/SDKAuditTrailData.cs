using System;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;
using Types;


namespace SydaTec.DDSDK1Manager
{
	#region AuditTrail

	/// <summary>
	/// This class stores the AuditTrail information for a certain event.
	/// </summary>
	internal class SDKAuditTrailData : CWGenericBase.PacAuditTrailData
	{
		/// <summary>
		/// Each bit marks one part of the record; Complete is all four bits together, 0x01 | 0x02 |
		/// 0x04 | 0x08 = 0x0F.
		/// </summary>
		[Flags]
		enum CompleteStates
		{
			Uncomplete = 0x00,
			LabelIsSet = 0x01,
			MenuLabelIsSet = 0x02,
			ToValueIsSet = 0x04,
			FromValueIsSet = 0x08,
			Complete = 0x0F
		}

		// Needed for AuditTrail!
		private string _strKey;
		private string _strMenuKey;
		private CompleteStates _enState;
		private SDKAuditTrailEventHelper _pParent;
		private SDKTYPELIBLib.enumSDKVariableType _variableType;
		private SDKTYPELIBLib.enumSDKHandlingFlags _variableHandling;
		private SDKTYPELIBLib.enumSDKAccessType _accessType;

		private bool _sequenceStart = false;
		private bool _sequenceEnd = false;
				
		/// <summary>
		/// Creates a AuditTrailData object for remote Windows event.
		/// Needed for AuditTrail!
		/// </summary>
		/// <param name="strKey"></param>
		/// <param name="strMenuKey"></param>
		/// <param name="strDisplay"></param>
		/// <param name="accessType"></param>
		internal SDKAuditTrailData(string strKey, string strMenuKey, string strDisplay, SDKTYPELIBLib.enumSDKAccessType accessType)
			: base(strDisplay)
		{
			// Both values are marked set, so only the label and menu label remain outstanding
			// before the record counts as complete.
			_accessType = accessType;

			InitValue(strKey, strMenuKey);
			
			// Mark FromValue and ToValue as 'set' in the current state to allow the Completeness check to be passed.
			this.SetState(CompleteStates.FromValueIsSet);
			this.SetState(CompleteStates.ToValueIsSet);
		}

		/// <summary>
		/// Contructs a AuditTrailData object for remote Windows event.
		/// Needed for AuditTrail!
		/// </summary>
		/// <param name="strKey"></param>
		/// <param name="strMenuKey"></param>
		/// <param name="strDisplay"></param>
		/// <param name="strFromValue"></param>
		/// <param name="strToValue"></param>
		/// <param name="accessType"></param>
		internal SDKAuditTrailData(string strKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue, SDKTYPELIBLib.enumSDKAccessType accessType)
			: base(strDisplay, strFromValue, strToValue)
		{
			_accessType = accessType;

			InitValue(strKey, strMenuKey);
		}

		/// <summary> 
		/// This method initializes this instance. 
		/// </summary> 
		private void InitValue(string strKey, string strMenuKey) 
		{ 
			_strKey = strKey;
			_strMenuKey = strMenuKey;
			_enState = CompleteStates.Uncomplete;
			_variableType = SDKTYPELIBLib.enumSDKVariableType.eUnkown;
			_variableHandling = SDKTYPELIBLib.enumSDKHandlingFlags.eModeReadWrite;

			// An empty key needs no label lookup, so that part is counted as done at once.
			if (strKey == string.Empty)
			{
				this.SetState(CompleteStates.LabelIsSet);
			}

			if (strMenuKey == string.Empty)
			{
				this.SetState(CompleteStates.MenuLabelIsSet);
			}
		}

		/// <summary> 
		/// This method sets a new state. 
		/// </summary> 
		private void SetState(CompleteStates newState)
		{
			// Once complete, the state no longer changes and a further set does not reach the
			// completion handler below again.
			bool wasComplete = (_enState == CompleteStates.Complete);
			if (_enState != CompleteStates.Complete)
			{
				_enState |= newState;
			}

			if (_pParent != null)
			{
				if (_pParent.DTMModule.Tracer.IsEnabled)
				{
					_pParent.DTMModule.Tracer.Trace(TRACE_MODULE.TRC_MOD_SDK, TRACE_LEVEL.TRC_LVL_NORMAL, string.Format("EventData [{0}]: SetState [{1}], Current State: [{2}], strKey [{3}], strMenuKey: [{4}]", _strDisplay, newState.ToString(), _enState.ToString(), _strKey, _strMenuKey));
				}
			}

			// Only a complete data set can be used by the parent
			if (!wasComplete && _enState == CompleteStates.Complete)
			{
				// Completion is raised inside SetState, so the last setter to run triggers the
				// job.
				this.Handle_SetComplete();
			}
		}

		/// <summary> 
		/// Handles the set complete event. 
		/// </summary> 
		private void Handle_SetComplete()
		{
			base.SetComplete();

			// Without a parent no job is queued here; assigning Parent later queues it if the
			// record is already complete.
			if (_pParent != null)
			{
				_pParent.DTMModule.JobManager.QueueJob(new SDKJobAuditTrailComplete(0, _pParent.ExecuteJob));
			}
		}

		/// <summary>
		/// Gets the key.
		/// </summary>
		/// <value>The key.</value>
		internal string Key
		{
			get
			{
				return _strKey;
			}
		}

		/// <summary>
		/// Gets the menu key.
		/// </summary>
		/// <value>The menu key.</value>
		internal string MenuKey
		{
			get
			{
				return _strMenuKey;
			}
		}

		/// <summary>
		/// Sets the label.
		/// </summary>
		/// <value>The label.</value>
		internal string Label
		{
			set
			{
				// The key acts as a placeholder in the display text and is replaced by the label;
				// a key that does not appear leaves the text as it is.
				_strDisplay = _strDisplay.Replace(_strKey, value);
				this.SetState(CompleteStates.LabelIsSet);
			}
		}

		/// <summary>
		/// Sets the menu label.
		/// </summary>
		/// <value>The menu label.</value>
		internal string MenuLabel
		{
			set
			{
				if ((_strMenuKey != null) && (_strMenuKey != string.Empty))
				{
					_strDisplay = _strDisplay.Replace(_strMenuKey, value);
				}
				else
				{
					// With no menu key there is no placeholder, so the menu label replaces the
					// whole display text.
					_strDisplay = value;
				}
				this.SetState(CompleteStates.MenuLabelIsSet);
			}
		}

		/// <summary>
		/// Gets or sets the type of the variable.
		/// </summary>
		/// <value>The type of the variable.</value>
		internal SDKTYPELIBLib.enumSDKVariableType VariableType
		{
			get
			{
				return _variableType;
			}
			set
			{
				_variableType = value;
			}
		}

		/// <summary>
		/// Gets or sets the variable handling.
		/// </summary>
		/// <value>The variable handling.</value>
		internal SDKTYPELIBLib.enumSDKHandlingFlags VariableHandling
		{
			get
			{
				return _variableHandling;
			}
			set
			{
				_variableHandling = value;
			}
		}

		/// <summary>
		/// Sets the value to.
		/// </summary>
		/// <value>The value to.</value>
		internal string SetToValue
		{
			set
			{
				_strToValue = value;
				this.SetState(CompleteStates.ToValueIsSet);
			}
		}

		/// <summary>
		/// Sets the value from.
		/// </summary>
		/// <value>The value from.</value>
		internal string SetFromValue
		{
			set
			{
				// For write-only variables the old value cannot be read, so an empty string is
				// stored whatever was passed in.
				if ((_variableHandling & SDKTYPELIBLib.enumSDKHandlingFlags.eModeAccessMask) == SDKTYPELIBLib.enumSDKHandlingFlags.eModeWriteOnly)
				{
					_strFromValue = string.Empty;
				}
				else
				{
					_strFromValue = value;
				}
				this.SetState(CompleteStates.FromValueIsSet);
			}
		}

		/// <summary>
		/// Sets the parent.
		/// </summary>
		/// <value>The parent.</value>
		internal SDKAuditTrailEventHelper Parent
		{
			set
			{
				_pParent = value;
				// This covers records that finished before the parent was known, so their job is
				// not lost.
				if (_enState == CompleteStates.Complete)
				{
					this.Handle_SetComplete();
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is sequence start.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is sequence start; otherwise, <c>false</c>.
		/// </value>
		internal bool IsSequenceStart
		{
			get
			{
				return _sequenceStart;
			}
			set
			{
				_sequenceStart = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is sequence end.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is sequence end; otherwise, <c>false</c>.
		/// </value>
		internal bool IsSequenceEnd
		{
			get
			{
				return _sequenceEnd;
			}
			set
			{
				_sequenceEnd = value;
			}
		}

		/// <summary>
		/// Gets the type of the access.
		/// </summary>
		/// <value>The type of the access.</value>
		internal SDKTYPELIBLib.enumSDKAccessType AccessType
		{
			get
			{
				return _accessType;
			}
		}
	}
	#endregion
}
