/*
 * Mirrors one managed menu item on a tab page. Assigning the item subscribes the page to its
 * EddMenu entity's label, validity and help events, and copies the current label and help into the
 * tab text and tooltip. The handlers then keep text, tooltip and visibility in step with the
 * entity. Reassigning the item or disposing the page detaches the handlers from the previous
 * entity, so it no longer drives this page.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;
	using System.Windows.Forms;
	
	using CoDIA.Infrastructure.DesignByContract;
	
	using ZenbeFen.EddCustomStyle;
	
	using ZenbeFen.GenericUI.Data;
	using ZenbeFen.GenericUI.Logic;

	using ZenbeFen.GenericUI.Logic.Controls;
	using ZenbeFen.GenericUI.Logic.EddEntities;

	using ZenbeFen.GenericUI.Data.EddEntities;

	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.DtmBridge;
	using ZenbeFen.GenericUI.Configuration;

	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

	
	public class DtmTabbedNavigationAreaTabPage : EddMenuTabPage, IDtmTabbedNavigationAreaTabPage {
		#region Private Fields
		
		private IEddManagedMenuItem _representedMenuItem;
		
		#endregion

		#region IDtmTabbedNavigationAreaTabPage Members

		public IEddManagedMenuItem RepresentedMenuItem {
			get {
				return _representedMenuItem;
			}
			
			// The old entity's handlers are removed before the field is replaced, so the page
			// never listens to two menus at once. Assigning null just detaches. The entity is cast
			// with as and used directly, so it is expected to be an EddMenu.
			set {
				if (_representedMenuItem != null) {
					EddMenu eddMenu = _representedMenuItem.Entity as EddMenu;

					eddMenu.LabelChanged -= this.OnMenuItemLabelChanged;
					eddMenu.ValidityChanged -= this.OnMenuItemValidityChanged;
					eddMenu.HelpChanged -= this.OnMenuItemHelpChanged;
				}
				
				_representedMenuItem = value;
				
				if (_representedMenuItem != null) {
					EddMenu eddMenu = _representedMenuItem.Entity as EddMenu;

					eddMenu.LabelChanged += this.OnMenuItemLabelChanged;
					eddMenu.ValidityChanged += this.OnMenuItemValidityChanged;
					eddMenu.HelpChanged += this.OnMenuItemHelpChanged;

					(this as IEddMenuControl).Text = eddMenu.Label != String.Empty ? eddMenu.Label : String.Empty;
					// Visibility is not set here. Only a later ValidityChanged event shows or
					// hides the page.
					this.ToolTip = eddMenu.Help != String.Empty ? eddMenu.Help : String.Empty;
				}
			}
		}

		#endregion

		#region Private Methods
		
		/// <summary>
		/// Detaches whatever the disposing flag is and clears the reference, so a late entity event
		/// cannot reach a disposed page.
		/// </summary>
		protected override void Dispose(Boolean disposing) {
			if (_representedMenuItem != null) {
				EddMenu eddMenu = _representedMenuItem.Entity as EddMenu;

				if (eddMenu != null) {
					eddMenu.LabelChanged -= this.OnMenuItemLabelChanged;
					eddMenu.ValidityChanged -= this.OnMenuItemValidityChanged;
					eddMenu.HelpChanged -= this.OnMenuItemHelpChanged;
				}
				
				_representedMenuItem = null;
			}
			
			base.Dispose(disposing);
		}

		private void OnMenuItemLabelChanged(Object sender, EventArgs e) {
			EddMenu eddMenu = sender as EddMenu;
			
			if (eddMenu != null) {
				(this as IEddMenuControl).Text = eddMenu.Label;
			}
		}
		
		/// <summary>
		/// A Validity of true shows the tab and false hides it. Senders that are not EddMenu are
		/// ignored.
		/// </summary>
		private void OnMenuItemValidityChanged(Object sender, EventArgs e) {
			EddMenu eddMenu = sender as EddMenu;
			
			if (eddMenu != null) {
				if (eddMenu.Validity) {
					this.Show();
				}
				else {
					this.Hide();
				}
			}
		}

		private void OnMenuItemHelpChanged(Object sender, EventArgs e) {
			EddMenu eddMenu = sender as EddMenu;
			
			if (eddMenu != null) {
				this.ToolTip = eddMenu.Help;
			}
		}
		
		#endregion
	}
}
