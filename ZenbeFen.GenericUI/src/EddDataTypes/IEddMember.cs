/*
 * Entity reference extended with a label and a help text.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    public interface IEddMember : IEddEntityRef{

        string Label { get; }
        string Help { get; }

    }
}
