/*
 * Wraps a DevExpress bar static item behind the GUI layer's text-item interfaces, mapping caption,
 * hint, visibility, border, alignment and auto-size onto the matching BarStaticItem properties.
 * Its width can be fixed to the widest of a set of candidate strings. SetBestWidth picks the
 * longest candidate, and CalcBestWidth measures it through non-public view-info methods of the
 * current item link, reached by reflection. Measuring needs a link, so a measurement that yields
 * zero leaves a pending flag. UpdateItemLink retries it whenever the link or BeginGroup is
 * assigned. Item clicks are forwarded as a plain Click event.
 */
using System;
using System.Reflection;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiBarStaticTextItem : BarStaticItem, IGuiBarStaticTextItem, IGuiBarItem, IGuiBarItemLink
    {
        // Fields

        private bool _BeginGroup = false;
        /// <summary>
        /// Longest candidate from the last SetBestWidth call that had values; kept so a pending
        /// measurement can be retried later without the array.
        /// </summary>
        private string _LongestPossibleCaption = string.Empty;
        /// <summary>
        /// Link assigned through IGuiBarItemLink.ItemLink; CalcBestWidth returns 0 while this is
        /// null.
        /// </summary>
        private BarItemLink _ItemLink = null;
        /// <summary>
        /// True when the last measurement returned 0, so UpdateItemLink calls SetBestWidth(null) to
        /// try again with the stored caption.
        /// </summary>
        private bool _SetBestWidthPending = false;


        // Constructors

        public GuiBarStaticTextItem()
            : base()
        {
            // Goes through the mapping AutoSize property, so this ends up as
            // BarStaticItemSize.Content; DrawBorder false sets Border to NoBorder.
            this.AutoSize = GuiBarStaticTexAutoSizeStyle.ContentsWidth;
            this.DrawBorder = false;
            this.PaintStyle = BarItemPaintStyle.CaptionInMenu;

            // Needed to fire Click.
            this.ItemClick += new ItemClickEventHandler(OnItemClick);
        }


        // Properties

        /// <summary>
        /// Required to access _ItemLink from GuiToolbar.DestroyColumnItems via a GuiToolbar.DestroyItemsHelper.  
        /// Must not be public, as IGuiProperty.ItemLink has a different type.
        /// </summary>
        BarItemLink IGuiBarItemLink.ItemLink { get { return _ItemLink; } set { _ItemLink = value; UpdateItemLink(); } }

        /// <summary>
        /// Text is the item's Caption under another name.
        /// </summary>
        public string Text { get { return Caption; } set { Caption = value; } }

        public bool TextVisible
        {
            // Only CaptionGlyph reads as true, so the CaptionInMenu style set in the constructor
            // reports false until TextVisible is assigned.
            get { return PaintStyle == BarItemPaintStyle.CaptionGlyph; }
            // Setting false picks Caption rather than restoring CaptionInMenu.
            set { PaintStyle = value ? BarItemPaintStyle.CaptionGlyph : BarItemPaintStyle.Caption; }
        }

        public string Tooltip { get { return Hint; } set { Hint = value; } }

        public bool Visible
        {
            // Any Visibility other than Always reads as false; the setter only ever uses Always or
            // Never.
            get { return Visibility == BarItemVisibility.Always; }
            set { Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }

        /// <summary>
        /// Stored locally and pushed to the link by UpdateItemLink; with no link yet, the value is
        /// applied when the link is assigned.
        /// </summary>
        public bool BeginGroup { get { return _BeginGroup; } set { _BeginGroup = value; UpdateItemLink(); } }

        public bool DrawBorder
        {
            // Any border style other than NoBorder reads as true; setting true picks Default.
            get { return Border != BorderStyles.NoBorder; }
            set { Border = value ? BorderStyles.Default : BorderStyles.NoBorder; }
        }

        /// <summary>
        /// Raised by OnClick, which the constructor wires to ItemClick.
        /// </summary>
        public event EventHandler Click;

        public bool RightAlign
        {
            // Only Right reads as true; setting false always chooses Left.
            get { return Alignment == BarItemLinkAlignment.Right; }
            set
            {
                if (value)
                {
                    Alignment = BarItemLinkAlignment.Right;
                }
                else
                {
                    //It's very important to not set BeginGroup true when aligning item to the right,
                    //otherwise the control won't work.  All the other items should be aligned to the right
                    //in the logic, so it shouldn't be an issue.

                    Alignment = BarItemLinkAlignment.Left;
                }
            }
        }

        /// <summary>
        /// Hides the base AutoSize and maps its three values one to one; an unlisted value is
        /// logged and treated as ContentsWidth or Content.
        /// </summary>
        public GuiBarStaticTexAutoSizeStyle AutoSize
        {
            get
            {
                var result = GuiBarStaticTexAutoSizeStyle.ContentsWidth;
                switch (base.AutoSize)
                {
                    case BarStaticItemSize.None:
                        result = GuiBarStaticTexAutoSizeStyle.None;
                        break;
                    case BarStaticItemSize.Content:
                        result = GuiBarStaticTexAutoSizeStyle.ContentsWidth;
                        break;
                    case BarStaticItemSize.Spring:
                        result = GuiBarStaticTexAutoSizeStyle.Spring;
                        break;
                    default:
                        Log.Error(this, string.Format("The BarStaticItemSize type is unsupported: {0}.", base.AutoSize));
                        break;
                }
                return result;
            }
            set
            {
                var autoSizeStyle = BarStaticItemSize.Content;
                var autoSizeBoundsType = value;
                switch (autoSizeBoundsType)
                {
                    case GuiBarStaticTexAutoSizeStyle.None:
                        autoSizeStyle = BarStaticItemSize.None;
                        break;
                    case GuiBarStaticTexAutoSizeStyle.ContentsWidth:
                        autoSizeStyle = BarStaticItemSize.Content;
                        break;
                    case GuiBarStaticTexAutoSizeStyle.Spring:
                        autoSizeStyle = BarStaticItemSize.Spring;
                        break;
                    default:
                        Log.Error(this, string.Format("The GuiBarStaticTexAutoSizeStyle style is unknown: {0}.", value));
                        break;
                }
                base.AutoSize = autoSizeStyle;
            }
        }


        // Functions

        /// <summary>
        /// This function sets the item width to fit the text within, but not longer that the 
        /// maximum length of the possible set of strings.
        /// </summary>
        public void SetBestWidth(string[] possibleValues)
        {
            // -1 means nothing was asked for, which differs from 0, meaning a measurement was
            // tried and gave nothing.
            int calculatedWidth = -1;
            if (possibleValues != null && possibleValues.Length > 0)
            {
                // Content sizing is restored first, so if the measurement yields 0 the item still
                // sizes to its caption.
                AutoSize = GuiBarStaticTexAutoSizeStyle.ContentsWidth;
                calculatedWidth = CalcBestWidth(possibleValues);
            }
            else if (_SetBestWidthPending)
            {
                // Retries with the caption stored by an earlier call, used when UpdateItemLink
                // passes null.
                calculatedWidth = CalcBestWidth();
            }
            if (calculatedWidth > 0)
            {
                Width = calculatedWidth;
                // Width is set before auto-size is turned off, so the item keeps the measured
                // width instead of following its current caption.
                AutoSize = GuiBarStaticTexAutoSizeStyle.None;
                _SetBestWidthPending = false;
            }
            else
            {
                // Example: values given but no link yet gives 0, so pending becomes true; null
                // values with nothing pending gives -1, so pending stays false.
                _SetBestWidthPending = calculatedWidth == 0;
            }

        }

        protected internal virtual void OnClick()
        {
            // The delegate is copied to a local so the null check and the call see the same
            // handler list.
            var handler = Click;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }


        // Event handling

        private void UpdateItemLink()
        {
            // Read through the explicit interface, which returns _ItemLink.
            BarItemLink link = ((IGuiBarItemLink)this).ItemLink;
            if (link != null)
            {
                // Retries a pending width measurement now that a link may exist; with nothing
                // pending, SetBestWidth(null) changes nothing.
                SetBestWidth(null); // was done in the original Windows.Forms controls
                link.BeginGroup = BeginGroup;
            }
        }

        private void OnItemClick(object sender, ItemClickEventArgs e)
        {
            OnClick();
        }
        /// <summary>
        /// Longest means most characters, not widest in pixels; nulls are skipped, and the strict
        /// comparison keeps the first of equal-length strings. Example: {"Ready", null, "Waiting",
        /// "Stopped"} gives "Waiting".
        /// </summary>
        private int CalcBestWidth(string[] possibleValues)
        {
            var longestCaption = string.Empty;
            foreach (var possibleValue in possibleValues)
            {
                if (possibleValue != null && possibleValue.Length > longestCaption.Length)
                {
                    longestCaption = possibleValue;
                }
            }
            // Overwrites the previous candidate even when the result is empty, and an empty
            // caption makes the measurement return 0.
            _LongestPossibleCaption = longestCaption;
            return CalcBestWidth();
        }

        /// <summary>
        /// Returns 0 when there is no link, the caption is empty, CreateViewInfo or CalcCaptionSize
        /// is not found, or the view info is not a BarLinkViewInfo.
        /// </summary>
        private int CalcBestWidth()
        {
            int calculatedWidth = 0;
            if (_ItemLink != null && !string.IsNullOrEmpty(_LongestPossibleCaption))
            {
                // CreateViewInfo is a non-public instance method of the link's runtime type, so it
                // can only be reached by reflection; if absent the result stays 0.
                var methodCreateViewInfo = _ItemLink.GetType().GetMethod("CreateViewInfo", BindingFlags.Instance | BindingFlags.NonPublic);
                if (methodCreateViewInfo != null)
                {
                    var viewInfo = methodCreateViewInfo.Invoke(_ItemLink, null) as BarLinkViewInfo;
                    if (viewInfo != null)
                    {
                        // Called before measuring when the method exists; if it is missing, the
                        // measurement goes ahead without it.
                        var methodUpdateOwnerAppearance = viewInfo.GetType().GetMethod("UpdateOwnerAppearance", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (methodUpdateOwnerAppearance != null)
                        {
                            methodUpdateOwnerAppearance.Invoke(viewInfo, null);
                        }
                        // The overload is chosen by its exact (Graphics, string) signature.
                        var methodCalcCaptionSize = viewInfo.GetType().GetMethod("CalcCaptionSize", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Graphics), typeof(string) }, null);
                        if (methodCalcCaptionSize != null)
                        {
                            Size size = (Size)methodCalcCaptionSize.Invoke(viewInfo, new object[] { null, _LongestPossibleCaption }); //Graphics parameter is not used.
                            // Only the width of the measured size is used; its height is ignored.
                            calculatedWidth = size.Width;
                        }
                    }
                }
            }
            return calculatedWidth;
        }

        /// <summary>
        /// Forwards to base Name, since the interface needs its own Name implementation.
        /// </summary>
        string IGuiBarItem.Name { get { return base.Name; } set { base.Name = value; } }
    }
}
