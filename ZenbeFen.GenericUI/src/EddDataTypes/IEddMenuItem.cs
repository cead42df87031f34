/*
 * Comparable base of all menu items, exposing only their EddMenuItemType.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;

    public interface IEddMenuItem : IComparable{

        EddMenuItemType MenuItemType { get; }

    }
}
