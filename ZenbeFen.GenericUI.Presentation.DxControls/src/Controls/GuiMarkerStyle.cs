/*
 * Names seven marker shapes: square, diamond, circle, and triangles pointing up, down, right or
 * left.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    /// <summary>
    /// Marker style types.
    /// </summary>
    public enum GuiMarkerStyle {
        Square,
        Diamond,
        Circle,
        TriangleUp,
        TriangleDown,
        TriangleRight,
        TriangleLeft
    }
}
