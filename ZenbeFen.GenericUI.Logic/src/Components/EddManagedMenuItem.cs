/*
 * Keeps one menu node of the managed item tree in step with its EddMenu entity. It builds child
 * managed items from the entity's menu items, tracks expanded and selected state, and initializes
 * or deinitializes its own entity and its children's entities as that state changes. Menu-item
 * change events from the entity drive a reconciliation that moves, updates, creates and disposes
 * children by position. It then appends them to the navigation tree and raises ChildItemsChanged.
 * Expand, Collapse, Select and their combined forms all lead into one state handler, which walks
 * the children and can recurse into child menus. The display-variables flag is pushed down to
 * child menus, and a visible-in-display flag is kept exclusive across the tree.
 */
using System;
using System.Collections;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Logic.EddEntities;


namespace ZenbeFen.GenericUI.Logic.Components
{
	#region EddManagedMenuItem ...
 
	/// <summary>
	/// Managed menu item.
	/// </summary>
	public class EddManagedMenuItem: EddManagedEntityItem, IEddManagedMenuItem
	{
		#region Public (incl. static) ...

		#region Constructors ...
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EddManagedMenuItem"/> class.
		/// </summary>
		/// <param name="menuItem">The menu item.</param>
		/// <param name="parentItem">The parent item.</param>
		public EddManagedMenuItem (IEddEntityMenuItem menuItem, EddManagedMenuItem parentItem): base (menuItem, parentItem)
		{
			this._Disposing= false;
			this._Expanded= false;
			this._Selected= false;
			// A child menu takes the display-variables flag and the entity access from its parent,
			// so a subtree shares one access level. parentItem is dereferenced here, so it must
			// not be null.
			this._DisplayVariablesInNavigationArea= parentItem.DisplayVariablesInNavigationArea;
			this._DefaultEntityAccessType= parentItem.Entity.Access;
			this.Entity.Access= parentItem.Entity.Access;
			this._ChildItems= new EddMenuManagedItemCollection ();
			// Every item starts in the startup phase. This lets the first
			// expanded-but-not-selected pass process only the children up to the first variable
			// (see OnExpandedSelectedChanged).
			this._IsStartup= true;
			this._IsVisibleInDisplayArea= false;
		} 

		/// <summary>
		/// Initializes a new instance of the <see cref="EddManagedMenuItem"/> class.
		/// </summary>
		/// <param name="menuItem">The menu item.</param>
		/// <param name="accessType">Access type.</param>
		/// <param name="manager">The menu manager.</param>
		public EddManagedMenuItem (IEddEntityMenuItem menuItem, EddAccessType accessType, EddMenuManager manager): base (menuItem, manager)
		{
			this._Disposing= false;
			this._Expanded= false;
			this._Selected= false;
			// The root constructor takes the flag from the manager and the access from the caller
			// instead of from a parent item.
			this._DisplayVariablesInNavigationArea= manager.DisplayVariablesInNavigationArea;
			this._DefaultEntityAccessType= accessType;
			this.Entity.Access= accessType;
			this._ChildItems= new EddMenuManagedItemCollection ();
			this._IsStartup= true;
			this._IsVisibleInDisplayArea= false;
		} 
		#endregion

		#region IDisposable ...
		
		/// <summary>
		/// On dispose.
		/// </summary>
		/// <param name="disposing">True, if disposing. Otherwise false.</param>
		protected override void Dispose(bool disposing)
		{
			// Set before anything else so that OnExpandedSelectedChanged,
			// AppendChildItemToNavTree, OnEntityMenuItemsChanged and the child loop in
			// OnRelatedTreeNodeChanged stop their work while children are torn down.
			this._Disposing= true;
			if (disposing)
			{
				// Subscribers are dropped before the children are disposed. A child menu's Dispose
				// repeats the same steps for its own children, so the whole subtree is released.
				this.ChildItemsChanged= null;
				if (null != this._ChildItems)
				{
					foreach (EddManagedItem item in this._ChildItems)
						item.Dispose();
					this._ChildItems.Clear ();
				}
			} 
			base.Dispose (disposing);
		}
		#endregion

		#region Inherited from base classes ...
		
		/// <summary>
		/// On component initialized.
		/// </summary>
		protected override void OnInitialized ()
		{
			base.OnInitialized ();
			// Only a root item, which has no parent, initializes its own entity here. Child menu
			// entities are initialized by their parent in OnExpandedSelectedChanged.
			if ((null == this.ParentItem) && (null != this.Entity))
				this.Entity.Initialize(this.DtmBridge);
			// Select runs the state handler, which initializes this entity and the entities of its
			// children.
			if (this.Manager.ForceLoadCompleteMenuStructure)
				this.Select ();
		}

