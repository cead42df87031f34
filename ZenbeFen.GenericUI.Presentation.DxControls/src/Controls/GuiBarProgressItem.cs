using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
   /// <summary>
   /// This class implements the <see cref="IGuiBarProgressItem"/> interface.
   /// </summary>
   public class GuiBarProgressItem : BarEditItem, IGuiBarProgressItem, IGuiBarItemLink
   {
      #region Fields

      private bool _BeginGroup;
      private RepositoryItemProgressBar _ProgressBar;
      private BarItemLink _ItemLink;

      #endregion Fields


      #region Methods

      /// <summary>
      /// Initializes a new instance of the <see cref="GuiBarProgressItem"/> class.
      /// </summary>
      public GuiBarProgressItem()
      {
         // _BeginGroup is kept here because the link may not exist yet; UpdateItemLink copies it
         // onto the link once one is assigned.
         this._BeginGroup = false;
         this._ItemLink = null;
         this._ProgressBar = new RepositoryItemProgressBar();

         // The bar only displays progress, so it takes no focus and never opens an editor
         // (CanOpenEdit is false below).
         this._ProgressBar.AllowFocused = false;
         this._ProgressBar.ProgressViewStyle = ProgressViewStyle.Broken;

         this.AutoFillWidth       = true;
         this.CanOpenEdit         = false;
         this.DrawBorder          = false;
         // DrawBorder is this class's own property, so this sets Border to NoBorder rather than a
         // base flag.
         this.Edit                = this._ProgressBar;

         // BarManager's ItemClick is forwarded through OnClick so subclasses and Click subscribers
         // see one event.
         this.ItemClick += new ItemClickEventHandler(OnItemClick);
      }

      #endregion Methods

      #region Implementation of IGuiBarItemLink

      BarItemLink IGuiBarItemLink.ItemLink
      {         
         get
         { 
            return this._ItemLink;
         }         
         // Setting the link replays BeginGroup onto it, so a BeginGroup set before insertion still
         // takes effect.
         set
         { 
            this._ItemLink = value;
            UpdateItemLink ();
         }
      }

      #endregion Implementation of IGuiBarItemLink

      #region Implementation of IGuiBarItem

      /// <summary>
      /// Gets the name of the item.
      /// </summary>
      string IGuiBarItem.Name
      {
         get { return base.Name; }
         set { base.Name = value; }
      }

      /// <summary>
      /// Gets or set the text of the item. If 'TextVisible' property is set to false, 
      /// then it is displayed as a tooltip instead. 
      /// </summary>
      public string Text
      {
         get { return this.Caption; }
         set { this.Caption = value; }
      }

      /// <summary>
      /// Gets or sets if the item displays its text
      /// </summary>
      public bool TextVisible
      {
         // The caption shows only with CaptionInMenu; Standard leaves it to the hint, as the
         // summary says.
         get { return this.PaintStyle == BarItemPaintStyle.CaptionInMenu; }
         set 
         {
            PaintStyle = value ? BarItemPaintStyle.CaptionInMenu : BarItemPaintStyle.Standard;
         }
      }

      /// <summary>
      /// Gets or sets the hint text of the item.
      /// </summary>
      public string Tooltip
      {
         get { return this.Hint; }
         set { this.Hint = value; }
      }

      /// <summary>
      /// Gets or sets the visibility of the item.
      /// </summary>
      public bool Visible
      {
         // Any visibility other than Always, including OnlyInCustomizing or OnlyInRuntime, reads
         // as not visible.
         get { return this.Visibility == BarItemVisibility.Always; }
         set { this.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
      }

      /// <summary>
      /// Gets or sets the BeginGroup property of the item.
      /// </summary>
      public bool BeginGroup
      {
         get
         {
            return this._BeginGroup;
         }
         set
         {
            this._BeginGroup = value;
            UpdateItemLink();
         }
      }

      #endregion Implementation of IGuiBarItem

      #region Implementation of IGuiBarActionItem

      /// <summary>
      /// Gets or sets the drawing of the button's border.
      /// </summary>
      public bool DrawBorder
      {
         get { return this.Border != BorderStyles.NoBorder; }
         set { this.Border = value ? BorderStyles.Default : BorderStyles.NoBorder; }
      }

      /// <summary>
      /// An event that is fired when the item is clicked.
      /// </summary>
      public event EventHandler Click;

      #endregion Implementation of IGuiBarActionItem

      #region Implementation of IGuiBarItemAlignment

      /// <summary>
      /// Gets or sets whether the item is aligned to the right.
      /// </summary>
      public bool RightAlign
      {
         // False always maps to Left, so reading back after setting false gives false.
         get { return (Alignment == BarItemLinkAlignment.Right); }
         set
         {
            if (value)
            {
               Alignment = BarItemLinkAlignment.Right;
            }
            else
            {
               Alignment = BarItemLinkAlignment.Left;
            }
         }
      }

      #endregion Implementation of IGuiBarItemAlignment

      #region Implementation of IGuiBarProgressItem

      /// <summary>
      /// Gets or sets the minimum value that is displayed on the progress bar.
      /// </summary>
      public int MinValue
      {
         get { return ProgressBar.Minimum; }
         set { ProgressBar.Minimum = value; }
      }

      /// <summary>
      /// Gets or sets the maximum value that is displayed on the progress bar.
      /// </summary>
      public int MaxValue
      {
         get { return ProgressBar.Maximum; }
         set { ProgressBar.Maximum = value; }
      }

      /// <summary>
      /// Gets or sets the displayed value in the progress bar.
      /// </summary>
      public int Value
      {
         // Before any value has been set EditValue is null and MinValue is returned; casting
         // throws if it is not an int.
         get { return this.EditValue == null ? MinValue : (int)this.EditValue; }
         set { this.EditValue = value; }
      }

      /// <summary>
      /// Gets or sets whether percentage text should be displayed.
      /// </summary>
      public bool ShowPercent
      {
         get
         {
            return this.ProgressBar.ShowTitle;
         }

         set
         {
            this.ProgressBar.ShowTitle = value;
         }
      }

      /// <summary>
      /// Applies the 'settings' to this instance.
      /// </summary>
      /// <param name="settings">New settings.</param>
      public void ApplySettings(GuiBarProgressItemSettings settings)
      {
         DbC.RequireParameterNotNull(this, settings);

         // Value is written before the range, so a value outside the old Min/Max is shown against
         // the old range until MinValue and MaxValue are updated.
         this.Value            = settings.Value;

         // Update only if modified,
         // because there are intermediate events occurred.
         if (MinValue != settings.MinValue)
         {
            MinValue = settings.MinValue;
         }

         if (MaxValue != settings.MaxValue)
         {
            MaxValue = settings.MaxValue;
         }

         if (ShowPercent != settings.ShowPercent)
         {
            ShowPercent = settings.ShowPercent;
         }

         // Glyph is compared by reference, so an equal image in a new object is still reassigned.
         if (this.Glyph != settings.Glyph)
         {
            this.Glyph = settings.Glyph;
         }

         if (Text != settings.Text)
         {
            Text = settings.Text;
         }

         if (TextVisible != settings.TextVisible)
         {
            TextVisible = settings.TextVisible;
         }

         if (Tooltip != settings.Tooltip)
         {
            Tooltip = settings.Tooltip;
         }

         if (this.Visible != settings.Visible)
         {
            Visible = settings.Visible;
         }
      }

      #endregion Implementation of IGuiBarProgressItem
      #region Properties

      /// <summary>
      /// The inner progress bar repository item.
      /// </summary>
      internal protected RepositoryItemProgressBar ProgressBar
      {
         get
         {
            return this._ProgressBar;
         }
      }

      #endregion Properties

      #region Event methods

      /// <summary>
      /// The internal version of the OnClick message.
      /// </summary>
      internal protected virtual void OnClick()
      {
         if (Click != null)
         {
            Click(this, EventArgs.Empty);
         }
      }

      #endregion Event methods

      #region Helper methods

      /// <summary>
      /// Updates the inner BarItemLink.
      /// </summary>
      private void UpdateItemLink()
      {
         // Reads through the interface property so the same null check covers an item not yet
         // placed on a bar.
         BarItemLink itemLink = ((IGuiBarItemLink)this).ItemLink;
         if (itemLink != null)
         {
            // The link, not the item, carries the group separator in XtraBars, so it must be
            // copied each time either side changes.
            itemLink.BeginGroup = BeginGroup;
         }
      }

      #endregion Helper methods

      #region Implementation

      private void OnItemClick(object sender, ItemClickEventArgs e)
      {
         this.OnClick();
      }

      #endregion Implementation
   }
}
