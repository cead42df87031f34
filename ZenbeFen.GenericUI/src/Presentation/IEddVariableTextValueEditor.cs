using ZenbeFen.GenericUI.DtmBridge;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Display/edit value for a variable with a value of type string, numeric or date using a TextBox.
    /// </summary>
    public interface IEddVariableTextValueEditor : IEddVariableValueEditor
    {
        bool UsePasswordChar { get; set; } //only used in string TextBoxes
        System.Drawing.StringAlignment TextAlign { get; set; }
        /// <summary>
        /// Lets values outside the allowed range be accepted instead of rejected.
        /// </summary>
        bool AllowAcceptOutOfRangeValues { get; set; }
    }
}
