using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Display/edit value for a variable with a value of type bit enumerated using a CheckListBox.
    /// </summary>
    public interface IEddVariableBitEnumeratedValueEditor : IEddVariableValueEditor
    {
        /// <summary>
        /// Enumeration items listed as checkboxes; replacing them raises DataSourceChanged.
        /// </summary>
        IEddEnumItem[] DataSource { get; set; }
        event EventHandler DataSourceChanged;
    }
}