		/// <summary>
		/// Create a style helper.
		/// </summary>
		/// <returns>style helper</returns>
		protected sealed override EddManagedItemStyleHelper CreateStyleHelper()
		{
			return this.Manager.CreateManagedMenuItemStyleHelper (this);
		}

		/// <summary>
		/// Subscribe entity events.
		/// </summary>
		protected override void SubscribeEntityEvents()
		{
			// UnsubscribeEntityEvents removes these same two handlers. This works because
			// delegates over the same method and target compare equal.
			this.Entity.MenuItemsChanged += new EventHandler (this.OnEntityMenuItemsChanged);
			this.Entity.StyleChanged += new EventHandler (this.OnEntityStyleChanged);
			base.SubscribeEntityEvents ();
		}

		/// <summary>
		/// Unsubscribe entity events.
		/// </summary>
		protected override void UnsubscribeEntityEvents()
		{
			// The entity may already be null at unsubscribe time, so the menu-specific handlers
			// are removed only when it exists; the base call runs either way.
			if (null != this.Entity)
			{
				this.Entity.MenuItemsChanged -= new EventHandler (this.OnEntityMenuItemsChanged);
				this.Entity.StyleChanged -= new EventHandler (this.OnEntityStyleChanged);
			}
			base.UnsubscribeEntityEvents();
		}

		/// <summary>
		/// Creates the entity.
		/// </summary>
		/// <returns>new entity</returns>
		protected sealed override IEddEntity CreateEntity()
		{
			// A child menu links its EddMenu to the parent's entity and inherits its access. Only
			// the root, whose ParentItemInternal is null, uses the access kept from the
			// constructor.
			EddMenu parentMenu= (null != this.ParentItemInternal)? this.ParentItemInternal.Entity: null;
			EddMenu menu= new EddMenu (this.MenuItem.EntityRef, this.MenuItem.MenuQualifiers, parentMenu);
			menu.Access= (null != parentMenu)? parentMenu.Access: this._DefaultEntityAccessType;
			return menu;
		}
		
		/// <summary>
		/// Check, if the given type is valid for this class.
		/// </summary>
		/// <param name="menuItem">The menu item.</param>
		/// <returns>True, if valid</returns>
		protected sealed override bool IsValidEntityType (IEddEntityMenuItem menuItem)
		{
			DbC.RequireParameterNotNull (this, menuItem);
			return menuItem.EntityRef.EntityType == EddEntityType.Menu;
		}

		/// <summary>
		/// Create presentation component.
		/// </summary>
		/// <returns>new presentation component</returns>
		public sealed override IEddPresentationComponent CreatePresentation()
		{
			return new EddMenuPresentationComponent (this);
		}

		/// <summary>
		/// Notifies the <see cref="EddManagedItem"/> instance that the transport related node has changed.
		/// </summary>
		protected internal override void OnRelatedTreeNodeChanged()
		{
			base.OnRelatedTreeNodeChanged ();
			// When a tree node becomes available, each existing child is offered to it. Children
			// that already have a node are skipped there, so repeated calls add no duplicates.
			if (!this._Disposing && (null != this.RelatedTreeNode))
			{
				foreach (IEddManagedItem child in this.ChildItems)
					this.AppendChildItemToNavTree (child as EddManagedItem);
			}
		}
		#endregion
		
		#region IEddManagedMenuItem members ...
		
		#region Methods ...
		
		/// <summary>
		/// Expand the menu.
		/// </summary>
		public void Expand()
		{
			// The state handler runs only on a real transition, so a repeated Expand call does
			// nothing.
			if (!this._Expanded)
			{
				this._Expanded= true;
				this.OnExpandedSelectedChanged();
			}
		}

		/// <summary>
		/// Gets a value indicating whether [expanded].
		/// </summary>
		/// <value><c>true</c> if [expanded]; otherwise, <c>false</c>.</value>
		public bool Expanded
		{
			get { return this._Expanded; }
		}

		/// <summary>
		/// Collapse the menu.
		/// </summary>
		public void Collapse()
		{
			if (this._Expanded)
			{
				this._Expanded= false;
				this.OnExpandedSelectedChanged();
			}
		}

		/// <summary>
		/// Select the menu.
		/// </summary>
		public void Select()
		{
			// The label is logged even when the item is already selected; without a tree node it
			// logs UNKNOWN.
			if (Log.IsEnabledFor.Info(this))
			{
				string labelText= "UNKNOWN";
            
				if (null != this.RelatedTreeNode)
					labelText= this.RelatedTreeNode.Label;
				Log.Info (this, "Selecting " + labelText);
			}
			if (!this._Selected)
			{
				this._Selected= true;
				this.OnExpandedSelectedChanged();
			}
		}

