/*
 * Holds the directory data of one FF device block, read-only except for the tag and the presence
 * state. Name builds a short label from block type and type index, CompareTo orders blocks by
 * start index, and Equals treats blocks with the same DD item id and start index as the same
 * block. Presence starts as Instantiable and can be changed later, for example to Permanent during
 * initialisation.
 */
using System;

using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
public class CFFDeviceBlockInfo : IComparable
{
    /// <summary>
    /// Block type codes that Name matches against _Type.
    /// </summary>
    public const short BlockTypeResource  = 0;
    public const short BlockTypeTransducer  = 1;
    public const short BlockTypeFunction  = 2;

    #region Private Member

    private string _Tag;
    private UInt16 _Type;
    private UInt16 _TypeIndex;
    private UInt16 _StartIndex;
    private UInt32 _DDMemberId;
    private UInt32 _DDItemId;
    private UInt16 _DDRevision;
    private UInt16 _Profile;
    private UInt16 _ProfileRevision;
    private UInt16 _ParameterCount;
    private UInt16 _ViewIndex;
    private Byte   _NumView3Objects;
    private Byte   _NumView4Objects;
    private BlockPresence _BlockPresence;

    #endregion

    // constructor
    public CFFDeviceBlockInfo(string tag, UInt16 type, UInt16 typeIndex, UInt16 startIndex,
                       UInt32 ddMemberId, UInt32 ddItemId, UInt16 ddRevision,
                       UInt16 profile, UInt16 profileRevision, UInt16 parameterCount,
                       UInt16 viewIndex, Byte numView3Objects, Byte numView4Objects)
    {
        _Tag = tag;
        _Type = type;
        _TypeIndex = typeIndex;
        _StartIndex = startIndex;
        _DDMemberId = ddMemberId;
        _DDItemId = ddItemId;
        _DDRevision = ddRevision;
        _Profile = profile;
        _ProfileRevision = profileRevision;
        _ParameterCount = parameterCount;
        _ViewIndex = viewIndex;
        _NumView3Objects = numView3Objects;
        _NumView4Objects = numView4Objects;
        // Every block starts as Instantiable until other code changes it.
        _BlockPresence = BlockPresence.Instantiable;
    }
    
    #region Public Member

    public string get_Tag()
    {
        return _Tag;
    }

    public void set_Tag(string value)
    {
        _Tag = value;
    }

    public UInt16 get_Type()
    {
        return _Type;
    }

    public UInt16 get_TypeIndex()
    {
        return _TypeIndex;
    }

    public UInt16 get_StartIndex()
    {
        return _StartIndex;
    }

    public UInt32 get_DDMemberId()
    {
        return _DDMemberId;
    }

    public UInt32 get_DDItemId()
    {
        return _DDItemId;
    }

    public UInt16 get_DDRevision()
    {
        return _DDRevision;
    }

    public UInt16 get_Profile()
    {
        return _Profile;
    }

    public UInt16 get_ProfileRevision()
    {
        return _ProfileRevision;
    }

    public UInt16 get_ParameterCount()
    {
        return _ParameterCount;
    }

    public UInt16 get_ViewIndex()
    {
        return _ViewIndex;
    }

    public Byte get_NumView3Objects()
    {
        return _NumView3Objects;
    }

    public Byte get_NumView4Objects()
    {
        return _NumView4Objects;
    }

    /// <summary>
    /// Type 0, 1 or 2 gives RB, TB or FB, followed by the type index only when it is above 0: type
    /// 2 with index 3 gives 'FB3', and type 0 with index 0 gives 'RB'.
    /// </summary>
    public string Name
    {
        get
        {
            string blockName = string.Empty;
            switch(_Type)
            {
				case (UInt16)CFFDeviceBlockInfo.BlockTypeResource:
                    string strTypeIndex;
                    if(_TypeIndex > 0)
                        strTypeIndex = _TypeIndex.ToString();
                    else
                        strTypeIndex = string.Empty;

                    blockName = string.Format("RB{0}",strTypeIndex);
                    break;

				case (UInt16)CFFDeviceBlockInfo.BlockTypeTransducer:
                    string strTypeIndex1;
                    if(_TypeIndex > 0)
                        strTypeIndex1 = _TypeIndex.ToString();
                    else
                        strTypeIndex1 = string.Empty;

                    blockName = string.Format("TB{0}",strTypeIndex1);
                    break;

				case (UInt16)CFFDeviceBlockInfo.BlockTypeFunction:
                    string strTypeIndex2;
                    if(_TypeIndex > 0)
                        strTypeIndex2 = _TypeIndex.ToString();
                    else
                        strTypeIndex2 = string.Empty;

                    blockName = string.Format("FB{0}",strTypeIndex2);
                    break;

                // Any other type is reported through CAssertion.Fail and yields an empty name.
                default:
                    CAssertion.Fail("Unknown block type.");
                    break;
            }
            return blockName;
        }
    }

    /// <summary>
    /// Set to Permanent by initialisation when the block's profile also appears in the block list
    /// read from the CFF.
    /// </summary>
    public BlockPresence BlockPresence
    {
        get
        {
            return _BlockPresence;
        }
        set
        {
            _BlockPresence = value;
        }
    }

    public virtual int CompareTo(Object other)
    {
        // Only exact CFFDeviceBlockInfo instances are compared; any other type, subclasses
        // included, returns int.MinValue.
        if (other.GetType() != typeof(CFFDeviceBlockInfo))
        {
            return int.MinValue;
        }

        CFFDeviceBlockInfo other_blk = other as CFFDeviceBlockInfo;

        // Both UInt16 values are promoted to int, so the difference cannot overflow: start indices
        // 300 and 500 give -200.
        return (this._StartIndex - other_blk._StartIndex);
    }

    // compare DD item Id and StartIndex
    public override bool Equals(Object other)
    {
        // Requires an exact type match, as CompareTo does.
        if (other.GetType() != typeof(CFFDeviceBlockInfo))
        {
            return false;
        }

        CFFDeviceBlockInfo other_blk = other as CFFDeviceBlockInfo;

        if (other_blk.get_DDItemId() == this._DDItemId &&
            other_blk.get_StartIndex() == this._StartIndex)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    #endregion

} // end class CFFDeviceBlockInfo

} // end namespace DeviceDriver
