/*
 * Layout choices for the DTM user interface; TWO_COLUMNS shares the underlying value of Standard
 * and so compares equal to it.
 */
namespace ZenbeFen.GenericUI.Presentation
{
    public enum DtmUserInterfaceLayoutType
    {
        Standard,

        Advanced,

        Tabbed,
        TWO_COLUMNS = Standard,
    }
}