		/// <summary>
		/// Gets a value indicating whether [selected].
		/// </summary>
		/// <value><c>true</c> if [selected]; otherwise, <c>false</c>.</value>
		public bool Selected
		{
			get { return this._Selected; }
		}

		/// <summary>
		/// Unselect the menu.
		/// </summary>
		public void Unselect()
		{
			if (this._Selected)
			{
				this._Selected= false;
				this.OnExpandedSelectedChanged();
			}
		}

		/// <summary>
		/// Select and expand the menu.
		/// </summary>
		public void SelectAndExpand()
		{
			// Unlike the single setters, the combined ones always run the state handler.
			// UnselectAndCollapse therefore always takes the collapse path and walks the children
			// again.
			this._Selected= true;
			this._Expanded= true;
			this.OnExpandedSelectedChanged();
		}

		/// <summary>
		/// Unselect and collapse the menu.
		/// </summary>
		public void UnselectAndCollapse()
		{
			this._Selected= false;
			this._Expanded= false;
			this.OnExpandedSelectedChanged();
		}
		#endregion

		#region Properties ...

		/// <summary>
		/// Gets the child menu items.
		/// </summary>
		/// <value>Menu items.</value>
		public IEddManagedItem[] ChildItems
		{
			get
			{
				// The null branch gives an empty array, so callers can iterate without a null
				// check.
				if (null == this._ChildItems)
					return new IEddManagedItem[0];
				return this._ChildItems.ToArray ();
			}
		}

		/// <summary>
		/// This event is fired when the ChildItems have changed.
		/// </summary>
		public event EventHandler ChildItemsChanged;
		
		/// <summary>
		/// Gets or sets a value indicating whether [display variables in navigation area].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [display variables in navigation area]; otherwise, <c>false</c>.
		/// </value>
		public bool DisplayVariablesInNavigationArea
		{
			get
			{
				return this._DisplayVariablesInNavigationArea;
			}
			set
			{
				// Only a real change propagates. Child menus receive the same flag through this
				// setter and recurse, variable children refresh their visibility, and other
				// children are left alone. Sort indexes are then recomputed.
				if (this._DisplayVariablesInNavigationArea != value)
				{
					this._DisplayVariablesInNavigationArea= value;
              
					IEddManagedItem[] children= this.ChildItems;
					foreach (IEddManagedItem child in children)
					{
						IEddManagedMenuItem menuItem= child as IEddManagedMenuItem;
						if (null != menuItem)
							menuItem.DisplayVariablesInNavigationArea= value;
						else
						{
							EddManagedVariableItem varItem= child as EddManagedVariableItem;
							if (null != varItem)
								varItem.StyleHelper.UpdateVisibility();
						}
					}
					this.UpdateNavTreeItemsSorting();
				}
			}
		}

		/// <summary>
		/// Access style info.
		/// </summary>
		public IEddManagedMenuItemStyleInfo StyleInfo
		{
			get { return this.StyleHelper; }
		}
		#endregion
		
		#endregion
		#endregion
	
		#region Protected (incl. static) ...

		#region Properties ...

		/// <summary>
		/// Gets the managed style helper.
		/// </summary>
		/// <value><see cref="StyleHelper"/></value>
		protected internal EddManagedMenuItemStyleHelper StyleHelper
		{
			// The cast uses as, so a helper of any other type reads as null here.
			get { return this.GetStyleHelper () as EddManagedMenuItemStyleHelper; }
		}

		/// <summary>
		/// Gets the parent item.
		/// </summary>
		/// <value>Parend item.</value>
		protected internal EddManagedMenuItem ParentItemInternal
		{
			// This is a hard cast: a non-menu parent throws InvalidCastException. A null parent
			// gives null, which is how the root is recognized.
			get { return (EddManagedMenuItem)this.ParentItem; }
		}

		/// <summary>
		/// Gets the list of children.
		/// </summary>
		/// <value>Managed items</value>
		protected internal EddMenuManagedItemCollection ChildItemsInternal
		{
			get { return this._ChildItems; }
		}
		#endregion
		
		#region Methods ...
		
