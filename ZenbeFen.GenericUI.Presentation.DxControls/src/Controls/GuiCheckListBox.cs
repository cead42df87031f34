/*
 * Shows one GuiCheckBox per IEddEnumItem and keeps the checked state and a single numeric edit
 * value in step. Each item value is turned into a ulong. In radio-group mode the edit value is the
 * value of the one checked item. In flag mode it is the bitwise OR of every checked item. Changes
 * travel two ways: from EditValue through EditValueInternal to the check boxes, and from the check
 * boxes back through OnGuiCheckBoxItemValueChanged. A one-slot lock stops the two paths from
 * feeding each other. Work asked for while the lock is held is queued as a pending flag and
 * replayed when the lock is released.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiCheckListBox : GuiFlowLayoutPanel
    {
        #region Private Fields

        /// <summary>
        /// Check style given to items in radio-group mode, set in RenderDataSource.
        /// </summary>
        private const CheckStyles RadioItemCheckStyle = (CheckStyles)(-1);
        /// <summary>
        /// Check style given to items in flag mode, set in RenderDataSource.
        /// </summary>
        private const CheckStyles FlagItemCheckStyle = (CheckStyles)(-2);

        #region Value Fields

        private IEddEnumItem[] _DataSource;
        private object _EditValue;
        /// <summary>
        /// Bit form of the edit value. In radio mode it is the selected item's value; in flag mode
        /// it is the OR of the checked items' values.
        /// </summary>
        private ulong _EditValueInternal;
        /// <summary>
        /// Is 0 or 1. It is taken with Interlocked.CompareExchange in AcquireEditValueLock and
        /// cleared in ReleaseEditValueLock.
        /// </summary>
        private int _EditValueInternalLock;
        /// <summary>
        /// Nesting counter. While it is above zero, RenderEditValue leaves the check boxes alone,
        /// so a change that came from a check box is not written back onto the boxes.
        /// </summary>
        private int _SkipEditValueRendering;
        private bool _RenderDataSourcePending;
        private bool _UpdateEditValuePending;
        private bool _ReadOnly;
        private bool _BrowseOnly;
        /// <summary>
        /// Holds GuiCheckBox instances; entry i always renders DataSource[i] after RenderDataSource
        /// completes.
        /// </summary>
        private readonly ArrayList _GuiCheckBoxItems;
        private bool _IsRadioGroup;

        #endregion

        #endregion

        #region Constructors (1)

        public GuiCheckListBox()
        {
            // The panel itself is not selectable.
            SetStyle(ControlStyles.Selectable, false);

            _DataSource = null;
            _EditValue = null;
            _IsRadioGroup = false;
            _ReadOnly = false;
            _BrowseOnly = false;
            _EditValueInternal = 0;
            _EditValueInternalLock = 0;
            _SkipEditValueRendering = 0;
            _RenderDataSourcePending = false;
            _UpdateEditValuePending = false;
            _GuiCheckBoxItems = new ArrayList();
            
            InitializeComponent();
        }

        #endregion

        #region Public Properties
        
        /// <summary>
        /// Changing the mode re-renders every item, because the check style, radio group index and
        /// checked state are all set in RenderDataSource.
        /// </summary>
        public bool IsRadioGroup
        {
            get { return _IsRadioGroup; }
            set
            {
                if (_IsRadioGroup != value)
                {
                    _IsRadioGroup = value;
                    OnIsRadioGroupChanged();
                }
            }
        }
        
        public IEddEnumItem[] DataSource
        {
            get { return _DataSource; }
            set
            {
                // Compares element by element with CompareTo, so an array with equal items does
                // not re-render or raise DataSourceChanged; two nulls also count as equal.
                if (!DataSourceEquals(_DataSource, value))
                {
                    _DataSource = value;
                    RenderDataSource();
                    OnDataSourceChanged();
                }
            }
        }

        public event EventHandler DataSourceChanged;

        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                // _EditValue is stored first, so a deferred update replayed by
                // ReleaseEditValueLock can read it back. Null maps to 0, which clears every check
                // box.
                _EditValue = value;
                EditValueInternal = value != null ? ConvertToUniversalBitValue(value) : 0;
            }
        }

        public event EventHandler EditValueChanged;

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                if (_ReadOnly != value)
                {
                    _ReadOnly = value;
                    RenderReadOnly();
                    OnReadOnlyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike ReadOnly, a BrowseOnly change raises no ReadOnlyChanged event, but both make the
        /// item check boxes read-only.
        /// </summary>
        public bool BrowseOnly
        {
            get { return _BrowseOnly; }
            set
            {
                if (_BrowseOnly != value)
                {
                    _BrowseOnly = value;
                    RenderReadOnly();
                }
            }
        }

        public event EventHandler ReadOnlyChanged;

        protected ArrayList GuiCheckBoxItems
        {
            get { return _GuiCheckBoxItems; }
        }

        #endregion

        #region Implementation

        protected virtual void OnIsRadioGroupChanged()
        {
            RenderDataSource();
        }

        #region Protected ValueFields (1)

        /// <summary>
        /// If the lock is free, a changed value is stored, mirrored into EditValue, pushed to the
        /// check boxes and announced, all while the lock is held. If the lock is busy (for example
        /// during RenderDataSource or inside an EditValueChanged handler), the update is flagged as
        /// pending instead.
        /// </summary>
        public ulong EditValueInternal
        {
            get { return _EditValueInternal; }
            set
            {
                if (AcquireEditValueLock())
                {
                    try
                    {
                        if (_EditValueInternal != value)
                        {
                            _EditValueInternal = value;
                            if (_EditValue != null)
                            {
                                // Keeps EditValue's original type, e.g. an int EditValue of 3
                                // becomes the int 5 when 5 is set here. While EditValue is null it
                                // stays null and only EditValueInternal carries the value.
                                _EditValue = Convert.ChangeType(value, _EditValue.GetType());
                            }

                            RenderEditValue();

                            // Raised while the lock is still held, so a handler that sets
                            // EditValue only queues its update until the lock is released.
                            OnEditValueChanged();
                        }
                    }
                    finally
                    {
                        ReleaseEditValueLock();
                    }
                }
                else
                {
                    // ReleaseEditValueLock replays this by reassigning EditValue, which recomputes
                    // the bit value from the stored _EditValue.
                    UpdateEditValuePending = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs under the edit-value lock, so the EditValueChanged events that the check boxes
        /// raise while being set up are ignored by OnGuiCheckBoxItemValueChanged. Existing check
        /// boxes are reused by index, missing ones are created, and surplus ones are disposed.
        /// </summary>
        protected virtual void RenderDataSource()
        {
            if (AcquireEditValueLock())
            {
                SuspendLayout();
                try
                {
                    if (DataSource != null && DataSource.Length > 0)
                    {
                        for (int i = 0; i < DataSource.Length; i++)
                        {
                            GuiCheckBox itemCheckBox;
                            if (i < GuiCheckBoxItems.Count)
                            {
                                itemCheckBox = ((GuiCheckBox)GuiCheckBoxItems[i]);
                                itemCheckBox.SuspendLayout();
                            }
                            else
                            {
                                itemCheckBox = CreateCheckBoxItem();
                                itemCheckBox.SuspendLayout();
                                itemCheckBox.Padding = Padding.Empty;
                                itemCheckBox.Margin = Padding.Empty;

                                GuiCheckBoxItems.Add(itemCheckBox);
                                Controls.Add(itemCheckBox);

                                // Only newly created boxes subscribe here; reused boxes are
                                // already subscribed, so no handler is attached twice.
                                itemCheckBox.EditValueChanged += OnGuiCheckBoxItemValueChanged;
                            }

                            var itemData = DataSource[i];
                            var itemBitValue = ConvertToUniversalBitValue(itemData.Value);
                           
                            itemCheckBox.Text = itemData.Label;
                            itemCheckBox.ToolTip = itemData.Help;
                            itemCheckBox.BrowseOnly = BrowseOnly;
                            itemCheckBox.Properties.ReadOnly = ReadOnly || BrowseOnly;
                            // An item is checked when its EditValue equals its own bit value and
                            // unchecked when it is 0; no grayed state is used.
                            itemCheckBox.Properties.ValueChecked = itemBitValue;
                            itemCheckBox.Properties.ValueGrayed = null;
                            itemCheckBox.Properties.ValueUnchecked = 0UL;
                                
                            if (IsRadioGroup)
                            {
                                itemCheckBox.Properties.CheckStyle = RadioItemCheckStyle;
                                if ((ulong)itemCheckBox.Properties.ValueChecked == EditValueInternal)
                                {
                                    itemCheckBox.Checked = true;
                                }
                                // Putting every item in the same radio group index lets checking
                                // one item clear the others.
                                itemCheckBox.Properties.RadioGroupIndex = 1;
                            }
                            else
                            {
                                itemCheckBox.Properties.RadioGroupIndex = -1;
                                itemCheckBox.Properties.CheckStyle = FlagItemCheckStyle;
                                // Masks out this item's bits, e.g. value 5 with item 4 gives 4
                                // (checked) and with item 2 gives 0 (unchecked).
                                itemCheckBox.EditValue = EditValueInternal & itemBitValue;
                            }

                            itemCheckBox.ResumeLayout();
                        }

                        // Removes surplus boxes from the end, so the remaining indexes still line
                        // up with DataSource.
                        while (GuiCheckBoxItems.Count > DataSource.Length)
                        {
                            var checkBoxIndex = GuiCheckBoxItems.Count - 1;
                            var checkBox = ((GuiCheckBox)GuiCheckBoxItems[checkBoxIndex]);
                            GuiCheckBoxItems.RemoveAt(checkBoxIndex);
                            checkBox.Dispose();
                        }
                    }
                    else
                    {
                        // A null or empty DataSource disposes every item box.
                        for (int i = 0; i < GuiCheckBoxItems.Count; i++)
                        {
                            ((GuiCheckBox)GuiCheckBoxItems[i]).Dispose();
                        }
                        GuiCheckBoxItems.Clear();
                    }
                }
                finally
                {
                    ResumeLayout();
                    ReleaseEditValueLock();
                }
            }
            else
            {
                // Replayed by ReleaseEditValueLock once the current holder finishes.
                RenderDataSourcePending = true;
            }
        }

        protected virtual void RenderEditValue()
        {
            if (ShouldRenderEditValue)
            {
                if (IsRadioGroup)
                {
                    foreach (GuiCheckBox item in GuiCheckBoxItems)
                    {
                        // Exactly the item whose value equals the edit value is checked; with no
                        // match all are cleared.
                        item.Checked = (ulong)item.Properties.ValueChecked == EditValueInternal;
                    }
                }
                else
                {
                    foreach (GuiCheckBox item in GuiCheckBoxItems)
                    {
                        // Same masking as in RenderDataSource, applied to the boxes that already
                        // exist.
                        item.EditValue = EditValueInternal & (ulong)item.Properties.ValueChecked;
                    }
                }
            }
        }

        protected virtual void RenderReadOnly()
        {
            foreach (GuiCheckBox item in GuiCheckBoxItems)
            {
                item.BrowseOnly = BrowseOnly;
                item.Properties.ReadOnly = ReadOnly || BrowseOnly;
            }
        }

        /// <summary>
        /// Ignored while the lock is held, which covers changes made by RenderDataSource and by the
        /// EditValueInternal setter itself.
        /// </summary>
        private void OnGuiCheckBoxItemValueChanged(object sender, EventArgs e)
        {
            if (!IsEditValueLocked)
            {
                // Makes the EditValueInternal setter below skip RenderEditValue, so the box that
                // was just clicked is not rewritten.
                ++_SkipEditValueRendering;
                try
                {
                    GuiCheckBox itemCheckBox = sender as GuiCheckBox;
                    DbC.RequireParameterNotNull(this, itemCheckBox);
                    if (IsRadioGroup)
                    {
                        // The item that gets unchecked by the radio group raises its own event;
                        // only the newly checked one updates the value.
                        if (itemCheckBox.Checked)
                        {
                            EditValueInternal = (ulong)itemCheckBox.Properties.ValueChecked;
                        }
                    }
                    else
                    {
                        // Clears or sets this item's bits, e.g. with value 5, checking item 2
                        // gives 7 and unchecking item 4 gives 1.
                        if ((ulong)itemCheckBox.EditValue == 0)
                        {
                            EditValueInternal = EditValueInternal & ~(ulong)itemCheckBox.Properties.ValueChecked;
                         }
                        else
                        {
                            EditValueInternal = EditValueInternal | (ulong)itemCheckBox.Properties.ValueChecked;
                        }
                    }
                }
                finally
                {
                    --_SkipEditValueRendering;
                }
            }
        }

        protected virtual GuiCheckBox CreateCheckBoxItem()
        {
            return new GuiCheckBox();
        }

        /// <summary>
        /// Accepts only integer values; a negative one such as -1 makes Convert.ToUInt64 throw
        /// OverflowException, which is reported through DbC.Fail and then rethrown.
        /// </summary>
        protected ulong ConvertToUniversalBitValue(object value)
        {
            DbC.Require(this, GuiHelper.IsInteger(value), "The 'value' argument must be of an integer type.");
            try
            {
                return Convert.ToUInt64(value);
            }
            catch (Exception ex)
            {
                DbC.Fail(this, string.Format("The ConvertToUniversalBitValue({0}) method failed.", value), ex);
                throw;
            }
        }

        protected bool RenderDataSourcePending
        {
            get { return _RenderDataSourcePending; }
            set { _RenderDataSourcePending = value; }
        }

        protected bool UpdateEditValuePending
        {
            get { return _UpdateEditValuePending; }
            set { _UpdateEditValuePending = value; }
        }

        protected bool AcquireEditValueLock()
        {
            // Succeeds only if the lock was 0, and sets it to 1 in the same atomic step.
            return Interlocked.CompareExchange(ref _EditValueInternalLock, 1, 0) == 0;
        }

        protected void ReleaseEditValueLock()
        {
            // The lock is cleared before the replays, because RenderDataSource and the EditValue
            // setter each take the lock again.
            _EditValueInternalLock = 0;
            if (RenderDataSourcePending)
            {
                // The flag is reset before the call, so a render that runs and completes is not
                // replayed a second time.
                RenderDataSourcePending = false;
                RenderDataSource();
            }
            if (UpdateEditValuePending)
            {
                UpdateEditValuePending = false;
                // Re-runs the EditValue setter with the value stored while the lock was busy.
                EditValue = EditValue;
            }
        }

        protected bool IsEditValueLocked
        {
            get { return _EditValueInternalLock > 0; }
        }

        protected bool ShouldRenderEditValue
        {
            get { return _SkipEditValueRendering == 0; }
        }

        protected virtual void OnDataSourceChanged()
        {
            var eventDelegate = DataSourceChanged;
            if (eventDelegate != null) eventDelegate(this, EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged()
        {
            var eventDelegate = EditValueChanged;
            if (eventDelegate != null) eventDelegate(this, EventArgs.Empty);
        }

        protected virtual void OnReadOnlyChanged()
        {
            var eventDelegate = ReadOnlyChanged;
            if (eventDelegate != null) eventDelegate(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "GuiCheckListBox";
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            ResumeLayout();
        }

        #region Private Support Methods (1)

        private bool DataSourceEquals(IEddEnumItem[] ds1, IEddEnumItem[] ds2)
        {
            var result = true;
            // Two nulls are equal; one null against an array is not; arrays of different length
            // are not.
            if (!(ds1 == null && ds2 == null))
            {
                if (ds1 != null && ds2 != null)
                {
                    if (ds1.Length != ds2.Length)
                    {
                        result = false;
                    }
                    else
                    {
                        for (var i = 0; i < ds1.Length; i++)
                        {
                            if (ds1[i].CompareTo(ds2[i]) != 0)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }

        #endregion

        #endregion
    }
}
