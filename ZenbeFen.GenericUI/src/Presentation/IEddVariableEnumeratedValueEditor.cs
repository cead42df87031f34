using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Display/edit value for a variable with a value of type enumerated using a ComboBox.
    /// </summary>
    public interface IEddVariableEnumeratedValueEditor : IEddVariableValueEditor
    {
        /// <summary>
        /// Enumeration items listed in the combo box; replacing them raises DataSourceChanged.
        /// </summary>
        IEddEnumItem[] DataSource { get; set; }
        event EventHandler DataSourceChanged;

        /// <summary>
        /// Sizes the drop-down list to fit its items.
        /// </summary>
        bool BestFitPopupForm { get; set; }
    }
}
