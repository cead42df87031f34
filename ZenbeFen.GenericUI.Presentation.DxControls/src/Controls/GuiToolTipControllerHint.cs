using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.ToolTip.ViewInfo;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// The custom ToolTip component
    /// </summary>
    public class GuiToolTipControllerHint : GuiToolTipController
    {
        /// <summary>
        /// Position saved by the last OnCalcSize. Point.Empty means no position has been saved yet.
        /// </summary>
        private Point _ToolTipPosition;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiToolTipControllerHint"/> class.
        /// </summary>
        public GuiToolTipControllerHint() {
            _ToolTipPosition = Point.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiToolTipControllerHint"/> class.
        /// </summary>
        public GuiToolTipControllerHint(IContainer container) : this() {
            container.Add(this);

        }

        /// <summary>
        /// Shows the hint in right position regardless
        /// all points rolled by XtraToolTipController.ShowRegularTipCore()
        /// method that are invoked within base.ShowRegularTipCore() below.
        /// </summary>
        protected override void ShowRegularTipCore(ToolTipLocation oldLocation, bool needUpdateRegion) {

            // Applies only to fixed-location hints. The saved position replaces the calculated
            // location, so the hint reappears at the same spot. Skipped when nothing is saved or
            // the bounds already match.
            if(CurrentShowArgs.GetToolTipLocation() == ToolTipLocation.Fixed
                && _ToolTipPosition != Point.Empty &&
                _ToolTipPosition != ViewInfo.Bounds.Location) {
                ViewInfo.Bounds = new Rectangle(_ToolTipPosition, ViewInfo.Bounds.Size);
            }

            base.ShowRegularTipCore(oldLocation, needUpdateRegion);
        }

        /// <summary>
        /// Overridden to save position.
        /// </summary>
        protected override void OnCalcSize(ToolTipControllerCalcSizeEventArgs e)
        {
            // Base runs first so CalcSize handlers can change e.Position before it is saved.
            base.OnCalcSize(e);
            _ToolTipPosition = e.Position;
        }


        /// <summary>
        /// Shows the last hint in controller even the hint was hided.
        /// </summary>
        public void ShowLastHint()
        {
            // a last hide position
            var lastHidePos = ViewInfo.Bounds.Location;

            // There is nothing to re-show if no hint was shown before.
            if (CurrentShowArgs != null)
            {
                // Works on a copy so CurrentShowArgs stays available for the comparison below.
                var showArgs = CloneCurrentShowArgs();
                // Handlers may cancel the hint by clearing Show.
                OnBeforeShow(showArgs);
                CurrentToolTipType = GetToolTipType(showArgs);

                if (showArgs.Show)
                {
                    if (GetUseSuperTips(showArgs))
                    {
                        UpdateSuperTip(showArgs);
                        ViewInfo.Calculate(showArgs, lastHidePos);
                    }
                    else
                    {
                        // get the size used for the old hit 
                        var vi = ViewInfo as ToolTipViewInfo;

                        var args = new ToolTipControllerCalcSizeEventArgs(ActiveControl, ActiveObject, showArgs);
                        // The previous content size and location go in, so the hint keeps its old
                        // size unless a CalcSize handler changes it. OnCalcSize also stores the
                        // location for ShowRegularTipCore.
                        args.Size = vi.ContentBounds.Size;
                        args.Position = lastHidePos;

                        OnCalcSize(args);

                        // use the last hint size or actual hint size if changed
                        ViewInfo.Calculate(showArgs, args.Size, args.Position);
                    }

                    if (showArgs.Show)
                    {
                        // Re-shown only when the arguments or the location differ from the current
                        // hint.
                        if (CurrentShowArgs.Equals(showArgs) == false || lastHidePos.Equals(ViewInfo.Bounds.Location) == false)
                            ShowHintCore(showArgs);
                    }
                }
            }
        }
    }
}
