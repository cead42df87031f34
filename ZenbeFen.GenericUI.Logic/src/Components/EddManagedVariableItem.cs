/*
 * Manages a menu item bound to an EDD variable entity. It creates that variable using the parent
 * item's entity. Through entity events it keeps the unit and value text of a navigation tree node
 * in step with the variable, and it formats the value text according to the variable type. When
 * the item's navigation-tree parent changes, the item either drops its tree node or appends itself
 * under that parent's node. Style events are passed to the style helper first and then reported to
 * the manager.
 */
using System;

namespace ZenbeFen.GenericUI.Logic.Components
{
	using CoDIA.Infrastructure.DesignByContract;
	using CoDIA.Infrastructure.Logging;
	using ZenbeFen.EddCustomStyle;
	using ZenbeFen.GenericUI.Data.EddDataTypes;
	using ZenbeFen.GenericUI.EddDataTypes;
	using ZenbeFen.GenericUI.EddEntities;
	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.Logic.EddEntities;

	public class EddManagedVariableItem : EddManagedEntityItem, IEddManagedVariableItem
	{

		public EddManagedVariableItem( IEddEntityMenuItem menuItem, EddManagedMenuItem parentItem )
			: base( menuItem, parentItem )
		{
		}

		protected sealed override EddManagedItemStyleHelper CreateStyleHelper()
		{
			return Manager.CreateManagedVariableItemStyleHelper( this );
		}

		/// <summary>
		/// Display format, enum items and value changes share one handler because each can change
		/// the formatted value text.
		/// </summary>
		protected override void SubscribeEntityEvents()
		{
			this.Entity.StyleChanged += OnEntityStyleChanged;
			this.Entity.UnitChanged += OnEntityUnitChanged;
			this.Entity.DisplayFormatChanged += OnEntityVariableValueChanged;
			this.Entity.EnumItemsChanged += OnEntityVariableValueChanged;
			this.Entity.VariableValueChanged += OnEntityVariableValueChanged;

			base.SubscribeEntityEvents();
		}

		/// <summary>
		/// Entity can be null because it is a cast of GetEntity. The handlers removed here must
		/// match those added above, or the entity keeps calling into this item.
		/// </summary>
		protected override void UnsubscribeEntityEvents()
		{
			if( this.Entity != null)
			{
				this.Entity.StyleChanged -= OnEntityStyleChanged;
				this.Entity.UnitChanged -= OnEntityUnitChanged;
				this.Entity.DisplayFormatChanged -= OnEntityVariableValueChanged;
				this.Entity.EnumItemsChanged -= OnEntityVariableValueChanged;
				this.Entity.VariableValueChanged -= OnEntityVariableValueChanged;
			}

			base.UnsubscribeEntityEvents();
		}

		protected sealed override IEddEntity CreateEntity()
		{
			// The parent's entity is passed as context for the new variable. ParentItemInternal
			// casts ParentItem, so the parent must be an EddManagedMenuItem.
			return new EddVariable( this.MenuItem.EntityRef, this.MenuItem.MenuQualifiers, this.ParentItemInternal.Entity );
		}

		protected sealed override bool IsValidEntityType( IEddEntityMenuItem menuItem )
		{
			DbC.RequireParameterNotNull( this, menuItem );
			// Only references to EddVariable entities pass; any other entity type is rejected.
			return menuItem.EntityRef.EntityType == EddEntityType.EddVariable;
		}

		public sealed override IEddPresentationComponent CreatePresentation()
		{
			// DtmBridge must be set first because its GUI configuration supplies the parameter
			// presentation settings.
			DbC.RequireMemberNotNull( this, this.DtmBridge );

			EddVariablePresentationComponent c = new EddVariablePresentationComponent( this );
			c.Settings = this.DtmBridge.GuiConfiguration.ParameterPresentationSettings;
			// BrowseOnly is copied from the manager when the component is created.
			c.BrowseOnly = this.Manager.BrowseOnly;
			return c;
		}

		protected internal override void OnRelatedTreeNodeChanged()
		{
			base.OnRelatedTreeNodeChanged();

			if( this.RelatedTreeNode != null && this.Entity != null )
			{
				// This initialization is needed here, because when an item is added or removed from the tree
				// the value might need to be updated.
				this.RelatedTreeNode.Unit = this.Entity.Unit;
				this.RelatedTreeNode.Value = this.GetVariableValue();
			}
		}

