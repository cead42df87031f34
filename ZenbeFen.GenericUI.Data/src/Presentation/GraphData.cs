/*
 * Plain mutable description of a graph: a fixed name, label, help, CycleTime, width and height,
 * one X axis, an axis collection and a waveform collection. The constructor sets defaults and
 * creates both collections, which have getters only. The X axis is a separate settable reference.
 * Nothing here checks input or links the parts to each other.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.Presentation
{
    public class GraphData
    {
      private readonly string _Name;

      private string _Label;
      private string _Help;

      private int _CycleTime;

      private EddSizeType _Width;
      private EddSizeType _Height;

      private AxisData _XAxis;
      private AxisDataCollection _Axes;

      private WaveFormDataCollection _WaveForms;

      public GraphData(string name)
      {
        _Name = name;

        _Label = String.Empty;
        _Help = String.Empty;

        // CycleTime defaults to 0 here, unlike the 1000 used in ChartData.
        _CycleTime = 0;

        _Width = EddSizeType.Medium;
        _Height = EddSizeType.Medium;

        // XAxis stays null until it is set, and nothing requires it to be one of the entries in
        // Axes.
        _XAxis = null;
        _Axes = new AxisDataCollection();

        _WaveForms = new WaveFormDataCollection();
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

      public AxisData XAxis
      {
        get { return _XAxis; }
        set { _XAxis = value; }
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

      public AxisDataCollection Axes
      {
        get { return _Axes; }
      }

      public WaveFormDataCollection WaveForms
      {
        get { return _WaveForms; }
      }
      
    }
}
