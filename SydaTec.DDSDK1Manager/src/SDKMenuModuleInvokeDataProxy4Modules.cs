using System;

namespace SydaTec.DDSDK1Manager
{
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public sealed class SDKMenuModuleInvokeDataProxy4Modules : global::SDKTYPELIBLib.ISDKMenuModuleInvokeData
    {
        /// <summary>
        /// Indicates whether the parent view of this module is defined as modal.
        /// </summary>
        private readonly bool _IsParentModal;

        /// <summary>
        /// Internal instance, which is proxied by this instance.
        /// </summary>
        private readonly global::SDKTYPELIBLib.ISDKMenuModuleInvokeData _InvokeData;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="isParentModal">Indicates whether the parent view of this module is defined as modal.</param>
        /// <param name="invokeData">Internal instance, which is proxied by this instance.</param>
        public SDKMenuModuleInvokeDataProxy4Modules(bool isParentModal, global::SDKTYPELIBLib.ISDKMenuModuleInvokeData invokeData)
        {
            // The wrapped instance is required because every property reads straight through to
            // it; a null here would fail later on the first property access.
            if (null == invokeData)
            {
                throw new ArgumentNullException("invokeData");
            }
            _IsParentModal = isParentModal;
            _InvokeData = invokeData;
        }

        /// <summary>
        /// Passed through unchanged from the wrapped instance.
        /// </summary>
        public string ParentModuleId => _InvokeData.ParentModuleId;

        public string Label => _InvokeData.Label;

        /// <summary>
        /// Modality is inherited: a module opened from a modal parent view is always reported as
        /// modal, even if its own invoke data says otherwise. It is only false when both the
        /// wrapped data and the parent are non-modal.
        /// </summary>
        public bool IsModal => _InvokeData.IsModal || _IsParentModal;

        public string ProgId => _InvokeData.ProgId;

        public string InitString => _InvokeData.InitString;
    }
}
