using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;

using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
	/// <summary>    
	/// The SdkEddWriteCommand write command.
	/// </summary>
	/// <remarks>
	/// The SdkEddWriteCommand is an SDK Dtm specific command.
	/// </remarks>
	public sealed class SdkEddWriteCommand: SdkEddCommandBase, IEddWriteCommand
	{
		//=======================================================================
		// FIELDS
		//		
		
		// The write value.
		private readonly object _Value;
		
		//=======================================================================
		// CONSTRUCTORS / DESTRUCTORS
		//

		// Constructor.
		internal SdkEddWriteCommand(SdkDtmBridgeBase dtmBridge, IEddEntity context, object value):
			base(dtmBridge, context)
		{
			// Null is rejected at construction; a wrapped value whose native value is null is
			// caught later in WriteVariable.
			DbC.RequireParameterNotNull(this, value);
			
			_Value = value;
		}
		
		/// <summary>
		/// Implements IEddWriteCommand.Value.
		/// </summary>
		public object Value
		{
			get { return _Value; }
		}
		
		//=======================================================================
		// METHODS
		//
		
		/// <summary>
		/// Implements CommandBase.ExecuteImpl().
		/// </summary>
		protected override void ExecuteImpl()
		{
			if (Context is IEddVariable)
			{
				WriteVariable();
			}
			else
			{
				throw new GuiCommandException(string.Format("Unable perform " +
					"IEddWriteCommand command. The Context is unsupported: " +
					"{0}.", Context.EntityRef));
			}
		}
		
		/// <summary>
		/// Invokes the write variable request to DTM UI.
		/// </summary>
		private void WriteVariable()
		{
			// Get native value.
			object nativeValue = (Value is IEddVariableValue) ?
				((IEddVariableValue)Value).NativeValue : Value;

			// A null native value ends the command with an error instead of sending a null write
			// to the SDK.
			if (nativeValue != null)
			{
				// Get parent SDK object ID.
				SDKTYPELIBLib.ISDKDDObjectID sdkParentObjectId = null;
				IEddEntity filteredParent =
					Context.FilterParent(new System.Type[] { typeof(IEddMenu), typeof(IEddEditDisplay) });

				if (filteredParent != null)
				{
					sdkParentObjectId = GetSdkObjectID(filteredParent);
				}

				// Get SDK object ID.
				SDKTYPELIBLib.ISDKDDObjectID sdkObjectId = GetSdkObjectID(Context);
				// A variable with no menu or edit display ancestor cannot be written, because the
				// SDK calls need a parent ID.
				if (sdkObjectId != null && sdkParentObjectId != null)
				{
					// Write new value.
					if (filteredParent is IEddEditDisplay)
					{
						// Writes go through the same execute calls used for opening objects, with
						// the new value passed as the payload.
						SdkDDProcessing.ExecuteEditDisplayObject(sdkParentObjectId,
							sdkObjectId, nativeValue, GetSdkAsyncStatus());
					}
					else
					{
						SdkDDProcessing.ExecuteMenuObject(sdkParentObjectId,
							sdkObjectId, nativeValue, GetSdkAsyncStatus());
					}
				}
				else
				{
					Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
						string.Format("Failed to get SDK object ID for: {0}.", Context.EntityRef))));	
				}
			}
			else
			{
				Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
					"Failed to cast Value to IEddVariableValue type.")));
			}
		}
	}
}
