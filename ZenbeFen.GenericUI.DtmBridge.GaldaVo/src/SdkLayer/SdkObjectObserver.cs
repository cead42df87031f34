/*
 * Wraps an ISDKObjectObserver together with the EDD entity context, entity name and access type it
 * belongs to, forwarding both observer lookups unchanged to the wrapped observer. One constructor
 * reads the name from an entity context; the other takes a name alone and leaves Context null.
 */
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using SDKTYPELIBLib;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	public class SdkObjectObserver : ISDKObjectObserver
	{
		#region Private fields

		private readonly ISDKObjectObserver _ObjectObserver;
		private readonly IEddEntity _Context;
		private readonly string _EntityName;
		private readonly EddAccessType _AccessType;

		#endregion


		#region Constructor

		public SdkObjectObserver(ISDKObjectObserver objectObserver, IEddEntity context, EddAccessType accessType)
		{
			DbC.RequireParameterNotNull(this, objectObserver);
			DbC.RequireParameterNotNull(this, context);

			_ObjectObserver = objectObserver;
			_Context = context;
			// The name is read once here, so EntityName keeps returning this value.
			_EntityName = context.EntityName;
			_AccessType = accessType;
		}

		/// <summary>
		/// The entity name isn't checked for null, and Context stays null for instances built this
		/// way.
		/// </summary>
		public SdkObjectObserver(ISDKObjectObserver objectObserver, string entityName, EddAccessType accessType)
		{
			DbC.RequireParameterNotNull(this, objectObserver);

			_ObjectObserver = objectObserver;
			_Context = null;
			_EntityName = entityName;
			_AccessType = accessType;
		}

		#endregion


		#region ISDKObjectObserver Members

		public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver)
		{
			return _ObjectObserver.GetStdAttributeObserver(idStdAttributeObserver);
		}

		public ISDKObserver GetAttributeObserver(string strProgID)
		{
			return _ObjectObserver.GetAttributeObserver(strProgID);
		}

		#endregion


		#region SdkObjectObserver Public Members

		public string EntityName
		{
			get { return _EntityName; }
		}

		public EddAccessType AccessType
		{
			get { return _AccessType; }
		}

		/// <summary>
		/// Null when the name-only constructor was used.
		/// </summary>
		public IEddEntity Context
		{
			get { return _Context; }
		}

		#endregion
	}
}
