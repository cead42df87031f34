/*
 * Adapts a DevExpress bar button to the IGuiBarButtonItem contract. Text, Tooltip, Visible,
 * DrawBorder, RightAlign and Checked map onto the item's caption, hint, visibility, border,
 * alignment and down state. DevExpress ItemClick and DownChanged are relayed as plain Click and
 * CheckedChanged events. BeginGroup is applied to a bar item link rather than to the item, so the
 * value is stored here and copied to the link assigned through IGuiBarItemLink.ItemLink, whichever
 * of the two is set first.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    using System;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
    using CoDIA.Infrastructure.Logging;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;

    public class GuiBarButtonItem : BarButtonItem, IGuiBarButtonItem, IGuiBarItemLink
    {
        private bool _BeginGroup;
        private BarItemLink _ItemLink;

        #region Event Handlers

        public event EventHandler Click;

        public event EventHandler CheckedChanged;

        #endregion

        public GuiBarButtonItem()
        {
            _BeginGroup = false;
            _ItemLink = null;

            // No border by default; setting DrawBorder to true switches to BorderStyles.Default.
            this.DrawBorder = false;

            // Use cool style by default.
            this.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            // The DevExpress events are wired to the relays here, so Click and CheckedChanged work
            // without any further setup.
            this.ItemClick += this.OnItemClick;
            this.DownChanged += this.OnItemDownChanged;
        }

        BarItemLink IGuiBarItemLink.ItemLink
        {
            get { return this._ItemLink; }
            set
            {
                this._ItemLink = value;
                // The stored BeginGroup flag is applied to the new link at once. A null link is
                // simply stored.
                this.UpdateItemLink();
            }
        }

        public string Text
        {
            get { return Caption; }
            set { Caption = value; }
        }

        public bool TextVisible
        {
            // Only CaptionGlyph counts as visible text. The CaptionInMenu style set by the
            // constructor reads as false, and setting false returns to CaptionInMenu.
            get { return this.PaintStyle == BarItemPaintStyle.CaptionGlyph; }
            set { this.PaintStyle = value ? BarItemPaintStyle.CaptionGlyph : BarItemPaintStyle.CaptionInMenu; }
        }

        public string Tooltip
        {
            get { return Hint; }
            set { Hint = value; }
        }

        public bool Visible
        {
            // Any visibility other than Always reads as false.
            get { return Visibility == BarItemVisibility.Always; }
            set { Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }

        public bool BeginGroup
        {
            get { return this._BeginGroup; }
            set
            {
                this._BeginGroup = value;
                // The flag is pushed to the current link at once. If there is no link yet, it is
                // applied when a link is assigned.
                this.UpdateItemLink();
            }
        }

        public bool DrawBorder
        {
            get { return Border != BorderStyles.NoBorder; }
            set { Border = value ? BorderStyles.Default : BorderStyles.NoBorder; }
        }

        public bool RightAlign
        {
            get { return Alignment == BarItemLinkAlignment.Right; }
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

        public GuiBarButtonStyle ButtonStyle
        {
            get
            {
                GuiBarButtonStyle result = GuiBarButtonStyle.Normal;

                // Check maps to TrueFalse and Default maps to Normal. DropDown or any other style
                // is logged as an error and reported as Normal.
                switch (base.ButtonStyle)
                {
                    case BarButtonStyle.Check:
                        result = GuiBarButtonStyle.TrueFalse;
                        break;
                    
                    case BarButtonStyle.Default:
                        result = GuiBarButtonStyle.Normal;
                        break;
                    
                    case BarButtonStyle.DropDown:
                    default:
                        Log.Error(this, string.Format("The BarButtonItem style is unsupported: {0}.", base.ButtonStyle));
                        break;
                }

                return result;
            }
            set
            {
                BarButtonStyle buttonStyle = BarButtonStyle.Default;

                // An unknown value is logged and falls back to BarButtonStyle.Default.
                switch (value)
                {
                    case GuiBarButtonStyle.Normal:
                        buttonStyle = BarButtonStyle.Default;
                        break;
                    
                    case GuiBarButtonStyle.TrueFalse:
                        buttonStyle = BarButtonStyle.Check;
                        break;
                    
                    default:
                        Log.Error(this, string.Format("The GuiBarButtonStyle style is unknown: {0}.", value));
                        break;
                }

                base.ButtonStyle = buttonStyle;
            }
        }

        public bool Checked
        {
            // Checked is the DevExpress Down state, and changes to it reach CheckedChanged through
            // DownChanged.
            get { return this.Down; }
            set { this.Down = value; }
        }

        #region Event Handling

        protected internal virtual void OnClick()
        {
            var handler = this.Click;

            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
        }

        protected internal virtual void OnCheckedChanged()
        {
            var handler = this.CheckedChanged;

            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
        }

        #endregion

        private void UpdateItemLink()
        {
            // The link is read through the explicit interface property, which returns the stored
            // link.
            BarItemLink itemLink = ((IGuiBarItemLink) this).ItemLink;
            if (itemLink != null)
            {
                itemLink.BeginGroup = this.BeginGroup;
            }
        }

        private void OnItemClick(object sender, ItemClickEventArgs e)
        {
            this.OnClick();
        }

        #region IGuiBarButtonItem Members

        private void OnItemDownChanged(object sender, ItemClickEventArgs e)
        {
            // DevExpress DownChanged is relayed as CheckedChanged.
            this.OnCheckedChanged();
        }

        #endregion

        #region IGuiBarItem Members

        /// <summary>
        /// The explicit IGuiBarItem.Name forwards to the component's own Name.
        /// </summary>
        string ZenbeFen.GenericUI.Presentation.Controls.IGuiBarItem.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion
    }
}