		/// <summary>
		/// Sets a custom collection of EddManagedItems as sub items (childs).
		/// </summary>
		/// <param name="eddItemList">List of EddItems.</param>
		/// <remarks>
		/// Important: This method is experimental and not completly tested yet. Also note that the parameter may 
		/// be changed to a more portable type also.
		/// </remarks>
		public void SetCustomContent (EddManagedItem[] eddItemList)
		{
			DbC.RequireParameterNotNull(this, eddItemList);

			// Existing children are disposed and removed before the new list is taken over.
			if (0 < this._ChildItems.Count)
			{
				foreach (EddManagedItem eddItem in this._ChildItems)
					eddItem.Dispose();
				this._ChildItems.Clear ();
			}

			// Null entries are skipped, so the child count can be smaller than the list length.
			// This method raises no event and appends nothing to the navigation tree.
			for (int i = 0; i < eddItemList.Length; i++)
			{
				if (null != eddItemList[i])
					this._ChildItems.Add (eddItemList[i]);
			}
		}

		/// <summary>
		/// On child items changed.
		/// </summary>
		protected virtual void OnChildItemsChanged ()
		{
			// The delegate is copied to a local before the null check, so a subscriber removed
			// between the check and the call cannot cause a NullReferenceException.
			EventHandler handler= this.ChildItemsChanged;
			if (null != handler)
				handler (this, EventArgs.Empty);
		}
		#endregion
		#endregion
		
		#region Private (incl. static)  ...

		#region Constants & static readonly ...
		#endregion

		#region Variables ...

		/// <summary>
		/// Created in both constructors and never replaced; only its contents change.
		/// </summary>
		private readonly EddMenuManagedItemCollection _ChildItems;
		private readonly EddAccessType _DefaultEntityAccessType;
		private bool _Expanded;
		private bool _Selected;
		private bool _DisplayVariablesInNavigationArea;
		private bool _Disposing;
		/// <summary>
		/// Stays true until a trimmed first pass or a key press ends the startup phase.
		/// </summary>
		private bool _IsStartup;
		private bool _IsVisibleInDisplayArea;
		#endregion

		#region Methods ...

