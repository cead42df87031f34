namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
    using System;
    using System.ComponentModel;

    using CoDIA.Infrastructure.DesignByContract;

    using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
    using ZenbeFen.GenericUI.EddDataTypes;
    using SDKTYPELIBLib;
    using ZenbeFen.GenericUI.DtmBridge.Observers;
    using ZenbeFen.GenericUI.Core;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.Observers;

    /// <summary>
    /// This class holds an observer for numeric SDK attribute which can require a reference to separate EDD Variable (for example SL_DEFAULT_VALUE).
    /// </summary>
    public class SdkNumericValueObserver : SdkObserver
    {
        #region Fields (3) 

        /// <summary>
        /// These are kept so that a variable reference can build a second observer with the same
        /// manager and access type.
        /// </summary>
        private readonly SdkObserverManager _ObserverManager;

        private readonly EddAccessType _AccessType;

        /// <summary>
        /// The auxiliary observer to reference value from specified EDD Variable.
        /// </summary>

        private SdkObserver _ReferencedValueObserver;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the SdkNumericValueObserver class which is attached to the numeric SDK attribute which can require a reference to separate EDD Variable.
        /// </summary>
        /// <param name="observerManager">The SDK observers manager.</param>
        /// <param name="accessType">Access to property.</param>
        /// <param name="attribute">The SDK observer = reference to the numeric SDK attribute.</param>
        /// <param name="sdkObserver">The SDK observer = reference to the numeric SDK attribute.</param>
        /// <param name="initialValue">The initial value of the observer.</param>
        /// <param name="synchronizeInvokeProvider">The synchronize invoke provider.</param>
        /// <exception cref="ArgumentNullException">Occurs when <c>observerManager</c> or <c>sdkObserver</c> are null.</exception>
        internal SdkNumericValueObserver(
            SdkObserverManager observerManager,
            EddAccessType accessType,
            enumSDKStdAttributeObserver attribute,
            ISDKObserver sdkObserver,
            object initialValue,
            ISynchronizeInvoke synchronizeInvokeProvider
            ) : base(
                observerManager,
                attribute,
                sdkObserver,
                initialValue,
                synchronizeInvokeProvider)
        {
            _ReferencedValueObserver = null;
            _AccessType = accessType;
            _ObserverManager = observerManager;

            this.AssingParseNativeValueMethod(
                new ParseNativeValueMethod(ParseNativeValueToNumericValue));
        }

        #endregion Constructors 

        #region Methods (3) 

        /// <summary>
        /// Releases the unmanaged resources and disposes of the managed resources used by the <see cref="T:ZenbeFen.GenericUI.Observers.ObserverBase"></see>.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // If disposing = true, dispose all managed and unmanaged resources.
            if (disposing)
            {
                // The handler is removed before disposal so a pending change cannot call back into
                // this disposed observer.
                if (_ReferencedValueObserver != null)
                {
                    _ReferencedValueObserver.ValueChanged -= this.OnReferencedValueObserver_ValueChanged;
                    _ReferencedValueObserver.Dispose();
                    _ReferencedValueObserver = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Updates the value.
        /// </summary>
        /// <param name="arguments">The argument.</param>
        private void ParseNativeValueToNumericValue(ParseNativeValueMethodArgs arguments)
        {
            // Right now this attribute doesn't support parsing from string value.

            if (arguments.NativeValue != null)
            {
                try
                {
                    // The attribute holds either a literal number or a reference to another
                    // variable. With a reference, this observer's value follows that variable's
                    // SL_VALUE.
                    ISDKDDObjectReference sdkRef = arguments.NativeValue as ISDKDDObjectReference;

                    if (sdkRef != null)
                    {
                        if (sdkRef.Type == enumSDKDDObjectType.SDKDDOTYPE_VARIABLE)
                        {
                            // Each new reference replaces the old one. The previous observer is
                            // unsubscribed and disposed so that only one referenced variable
                            // drives the value.
                            if (_ReferencedValueObserver != null)
                            {
                                _ReferencedValueObserver.ValueChanged -= this.OnReferencedValueObserver_ValueChanged;
                                _ReferencedValueObserver.Dispose();
                                _ReferencedValueObserver = null;
                            }

                            SdkObjectObserver graphItemObserver = _ObserverManager.GetSdkObjectObserver(sdkRef.Name, this._AccessType);

                            ISDKObserver observer =
                                _ObserverManager.GetSdkAttributeObserver(
                                    graphItemObserver, enumSDKStdAttributeObserver.SL_VALUE);

                            // The helper observer is the same type, so the referenced value is
                            // parsed the same way and could itself be a further reference.
                            _ReferencedValueObserver = new SdkNumericValueObserver(_ObserverManager, this._AccessType,
                                enumSDKStdAttributeObserver.SL_VALUE, observer, null, 
                                _ObserverManager.SynchronizeInvokeProvider);

                            _ReferencedValueObserver.ValueChanged += this.OnReferencedValueObserver_ValueChanged;

                            // Subscribing before enabling makes sure the first value the helper
                            // reports is passed on.
                            _ReferencedValueObserver.Enabled = true;
                        }
                        else
                        {
                            // Any non-variable reference is treated as a contract failure through
                            // the catch below.
                            throw new InvalidOperationException(
                                string.Format("Reference to EDD Variable is expected, but {0} is received.", sdkRef.Type));
                        }
                    }
                    else if (GuiHelper.IsNumeric(arguments.NativeValue))
                    {
                        object nativeValue = arguments.NativeValue;
                        object value = arguments.Value;

                        // Values of different numeric types count as changed even if they are
                        // equal in size, for example int 5 and double 5.0. The type check comes
                        // first, so CompareTo is never called across types, where it would throw.
                        if((value == null)||
                            (value.GetType() != nativeValue.GetType())||
                            (((IComparable)value).CompareTo(nativeValue) != 0))
                        {
                            arguments.Value = nativeValue;
                        }
                    }
                    else
                    {
                        Log.Error(this, "Non numeric value is received: " + arguments.NativeValue.ToString());
                    }
                }
                catch (Exception ex)
                {
                    DbC.Fail(this, "Failed to parse a numeric attribute value.", ex);
                }
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the observer which is used to observer referenced value.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OnReferencedValueObserver_ValueChanged(object sender, EventArgs e)
        {
            // This is only subscribed while _ReferencedValueObserver is set, and it is
            // unsubscribed before being replaced or disposed.
            SetValueInternal(_ReferencedValueObserver.Value);
        }

        #endregion Methods 
    }
}
