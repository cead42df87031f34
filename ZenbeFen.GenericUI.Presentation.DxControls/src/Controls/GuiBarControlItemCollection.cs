using System;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using DevExpress.XtraBars;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
	/// <summary>
	/// For instantiating instances of types <see cref="IGuiBarButtonItem"/>.
	/// </summary>
	public class GuiBarControlItemCollection : GuiBarItemCollection
	{
		#region Fields

		/// <summary>
		/// Used only while the collection has no owner; when bound, DtmBridge asks the owner
		/// instead.
		/// </summary>
		private readonly IDtmBridge _DtmBridge;

		#endregion Fields


		#region Methods

		/// <summary>
		/// Creates an empty GuiBarItemCollection.
		/// </summary>
		/// <param name="owner">Specifies the owning <see cref="Control"/>.</param>
		public GuiBarControlItemCollection(GuiBarControl owner)
			: base(owner)
		{
         // A bound collection gets its bridge from the owner, so no copy is kept here.
         _DtmBridge = null;
      }

      /// <summary>
      /// Protected constructor for cloning.
      /// </summary>
      /// <param name="dtmBridge">The dtm bridge instance.</param>
      protected GuiBarControlItemCollection(IDtmBridge dtmBridge)
      {
         _DtmBridge = dtmBridge;
      }

		#endregion Methods


      #region Overrides of GuiBarItemCollection
      /// <summary>
      /// Clone this instance to an object that is not bound.
      /// </summary>
      /// <returns>A clone which is not bound to any Control.
      /// </returns>
      public override GuiBarItemCollection CloneUnbound()
      {
         // The clone is made with the current bridge, taken from the owner when bound, so the
         // unbound copy can still create bridge-dependent items.
         GuiBarControlItemCollection source = new GuiBarControlItemCollection(this.DtmBridge);
         source.AddRange(this);
         return source;
      }

      /// <summary>
      /// Create a <see cref="IGuiBarButtonItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarButtonItem.Name"/> must be set to 'name' before returning the object.
      /// </summary>
      /// <param name="name">The name of the created object.</param>
      /// <returns>An <see cref="IGuiBarButtonItem"/> instance.</returns>
      public override IGuiBarButtonItem CreateButtonItem(string name)
      {
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");

         IGuiBarButtonItem result = new GuiBarButtonItem();
         result.Name = name;

         return result;
      }


        /// <summary>
      /// Create a open <see cref="IGuiBarButtonItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarButtonItem.Name"/> must be set to 'name' before returning the object.
      /// </summary>
      /// <param name="menu">The target menu.</param>
      /// <param name="name">The name of the button.</param>
      /// <param name="targetMenu">The menu to display after opening.</param>
      /// <param name="functionId">The id of the hypermedia function.</param>
		/// <param name="guiInteractionClient">The interface that a widget can use to iteract with the GUI.</param>
      /// <returns>An <see cref="IGuiBarButtonItem"/> instance.</returns>
		public override IGuiBarButtonItem CreateOpenButtonItem(IEddManagedMenuItem menu, string name, string targetMenu, string functionId, IGuiInteractionClient guiInteractionClient)
		{
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");
         DbC.RequireParameterNotNull(this, menu);

         IGuiBarButtonItem result = new GuiBarOpenButtonItem(menu, targetMenu, functionId, guiInteractionClient);
         result.Name = name;

         return result;
      }

      /// <summary>
      /// Create file execute <see cref="IGuiBarButtonItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarButtonItem.Name"/> must be set to 'name' before returning the object.
      /// </summary>
      /// <param name="menu">The target menu.</param>
      /// <param name="name">The name of the button.</param>
      /// <param name="file">The name of the file to execute.</param>
      /// <returns>An <see cref="IGuiBarButtonItem"/> instance.</returns>
      public override IGuiBarButtonItem CreateExecuteButtonItem(IEddManagedMenuItem menu, string name, string file)
      {
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");
         DbC.RequireParameterNotNull(this, menu);

			// Passes the DtmBridge property, not the field, so a bound collection uses the owner's
			// bridge; GuiBarExecuteButtonItem requires it to be non-null.
			IGuiBarButtonItem result = new GuiBarExecuteButtonItem(menu, file, DtmBridge);
			result.Name = name;

			return result;
		}

   	/// <summary>
      /// Create function module <see cref="IGuiBarButtonItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarButtonItem.Name"/> must be set to 'name' before returning the object.
      /// </summary>
      /// <param name="menu">The target menu.</param>
      /// <param name="name">The name of the button.</param>
      /// <param name="moduleId">The id of the function module to execute.</param>
      /// <param name="moduleInfo">The name of the function module to execute</param>
		/// <param name="guiInteractionClient">The interface that a widget can use to iteract with the GUI.</param>
      /// <returns>An <see cref="IGuiBarButtonItem"/> instance.</returns>
      public override IGuiBarButtonItem CreateCallModuleButtonItem(IEddManagedMenuItem menu, string name, string moduleId, string moduleInfo, IGuiInteractionClient guiInteractionClient)
      {
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");
         DbC.RequireParameterNotNull(this, menu);

			// Passes the DtmBridge property, not the field, so a bound collection uses the owner's
			// bridge.
			IGuiBarButtonItem result = new GuiBarCallModuleButtonItem(menu, moduleId, moduleInfo, this.DtmBridge, guiInteractionClient);
			result.Name = name;

			return result;
		}

		/// <summary>
      /// Create text <see cref="IGuiBarStaticTextItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarStaticTextItem.Name"/> must be set to 'name' before returning the object.
		/// </summary>
      /// <param name="name">The name of the static text item.</param>
      /// <returns>An <see cref="IGuiBarStaticTextItem"/> instance.</returns>
      public override IGuiBarStaticTextItem CreateStaticTextItem(string name)
      {
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");

         IGuiBarStaticTextItem result = new GuiBarStaticTextItem();
         result.Name = name;

         return result;
      }

      /// <summary>
      /// Create text <see cref="IGuiBarProgressItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarProgressItem.Name"/> must be set to 'name' before returning the object.
      /// </summary>
      /// <param name="name">The name of the progress item.</param>
      /// <returns>An <see cref="IGuiBarProgressItem"/> instance.</returns>
      public override IGuiBarProgressItem CreateProgressItem(string name)
      {
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");

         IGuiBarProgressItem result = new GuiBarProgressItem();
         result.Name = name;

         return result;
      }

      /// <summary>
      /// Create text <see cref="IGuiBarComboBoxItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarComboBoxItem.Name"/> must be set to 'name' before returning the object.
      /// </summary>
      /// <param name="name">The name of the combo box item.</param>
      /// <returns>An <see cref="IGuiBarComboBoxItem"/> instance.</returns>
      public override IGuiBarComboBoxItem CreateComboBoxItem(string name)
      {
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");

         // The false argument selects the plain combo box; the Edd-linked variant is
         // EddComboBoxBarItem below.
         IGuiBarComboBoxItem result = new GuiBarComboBoxItem(false);
         result.Name = name;

         return result;
      }

      /// <summary>
      /// Create text <see cref="IGuiBarComboBoxItem"/> implementation instance linked to an Edd variable. 
      /// The only requirement is that the <see cref="IGuiBarComboBoxItem.Name"/> must be set to 'name' numerical value.
      /// </summary>
      /// <param name="name">The name of the combo box item.</param>
      /// <param name="eddVariableName">The name of the eddvariable..</param>
      /// <returns>An <see cref="IGuiBarComboBoxItem"/> instance.</returns>
      public override IGuiBarComboBoxItem CreateEddComboBoxItem(string name, string eddVariableName)
      {
         DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' argument is an empty string.");
         DbC.Require(this, !string.IsNullOrEmpty(eddVariableName), "The 'eddvariableName' argument is an empty string.");
			// The Edd combo box reads and writes through the bridge, so creation fails fast
			// without one.
			DbC.RequireMemberNotNull(this, DtmBridge);

         IGuiBarComboBoxItem result = new EddComboBoxBarItem(DtmBridge, eddVariableName);
         result.Name = name;

         return result;
      }
      /// <summary>
      /// Create a <see cref="IGuiBarSubMenuItem"/> implementation instance. The only requirement
      /// is that the <see cref="IGuiBarSubMenuItem.Name"/> must be set to 'name' before returning the object.
      /// </summary>
      /// <param name="name">The name of the created object.</param>
      /// <returns>An <see cref="IGuiBarSubMenuItem"/> instance.</returns>
      public override IGuiBarSubMenuItem CreateSubMenuItem(string name)
      {
         // Reports through the log and returns null, so callers must handle a null sub menu item.
         LogDevelop.NotImplementedFail(this, "The CreateSubMenuItem method not implemented.");
         return null;
      }

		public override IDtmToolBarShowHelpItem CreateDtmToolBarShowHelpItem(HelpOrigin helpOrigin)
		{
			// Each toolbar toggle and help item drives the bridge, so all of them require it to be
			// present at creation.
			DbC.RequireMemberNotNull(this, DtmBridge);
			return new DtmToolBarShowHelpItem(this.DtmBridge, helpOrigin);
		}

		public override IDtmToolBarToggleDisplayAreaImagesVisibilityItem CreateDtmToolBarToggleDisplayAreaImagesVisibilityItem()
		{
			DbC.RequireMemberNotNull(this, DtmBridge);
			return new DtmToolBarToggleDisplayAreaImagesVisibilityItem(this.DtmBridge);
		}

		public override IDtmToolBarToggleIdentificationAreaVisibilityItem CreateDtmToolBarToggleIdentificationAreaVisibilityItem()
		{
			DbC.RequireMemberNotNull(this, DtmBridge);
			return new DtmToolBarToggleIdentificationAreaVisibilityItem(this.DtmBridge);
		}

		public override IDtmToolBarToggleNavigationAreaVisibilityItem CreateDtmToolBarToggleNavigationAreaVisibilityItem()
		{
			DbC.RequireMemberNotNull(this, DtmBridge);
			return new DtmToolBarToggleNavigationAreaVisibilityItem(this.DtmBridge);
		}

      /// <summary>
      /// Validate the item about to be inserted.
      /// </summary>
      /// <param name="value">The item.</param>
      protected override void OnValidate(object value)
      {
         // Both checks are needed: insert code sets ItemLink through the interface and hands the
         // same object to the bar as a BarItem.
         DbC.Require(this, value is IGuiBarItemLink, "The 'value' argument must implement the IGuiBarItemLink interface.");
         DbC.Require(this, value is BarItem, "The 'value' argument must be inherited from the BarItem class.");

         base.OnValidate(value);
      }

      /// <summary>
      /// Add BarItem to the underlying control.
      /// </summary>
      protected override void OnInsertComplete(int index, object value)
      {
         if (this.Owner != null)
         {
            // BeginUpdate/EndUpdate batch the bar change into one relayout; the finally keeps the
            // manager from staying locked if insertion throws.
            this.Owner.BarManager.BeginUpdate();
            try
            {
               BarItem barProgressItem          = value as BarItem;
               BarItemLink barProgressItemLink;

               // When the new item is not last, it is placed before the next item's link so the
               // bar order matches the collection order; e.g. inserting at 1 in a 3-item list goes
               // before the link of item 2.
               if (index < base.Count - 1)
               {
                  BarItemLink nextItemLink   = (this[index + 1] as IGuiBarItemLink).ItemLink;
                  // The next item must already have a link, which holds as long as every earlier
                  // insert ran with the same owner.
                  DbC.Assert(this, nextItemLink != null, "Failed to obtain next BarItemLink on insert.");

                  barProgressItemLink        = this.Owner.Bar.InsertItem(nextItemLink, barProgressItem);
               }
               else
               {
                  // The last position is appended, which also covers the first item in an empty
                  // collection.
                  barProgressItemLink        = this.Owner.Bar.AddItem(barProgressItem);
               }

               (barProgressItem as IGuiBarItemLink).ItemLink  = barProgressItemLink;
            }
            finally
            {
               this.Owner.BarManager.EndUpdate();
            }
         }

         base.OnInsertComplete(index, value);
      }

      /// <summary>
      /// Removes all BarItems from the underlying control.
      /// </summary>
      protected override void OnClearComplete()
      {
         if (this.Owner != null)
         {
            this.Owner.BarManager.BeginUpdate();
            try
            {
               // Clears every item of the manager, not only those added through this collection.
               this.Owner.BarManager.Items.Clear();
            }
            finally
            {
               this.Owner.BarManager.EndUpdate();
            }
         }

         base.OnClearComplete();
      }

      /// <summary>
      /// Remove the barItem from the underlying control.
      /// </summary>
      protected override void OnRemoveComplete(int index, object value)
      {
         if (this.Owner != null)
         {
            this.Owner.BarManager.BeginUpdate();
            try
            {
               (value as IGuiBarItemLink).ItemLink = null;
               this.Owner.BarManager.Items.Remove(value as BarItem);
            }
            finally
            {
               this.Owner.BarManager.EndUpdate();
            }
         }

         base.OnRemoveComplete(index, value);
      }
      #endregion Overrides of GuiBarItemCollection

		#region Getters

		/// <summary>
		/// Get the button item with name 'name'.
		/// </summary>
		/// <param name="name">The name of the item to retrive.</param>
		/// <returns>The item with name 'name' - null if not existing.</returns>
		public GuiBarButtonItem GetButtonItem(string name)
		{
			// Returns null both for a missing name and for an item of another type.
			return this[name] as GuiBarButtonItem;
		}

		/// <summary>
		/// Returns the Static Text item at index.
		/// </summary>
		/// <param name="index">The index of the static text item.</param>
		/// <returns>The static text item at the index position.</returns>
		public GuiBarStaticTextItem GetStaticTextItem(int index)
		{
			return this[index] as GuiBarStaticTextItem;
		}

		/// <summary>
		/// Returns the Static Text item called 'name'.
		/// </summary>
		/// <param name="name">The name of the static text item to get.</param>
		/// <returns>The static text item in the collection.</returns>
		public GuiBarStaticTextItem GetStaticTextItem(string name)
		{
			return this[name] as GuiBarStaticTextItem;
		}

		/// <summary>
		/// Get the button item at position 'index'.
		/// </summary>
		/// <param name="index">The index of the item to retrive.</param>
		/// <returns>The item at position 'index' - null if not existing.</returns>
		public GuiBarButtonItem GetButtonItem(int index)
		{
			return this[index] as GuiBarButtonItem;
		}

      /// <summary>
      /// Returns the Progress Bar item called 'name'.
      /// </summary>
      /// <param name="name">The name of the progressItem item to find.</param>
      /// <returns>Found progressItem item or null if not found.</returns>
      public GuiBarProgressItem GetProgressItem(string name)
      {
         return this[name] as GuiBarProgressItem;
      }

      /// <summary>
      /// Returns the progress item at index.
      /// </summary>
      /// <param name="index">The index of the progress item.</param>
      /// <returns>The progress item at the index position.</returns>
      public GuiBarProgressItem GetProgressItem(int index)
      {
         return this[index] as GuiBarProgressItem;
      }



		#endregion Getters


      #region Implementation

      /// <summary>
      /// Gets the owner of this collection ("host object").
      /// </summary>
      protected GuiBarControl Owner
      {
         // Null while the collection is unbound, as it is after CloneUnbound; every bar operation
         // checks for that.
         get { return (GuiBarControl) GetOwner(); }
      }

		/// <summary>
      /// Gets the Dtm Bridge instance.
      /// </summary>
		protected virtual IDtmBridge DtmBridge
		{
			get
			{
				// The owner's bridge wins when bound, so the stored field only matters for unbound
				// clones.
				if (Owner == null)
				{
					return _DtmBridge;
				}
				else
				{
					return Owner.GetDtmBridge();
				}
			}
		}

      #endregion Implementation
   }
}
