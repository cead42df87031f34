/*
 * Mirrors the touch-mode job variable as a boolean observer value, with the base bound to the
 * GUI-variables attribute. The parser reads each non-null native value as an integer and treats
 * non-zero as enabled. It writes arguments.Value only when that differs from the current boolean.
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
  /// SDK observer for the __DDC_TouchModeEnabled job variable that reflects
  /// the touch mode state.
  /// </summary>
  public class SdkDtmTouchModeObserver : SdkObserver
  {
    #region Constants

    internal static readonly string TouchModeVariableName =
      "__DDC_TouchModeEnabled";

    #endregion

    #region Construction

    /// <summary>
    /// Initializes a new instance of the SdkDtmTouchModeObserver
    /// </summary>
    internal SdkDtmTouchModeObserver(ObserverManagerBase manager,
                                     ISDKObserver sdkObserver,
                                     bool initialValue,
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
      // Null native values are skipped and the current value is kept.
      if (arguments.NativeValue != null)
      {
        // Convert.ToInt32 rounds a REAL to the nearest integer, so 0.4 reads as disabled and 0.6
        // as enabled. An unconvertible value throws and is caught below.
        try
        {
          // The variable might be either REAL or INTEGER type.
          bool isTouchModeEnabled = (Convert.ToInt32(arguments.NativeValue) != 0);

          // The unboxing assumes the held value is a bool, as passed in through the constructor's
          // initialValue.
          bool currentValue = (bool)arguments.Value;

          if (isTouchModeEnabled != currentValue)
          {
            arguments.Value = isTouchModeEnabled;
          }
        }
        catch (Exception ex)
        {
          DbC.Fail(this, "Failed to parse touch mode observer value.", ex);
        }
      }
    }
    #endregion

    #endregion
  }
}
