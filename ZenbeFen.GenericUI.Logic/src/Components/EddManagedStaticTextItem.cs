/*
 * Wraps a static-text menu item as a managed item. The base update entry point narrows its
 * argument to the static-text type and forwards it to the typed overload, which stores it after a
 * null check. The typed MenuItem property reads it back through the same cast.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
	using CoDIA.Infrastructure.DesignByContract;
	using ZenbeFen.EddCustomStyle;
	using ZenbeFen.GenericUI.EddDataTypes;
	using ZenbeFen.GenericUI.Presentation.Components;

	public class EddManagedStaticTextItem : EddManagedItem, IEddManagedStaticTextItem
	{
		public EddManagedStaticTextItem( IEddStaticTextMenuItem menuItem, EddManagedMenuItem parentItem ) : base( menuItem, parentItem )
		{
		}
		public sealed override void UpdateMenuItem( IEddMenuItem value )
		{
			// An argument of another menu item type casts to null and then fails the null
			// requirement in the typed overload.
			UpdateMenuItem( value as IEddStaticTextMenuItem );
		}

		public sealed override IEddPresentationComponent CreatePresentation()
		{
			return new EddStaticTextPresentationComponent( this );
		}

		public void UpdateMenuItem( IEddStaticTextMenuItem value )
		{
			DbC.RequireParameterNotNull( this, value );
			SetMenuItem( value );
		}

		protected internal IEddStaticTextMenuItem MenuItem
		{
			get
			{
				return ( (IEddManagedItem)this ).MenuItem as IEddStaticTextMenuItem;
			}
		}
	}
}
