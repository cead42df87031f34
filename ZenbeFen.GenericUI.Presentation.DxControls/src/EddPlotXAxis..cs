/*
 * Plot X axis paired with an EddXAxis helper that supplies its name, docked into the GuiPlot data
 * view with title, focus, editing and context menu off. Axes built from a name also get a
 * formatter that rounds ticks to one decimal and widens the scale text to fit.
 */
using System;
using ZenbeFen.GenericUI.Data.Presentation;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls {
  public class EddPlotXAxis : Iocomp.Classes.PlotXAxis {
    private readonly EddXAxis _EddAxis;

    public EddPlotXAxis(string name, IDtmBridge dtmBridge) {
      this._EddAxis = new EddXAxis(this, name, dtmBridge);
      this.InitializeComponent();
      // Runs after InitializeComponent, so this formatter replaces the one styled there.
      this.ScaleDisplay.TextFormatting = new TimeAxisTextFormat(this.ScaleDisplay);
    }

    /// <summary>
    /// Keeps the default tick formatter.
    /// </summary>
    public EddPlotXAxis(AxisData axis, IDtmBridge dtmBridge) {
      this._EddAxis = new EddXAxis(this, EddXAxis.GetName(axis), dtmBridge);
      this.InitializeComponent();
    }

    public EddXAxis EddAxis {
      get {
        return this._EddAxis;
      }
    }

    public GuiPlot GetPlot() {
      // Null when the owning plot is not a GuiPlot.
      return this.Plot as GuiPlot;
    }

    // INITIALIZE
    private void InitializeComponent() {
      this.Name          = this._EddAxis.Name;
      this.TitleText     = this._EddAxis.Name;
      this.Title.Text    = this._EddAxis.Name;
      this.Title.TextLayout.NoClip = true;
      this.Title.TextLayout.NoWrap = true;
      this.Title.Visible = false;
      this.DockOrder = 0;
      this.DockDataViewName = GuiPlot.DataViewElementName;
      this.CanFocus         = false;
      this.UserCanEdit      = false;
      this.ContextMenuEnabled = false;
      
      this.ScaleDisplay.TextWidthMinAuto                 = true;
      this.ScaleDisplay.TextWidthMinValue                = 0;
      this.ScaleDisplay.GeneratorStyle                   = Iocomp.Types.ScaleGeneratorStyle.AA_125;
      this.ScaleDisplay.TextFormatting.Style             = Iocomp.Types.TextFormatDoubleStyle.Exponential;
      this.ScaleDisplay.TextFormatting.PrecisionStyle    = Iocomp.Types.PrecisionStyle.Decimals;

      this.Span = 1d;
    }


  }

  //--------------------------------------------------------------------------------------------------
  public class TimeAxisTextFormat : Iocomp.Classes.TextFormatDoubleAll {
    private Iocomp.Interfaces.IScaleDisplayLinear _ScaleDisplay;
    public TimeAxisTextFormat(Iocomp.Interfaces.IScaleDisplayLinear scaleDisplay) {
      this.Style          = Iocomp.Types.TextFormatDoubleStyle.Exponential;
      this.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
      _ScaleDisplay = scaleDisplay;
    }

    public override string GetText(double value) {
      value = Math.Round(value, 1);
      var result = value.ToString("G");
      // Only ever raises the minimum width, at 0.75 per character: 12.345 becomes "12.3", giving
      // 3.
      _ScaleDisplay.TextWidthMinValue = Math.Max(_ScaleDisplay.TextWidthMinValue, result.Length * 0.75);
      return result;
    }

  }
}
