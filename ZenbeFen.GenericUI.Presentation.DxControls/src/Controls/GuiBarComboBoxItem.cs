/*
 * Wraps a DevExpress bar edit item around a custom image combo box repository item and exposes it
 * through the IGuiBarComboBoxItem contract. Setting DataSource rebuilds the combo's items and an
 * optional icon list from IEddEnumItem entries, dropping invalid ones. It then pushes the new
 * properties and value into any in-place editor already shown. Edit-value changes, a new related
 * editor and that editor resizing all lead to UpdateItemLayout, which widens the item to fit the
 * editor. Item clicks and value changes are re-raised as the plain Click and ValueChanged events.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.Logging;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiBarComboBoxItem : BarEditItem, IGuiBarComboBoxItem, IGuiBarItem, IGuiBarItemLink
    {
        /// <summary>
        /// Floor for the item width: UpdateItemLayout never applies a width below 50, and
        /// ResetEditorPreferredWidth returns the recorded width to this value.
        /// </summary>
        private static readonly int _EditorMinimumWidth = 50;

        private bool _BeginGroup;
        private RepositoryItemGuiComboBox _ComboBox;
        private BarItemLink _ItemLink;
        private IEddEnumItem[] _DataSource;
        private ImageCollection _ItemIcons;
        /// <summary>
        /// Widest editor width applied so far; UpdateItemLayout sets Width only when a new width
        /// exceeds it.
        /// </summary>
        private int _EditorPreferredWidth;
        private bool _disposed;

        public GuiBarComboBoxItem(bool beginGroup)
        {
            _BeginGroup = beginGroup;
            _ItemLink = null;
            _DataSource = null;
            _ItemIcons = null;
            _EditorPreferredWidth = _EditorMinimumWidth;

            _ComboBox = new RepositoryItemGuiComboBox();
            _ComboBox.UseCtrlScroll = false;
            _ComboBox.RelatedEditorChanged += OnRelatedEditorChanged;

            Edit = _ComboBox;

            ItemClick += OnItemClick;
            EditValueChanged += OnEditValueChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // The flag keeps a repeated Dispose(true) from unhooking and disposing the combo box
            // twice; base.Dispose still runs on every call.
            if (!_disposed)
            {
                if (disposing)
                {
                    _ComboBox.RelatedEditorChanged -= OnRelatedEditorChanged;

                    ItemClick -= OnItemClick;
                    EditValueChanged -= OnEditValueChanged;

                    _ComboBox.Dispose();

                    _disposed = true;
                }
            }

            base.Dispose(disposing);
        }

        #region IGuiBarItemLink Members

        /// <summary>
        /// Setting the link also reapplies BeginGroup to it, and for an edit link on a
        /// GuiBarManager builds the editor info right away.
        /// </summary>
        BarItemLink IGuiBarItemLink.ItemLink
        {
            get { return _ItemLink; }
            set
            {
                _ItemLink = value;
                UpdateItemLink();

                if (_ItemLink is BarEditItemLink)
                {
                    // Force edit item initialization
                    if (Manager is GuiBarControl.GuiBarManager)
                    {
                        (Manager as GuiBarControl.GuiBarManager).ForceEditItemInitialization(this);
                    }
                }
            }
        }

        #endregion

        #region IGuiBarItem Members

        string IGuiBarItem.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        public string Text
        {
            get { return Caption; }
            set { Caption = value; }
        }

        public bool TextVisible
        {
            get { return (PaintStyle == BarItemPaintStyle.CaptionInMenu); }
            set { PaintStyle = (value) ? BarItemPaintStyle.CaptionInMenu : BarItemPaintStyle.Standard; }
        }

        public string Tooltip
        {
            get { return Hint; }
            set { Hint = value; }
        }

        public bool Visible
        {
            // Any visibility other than Always reads as false; writing false sets Never.
            get { return (Visibility == BarItemVisibility.Always); }
            set { Visibility = (value) ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }

        public bool BeginGroup
        {
            get { return _BeginGroup; }
            set
            {
                _BeginGroup = value;
                UpdateItemLink();
            }
        }

        public bool DrawBorder
        {
            // Any border style other than NoBorder reads as true; writing true sets Default, not
            // whatever style was set before.
            get { return (Border != BorderStyles.NoBorder); }
            set { Border = (value) ? BorderStyles.Default : BorderStyles.NoBorder; }
        }

        public event EventHandler Click;

        public bool RightAlign
        {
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

        #endregion

        #region IGuiBarComboBoxItem Members

        public object Value
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        public event EventHandler ValueChanged;

        public IEddEnumItem[] DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;

                // Updates are opened outermost first and closed innermost first in finally, so the
                // item, the combo and its item list are not left locked if the rebuild throws.
                BeginUpdate();
                ComboBox.BeginUpdate();
                ComboBox.Items.BeginUpdate();
                try
                {
                    // Detaching and clearing before refilling means a null DataSource leaves an
                    // empty combo with no images.
                    ComboBox.SmallImages = null;
                    ItemIcons.Clear();
                    ComboBox.Items.Clear();
                    
                    if (DataSource != null)
                    {
                        bool iconsAvailable = false;
                        // Each entry needs a non-null item, Label and Value; a failing entry is
                        // logged with its position, such as 2/5, and dropped while the loop goes
                        // on.
                        for (int i = 0; i < _DataSource.Length; i++)
                        {
                            var item = _DataSource[i];
                            if (item == null)
                            {
                                Log.Error(this, "set_DataSource: enum item " + i + "/" + _DataSource.Length + " is null: will be ignored.");
                            }
                            else if (item.Label == null)
                            {
                                Log.Error(this, "set_DataSource: enum item " + i + "/" + _DataSource.Length + " Label is null: will be ignored.");
                            }
                            else if (item.Value == null)
                            {
                                Log.Error(this, "set_DataSource: enum item " + i + "/" + _DataSource.Length + " Value is null: will be ignored.");
                            }
                            else
                            {
                                // The third argument is the entry's position in the source array,
                                // counting skipped entries.
                                ComboBox.Items.Add(new ImageComboBoxItem(item.Label, item.Value, i));

                                if (item.Icon != null)
                                {
                                    // The image size is taken from an icon only while the
                                    // collection is still empty, so it is set only when the first
                                    // accepted entry has an icon.
                                    if (ItemIcons.Images.Count == 0)
                                    {
                                        ItemIcons.ImageSize = item.Icon.Size;
                                    }

                                    ItemIcons.AddImage(item.Icon);
                                    iconsAvailable = true;
                                }
                                else
                                {
                                    ItemIcons.AddImage(GuiComboBox.EmptyIcon);
                                }
                            }
                        }

                        // Images are attached only if at least one entry had a real icon; with
                        // placeholders only, SmallImages stays null.
                        if (iconsAvailable)
                        {
                            ComboBox.SmallImages = ItemIcons;
                        }
                    }
                }
                finally
                {
                    ComboBox.Items.EndUpdate();
                    ComboBox.EndUpdate();
                    EndUpdate();
                }

                // An editor already on screen holds its own copy of the properties, so the rebuilt
                // items and the current value are copied into it.
                if (ComboBox.RelatedEditor != null)
                {
                    ComboBox.RelatedEditor.Properties.Assign(ComboBox);
                    ComboBox.RelatedEditor.EditValue = EditValue;
                }

                // Resetting first lets the width follow the new items. If the old recorded width
                // was 120 and the editor now prefers 80, the reset to 50 lets 80 be applied.
                ResetEditorPreferredWidth();
                UpdateItemLayout();
            }
        }

        #endregion

        protected internal RepositoryItemGuiComboBox ComboBox
        {
            get { return _ComboBox; }
        }

        protected ImageCollection ItemIcons
        {
            get
            {
                if (_ItemIcons == null)
                {
                    _ItemIcons = new ImageCollection();
                }
                return _ItemIcons;
            }
        }

        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        protected internal virtual void OnClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }

        private void UpdateItemLink()
        {
            BarItemLink itemLink = (this as IGuiBarItemLink).ItemLink;
            if (itemLink != null)
            {
                itemLink.BeginGroup = BeginGroup;
            }
        }

        private void OnItemClick(object sender, ItemClickEventArgs e)
        {
            OnClick();
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            UpdateItemLayout();
            OnValueChanged();
        }

        /// <summary>
        /// Only a non-null new editor is hooked, and the item is sized to it at once.
        /// </summary>
        private void OnRelatedEditorChanged(object sender, EventArgs e)
        {
            if (ComboBox.RelatedEditor != null)
            {
                ComboBox.RelatedEditor.SizeChanged += OnRelatedEditorSizeChanged;

                UpdateItemLayout();
            }
        }

        private void OnRelatedEditorSizeChanged(object sender, EventArgs e)
        {
            // Size changes from any editor other than the current related one are ignored.
            if (object.ReferenceEquals(ComboBox.RelatedEditor, sender))
            {
                UpdateItemLayout();
            }
        }

        /// <summary>
        /// Between resets the width only grows. With 50 recorded and an editor preferring 120,
        /// Width becomes 120, and a later 90 leaves it at 120. Editor widths under 50 are raised to
        /// 50.
        /// </summary>
        private void UpdateItemLayout()
        {
            if (ComboBox.RelatedEditor != null)
            {
                int newWidth = Math.Max(ComboBox.RelatedEditor.PreferredSize.Width, _EditorMinimumWidth);
                if (_EditorPreferredWidth < newWidth)
                {
                    _EditorPreferredWidth = newWidth;
                    Width = newWidth;
                }
            }
        }

        private void ResetEditorPreferredWidth()
        {
            _EditorPreferredWidth = _EditorMinimumWidth;
        }
    }
}
