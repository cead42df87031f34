using System;

using CoDIA.Infrastructure.DesignByContract;
using SDKFFPROTOCOLLib;


namespace DeviceDriver
{
	/// <summary>
	/// <p>Represents items owned by the TLO dataset (a superset of current parameters and host parameters).</p>
	/// <p>Implements a generic TLO with a generic value <see cref="TypeOfValue"/> which must be set in the specific TLO class
	/// constructor.</p>
	/// </summary>
	///
	/// <remarks><p>This data item class has no knowledge about the units, limits, helptexts, if it can be changed,
	/// if it was modified (active), if it is loaded into the device...! All these data items
	/// are available with the the meta data like in the current parameter programs.</p></remarks>
	///
	/// <seealso cref="CTLODataItem" />		<!-- Base class -->
	public class CTLODataItemGeneric : CTLODataItem
	{
		#region Private Attributes

		/// <summary>
		/// Holds the Type of the TLO value (and therefore the proxy value part). Must be set before calling any function of this class
		/// except ToString() and Destructor.
		/// </summary>
		private Type				_TypeOfValue;								//  @ Key: DeviceDriver.CTLODataItemGeneric._TypeOfValue
		#endregion


		#region Public Methods

		/// <summary>Initializes the TLO with the well-known name and the TLO kind.</summary>
		///
		/// <param name="deviceDriver">A reference to the deviceDriver of this TLO.</param>
		/// <param name="strTLOName">The well-known TLO-Name.</param>
		/// <param name="tloKind">The kind of this TLO.</param>
		public CTLODataItemGeneric(CDeviceDriver deviceDriver, string strTLOName, Types.eTLOKind tloKind)
			: base(deviceDriver, strTLOName, tloKind)
		{
		}


		/// <summary>
		/// <p>Sets a TLO-Attribute for a given index and attribute attributeValue.</p>
		/// <p>Note: Attribute values are rarely set from the outside. This can be done be the CDeviceDriver functions like
		/// <see cref="CDeviceDriver.callReceiveTLOs"/>. But those functions also set the telegram data (received from a telegram
		/// handling) respective to its telegram format.</p>
		/// </summary>
		///
		/// <param name="attributeValue">The attribute value. The attribute attributeValue must be created by the calling program
		/// and will be stored inside this data item. Sharing the attributeValue outside the TLO is only allowed if it is asserted
		/// by code that the attributeValue is only modified at this one place (e.g. <see cref="CDeviceDriver.callReceiveTLOs"/>).</param>
		/// <param name="attributeIndex">The index (one based) of the attribute.</param>
		/// <param name="enOnOffline">The entity where the attribute value is stored.</param>
		/// <param name="attrFlags">The flags associated with this attribute.</param>
		///
		/// <remarks>See <see cref="CTLODataItem.setAttribute(IAttributeValueBase, short, eOnOfflineIdx, tAttributeFlags)" />.</remarks>
		///
		/// <seealso cref="CTLODataItem.setAttribute(Types.IAttributeValueBase, short, Types.eOnOfflineIdx, Types.tAttributeFlags)" />
		public override void setAttribute(Types.IAttributeValueBase attributeValue, short attributeIndex,
			Types.eOnOfflineIdx enOnOffline, Types.tAttributeFlags attrFlags)
		{
			// Adds nothing to the base behaviour. The key layout and locking are those of
			// CTLODataItem.setAttribute.
			base.setAttribute(attributeValue, attributeIndex, enOnOffline, attrFlags);
		}


		/// <summary>
		/// Sets the transfered flags.
		/// </summary>
		///
		/// <param name="paramFlags">flags which indicates if the device can set all or only some modifications, that the variable flags are updated etc.</param>
		///
		/// <conformity basedOn="CTLODataItemGeneric.setParamFlags(uint)" />
		public void setParamFlags(Types.tParamFlags paramFlags)
		{
			// Overwrites all flags, including the host-parameter flag that SetSingleStorage may
			// have set.
			_enParamFlags = paramFlags;
		}


		/// <summary>
		/// <p>Sets the type of the TLO's value.</p>
		/// <p>Is called by derived class which defines the TLO-specific definitions.</p>
		/// </summary>
		///
		/// <conformity basedOn="CTLODataItemGeneric.setTypeOfValue( type_info )" />
		public Type TypeOfValue
		{
			// Null until a derived class sets it.
			get
			{
				return _TypeOfValue;
			}
			set
			{
				// null is accepted so the type can be cleared. Any non-null value must be a
				// concrete class, so interfaces, value types and abstract classes fail the
				// assertion.
				DbC.Assert(this, value == null || (value.IsClass && !value.IsAbstract), "set_TypeOfValue - typeOfValue must be a non-abstract class type.");

				_TypeOfValue = value;
			}
		}

		public override string ToString()
		{
			// Same format as the base class, with a different prefix so host parameters can be
			// told apart in logs.
			return "Host Parameter \"" + _strTLOName +"\" (TLO-Id: " + _TLOId;
		}
		#endregion
	} // End of public class CTLODataItemGeneric
} // End of namespace DeviceDriver
