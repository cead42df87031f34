namespace ZenbeFen.GenericUI.EddDataTypes
{
    // ****************** Darstellungsgrößen von Grids, Editdisplays, Display, ... ************************

    public enum EddSizeType
    {
        /// <summary>
        /// Each step gives a field width in characters, growing from 3 to 36.
        /// </summary>
        XXSmall,   // 3 Zeichen
        XSmall,    // 5 Zeichen
        Small,     // 8 Zeichen
        Medium,    // 12 Zeichen
        Large,     // 20 Zeichen
        XLarge,    // 28 Zeichen
        XXLarge,    // 36 Zeichen
        XXXXLarge = XXLarge,
        NumSizes = XXLarge,
        All = Medium,
        AutoSizeByOwnLabels = 7,
        AutoSizeByAllChildren = 8,
        AutoSizeByChildrenLabelsOnly = 9,
    }
}
