/*
 * EDD axis entity combining label, help, unit, range, view range, scaling and validity. Its Write
 * method takes a new view range as an IEddRangeInterval, the same type as the ViewRange property.
 */
namespace ZenbeFen.GenericUI.EddEntities {

    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    //******************** Axis ***************************
    // Beschreibung: EDD-Axis

    public interface IEddAxis : IEddEntity,
        IEddLabelProperty,
        IEddHelpProperty,
        IEddUnitProperty,
        IEddAxisRangeProperty,
        IEddAxisViewRangeProperty,
        IEddAxisScalingProperty,
        IEddValidityProperty
    {
        void Write(IEddRangeInterval viewRange);
    }
}
