using System;
using System.Collections;
using System.ComponentModel;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation;
using SRTimer = System.Timers.Timer;
using GuiResources = ZenbeFen.GenericUI.Data.Resources.GuiResources;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;


namespace ZenbeFen.GenericUI.Logic.Components
{
	/// <summary>
    /// The <b>DtmIdentificationAreaContentManager</b> class is the manager class for the
    /// DTM specific 'DtmIdentificationAreaParameter' and 'DtmIdentificationAreaImage' styles of menu items.
    /// The class is also a facade for the DTM specific identification area GUI components and 
    /// offers access to the contained GUI components content and image properties (name, vendor, images, etc).
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <b>DtmIdentificationAreaContentManager</b> class inherits from the
    /// <see cref="ZenbeFen.GenericUI.Logic.Components.EddMenuManager">EddMenuManager</see> class,
    /// from the same layer (Logic layer).
    /// </para>
    /// </remarks>
	public class DtmIdentificationAreaContentManager : EddMenuManager
	{
		//
		// Public methods.
		//

		/// <summary>
		/// Default class constructor.
		/// </summary>
		public DtmIdentificationAreaContentManager()
		{
			_ContentItem = null;
			_LogoLeftSideItem = null;
			_LogoLeftSide = null;
			_LogoRightSideItem = null;
			_LogoRightSide = null;
			// Content, logo and item change events start out buffered, so a burst of changes
			// reaches the screen after a single 150 ms quiet period rather than as one call each.
			_BufferContentEvents = true;
			_ContentEventsBuffer = new ArrayList();
			// System.Timers.Timer raises Elapsed on a thread-pool thread, so the buffered raisers
			// are marshalled to the user interface before they run.
			_ContentChangesBufferingTimer = new SRTimer();
			_ContentChangesBufferingTimer.Interval = 150;		// Default value (milliseconds)
			_ContentChangesBufferingTimer.Elapsed += this.OnContentChangesBufferingTimerElapsed;
		}


		//
		// EddMenuManager overrides.
		//

		/// <summary>Dispose the object.</summary>
		/// <param name="disposing">
		/// <see langword="true" /> to release both managed and unmanaged resources; 
		/// <see langword="false" /> to release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup runs only on explicit disposal; base.Dispose always runs afterwards,
			// whichever path is taken.
			if (disposing == true)
			{
				// Unhook the managed menu items.
				if (_LogoLeftSideItem != null)
				{
					// Each logo item is collapsed and its ChildItemsChanged handler removed, so a
					// later change in the menu tree can no longer call back into this disposed
					// manager.
					_LogoLeftSideItem.UnselectAndCollapse();
					_LogoLeftSideItem.ChildItemsChanged -= this.OnLogoMenuChildItemsChanged;
				}
				if (_LogoRightSideItem != null)
				{
					_LogoRightSideItem.UnselectAndCollapse();
					_LogoRightSideItem.ChildItemsChanged -= this.OnLogoMenuChildItemsChanged;
				}
				if (_ContentItem != null)
				{
					_ContentItem.UnselectAndCollapse();
				}

				// Unhook the content buffering timer events.
				_BufferContentEvents = false;
				if (_ContentChangesBufferingTimer != null)
				{
					_ContentChangesBufferingTimer.Stop();
					// The handler is detached before Dispose, so a tick that is still queued does
					// not reach the flush method after this point.
					_ContentChangesBufferingTimer.Elapsed -= this.OnContentChangesBufferingTimerElapsed;
					_ContentChangesBufferingTimer.Dispose();
				}

				// Release the managed items.
				_ContentItem = null;
				_LogoLeftSideItem = null;
				_LogoLeftSide = null;
				_LogoRightSideItem = null;
				_LogoRightSide = null;
			}

			// Always reached, even when disposing is false.
			base.Dispose(disposing);
		}


