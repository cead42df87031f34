/*
 * Wraps a relation description from the Types layer as a read-only SDK relation-info object. The
 * constructor maps the relation kind to an SDK object type and wraps the cause and affected
 * parameter lists in SDKSingleValueList instances. A null input gives an invalid type and two
 * empty lists, so neither list property ever returns null.
 */
using System;

namespace SydaTec.DDSDK1Manager
{
    public class SDKDDRelationInfo :
        SDKTYPELIBLib.ISDKDDRelationInfo
    {
        private readonly SDKTYPELIBLib.enumSDKDDObjectType _Type;
        private readonly SDKSingleValueList _CauseParameterList;
        private readonly SDKSingleValueList _AffectedParameterList;

        public SDKDDRelationInfo
            (Types.IAttrValueRelationInfo relationInfo)
        {
            if (relationInfo != null)
            {
                // Group relations become references and refresh relations become refresh
                // relations. Any other kind maps to eSDKDD_INVALID, but its parameter lists are
                // still wrapped below.
                switch (relationInfo.GetRelationType())
                {
                    case Types.eRelationType.eRelationGroup:
                        this._Type = SDKTYPELIBLib.enumSDKDDObjectType.eSDKDD_Reference;
                        break;

                    case Types.eRelationType.eRelationRefresh:
                        this._Type = SDKTYPELIBLib.enumSDKDDObjectType.eSDKDD_RefreshRelation;
                        break;

                    default:
                        this._Type = SDKTYPELIBLib.enumSDKDDObjectType.eSDKDD_INVALID;
                        break;
                }
                this._CauseParameterList = new SDKSingleValueList(relationInfo.GetCauseParameterList());
                this._AffectedParameterList = new SDKSingleValueList(relationInfo.GetAffectedParameterList());
            }
            else
            {
                // A null input gets the same invalid type as an unknown relation kind, but both
                // lists are created empty instead of from the source.
                this._Type = SDKTYPELIBLib.enumSDKDDObjectType.eSDKDD_INVALID;
                this._CauseParameterList = new SDKSingleValueList();
                this._AffectedParameterList = new SDKSingleValueList();
            }
        }

        public SDKTYPELIBLib.enumSDKDDObjectType Type
        {
            get
            {
                return this._Type;
            }
        }

        public SDKTYPELIBLib.ISDKSingleValueList CauseParameterList
        {
            get
            {
                return this._CauseParameterList;
            }
        }

        public SDKTYPELIBLib.ISDKSingleValueList AffectedParameterList
        {
            get
            {
                return this._AffectedParameterList;
            }
        }

    }  // end of SDKDDRelationInfo
}
