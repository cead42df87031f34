/*
 * Wraps a column, row or separator menu item as a managed item and sorts it once, at construction,
 * into two read-only flags: whether it is a separator and whether it is vertical. Later menu-item
 * updates are ignored. The item passes itself to a new separator presentation component.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
	using CoDIA.Infrastructure.DesignByContract;
	using ZenbeFen.EddCustomStyle;
	using ZenbeFen.GenericUI.EddDataTypes;
	using ZenbeFen.GenericUI.Presentation.Components;

	public class EddManagedSeparatorItem : EddManagedItem, IEddManagedSeparatorItem
	{
		private readonly bool _IsSeparator;
		private readonly bool _IsVertical;

		public EddManagedSeparatorItem( IEddMenuItem menuItem, EddManagedMenuItem parentItem ) : base( menuItem, parentItem )
		{
			// Only these five menu item types are accepted; any other type fails the contract
			// before either flag is set.
			DbC.Require( this, menuItem.MenuItemType == EddMenuItemType.Column || menuItem.MenuItemType == EddMenuItemType.Row ||
				menuItem.MenuItemType == EddMenuItemType.RowSeparator || menuItem.MenuItemType == EddMenuItemType.ColumnSeparator || menuItem.MenuItemType == EddMenuItemType.FrameSeparator,
				"The 'menuItem' argument's MenuItemType property value is wrong." );

			this._IsSeparator = menuItem.MenuItemType == EddMenuItemType.RowSeparator ||
				menuItem.MenuItemType == EddMenuItemType.ColumnSeparator || menuItem.MenuItemType == EddMenuItemType.FrameSeparator;

			// Column, RowSeparator and ColumnSeparator count as vertical. For example, a Row item
			// yields IsSeparator false and IsVertical false, and a FrameSeparator yields true and
			// false.
			this._IsVertical = menuItem.MenuItemType == EddMenuItemType.Column ||
				menuItem.MenuItemType == EddMenuItemType.RowSeparator || menuItem.MenuItemType == EddMenuItemType.ColumnSeparator;
		}

		/// <summary>
		/// Ignores the new menu item, so both flags keep the values computed in the constructor.
		/// </summary>
		public sealed override void UpdateMenuItem( IEddMenuItem value )
		{
		}

		public sealed override IEddPresentationComponent CreatePresentation()
		{
			return new EddSeparatorPresentationComponent( this );
		}

		public bool IsSeparator
		{
			get
			{
				return this._IsSeparator;
			}
		}

		public bool IsVertical
		{
			get
			{
				return this._IsVertical;
			}
		}
	}
}
