/*
 * Lists the kinds of EDD entity, numbered 0 (Axis) through 11 (Alert), plus None at -1. Most later
 * names are aliases that reuse an earlier value.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    // ************ EDD-Entity-Types *************************

    public enum EddEntityType
    {
        /// <summary>
        /// Used together with EntityName to identify an entity reference.
        /// </summary>
        Axis,
        Chart,
        EditDisplay,
        Graph,
        Grid,
        Image,
        Menu,
        Method,
        Source,
        Variable,
        WaveForm,
        EddVariable = Variable,
        EddMenu = Menu,
        EddMethod = Method,
        Waveform = WaveForm,
        Items = Menu,
        /// <summary>
        /// None is -1, so an unset field defaults to Axis (0), not to None.
        /// </summary>
        None = -1,
        Alert = 11,
        Command = Method,
        DynamicCommand = Method,
        CallbackCommand = Method,
        ActivatedCheckBox = Variable,
        ActivatedPassiveCheckBox = Variable,
        PassiveCheckBox = Variable,
        PassiveActivatedCheckBox = Variable,
        Bitenum = Variable,
        Many = Menu,
    }
}
