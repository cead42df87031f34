/*
 * Plain mutable description of one axis, used by ChartData, GraphData and SourceData: a fixed name
 * plus label, help, Max/Min and ViewMax/ViewMin pairs, scaling and unit. The constructor fills
 * every field with a neutral default. Each property reads or writes its field directly with no
 * checks, so setters accept null strings and a Min greater than Max.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.Presentation
{
    public class AxisData
    {
      private readonly string _Name;

      private string _Label;
      private string _Help;

      private double _Max;
      private double _Min;

      private double _ViewMax;
      private double _ViewMin;

      private EddAxisScalingType _Scaling;

      private string _Unit;

      public AxisData(string name)
      {
        // Name is readonly and has no setter, so an axis keeps the name it was built with, and
        // AxisDataCollection looks axes up by that name.
        _Name = name;

        _Label = String.Empty;
        _Help = String.Empty;

        _Max = 0;
        _Min = 0;

        _ViewMax = 0;
        _ViewMin = 0;

        _Scaling = EddAxisScalingType.Linear;

        _Unit = String.Empty;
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

      public double Max
      {
        get { return _Max; }
        set { _Max = value; }
      }

      public double Min
      {
        get { return _Min; }
        set { _Min = value; }
      }

      public double ViewMax
      {
        get { return _ViewMax; }
        set { _ViewMax = value; }
      }

      public double ViewMin
      {
        get { return _ViewMin; }
        set { _ViewMin = value; }
      }

      public EddAxisScalingType Scaling
      {
        get { return _Scaling; }
        set { _Scaling = value; }
      }

      public string Unit
      {
        get { return _Unit; }
        set { _Unit = value; }
      }
    }
}
