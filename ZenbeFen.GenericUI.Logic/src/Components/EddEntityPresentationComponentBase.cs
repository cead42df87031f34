using ZenbeFen.GenericUI;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.EddDataTypes;

using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Components
{
	/// <summary>
	/// Base class for all (visible) presentation components related to EddEntities.
	/// </summary>
	public abstract class EddEntityPresentationComponentBase : EddPresentationComponentBase, IEddEntityPresentationComponent
	{
		#region member variables

		#endregion

		#region constructor and standard .NET implementations

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="managedItem">The ManagedEntityItem this presentation component uses as base for presentation.</param>
		protected EddEntityPresentationComponentBase( EddManagedEntityItem managedItem ) : base(managedItem)
		{
		}

		/// <summary>
		/// Default constructor for internal use only.
		/// </summary>
		internal EddEntityPresentationComponentBase()
		{
		}

		#endregion

		#region protected methods

		/// <summary>
		/// Get the qualified name of a specific presentation element.
		/// </summary>
		protected override string GetPresentationElementQualifiedName(string presentationElementName)
		{
			DbC.RequireMemberNotNull(this, ManagedItem);
			// Adds the entity type and entity name, so elements of different entities that share
			// an ItemID get distinct names. Fails the contract for instances built with the
			// internal constructor, which have no managed item.
			return string.Format("{0}_{1}_{2}_{3}", presentationElementName, MenuItemInternal.EntityRef.EntityType, MenuItemInternal.EntityRef.EntityName, ManagedItem.ItemID );
		}
		
		/// <summary>
		/// Get cast of IEddEntityMenuItem of ManagedItem.
		/// </summary>
		protected internal IEddEntityMenuItem MenuItemInternal { get { if (ManagedItem != null) return ((EddManagedEntityItem)ManagedItem).MenuItem; else return null; } }
		
		#endregion
	}
}
