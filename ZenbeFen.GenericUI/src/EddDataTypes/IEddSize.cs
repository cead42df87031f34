/*
 * Width and height as EddSizeType steps, convertible to a System.Drawing.Size.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;
    using System.Drawing;

    public interface IEddSize : IComparable
    {
        EddSizeType Width { get; }
        EddSizeType Height { get; }

        Size ToSize();
    }

}