		/// <summary>
		/// Creates the style helper object corresponding to the supported styles of the configuration
		/// menu - the DtmIdentificationArea* styles.
		/// </summary>
		/// <param name="managedItem">The managed item which the style helper object will belong to.</param>
		/// <returns>The newly created style helper object.</returns>
		protected internal override EddManagedMenuItemStyleHelper CreateManagedMenuItemStyleHelper(EddManagedMenuItem managedItem)
		{
			return new DtmIdentificationAreaContentManagerMenuItemStyleHelper(managedItem);
		}


		/// <summary>
		/// This property can be overridden by derived managers to specify in which managers
		/// variables are displayed in the navigation area.
		/// </summary>
		/// <value>Always <see langword="false" /> for the <b>DtmIdentificationAreaContentManager</b> as it does not read styles DtmNavArea* styles.</value>
		protected override bool GetDisplayVariablesInNavigationAreaValueFromConfiguration
		{
			get
			{
				// The DtmIdentificationAreaContentManager does not read the DtmNavArea* stlyes.
				return false;
			}
		}


		/// <summary>
		/// Indicates whether or not the whole menu structure of the managed menu should be loaded.
		/// </summary>
		/// <value>
		/// Always <see langword="true" /> for the <b>DtmIdentificationAreaContentManager</b>, so that the validity of its 'Identification Area' images and contents 
		/// items can be evaluated at all times. 
		/// </value>
        /// <remarks>
        /// This implies a full menu structure load on the entire configuration menu tree, otherwise other parts of menu than the styles a configured for this manager
        /// will not be loaded.
        /// </remarks>
		protected internal override bool ForceLoadCompleteMenuStructure
		{
			get
			{
				// Returning true forces the whole configuration menu tree to load, not only the
				// branches with this manager's styles, so the identification area items can be
				// found and evaluated at any time.
				return true;
			}
		}


        /// <summary>
        /// Returns always true, so as not to build a set of entities that the manager would build of the EDD itself and not read from the EDDL.
        /// </summary>
        /// <remarks>
        /// The 'Identification area' manager only reads entities that live in the EDD itself. It does not build its own entity structures.
        /// </remarks>
        protected internal override bool BrowseOnly
        {
            get { return true; }
        }


        /// <summary>
        /// Override of the event handler whichs receives notifications of EdditStyle changes when
        /// the DTM is involved in style-based inter-operation with the DTMF.
        /// </summary>
        /// <param name="item">The EdditItem subject to the style change notificaiton.</param>
        protected internal override void OnNotifyManagedItemStyleChanged(EddManagedItem item)
        {
            // The style of each item is checked in turn: left image, then right image, then
            // parameters. An item whose helper reports more than one of these styles is taken for
            // the first one only.
            EddManagedMenuItem menu = item as EddManagedMenuItem;
            if (menu != null)
            {
                DtmIdentificationAreaContentManagerMenuItemStyleHelper styleHelper = menu.StyleHelper as DtmIdentificationAreaContentManagerMenuItemStyleHelper;
                if (styleHelper != null)
                {
                    if (styleHelper.IsIdentificationAreaLeftImageStyle == true)
                    {
                        // Assigning the item goes through the setter, which collapses the previous
                        // item, selects the new one and reads its image right away.
                        this.LogoLeftSideItem = menu;
                    }
                    else if (styleHelper.IsIdentificationAreaRightImageStyle == true)
                    {
                        this.LogoRightSideItem = menu;
                    }
                    else if (styleHelper.IsIdentificationAreaParametersStyle == true)
                    {
                        this.ContentItemInternal = menu;
                    }
                }
            }

            // The base handler runs after the item has been assigned here, whatever the style.
            base.OnNotifyManagedItemStyleChanged(item);
        }


		//
		// Properties and related.
		//

		/// <summary>
		/// The DTM 'IdentificationAreaContent' structure.
		/// </summary>
		public IEddManagedMenuItem ContentItem
		{
			get
			{
                return this.ContentItemInternal;
			}
		}

