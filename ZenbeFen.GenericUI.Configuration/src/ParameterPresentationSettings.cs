using System.Collections.Specialized;
namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Default implementation of an 'IParameterPresentationSettings' object.
	/// </summary>
	public class ParameterPresentationSettings : IParameterPresentationSettings
	{
		/// <summary>
		/// The 'MaximumWidth' setting.
		/// </summary>
		private readonly int     _MaximumWidth;
		/// <summary>
		/// The 'MinimumWidth' setting.
		/// </summary>
		private readonly int     _MinimumWidth;
		/// <summary>
		/// The 'MinimumWidthOnMethodGUI' setting.
		/// </summary>
		private readonly int   _MinimumWidthOnMethodGUI;
		/// <summary>
		/// The 'UseLabelOverEditorLayout' setting.
		/// </summary>
		private readonly bool    _UseLabelOverEditorLayout;
		/// <summary>
		/// The 'DefaultStatusIconPosition' setting.
		/// </summary>
		private readonly bool  _DefaultStatusIconPosition;
		/// <summary>
		/// The 'AlingNumericValues' setting.
		/// </summary>
		private readonly bool    _AlingNumericValues;
		/// <summary>
		/// The 'BestFitComboBoxPopup' setting.
		/// </summary>
		private readonly bool    _BestFitComboBoxPopup;
		/// <summary>
		/// The 'AllowAcceptOutOfRangeValues' setting.
		/// </summary>
		private readonly bool       _AllowAcceptOutOfRangeValues;
		/// <summary>
		/// The 'UseEditFormatValidation' setting.
		/// </summary>
		private readonly bool       _UseEditFormatValidation;
		/// <summary>
		/// The 'ShowStaticHintOnEdit' setting.
		/// </summary>
		private readonly bool  _ShowStaticHintOnEdit;
		/// <summary>
		/// The 'ShowFDTErrorMessageOnWrite' setting.
		/// </summary>
		private readonly bool _ShowFDTErrorMessageOnWrite;
		/// <summary>
		/// The 'UseUtcTimeForDevice' setting.
		/// </summary>
		private readonly bool _UseUtcTimeForDevice;
		/// <summary>
		/// The 'UseIEC64BitTimeValue' setting.
		/// </summary>
		private readonly bool _UseIEC64BitTimeValue;

		/// <summary>
		/// The 'UseCurrentCenturyForDevice' setting.
		/// </summary>
		private readonly bool _UseCurrentCenturyForDevice;

		/// <summary>
		/// The 'PaddedEddDataTypes' setting.
		/// </summary>
		private readonly StringCollection _PaddedEddDataTypes;

		#region Construction

		/// <summary>
		/// Creates a 'ParameterPresentationSettings' object.
		/// </summary>
		/// <param name="maximumWidth">The maximum width of parameter labels and values.</param>
		/// <param name="minimumWidth">The minimum width of parameter labels and values.</param>
		/// <param name="minimumWidthOnMethodGUI">The minimum width on method user interfaces.</param>
		/// <param name="useLabelOverEditorLayout">Specifies whether the label is displayed over the editor.</param>
		/// <param name="defaultStatusIconPosition">Specifies the default status icon position on the navigation pages</param>
		/// <param name="alingNumericValues">Specifies if the numeric values are left or right aligned.</param>
		/// <param name="bestFitComboBoxPopup">Specifies if the combo box size is equal to its content</param>
		/// <param name="allowAcceptOutOfRangeValues">Specifies whether or not the parameter can accept out of range values.</param>
		/// <param name="useEditFormatValidation">Specifies whether to use to the edit format for parameter validation or not.</param>
		/// <param name="showStaticHintOnEdit">Specifies whether to show the static hint on edit or not.</param>
		/// <param name="showFDTErrorMessageOnWrite">Specifies whether or not the FDT error messages are shown.</param>
		/// <param name="useUtcTimeForDevice">Specifies whether to display the parameter in UTC format.</param>
		/// <param name="useIEC64BitTimeValue">Specifies whether or not to use the IEC 64-bit time value.</param>
		/// <param name="useCurrentCenturyForDevice">Specifies whether to use the current century for the parameter calculations.</param>
		/// <param name="paddedEddDataTypes">Specifies a list of all padded data types</param>
		public ParameterPresentationSettings(int maximumWidth, int minimumWidth, int minimumWidthOnMethodGUI, bool useLabelOverEditorLayout, bool defaultStatusIconPosition, bool alingNumericValues, bool bestFitComboBoxPopup, bool allowAcceptOutOfRangeValues, bool useEditFormatValidation, bool showStaticHintOnEdit, bool showFDTErrorMessageOnWrite, bool useUtcTimeForDevice, bool useIEC64BitTimeValue, bool useCurrentCenturyForDevice, StringCollection paddedEddDataTypes)
		{
			// All fifteen arguments are positional: three ints followed by eleven adjacent bools
			// and the collection. A swapped pair of bools still compiles, so callers must follow
			// the declared order exactly. No range check is made: negative widths, or a minimum
			// above the maximum, are stored as given. Every field is readonly and set only here,
			// so apart from the collection's contents the object does not change after
			// construction.
			this._MaximumWidth = maximumWidth;
			this._MinimumWidth = minimumWidth;
			this._MinimumWidthOnMethodGUI = minimumWidthOnMethodGUI;
			this._UseLabelOverEditorLayout = useLabelOverEditorLayout;
			// A bool rather than a position value: true puts the status icon to the right of the
			// label, false to the left.
			this._DefaultStatusIconPosition = defaultStatusIconPosition;
			this._AlingNumericValues = alingNumericValues;
			this._BestFitComboBoxPopup = bestFitComboBoxPopup;
			this._AllowAcceptOutOfRangeValues = allowAcceptOutOfRangeValues;
			this._UseEditFormatValidation = useEditFormatValidation;
			this._ShowStaticHintOnEdit=showStaticHintOnEdit;
			this._ShowFDTErrorMessageOnWrite = showFDTErrorMessageOnWrite;
			this._UseUtcTimeForDevice = useUtcTimeForDevice;
			this._UseIEC64BitTimeValue = useIEC64BitTimeValue;
			this._UseCurrentCenturyForDevice = useCurrentCenturyForDevice;
			// The collection is stored by reference, not copied, and may be null. Later changes
			// the caller makes to it show through PaddedEddDataTypes.
			this._PaddedEddDataTypes = paddedEddDataTypes;
		}

		#endregion Construction
		#region Properties

		/// <summary>
		/// Specifies if the numeric value alignment in the labels
		/// </summary>
		public bool AlingNumericValues
		{
			get { return _AlingNumericValues; }
		}

		/// <summary>
		/// Specifies whether or not the label should be displayed over the editor.
		/// </summary>
		public bool UseLabelOverEditorLayout
		{
			get { return _UseLabelOverEditorLayout; }
		}

		/// <summary>
		/// Specifies where the parameter status prompt is placed on
		/// the navigation pages
		/// <p>
		/// true  - on the right side of the label
		/// false - on the left side of the label
		/// </p>
		/// </summary>
		public bool DefaultStatusIconPosition
		{
			get { return _DefaultStatusIconPosition; }
		}

		/// <summary>
		/// Specifies the minimum width for parameter without DD interface GUI method.
		/// </summary>
		public int MinimumWidthOnMethodGUI
		{
			get { return _MinimumWidthOnMethodGUI; }
		}

		/// <summary>
		/// Specifies the minimum width on parameter labels and values.
		/// </summary>
		public int MinimumWidth
		{
			get { return _MinimumWidth; }
		}

		/// <summary>
		/// Specifies the maximum width on parameter labels and values.
		/// </summary>
		public int MaximumWidth
		{
			get { return _MaximumWidth; }
		}

		/// <summary>
		/// Specifies about auto fit or not auto fit
		/// in combo boxes.
		/// </summary>
		public bool BestFitComboBoxPopup
		{
			get { return _BestFitComboBoxPopup; }
		}

		/// <summary>
		/// Specifies whether or not the parameter can accept out of range values.
		/// </summary>
		public bool AllowAcceptOutOfRangeValues
		{
			get { return _AllowAcceptOutOfRangeValues; }
		}

		/// <summary>
		/// Specifies whether to use to the edit format for parameter validation or not.
		/// </summary>
		public bool UseEditFormatValidation
		{
			get { return this._UseEditFormatValidation; }
		}

		/// <summary>
		/// Specifies whether to show the static hint on edit or not
		/// </summary>
		public bool ShowStaticHintOnEdit
		{
			get { return this._ShowStaticHintOnEdit; }
		}

		/// <summary>
		/// Specifies whether or not the FDT error messages are shown.
		/// </summary>
		public bool ShowFDTErrorMessageOnWrite
		{
			get { return _ShowFDTErrorMessageOnWrite; }
		}

		/// <summary>
		/// Determines, whether to display the parameter in UTC format.
		/// </summary>
		public bool UseUtcTimeForDevice
		{
			get { return this._UseUtcTimeForDevice; }
		}

		/// <summary>
		/// Determines, whether or not to use the IEC 64-bit time value.
		/// </summary>
		public bool UseIEC64BitTimeValue
		{
			get { return this._UseIEC64BitTimeValue; }
		}

		/// <summary>
		/// Determines, whether to use the current century for the parameter calculations.
		/// </summary>
		public bool UseCurrentCenturyForDevice
		{
			get { return this._UseCurrentCenturyForDevice; }
		}

		/// <summary>Determines a list of data type names like 'Arrayreference~padded'.
		/// The EDD data types are displayed like other method variables on method page. 
		/// </summary>
		public StringCollection PaddedEddDataTypes
		{
			// Returns the stored collection itself, so a caller that adds or removes names changes
			// it for every other reader, even though the field is readonly.
			get {return this._PaddedEddDataTypes;}
		}

		#endregion Properties
	} // ParameterPresentationSettings
} // ZenbeFen.GenericUI.Configuration
