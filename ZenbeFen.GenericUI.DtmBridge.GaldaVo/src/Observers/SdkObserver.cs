/*
 * Subscribes to one attribute of an SDK observer and turns each raw value the SDK delivers into
 * the editor's own Edd types. The constructor picks a parse method from the attribute kind, then
 * attaches a callback wrapper to the SDK observer and enables it; Dispose disables and detaches
 * with the handle that Attach returned. The SDK calls Update, which checks the identifying hash
 * code and passes the raw value to the inherited SetValue. Every parser ignores a null native
 * value and writes arguments.Value only when its result differs from the current one. Every parser
 * except the string one catches its conversion errors and reports them through DbC.Fail without
 * writing Value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using SDKTYPELIBLib;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
    /// <summary>
    /// Implements ISDKObserverCallback through Update, while the object actually registered with
    /// the SDK is the _Callback wrapper built around this instance; the parse methods below all
    /// take a ParseNativeValueMethodArgs holding the raw NativeValue and the current Value.
    /// </summary>
    public class SdkObserver : ObserverBase, ISDKObserverCallback
    {
        /// <summary>
        /// SDK observer this instance is subscribed to. Dispose sets it to null before
        /// unsubscribing, so a second Dispose sees null and makes no further SDK calls.
        /// </summary>
        private ISDKObserver _SdkObserver;
        /// <summary>
        /// Handle returned by Attach; Enable, and later Disable and Detach, must all be given this
        /// same handle.
        /// </summary>
        private readonly int _SdkObserverCallbackHandle;
        /// <summary>
        /// Wrapper created around this instance; it is what Attach receives through the Callback
        /// property.
        /// </summary>
        private readonly SdkObserverCallbackPureWrapper _Callback;

        /// <summary>
        /// Order matters here: the wrapper is built and the parse method is chosen before Attach
        /// and Enable, so the subscription is opened only once the instance knows how to read
        /// values for its attribute.
        /// </summary>
        internal SdkObserver(
            ObserverManagerBase manager, enumSDKStdAttributeObserver attribute, ISDKObserver sdkObserver, object initialValue, ISynchronizeInvoke synchronizeInvokeProvider
            )
            : base(manager, initialValue)
        {
            // Built first, because Attach below reads it through the Callback property.
            _Callback = new SdkObserverCallbackPureWrapper(this);

            base.AssignSynchronizeInvokeProvider(synchronizeInvokeProvider);
            // Selects the parser from the attribute kind before any subscription exists.
            AssingParseNativeValueMethod(attribute);

            _SdkObserver = sdkObserver;
            // GetHashCode() is given as the identifier that Update later demands as hObserver; the
            // returned handle names this subscription in every later SDK call.
            _SdkObserverCallbackHandle = _SdkObserver.Attach(GetHashCode(), Callback);
            // Notifications are switched on only after Attach has produced a handle.
            _SdkObserver.Enable(_SdkObserverCallbackHandle);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the disposing path touches the SDK; base.Dispose runs in both cases.
            if (disposing)
            {
                // Copying the reference into a local and clearing the field first makes a repeated
                // Dispose skip the SDK calls.
                ISDKObserver mySdkObserver = _SdkObserver;
                _SdkObserver = null;

                if (mySdkObserver != null)
                {
                    // Unsubscribing reverses the constructor's order: Disable, then Detach. A
                    // failure is logged and swallowed so base.Dispose still runs; if Disable
                    // throws, Detach is not attempted.
                    try
                    {
                        mySdkObserver.Disable(_SdkObserverCallbackHandle);
                        mySdkObserver.Detach(_SdkObserverCallbackHandle);
                    }
                    catch(Exception ex)
                    {
                        Log.Error(this, "Caught a exception when detaching an SDKObserver.", ex);
                    }
                }
            }

            base.Dispose(disposing);
        }

        #region Обработка нативных событий

        //==========================================================================================
        public void Update(int hObserver, object varNewValue)
        {
            // The SDK must call back with the hash code passed to Attach; a mismatch is reported
            // through DbC.Assert. The raw value then goes unchanged to the inherited SetValue.
            DbC.Assert(this, hObserver == GetHashCode(), "False update is received.");

            SetValue(varNewValue);
        }

        #endregion

        #region Расчетные поля

        //==========================================================================================
        public ISDKObserverCallback Callback
        {
            // Returns the wrapper that was passed to Attach, not this instance.
            get { return _Callback; }
        }

        #endregion

        #region Разбор нативных значений

        //==========================================================================================
        private void AssingParseNativeValueMethod(enumSDKStdAttributeObserver attribute)
        {
            // Maps each SDK attribute kind to one parse method and installs it through the other
            // AssingParseNativeValueMethod overload. For example, LABEL and HELP values go through
            // ParseNativeValueToString, while DATA_REFERENCE, X_VALUE_REF and Y_VALUE_REF share
            // ParseNativeValueToEddEntityRef. Kinds in the last group install nothing here, and
            // any kind with no case at all reaches DbC.Fail.
            switch(attribute)
            {
            case enumSDKStdAttributeObserver.LABEL:
            case enumSDKStdAttributeObserver.DD_ITEM:
            case enumSDKStdAttributeObserver.DD_ITEM_BITENUM_ALIAS:
            case enumSDKStdAttributeObserver.DD_ITEM_VARIABLE_ALIAS:
            case enumSDKStdAttributeObserver.CONTEXTSENSITIVE_HELP:
            case enumSDKStdAttributeObserver.HELP:
                    AssingParseNativeValueMethod(ParseNativeValueToString);
                break;

            case enumSDKStdAttributeObserver.EXPRESSION_DIRTY:
            case enumSDKStdAttributeObserver.BIT_CONTROL_IS_ENUM:
                AssingParseNativeValueMethod(ParseNativeValueToBoolean);
                break;

            case enumSDKStdAttributeObserver.ITEM_POINTER_ARRAY:
                AssingParseNativeValueMethod(ParseNativeValueToEddEditDisplayItemArray);
                break;

            case enumSDKStdAttributeObserver.ENUM_INFO_ARRAY:
                AssingParseNativeValueMethod(ParseNativeValueToEddEnumItemArray);
                break;

            case enumSDKStdAttributeObserver.HANDLING:
                AssingParseNativeValueMethod(ParseNativeValueToEddHandlingFlags);
                break;

            case enumSDKStdAttributeObserver.ORIENTATION:
                AssingParseNativeValueMethod(ParseNativeValueToEddOrientation);
                break;

            case enumSDKStdAttributeObserver.RANGE_INFO_NAME_PTR_ARRAY:
                AssingParseNativeValueMethod(ParseNativeValueToEddRangeIntervalArray);
                break;

            case enumSDKStdAttributeObserver.ENTITY_STATUS:
                AssingParseNativeValueMethod(ParseNativeValueToEddEntityStatus);
                break;

            case enumSDKStdAttributeObserver.DATA_REFERENCE:
            case enumSDKStdAttributeObserver.Y_VALUE_REF:
            case enumSDKStdAttributeObserver.X_VALUE_REF:
                AssingParseNativeValueMethod(ParseNativeValueToEddEntityRef);
                break;

            case enumSDKStdAttributeObserver.AXIS_SCALING:
                AssingParseNativeValueMethod(ParseNativeValueToEddAxisScalingType);
                break;

            case enumSDKStdAttributeObserver.HREF_INFO_MAX_X_VALUE:
            case enumSDKStdAttributeObserver.HREF_INFO_MIN_X_VALUE:
                AssingParseNativeValueMethod(ParseNativeValueToInteger);
                break;

            case enumSDKStdAttributeObserver.LINE_COLOR:
                AssingParseNativeValueMethod(ParseNativeValueToColor);
                break;

            case enumSDKStdAttributeObserver.LINE_TYPE:
                AssingParseNativeValueMethod(ParseNativeValueToEddLineType);
                break;

            case enumSDKStdAttributeObserver.AXIS_MEMBER_POINTERS_ARRAY:
                AssingParseNativeValueMethod(ParseNativeValueToEddMemberArray);
                break;

            case enumSDKStdAttributeObserver.WINDOW_SIZE:
            case enumSDKStdAttributeObserver.ITEM_SIZE:
                AssingParseNativeValueMethod(ParseNativeValueToEddSizeType);
                break;

            // These kinds fall through to the break below and install no parser in this class.
            case enumSDKStdAttributeObserver.VALUE:
            case enumSDKStdAttributeObserver.DISPLAY_FORMAT:
            case enumSDKStdAttributeObserver.EDIT_FORMAT:
            case enumSDKStdAttributeObserver.MIN_VALUE:
            case enumSDKStdAttributeObserver.MAX_VALUE:
            case enumSDKStdAttributeObserver.CONSTANT_UNIT:
            case enumSDKStdAttributeObserver.NUMBER_OF_POINTS:
            case enumSDKStdAttributeObserver.EMPHASIS:
            case enumSDKStdAttributeObserver.CYCLE_TIME:
            case enumSDKStdAttributeObserver.KEY_POINTS:
            // Parsed by their own observer classes.
            case enumSDKStdAttributeObserver.SDK_STD_OBSV_TYPE:
            case enumSDKStdAttributeObserver.SDK_STD_OBSV_MENU_ITEMS:
            case enumSDKStdAttributeObserver.SDK_DD_ATTR_OBSERVER_GRID_VECTORS:
            case enumSDKStdAttributeObserver.SDK_STD_OBSV_IMAGE_DATA:
                break;

            default:
                // Reached only for attribute kinds that appear in none of the cases above.
                DbC.Fail(this, string.Format("Parsing of '{0}' attribute value is not supported.", attribute));
                break;
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToString(ParseNativeValueMethodArgs arguments)
        {
            // A null native value leaves Value as it is. Otherwise its ToString() text replaces
            // Value only when the text differs; the cast expects Value to be a string or null.
            if (arguments.NativeValue != null)
            {
                string value = arguments.NativeValue.ToString();
                if ((string)arguments.Value != value)
                {
                    arguments.Value = value;
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToBoolean(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // Any numeric native value counts as true when non-zero, so 1 and -1 both give
                    // true and 0 gives false. Convert.ToInt32 also accepts numeric strings such as
                    // "1"; text it cannot parse throws and is reported through DbC.Fail.
                    bool value = (Convert.ToInt32(arguments.NativeValue) != 0);
                    // The unboxing cast requires Value to already hold a bool.
                    if ((bool)arguments.Value != value)
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse a boolean attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToInteger(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // Convert.ToInt32 rounds fractional values to the nearest integer, with halves
                    // going to the even one, so 3.7 gives 4 and 2.5 gives 2; numbers outside the
                    // int range throw and end in DbC.Fail.
                    int value = Convert.ToInt32(arguments.NativeValue);
                    // Value must already hold a boxed int for this comparison.
                    if ((int)arguments.Value != value)
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse an integer attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToColor(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // Convert.ToUInt32 throws for a negative number, and that path ends in
                    // DbC.Fail.
                    uint nativevalue = Convert.ToUInt32(arguments.NativeValue);
                    Color value;

                    // __EmptyColor в SDK.DLL определен как (Color)0x00FFFFFF
                    if ((nativevalue & 0x00FFFFFF) == 0x00FFFFFF)
                    {
                        // Only the low 24 bits are tested and the top byte is ignored, so both
                        // 0x00FFFFFF and 0xFFFFFFFF become Color.Empty.
                        value = Color.Empty;
                    }
                    else
                    {
                        // Значение цвета не содержит информацию о альфа-канале, но в редакторе предполагается,
                        // что альфа-канал всегда присутствует, поэтому он принудительно устанавливается.
                        if ((nativevalue & 0xFF000000) == 0x00000000)
                        {
                            // Example: native 0x000000FF has a zero top byte and becomes
                            // 0xFF0000FF, which Color.FromArgb reads as alpha 255, red 0, green 0,
                            // blue 255. A value that already has a top byte, such as 0x80123456,
                            // keeps it as its alpha.
                            nativevalue |= 0xFF000000;
                        }
                        value = Color.FromArgb((int)nativevalue);
                    }

                    // The unboxing cast expects Value to hold a Color; Color.Empty and a color
                    // built by FromArgb compare as different even when their channels match.
                    if ((Color)arguments.Value != value)
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse a color attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddEditDisplayItemArray(ParseNativeValueMethodArgs arguments)
        {
            // Expects a two-dimensional array with one row per item and at least three columns:
            // name, menu item type and handling flags, each read relative to the lower bound of
            // the second dimension. Every row must be a named variable; a single other row throws,
            // the whole update is reported through DbC.Fail, and Value stays unchanged.
            if (arguments.NativeValue != null)
            {
                try
                {
                    DbC.Require(this, (arguments.NativeValue is Array), "The native value isn't an Array.");
                    Array nativeItemArray = null;

                    // A shallow clone is taken while holding the array's SyncRoot, and everything
                    // below reads only that copy.
                    lock(((Array)arguments.NativeValue).SyncRoot)
                    {
                        nativeItemArray = ((Array)arguments.NativeValue).Clone() as Array;
                    }

                    // Rows are the first dimension and columns the second; a one-dimensional array
                    // is rejected here.
                    DbC.Require(this, (nativeItemArray.Rank == 2), "The native value isn't a 2-dimensional Array.");

                    ArrayList resolvedItems = new ArrayList();
                    for (int index = nativeItemArray.GetLowerBound(0); index <= nativeItemArray.GetUpperBound(0); index++)
                    {
                        object itemName     = nativeItemArray.GetValue(index, nativeItemArray.GetLowerBound(1));
                        object itemType     = nativeItemArray.GetValue(index, nativeItemArray.GetLowerBound(1) + 1);
                        object itemHandling = nativeItemArray.GetValue(index, nativeItemArray.GetLowerBound(1) + 2);

                        // A null name becomes empty text, which the check below rejects.
                        string name = (itemName != null) ? (itemName.ToString()) : string.Empty;
                        enumSDKDDMenuItemType type = (enumSDKDDMenuItemType)Convert.ToInt32(itemType);
                        enumSDKHandlingFlags handling = (enumSDKHandlingFlags)Convert.ToInt32(itemHandling);

                        if ((name != string.Empty) && (type == enumSDKDDMenuItemType.VARIABLE))
                        {
                            // The item is read-only unless the WRITE_HANDLING bit is set:
                            // READ_HANDLING alone gives a read-only item, READ_HANDLING |
                            // WRITE_HANDLING an editable one.
                            bool isReadOnly = ((handling & enumSDKHandlingFlags.WRITE_HANDLING) != enumSDKHandlingFlags.WRITE_HANDLING);

                            EddEntityRef entityRef = new EddEntityRef(name, EddEntityType.Variable);
                            EddEditDisplayItem item = new EddEditDisplayItem(entityRef, isReadOnly);
                            resolvedItems.Add(item);
                        }
                        else
                        {
                            throw new InvalidOperationException(string.Format(
                                "The item at index {0} isn't a Variable: Name = {1}, Type = {2}, Flags = {3}.",
                                index, name, type, handling
                                ));
                        }
                    }

                    // ToArray with the interface type yields a typed array that can replace Value.
                    IEddEditDisplayItem[] newValue = (IEddEditDisplayItem[])resolvedItems.ToArray(typeof(IEddEditDisplayItem));
                    IEddEditDisplayItem[] oldValue = (IEddEditDisplayItem[])arguments.Value;
                    // Change test shared by all the array parsers. A different length replaces
                    // Value at once; otherwise items are compared pairwise with CompareTo, and the
                    // first non-zero result replaces the whole array. Two empty arrays count as
                    // equal. Value must already hold an array of this element type.
                    if (oldValue.Length != newValue.Length)
                    {
                        arguments.Value = newValue;
                    }
                    else
                    {
                        for (int i = 0; i < oldValue.Length; i++)
                        {
                            if (oldValue[i].CompareTo(newValue[i]) != 0)
                            {
                                arguments.Value = newValue;
                                break;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse edit display items attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddEnumItemArray(ParseNativeValueMethodArgs arguments)
        {
            // Reads a two-dimensional array of enumeration entries, one per row, with either two
            // columns (value, label) or three (value, label, help). Example: the row {3, "High",
            // "Upper limit"} becomes EddEnumItem(3, "High", "Upper limit"), and the two-column row
            // {3, "High"} gets empty help text.
            if (arguments.NativeValue != null)
            {
                try
                {
                    DbC.Require(this, (arguments.NativeValue is Array), "The native value isn't an Array.");
                    Array nativeItemArray = null;

                    // Cloned under the array's SyncRoot, as in the edit display parser; only the
                    // copy is read afterwards.
                    lock(((Array)arguments.NativeValue).SyncRoot)
                    {
                        nativeItemArray = ((Array)arguments.NativeValue).Clone() as Array;
                    }

                    DbC.Require(this, (nativeItemArray.Rank == 2), "The native value isn't a 2-dimensional Array.");

                    ArrayList resolvedItems = new ArrayList();
                    // The column count comes from the length of the second dimension, so it is the
                    // same for every row.
                    int itemSubitemCount = nativeItemArray.GetLength(1);
                    for (int index = nativeItemArray.GetLowerBound(0); index <= nativeItemArray.GetUpperBound(0); index++)
                    {
                        object itemValue = null;
                        object itemLabel = null;
                        object itemHelp  = null;

                        // For any other column count nothing is read, and itemValue reaches the
                        // integer check still null.
                        if ((itemSubitemCount == 2) || (itemSubitemCount == 3))
                        {
                            itemValue = nativeItemArray.GetValue(index, nativeItemArray.GetLowerBound(1));
                            itemLabel = nativeItemArray.GetValue(index, nativeItemArray.GetLowerBound(1) + 1);
                        }
                        if (itemSubitemCount == 3)
                        {
                            itemHelp = nativeItemArray.GetValue(index, nativeItemArray.GetLowerBound(1) + 2);
                        }

                        string label = (itemLabel != null) ? (itemLabel.ToString()) : string.Empty;
                        string help  = (itemHelp != null)  ? (itemHelp.ToString())  : string.Empty;

                        // Only the value column is checked; labels and help are taken from any
                        // object's ToString(), or are empty when null. A single non-integer value
                        // throws, so the whole list is rejected and Value keeps the previous
                        // items.
                        if (GuiHelper.IsInteger(itemValue))
                        {
                            EddEnumItem item = new EddEnumItem(itemValue, label, help);
                            resolvedItems.Add(item);
                        }
                        else
                        {
                            throw new InvalidOperationException(string.Format(
                                "The item at index {0} has non-integer value: Value = {1}, Label = {2}, Help = {3}.",
                                index, itemValue, label, help
                                ));
                        }
                    }

                    // Same length-then-CompareTo change test as the other array parsers.
                    IEddEnumItem[] newValue = (IEddEnumItem[])resolvedItems.ToArray(typeof(IEddEnumItem));
                    IEddEnumItem[] oldValue = (IEddEnumItem[])arguments.Value;
                    if (oldValue.Length != newValue.Length)
                    {
                        arguments.Value = newValue;
                    }
                    else
                    {
                        for (int i = 0; i < oldValue.Length; i++)
                        {
                            if (oldValue[i].CompareTo(newValue[i]) != 0)
                            {
                                arguments.Value = newValue;
                                break;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse enum items list attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddHandlingFlags(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // The switch below matches whole values, not single bits: READ_HANDLING |
                    // WRITE_HANDLING gives ReadWrite, each bit alone gives Read or Write, and any
                    // other combination, including one with extra bits, throws and ends in
                    // DbC.Fail with Value unchanged.
                    enumSDKHandlingFlags nativevalue = (enumSDKHandlingFlags)Convert.ToInt32(arguments.NativeValue);
                    EddHandlingFlags value;

                    switch(nativevalue)
                    {
                        case enumSDKHandlingFlags.READ_HANDLING | enumSDKHandlingFlags.WRITE_HANDLING:
                            value = EddHandlingFlags.ReadWrite;
                            break;

                        case enumSDKHandlingFlags.READ_HANDLING:
                            value = EddHandlingFlags.Read;
                            break;

                        case enumSDKHandlingFlags.WRITE_HANDLING:
                            value = EddHandlingFlags.Write;
                            break;

                        default:
                            throw new InvalidOperationException(string.Format("Unknown native value is received: {0}.", nativevalue));
                    }

                    if ((EddHandlingFlags)arguments.Value != value)
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse handling attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddOrientation(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // Only VERTICAL and HORIZONTAL are accepted; any other integer throws inside
                    // the try, is reported through DbC.Fail, and leaves the previous orientation
                    // in Value.
                    enumSDKDDOrientation nativevalue = (enumSDKDDOrientation)Convert.ToInt32(arguments.NativeValue);
                    EddGridOrientation value;

                    switch(nativevalue)
                    {
                        case enumSDKDDOrientation.VERTICAL:
                            value = EddGridOrientation.Vertical;
                            break;

                        case enumSDKDDOrientation.HORIZONTAL:
                            value = EddGridOrientation.Horizontal;
                            break;

                        default:
                            throw new InvalidOperationException(string.Format("Unknown native value is received: {0}.", nativevalue));
                    }

                    if ((EddGridOrientation)arguments.Value != value)
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse orientaion attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddRangeIntervalArray(ParseNativeValueMethodArgs arguments)
        {
            // Accepts an array of any rank and reads its elements in row-major order, pairing
            // consecutive elements into the start and end of an interval. Example: the 2x2 array
            // {{0, 10}, {20, 30}} is visited as 0, 10, 20, 30 and yields the intervals 0..10 and
            // 20..30.
            if (arguments.NativeValue != null)
            {
                try
                {
                    DbC.Require(this, (arguments.NativeValue is Array), "The native value isn't an Array.");
                    Array nativeRangeArray = null;

                    // Cloned under SyncRoot; the walk below reads only the copy.
                    lock(((Array)arguments.NativeValue).SyncRoot)
                    {
                        nativeRangeArray = ((Array)arguments.NativeValue).Clone() as Array;
                    }

                    ArrayList resolvedRanges = new ArrayList();

                    //==================
                    object intervalStart = null;
                    // Interval being assembled; hasStart and hasEnd record which of its two bounds
                    // have been taken so far.
                    object intervalEnd = null;
                    bool hasStart = false;
                    bool hasEnd = false;
                    // TypeCode of the first non-null element. Every later non-null element must
                    // have the same TypeCode, so mixing Int32 and Double bounds throws.
                    TypeCode valueTypeCode = TypeCode.Empty;

                    // The index vector starts at each dimension's lower bound and is advanced like
                    // an odometer at the end of each pass.
                    int[] indices = new int[nativeRangeArray.Rank];
                    for(int dimension = 0; dimension < nativeRangeArray.Rank; dimension++)
                    {
                        indices[dimension] = nativeRangeArray.GetLowerBound(dimension);
                    }

                    // Only dimension 0 decides when to stop, because the carry step never resets
                    // it. An array whose first dimension is empty skips the loop and yields no
                    // intervals.
                    while(indices[0] <= nativeRangeArray.GetUpperBound(0))
                    {
                        object value = nativeRangeArray.GetValue(indices);

                        // Null elements skip the type checks but still fill a start or end slot,
                        // so an interval can have a null bound.
                        if (value != null)
                        {
                            if (valueTypeCode == TypeCode.Empty)
                            {
                                // The first non-null element must also be numeric; later ones are
                                // held only to its TypeCode.
                                if (! GuiHelper.IsNumeric(value))
                                {
                                    throw new InvalidOperationException(string.Format(
                                        "The item at index [{0}] isn't a numetic value: {1}.", 
                                        GuiHelper.JoinString(",", new object[] { indices }), 
                                        value.GetType().Name
                                        ));
                                }

                                valueTypeCode = Type.GetTypeCode(value.GetType());
                            }

                            TypeCode typeCode = Type.GetTypeCode(value.GetType());
                            if (typeCode != valueTypeCode)
                            {
                                throw new InvalidOperationException(string.Format(
                                    "The item at index [{0}] has invalid type. The ranges must be of the same type, but {1} and {2} are found.", 
                                    GuiHelper.JoinString(",", new object[] { indices }), 
                                    typeCode,
                                    valueTypeCode
                                    ));
                            }
                        }

                        // Elements alternate: the first, third, fifth and so on open an interval,
                        // and the second, fourth and so on close it.
                        if (! hasStart)
                        {
                            intervalStart = value;
                            hasStart = true;
                        }
                        else if (! hasEnd)
                        {
                            intervalEnd = value;
                            hasEnd = true;
                        }

                        if (hasStart)
                        {
                            if (hasEnd)
                            {
                                // Once both bounds are present, the interval is stored and both
                                // slots are cleared for the next pair.
                                IEddRangeInterval item = new EddRangeInterval(intervalStart, intervalEnd);
                                resolvedRanges.Add(item);

                                hasStart = false;
                                hasEnd = false;
                            }
                        }
                        //==================

                        for(int dimension = indices.Length - 1; dimension >= 0; dimension--)
                        {
                            // The last dimension is incremented first; when it passes its upper
                            // bound it is reset and the carry moves to the next dimension. For a
                            // 2x2 array, [0,1] becomes [1,0], and [1,1] becomes [2,0], which ends
                            // the loop.
                            indices[dimension]++;
                            if (indices[dimension] <= nativeRangeArray.GetUpperBound(dimension))
                            {
                                break;
                            }
                            else if (dimension > 0)
                            {
                                indices[dimension] = nativeRangeArray.GetLowerBound(dimension);
                            }
                        }
                    }
                    //==================

                    DbC.Assert(this, (hasStart == hasEnd), string.Format("The native value array contains odd count of items.", new object[0]));

                    //==================
                    IEddRangeInterval[] newValue = (IEddRangeInterval[])resolvedRanges.ToArray(typeof(IEddRangeInterval));
                    // A leftover start without an end, from an odd element count, is flagged by
                    // the assertion above and is not in the result. The change test is the same as
                    // in the other array parsers.
                    IEddRangeInterval[] oldValue = (IEddRangeInterval[])arguments.Value;
                    if (oldValue.Length != newValue.Length)
                    {
                        arguments.Value = newValue;
                    }
                    else
                    {
                        for (int i = 0; i < oldValue.Length; i++)
                        {
                            if (oldValue[i].CompareTo(newValue[i]) != 0)
                            {
                                arguments.Value = newValue;
                                break;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse ranges attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddEntityStatus(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // The native value is an object array holding a status code, an int and a
                    // string; the result keeps that layout, with the code mapped to
                    // EddEntityStatus and the other two elements copied as they are.
                    object[] nativevalue = arguments.NativeValue as object[];
                    enumSDKObserverStatusType nativestatus = (enumSDKObserverStatusType)Convert.ToInt32(nativevalue[0]);

                    object[] value = new object[3];

                    // Several SDK codes share one editor status: CHECK_FAILED and CHECK_FAILED_MAX
                    // both give Warning, and OK, NOT_APPLICABLE and NOT_OK all give Ok. Codes with
                    // no case throw.
                    switch(nativestatus)
                    {
                        case enumSDKObserverStatusType.CHECK_FAILED:
                        case enumSDKObserverStatusType.CHECK_FAILED_MAX:
                            value[0] = EddEntityStatus.Warning;
                            break;

                        case enumSDKObserverStatusType.HINT:
                            value[0] = EddEntityStatus.Information;
                            break;

                        case enumSDKObserverStatusType.OK:
                        case enumSDKObserverStatusType.NOT_APPLICABLE:
                        case enumSDKObserverStatusType.NOT_OK:
                            value[0] = EddEntityStatus.Ok;
                            break;

                        case enumSDKObserverStatusType.CHECK_FAILED_RETRY:
                            value[0] = EddEntityStatus.Aborted;
                            break;

                        case enumSDKObserverStatusType.CHECK_FAILED_MIN:
                            value[0] = EddEntityStatus.Failure;
                            break;

                        case enumSDKObserverStatusType.FAIL:
                        case enumSDKObserverStatusType.INFO:
                        case enumSDKObserverStatusType.UNCHECKED:
                            value[0] = EddEntityStatus.Unchecked;
                            break;

                        default:
                            throw new InvalidOperationException(string.Format("Unknown native value is received: {0}.", nativestatus));
                    }
                    value[1] = nativevalue[1];
                    value[2] = nativevalue[2];

                    // Value must already be an object array with the same layout. Each slot is
                    // compared with its own type, so element 1 must be a boxed int and element 2 a
                    // string or null. A difference in any slot replaces the whole array.
                    object[] oldvalue = arguments.Value as object[];
                    if (((EddEntityStatus)oldvalue[0] != (EddEntityStatus)value[0])
                     || ((int)oldvalue[1] != (int)value[1])
                     || ((string)oldvalue[2] != (string)value[2]))
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse entity status attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddAxisScalingType(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // LINEAR and LOGARITHMIC are the only accepted codes; anything else throws and
                    // is reported through DbC.Fail, leaving Value unchanged.
                    enumSDKDDScaling nativevalue = (enumSDKDDScaling)Convert.ToInt32(arguments.NativeValue);
                    EddAxisScalingType value;

                    switch(nativevalue)
                    {
                        case enumSDKDDScaling.LINEAR:
                            value = EddAxisScalingType.Linear;
                            break;

                        case enumSDKDDScaling.LOGARITHMIC:
                            value = EddAxisScalingType.Logarithmic;
                            break;

                        default:
                            throw new InvalidOperationException(string.Format("Unknown native value is received: {0}.", nativevalue));
                    }

                    if ((EddAxisScalingType)arguments.Value != value)
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse axis scaling attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddLineType(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // The native value is an ISDKDDLineType object rather than a number; its
                    // LineType picks the EddLineKind, and its DataLineTypeQualifier is carried
                    // into EddLineType unchanged. An unlisted kind throws
                    // InvalidEnumArgumentException, which the catch below reports.
                    ISDKDDLineType nativevalue = (ISDKDDLineType)arguments.NativeValue;
                    EddLineKind lineType;

                    switch(nativevalue.LineType)
                    {
                        case enumSDKDDLineType.NO_LINE:
                            lineType = EddLineKind.NoLine;
                            break;

                        case enumSDKDDLineType.DATA1_LINE:
                            lineType = EddLineKind.DataOriented1;
                            break;

                        case enumSDKDDLineType.DATA2_LINE:
                            lineType = EddLineKind.DataOriented2;
                            break;

                        case enumSDKDDLineType.DATA3_LINE:
                            lineType = EddLineKind.DataOriented3;
                            break;

                        case enumSDKDDLineType.DATA4_LINE:
                            lineType = EddLineKind.DataOriented4;
                            break;

                        case enumSDKDDLineType.CYCLIC_LINE:
                            lineType = EddLineKind.Cyclic;
                            break;

                        default:
                            throw new InvalidEnumArgumentException("((ISDKDDLineType)arguments.NativeValue).LineType", (int)nativevalue.LineType, typeof(enumSDKDDLineType));
                    }

                    EddLineType value = new EddLineType(lineType, nativevalue.DataLineTypeQualifier);
                    // Change detection uses EddLineType.Equals, and Value must already hold an
                    // EddLineType.
                    if (! ((EddLineType)arguments.Value).Equals(value))
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse a line type attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddEntityRef(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // Unlike the other non-string parsers, this one accepts a null Value: a valid
                    // reference replaces a null or unequal Value, and INVALID_REF_ON_TYPE clears
                    // Value to null. Example: a reference of type METHOD_DD_OBJECT becomes an
                    // EddEntityRef of type Method with the same name.
                    ISDKDDObjectReference nativevalue = (ISDKDDObjectReference)arguments.NativeValue;

                    if (nativevalue.Type != enumSDKDDObjectType.INVALID_REF_ON_TYPE)
                    {
                        EddEntityType type = ConvertSDKDDObjectTypeToEntityType(nativevalue.Type);
                        EddEntityRef value = new EddEntityRef(nativevalue.Name, type);
                        if ((arguments.Value == null) || (! ((EddEntityRef)arguments.Value).Equals(value)))
                        {
                            arguments.Value = value;
                        }
                    }
                    else if (arguments.Value != null)
                    {
                        // Writing null only when Value is not already null keeps a repeated
                        // invalid reference from writing Value again.
                        arguments.Value = null;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse an entity reference attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddMemberArray(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // Reads a one-dimensional array of SDK member objects into EddMember items
                    // that keep each name and carry a converted entity type.
                    DbC.Require(this, (arguments.NativeValue is Array), "The native value isn't an Array.");
                    Array nativeMemberArray = null;

                    // Cloned under SyncRoot before enumeration, so the foreach below walks the
                    // copy.
                    lock(((Array)arguments.NativeValue).SyncRoot)
                    {
                        nativeMemberArray = ((Array)arguments.NativeValue).Clone() as Array;
                    }

                    DbC.Require(this, (nativeMemberArray.Rank == 1), "The native value isn't a one-dimensional Array.");

                    ArrayList resolvedMembers = new ArrayList();
                    // Elements that are not ISDKDDMember, including nulls, are skipped rather than
                    // rejected, so the result can be shorter than the native array. A member whose
                    // type has no mapping makes the type conversion throw, which rejects the whole
                    // list.
                    foreach (object item in nativeMemberArray)
                    {
                        ISDKDDMember nativeMember = item as ISDKDDMember;
                        if (nativeMember != null)
                        {
                            EddEntityType type = ConvertSDKDDObjectTypeToEntityType(nativeMember.Type);
                            EddMember member = new EddMember(nativeMember.Name, type);
                            resolvedMembers.Add(member);
                        }
                    }

                    // Same length-then-CompareTo change test as the other array parsers.
                    IEddMember[] newValue = (IEddMember[])resolvedMembers.ToArray(typeof(IEddMember));
                    IEddMember[] oldValue = (IEddMember[])arguments.Value;
                    if (oldValue.Length != newValue.Length)
                    {
                        arguments.Value = newValue;
                    }
                    else
                    {
                        for (int i = 0; i < oldValue.Length; i++)
                        {
                            if (oldValue[i].CompareTo(newValue[i]) != 0)
                            {
                                arguments.Value = newValue;
                                break;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse a members attribute value.", ex);
                }
            }
        }
        //------------------------------------------------------------------------------------------
        private void ParseNativeValueToEddSizeType(ParseNativeValueMethodArgs arguments)
        {
            if (arguments.NativeValue != null)
            {
                try
                {
                    // Each SDK named size maps to the EddSizeType of the same name, NUM_SIZES
                    // included; any other code throws and ends in DbC.Fail with Value unchanged.
                    enumSDKDDNamedSize nativevalue = (enumSDKDDNamedSize)Convert.ToInt32(arguments.NativeValue);
                    EddSizeType value;

                    switch(nativevalue)
                    {
                        case enumSDKDDNamedSize.SMALL_SIZE:
                            value = EddSizeType.Small;
                            break;

                        case enumSDKDDNamedSize.MEDIUM_SIZE:
                            value = EddSizeType.Medium;
                            break;

                        case enumSDKDDNamedSize.LARGE_SIZE:
                            value = EddSizeType.Large;
                            break;

                        case enumSDKDDNamedSize.XLARGE_SIZE:
                            value = EddSizeType.XLarge;
                            break;

                        case enumSDKDDNamedSize.XXLARGE_SIZE:
                            value = EddSizeType.XXLarge;
                            break;

                        case enumSDKDDNamedSize.XXXXLARGE_SIZE:
                            value = EddSizeType.XXXXLarge;
                            break;

                        case enumSDKDDNamedSize.NUM_SIZES:
                            value = EddSizeType.NumSizes;
                            break;

                        default:
                            throw new InvalidOperationException(string.Format("Unknown native value is received: {0}.", nativevalue));
                    }

                    if ((EddSizeType)arguments.Value != value)
                    {
                        arguments.Value = value;
                    }
                }
                catch(Exception ex)
                {
                    DbC.Fail(this, "Failed to parse size attribute value.", ex);
                }
            }
        }

        #endregion

        #region Вспомогательные функции

        //==========================================================================================
        private EddEntityType ConvertSDKDDObjectTypeToEntityType(enumSDKDDObjectType sdkObjectType)
        {
            // Translates the eleven SDK object kinds into EddEntityType for the entity reference
            // and member parsers. An unlisted kind throws InvalidEnumArgumentException; both
            // callers make this call inside their try, so the error is reported by DbC.Fail there
            // and does not escape the parser.
            EddEntityType entityType;
            switch(sdkObjectType)
            {
                case enumSDKDDObjectType.VARIABLE_DD_OBJECT:
                    entityType = EddEntityType.Variable;
                    break;

                case enumSDKDDObjectType.METHOD_DD_OBJECT:
                    entityType = EddEntityType.Method;
                    break;

                case enumSDKDDObjectType.MENU_DD_OBJECT:
                    entityType = EddEntityType.Menu;
                    break;

                case enumSDKDDObjectType.EDIT_DISPLAY_DD_OBJECT:
                    entityType = EddEntityType.EditDisplay;
                    break;

                case enumSDKDDObjectType.IMAGE_DD_OBJECT:
                    entityType = EddEntityType.Image;
                    break;

                case enumSDKDDObjectType.AXIS_OBJECT:
                    entityType = EddEntityType.Axis;
                    break;

                case enumSDKDDObjectType.WAVEFORM_OBJECT:
                    entityType = EddEntityType.Waveform;
                    break;

                case enumSDKDDObjectType.GRID_OBJECT:
                    entityType = EddEntityType.Grid;
                    break;

                case enumSDKDDObjectType.GRAPH_OBJECT:
                    entityType = EddEntityType.Graph;
                    break;

                case enumSDKDDObjectType.CHART_OBJECT:
                    entityType = EddEntityType.Chart;
                    break;

                case enumSDKDDObjectType.SOURCE_OBJECT:
                    entityType = EddEntityType.Source;
                    break;

                default:
                    throw new InvalidEnumArgumentException("sdkObjectType", (int)sdkObjectType, typeof(enumSDKDDObjectType));
            }

            return entityType;
        }

        #endregion
    }
}