		/// <summary>
		/// This event is fired when the <see cref="ContentItem">ContentItem</see> property changes its value.
		/// </summary>
		public event EventHandler ContentItemChanged;

		/// <summary>
		/// The DTM 'IdentificationAreaLogoLeftSide' image or null.
		/// </summary>
		public System.Drawing.Image LogoLeftSide
		{
			get
			{
                return this.LogoLeftSideInternal;
			}
		}

		/// <summary>
		/// This event is fired when the <see cref="LogoLeftSide">LogoLeftSide</see> property changes its value.
		/// </summary>
		public event EventHandler LogoLeftSideChanged;

		/// <summary>
		/// The DTM 'IdentificationAreaLogoRightSide' image or null.
		/// </summary>
		public System.Drawing.Image LogoRightSide
		{
			get
			{
                return this.LogoRightSideInternal;
			}
		}

		/// <summary>
		/// This event is fired when the <see cref="LogoRightSide">LogoRightSide</see> property changes its value.
		/// </summary>
		public event EventHandler LogoRightSideChanged;


		//
		// Implementation.
		//	

		/// <summary>
		/// This method creates and assigns a default DTM 'Identification area' contents when the device does not have that part of the EDD.
		/// </summary>
		/// <param name="deviceName">Device name.</param>
		/// <param name="deviceVendor">Device vendor.</param>
		/// <returns>The newly assigned content menu item.</returns>
		public IEddManagedMenuItem CreateDefaultHARTContentItems(string deviceName, string deviceVendor)
		{
			// Check the invariant.
			DbC.RequireMemberNotNull(this, this.DtmBridge);

			string deviceNameLabel = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmIdentificationArea.DeviceNameLabel);
			string deviceVendorLabel = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmIdentificationArea.DeviceVendorLabel);
			
			EddManagedMenuItem contentItem = new EddManagedMenuItem(new EddEntityMenuItem(new EddEntityRef("IdentificationAreaContentMenu_HART", EddEntityType.Items), 0), 
				this.DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess, this);

			// The label, the value and the Processed status are set by hand because these entries
			// take their content from the arguments and not from the device description.
			EddManagedVariableItem nameContentItem = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("DeviceName", EddEntityType.Variable)), contentItem);
			nameContentItem.Entity.Label = deviceNameLabel;
			nameContentItem.Entity.VariableValue = new EddVariableValue(deviceName, EddVariableType.String, ZenbeFen.EddDataTypes.EddVariableValueFormatSettings.Default);
			nameContentItem.Entity.EntityStatus = EddEntityStatus.Processed;
            nameContentItem.Initialize(this.DtmBridge);

			// The vendor entry reuses the "DeviceName" reference; only its label and value tell it
			// apart from the name entry.
			EddManagedVariableItem vendorContentItem = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("DeviceName", EddEntityType.Variable)), contentItem);
			vendorContentItem.Entity.Label = deviceVendorLabel;
			vendorContentItem.Entity.VariableValue = new EddVariableValue(deviceVendor, EddVariableType.String, ZenbeFen.EddDataTypes.EddVariableValueFormatSettings.Default);
			vendorContentItem.Entity.EntityStatus = EddEntityStatus.Processed;
			vendorContentItem.Initialize(this.DtmBridge);

			// HART dynamic variables (start at [0])
            EddManagedVariableItem hartRevision01 = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("dynamic_variables[0].DIGITAL_VALUE", EddEntityType.Variable)), contentItem);
            hartRevision01.Initialize(this.DtmBridge);
			// The initial validity is set to false when an observer is present, so each entry
			// stays invalid, and hidden by the style helper, until its value is known to be valid.
			if (hartRevision01.Entity.ValidityObserver != null)
				hartRevision01.Entity.ValidityObserver.ChangeInitialValue(false);

            EddManagedVariableItem hartRevision02 = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("dynamic_variables[1].DIGITAL_VALUE", EddEntityType.Variable)), contentItem);
            hartRevision02.Initialize(this.DtmBridge);
			if (hartRevision02.Entity.ValidityObserver != null)
				hartRevision02.Entity.ValidityObserver.ChangeInitialValue(false);
		
            EddManagedVariableItem hartRevision03 = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("dynamic_variables[2].DIGITAL_VALUE", EddEntityType.Variable)), contentItem);
            hartRevision03.Initialize(this.DtmBridge);
			if (hartRevision03.Entity.ValidityObserver != null)
				hartRevision03.Entity.ValidityObserver.ChangeInitialValue(false);
		
            EddManagedVariableItem hartRevision04 = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("dynamic_variables[3].DIGITAL_VALUE", EddEntityType.Variable)), contentItem);
            hartRevision04.Initialize(this.DtmBridge);
			if (hartRevision04.Entity.ValidityObserver != null)
				hartRevision04.Entity.ValidityObserver.ChangeInitialValue(false);
		
            EddManagedVariableItem hartRevision05 = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("dynamic_variables[4].DIGITAL_VALUE", EddEntityType.Variable)), contentItem);
            hartRevision05.Initialize(this.DtmBridge);
			if (hartRevision05.Entity.ValidityObserver != null)
				hartRevision05.Entity.ValidityObserver.ChangeInitialValue(false);
		
			// The tag item gets neither a fixed value nor a validity override; it follows the
			// device data after initialization.
			EddManagedVariableItem deviceTagItem = new EddManagedVariableItem(new EddEntityMenuItem(new EddEntityRef("tag", EddEntityType.Variable)), contentItem);
            deviceTagItem.Initialize(this.DtmBridge);

			// Make the items visible.
			contentItem.ChildItemsInternal.Add(nameContentItem);
			contentItem.ChildItemsInternal.Add(vendorContentItem);
			contentItem.ChildItemsInternal.Add(deviceTagItem);

			// Pave the way for other managed items of the Identification area (that are not in included in this default table):
			contentItem.ChildItemsInternal.Add(new EddManagedSeparatorItem(new EddSeparatorMenuItem(), contentItem));

			contentItem.ChildItemsInternal.Add(hartRevision01);
			contentItem.ChildItemsInternal.Add(hartRevision02);
			contentItem.ChildItemsInternal.Add(hartRevision03);
			contentItem.ChildItemsInternal.Add(hartRevision04);
			contentItem.ChildItemsInternal.Add(hartRevision05);

			// Assigning the content item replaces and collapses any content item that was set
			// before, and raises ContentItemChanged through the buffer.
			this.ContentItemInternal = contentItem;

			return this.ContentItem;
		}


		/// <summary>Property which returns the content of the <see cref="ContentItem">ContentItem</see> property.</summary>
		/// <value>Empty or containing a managed menu item.</value>
		protected EddManagedMenuItem ContentItemInternal
		{
			get
			{
                return _ContentItem;
			}
			set
			{
                // Reassigning the same item does nothing and raises no event.
                if (_ContentItem != value)
                {
                    // The item being replaced is collapsed before the field changes, so only one
                    // content item is ever selected and expanded.
                    if (_ContentItem != null)
                        _ContentItem.UnselectAndCollapse();

                    _ContentItem = value;

                    if (_ContentItem != null)
                        _ContentItem.SelectAndExpand();

                    // Fire event.
                    this.RaiseContentEvent(this.OnContentItemChanged);
                }
			}
		}

		/// <summary>Property which returns the content of the <see cref="LogoLeftSide">LogoLeftSide</see> property.</summary>
		/// <value>Empty or containing the 'Identification area' left-side logo.</value>
		protected System.Drawing.Image LogoLeftSideInternal
		{
			get
			{
                return _LogoLeftSide;
			}
			set
			{
                // Images are compared by reference, so a new Image with the same picture still
                // raises the event.
                if (_LogoLeftSide != value)
                {
                    _LogoLeftSide = value;

                    // Fire event.
                    this.RaiseContentEvent(this.OnLogoLeftSideChanged);
                }
			}
		}

		/// <summary>Property which returns the content of the <see cref="LogoRightSide">LogoRightSide</see> property.</summary>
		/// <value>Empty or containing the 'Identification area' right-side logo.</value>
		protected System.Drawing.Image LogoRightSideInternal
		{
			get
			{
                return _LogoRightSide;
			}
			set
			{
                if (_LogoRightSide != value)
                {
                    _LogoRightSide = value;

                    // Fire event.
                    this.RaiseContentEvent(this.OnLogoRightSideChanged);
                }
			}
		}


		//
		// Protected methods - 'Identification area' style handling:
		//

		/// <summary>
		/// Property which returns the value of the 'left logo item' MenuItem of the 'Identification area' menu.
		/// </summary>
		/// <value>A reference to the MenuItem instance of the 'left logo item' or null.</value>
		protected EddManagedMenuItem LogoLeftSideItem
		{
			get
			{
                return _LogoLeftSideItem;
			}
			set
			{
                // The item being replaced is collapsed and unsubscribed before the new one is
                // hooked, so only the current item raises ChildItemsChanged here.
                if (_LogoLeftSideItem != value)
                {
                    if (_LogoLeftSideItem != null)
                    {
                        _LogoLeftSideItem.UnselectAndCollapse();
                        _LogoLeftSideItem.ChildItemsChanged -= this.OnLogoMenuChildItemsChanged;
                    }

                    _LogoLeftSideItem = value;

                    if (_LogoLeftSideItem != null)
                    {
                        _LogoLeftSideItem.SelectAndExpand();
                        _LogoLeftSideItem.ChildItemsChanged += this.OnLogoMenuChildItemsChanged;
                        // This call loads the logo immediately instead of waiting for the first
                        // ChildItemsChanged.
                        this.OnLogoMenuChildItemsChanged(_LogoLeftSideItem);
                    }
                }
			}
		}


		/// <summary>
		/// Property which returns the value of the 'right logo item' MenuItem of the 'Identification area' menu.
		/// </summary>
		/// <value>A reference to the MenuItem instance of the 'right logo item' or null.</value>
		protected EddManagedMenuItem LogoRightSideItem
		{
			get
			{
                return _LogoRightSideItem;
			}
			set
			{
                if (_LogoRightSideItem != value)
                {
                    if (_LogoRightSideItem != null)
                    {
                        _LogoRightSideItem.UnselectAndCollapse();
                        _LogoRightSideItem.ChildItemsChanged -= this.OnLogoMenuChildItemsChanged;
                    }

                    _LogoRightSideItem = value;

                    if (_LogoRightSideItem != null)
                    {
                        _LogoRightSideItem.SelectAndExpand();
                        _LogoRightSideItem.ChildItemsChanged += this.OnLogoMenuChildItemsChanged;
                        this.OnLogoMenuChildItemsChanged(_LogoRightSideItem);
                    }
                }
			}
		}


		/// <summary>
		/// This method is called when the 'logo left item' or the 'logo right item' MenuItems changes the content of its ChildItems.
		/// </summary>
		/// <param name="item">The 'logo left item' or the 'logo right item' respectively.</param>
		protected virtual void OnLogoMenuChildItemsChanged(EddManagedMenuItem item)
		{
			DbC.RequireParameterNotNull(this, item);

			// The sender is compared with the current logo items; a sender that is neither, such
			// as an item that has since been replaced, is unsubscribed instead.
			if (item == this.LogoLeftSideItem)
			{
				IEddImage image = this.GetImageEntityFromMenu(item);
				if (image != null)
				{
					// The handler is added again each time the children change, so the same image
					// can collect several subscriptions. The direct call after it loads the
					// current image path straight away.
					image.ImagePathChanged += this.OnLogoLeftSideItemEntityImagePathChanged;
					this.OnLogoLeftSideItemEntityImagePathChanged(image, EventArgs.Empty);
				}
			}
			else if (item == this.LogoRightSideItem)
			{
				IEddImage image = this.GetImageEntityFromMenu(item);
				if (image != null)
				{
					image.ImagePathChanged += this.OnLogoRightSideItemEntityImagePathChanged;
					this.OnLogoRightSideItemEntityImagePathChanged(image, EventArgs.Empty);
				}
			}
			else
			{
				item.ChildItemsChanged -= this.OnLogoMenuChildItemsChanged;
			}
		}


		/// <summary>This method is called when the <see cref="ContentItem">ContentItem</see> property value changes.</summary>
		protected virtual void OnContentItemChanged()
		{
			EventHandler handler = this.ContentItemChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}


		/// <summary>This method is called when the <see cref="LogoLeftSide">LogoLeftSide</see> property value changes.</summary>
		protected virtual void OnLogoLeftSideChanged()
		{
			EventHandler handler = this.LogoLeftSideChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}


		/// <summary>This method is called when the <see cref="LogoRightSide">LogoRightSide</see> property value changes.</summary>
		protected virtual void OnLogoRightSideChanged()
		{
			EventHandler handler = this.LogoRightSideChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}


		/// <summary>
		/// This event is fired when the children of the <see cref="LogoLeftSideItem">LogoLeftSideItem</see> or
		/// the <see cref="LogoRightSideItem">LogoRightSideItem</see> MenuItems change.
		/// </summary>
		/// <param name="sender">The MenuItem whose ChildItems collection changes.</param>
		/// <param name="e">Standard EventArgs parameter.</param>
		private void OnLogoMenuChildItemsChanged(object sender, EventArgs e)
		{
			// Change notifications that arrive after disposal, or from senders that are not menu
			// items, are ignored.
			if (this.IsDisposed == false && sender is EddManagedMenuItem)
			{
				this.OnLogoMenuChildItemsChanged(sender as EddManagedMenuItem);
			}
		}


		/// <summary>
		/// A utility method which obtains an Image entity instance from an [Image_Properties] 'Identification area'
		/// style menu.
		/// </summary>
		/// <param name="menu">The [Image_Properties] 'Identification area' style menu item.</param>
		/// <returns>The Image entity or null.</returns>
		private IEddImage GetImageEntityFromMenu(EddManagedMenuItem menu)
		{
			DbC.RequireParameterNotNull(this, menu);

			IEddImage image = null;
			// Only the first image child is used; a menu with no image child yields null, and the
			// logo is then left unchanged.
			IEddManagedItem[] children = menu.ChildItems;
			foreach (IEddManagedItem child in children)
			{
				if (child is IEddManagedImageItem)
				{
					image = (child as IEddManagedImageItem).Entity as IEddImage;
					DbC.Ensure(this, image != null, "Failed to cast an IEddManagedImageItem.Entity to the IEddImage type.");
					break;
				}
			}

			return image;
		}


		/// <summary>This event is raised when the 'logo left item' Image entity ImagePath DD item changes value.</summary>
		/// <param name="sender">Must be an instance of IEddImagePathProperty.</param>
		/// <param name="e">Standard event parameter.</param>
		private void OnLogoLeftSideItemEntityImagePathChanged(object sender, EventArgs e)
		{
			if (this.IsDisposed == false)
			{
				// The sender can be either the path property or the image entity itself, because
				// of the direct call made after subscribing.
				if (sender is IEddImagePathProperty)
				{
					this.LogoLeftSideInternal = (sender as IEddImagePathProperty).ImagePath;
				}
				else if (sender is IEddImage)
				{
					this.LogoLeftSideInternal = (sender as IEddImage).ImagePath;
				}
			}
		}


		/// <summary>This event is raised when the 'logo right item' Image entity ImagePath DD item changes value.</summary>
		/// <param name="sender">Must be an instance of IEddImagePathProperty.</param>
		/// <param name="e">Standard event parameter.</param>
		private void OnLogoRightSideItemEntityImagePathChanged(object sender, EventArgs e)
		{
			if (this.IsDisposed == false)
			{
				if (sender is IEddImagePathProperty)
				{
					this.LogoRightSideInternal = (sender as IEddImagePathProperty).ImagePath;
				}
				else if (sender is IEddImage)
				{
					this.LogoRightSideInternal = (sender as IEddImage).ImagePath;
				}
			}
		}


		/// <summary>This event is fired when the content event buffering timer time expires.</summary>
		/// <param name="sender">Must be the content timer instance.</param>
		/// <param name="e">Event parameters - not used.</param>
		private void OnContentChangesBufferingTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
                // This also checks for a tick that was already queued when Dispose stopped the
                // timer.
                if (this.IsDisposed == false)
                {
                    // Stop the timer first.
                    _ContentChangesBufferingTimer.Stop();

                    // Fire the GUI events collected by the buffer - also clear the buffer.
                    lock (_ContentEventsBuffer.SyncRoot)
                    {
                        foreach (GuiMethodInvoker eventRaiser in _ContentEventsBuffer)
                        {
                            IDtmUserInterface userInterface = null;
                            // A raiser is skipped when the bridge or its user interface is gone;
                            // the buffer is still cleared, so that event is dropped, not kept.
                            if (this.DtmBridge != null && !this.DtmBridge.Disposing)
                            {
                                userInterface = this.DtmBridge.DtmUserInterface;
                            }

							if (eventRaiser != null && userInterface != null)
							{
                                // The raiser falls back to a direct call when the asynchronous
                                // invoke could not be posted to the user interface thread.
                                bool invoked = GuiHelper.SafeBeginInvoke(userInterface as ISynchronizeInvoke, eventRaiser, null);
                                if (invoked == false)
                                    eventRaiser();
							}
                        }
                        _ContentEventsBuffer.Clear();
                    }
                }
			}
			catch (Exception ex)
			{
				// Exceptions are caught here because a throw on a timer thread would otherwise
				// escape with nothing to report it.
				ErrorHelper.UnrecoverableError(this, ex);
			}
		}


        /// <summary>
        /// Helper method to raise events immediately or via the CBT.
        /// </summary>
        /// <param name="eventRaisingMethod">The CB method to do the event rasing or to add to the event raising buffer.</param>
        private void RaiseContentEvent(GuiMethodInvoker eventRaisingMethod)
        {
            DbC.RequireParameterNotNull(this, eventRaisingMethod);

            // Stopping the timer and starting it again restarts the 150 ms window. For example,
            // changes at 0, 100 and 200 ms are all flushed together at about 350 ms.
            if (_BufferContentEvents == true)
            {
                // Stop the timer first.
                _ContentChangesBufferingTimer.Stop();

                // Add the event raiser to the buffer and restart the timer.
                lock (_ContentEventsBuffer.SyncRoot)
                {
                    // Duplicate raisers are not merged; a property that changes three times in one
                    // burst raises its event three times.
                    _ContentEventsBuffer.Add(eventRaisingMethod);

                    _ContentChangesBufferingTimer.Interval = 150;			// Events within 150 ms of each other are buffered together.
                    _ContentChangesBufferingTimer.Start();
                }
            }
            else
            {
                eventRaisingMethod();
            }
        }


		//
		// PRIVATE.
		//		
		//	

		private EddManagedMenuItem _ContentItem;
		private EddManagedMenuItem _LogoLeftSideItem;
		private System.Drawing.Image _LogoLeftSide;
		private EddManagedMenuItem _LogoRightSideItem;
		private System.Drawing.Image _LogoRightSide;

		/// <summary>Indicates that content changed events should be timer delayed/buffered to buffer rapid value change bursts.</summary>
		private bool _BufferContentEvents;
		/// <summary>A timer which controls the collection of content events.</summary>
		private readonly SRTimer _ContentChangesBufferingTimer;
		/// <summary>A buffer storing delegates by some content bufferring restrictions.</summary>
		private ArrayList _ContentEventsBuffer;

	}
}
