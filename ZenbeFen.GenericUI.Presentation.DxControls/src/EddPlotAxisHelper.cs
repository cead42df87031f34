/*
 * Computes a display range for a plot axis from the chart's content when the axis is logarithmic
 * and its requested minimum is below a tiny positive threshold. FixRangeIfLogarithmic collects a
 * candidate range from InferRangeFromChannels, then rounds it outward with
 * EddAxis.AdjustToScaleStep. InferRangeFromChannels scans the plot's channels and limits whose X
 * or Y axis name matches the axis and merges their extents. Linear axes, or minimums at or above
 * the threshold, pass through unchanged.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
   using System;
   using System.Collections;
   using Iocomp.Classes;
   using Iocomp.Types;

   /// <summary>
   /// Helper class for <see cref="EddPlotYAxis"/> and <see cref="EddPlotXAxis"/>
   /// </summary>
   internal class EddPlotAxisHelper {
      #region construction

      /// <summary>
      /// All members are static; the private constructor keeps the class from being instantiated.
      /// </summary>
      private EddPlotAxisHelper() {
      }

      #endregion

      #region attributes

      /// <summary>
      /// A minimum below this value counts as unusable on a logarithmic scale and triggers range
      /// inference.
      /// </summary>
      private const double Log10MinValue = 1E-300;

      #endregion

      #region public

      /// <summary>
      /// Fixes the range if logarithmic.
      /// </summary>
      /// <param name="axis">An <see cref="Iocomp.Classes.PlotAxis"/>.</param>
      /// <param name="min">The min  value.</param>
      /// <param name="max">The max value.</param>
      /// <param name="fixMin">The fix min value.</param>
      /// <param name="fixMax">The fix max value.</param>
      public static void FixRangeIfLogarithmic(PlotAxis axis, double min, double max, out double fixMin, out double fixMax) {
         fixMin = min;
         fixMax = max;
         // The outputs are preset to the inputs, so this branch is the only place they change.
         if (axis.ScaleType == ScaleType.Logarithmic && min < Log10MinValue) {
            double possibleMin;
            double possibleMax;
            InferRangeFromChannels(axis, out possibleMin, out possibleMax);
            double newMin = EddAxis.AdjustToScaleStep(possibleMin, AxisRangeValueType.Min);
            double newMax = max;
            // Example: a candidate minimum of 0 stays 0 after adjustment, and a candidate maximum
            // of 57 gives 5 × 10 + 10 = 60. Because 60 > 1, the minimum becomes 1.
            if (newMin < Log10MinValue) {
               newMax = EddAxis.AdjustToScaleStep(possibleMax, AxisRangeValueType.Max);
               if (newMax > 1) {
                  newMin = 1;
               }
               else {
                  newMin = EddAxis.AdjustToScaleStep(possibleMax, AxisRangeValueType.Min);
               }
            }
            // With no matching data, both candidates are 0 and newMin and newMax both end at 0, so
            // this step widens the range to 0..1.
            double span = newMax - newMin;
            if (span <= 0) {
               newMax = newMin + 1;
            }
            fixMin = newMin;
            fixMax = newMax;
         }
      }

      /// <summary>
      /// Infers the range from channels.
      /// </summary>
      /// <param name="axis">An <see cref="Iocomp.Classes.PlotAxis"/>.</param>
      /// <param name="min">The min value.</param>
      /// <param name="max">The max value.</param>
      public static void InferRangeFromChannels(PlotAxis axis, out double min, out double max) {
         min = 0;
         max = 0;
         ArrayList channels = new ArrayList();
         ArrayList limits = new ArrayList();
         Iocomp.Instrumentation.Plotting.Plot plot = axis.Plot;
         if (plot != null) {
            foreach (PlotChannelBase channel in plot.Channels) {
               // Channels are matched by axis name on the side that matches the axis's runtime
               // type. An axis that is neither PlotXAxis nor PlotYAxis collects nothing and keeps
               // 0..0.
               if (axis is PlotXAxis) {
                  if (axis.Name == channel.XAxisName) {
                     channels.Add(channel);
                  }
               }
               else if (axis is PlotYAxis) {
                  if (axis.Name == channel.YAxisName) {
                     channels.Add(channel);
                  }
               }
            }
            foreach (PlotLimitBase limit in plot.Limits) {
               if (axis is PlotXAxis) {
                  if (axis.Name == limit.XAxisName) {
                     limits.Add(limit);
                  }
               }
               else if (axis is PlotYAxis) {
                  if (axis.Name == limit.YAxisName) {
                     limits.Add(limit);
                  }
               }
            }
         }
         double min2;
         double max2;
         if (channels.Count > 0 || limits.Count > 0) {
            // The infinities act as identities for Math.Min and Math.Max, so the first real value
            // replaces them.
            min2 = Double.PositiveInfinity;
            max2 = Double.NegativeInfinity;
            foreach (PlotChannelBase channel in channels) {
               double x;
               double y;
               if (axis is PlotXAxis) {
                  x = channel.XMin;
                  y = channel.XMax;
               }
               else {
                  x = channel.YMinScale;
                  y = channel.YMaxScale;
               }
               min2 = Math.Min(min2, x);
               max2 = Math.Max(max2, y);
            }
            foreach (PlotLimitBase limit in limits) {
               // Only X or Y limit lines supply a reference value. Any other limit leaves NaN and
               // is skipped.
               double limit2 = Double.NaN;
               if (axis is PlotXAxis) {
                  if (limit is PlotLimitLineX) {
                     limit2 = ((PlotLimitLineX)limit).XReference;
                  }
               }
               else {
                  if (limit is PlotLimitLineY) {
                     limit2 = ((PlotLimitLineY)limit).YReference;
                  }
               }
               if (!Double.IsNaN(limit2)) {
                  min2 = Math.Min(min2, limit2);
                  max2 = Math.Max(max2, limit2);
               }
            }
            // If only non-line limits matched, min2 is still infinite, so the preset 0..0 result
            // stays.
            if (min2 != Double.PositiveInfinity) {
               min = min2;
               max = max2;
            }
         }
      }

      #endregion

   }
}
