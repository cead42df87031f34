/*
 * Works out, for each menu item in a tree, which display kind it takes (table, page, group,
 * window, dialog, menu, wizard, plugin) and whether it is shown in the view and in the navigation
 * tree. Update turns the entity's style string into a kind, checked against the parent's stored
 * kind and sometimes the grandparent's, then reports which stored flags changed. OnStyleChanged
 * expands or re-sorts the item, tells the parent when its page flag flipped, and pushes
 * recomputation down to the children, so a parent's flags are always settled before its children
 * read them. The identification-area subclass also accepts three styles the base rejects and keeps
 * them out of the navigation tree.
 */
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.EddCustomStyle;

namespace ZenbeFen.GenericUI.Logic.Components {
	//---------------------------------------------------------------------------
	public class EddManagedMenuItemStyleHelper : EddManagedEntityItemStyleHelper, IEddManagedMenuItemStyleInfo {
		//-------------------------------------------------------------------------
		private bool _ContainsPages;
		private bool _IsWizardStyle;
		private bool _IsPluginStyle;
		private bool _IsCollectionStyle;
		protected bool _IsTableStyle;
		private bool _IsMenuStyle;
		private bool _IsGroupStyle;
		private bool _IsPageStyle;
		private bool _IsWindowStyle;
		private bool _IsDialogStyle;
		protected bool _IsValidStyle;
		protected EddStyleInfo _Style;
		//-------------------------------------------------------------------------
		public EddManagedMenuItemStyleHelper(EddManagedMenuItem item) : base(item) {
			// Until the first recompute, the item counts as a valid table with every other kind
			// off.
			_IsTableStyle = true;
			_ContainsPages = false;
			_IsPageStyle = false;
			_IsGroupStyle = false;
			_IsWindowStyle = false;
			_IsDialogStyle = false;
			_IsMenuStyle = false;
			_IsPluginStyle = false;
			_IsCollectionStyle = false;
			_IsWizardStyle = false;
			_IsValidStyle = true;
			_Style = null;
		}
		//---------------------------------------------------------------------------
		public EddManagedMenuItem Item {
			// The constructor only takes an EddManagedMenuItem, so this cast yields the item
			// passed in.
			get { return base.Item as EddManagedMenuItem; }
		}
		//---------------------------------------------------------------------------
		protected override void Update(bool styleChanged, out bool itemVisible, out bool itemVisibleInNavTree, out bool styleChangeDetected, out bool stylePageChanged) {
			// If the entity is not an EddMenu, all four outputs stay false and the item is hidden.
			itemVisibleInNavTree = false;
			itemVisible = false;
			styleChangeDetected = false;
			stylePageChanged = false;

			EddMenu entity = this.Item.GetEntity() as EddMenu;
			if (entity != null) {

				// When styleChanged is false, the stored flags are reused and only visibility
				// below is recomputed from the entity's states.
				if (styleChanged) {
					var parentHelper = GetParentStyleHelper();
					// recalculate style value
					bool newIsValidStyle = false;
					bool newIsTableStyle = false;
					bool newIsPageStyle = false;
					bool newIsGroupStyle = false;
					bool newIsWindowStyle = false;
					bool newIsDialogStyle = false;
					bool newIsMenuStyle = false;
					bool newIsPluginStyle = false;
					bool newIsCollectionStyle = false;
					bool newIsWizardStyle = false;
					// Check for style override
					string styleValue = entity.Style;
					// The style override is consulted only for a root item or one whose parent is
					// a table.
					if (parentHelper == null || parentHelper.IsTableStyle) {
						styleValue = this.OverrideStyle(styleValue);
					}
					EddStyleInfo newStyle = new EddStyleInfo(styleValue);
					// An unknown style string sets no flag at all, which makes the item invalid.
					if (newStyle.IsKnown) {
						// A root keeps a table, empty, window, dialog or wizard style; any other
						// known style, such as Page or Group, falls back to a table.
						if (parentHelper == null) {
							if (newStyle.IsTable || newStyle.IsEmpty) {
								newIsTableStyle = true;
								newIsValidStyle = true; // style is correct
							}
							else if (newStyle.IsWindow) {
								newIsWindowStyle = true;
								newIsValidStyle = true; // style is correct
							}
							else if (newStyle.IsDialog) {
								newIsDialogStyle = true;
								newIsValidStyle = true; // style is correct
							}
							else if (newStyle.IsWizard) {
								newIsWizardStyle = true;
								newIsValidStyle = true; // style is correct
							}
							else {
								// if menu style is defined on the root element, its subelements will be displayed as a table
								newIsTableStyle = true;
								newIsValidStyle = true; // style is correct
							}
						}
						else {
							// The grandparent's group flag limits nesting: if both parent and
							// grandparent are groups, a new group-like child becomes a window, so
							// groups nest at most two deep.
							EddManagedMenuItemStyleHelper parentParentHelper = parentHelper.GetParentStyleHelper();
							bool newParentIsGroup = (parentParentHelper != null ? parentParentHelper.IsGroupStyle : false);
							// An empty style counts as table, and its kind comes from the parent:
							// table or collection gives table, page gives group, group gives group
							// or window, window/dialog/wizard gives page, menu gives window.
							if (newStyle.IsTable || newStyle.IsEmpty) {
								if (parentHelper.IsTableStyle || parentHelper.IsCollectionStyle) {
									// [Table] -> [Table]
									newIsTableStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsPageStyle) {
									// [Page] -> [Table]
									newIsGroupStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsGroupStyle) {
									if (newParentIsGroup) {
										newIsWindowStyle = true; // auto-promote to a window
									}
									else {
										newIsGroupStyle = true;
									}
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsWindowStyle || parentHelper.IsDialogStyle || parentHelper.IsWizardStyle) {
									// [Window, Dialog, Wizard] -> [Table]
									newIsPageStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsMenuStyle) {
									// [Menu] -> [Table] - change style to Window
									newIsWindowStyle = true;
									newIsValidStyle = true; // style is correct
								}
							}
							else if (newStyle.IsPage) {
								// Page children follow the same parent rules: a page under a page,
								// group or collection is shown as a group, or as a window when the
								// grandparent is also a group.
								if (parentHelper.IsTableStyle || parentHelper.IsWindowStyle || parentHelper.IsDialogStyle || parentHelper.IsWizardStyle) {
									// [Table, Window, Dialog, Wizard] -> [Page]
									newIsPageStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsPageStyle || parentHelper.IsGroupStyle || parentHelper.IsCollectionStyle) {
									// [Page, Group] -> [Page]									
									if (newParentIsGroup) {
										newIsWindowStyle = true; // auto-promote to a window
									}
									else {
										newIsGroupStyle = true;
									}
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsMenuStyle) {
									// [Menu] -> [Page] - change style to Window
									newIsWindowStyle = true; // auto-promote to window
									newIsValidStyle = true; // style is correct
								}
							}
							else if (newStyle.IsGroup) {
								if (parentHelper.IsPageStyle || parentHelper.IsTableStyle || parentHelper.IsWindowStyle || parentHelper.IsDialogStyle || parentHelper.IsWizardStyle || parentHelper.IsCollectionStyle) {
									// [Page, Table, Window, Dialog, Wizard, Collection] -> [Group]
									newIsGroupStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsGroupStyle) {
									// [Group] -> [Group] 
									if (newParentIsGroup) {
										newIsWindowStyle = true; // auto-promote to window
									}
									else {
										newIsGroupStyle = true;
									}
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsMenuStyle) {
									// [Menu] -> [Group] - change style to Window
									newIsWindowStyle = true;
									newIsValidStyle = true; // style is correct
								}
							}
							else if (newStyle.IsWindow) {
								newIsWindowStyle = true;
								newIsValidStyle = true; // style is correct
							}
							else if (newStyle.IsDialog) {
								newIsDialogStyle = true;
								newIsValidStyle = true; // style is correct
							}
							else if (newStyle.IsMenu) {
								// An explicit Menu style below the root is shown as a window; the
								// menu flag is only set for a collection under a menu parent.
								newIsWindowStyle = true;
								newIsValidStyle = true; // style is correct
							}
							else if (newStyle.IsWizard) {
								// A wizard is accepted only directly under a table; anywhere else
								// it stays invalid.
								if (parentHelper.IsTableStyle) {
									// [Table] -> [Wizard] 
									newIsWizardStyle = true;
									newIsValidStyle = true; // style is correct
								}
							}
							else if (newStyle.IsCollection) {
								// A collection takes its parent's display: group under
								// window/page/group, page under dialog, menu under menu, table
								// under table.
								if (parentHelper.IsWindowStyle || parentHelper.IsPageStyle || parentHelper.IsGroupStyle) {
									// [Window, Page, Group] -> [Collection] - style is being displayed as a group
									newIsGroupStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsDialogStyle) {
									// [Dialog] -> [Collection] - style is being displayed as a page
									newIsPageStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsMenuStyle) {
									// [Menu] -> [Collection] - style is being displayed as a menu
									newIsMenuStyle = true;
									newIsValidStyle = true; // style is correct
								}
								else if (parentHelper.IsTableStyle) {
									// [Table] -> [Collection] - style is being displayed as a table
									newIsTableStyle = true;
									newIsValidStyle = true; // style is correct
								}
							}
						}
						// The plugin flag is added on top of whatever kind was chosen and makes
						// the style valid even when no kind matched, at the root or below it.
						if (newStyle.IsPlugin) {
							newIsPluginStyle = true;
							newIsValidStyle = true; // style is correct							
						}
						// Workaround: Change Window style to Dialog if it is a child of Dialog.
						if (newIsWindowStyle && HasDialogAncestor()) {
							newIsWindowStyle = false;
							newIsDialogStyle = true;
						}
					}

					// detect changes
					if (_IsTableStyle != newIsTableStyle) {
						_IsTableStyle = newIsTableStyle;
						styleChangeDetected = true;
					}
					if (_IsPageStyle != newIsPageStyle) {
						_IsPageStyle = newIsPageStyle;
						styleChangeDetected = true;
						stylePageChanged = true;
					}
					if (_IsGroupStyle != newIsGroupStyle) {
						_IsGroupStyle = newIsGroupStyle;
						styleChangeDetected = true;
					}
					if (_IsWindowStyle != newIsWindowStyle) {
						_IsWindowStyle = newIsWindowStyle;
						styleChangeDetected = true;
					}
					if (_IsDialogStyle != newIsDialogStyle) {
						_IsDialogStyle = newIsDialogStyle;
						styleChangeDetected = true;
					}
					if (_IsMenuStyle != newIsMenuStyle) {
						_IsMenuStyle = newIsMenuStyle;
						styleChangeDetected = true;
					}
					if (_IsPluginStyle != newIsPluginStyle) {
						_IsPluginStyle = newIsPluginStyle;
						styleChangeDetected = true;
					}
					if (_IsCollectionStyle != newIsCollectionStyle) {
						_IsCollectionStyle = newIsCollectionStyle;
						styleChangeDetected = true;
					}
					if (_IsWizardStyle != newIsWizardStyle) {
						_IsWizardStyle = newIsWizardStyle;
						styleChangeDetected = true;
					}
					if (_IsValidStyle != newIsValidStyle) {
						_IsValidStyle = newIsValidStyle;
						styleChangeDetected = true;
					}
					// The parsed style is kept even when it is invalid, so the subclass can
					// inspect it and GetPluginStyle can read it.
					_Style = newStyle;
				}

				IEddEntityParallelStates states = entity.StateMachine.ParallelStates;
				// Visible only if the style is valid and the entity's parallel states are both
				// Visible and Valid; only table and wizard kinds also appear in the navigation
				// tree.
				itemVisible = (_IsValidStyle && states.Visible) ? states.Valid : false;
				itemVisibleInNavTree = itemVisible && (_IsTableStyle || _IsWizardStyle);
			}
		}
		//---------------------------------------------------------------------------
		protected override void OnStyleChanged(bool stylePageChanged) {
			// A page-flag change expands a page that shows variables in the navigation area and
			// asks the parent to recompute ContainsPages; otherwise a group that shows variables
			// is expanded and its tree re-sorted.
			if (stylePageChanged) {
				if (_IsPageStyle && this.Item.DisplayVariablesInNavigationArea) {
					this.Item.Expand();
				}
				EddManagedMenuItemStyleHelper parentHelper = GetParentStyleHelper();
				if (parentHelper != null) {
					parentHelper.OnChildPageStyleChanged(_IsPageStyle);
				}
			}
			else if (_IsGroupStyle && this.Item.DisplayVariablesInNavigationArea) {
				this.Item.Expand();
				this.Item.UpdateNavTreeItemsSorting();
			}
			this.Item.OnStyleChanged();
			// The kind of a child depends on this item's kind. After any change, including one
			// to a table, the children are recomputed recursively.
			UpdateChildsStyleAndVisibility();
		}
		//---------------------------------------------------------------------------
		private void OnChildPageStyleChanged(bool childIsPage) {
			bool childsContainsPages = false;
			// A wizard never reports containing pages, whatever its children are.
			if (!_IsWizardStyle) {
				childsContainsPages = childIsPage;
				// A child that became a page settles the answer at once; a child that stopped
				// being one forces a scan, since a sibling may still be a page.
				if (!childIsPage) {
					// check all childs, if any of them is a page
					IEddManagedItem[] childs = this.Item.ChildItems;
					foreach (IEddManagedItem child in childs) {
						EddManagedMenuItem childAsMenuItem = child as EddManagedMenuItem;
						if (childAsMenuItem != null && childAsMenuItem.StyleHelper.IsPageStyle) {
							childsContainsPages = true;
							break;
						}
					}
				}
			}
			// True when ContainsPages changed; only then, and only for a non-wizard, is the item's
			// OnStyleChanged re-run.
			bool undefined = (_ContainsPages != childsContainsPages);
			_ContainsPages = childsContainsPages;
			// The tree is re-sorted whenever a child became a page, even if ContainsPages was
			// already true.
			if (childIsPage) {
				this.Item.UpdateNavTreeItemsSorting();
			}
			if (undefined && !_IsWizardStyle) {
				this.Item.OnStyleChanged();
			}
		}
		//---------------------------------------------------------------------------
		private void UpdateChildsStyleAndVisibility() {
			// Update style and visibility of all childs recursively
			IEddManagedItem[] childs = this.Item.ChildItems;
			// Menu children get a full style and visibility recompute, variable children only
			// visibility; any other child type is skipped.
			for (int i = 0; i < childs.Length; i++) {
				EddManagedMenuItem childAsMenuItem = childs[i] as EddManagedMenuItem;
				if (childAsMenuItem != null) {
					childAsMenuItem.StyleHelper.UpdateStyleAndVisibility();
				}
				else {
					EddManagedVariableItem childAsVariableItem = childs[i] as EddManagedVariableItem;
					if (childAsVariableItem != null) {
						childAsVariableItem.StyleHelper.UpdateVisibility();
					}
				}
			}
		}
		//---------------------------------------------------------------------------
		private bool HasDialogAncestor() {
			// Walks every ancestor up to the root, stopping at the first one with the dialog flag.
			bool dialogAncestorFound = false;
			EddManagedMenuItemStyleHelper ancestorHelper = GetParentStyleHelper();
			while(ancestorHelper != null) {
				if(ancestorHelper.IsDialogStyle) {
					dialogAncestorFound = true;
					break;
				}
				ancestorHelper = ancestorHelper.GetParentStyleHelper();
			}
			return dialogAncestorFound;
		}	
		//---------------------------------------------------------------------------
		internal protected EddManagedMenuItemStyleHelper GetParentStyleHelper() {
			// A null parent marks the root, which Update handles as its own case.
			EddManagedMenuItem item = this.Item.ParentItemInternal;
			return item != null ? item.StyleHelper : null;
		}
		// --- IEddManagedMenuItemStyleInfo implementation ---
		public bool IsValidStyle {
			get { return _IsValidStyle; }
		}
		public TopLevelObjectStyle GetPluginStyle() {
			// Before the first style recompute there is no parsed style, so a default
			// TopLevelObjectStyle is returned.
			return _Style != null ? _Style.GetPluginStyle() : new TopLevelObjectStyle();
		}
		public bool IsDialogStyle {
			get { return _IsDialogStyle; }
		}
		public bool IsWindowStyle {
			get { return _IsWindowStyle; }
		}
		public bool IsPageStyle {
			get { return _IsPageStyle; }
		}
		public bool IsGroupStyle {
			get { return _IsGroupStyle; }
		}
		public bool IsMenuStyle {
			get { return _IsMenuStyle; }
		}
		public bool IsTableStyle {
			get { return _IsTableStyle; }
		}
		public bool IsPluginStyle {
			get { return _IsPluginStyle; }
		}
		public bool IsCollectionStyle {
			get { return _IsCollectionStyle; }
		}
		public bool IsWizardStyle {
			get { return _IsWizardStyle; }
		}
		public bool ContainsPages {
			get { return _ContainsPages; }
		}
	}
	//---------------------------------------------------------------------------
	public class DtmIdentificationAreaContentManagerMenuItemStyleHelper : EddManagedMenuItemStyleHelper {
		//---------------------------------------------------------------------------
		private bool _IsIdentificationAreaLeftImage;
		/// <summary>
		/// These three flags are set only for styles the base rejects, and then at most one of them
		/// at a time.
		/// </summary>
		private bool _IsIdentificationAreaRightImage;
		private bool _IsIdentificationAreaParameters;
		//-------------------------------------------------------------------------
		public DtmIdentificationAreaContentManagerMenuItemStyleHelper(EddManagedMenuItem item) : base (item) {
			_IsIdentificationAreaLeftImage = false;
			_IsIdentificationAreaRightImage = false;
			_IsIdentificationAreaParameters = false;
		}
		//---------------------------------------------------------------------------
		public bool IsIdentificationAreaLeftImageStyle {
			get { return _IsIdentificationAreaLeftImage; }
		}
		//---------------------------------------------------------------------------
		public bool IsIdentificationAreaRightImageStyle {
			get { return _IsIdentificationAreaRightImage; }
		}
		//---------------------------------------------------------------------------
		public bool IsIdentificationAreaParametersStyle {
			get { return _IsIdentificationAreaParameters; }
		}
		//---------------------------------------------------------------------------
		protected override void Update(bool styleChanged, out bool itemVisible, out bool itemVisibleInNavTree, out bool styleChangeDetected, out bool stylePageChanged) {
			// The base runs first; for the three identification-area styles it finds no match and
			// leaves the style invalid, which the checks below rely on.
			base.Update(styleChanged, out itemVisible, out itemVisibleInNavTree, out styleChangeDetected, out stylePageChanged);
			// On each recompute, earlier identification-area flags are cleared and reported as a
			// change, so they are derived again from the current style.
			if (styleChanged && (_IsIdentificationAreaLeftImage || _IsIdentificationAreaRightImage || _IsIdentificationAreaParameters)) {
				_IsIdentificationAreaLeftImage = false;
				_IsIdentificationAreaRightImage = false;
				_IsIdentificationAreaParameters = false;
				styleChangeDetected = true;
			}
			// Only a style the base rejected is checked, so a style the base accepts never gets an
			// identification-area flag.
			if (styleChanged && !_IsValidStyle && _Style != null) {
				// Check if style is any of: IdentificationAreaLeftImage, IdentificationAreaRightImage, IdentificationAreaParameters
				bool newIsValidStyle = false;
				bool newIsIdentificationAreaLeftImage = false;
				bool newIsIdentificationAreaRightImage = false;
				bool newIsIdentificationAreaParameters = false;
				if (_Style.IsIdentificationAreaLeftImage) {
					newIsValidStyle = true;
					newIsIdentificationAreaLeftImage = true;
				}
				else if (_Style.IsIdentificationAreaRightImage) {
					newIsValidStyle = true;
					newIsIdentificationAreaRightImage = true;
				}
				else if (_Style.IsIdentificationAreaParameters) {
					newIsValidStyle = true;
					newIsIdentificationAreaParameters = true;
				}
				if (newIsValidStyle) {
					_IsIdentificationAreaLeftImage = newIsIdentificationAreaLeftImage;
					_IsIdentificationAreaRightImage = newIsIdentificationAreaRightImage;
					_IsIdentificationAreaParameters = newIsIdentificationAreaParameters;
					// Visibility is forced on here, ignoring the entity's Visible and Valid states
					// for this recompute, and the page-change output is forced false.
					_IsTableStyle = true; // to show it in the navigation tree
					_IsValidStyle = true;
					itemVisible = true;
					itemVisibleInNavTree = false; // but don't show it in the navigation tree
					styleChangeDetected = true;
					stylePageChanged = false;
				}
			}
			// This runs on every call, including calls without a style change where the base may
			// set the navigation-tree flag from the table flag, so these items never appear in the
			// tree.
			if (_IsIdentificationAreaLeftImage || _IsIdentificationAreaRightImage || _IsIdentificationAreaParameters) {
				itemVisibleInNavTree = false;
			}
		}
		//---------------------------------------------------------------------------
	}
}
