/*
 * Plain mutable description of a chart: a fixed name, label and help, CycleTime and Length, width
 * and height, chart type, and its axis and source collections. The constructor sets defaults and
 * creates both collections. Axes and Sources have getters only, so callers can change their
 * contents but can never swap the instances. No property checks its input.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.Presentation
{
    public class ChartData
    {
      private readonly string _Name;

      private string _Label;
      private string _Help;

      private int _CycleTime;

      private int _Length;
      
      private EddSizeType _Width;
      private EddSizeType _Height;

      private EddChartType _ChartType;

      private AxisDataCollection _Axes;
      private SourceDataCollection _Sources;

      public ChartData(string name)
      {
        _Name = name;
        
        _Label = String.Empty;
        _Help = String.Empty;
        
        // Defaults are CycleTime 1000 and Length 600000, whereas GraphData starts its CycleTime at
        // 0.
        _CycleTime = 1000;

        _Length = 600000;
        
        _Width = EddSizeType.Medium;
        _Height = EddSizeType.Medium;

        _ChartType = EddChartType.YTofX;

        // These collections are created here and never replaced, so a reference taken from Axes or
        // Sources stays valid for the life of the chart.
        _Axes = new AxisDataCollection();
        _Sources = new SourceDataCollection();
      }

      public string Name
      {
        get { return _Name; }
      }

      public string Label
      {
        get { return _Label; }
        set { _Label = value; }
      }

      public string Help
      {
        get { return _Help; }
        set { _Help = value; }
      }

      public int CycleTime
      {
        get { return _CycleTime; }
        set { _CycleTime = value; }
      }

      public int Length
      {
        get { return _Length; }
        set { _Length = value; }
      }

      public EddSizeType Width
      {
        get { return _Width; }
        set { _Width = value; }
      }

      public EddSizeType Height
      {
        get { return _Height; }
        set { _Height = value; }
      }

      public EddChartType ChartType
      {
        get { return _ChartType; }
        set { _ChartType = value; }
      }

      public AxisDataCollection Axes
      {
        get { return _Axes; }
      }

      public SourceDataCollection Sources
      {
        get { return _Sources; }
      }
    }
}
