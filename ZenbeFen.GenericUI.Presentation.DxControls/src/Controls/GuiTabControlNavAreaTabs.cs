/*
 * A DevExpress tab control whose only change is adding one extended window-style bit to its
 * creation parameters, writing a trace log entry each time they are read.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    using CoDIA.Infrastructure.Logging;
    using DevExpress.XtraTab;
    using System.Windows.Forms;

    public class GuiTabControlNavAreaTabs : DevExpress.XtraTab.XtraTabControl
    {
        protected override CreateParams CreateParams
        {
            get
            {
                Log.Trace(this, "-->get_CreateParams()");
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x10000;
                return createParams;
            }
        }
    }
}
