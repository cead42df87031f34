
namespace SydaTec.DDSDK1Manager
{
    // This class represents the observer for the emphasis attribute.
    // It inherits from SDKAttrObserverValidity.
    public class SDKAttrObserverEmphasis : SDKAttrObserverValidity
    {
        /// <summary>
        /// Does not implement anything.
        /// </summary>
        public SDKAttrObserverEmphasis() : base()
        {
        }

    }

}
