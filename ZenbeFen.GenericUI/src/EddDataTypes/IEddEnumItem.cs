/*
 * One member of a value set: the value typed as object, its label, its help text and an icon
 * image.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;
    using System.Drawing;

    // ********************** ein Mitglied einer Wertemenge bzw. Aufzählungswerte *********************

    public interface IEddEnumItem : IComparable {

        object Value { get; }
        string Label { get; }
        string Help { get; }
        Image Icon { get; }
    }
}
