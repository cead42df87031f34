/*
 * Two grid orientations; RowOriented is Horizontal (0), the default.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    // ****************** Ausrichtung von EDD-Grids **************************

    public enum EddGridOrientation
    {
        Horizontal,
        Vertical,
        RowOriented = Horizontal,
    }
}
