/*
 * Plain mutable description of one data source of a chart: a fixed name, label, help, emphasis
 * flag, line colour and kind, a DataLineIndex, the Y axis it refers to, and its collection of
 * values. Every member is a direct field read or write with no checks. Only Values is read-only,
 * so its collection instance is fixed.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using System.Drawing;

namespace ZenbeFen.GenericUI.Data.Presentation
{
    public class SourceData
    {
      private readonly string _Name;

      private string _Label;
      private string _Help;

      private bool _Emphasis;

      private Color _LineColor;

      private EddLineKind _LineType;
      
      private int _DataLineIndex;
      
      private AxisData _YAxis;

      private SourceValueDataCollection _Values;

      public SourceData(string name)
      {
        _Name = name;

        _Label = String.Empty;
        _Help = String.Empty;

        _Emphasis = false;

        // Color.Empty is distinct from a real colour such as Color.Black, because its IsEmpty is
        // true, so callers can tell an unset colour apart.
        _LineColor = Color.Empty;
        
        _LineType = EddLineKind.Line;

        _DataLineIndex = 0;
        
        // YAxis holds a reference to an AxisData object and is null until set; nothing ties it to
        // a chart's Axes collection.
        _YAxis = null;

        _Values = new SourceValueDataCollection();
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

      public bool Emphasis
      {
        get { return _Emphasis; }
        set { _Emphasis = value; }
      }

      public Color LineColor
      {
        get { return _LineColor; }
        set { _LineColor = value; }
      }

      public EddLineKind LineType
      {
        get { return _LineType; }
        set { _LineType = value; }
      }

      public int DataLineIndex
      {
        get { return _DataLineIndex; }
        set { _DataLineIndex = value; }
      }

      public AxisData YAxis
      {
        get { return _YAxis; }
        set { _YAxis = value; }
      }

      public SourceValueDataCollection Values
      {
        get { return _Values; }
      }
    }
}
