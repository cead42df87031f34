/*
 * EDD source entity combining label, help, members, emphasis, line colour and type, axis reference
 * and validity; it is navigable and has Refresh.
 */
namespace ZenbeFen.GenericUI.EddEntities
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    //**************** EDD-Source *********************

    public interface IEddSource : 
        IEddEntity,
        IEddLabelProperty,
        IEddHelpProperty,
        IEddMembersProperty,
        IEddNavigableEntity,
        IEddEmphasisProperty,
        IEddLineColorProperty,
        IEddLineTypeProperty,
        IEddAxisRefProperty,
        IEddValidityProperty
    {

        void Refresh();

    }
}