		private void OnExpandedSelectedChanged()
		{
			// Ignored during disposal so that no entity is initialized while the tree is torn
			// down.
			if (this._Disposing) return;
			
			bool isExpanded= this._Expanded;
			bool isSelected= this._Selected;

			// Collapse path: the item is neither expanded nor selected.
			if (!isExpanded && !isSelected)
			{
				// A missing parent or grandparent counts as expanded and selected. Example: item C
				// lies under B, which lies under A. If A is neither expanded nor selected, C's
				// entity is deinitialized; otherwise it stays initialized. A top-level item never
				// deinitializes itself here.
				EddManagedMenuItem parentItem= this.ParentItemInternal;
				bool parentIsRoot= null == parentItem;
				bool parentIsExpanded= parentIsRoot || parentItem.Expanded;
				bool parentIsSelected= parentIsRoot || parentItem.Selected;

				EddManagedMenuItem grandParentItem= parentIsRoot? null: parentItem.ParentItemInternal;
				bool grandParentIsRoot= null == grandParentItem;
				bool grandParentIsExpanded= grandParentIsRoot || grandParentItem.Expanded;
				bool grandParentIsSelected= grandParentIsRoot || grandParentItem.Selected;

				if (!grandParentIsExpanded && !grandParentIsSelected)
					this.Entity.Deinitialize ();
            
				// Child menus get their entity initialized only when this item's parent is
				// expanded or selected, and are then collapsed recursively. That matches the
				// grandparent test the child runs on itself. Other entity children are
				// deinitialized.
				IEddManagedItem[] children= this.ChildItems;
				foreach (IEddManagedItem item in children)
				{
					EddManagedMenuItem child= item as EddManagedMenuItem;
					if ((null != child) && (null != child.Entity))
					{
						if (parentIsExpanded || parentIsSelected)
							child.Entity.Initialize (this.DtmBridge);
						child.UnselectAndCollapse ();
					}
					else
					{
						IEddManagedEntityItem entityItem= item as IEddManagedEntityItem;
						if ((null != entityItem) && (null != entityItem.Entity))
							entityItem.Entity.Deinitialize ();
					}
				}
				return;
			}
			
			// Expanded or selected: the own entity is initialized before any child is handled.
			this.Entity.Initialize (this.DtmBridge);
			// Variables count as shown in the navigation area only when the flag is set and the
			// style is not wizard style.
			bool displayVariablesInNavArea= this._DisplayVariablesInNavigationArea && !this.StyleHelper.IsWizardStyle;
			
			IEddManagedItem[] childrenItems= this.ChildItems;
			int childCount= childrenItems.Length;
			// On startup, with two or more children, expanded but not selected, and with a
			// non-group or page style, only the children up to and including the first variable
			// are processed. Example: [menu, menu, variable, menu] gives position 3, so the fourth
			// child is skipped this time. A pressed key on the tree node ends startup without
			// trimming.
			if (this._IsStartup && 0 != childCount && 1 != childCount && !isSelected)
			{
				EddManagedMenuItemStyleHelper styleHelper= this.StyleHelper;
				if (!styleHelper.IsGroupStyle || styleHelper.IsPageStyle)
				{
					int firstEddVarPosition= this.FindPositionOfFirstEddVariable (childrenItems);
					// Zero means no variable was found. Nothing is trimmed, and the startup phase
					// carries over to the next call.
					if (0 != firstEddVarPosition)
					{
                    if (null != this.RelatedTreeNode && this.RelatedTreeNode.IsAnyKeyPressed)
							this._IsStartup= false;
						else
						{
							childCount= firstEddVarPosition;
							this._IsStartup= false;
						}
					}
				}
			}
			
			for (int i= 0; i < childCount; i++)
			{
				IEddManagedItem item= childrenItems[i];
				EddManagedMenuItem child= item as EddManagedMenuItem;
				if ((null != child) && (null != child.Entity))
				{
					// notExpanded starts true only for a child whose entity was already
					// initialized. A child initialized just now gets no follow-up pass below.
					bool notExpanded= false;
					if (child.Entity.IsInitialized)
						notExpanded= true;
					else
						child.Entity.Initialize (this.DtmBridge);

					// When the child's tree node is open and this item is expanded, the child is
					// expanded too. notExpanded stays true only if the child was already expanded,
					// because then Expand does nothing and the follow-up below refreshes it.
					if (null != child.RelatedTreeNode && child.RelatedTreeNode.Expanded)
					{
						if (isExpanded)
						{
							notExpanded= notExpanded && child.Expanded;
							child.Expand ();
						}
					}
               else if (isExpanded)
					{
						// With variables shown in the navigation area, page and group children are
						// expanded the same way even when their tree node is closed.
						if (displayVariablesInNavArea)
						{
							if (child.StyleHelper.IsPageStyle || child.StyleHelper.IsGroupStyle)
							{
								notExpanded= notExpanded && child.Expanded;
								child.Expand ();
							}
						}
					}
					// Follow-up for an already initialized child: it is refreshed when this item
					// is expanded or the child has page or group style. Otherwise it is unselected
					// and collapsed.
					if (notExpanded)
					{
						if (isExpanded || child.StyleHelper.IsPageStyle || child.StyleHelper.IsGroupStyle)
							child.OnExpandedSelectedChanged ();
						else
							child.UnselectAndCollapse ();
					}
				}
				else
				{
					// A non-menu entity child is initialized when this item is selected. When this
					// item is only expanded, variables stay initialized if they are shown in the
					// navigation area, and everything else is deinitialized.
					IEddManagedEntityItem entityItem= item as IEddManagedEntityItem;
					if ((null != entityItem) && (null != entityItem.Entity))
					{
						if (isSelected)
							entityItem.Entity.Initialize (this.DtmBridge);
						else
						{
							EddManagedVariableItem variableItem= item as EddManagedVariableItem;
							if (displayVariablesInNavArea && null != variableItem)
								variableItem.Entity.Initialize (this.DtmBridge);
							else
								entityItem.Entity.Deinitialize ();
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the one-based position of the first variable item, or 0 if there is none.
		/// Example: [menu, variable] gives 2.
		/// </summary>
		private int FindPositionOfFirstEddVariable (IEddManagedItem[] menuItems)
		{
			int count= menuItems.Length;
			int position= 0;
			for (int i=0; i<count; i++)
			{
				IEddManagedItem menuItem= menuItems[i];
				if (menuItem is EddManagedVariableItem)
				{
					position= i + 1;
					break;
				}
			}
			
			return position;
		}

		/// <summary>
		/// The helper's style and visibility are updated first, then the manager is told of the
		/// change.
		/// </summary>
		private void OnEntityStyleChanged (object sender, EventArgs e)
		{
			this.StyleHelper.UpdateStyleAndVisibility ();
			this.Manager.OnNotifyManagedItemStyleChanged (this);
		}

		/// <summary>
		/// Serves as the log source in the static methods, where no instance is at hand.
		/// </summary>
		private static readonly Type s_MyType= typeof(EddManagedMenuItem);
		private void OnEntityMenuItemsChanged (object sender, EventArgs e)
		{
			if (!this._Disposing)
			{
				// Plug-in style menus keep no children. Existing ones are disposed and removed,
				// and no event or sort update follows.
				if (this.StyleHelper.IsPluginStyle)
				{
					if (this._ChildItems.Count > 0)
					{
						foreach (EddManagedItem item in this._ChildItems)
							item.Dispose();
						this._ChildItems.Clear ();
						return;
					}
				}
				else
				{
					bool itemsChanged= false;
					bool changeSorting= false;
					bool changeExpandedState= false;

					// One forward pass over the filtered list. At each position i, the matching
					// child is searched from i on; if found, it is brought to i and updated,
					// otherwise a new child is inserted at i. Example: children [A,B,C] and list
					// [B,D] give [B,A,C], then [B,D,A,C], and the tail loop removes C and A.
					IEddMenuItem[] menuItems= this.Entity.MenuItems;
           		menuItems= this.FilterMenuItems (menuItems);
					for (int i= 0; i < menuItems.Length ; i++)
					{
						IEddMenuItem childMenuItem= menuItems[i];
						int childPosition= this._ChildItems.IndexOf (childMenuItem, i);
						EddManagedItem child;
						if (i <= childPosition)
						{
							//should be moved forward
							this._ChildItems.ChangeIndex (childPosition, i);
							child= (EddManagedItem)this._ChildItems[i];
							child.ItemIndex= i;
							child.UpdateMenuItem (childMenuItem);

							bool changed= childPosition != i;
							changeSorting= changeSorting? true: changed;
							changeExpandedState= changeExpandedState? true: changed;
						}
						else
						{
							// A null result from an unknown item type is replaced by a separator,
							// so child positions stay aligned with the list.
							child= this.CreateChildItem (childMenuItem);
							if (null == child)
								child= new EddManagedSeparatorItem (childMenuItem, this);
							this._ChildItems.Insert (i, child);
							child.ItemIndex= i;
							child.Initialize (this.DtmBridge);
							changeSorting= true;
							itemsChanged= true;
						}
						// Both reused and new children are offered to the navigation tree;
						// children already attached are skipped there.
						this.AppendChildItemToNavTree (child);
					}

					// Children past the new list length are removed from the end and disposed;
					// each removal counts as a sorting change.
					while (this._ChildItems.Count > menuItems.Length)
					{
						EddManagedItem child= (EddManagedItem)this._ChildItems[this._ChildItems.Count - 1];
						this._ChildItems.RemoveAt (this._ChildItems.Count - 1);
						child.Dispose();
						changeSorting= true;
					}

					// Sort indexes are recomputed after an insertion or a move, and
					// ChildItemsChanged fires after any insertion, move or removal. After an
					// insertion, the state handler also runs so that new children follow the
					// current expanded and selected state.
					if (itemsChanged || changeExpandedState)
						UpdateNavTreeItemsSorting();
					if (changeSorting)
						OnChildItemsChanged();
					if (itemsChanged)
						OnExpandedSelectedChanged();
				}
			}
		}
      
		/// <summary>
		/// Only a table-style menu that contains pages and shows variables assigns indexes.
		/// Variables are numbered depth-first through page children and through group children
		/// whose parent holds no pages, and non-page child menus get the following numbers.
		/// Example: [page P{v1,v2}, v3, menu M] gives v1=0, v2=1, v3=2, M=3. Page or group menus
		/// hand the work to their navigation-tree parent.
		/// </summary>
		internal void UpdateNavTreeItemsSorting()
		{
			if (StyleHelper.IsTableStyle && StyleHelper.ContainsPages)
			{
			   if (this._DisplayVariablesInNavigationArea)
				{
					IEddManagedItem[] children= this.ChildItems;            
					int itemSortIndex= 0;
            
					this.UpdateNavTreeItemsSorting (ref itemSortIndex, children);
					
					for (int i= 0; i < children.Length; i++)
					{
						EddManagedMenuItem child= children[i] as EddManagedMenuItem;
						if (null != child && !child.StyleHelper.IsPageStyle)
							child.ItemNavTreeIndex= itemSortIndex++;
					}
				}
			}
			else if (StyleHelper.IsPageStyle || StyleHelper.IsGroupStyle)
				ItemNavTreeParent.UpdateNavTreeItemsSorting ();
		}

		private void UpdateNavTreeItemsSorting (ref int itemSortIndex, IEddManagedItem[] items)
		{
			for (int i= 0; i < items.Length; i++)
			{
				IEddManagedItem item= items[i];
				EddManagedMenuItem menuItem= item as EddManagedMenuItem;
				if (null != menuItem)
				{
					if (menuItem.StyleHelper.IsPageStyle 
						|| (menuItem.StyleHelper.IsGroupStyle && !menuItem.ParentItemInternal.StyleHelper.ContainsPages))
						menuItem.UpdateNavTreeItemsSorting (ref itemSortIndex, menuItem.ChildItems);
				}
				else
				{
					EddManagedVariableItem variableItem= item as EddManagedVariableItem;
					if (null != variableItem)
						variableItem.ItemNavTreeIndex= itemSortIndex++;
				}
			}
		}

		/// <summary>
		/// A child is appended only once, when it has no node yet and this item has one. Menus go
		/// under this node. Variables go under their own navigation-tree parent's node, and only
		/// while variables are shown in the navigation area; other kinds are not appended.
		/// </summary>
		private void AppendChildItemToNavTree (EddManagedItem childItem)
		{
			if (!this._Disposing && null != childItem && null == childItem.RelatedTreeNode && null != this.RelatedTreeNode)
         {
				if (childItem is IEddManagedMenuItem)
					RelatedTreeNode.AppendNode (childItem);
				else if (this._DisplayVariablesInNavigationArea && childItem is EddManagedVariableItem)
				{
					EddManagedVariableItem variableItem= (EddManagedVariableItem)childItem;
					if (null != variableItem.ItemNavTreeParent && null != variableItem.ItemNavTreeParent.RelatedTreeNode)
						variableItem.ItemNavTreeParent.RelatedTreeNode.AppendNode (variableItem);
				}
			}
		}

		private EddManagedItem CreateChildItem (IEddMenuItem childMenuItem)
		{
			DbC.RequireParameterNotNull (this, childMenuItem);

			EddManagedItem child= null;

			// Entity items are dispatched on their entity type, and user items, separators and
			// invalid items all become separators.
			switch (childMenuItem.MenuItemType)
			{
				case EddMenuItemType.EntityType:
					child= this.CreateChildItem (childMenuItem as IEddEntityMenuItem);
					break;
             case EddMenuItemType.StaticText:
					child= new EddManagedStaticTextItem (childMenuItem as IEddStaticTextMenuItem, this);
					break;
             case EddMenuItemType.UserItem1:
             case EddMenuItemType.UserItem2:
             case EddMenuItemType.UserItem3:
             case EddMenuItemType.Separator:
             case EddMenuItemType.Invalid:
					child= new EddManagedSeparatorItem (childMenuItem, this);
					break;
             default:
					// For an unknown type this returns null after DbC.Fail; the caller puts a
					// separator in its place.
					DbC.Fail (this, string.Format ("Failed to create a child item. The EddMenuItemType is unknown: {0}.", childMenuItem.MenuItemType));
					break;
			}
			return child;
		}
		
		private EddManagedItem CreateChildItem (IEddEntityMenuItem childMenuItem)
		{
   		DbC.RequireParameterNotNull (this, childMenuItem);
			
			EddManagedItem child= null;

			switch (childMenuItem.EntityRef.EntityType)
			{
				case EddEntityType.Menu:
					child= new EddManagedMenuItem (childMenuItem, this);
					break;
				case EddEntityType.Variable:
					child= new EddManagedVariableItem (childMenuItem, this);
					break;
				case EddEntityType.Image:
				   child= new EddManagedImageItem (childMenuItem, this);
				   break;
				case EddEntityType.Method:
					child= new EddManagedMethodItem (childMenuItem, this);
					break;
				case EddEntityType.EditDisplay:
					child= new EddManagedEditDisplayItem (childMenuItem, this);
					break;
				case EddEntityType.Chart:
					child= new EddManagedChartItem (childMenuItem, this);
					break;
				case EddEntityType.Graph:
					child= new EddManagedGraphItem (childMenuItem, this);
					break;
				case EddEntityType.Grid:
					child= new EddManagedGridItem (childMenuItem, this);
					break;
				// If DbC.Fail returns, child stays null and is handed back to the caller.
				case EddEntityType.None:
				case EddEntityType.Alert:
				case EddEntityType.Waveform:
					DbC.Fail (this, string.Format ("Failed to create a child item. The EddEntityType isn't supported: {0}.", childMenuItem.EntityRef.EntityType));
					break;
				default:
					DbC.Fail (this, string.Format ("Failed to create a child item. The EddEntityType is unknown: {0}.", childMenuItem.EntityRef.EntityType));
					break;
			}
			
			return child;
		}

		/// <summary>
		/// When the manager cannot render buttons on the display area, method and edit-display
		/// entities are dropped, while non-entity items always pass. Child positions in the
		/// reconciliation follow this filtered list, not the entity's full list.
		/// </summary>
		private IEddMenuItem[] FilterMenuItems(IEddMenuItem[] items)
		{
			if (!this.Manager.CanRenderButtonsOnDisplayArea)
			{
				ArrayList filteredList= new ArrayList();
				foreach (IEddMenuItem item in items)
				{
               IEddEntityMenuItem entityItem= item as IEddEntityMenuItem;
					if (null == entityItem
						|| (entityItem.EntityRef.EntityType != EddEntityType.Method
						   && entityItem.EntityRef.EntityType != EddEntityType.EditDisplay))
						filteredList.Add (item);
				}
           
				items = (IEddMenuItem[])filteredList.ToArray(typeof(IEddMenuItem));
			}
			return items;
		}
		#endregion
		#endregion

		#region IEddManagedItem members ...

		#region Properties ...
		
		/// <summary>
		/// Gets or sets a value indicating whether [is visible in display area].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [is visible in display area]; otherwise, <c>false</c>.
		/// </value>
		public bool IsVisibleInDisplayArea
		{
   		// Setting the flag to true clears it on every other menu below the manager's root. Setting
   		// it to false affects only this item.
   		set
      	{
         	this._IsVisibleInDisplayArea = value;
				if (this._IsVisibleInDisplayArea)
				{
					EddManagedMenuItem rootMenu= this.Manager.RootMenuItem as EddManagedMenuItem;
					EddManagedMenuItem.MarkAllNotVisibleInDisplay (rootMenu, this, 0);
				}
			}
			get { return this._IsVisibleInDisplayArea; }
		}
		#endregion
		#endregion
		
		#region Public (incl. static) ...
		#region Properties ...
		
		/// <summary>
		/// Gets the entity.
		/// </summary>
		/// <value>Real entity.</value>
		public new EddMenu Entity
		{
			get { return this.GetEntity () as EddMenu; }
		}
		#endregion

		#region Methods ...

		/// <summary>
		/// Any submenu visible in display area?
		/// </summary>
		/// <param name="menu">The menu</param>
		/// <returns>True, if another submenu is visible. Otherwise false.</returns>
		public static bool AnySubmenuVisibleInDisplayArea (IEddManagedMenuItem menu)
		{
			// Depth-first search over the child menus that stops at the first visible one. The
			// menu passed in counts too, and non-menu children are skipped.
			bool visible= false;
			if (null != menu)
			{
				visible= menu.IsVisibleInDisplayArea;

				if (!visible)
				{
					foreach (IEddManagedItem item in menu.ChildItems)
					{
						IEddManagedMenuItem childMenu= item as IEddManagedMenuItem;
						if (null != childMenu)
						{
							visible= childMenu.IsVisibleInDisplayArea;
							if (visible)
								break;
							else
							{
								visible= EddManagedMenuItem.AnySubmenuVisibleInDisplayArea (childMenu);
								if (visible)
									break;
							}
						}
					}
				}
			}
			return visible;
		}
		
		/// <summary>
		/// Clears the flag on every menu below menu except exculdeMenu, which is neither cleared
		/// nor descended into, so its descendants keep their flags. The menu passed in is not
		/// changed itself, and recursionLevel only indents the log text.
		/// </summary>
		private static void MarkAllNotVisibleInDisplay (EddManagedMenuItem menu, EddManagedMenuItem exculdeMenu, int recursionLevel)
		{
			if (null == menu)
				return;
				
			foreach (IEddManagedItem item in menu.ChildItems)
			{
				EddManagedMenuItem child = item as EddManagedMenuItem;
				if (null != child)
				{
					if (child == exculdeMenu)
					{
						if (Log.IsEnabledFor.Info(s_MyType))
						   Log.Info(s_MyType, "Excluding " + new String(' ', recursionLevel * 2) + child.MenuItem.EntityRef.EntityName);
					}
					else
					{
						if (Log.IsEnabledFor.Debug(s_MyType))
							Log.Debug (s_MyType, "Marking as invisible in display " + new String(' ', recursionLevel * 2) + child.MenuItem.EntityRef.EntityName);

						// Only a real change from visible forces the parent's tree node to the
						// Valid status.
						if (child._IsVisibleInDisplayArea) 
						{
							if (Log.IsEnabledFor.Trace(s_MyType))
								Log.Fatal(s_MyType, "Transition visible -> 'not visible' for" + new String(' ', recursionLevel * 2) + child.MenuItem.EntityRef.EntityName);
							child._IsVisibleInDisplayArea = false;
							if (null != menu.RelatedTreeNode) 
									menu.RelatedTreeNode.ForceStatusChange (EddEntityStatus.Valid);
						}

						child._IsVisibleInDisplayArea = false;
						EddManagedMenuItem.MarkAllNotVisibleInDisplay (child, exculdeMenu, recursionLevel + 1);
					}
				}
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
