namespace ZenbeFen.GenericUI.Presentation.DxControls {
   using Iocomp.Types;

   /// <summary>
   /// Extension of native Plot Y axis to allow EDD to name axes and inherit axis control.
   /// </summary>
   public class EddPlotYAxis : Iocomp.Classes.PlotYAxis {
      #region attributes

      private readonly EddYAxis _EddAxis;

      #endregion

      #region construction

      /// <summary>
      /// Initializes a new instance of the <see cref="EddPlotYAxis"/> class.
      /// </summary>
      /// <param name="name">Name of axis.</param>
      /// <param name="min">Minimum value</param>
      /// <param name="max">Maximum value</param>
      public EddPlotYAxis(string name, double min, double max) {
         _EddAxis = new EddYAxis(this, name);
         InitializeComponent();
         // Inferred axes widen from zero to cover both values; named axes take the given range as
         // is.
         if (_EddAxis.IsInferred) {
            _EddAxis.SetRangeByValue(min);
            _EddAxis.SetRangeByValue(max);
         }
         else {
            _EddAxis.SetRange(min, max);
         }
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="EddPlotYAxis"/> class.
      /// </summary>
      /// <param name="source">A <see cref="ZenbeFen.GenericUI.Data.Presentation.SourceData"/>.</param>
      public EddPlotYAxis(ZenbeFen.GenericUI.Data.Presentation.SourceData source) {
         _EddAxis = new EddYAxis(this, source);
         InitializeComponent();
         _EddAxis.Update(source);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="EddPlotYAxis"/> class.
      /// </summary>
      /// <param name="waveform">A <see cref="ZenbeFen.GenericUI.Data.Presentation.WaveFormData"/>.</param>
      public EddPlotYAxis(ZenbeFen.GenericUI.Data.Presentation.WaveFormData waveform) {
         _EddAxis = new EddYAxis(this, waveform);
         InitializeComponent();
         _EddAxis.Update(waveform);
      }

      #endregion

      #region Properties

      /// <summary>
      /// Gets the edd axis.
      /// </summary>
      /// <value>The edd axis.</value>
      public EddYAxis EddAxis {
         get { return _EddAxis; }
      }

      #endregion

      #region private

      /// <summary>
      /// Title starts hidden; UpdateAxisControl shows it only when a label or unit exists.
      /// </summary>
      private void InitializeComponent() {
         Name = _EddAxis.Name;

         TitleText = _EddAxis.Name;

         Title.Text = _EddAxis.Name;
         Title.Visible = false;

         // use existing DataView
         DockDataViewName = Controls.GuiPlot.DataViewElementName;

         CanFocus = false;
         UserCanEdit = false;

         ContextMenuEnabled = false;

         ScaleDisplay.TextWidthMinAuto = true;
         ScaleDisplay.TextWidthMinValue = 0;
         ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Variable;
         ScaleDisplay.TextFormatting.Style = TextFormatDoubleStyle.Engineering1000;
         ScaleDisplay.TextFormatting.PrecisionStyle = PrecisionStyle.SignificantDigits;
         Span = 1.0;
      }

      #endregion

   }
}
