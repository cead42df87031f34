namespace RampTest
{
    public partial class RampTest
    {
        /// <summary>
        /// The observer handles Update switches on, as initializeObservers registers them.
        /// </summary>
        private enum eROC
        {
            SigFlags = c_hObserverSigFlags,
            PressureUnits = c_hObserverPressUnits,
            ActValveTag = c_hObserverTag,
            ActionIsATO = c_hObserverUSER_INTERFACE_ACTIVE,
            SpringType,
        }
    }

    /// <summary>
    /// FDT user roles as the frame reports them through __DDC__FDTUserLevel.
    /// </summary>
    internal static class SDCUserRoles
    {
        internal const int SDC_ROLE_OPERATOR = 1;
    }

    /// <summary>
    /// SIG_FLAGS values written to the positioner.
    /// </summary>
    internal static class SDCSignatureFlags
    {
        /// <summary>Start a signature (0x01) as a ramp (0x08).</summary>
        internal const byte START_SIG = 0x09;
    }
}
