/*
 * Translates the SDK chart-type attribute of a window object into an EddChartType value. The
 * constructor binds the base class to the fixed attribute id enum_DAR_CHARTTYPE and hands it the
 * parser below. The parser converts each non-null native value to an integer, maps it case by
 * case, and writes arguments.Value only when the result differs from the value already held.
 */
using System;
using System.ComponentModel;

using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.DtmDataTypes;
using SDKTYPELIBLib;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
  /// <summary>
  /// SDK observer for the ENUM_CHARTTYPE attribute of the DARWindowObject
  /// object.
  /// </summary>
  public class SdkChartTypeObserver : SdkObserver
  {
    #region Construction
    /// <summary>
    /// Initializes a new instance of the SdkChartTypeObserver
    /// </summary>
    public SdkChartTypeObserver(ObserverManagerBase manager,
                                ISDKObserver sdkObserver, object initialValue,
                                ISynchronizeInvoke synchronizeInvokeProvider)
      : base(manager, enumSDKStdAttributeObserver.enum_DAR_CHARTTYPE,
             sdkObserver, initialValue, synchronizeInvokeProvider)
    {
      // Supplies the base class with the chart-type mapping below.
      AssingParseNativeValueMethod(ParseNativeValueToEddChartType);
    }
    #endregion

    #region Implementation

    #region ParseNativeValueMethod

    private void ParseNativeValueToEddChartType(
      ParseNativeValueMethodArgs arguments)
    {
      // A null native value is ignored, and the current value stays as it was.
      if (arguments.NativeValue != null)
      {
        try
        {
          // Convert.ToInt32 accepts any convertible numeric or numeric-string value. The enum cast
          // accepts any integer, so an undefined number only fails later, at the switch default.
          enumSDKDDChartType chartType =
            (enumSDKDDChartType)(Convert.ToInt32(arguments.NativeValue));

          EddChartType newEddValue;
          switch (chartType)
          {
            case enumSDKDDChartType.enum_SDK_BARCHART:
              newEddValue = EddChartType.BarChart;
              break;
            case enumSDKDDChartType.enum_SDK_TRENDGRAPH:
              newEddValue = EddChartType.TrendGraph;
              break;
            // The SDK table and chronological kinds map to TableGraph and ChronologicalList, whose
            // names differ from the SDK ones.
            case enumSDKDDChartType.enum_SDK_TABLE_CHART:
              newEddValue = EddChartType.TableGraph;
              break;
            case enumSDKDDChartType.enum_SDK_CHRONOLOGICAL_CHART:
              newEddValue = EddChartType.ChronologicalList;
              break;
            case enumSDKDDChartType.enum_SDK_HISTOGRAM:
              newEddValue = EddChartType.Histogram;
              break;
            case enumSDKDDChartType.enum_SDK_CVOK_CHART:
              newEddValue = EddChartType.CvOkChart;
              break;
            default:
              throw new InvalidOperationException(String.Format(
                "Unknown native value is received: {0}.", chartType));
          }

          // Value is reassigned only on a real change, so repeated identical native values leave
          // it untouched.
          if (((EddChartType)arguments.Value) != newEddValue)
          {
            arguments.Value = newEddValue;
          }
        }
        catch (Exception ex)
        {
          // Conversion errors and the unknown-chart-type exception thrown above both end here
          // instead of propagating.
          DbC.Fail(this, "Failed to parse chart type attribute value.", ex);
        }
      }
    }

    #endregion

    #endregion
  }
}
