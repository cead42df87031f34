using System;

using Types;

namespace DeviceDriver
{
    /// <summary>
    /// Data item for a block's tag attribute. Writing index 7 also stores the tag in the block info
    /// and refreshes that block's result item.
    /// </summary>
    public class CTLODataItemBlockTag : CTLODataItemOFC
    {
        public CTLODataItemBlockTag(CDeviceDriver deviceDriver, string tloName) : base(deviceDriver, tloName) { }

        //--------------------------------------------------------------------//
        //
        // IAttributeValueBase* attributeValue  : INPUT: string value containing the physical block name
        // short                attributeIndex  : INPUT: 7
        // eOnOfflineIdx        enOnOffline     : INPUT: either eOffline or eNOnOff
        // tAttributeFlags      attrFlags       : INPUT: flags indicating incomplete and modified attributes
        // 
        // 1) writes attribute Block_tag displayed in resource block views when necessary
        // 2) updates the block result item by triggering an attribute change for it
        //--------------------------------------------------------------------//
        public override void  setAttribute(IAttributeValueBase attributeValue, short attributeIndex, eOnOfflineIdx enOnOffline, Types.tAttributeFlags attrFlags)
        {
            // Base handling always runs first, for every index. The tag step below only adds to
            // it.
            base.setAttribute(attributeValue, attributeIndex, enOnOffline, attrFlags);

            // physicalBlock tag changed
            if (attributeIndex == 7 && FFDeviceBlock != null)
            {
                // Offline, the tag is always copied. Online, it is copied only when bit 0x400 of
                // the parameter flags is set.
                if (((int)_enParamFlags & 0x400) > 0 || enOnOffline == eOnOfflineIdx.eOffline)
                {
                    // The value must implement both IParamValueString and
                    // IAttrValueSingleValueBase. Trailing blanks are dropped, so "PB1   " is
                    // stored as "PB1".
                    FFDeviceBlock.GetBlockInfo(enOnOffline).set_Tag(((IAttrValueSingleValueBase)(attributeValue as IParamValueString)).GetValueString().TrimEnd());

                    CTLODataItemOFC TLO_BlockMsgResult;
                    IAttributeValueBase Attr = null;

                    int i = GetDeviceDriver().GetTLOId(FFDeviceBlock.GetBlockRootMenuName());
                    TLO_BlockMsgResult = GetDeviceDriver().GetTLODataset().GetDataItem((short)i) as CTLODataItemOFC;

                    // A result item that is missing, or not yet initialized for this mode, is left
                    // untouched.
                    if (TLO_BlockMsgResult != null && TLO_BlockMsgResult.IsInitialized(enOnOffline))
                    {
                        Attr = GetDeviceDriver().GetTLOAttributeFactoryOFC().createAttribute(TLO_BlockMsgResult, (short)Types.AttributeIndex.eTLOValue, enOnOffline, ref attrFlags);
                        TLO_BlockMsgResult.setAttribute(Attr, (short)Types.AttributeIndex.eTLOValue, enOnOffline, Types.tAttributeFlags.eAFNone);
                        TLO_BlockMsgResult.TriggerObservers((int)Types.AttributeIndex.eTLOValue, enOnOffline, true, true);
                    }
                }
            }
        }

        //--------------------------------------------------------------------//
        /// <summary>
        /// destructor as defined for base class CTLODataItem
        /// </summary>
        //--------------------------------------------------------------------//        
        public new void __dtor()
        {
            // don't call finalizer twice
            System.GC.SuppressFinalize(this);

            base.__dtor();
        }
    }
}
