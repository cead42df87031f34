/*
 * Base for EDD commands bound to one non-null entity, adding the lookup of the SDK object ID that
 * SDK calls need. The entity overload derives the access type from the entity and delegates to the
 * name overload. That overload resolves a user-default access from configuration and queries the
 * SDK manager.
 */
using SDKTYPELIBLib;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Commands;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  public abstract class SdkEddCommandBase : SdkCommandBase, IEddCommand
  {
    protected SdkEddCommandBase(SdkDtmBridgeBase dtmBridge, IEddEntity context)
      : base(dtmBridge)
    {
      // Context is required here, so the Context property never returns null.
      DbC.RequireParameterNotNull(this, context);

      this._Context = context;
    }

    /// <summary>
    /// Gets the context.
    /// </summary>
    public IEddEntity Context
    {
      get
      {
        return this._Context;
      }
    }

    /// <summary>
    /// Gets the ISDKDDObjectID instance, by entity name and context.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <returns>The ISDKDDObjectID instance.</returns>
    protected ISDKDDObjectID GetSdkObjectID(IEddEntity context)
    {
      DbC.RequireParameterNotNull(this, context);

      // Maps EDD access to SDK access: Read becomes ACCESS_READ_WRITE, and any other value becomes
      // ACCESS_WRITE.
      EddAccessType context_AccessType = context.GetAccessType();
      enumSDKAccessType sdkAccessType = context_AccessType == EddAccessType.Read ?
                                    enumSDKAccessType.ACCESS_READ_WRITE :
                                    enumSDKAccessType.ACCESS_WRITE;

      return this.GetSdkObjectID(context.EntityName, sdkAccessType);
    }

    /// <summary>
    /// Gets the ISDKDDObjectID instance, by specified entity name.
    /// </summary>
    /// <param name="entityName">Specified the entity name.</param>
    /// <param name="sdkAccessType">The SDK access type.</param>
    /// <returns>The ISDKDDObjectID instance.</returns>
    protected ISDKDDObjectID GetSdkObjectID(string entityName, enumSDKAccessType sdkAccessType)
    {
      DbC.Require(this, !string.IsNullOrEmpty(entityName), "The 'entityName' argument is an empty string.");

      // ACCESS_USER_DEFAULT is replaced using the configured root menu access with the same
      // mapping; for example, RootMenuAccess Read gives ACCESS_READ_WRITE.
      if (sdkAccessType == enumSDKAccessType.ACCESS_USER_DEFAULT)
      {
        sdkAccessType = this.DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess == EddAccessType.Read ? enumSDKAccessType.ACCESS_READ_WRITE : enumSDKAccessType.ACCESS_WRITE;
      }

      ISDKDDObjectID targetSdkObject = this.DtmBridge.SdkManager.GetObjectID(sdkAccessType, entityName);

      // A failed lookup is only logged at debug level and null is returned, so callers must check
      // the result.
      if (targetSdkObject == null)
      {
        Log.Debug(this, string.Format("Unable get ISDKDDObjectID instance by entity name: {0} ({1}).", entityName, sdkAccessType));
      }

      return targetSdkObject;
    }

    private readonly IEddEntity _Context;
  }
}
