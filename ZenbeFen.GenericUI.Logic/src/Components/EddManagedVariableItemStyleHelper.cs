/*
 * Computes style and visibility for a variable item. When asked to re-read the style, Update
 * parses the entity's style string into NAMUR, plugin and valid flags and reports a change if any
 * flag differs. It then derives visibility from the valid flag and the entity's parallel states.
 * It finds the navigation-tree parent by skipping page and group ancestors, derives
 * navigation-tree visibility from the direct parent's helper, and stores the navigation-tree
 * parent on the item. The parsed style is cached for GetPluginStyle.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
	using CoDIA.Infrastructure.Logging;
	using CoDIA.Infrastructure.DesignByContract;
	using ZenbeFen.EddCustomStyle;
	using ZenbeFen.GenericUI.Data.EddDataTypes;
	using ZenbeFen.GenericUI.EddDataTypes;
	using ZenbeFen.GenericUI.EddEntities;
	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.Logic.EddEntities;

	public class EddManagedVariableItemStyleHelper : EddManagedEntityItemStyleHelper
	{
		private bool _IsNamurStyle;
		private bool _IsPluginStyle;
		private bool _IsValidStyle;
		private EddStyleInfo _Style;

		public EddManagedVariableItemStyleHelper( EddManagedVariableItem item ): base(item)
		{
			this._IsNamurStyle = false;
			this._IsPluginStyle = false;
			// Starts valid, so an item whose style has not been parsed yet is not hidden by the
			// style check.
			this._IsValidStyle = true;
			this._Style = null;
		}

		public bool IsPluginStyle
		{
			get
			{
				return this._IsPluginStyle;
			}
		}

		public TopLevelObjectStyle GetPluginStyle()
		{
			// Before the first style parse, a new default style is returned.
			if( this._Style != null )
			{
				return this._Style.GetPluginStyle();
			}
			return new TopLevelObjectStyle();
		}

		public bool IsNamurStyle
		{
			get
			{
				return this._IsNamurStyle;
			}
		}

		public EddManagedVariableItem Item
		{
			get
			{
				return base.Item as EddManagedVariableItem;
			}
		}

		protected override void Update( bool styleChanged, out bool itemVisible, out bool itemVisibleInNavTree, out bool styleChangeDetected, out bool stylePageChanged )
		{
			itemVisibleInNavTree = false;
			itemVisible = false;
			styleChangeDetected = false;
			// All outputs start false, and stylePageChanged stays false in this method. With a
			// null entity, the item is reported invisible and ItemNavTreeParent is left untouched.
			stylePageChanged = false;

			// An item is visible only if the entity isn't null and it's valid as concerns its parallel states.

			EddVariable entity = this.Item.GetEntity() as EddVariable;

			if( entity != null )
			{
				if( styleChanged )
				{
					bool isValidStyle;
					bool isPluginStyle;
					bool isNamurStyle;
					EddStyleInfo styleInfo;
					string style;

					isValidStyle = false;
					isPluginStyle = false;
					isNamurStyle = false;

					style = entity.Style;
					styleInfo = new EddStyleInfo( style );

					// A style is valid only if it is known and is empty, NAMUR or plugin. Anything
					// else leaves all three flags false, which hides the item.
					if( styleInfo.IsKnown )
					{
						if( styleInfo.IsEmpty )
						{
							isValidStyle = true;
						}
						else if( styleInfo.IsNamur )
						{
							isNamurStyle = true;
							isValidStyle = true;
						}
						else if( styleInfo.IsPlugin )
						{
							isPluginStyle = true;
							isValidStyle = true;
						}
					}

					if( this._IsPluginStyle != isPluginStyle )
					{
						this._IsPluginStyle = isPluginStyle;
						styleChangeDetected = true;
					}

					if( this._IsNamurStyle != isNamurStyle )
					{
						this._IsNamurStyle = isNamurStyle;
						styleChangeDetected = true;
					}

					if( this._IsValidStyle != isValidStyle )
					{
						this._IsValidStyle = isValidStyle;
						styleChangeDetected = true;
					}

					// The parsed style is stored even when no flag changed, so GetPluginStyle
					// reflects the latest style text.
					this._Style = styleInfo;
				}

				IEddEntityParallelStates states = entity.StateMachine.ParallelStates;

				itemVisible = this._IsValidStyle && states.Visible && states.Valid;

				EddManagedMenuItem navTreeParentItem = GetNavTreeParentItem();

				// Navigation-tree visibility also requires a navigation-tree parent that displays
				// variables and is not in wizard style.
				if( itemVisible && navTreeParentItem != null && navTreeParentItem.DisplayVariablesInNavigationArea && navTreeParentItem.StyleHelper.IsWizardStyle == false )
				{
					EddManagedMenuItemStyleHelper parentStyleHelper = this.GetParentStyleHelper();

					// For example, if the direct parent is a visible page that is not itself shown
					// in the navigation tree, the second term still makes the item visible there.
					itemVisibleInNavTree =
						parentStyleHelper.ItemVisibleInNavTree ||
						( parentStyleHelper.ItemVisible && ( parentStyleHelper.IsPageStyle || parentStyleHelper.IsGroupStyle ) );
				}

				this.Item.ItemNavTreeParent = navTreeParentItem;
			}
		}

		protected override void OnStyleChanged( bool stylePageChanged )
		{
			this.Item.OnStyleChanged();
		}

		private EddManagedMenuItemStyleHelper GetParentStyleHelper()
		{
			EddManagedMenuItem parentItem = this.Item.ParentItemInternal;
			if( parentItem != null )
			{
				return parentItem.StyleHelper;
			}
			return null;
		}

		private EddManagedMenuItem GetNavTreeParentItem()
		{
			EddManagedMenuItemStyleHelper parentHelper = this.GetParentStyleHelper();

			// Walks up past page and group helpers. For example, for variable, then group, then
			// page, then a plain menu, it stops at the menu's helper and returns that menu's item.
			// If the walk runs out of parents, it falls back to the direct parent item.
			while( parentHelper != null && ( parentHelper.IsPageStyle || parentHelper.IsGroupStyle ) )
			{
				parentHelper = parentHelper.GetParentStyleHelper();
			}

			return parentHelper == null ? this.Item.ParentItemInternal : parentHelper.Item;
		}
	}
}