		/// <summary>
		/// If the navigation-tree parent has a node that differs from the direct parent's node, the
		/// item's old node is disposed. The item is then appended under the navigation-tree
		/// parent's node, but only if that parent displays variables. If there is no
		/// navigation-tree parent, or it has no node, the old node is only disposed.
		/// </summary>
		protected override void OnItemNavTreeParentChanged()
		{
			if( this.ItemNavTreeParent != null && this.ItemNavTreeParent.RelatedTreeNode != null )
			{
				// When both nodes are the same, nothing changes and any existing node is kept.
				if( this.ItemNavTreeParent.RelatedTreeNode != this.ParentItemInternal.RelatedTreeNode )
				{
					if( this.RelatedTreeNode != null )
					{
						this.RelatedTreeNode.Dispose();
						this.RelatedTreeNode = null;
					}

					if( this.ItemNavTreeParent.DisplayVariablesInNavigationArea )
					{
						this.ItemNavTreeParent.RelatedTreeNode.AppendNode( this );
					}
				}
			}
			else
			{
				if( this.RelatedTreeNode != null )
				{
					this.RelatedTreeNode.Dispose();
					this.RelatedTreeNode = null;
				}
			}
		}

		#region Internal Properties

		/// <summary>
		/// Null if GetStyleHelper returns another helper type; CreateStyleHelper above obtains the
		/// helper from the manager.
		/// </summary>
		protected internal EddManagedVariableItemStyleHelper StyleHelper
		{
			get
			{
				return this.GetStyleHelper() as EddManagedVariableItemStyleHelper;
			}
		}

		protected internal EddManagedMenuItem ParentItemInternal
		{
			get
			{
				return (EddManagedMenuItem)base.ParentItem;
			}
		}

		#endregion

		#region Event Handling

		private void OnEntityStyleChanged( object sender, EventArgs e )
		{
			// Style and visibility are recomputed before the manager is notified, so the manager
			// sees the updated state.
			this.StyleHelper.UpdateStyleAndVisibility();
			this.Manager.OnNotifyManagedItemStyleChanged( this );
		}

		private void OnEntityUnitChanged( object sender, EventArgs e )
		{
			if( this.RelatedTreeNode != null && this.Entity != null )
			{
				string newUnit = this.Entity.Unit;
				// Compares case-sensitively under the invariant culture and writes the node only
				// when the unit text differs.
				if( string.Compare( this.RelatedTreeNode.Unit, newUnit, false, System.Globalization.CultureInfo.InvariantCulture ) != 0 )
				{
					this.RelatedTreeNode.Unit = newUnit;
				}
			}
		}

		private void OnEntityVariableValueChanged( object sender, EventArgs e )
		{
			if( this.RelatedTreeNode != null )
			{
				string stringValue = this.GetVariableValue();
				if( string.Compare( this.RelatedTreeNode.Value, stringValue, false, System.Globalization.CultureInfo.InvariantCulture ) != 0 )
				{
					this.RelatedTreeNode.Value = stringValue;
				}
			}
		}

		#endregion

		/// <summary>
		/// Returns an empty string when there is no entity. Numeric and time types are formatted
		/// with the format that EddVariableFormat.Select picks for this variable. Enumerated and
		/// bit types are mapped through the variable's enum items. Text-like types use plain
		/// ToString.
		/// </summary>
		public string GetVariableValue()
		{
			string value = string.Empty;

			EddVariable thisVariable = this.Entity;

			if( thisVariable != null )
			{
				switch( thisVariable.VariableValue.VariableTypeCode )
				{
					case EddVariableTypeCode.String:
					case EddVariableTypeCode.IPAddress:
					case EddVariableTypeCode.FiveBitString:
					case EddVariableTypeCode.Masked:
					case EddVariableTypeCode.Password:
					case EddVariableTypeCode.HartDate:
					case EddVariableTypeCode.Boolean:
					case EddVariableTypeCode.FieldDevice:
					case EddVariableTypeCode.PositiveInteger:
					case EddVariableTypeCode.TimeValue:
						value = thisVariable.VariableValue.Convert.ToString();
						break;

					case EddVariableTypeCode.FloatingPoint:
					case EddVariableTypeCode.Unsigned:
					case EddVariableTypeCode.Integer:
					case EddVariableTypeCode.HughTime:
					case EddVariableTypeCode.Time:
					case EddVariableTypeCode.WriteAsOne:
						value = thisVariable.VariableValue.Convert.ToString( EddVariableFormat.Select( thisVariable ) );
						break;

					case EddVariableTypeCode.EnumeratedLiteral:
					case EddVariableTypeCode.Bitnumber:
					case EddVariableTypeCode.EnumeratedName:
						value = thisVariable.VariableValue.Convert.ToString( thisVariable.EnumItems );
						break;

					default:
						// Unknown type codes are logged unless the entity name ends with ".Base".
						// Either way, the value falls back to plain ToString.
						if( !thisVariable.EntityName.EndsWith( ".Base" ) )
						{
							Log.Error( this, string.Format( "The Entity is of unknown VariableValue type: {0}: {1}.", thisVariable.VariableValue, thisVariable.EntityName ) );
						}

						value = thisVariable.VariableValue.Convert.ToString();
						break;
				}
			}

			return value;
		}

		/// <summary>
		/// Null when there is no entity or when the entity is not an EddVariable.
		/// </summary>
		public EddVariable Entity
		{
			get
			{
				return this.GetEntity() as EddVariable;
			}
		}

	}
}
