using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Logic.EddEntities;


namespace ZenbeFen.GenericUI.Logic.Components
{
	#region EddManagedMethodItem ...
 
	/// <summary>
	/// Managed method item.
	/// </summary>
	public class EddManagedMethodItem: EddManagedEntityItem, IEddManagedMethodItem
	{
		#region Public (incl. static) ...

		#region Constructors ...
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EddManagedMethodItem"/> class.
		/// </summary>
		/// <param name="menuItem">The menu item.</param>
		/// <param name="parentItem">The parent item.</param>
		public EddManagedMethodItem (IEddEntityMenuItem menuItem, EddManagedMenuItem parentItem): base (menuItem, parentItem)
		{
		}
		#endregion

		#region Inherited from base classes ...
		#endregion
		#endregion
	
		#region Protected (incl. static) ...

		#region Properties ...

		/// <summary>
		/// Gets the parent item.
		/// </summary>
		/// <value>Parent item.</value>
		protected EddManagedMenuItem ParentItemInternal
		{
			// This cast assumes the parent is always a menu item, which the constructor requires.
			get { return (EddManagedMenuItem)this.ParentItem; }
		}
		#endregion
		
		#region Methods ...
		#endregion
		#endregion
		
		#region Private (incl. static)  ...

		#region Constants & static readonly ...
		#endregion

		#region Variables ...
		#endregion

		#region Methods ...

		/// <summary>
		/// Create entity.
		/// </summary>
		/// <returns>new entity</returns>
		protected sealed override IEddEntity CreateEntity()
		{
			// A method always has a parent menu; it takes the parent's entity and access type,
			// unlike a menu, which can be a root.
			EddMenu parentMenu= this.ParentItemInternal.Entity;
			EddMethod method= new EddMethod (this.MenuItem.EntityRef, this.MenuItem.MenuQualifiers, parentMenu);
			method.Access= parentMenu.Access;
			return method;
		}
		
		/// <summary>
		/// Check, if the given type is valid for this class.
		/// </summary>
		/// <param name="menuItem">The menu item.</param>
		/// <returns>True, if valid</returns>
		protected sealed override bool IsValidEntityType (IEddEntityMenuItem menuItem)
		{
			DbC.RequireParameterNotNull (this, menuItem);
			// Only Method entity references belong to this class.
			return menuItem.EntityRef.EntityType == EddEntityType.Method;
		}

		/// <summary>
		/// Create presentation component.
		/// </summary>
		/// <returns>new presentation component</returns>
		public sealed override IEddPresentationComponent CreatePresentation()
		{
			return new EddMethodPresentationComponent (this);
		}
		#endregion
		#endregion

		#region IEddManagedMethodItem members ...

		#region Properties ...

		/// <summary>
		/// Gets the entity.
		/// </summary>
		/// <value>Real entity.</value>
		public new EddMethod Entity
		{
			get { return this.GetEntity () as EddMethod; }
		}
		#endregion
		#endregion
	}
	#endregion
}
