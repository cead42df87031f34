/*
 * Turns the SDK's menu-items attribute, a two-dimensional array with one row per menu item, into
 * an array of IEddMenuItem values for the observer base class. The constructor registers
 * ParseNativeValueToEddMenuItemArray as the parse method. Each parse clones the native array,
 * keeps the copy in _LastNativeValue, maps every row by its type column to an entity, break,
 * separator or static-text item, and replaces the observer's value only when the new list differs.
 * Static-text rows get their text from per-name label observers created on first sight; when one
 * of them changes, the stored copy is passed back to SetValueInternal so the new text appears.
 * Dispose releases those label observers.
 */
namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
    using System;
    using System.ComponentModel;

    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;

    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Data.EddDataTypes;
    using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;

    using SDKTYPELIBLib;

    using ZenbeFen.GenericUI.DtmBridge.Observers;
    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Observers;
    using System.Collections.Specialized;

    /// <summary>
    /// This class holds an observers for standard menu items.
    /// </summary>
    public class SdkMenuItemsObserver : SdkObserver
    {
        #region Fields (4) 

        /// <summary>
        /// Auxiliary Observers for SL_StaticText
        /// </summary>
        private HybridDictionary _StaticTextObservers;

        /// <summary>
        /// Access type of the menu items
        /// </summary>
        private readonly EddAccessType _AccessType;

        /// <summary>
        /// The SDK observers manager
        /// </summary>
        private readonly SdkObserverManager _ObserverManager;

        /// <summary>
        /// The auxiliary object for menu items
        /// </summary>
        private Array _LastNativeValue;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the SdkMenuItemsObserver class which is attached to standard menu items observer of the SDK.
        /// </summary>
        /// <param name="observerManager">The SDK observers manager.</param>
        /// <param name="accessType">Access type of the menu items.</param>
        /// <param name="sdkMenuItemsObserver">The standard menu items observer of the SDK.</param>
        /// <param name="initialValue">The initial value of the observer.</param>
        /// <param name="synchronizeInvokeProvider">The synchronize invoke provider.</param>
        /// <exception cref="ArgumentNullException">Occurs when <c>observerManager</c>, <c>sdkMenuItemsObserver</c> or <c>synchronizeInvokeProvider</c> are null.</exception>
        internal SdkMenuItemsObserver(
                SdkObserverManager observerManager,
                EddAccessType accessType,
                ISDKObserver sdkMenuItemsObserver,
                IEddMenuItem[] initialValue,
                ISynchronizeInvoke synchronizeInvokeProvider) : base(
                observerManager, 
                enumSDKStdAttributeObserver.SL_MENU_ITEMS, 
                sdkMenuItemsObserver, 
                initialValue, 
                synchronizeInvokeProvider)
        {
            // Keyed by the static-text name from the menu row, each entry being the
            // EddLabelObserver for that name, so a name that appears again in later parses reuses
            // its observer instead of creating a second one.
            _StaticTextObservers = new HybridDictionary();
            // Stays null until the first parse gets past the rank check; until then the
            // static-text change handler does nothing.
            _LastNativeValue = null;
            _AccessType = accessType;
            _ObserverManager = observerManager;

            // Registers the parse method that turns each native SDK value into the menu item array
            // held by this observer.
            this.AssingParseNativeValueMethod(
                new ParseNativeValueMethod(this.ParseNativeValueToEddMenuItemArray));
        }

        #endregion Constructors 

        #region Methods (4) 

        /// <summary>
        /// Releases the unmanaged resources and disposes of the managed resources used by the <see cref="T:ZenbeFen.GenericUI.Observers.ObserverBase"></see>.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Label observers are released only on the disposing path, while the cached native
            // snapshot is dropped on both paths.
            if (disposing)
            {
                if (_StaticTextObservers != null)
                {
                    // The foreach casts every value to EddLabelObserver, which holds because only
                    // label observers are stored in the dictionary; null entries are skipped.
                    foreach (EddLabelObserver observer in _StaticTextObservers.Values)
                    {
                        if (observer != null)
                        {
                            observer.Dispose();
                        }
                    }

                    // With the dictionary null, a parse that still arrives after disposal skips
                    // the whole static-text branch, so it neither adds a static-text item nor
                    // creates an observer.
                    _StaticTextObservers = null;
                }
            }

            _LastNativeValue = null;

            // The base class is disposed last, after this class has released its own label
            // observers.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Updates the value.
        /// </summary>
        /// <param name="arguments">The argument.</param>
        private void ParseNativeValueToEddMenuItemArray(ParseNativeValueMethodArgs arguments)
        {
            // A null native value leaves arguments.Value untouched, so the observer keeps its
            // previous items.
            if (arguments.NativeValue != null)
            {
                try
                {
                    // The value must be an Array because it is later read with two indices.
                    DbC.Require(this, arguments.NativeValue is Array, "The native value isn't an Array.");

                    Array nativeValue = null;

                    // The array is cloned under its SyncRoot to take a snapshot; all later reads,
                    // and the copy kept in _LastNativeValue, use this snapshot and not the array
                    // held in arguments.
                    lock (((Array)arguments.NativeValue).SyncRoot)
                    {
                        nativeValue = ((Array)arguments.NativeValue).Clone() as Array;
                    }

                    // Each row of dimension 0 is one menu item, and dimension 1 holds three
                    // columns: name, qualifiers and type, in that order.
                    DbC.Require(this, nativeValue.Rank == 2, "The native value isn't a 2-dimensional Array.");

                    _LastNativeValue = nativeValue;

                    System.Collections.ArrayList items = new System.Collections.ArrayList();

                    // Both bounds are read from the array, so arrays whose indices don't start at
                    // zero work too. For example, dimension 0 bounded 1..3 and dimension 1 bounded
                    // 1..3 gives three rows, each read at columns 1, 2 and 3.
                    for (int i = nativeValue.GetLowerBound(0); i <= nativeValue.GetUpperBound(0); i++)
                    {
                        object itemName = nativeValue.GetValue(i, nativeValue.GetLowerBound(1));
                        object itemQualifiers = nativeValue.GetValue(i, nativeValue.GetLowerBound(1) + 1);
                        object itemType = nativeValue.GetValue(i, nativeValue.GetLowerBound(1) + 2);

                        // A null name becomes the empty string. Entity items with an empty name
                        // are later dropped with a warning.
                        string name = itemName != null ? itemName.ToString() : string.Empty;
                        // Convert.ToInt32 returns 0 for null and throws for values it cannot
                        // convert. A throw lands in the catch below and abandons the whole list,
                        // leaving the old items in place.
                        enumSDKDDMenuItemQualifiers qualifiers = (enumSDKDDMenuItemQualifiers)Convert.ToInt32(itemQualifiers);
                        enumSDKDDMenuItemType type = (enumSDKDDMenuItemType)Convert.ToInt32(itemType);

                        EddEntityType itemEddEntityType;

                        // The first eight cases only choose an entity type and fall through to the
                        // name check below. Break, separator, static-text and unknown rows use
                        // continue, so their name and qualifiers are never turned into an entity
                        // item.
                        switch (type)
                        {
                            case enumSDKDDMenuItemType.SDKDDMI_CASCADE_MENU:
                                itemEddEntityType = EddEntityType.Menu;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_COMMAND:
                                itemEddEntityType = EddEntityType.Command;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_DYNAMIC_COMMAND:
                                itemEddEntityType = EddEntityType.DynamicCommand;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_DYNAMIC_CALLBACK_COMMAND:
                                itemEddEntityType = EddEntityType.CallbackCommand;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_ON_CHECK:
                                itemEddEntityType = EddEntityType.ActivatedCheckBox;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_ON_OFF_CHECK:
                                itemEddEntityType = EddEntityType.ActivatedPassiveCheckBox;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_OFF_CHECK:
                                itemEddEntityType = EddEntityType.PassiveCheckBox;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_OFF_ON_CHECK:
                                itemEddEntityType = EddEntityType.PassiveActivatedCheckBox;
                                break;
                            case enumSDKDDMenuItemType.SDKDDMI_INSERT_COL_BREAK:
                                items.Add(new EddColumnBreakMenuItem());
                                continue;
                            case enumSDKDDMenuItemType.SDKDDMI_INSERT_ROW_BREAK:
                                items.Add(new EddRowBreakMenuItem());
                                continue;
                            case enumSDKDDMenuItemType.SDKDDMI_INSERT_SEPARATOR:
                                items.Add(new EddSeparatorMenuItem());
                                continue;
                            case enumSDKDDMenuItemType.SDKDDMI_STATIC_TEXT:
                                {
                                    // If an observer for this name already exists, its current
                                    // value becomes the text. Otherwise an empty placeholder is
                                    // added and an observer is created and enabled. When that
                                    // observer's value changes, the handler parses the snapshot
                                    // again, and the cached observer then supplies the text.
                                    if (_StaticTextObservers != null)
                                    {
                                        EddLabelObserver observer = _StaticTextObservers[name] as EddLabelObserver;

                                        if (observer != null)
                                        {
                                            items.Add(new EddStaticTextMenuItem(observer.Value));
                                        }
                                        else
                                        {
                                            // No new observers are created once this observer is
                                            // disposed, so nothing is subscribed that Dispose
                                            // would not release.
                                            if (!this.IsDisposed)
                                            {
                                                items.Add(new EddStaticTextMenuItem(string.Empty));

                                                observer = CreateStaticTextObserver(name, _AccessType);

                                                // The observer is stored before it is subscribed and
                                                // enabled, so a change raised as soon as it is
                                                // enabled already finds it in the dictionary during
                                                // the re-parse.
                                                _StaticTextObservers[name] = observer;
                                                observer.ValueChanged += this.OnStaticTextItemObserverValueChanged;
                                                observer.Enabled = true;
                                            }
                                        }
                                    }

                                    continue;
                                }
                            // Rows with an unsupported type are logged and left out of the result,
                            // so the produced list can be shorter than the native array.
                            default:
                                Log.Error(this, string.Format(
                                    "The type of item at index {0} isn't supported: Name = {1}, Type = {2}, Qualifiers = {3}.",
                                    i, name, type, qualifiers));
                                continue;
                        }

                        // An entity item needs a name to build its EddEntityRef; a row without one
                        // is logged as a warning and skipped.
                        if (name != string.Empty)
                        {
                            EddMenuItemQualifiers itemQualifiersQualifiers = EddMenuItemQualifiers.None;

                            // Each SDK flag is tested by mask and mapped to the Edd flag on the
                            // line below it; the names do not pair one to one, so go by the code.
                            // For example, CHECKED together with GRAY gives Checked | Disabled,
                            // and INACTIVE gives ReadOnly.
                            if (qualifiers != enumSDKDDMenuItemQualifiers.SDKDDMIQ_NONE)
                            {
                                if ((qualifiers & enumSDKDDMenuItemQualifiers.SDKDDMIQ_CHECKED)
                                        == enumSDKDDMenuItemQualifiers.SDKDDMIQ_CHECKED)
                                {
                                    itemQualifiersQualifiers |= EddMenuItemQualifiers.Checked;
                                }
                                if ((qualifiers & enumSDKDDMenuItemQualifiers.SDKDDMIQ_GRAY)
                                        == enumSDKDDMenuItemQualifiers.SDKDDMIQ_GRAY)
                                {
                                    itemQualifiersQualifiers |= EddMenuItemQualifiers.Disabled;
                                }
                                if ((qualifiers & enumSDKDDMenuItemQualifiers.SDKDDMIQ_READ_ONLY)
                                        == enumSDKDDMenuItemQualifiers.SDKDDMIQ_READ_ONLY)
                                {
                                    itemQualifiersQualifiers |= EddMenuItemQualifiers.Protected;
                                }
                                if ((qualifiers & enumSDKDDMenuItemQualifiers.SDKDDMIQ_INACTIVE)
                                        == enumSDKDDMenuItemQualifiers.SDKDDMIQ_INACTIVE)
                                {
                                    itemQualifiersQualifiers |= EddMenuItemQualifiers.ReadOnly;
                                }
                                if ((qualifiers & enumSDKDDMenuItemQualifiers.SDKDDMIQ_CLOSE)
                                        == enumSDKDDMenuItemQualifiers.SDKDDMIQ_CLOSE)
                                {
                                    itemQualifiersQualifiers |= EddMenuItemQualifiers.ClosingDialog;
                                }
                                if ((qualifiers & enumSDKDDMenuItemQualifiers.SDKDDMIQ_RECALC)
                                        == enumSDKDDMenuItemQualifiers.SDKDDMIQ_RECALC)
                                {
                                    itemQualifiersQualifiers |= EddMenuItemQualifiers.ForceRefresh;
                                }
                                if ((qualifiers & enumSDKDDMenuItemQualifiers.SDKDDMIQ_SAVE_POLICY)
                                        == enumSDKDDMenuItemQualifiers.SDKDDMIQ_SAVE_POLICY)
                                {
                                    itemQualifiersQualifiers |= EddMenuItemQualifiers.SavingPolicy;
                                }
                            }

                            EddEntityRef entityRef = new EddEntityRef(name, itemEddEntityType);

                            EddEntityMenuItem eddEntityMenuItem = new EddEntityMenuItem(entityRef, itemQualifiersQualifiers);

                            items.Add(eddEntityMenuItem);
                        }
                        else
                        {
                            Log.Warn(this, string.Format(
                                "A MenuItem ignored. The name of item at index {0} is empty: Name = {1}, Type = {2}, Qualifiers = {3}.",
                                i, name, type, qualifiers));
                        }
                    }

                    // ToArray with the element type produces a real IEddMenuItem[], so the cast
                    // succeeds.
                    IEddMenuItem[] tEddMenuItems = (IEddMenuItem[])items.ToArray(typeof(IEddMenuItem));

                    // arguments.Value holds the observer's current items, which start as the
                    // initialValue given to the constructor.
                    IEddMenuItem[] tOldEddMenuItems = (IEddMenuItem[])arguments.Value;

                    // The new array is assigned only when it differs. For example, 3 old items
                    // against 4 new ones are replaced at once. The same count replaces them at the
                    // first index whose CompareTo is non-zero. An equal list leaves the old array
                    // in arguments.Value.
                    if (tOldEddMenuItems.Length != tEddMenuItems.Length)
                    {
                        arguments.Value = tEddMenuItems;
                    }
                    else
                    {
                        for (int i = 0; i < tOldEddMenuItems.Length; i++)
                        {
                            if (tOldEddMenuItems[i].CompareTo(tEddMenuItems[i]) != 0)
                            {
                                arguments.Value = tEddMenuItems;
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while parsing is reported through DbC.Fail. The value is
                    // assigned only at the very end, so a failure leaves arguments.Value
                    // unchanged.
                    DbC.Fail(this, "Failed to parse menu items list attribute.", ex);
                }
            }
        }

        /// <summary>
        /// Called when some item of the Observed List has changed.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OnStaticTextItemObserverValueChanged(object sender, EventArgs e)
        {
            // Re-feeds the last snapshot so the list is rebuilt with the label observer's new
            // text. Before any parse there is no snapshot, and nothing happens.
            if (_LastNativeValue != null)
            {
                SetValueInternal(_LastNativeValue);
            }
        }

        /// <summary>
        /// Creates the static text observer.
        /// </summary>
        /// <param name="staticTextId">The static text id.</param>
        /// <param name="accessType">Access type.</param>
        /// <returns></returns>
        private EddLabelObserver CreateStaticTextObserver(string staticTextId, EddAccessType accessType)
        {
            // The static-text id is looked up as an SDK object, and its SL_TEXT attribute observer
            // is wrapped in an SdkObserver with an empty initial text and the manager's invoke
            // provider. That is then wrapped in an EddLabelObserver. The caller subscribes to it
            // and enables it.
            SdkObjectObserver objectObserver = _ObserverManager.GetSdkObjectObserver(staticTextId, accessType);

            ISDKObserver sdkObserver
                = _ObserverManager.GetSdkAttributeObserver(
                        objectObserver, enumSDKStdAttributeObserver.SL_TEXT);

            SdkObserver observer
                = new SdkObserver(_ObserverManager, enumSDKStdAttributeObserver.SL_TEXT, sdkObserver, string.Empty,
                        _ObserverManager.SynchronizeInvokeProvider);

            return new EddLabelObserver(observer);
        }

        #endregion Methods 
    }
}
