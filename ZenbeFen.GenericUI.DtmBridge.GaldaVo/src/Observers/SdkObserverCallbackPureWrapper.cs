namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
    using System;
    using System.Runtime.InteropServices;

    using CoDIA.Infrastructure.DesignByContract;

    using SDKTYPELIBLib;

    /// <summary>
    /// The SDK does not allow to pass a ISDKObserverCallback object because it is signed 
    /// as DLSDKPureWrapper which is used for local COM communication.
    /// So we enclose our callback into another DLSDKPureWrapper for this.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public sealed class SdkObserverCallbackPureWrapper : ISDKObserverCallback
    {
        #region Fields (1) 

        /// <summary>
        /// The inner callback is not serialized, so a deserialized copy has a null callback and
        /// Update would throw.
        /// </summary>
        [NonSerialized]
        private readonly ISDKObserverCallback _Callback;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the SdkObserverCallbackPureWrapper class which is wrapper around standard ISDKObserverCallback interface.
        /// </summary>
        /// <param name="callback">Original callback.</param>
        public SdkObserverCallbackPureWrapper(ISDKObserverCallback callback)
        {
            // A null callback is rejected here, so Update can forward without checking.
            DbC.RequireParameterNotNull(this, callback);

            _Callback = callback;
        }

        #endregion Constructors 

        #region Methods (1) 

        /// <summary>
        /// This only forwards the observer handle and the new value unchanged to the wrapped
        /// callback.
        /// </summary>
        public void Update(int hObserver, object varNewValue)
        {
            _Callback.Update(hObserver, varNewValue);
        }

        #endregion Methods 
    }
}
