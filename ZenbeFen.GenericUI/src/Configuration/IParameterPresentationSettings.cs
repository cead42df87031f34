using System.Windows.Forms;
using System.Collections.Specialized;

namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Provides an interface for accessing the dtm's gui settings.
	/// </summary>
	public interface IParameterPresentationSettings
	{
	  /// <summary>
		/// Defines if the value of EDD parameters with numeric display values is aligned to the decimal point
		/// or right aligned.
		/// </summary>
		bool AlingNumericValues{ get;}

        /// <summary>
		/// Defines if the parameter label is placed over the editor or in front of the editor.
		/// </summary>
		bool UseLabelOverEditorLayout {get;}

        /// <summary>
		/// Returns is true if the status icon is place behind the edit element, is returns false if the
		/// icon is placed in front of the edit element.
		/// </summary>
		bool DefaultStatusIconPosition{ get;}

        /// <summary>
        /// Minimum width for Method-User Interface GUI
        /// </summary>
        int MinimumWidthOnMethodGUI {get;}

        /// <summary>
        /// Minimum width for label, edit and EDD status information
        /// </summary>
        int MinimumWidth {get;}

        /// <summary>
        /// Maximum width for label, edit and EDD status information
        /// </summary>
        int MaximumWidth {get;}

		/// <summary>
		/// Control if the drop down list should be best fitted for the list items (true)
		/// or if at least the width of the combobox should be used (false)
		/// </summary>
		bool BestFitComboBoxPopup {get;}

        /// <summary>
        /// Flag to control if out of range values could be accepted by EDD Parameters
        /// </summary>
        bool AllowAcceptOutOfRangeValues { get;}

        /// <summary>
        /// Flag to control if edit formats should be validated by EDD Parameters before
        /// a write operation
        /// </summary>
        bool UseEditFormatValidation { get; }

        /// <summary>
        /// Show a static hint while editing.
        /// </summary>
        bool ShowStaticHintOnEdit { get; }
        /// <summary>
        /// Show the FDT error message when a write fails.
        /// </summary>
        bool ShowFDTErrorMessageOnWrite { get; }

		/// <summary>
		/// Device time is treated as UTC when set.
		/// </summary>
		bool UseUtcTimeForDevice { get; }
		/// <summary>
		/// Device years are read in the current century when set.
		/// </summary>
		bool UseCurrentCenturyForDevice { get; }
	
		/// <summary>
		/// Flag to control if standard date&time values should be modified to
		/// use IEC 60870-5-4 64 bit format (closes 7 bits of week day) when writing to device
		/// </summary>
		bool UseIEC64BitTimeValue { get; }

        /// <summary>
        /// EDD data type names, from EddDataTypeNames, whose values are padded.
        /// </summary>
        StringCollection PaddedEddDataTypes { get; }
	}
}
