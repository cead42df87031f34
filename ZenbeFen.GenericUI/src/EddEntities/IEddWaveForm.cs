/*
 * EDD waveform entity combining handling flags, waveform type, key points, data points, emphasis,
 * line style, axis reference and validity; it is navigable and has Refresh.
 */
namespace ZenbeFen.GenericUI.EddEntities {

    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    // ****************** Wafeform ***********************

        public interface IEddWaveForm :
        IEddEntity,
        IEddLabelProperty,
        IEddHelpProperty,
        IEddHandlingProperty,
        IEddNavigableEntity,
        IEddWaveFormTypeProperty,
        IEddEmphasisProperty,
        IEddWaveFormKeyPointsProperty,
        IEddLineTypeProperty,
        IEddLineColorProperty,
        IEddAxisRefProperty,
        IEddWaveFormDataProperty,
        IEddValidityProperty
    {

        void Refresh();
        /// <summary>
        /// Takes the points as an IEddWaveFormPoint array, the same type the Data and KeyPoints
        /// properties hold.
        /// </summary>
        void Write(IEddWaveFormPoint[] wafeformData);
    }
}
