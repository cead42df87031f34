/*
 * Tracks the dataset lock-state job variable and folds it into the IsLocked flag of an
 * IDtmDataSourceInfo value. The base is bound to the GUI-variables attribute. Each non-null native
 * value is read as an integer, where non-zero means locked. The parser then rebuilds the info from
 * the current type and adjusted state mask, and replaces arguments.Value only when the rebuilt
 * object compares unequal.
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
  /// SDK observer for the dataset lock state job variable that reflects the
  /// changes of DtmDataSourceInfo.
  /// </summary>
  public class SdkDtmDataSourceInfoObserver : SdkObserver
  {
    #region Constants

    /// <summary>
    /// Name of the job variable this observer's native values come from.
    /// </summary>
    internal static readonly string DatasetLockStateVariableName =
      "__DDC__DATASETLOCKSTATE";

    #endregion

    #region Construction

    /// <summary>
    /// Initializes a new instance of the SdkDtmDataSourceInfoObserver
    /// </summary>
    internal SdkDtmDataSourceInfoObserver(ObserverManagerBase manager,
                                          ISDKObserver sdkObserver,
                                          IDtmDataSourceInfo initialValue,
                                          ISynchronizeInvoke synchronizeInvokeProvider)
      : base(manager,
             enumSDKStdAttributeObserver.enum_GUI_VARIABLES,
             sdkObserver, initialValue, synchronizeInvokeProvider)
    {
      AssingParseNativeValueMethod(ParseNativeValueToDtmDataSourceInfoValue);
    }
    #endregion

    #region Implementation

    #region ParseNativeValueMethod

    private void ParseNativeValueToDtmDataSourceInfoValue(
      ParseNativeValueMethodArgs arguments)
    {
      if (arguments.NativeValue != null)
      {
        try
        {
          // Any non-zero number counts as locked, for example 1 or -1; only 0 means unlocked.
          bool isLocked = (Convert.ToInt32(arguments.NativeValue) != 0);

          // Build new data source info object with the correct data source
          // mask.
          IDtmDataSourceInfo currentValue =
            (IDtmDataSourceInfo)arguments.Value;
          // Only the IsLocked bit changes and all other state flags carry over. For example, a
          // state holding IsLocked plus other flags, with native 0, keeps the other flags and
          // drops IsLocked.
          DtmDataSourceState newDataSourceState = currentValue.DataSourceState;
          if (isLocked)
          {
            newDataSourceState |= DtmDataSourceState.IsLocked;
          }
          else
          {
            newDataSourceState &= ~DtmDataSourceState.IsLocked;
          }

          // A new instance is built instead of mutating currentValue, and the data source type is
          // copied unchanged.
          IDtmDataSourceInfo newValue = new DtmDataSourceInfo(
            currentValue.DataSourceType, newDataSourceState);
          if (currentValue.CompareTo(newValue) != 0)
          {
            arguments.Value = newValue;
          }
        }
        catch (Exception ex)
        {
          DbC.Fail(this, "Failed to parse dataset lock state.", ex);
        }
      }
    }
    #endregion

    #endregion
  }
}
