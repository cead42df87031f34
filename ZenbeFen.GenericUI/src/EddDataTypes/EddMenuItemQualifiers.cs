namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;

    // Qualifiers controlling the user-interface of EDD-menues.
    [Flags]
    public enum EddMenuItemQualifiers {
        /// <summary>
        /// Flags combine bitwise, for example ReadOnly | NoUnit = 0x0014. None (0) means no
        /// qualifier is set.
        /// </summary>
        None         = 0x0000,             // nothing
        Hidden       = 0x0001,             // hidden - not shown on displays or menu, e.g. Drift under review qualifier
        DisplayValue = 0x0002,             // display value - the value is a pseudo parameter, e.g. Model Name under "review" qualifier
        ReadOnly     = 0x0004,             // read-only - the user can not change the parameter, greyed out on displays or menu lines
        NoLabel      = 0x0008,             // no label
        NoUnit       = 0x0010,             // no unit
        Review       = 0x0020,             // no changes can be made under this menu item
        Inline       = 0x0040,              // selection type menu
        Readonly = ReadOnly,
        Invisible = Hidden,
        Obsolete = Hidden,
        Checked = None,
        Disabled = ReadOnly,
        Protected = ReadOnly,
        ClosingDialog = None,
        ForceRefresh = None,
        SavingPolicy = None,
        EddMenuNo = None,
        Child = Inline,
    }
}
