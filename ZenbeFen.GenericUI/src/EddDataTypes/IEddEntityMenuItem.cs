/*
 * Menu item that refers to an EDD entity and carries its menu qualifiers.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    public interface IEddEntityMenuItem : IEddMenuItem{

        IEddEntityRef EntityRef { get; }
        EddMenuItemQualifiers MenuQualifiers { get; }

    }
}
