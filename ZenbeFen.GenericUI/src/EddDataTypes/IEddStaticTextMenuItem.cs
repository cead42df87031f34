/*
 * Menu item that carries only a Text.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    public interface IEddStaticTextMenuItem : IEddMenuItem{

        string Text { get; }

    }
}
