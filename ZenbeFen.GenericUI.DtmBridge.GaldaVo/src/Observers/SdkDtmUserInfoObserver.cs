/*
 * Maps the FDT user-level job variable onto the role part of an IDtmUserInfo value, with the base
 * bound to the GUI-variables attribute. Each non-null native value is turned into a string, parsed
 * as SdkUserRole and translated to DtmUserRole. The role is then combined with the user name and
 * OEM flag of the current value. arguments.Value is replaced only when the rebuilt info compares
 * unequal.
 */
using System;
using System.ComponentModel;

using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Data.DtmDataTypes;
using SDKTYPELIBLib;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
  /// <summary>
  /// SDK observer for the FDT user level job variable that reflects the
  /// changes of DtmUserInfo.
  /// </summary>
  public class SdkDtmUserInfoObserver : SdkObserver
  {
    #region Constants

    /// <summary>
    /// Name of the job variable whose native values this observer parses.
    /// </summary>
    internal static readonly string UserRoleVariableName = "__DDC__FDTUserLevel";

    #endregion

    #region Construction

    /// <summary>
    /// Initializes a new instance of the SdkDtmUserInfoObserver
    /// </summary>
    internal SdkDtmUserInfoObserver(ObserverManagerBase manager,
                                    ISDKObserver sdkObserver,
                                    IDtmUserInfo initialValue,
                                    ISynchronizeInvoke synchronizeInvokeProvider)
      : base(manager,
             enumSDKStdAttributeObserver.enum_GUI_VARIABLES,
             sdkObserver, initialValue, synchronizeInvokeProvider)
    {
      AssingParseNativeValueMethod(ParseNativeValueToDtmUserInfoValue);
    }
    #endregion

    #region Implementation

    #region ParseNativeValueMethod

    private void ParseNativeValueToDtmUserInfoValue(
      ParseNativeValueMethodArgs arguments)
    {
      if (arguments.NativeValue != null)
      {
        try
        {
          // Enum.Parse on the string form accepts a case-sensitive member name or a number. A
          // number that matches no member, such as 99, parses without error and falls to the
          // default branch below; other text throws and is caught.
          SdkUserRole sdkUserRole =
            (SdkUserRole)Enum.Parse(typeof(SdkUserRole),
                                    arguments.NativeValue.ToString());

          DtmUserRole newRole;
          switch (sdkUserRole)
          {
            case SdkUserRole.Observer:
              newRole = DtmUserRole.Observer;
              break;
            case SdkUserRole.Operator:
              newRole = DtmUserRole.Operator;
              break;
            case SdkUserRole.Maintenance:
              newRole = DtmUserRole.Maintenance;
              break;
            case SdkUserRole.PlanningEngineer:
              newRole = DtmUserRole.PlanningEngineer;
              break;
            case SdkUserRole.Administrator:
              newRole = DtmUserRole.Administrator;
              break;
            default:
              throw new InvalidOperationException(String.Format(
                "Unknown SDK user role is received: {0}", sdkUserRole));
          }

          IDtmUserInfo currentValue = (IDtmUserInfo)arguments.Value;
          // Only the role comes from the SDK; the name and OEM flag are copied from the current
          // value, so a role change keeps the same user.
          IDtmUserInfo newValue = new DtmUserInfo(newRole,
                                                  currentValue.UserName,
                                                  currentValue.IsOemUser);
          if (currentValue.CompareTo(newValue) != 0)
          {
            arguments.Value = newValue;
          }
        }
        catch (Exception ex)
        {
          // Unknown roles and parse failures from above end here instead of propagating.
          DbC.Fail(this, "Failed to parse user role.", ex);
        }
      }
    }
    #endregion

    #endregion
  }
}
