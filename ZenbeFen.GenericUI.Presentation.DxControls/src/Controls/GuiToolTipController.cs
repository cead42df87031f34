using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.ToolTip.ViewInfo;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// The custom ToolTip component
    /// </summary>
    public class GuiToolTipController : ToolTipController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GuiToolTipController"/> class.
        /// </summary>
        public GuiToolTipController() {

            // The delay is in milliseconds, so int.MaxValue is about 24.8 days and the hint stays
            // up until it is hidden.
            AutoPopDelay = int.MaxValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiToolTipController"/> class.
        /// </summary>
        public GuiToolTipController(IContainer container):this() {
            // The container disposes this controller along with itself.
            container.Add(this);
            
        }
    }
   
   
}
