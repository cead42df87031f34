/*
 * Converts the native waveform value of an SDK observer into an array of EddWaveFormPoint objects,
 * which becomes the observer's Value. The constructor registers ParseNativeValueToWaveFormPoints,
 * which branches on XY, YT, horizontal and vertical native data. ParseCoordinate turns each
 * coordinate into either a constant or a CoordinateVariable bound to the DTM bridge, and changes
 * to that variable trigger PerformValueChanged. For YT data, a private YTData buffer keeps the
 * start/increment point and the Y points, derives the X values from them, and raises
 * PointsChanged; the observer then hands the buffer to SetValueInternal, and the parse method has
 * a branch that rebuilds points from it. After each parse the old and new points are compared, and
 * the array that is not kept is released.
 */
using ZenbeFen.EddDataTypes;
using SDKTYPELIBLib;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.Configuration;
    using ZenbeFen.GenericUI.Data.EddDataTypes;
    using ZenbeFen.GenericUI.Data.EddEntities;
    using ZenbeFen.GenericUI.Data.EddEntities.Properties;
    using ZenbeFen.GenericUI.Observers;
    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.DtmBridge.Observers;
    using GenericInterfaces;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    /// <summary>
    /// Observes the waveform points of an SDK observer and converts the native
    /// waveform data into waveform points.
    /// </summary>
    public abstract class SdkWaveFormPointsObserver : SdkObserver
    {
        //////////////////////////////////////////////////////////////////////
        //// Internal types.

        /// <summary>
        /// The type used as Value for a SdkWaveFormPointsObserver object.
        /// </summary>
        /// <remarks>
        /// To enhance performance, this type contains a local buffer which stores a local copy
        /// of EDD coordinate variables and constant values. The local copy is regenerated when
        /// a variable changes. So, the local buffer contains always the newest values of the
        /// variables, that are part of the waveform points. An event will be raised when a
        /// variable has been changed or the reference point of a YT-Waveform has been changed.
        /// This event is used to update the Value property of the SdkWaveFormPointsObserver.
        /// </remarks>
        private class YTData
        {
            /// <summary>
            /// Not a real point: X holds the initial X value and Y holds the X increment of the YT
            /// waveform. Either one may be backed by a variable through VariableX or VariableY.
            /// </summary>
            private EddWaveFormPoint _XValues;
            /// <summary>
            /// The Y points as parsed, one per sample and with no X set. They are owned by this
            /// buffer and released in Release; GetPoints only reads them.
            /// </summary>
            private EddWaveFormPoint[] _YValues;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="xValues">The X-Values.</param>
            /// <param name="yValues">The Y-Values.</param>
            public YTData(EddWaveFormPoint xValues, EddWaveFormPoint[] yValues)
            {
                // The buffer takes ownership of both arguments. The constructor dereferences
                // xValues without a null check, so the caller has to pass a point.
                _XValues = xValues;
                _YValues = yValues;

                // A variable-backed initial value or increment changes every derived X position,
                // so changes to either one are routed to OnXValuesChanged.
                if(_XValues.VariableX != null)
                {
                    _XValues.VariableX.VariableValueChanged +=
                        OnXValuesChanged;
                }

                if(_XValues.VariableY != null)
                {
                    _XValues.VariableY.VariableValueChanged +=
                        OnXValuesChanged;
                }
            }

            /// <summary>
            /// Releases the native YT data objects.
            /// </summary>
            public void Release()
            {
                // The handlers are detached before Release so that a late change notification
                // cannot reach this buffer while it is being torn down. Setting the fields to null
                // makes a second call, and any later GetPoints, a no-op.
                if(_XValues != null)
                {
                    if(_XValues.VariableX != null)
                    {
                        _XValues.VariableX.VariableValueChanged -=
                            OnXValuesChanged;
                    }

                    if(_XValues.VariableY != null)
                    {
                        _XValues.VariableY.VariableValueChanged -=
                            OnXValuesChanged;
                    }

                    // Releases the start/increment point and the variables it holds. These
                    // variables are created by ParseCoordinate and belong only to this buffer.
                    _XValues.Release();
                    _XValues = null;
                }

                // Every stored Y point is released, including any CoordinateVariable it carries.
                // The clones handed out by GetPoints are separate objects and are not affected.
                if(_YValues != null)
                {
                    foreach(EddWaveFormPoint point in _YValues)
                    {
                        point.Release();
                    }

                    _YValues = null;
                }
            }

            /// <summary>
            /// Gets a waveform point array.
            /// </summary>
            /// <returns>The points.</returns>
            public EddWaveFormPoint[] GetPoints()
            {
                // Builds a new set of points on each call. If the buffer has been released, holds
                // no Y values, or has an initial value or increment that is NaN, the result is an
                // empty array rather than null.
                ArrayList list = new ArrayList();

                // A zero-length Y array gives an empty result, because there is nothing to place
                // on the X axis.
                if((_XValues != null) && (_YValues != null) && (_YValues.Length > 0))
                {
                    // The initial value and the increment are read once per call. Every point in
                    // one result is therefore based on the same pair, even if a variable changes
                    // during the loop.
                    double xInitial = _XValues.X;
                    double xIncrement = _XValues.Y;

                    // A NaN in either value, for example a variable whose value is not yet
                    // available, would make every X NaN. In that case no points are produced at
                    // all.
                    if(!Double.IsNaN(xInitial) && !Double.IsNaN(xIncrement))
                    {
                        for(int i = 0; i < _YValues.Length; i++)
                        {
                            EddWaveFormPoint y = _YValues[i];
                            EddWaveFormPoint point = new EddWaveFormPoint();

                            // X grows linearly with the index. With xInitial 0.5, xIncrement 0.25
                            // and three Y values, the points get X = 0.5, 0.75 and 1.0.
                            point.X = xInitial;

                            // A Y value that came from a variable reference is a
                            // CoordinateVariable. Any other value is a constant copied by value.
                            SdkWaveFormPointsObserver.CoordinateVariable yCoordinateVariable = y.VariableY as SdkWaveFormPointsObserver.CoordinateVariable;

                            if(yCoordinateVariable == null)
                            {
                                point.Y = y.Y;
                            }
                            else
                            {
                                // The result gets its own clone rather than the stored variable.
                                // The caller can then release the returned points, which
                                // ParseNativeValueToWaveFormPoints does for the array it does not
                                // keep, without disposing the variable this buffer still owns.
                                point.VariableY = yCoordinateVariable.Clone();
                            }

                            list.Add(point);
                            // Advances by the increment after each point, so point i ends up at
                            // xInitial + i * xIncrement, built up by repeated addition.
                            xInitial += xIncrement;
                        }
                    }
                }

                // Copies the ArrayList into a typed array. The caller owns every point in it and
                // every cloned variable.
                return (EddWaveFormPoint[])list.ToArray(typeof(EddWaveFormPoint));
            }

            /// <summary>
            /// OnXValuesChanged - The event handler method used to handle
            /// the change of any variable the XValues of the YT waveform depends on.
            /// </summary>
            private void OnXValuesChanged(object sender, EventArgs e)
            {
                // Ignores notifications that arrive after Release has cleared the start/increment
                // point.
                if(_XValues != null)
                {
                    double xInitial = _XValues.X;
                    double xIncrement = _XValues.Y;

                    // PointsChanged is raised only when both values are numbers. A change that
                    // leaves either value NaN would produce an empty point list, so no refresh is
                    // requested for it.
                    if(!Double.IsNaN(xInitial) && !Double.IsNaN(xIncrement))
                    {
                        if(PointsChanged != null)
                        {
                            PointsChanged(this, EventArgs.Empty);
                        }
                    }
                }
            }

            /// <summary>
            /// Raised when the X values of the YT waveform have changed.
            /// </summary>
            public event EventHandler PointsChanged;
        }

        ///////////////////////////////////////////////////////////////////////////////
        // SdkWaveFormPointsObserver.

        private IDtmBridge _DtmBridge;
        /// <summary>
        /// Non-null only after a YT native value has been parsed with a valid start point,
        /// increment and at least one Y value. It is released as soon as a non-YT native value
        /// arrives, and on Dispose.
        /// </summary>
        private YTData _YTData;

        public SdkWaveFormPointsObserver(ObserverManagerBase manager,
                                         enumSDKStdAttributeObserver attribute,
                                         ISDKObserver sdkObserver,
                                         IEddWaveFormPoint[] initialValue,
                                         ISynchronizeInvoke synchronizeInvokeProvider,
                                         IDtmBridge dtmBridge) : base(manager,
                                                                      attribute,
                                                                      sdkObserver,
                                                                      initialValue,
                                                                      synchronizeInvokeProvider)
        {
            // The bridge is used by ParseCoordinate to initialize CoordinateVariable objects.
            // While it is null or disposed, variable references parse to null and their points are
            // dropped.
            _DtmBridge = dtmBridge;
            _YTData = null;

            // Registers the conversion routine with the base observer, which calls it with the
            // native value and the currently observed points.
            AssingParseNativeValueMethod(new ParseNativeValueMethod(ParseNativeValueToWaveFormPoints));
        }

        /// <summary>
        /// See <see cref="IDisposable"/>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases owned resources only on explicit disposal. The finalizer path goes straight
            // to the base class.
            if(disposing)
            {
                // The YT buffer is released first, which detaches OnLocalYTDataChanged, so no new
                // Value can be produced while the current points are being released.
                ReleaseLocalYTData();

                // Value is cast to IEddWaveFormPoint[] and enumerated without a null check, so
                // this step relies on Value being a non-null point array at this point.
                IEddWaveFormPoint[] waveFormPoints = (IEddWaveFormPoint[])Value;

                // Only concrete EddWaveFormPoint instances can be released. Other implementations
                // of the interface are skipped.
                foreach(IEddWaveFormPoint waveFormPoint in waveFormPoints)
                {
                    if(waveFormPoint is EddWaveFormPoint)
                    {
                        ((EddWaveFormPoint)waveFormPoint).Release();
                    }
                }
            }

            // The base observer is disposed last, after the points and variables this class
            // created are gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// ParseNativeValueToWaveFormPoints - Parses the native value of the
        /// SDK observer: This observer may have several kinds
        /// of internal implementations, which have other types the
        /// ISDKObserver.NativeValue property returns:
        /// - ISDKDDWaveFormXYData, which contains X values and Y values collections
        /// - ISDKDDWaveFormYTData, where the X values can be computed from a start value and an offset
        /// - ISDKDDWaveFormHorizontalData, simillar to ISDKDDWaveFormXYData, but with only with Y values
        /// - ISDKDDWaveFormVerticalData, simillar to ISDKDDWaveFormXYData, but with only with X values
        /// This method converts any implementation type into EddWaveFormPoints type.
        /// The property Value contains the waveform point after the native value has changed.
        /// </summary>
        private void ParseNativeValueToWaveFormPoints(ParseNativeValueMethodArgs arguments)
        {
            // Native values of any other type are ignored, and the observed value stays as it is.
            // YTData is accepted because OnLocalYTDataChanged hands the local buffer back in as a
            // native value.
            if(arguments.NativeValue is ISDKDDWaveFormData ||
               arguments.NativeValue is YTData)
            {
                // Declared outside the try so that the catch block can release the points created
                // before a failure.
                ArrayList list = null;

                try
                {
                    ////////////////////////////////////////////////////////////////////////////
                    // Parse the native data.

                    if(!(arguments.NativeValue is YTData))
                    {
                        // A fresh SDK value replaces any earlier YT buffer, so the old buffer and
                        // its variables are released before parsing. When the native value is the
                        // YTData object itself, the buffer has to survive, because its points are
                        // rebuilt from it.
                        ReleaseLocalYTData();
                    }
                    // Collects the parsed points. After the conversion it either becomes the new
                    // Value or is released.
                    list = new ArrayList();

                    // The object passed in is not read. Points always come from the current
                    // _YTData, and an empty list results if that buffer has already been released.
                    if(arguments.NativeValue is YTData)
                    {
                        // The buffer can be null when a YTData notification is handled after a
                        // non-YT value has replaced it. The list then stays empty and becomes an
                        // empty Value.
                        if(_YTData != null)
                        {
                            list.AddRange(_YTData.GetPoints());
                        }
                    }
                    else if(arguments.NativeValue is ISDKDDWaveFormXYData)
                    {
                        ISDKDDWaveFormXYData waveFormXYData = (ISDKDDWaveFormXYData)arguments.NativeValue;
                        // Only indexes present in both collections can form a point. For example,
                        // 5 X values and 4 Y values give at most 4 points.
                        int minNumberOfParsingPoints = Math.Min(waveFormXYData.XValues.Count, waveFormXYData.YValues.Count);

                        // The declared point count can cap the result further. With 4 usable pairs
                        // and NumberOfPoints = 3, only the first 3 pairs are parsed.
                        minNumberOfParsingPoints = Math.Min(minNumberOfParsingPoints, waveFormXYData.NumberOfPoints);

                        for(int i = 0; i < minNumberOfParsingPoints; i++)
                        {
                            // Each coordinate becomes either a constant or a CoordinateVariable
                            // that is already subscribed to OnPointCoordinateChanged. Null means
                            // an unusable reference.
                            object x = ParseCoordinate(waveFormXYData.XValues.GetItem(i));
                            object y = ParseCoordinate(waveFormXYData.YValues.GetItem(i));

                            // A pair with an unusable coordinate is skipped rather than filled in.
                            // Later points therefore move down one index in the result.
                            if((x != null) && (y != null))
                            {
                                EddWaveFormPoint point = new EddWaveFormPoint();

                                // A variable coordinate is stored as VariableX, so its position
                                // follows the variable's value; a constant is converted to double
                                // once. A constant that cannot be converted throws and ends in the
                                // catch block.
                                if(x is CoordinateVariable)
                                {
                                    point.VariableX = (IEddVariable)x;
                                }
                                else
                                {
                                    point.X = Convert.ToDouble(x);
                                }

                                if(y is CoordinateVariable)
                                {
                                    point.VariableY = (IEddVariable)y;
                                }
                                else
                                {
                                    point.Y = Convert.ToDouble(y);
                                }

                                list.Add(point);
                            }
                        }
                    }
                    else if(arguments.NativeValue is ISDKDDWaveFormYTData)
                    {
                        ISDKDDWaveFormYTData waveFormYTData = (ISDKDDWaveFormYTData)arguments.NativeValue;
                        // For YT data the X axis is given only by an initial value and an
                        // increment, and each of them may be a variable reference.
                        object xInitial = ParseCoordinate(waveFormYTData.XInitial);
                        object xIncrement = ParseCoordinate(waveFormYTData.XIncrement);
                        // Caps the Y samples by the declared point count. For example,
                        // NumberOfPoints = 100 with 60 Y values gives 60 samples.
                        int minNumberOfParsingPoints = Math.Min(waveFormYTData.NumberOfPoints, waveFormYTData.YValues.Count);

                        // Without both X parameters, or with no samples, no buffer is created and
                        // the result is an empty point list.
                        if((xInitial != null) && (xIncrement != null) && (minNumberOfParsingPoints > 0))
                        {
                            // This point is a container for the X parameters: X holds the initial
                            // value and Y holds the increment. YTData.GetPoints relies on this
                            // layout.
                            EddWaveFormPoint defaultPoint = new EddWaveFormPoint();

                            // A variable initial value goes into VariableX, where YTData also
                            // watches it through OnXValuesChanged.
                            if(xInitial is CoordinateVariable)
                            {
                                defaultPoint.VariableX = (IEddVariable)xInitial;
                            }
                            else
                            {
                                defaultPoint.X = Convert.ToDouble(xInitial);
                            }

                            // The increment goes into the Y slot of the container point, as a
                            // variable in VariableY or as a constant in Y.
                            if(xIncrement is CoordinateVariable)
                            {
                                defaultPoint.VariableY = (IEddVariable)xIncrement;
                            }
                            else
                            {
                                defaultPoint.Y = Convert.ToDouble(xIncrement);
                            }

                            // Collects only the Y side of each sample. X is filled in later by
                            // YTData.GetPoints from the initial value and the increment.
                            for(int i = 0; i < minNumberOfParsingPoints; i++)
                            {
                                object y = ParseCoordinate(waveFormYTData.YValues.GetItem(i));

                                // Unusable Y references are dropped, so the remaining samples move
                                // down and take the X positions of the dropped ones.
                                if(y != null)
                                {
                                    EddWaveFormPoint point = new EddWaveFormPoint();

                                    if(y is CoordinateVariable)
                                    {
                                        point.VariableY = (IEddVariable)y;
                                    }
                                    else
                                    {
                                        point.Y = Convert.ToDouble(y);
                                    }

                                    list.Add(point);
                                }
                            }

                            // Create the new native value for the YTWaveform points:
                            _YTData =
                                new YTData(defaultPoint,
                                           (EddWaveFormPoint[])list.ToArray(typeof(EddWaveFormPoint)));

                            // We want to know, when the native value has changed.
                            _YTData.PointsChanged += OnLocalYTDataChanged;
                            
                            // Update the list of waveform points:
                            list.Clear();
                            // The list was cleared first because the raw Y points now belong to
                            // _YTData. The catch block can therefore only release the clones made
                            // by GetPoints, not the buffer's own points.
                            list.AddRange(_YTData.GetPoints());
                        }
                    }
                    else if(arguments.NativeValue is ISDKDDWaveFormHorizontalData)
                    {
                        ISDKDDWaveFormHorizontalData waveFormHorizontalData = (ISDKDDWaveFormHorizontalData)arguments.NativeValue;
                        int minNumberOfParsingPoints = Math.Min(waveFormHorizontalData.NumberOfPoints, waveFormHorizontalData.YValues.Count);

                        // A horizontal waveform has only Y values, capped by the declared point
                        // count. X is left unset on every point produced.
                        for(int i = 0; i < minNumberOfParsingPoints; i++)
                        {
                            object y = ParseCoordinate(waveFormHorizontalData.YValues.GetItem(i));

                            if(y != null)
                            {
                                EddWaveFormPoint point = new EddWaveFormPoint();

                                if(y is CoordinateVariable)
                                {
                                    point.VariableY = (IEddVariable)y;
                                }
                                else
                                {
                                    point.Y = Convert.ToDouble(y);
                                }

                                list.Add(point);
                            }
                        }
                    }
                    else if(arguments.NativeValue is ISDKDDWaveFormVerticalData)
                    {
                        ISDKDDWaveFormVerticalData waveFormVerticalData = (ISDKDDWaveFormVerticalData)arguments.NativeValue;
                        int minNumberOfParsingPoints = Math.Min(waveFormVerticalData.XValues.Count, waveFormVerticalData.NumberOfPoints);

                        // A vertical waveform has only X values, capped by the declared point
                        // count. Y is left unset on every point produced.
                        for(int i = 0; i < minNumberOfParsingPoints; i++)
                        {
                            object x = ParseCoordinate(waveFormVerticalData.XValues.GetItem(i));

                            if(x != null)
                            {
                                EddWaveFormPoint point = new EddWaveFormPoint();

                                if(x is CoordinateVariable)
                                {
                                    point.VariableX = (IEddVariable)x;
                                }
                                else
                                {
                                    point.X = Convert.ToDouble(x);
                                }

                                list.Add(point);
                            }
                        }
                    }
                    else
                    {
                        // Reached for an ISDKDDWaveFormData that is none of the four handled
                        // kinds. The exception is caught below and reported through DbC.Fail, and
                        // Value is not changed.
                        throw new GuiArgumentException("The NativeValue cannot be casted to" +
                                                       " any type of: ISDKDDWaveFormXYData, ISDKDDWaveFormYTData," +
                                                       " ISDKDDWaveFormHorizontalData, ISDKDDWaveFormVerticalData");
                    }

                    // The points are turned into an interface array so that they can be compared
                    // with the current Value and possibly stored as the new one.
                    IEddWaveFormPoint[] parsedPoints =
                        (IEddWaveFormPoint[])list.ToArray(typeof(IEddWaveFormPoint));

                    // The current Value is cast without a null check, so this step expects the
                    // base observer to supply a non-null point array.
                    IEddWaveFormPoint[] observedPoints = (IEddWaveFormPoint[])arguments.Value;

                    // Has the value changed from parsed one to the observed one?
                    if(observedPoints.Length != parsedPoints.Length)
                    {
                        // A different point count always counts as a change, for example 3
                        // observed points against 4 parsed ones.
                        arguments.Value = parsedPoints;
                    }
                    else
                    {
                        // With equal lengths the arrays are compared pairwise in order, and the
                        // first difference is enough to replace the whole Value.
                        for(int i = 0; i < observedPoints.Length; i++)
                        {
                            // Comparison goes through CompareTo on the observed point. Only a
                            // non-zero result marks a change, so points that compare equal keep
                            // the old objects in Value.
                            if(observedPoints[i].CompareTo(parsedPoints[i]) != 0)
                            {
                                arguments.Value = parsedPoints;
                                break;
                            }
                        }
                    }

                    ////////////////////////////////////////////////////////////////////////////
                    // Release any resources that the parsed temporary native yt data object
                    // contains.
                    //
                    // Note that, if a new native YTData object has been created a part of this
                    // parsing has already been used for construct the final supported waveform
                    // points. So do not release the resources of this new native YTData object
                    // in this case!

                    IEddWaveFormPoint[] waveFormPointsToRelease = arguments.ValueChanged ? observedPoints : parsedPoints;

                    // Exactly one of the two arrays is released. The replaced observed points go
                    // when Value changed, otherwise the duplicate parsed points do, so the array
                    // in Value is not released here.
                    foreach(IEddWaveFormPoint wfp in waveFormPointsToRelease)
                    {
                        if(wfp is EddWaveFormPoint)
                        {
                            ((EddWaveFormPoint) wfp).Release();
                        }
                    }
                }
                catch(Exception exc)
                {
                    // On failure every point parsed so far is released, together with the
                    // variables created for it. The enumeration casts each entry to
                    // EddWaveFormPoint, which holds for every entry this method adds.
                    if(list != null)
                    {
                        foreach(EddWaveFormPoint point in list)
                        {
                            point.Release();
                        }
                    }

                    // Failures are reported through DbC.Fail instead of being thrown directly from
                    // the parse callback.
                    DbC.Fail(this, "Failed to parse waveform points.", exc);
                }
            }
        }

        /// <summary>
        /// ParseCoordinate - Parses a coordinate value and returns a constant
        /// double value or a object of type CoordinateVariable.
        /// </summary>
        private object ParseCoordinate(object coordinate)
        {
            // SDK object references are treated as variable references. Any other coordinate is
            // passed through unchanged as a constant.
            if(coordinate is ISDKDDObjectReference)
            {
                ISDKDDObjectReference objectReference = (ISDKDDObjectReference)coordinate;

                ////////////////////////////////////////////////////////////////////////
                // Only Variables are coordinate values, which specifies a point
                // in the waveform.

                if((objectReference.Type == enumSDKDDObjectType.eenNameOnly) &&
                   (!String.IsNullOrEmpty(objectReference.Name)))
                {
                    // A variable can only be bound while the bridge exists and is not disposed.
                    // Otherwise the reference yields null and the caller drops the point.
                    if((_DtmBridge != null) && (!_DtmBridge.IsDisposed))
                    {
                        // Each parse creates a new variable object, even for a name seen before.
                        // Ownership passes to the point that stores it.
                        CoordinateVariable variable = new CoordinateVariable(objectReference.Name);

                        // We want to know, when the value of the observed coordinatee has been changed.
                        variable.VariableValueChanged += OnPointCoordinateChanged;

                        // Connect it to the run-time system: It will observe the changing
                        // variable value of the native object.
                        variable.Initialize(_DtmBridge);

                        // The returned variable is subscribed and initialized. Whoever releases
                        // the point holding it ends its lifetime.
                        return variable;
                    }
                }

                // References of any other object type, or with an empty name, are not usable as
                // coordinates.
                return null;
            }

            // This is a constant double value.
            return coordinate;
        }

        /// <summary>
        /// OnPointCoordinateChanged - The event handler method used to handle
        /// any change of the waveform points: The points depend on the
        /// value of the CoordinateVariables, maintained be this waveform observer.
        /// </summary>
        private void OnPointCoordinateChanged(object sender, EventArgs e)
        {
            // Only live CoordinateVariable senders count. Notifications from variables that are
            // already disposed are ignored.
            CoordinateVariable coordinateVariable = sender as CoordinateVariable;

            if((coordinateVariable != null) && (!coordinateVariable.IsDisposed))
            {
                // While the observer is disabled, variable changes do not lead to a Value update.
                if(Enabled)
                {
                    PerformValueChanged();
                }
            }
        }


        /// <summary>
        /// OnLocalYTDataChanged – The event handler method used to handle
        /// the change of the local YT data array.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        /// <remarks>
        /// This method will be called, when the local YTData object yields new
        /// EddWaveFormValues. These values are used as new Value property.
        /// </remarks>
        private void OnLocalYTDataChanged(object sender,
                                          EventArgs e)
        {
            // Does nothing while the base observer reports that it cannot handle events.
            if(CanHandleEvents)
            {
                // The buffer may already have been released when a late notification arrives.
                if(_YTData != null)
                {
                    // The buffer itself is passed as the native value, and
                    // ParseNativeValueToWaveFormPoints has a branch that rebuilds the points from
                    // it.
                    SetValueInternal(_YTData);
                }
            }
        }

        /// <summary>
        /// Releases the local YT data object.
        /// </summary>
        private void ReleaseLocalYTData()
        {
            // Detaches the handler before Release, so that releasing the variables cannot raise
            // PointsChanged back into this observer. Setting the field to null makes repeated
            // calls harmless.
            if(_YTData != null)
            {
                _YTData.PointsChanged -= OnLocalYTDataChanged;
                _YTData.Release();
                _YTData = null;
            }
        }

        /// <summary>
        /// Exemplarily, an implementation of a coordinate variable: This is
        /// a low overhead, stripped-down implementation of an IEddVariable, and
        /// adapted to any typed value type.
        /// </summary>
        private class CoordinateVariable : EddEntity,
                                           IEddVariable,
                                           IEditableObject,
                                           IEddEntity,
                                           IEddLabelProperty,
                                           IEddHelpProperty,
                                           IEddHelpLinkProperty,
                                           IEddValidityProperty,
                                           IEddHandlingProperty,
                                           IEddEntityStatusProperty,
                                           IEddStatusHelpProperty,
                                           IEddParameterImageProperty,
                                           IEddVariableValueProperty,
                                           IEddRangesProperty,
                                           IEddEnumItemsProperty,
                                           IEddUnitProperty,
                                           IEddDisplayFormatProperty,
                                           IEddEditFormatProperty,
                                           IEddStyleProperty,
                                           IEddMenuQualifiersProperty,
                                           IEddNavigableEntity
        {
            /// <summary>
            /// Each supported property interface is backed by its own property object. All members
            /// of that interface are forwarded to it through the protected accessor properties
            /// below.
            /// </summary>
            private readonly IEddLabelProperty _LabelProperty;
            private readonly IEddHelpProperty _HelpProperty;
            private readonly IEddHelpLinkProperty _HelpLinkProperty;
            private readonly IEddValidityProperty _ValidityProperty;
            private readonly IEddHandlingProperty _HandlingProperty;
            private readonly IEddEntityStatusProperty _EntityStatusProperty;
            private readonly IEddStatusHelpProperty _StatusHelpProperty;
            private readonly IEddParameterImageProperty _ParameterImageProperty;
            /// <summary>
            /// Backs VariableValue and the value and type-code change events. ParseCoordinate and
            /// YTData subscribe to those events.
            /// </summary>
            private readonly IEddVariableValueProperty _VariableValueProperty;
            private readonly IEddRangesProperty _RangesProperty;
            private readonly IEddEnumItemsProperty _EnumItemsProperty;
            private readonly IEddUnitProperty _UnitProperty;
            private readonly IEddDisplayFormatProperty _DisplayFormatProperty;
            private readonly IEddEditFormatProperty _EditFormatProperty;
            private readonly IEddStyleProperty _StyleProperty;

            /// <summary>
            /// CoordinateVariable.
            /// </summary>
            /// <param name="entityName">The entity name.</param>
            public CoordinateVariable(string entityName) :
                base(entityName, EddEntityType.Variable)
            {
                // Create the property instances.
                _LabelProperty = new EddLabelProperty(this);
                // Every property object is created with this variable as its owner, before any
                // initialization against the bridge takes place.
                _HelpProperty = new EddHelpProperty(this);
                _HelpLinkProperty = new EddHelpLinkProperty(this);
                _ValidityProperty = new EddValidityProperty(this);
                _HandlingProperty = new EddHandlingProperty(this);
                _EntityStatusProperty = new EddEntityStatusProperty(this);
                _StatusHelpProperty = new EddStatusHelpProperty(this);
                _ParameterImageProperty = new EddParameterImageProperty(this);
                _VariableValueProperty = new EddVariableValueProperty(this);
                _RangesProperty = new EddRangesProperty(this);
                _EnumItemsProperty = new EddEnumItemsProperty(this);
                _UnitProperty = new EddUnitProperty(this);
                _DisplayFormatProperty = new EddDisplayFormatProperty(this);
                _EditFormatProperty = new EddEditFormatProperty(this);
                _StyleProperty = new EddStyleProperty(this);
            }

            /// <summary>
            /// <see cref="IDisposable"/>
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // Disposes every property object that supports IDisposable, then the base entity.
                // Property objects without IDisposable are left as they are.
                if(disposing)
                {
                    // The type check is needed because the property interfaces themselves do not
                    // derive from IDisposable.
                    if(LabelProperty is IDisposable)
                    {
                        ((IDisposable)LabelProperty).Dispose();
                    }

                    if(HelpProperty is IDisposable)
                    {
                        ((IDisposable)HelpProperty).Dispose();
                    }

                    if(HelpLinkProperty is IDisposable)
                    {
                        ((IDisposable)HelpLinkProperty).Dispose();
                    }

                    if(ValidityProperty is IDisposable)
                    {
                        ((IDisposable)ValidityProperty).Dispose();
                    }

                    if(HandlingProperty is IDisposable)
                    {
                        ((IDisposable)HandlingProperty).Dispose();
                    }

                    if(EntityStatusProperty is IDisposable)
                    {
                        ((IDisposable)EntityStatusProperty).Dispose();
                    }

                    if(VariableValueProperty is IDisposable)
                    {
                        ((IDisposable)VariableValueProperty).Dispose();
                    }

                    if(RangesProperty is IDisposable)
                    {
                        ((IDisposable)RangesProperty).Dispose();
                    }

                    if(EnumItemsProperty is IDisposable)
                    {
                        ((IDisposable)EnumItemsProperty).Dispose();
                    }

                    if(UnitProperty is IDisposable)
                    {
                        ((IDisposable)UnitProperty).Dispose();
                    }

                    if(DisplayFormatProperty is IDisposable)
                    {
                        ((IDisposable)DisplayFormatProperty).Dispose();
                    }

                    if(EditFormatProperty is IDisposable)
                    {
                        ((IDisposable)EditFormatProperty).Dispose();
                    }

                    if(StyleProperty is IDisposable)
                    {
                        ((IDisposable)StyleProperty).Dispose();
                    }

                    if(StatusHelpProperty is IDisposable)
                    {
                        ((IDisposable)StatusHelpProperty).Dispose();
                    }

                    if(ParameterImageProperty is IDisposable)
                    {
                        ((IDisposable)ParameterImageProperty).Dispose();
                    }
                }

                // The base entity is disposed after all property objects it owns.
                base.Dispose(disposing);
            }

            /// <summary>
            /// Only the handling and value properties are initialized here, unconditionally. The
            /// format, range and enum properties depend on the variable's type and are set up by
            /// OnVariableValueTypeCodeChanged.
            /// </summary>
            protected override void OnInitialize()
            {
                // The handling property is observed from the start.
                InitializeObservableProperty((IObservableProperty)HandlingProperty);
                InitializeObservableProperty((IObservableProperty)VariableValueProperty);

                // A later change of the value's type code selects a different set of
                // type-dependent properties.
                VariableValueTypeCodeChanged += OnVariableValueTypeCodeChanged;

                // Runs the type-code logic once right away, so the type-dependent properties match
                // the value type already known at initialization.
                OnVariableValueTypeCodeChanged(this, EventArgs.Empty);
            }

            protected override void OnDeinitialize()
            {
                // Undoes OnInitialize, detaching the type-code handler after the value property is
                // deinitialized.
                DeinitializeObservableProperty((IObservableProperty)HandlingProperty);
                DeinitializeObservableProperty((IObservableProperty)VariableValueProperty);

                VariableValueTypeCodeChanged -= OnVariableValueTypeCodeChanged;

                // All four type-dependent properties are deinitialized, whichever of them the
                // type-code logic actually initialized.
                DeinitializeObservableProperty((IObservableProperty)DisplayFormatProperty);
                DeinitializeObservableProperty((IObservableProperty)EditFormatProperty);
                DeinitializeObservableProperty((IObservableProperty)RangesProperty);
                DeinitializeObservableProperty((IObservableProperty)EnumItemsProperty);
            }

            /// <summary>
            /// Clone
            /// </summary>
            internal CoordinateVariable Clone()
            {
                // The copy has only the entity name in common with this variable. It is not
                // subscribed to OnPointCoordinateChanged, so only the owner of the clone is
                // responsible for it.
                CoordinateVariable clone = new CoordinateVariable(EntityName);

                // Binds the copy to the same DtmBridge as this variable, so it reads the same
                // value from the run-time system.
                clone.Initialize(DtmBridge);

                return clone;
            }

            protected virtual void OnVariableValueTypeCodeChanged(object sender,
                                                                  EventArgs e)
            {
                // Chooses which of the display format, edit format, ranges and enum items
                // properties are observed for the current value type. The properties that do not
                // apply have their observers cleared.
                switch(VariableValue.VariableTypeCode)
                {
                    #region Any fundamental type:

                    // Plain numeric types use none of the four type-dependent properties, so all
                    // of their observers are cleared.
                    case EddVariableTypeCode.Int8:
                    case EddVariableTypeCode.Int16:
                    case EddVariableTypeCode.Int32:
                    case EddVariableTypeCode.Uint8:
                    case EddVariableTypeCode.Uint16:
                    case EddVariableTypeCode.Uint32:
                    case EddVariableTypeCode.Float:
                    case EddVariableTypeCode.Double:
                        {
                            DisplayFormatObserver = null;
                            EditFormatObserver = null;
                            EnumItemsObserver = null;
                            RangesObserver = null;
                        }
                        break;

                    #endregion

                    #region A number with a description:

                    // These types clear enum items and observe display format, edit format and
                    // ranges.
                    case EddVariableTypeCode.BitEnumerated:
                    case EddVariableTypeCode.Enumerated:
                    case EddVariableTypeCode.TimeValue:
                        {
                            EnumItemsObserver = null;

                            InitializeObservableProperty((IObservableProperty)DisplayFormatProperty);
                            InitializeObservableProperty((IObservableProperty)EditFormatProperty);
                            InitializeObservableProperty((IObservableProperty)RangesProperty);
                        }
                        break;

                    #endregion

                    #region String Types:

                    // Strings observe only ranges. The format and enum item observers are cleared.
                    case EddVariableTypeCode.String:
                        {
                            DisplayFormatObserver = null;
                            EditFormatObserver = null;
                            EnumItemsObserver = null;
                            InitializeObservableProperty((IObservableProperty)RangesProperty);
                        }
                        break;

                    #endregion

                    #region Enumerated Type:

                    // These types observe only enum items. The format and range observers are
                    // cleared.
                    case EddVariableTypeCode.DD_ITEM_INDEX:
                    case EddVariableTypeCode.DD_ITEM_REF:
                    case EddVariableTypeCode.OctetString:
                        {
                            DisplayFormatObserver = null;
                            EditFormatObserver = null;
                            RangesObserver = null;
                            InitializeObservableProperty((IObservableProperty)EnumItemsProperty);
                        }
                        break;

                    #endregion

                    #region Unknown Variables:

                    // An unknown or unlisted type code is logged as critical and treated like a
                    // numeric type, with every type-dependent observer cleared.
                    case EddVariableTypeCode.Unknown:
                    default:
                        {
                            Log.Critical(this, String.Format("The VariableValue.VariableTypeCode is unknown: {0}.",
                                                              VariableValue));

                            DisplayFormatObserver = null;
                            EditFormatObserver = null;
                            EnumItemsObserver = null;
                            RangesObserver = null;
                        }
                        break;

                    #endregion
                }
            }

            #region IEditableObject Members

            /// <summary>
            /// <see cref="IEditableObject"/>
            /// </summary>
            public void BeginEdit()
            {
                // Editing transactions only log through LogDevelop and change no state, so
                // BeginEdit, EndEdit and CancelEdit have no effect on the value.
                LogDevelop.NotImplementedPass(
                        this,
                        "The IEditableObject.BeginEdit method not implemented.");
            }

            /// <summary>
            /// <see cref="IEditableObject"/>
            /// </summary>
            public void EndEdit()
            {
                LogDevelop.NotImplementedPass(
                        this,
                        "The IEditableObject.EndEdit method not implemented.");
            }

            /// <summary>
            /// <see cref="IEditableObject"/>
            /// </summary>
            public void CancelEdit()
            {
                LogDevelop.NotImplementedPass(
                        this,
                        "The IEditableObject.CancelEdit method not implemented.");
            }

            #endregion

            #region IEddNavigableEntity Members

            /// <summary>
            /// Navigation is not supported. Enter and Leave only log.
            /// </summary>
            public void Enter()
            {
                LogDevelop.NotImplementedPass(
                this,
                "The IEddNavigableEntity.Enter method not implemented.");
            }

            public void Leave()
            {
                LogDevelop.NotImplementedPass(
                this,
                "The IEddNavigableEntity.Leave method not implemented.");
            }

            #endregion

            #region IEddLabelProperty Members

            /// <summary>
            /// Forwards to the label property object. The members in the regions that follow
            /// forward to their own property objects in the same way.
            /// </summary>
            public string Label
            {
                get { return LabelProperty.Label; }
                set { LabelProperty.Label = value; }
            }

            public event EventHandler LabelChanged
            {
                add { LabelProperty.LabelChanged += value; }
                remove { LabelProperty.LabelChanged -= value; }
            }

            public bool EnsureLabelEndsWithColon
            {
                get { return LabelProperty.EnsureLabelEndsWithColon; }
                set { LabelProperty.EnsureLabelEndsWithColon = value; }
            }

            public IEddLabelObserver LabelObserver
            {
                get { return LabelProperty.LabelObserver; }
                set { LabelProperty.LabelObserver = value; }
            }

            /// <summary>
            /// The property objects are protected accessors over the readonly fields. They are set
            /// once in the constructor and not replaced afterwards.
            /// </summary>
            protected IEddLabelProperty LabelProperty
            {
                get { return _LabelProperty; }
            }
            #endregion

            #region IEddHelpProperty Members

            public string Help
            {
                get { return HelpProperty.Help; }
                set { HelpProperty.Help = value; }
            }

            public event EventHandler HelpChanged
            {
                add { HelpProperty.HelpChanged += value; }
                remove { HelpProperty.HelpChanged -= value; }
            }

            public IEddHelpObserver HelpObserver
            {
                get { return HelpProperty.HelpObserver; }
                set { HelpProperty.HelpObserver = value; }
            }

            protected IEddHelpProperty HelpProperty
            {
                get { return _HelpProperty; }
            }
            #endregion

            #region IEddHelpLinkProperty Members

            public string HelpLink
            {
                get { return HelpLinkProperty.HelpLink; }
                set { HelpLinkProperty.HelpLink = value; }
            }

            public event EventHandler HelpLinkChanged
            {
                add { HelpLinkProperty.HelpLinkChanged += value; }
                remove { HelpLinkProperty.HelpLinkChanged -= value; }
            }

            public IEddHelpLinkObserver HelpLinkObserver
            {
                get { return HelpLinkProperty.HelpLinkObserver; }
                set { HelpLinkProperty.HelpLinkObserver = value; }
            }

            protected IEddHelpLinkProperty HelpLinkProperty
            {
                get { return _HelpLinkProperty; }
            }
            #endregion

            #region IEddValidityProperty Members

            public bool Validity
            {
                get { return ValidityProperty.Validity; }
                set { ValidityProperty.Validity = value; }
            }

            public event EventHandler ValidityChanged
            {
                add { ValidityProperty.ValidityChanged += value; }
                remove { ValidityProperty.ValidityChanged -= value; }
            }

            public IEddValidityObserver ValidityObserver
            {
                get { return ValidityProperty.ValidityObserver; }
                set { ValidityProperty.ValidityObserver = value; }
            }

            protected IEddValidityProperty ValidityProperty
            {
                get { return _ValidityProperty; }
            }
            #endregion

            #region IEddHandlingProperty Members

            public EddHandlingFlags Handling
            {
                get { return HandlingProperty.Handling; }
                set { HandlingProperty.Handling = value; }
            }

            public event EventHandler HandlingChanged
            {
                add { HandlingProperty.HandlingChanged += value; }
                remove { HandlingProperty.HandlingChanged -= value; }
            }

            public IEddHandlingObserver HandlingObserver
            {
                get { return HandlingProperty.HandlingObserver; }
                set { HandlingProperty.HandlingObserver = value; }
            }

            protected IEddHandlingProperty HandlingProperty
            {
                get { return _HandlingProperty; }
            }
            #endregion

            #region IEddEntityStatusProperty Members

            public EddEntityStatus EntityStatus
            {
                get { return EntityStatusProperty.EntityStatus; }
                set { EntityStatusProperty.EntityStatus = value; }
            }

            public string EntityErrorInformation
            {
                get { return EntityStatusProperty.EntityErrorInformation; }
                set { EntityStatusProperty.EntityErrorInformation = value; }
            }

            public int EntityErrorNumber
            {
                get { return EntityStatusProperty.EntityErrorNumber; }
                set { EntityStatusProperty.EntityErrorNumber = value; }
            }

            public event EventHandler EntityStatusChanged
            {
                add { EntityStatusProperty.EntityStatusChanged += value; }
                remove { EntityStatusProperty.EntityStatusChanged -= value;}
            }

            public IEddStatusObserver EntityStatusObserver
            {
                get { return EntityStatusProperty.EntityStatusObserver; }
                set { EntityStatusProperty.EntityStatusObserver = value; }
            }

            protected IEddEntityStatusProperty EntityStatusProperty
            {
                get { return _EntityStatusProperty; }
            }
            #endregion

            #region IEddStatusHelpProperty Members

            public string StatusHelp
            {
                get { return StatusHelpProperty.StatusHelp; }
                set { StatusHelpProperty.StatusHelp = value; }
            }

            public event EventHandler StatusHelpChanged
            {
                add { StatusHelpProperty.StatusHelpChanged += value; }
                remove { StatusHelpProperty.StatusHelpChanged -= value; }
            }

            /// <summary>
            /// Implemented explicitly, so StatusHelpObserver can only be reached through an
            /// IEddStatusHelpProperty reference.
            /// </summary>
            IEddStatusHelpObserver IEddStatusHelpProperty.StatusHelpObserver
            {
                get { return StatusHelpProperty.StatusHelpObserver; }
                set { StatusHelpProperty.StatusHelpObserver = value; }
            }

            protected IEddStatusHelpProperty StatusHelpProperty
            {
                get { return _StatusHelpProperty; }
            }
            #endregion

            #region IEddParameterImageProperty Members

            protected IEddParameterImageProperty ParameterImageProperty
            {
                get { return _ParameterImageProperty; }
            }

            public System.Drawing.Image ParameterImage
            {
                get { return ParameterImageProperty.ParameterImage; }
                set { ParameterImageProperty.ParameterImage = value; }
            }

            public event EventHandler ParameterImageChanged
            {
                add { ParameterImageProperty.ParameterImageChanged += value; }
                remove { ParameterImageProperty.ParameterImageChanged -= value; }
            }

            /// <summary>
            /// ParameterImageObserver
            /// </summary>
            IEddParameterImageObserver IEddParameterImageProperty.ParameterImageObserver
            {
                // Also explicit: ParameterImageObserver is only reachable through an
                // IEddParameterImageProperty reference.
                get { return ParameterImageProperty.ParameterImageObserver; }
                set { ParameterImageProperty.ParameterImageObserver = value; }
            }
            #endregion

            #region IEddVariableValueProperty Members

            /// <summary>
            /// Virtual, so a derived type could supply the value. OnVariableValueTypeCodeChanged
            /// reads its type code through this property.
            /// </summary>
            public virtual IEddVariableValue VariableValue
            {
                get { return VariableValueProperty.VariableValue; }
                set { VariableValueProperty.VariableValue = value; }
            }

            /// <summary>
            /// Subscriptions go to the value property object. ParseCoordinate and YTData add and
            /// remove their handlers here.
            /// </summary>
            public event EventHandler VariableValueChanged
            {
                add { VariableValueProperty.VariableValueChanged += value; }
                remove { VariableValueProperty.VariableValueChanged -= value; }
            }

            /// <summary>
            /// Raises the value-changed notification through the property object, which reaches the
            /// same subscribers as a real value change.
            /// </summary>
            public void PerformVariableValueChanged()
            {
                VariableValueProperty.PerformVariableValueChanged();
            }

            public IEddVariableValueObserver VariableValueObserver
            {
                get { return VariableValueProperty.VariableValueObserver; }
                set { VariableValueProperty.VariableValueObserver = value; }
            }

            /// <summary>
            /// OnInitialize subscribes here and OnDeinitialize unsubscribes, so that the
            /// type-dependent properties follow the value type.
            /// </summary>
            public event EventHandler VariableValueTypeCodeChanged
            {
                add { VariableValueProperty.VariableValueTypeCodeChanged += value; }
                remove {VariableValueProperty.VariableValueTypeCodeChanged -= value; }
            }

            protected IEddVariableValueProperty VariableValueProperty
            {
                get { return _VariableValueProperty; }
            }
            #endregion

            #region IEddRangesProperty Members

            public IEddRangeInterval[] Ranges
            {
                get { return RangesProperty.Ranges; }
                set { RangesProperty.Ranges = value; }
            }

            public event EventHandler RangesChanged
            {
                add { RangesProperty.RangesChanged += value; }
                remove { RangesProperty.RangesChanged -= value; }
            }

            public IEddRangesObserver RangesObserver
            {
                get { return RangesProperty.RangesObserver; }
                set { RangesProperty.RangesObserver = value; }
            }

            protected IEddRangesProperty RangesProperty
            {
                get { return _RangesProperty; }
            }
            #endregion

            #region IEddEnumItemsProperty Members

            public IEddEnumItem[] EnumItems
            {
                get { return EnumItemsProperty.EnumItems; }
                set { EnumItemsProperty.EnumItems = value; }
            }

            public event System.EventHandler EnumItemsChanged
            {
                add { EnumItemsProperty.EnumItemsChanged += value; }
                remove {EnumItemsProperty.EnumItemsChanged -= value;}
            }

            public IEddEnumItemsObserver EnumItemsObserver
            {
                get { return EnumItemsProperty.EnumItemsObserver; }
                set { EnumItemsProperty.EnumItemsObserver = value; }
            }

            protected IEddEnumItemsProperty EnumItemsProperty
            {
                get { return _EnumItemsProperty; }
            }
            #endregion

            #region IEddUnitProperty Members

            public string Unit
            {
                get { return UnitProperty.Unit; }
                set { UnitProperty.Unit = value; }
            }

            public event EventHandler UnitChanged
            {
                add { UnitProperty.UnitChanged += value; }
                remove { UnitProperty.UnitChanged -= value; }
            }

            public IEddUnitObserver UnitObserver
            {
                get { return UnitProperty.UnitObserver; }
                set { UnitProperty.UnitObserver = value; }
            }

            protected IEddUnitProperty UnitProperty
            {
                get { return _UnitProperty; }
            }
            #endregion

            #region IEddDisplayFormatProperty Members

            public string DisplayFormat
            {
                get { return DisplayFormatProperty.DisplayFormat; }
                set { DisplayFormatProperty.DisplayFormat = value; }
            }

            public event EventHandler DisplayFormatChanged
            {
                add { DisplayFormatProperty.DisplayFormatChanged += value; }
                remove { DisplayFormatProperty.DisplayFormatChanged -= value; }
            }

            public bool EnsureDisplayFormatStartsWithPercent
            {
                get { return DisplayFormatProperty.EnsureDisplayFormatStartsWithPercent; }
                set { DisplayFormatProperty.EnsureDisplayFormatStartsWithPercent = value; }
            }

            public IEddDisplayFormatObserver DisplayFormatObserver
            {
                get { return DisplayFormatProperty.DisplayFormatObserver; }
                set { DisplayFormatProperty.DisplayFormatObserver = value; }
            }

            protected IEddDisplayFormatProperty DisplayFormatProperty
            {
                get { return _DisplayFormatProperty; }
            }
            #endregion

            #region IEddEditFormatProperty Members

            public string EditFormat
            {
                get { return EditFormatProperty.EditFormat; }
                set { EditFormatProperty.EditFormat = value; }
            }

            public event EventHandler EditFormatChanged
            {
                add { EditFormatProperty.EditFormatChanged += value; }
                remove { EditFormatProperty.EditFormatChanged -= value; }
            }

            public bool EnsureEditFormatStartsWithPercent
            {
                get { return EditFormatProperty.EnsureEditFormatStartsWithPercent; }
                set { EditFormatProperty.EnsureEditFormatStartsWithPercent = value; }
            }

            public IEddEditFormatObserver EditFormatObserver
            {
                get { return EditFormatProperty.EditFormatObserver; }
                set { EditFormatProperty.EditFormatObserver = value; }
            }

            protected IEddEditFormatProperty EditFormatProperty
            {
                get { return _EditFormatProperty; }
            }
            #endregion

            #region IEddStyleProperty Members

            public string Style
            {
                get { return StyleProperty.Style; }
                set { StyleProperty.Style = value; }
            }

            public event EventHandler StyleChanged
            {
                add { StyleProperty.StyleChanged += value; }
                remove { StyleProperty.StyleChanged -= value; }
            }

            public IEddStyleObserver StyleObserver
            {
                get { return StyleProperty.StyleObserver; }
                set { StyleProperty.StyleObserver = value; }
            }

            protected IEddStyleProperty StyleProperty
            {
                get { return _StyleProperty; }
            }
            #endregion

            #region IEddMenuQualifiersProperty Members

            /// <summary>
            /// Menu qualifiers are not provided. Any read or write throws NotSupportedException, so
            /// code using this variable must not touch this property.
            /// </summary>
            public EddMenuItemQualifiers MenuQualifiers
            {
                get { throw new NotSupportedException(); }
                set { throw new NotSupportedException(); }
            }

            /// <summary>
            /// Adding or removing a handler also throws NotSupportedException, so this event cannot
            /// be subscribed on a coordinate variable.
            /// </summary>
            public event EventHandler MenuQualifiersChanged
            {
                add { throw new NotSupportedException(); }
                remove { throw new NotSupportedException(); }
            }
            #endregion
        }
    }
}
