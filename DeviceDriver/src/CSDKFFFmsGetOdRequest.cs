/*
 * A data holder for a GetOd service exchange. Each field has a get_/set_ pair that stores or
 * returns it unchanged with no checks, so request fields and reply fields such as ReplyData and
 * MoreFollows are all set and read back on the same object. The error part comes from the
 * CSDKFFFmsServiceError base.
 */
using System;
using SDKFFPROTOCOLLib;

namespace DeviceDriver
{
public partial class CSDKFFFmsGetOdRequest:CSDKFFFmsServiceError,ISDKFFFmsGetOdRequest
{
	public CSDKFFFmsGetOdRequest()
	{
		_VfdHandle = 0;
		_StartFlag = false;
		_AllAttributes = false;
		// ReplyData and Name start null, so their getters return null until set.
		_ReplyData = null;
		_MoreFollows = false;
		_Index = 0;
		_NumObjectDescriptions = 0;
		_Name = null;
		// Type starts as the enum's numeric 0, whether or not a named member has that value.
		_Type = (enumSDKFFFmsOdAccessSpecificationType)0;
	}

	public virtual UInt32 get_VfdHandle()
	{
		return _VfdHandle;
	}

	public virtual void set_VfdHandle(UInt32 vfdHandle)
	{
		_VfdHandle = vfdHandle;
	}

	public virtual Boolean get_StartFlag()
	{
		return _StartFlag;
	}

	public virtual void set_StartFlag(Boolean startFlag)
	{
		_StartFlag = startFlag;
	}

	public virtual Boolean get_AllAttributes()
	{
		return _AllAttributes;
	}

	public virtual void set_AllAttributes(Boolean allAttributes)
	{
		_AllAttributes = allAttributes;
	}

	public virtual Object get_ReplyData()
	{
		return _ReplyData;
	}

	public virtual void set_ReplyData(Object replyData)
	{
		// Stores the reference as given; the object is not copied, so later changes to it show
		// through get_ReplyData.
		_ReplyData = replyData;
	}
	public virtual Boolean get_MoreFollows()
	{
		return _MoreFollows;
	}

	public virtual void set_MoreFollows(Boolean moreFollows)
	{
		_MoreFollows = moreFollows;
	}

	public virtual UInt32 get_Index()
	{
		return _Index;
	}

	public virtual void set_Index(UInt32 index)
	{
		_Index = index;
	}

	public virtual UInt32 get_NumObjectDescriptions()
	{
		return _NumObjectDescriptions;
	}

	public virtual void set_NumObjectDescriptions(UInt32 numObjectDescriptions)
	{
		_NumObjectDescriptions = numObjectDescriptions;
	}

	public virtual String get_Name()
	{
		return _Name;
	}

	public virtual void set_Name(String name)
	{
		_Name = name;
	}

	public virtual enumSDKFFFmsOdAccessSpecificationType get_Type()
	{
		return _Type;
	}

	public virtual void set_Type(enumSDKFFFmsOdAccessSpecificationType type)
	{
		_Type = type;
	}

	private UInt32 _VfdHandle;
	private Boolean _StartFlag;
	private Boolean _AllAttributes;
	private Object _ReplyData;
	private Boolean _MoreFollows;
	private UInt32 _Index;
	private UInt32 _NumObjectDescriptions;
	private String _Name;
	private enumSDKFFFmsOdAccessSpecificationType _Type;
}

} // namespace DeviceDriver
