namespace ConfigurationWizard
{
    public partial class ConfigurationWizard
    {
        /// <summary>
        /// Observer handles of this page (the port pressures are registered as 3 and 4); the base's
        /// own observers use 1000 and up.
        /// </summary>
        private enum e_ObserverVariable
        {
            UIInstant,
            UIActive,
            CONTROL_CONFIG,
            Port1Pressure,
            Port2Pressure,
            ActualMode,
            Tag,
            ACT_AREA,
        }

        /// <summary>
        /// Bits of the DIP switch words (USER_INTERFACE_INSTANT/ACTIVE) and of CONTROL_CONFIG; a set
        /// switch bit shows the switch off.
        /// </summary>
        private static class DipSwitchPosition
        {
            public const uint airAcation = 0x0001;
            public const uint charactoriz = 0x0002;
            public const uint AutomaticTuning = 0x0004;
            public const uint InnreLoopStability = 0x0008;
            public const uint quickCalibration = 0x0010;
            public const uint Spare = 0x0020;
            public const uint gain0 = 0x0100;
            public const uint gain1 = 0x0200;
            public const uint gain2 = 0x0400;
            public const uint firstlongDisable = 0x0001;
        }

        /// <summary>
        /// CONTROL_CONFIG bit of the local interface.
        /// </summary>
        private enum DipA : ushort
        {
            Interface = 0x0001,
        }

        /// <summary>
        /// Transducer block actual modes the calibration tab reacts to.
        /// </summary>
        private static class _AM
        {
            public enum mode : byte
            {
                Cal = 8,
                OOS = 128,
            }
        }

        private static class Constants
        {
            /// <summary>
            /// States of CALIBRATE (index 2025) while a calibration runs.
            /// </summary>
            public enum CALIBRATION_STATE : byte
            {
                CAL_INITIALIZE = 20,
                CAL_SUPPLY_PRESSURE = 21,
                CAL_OFFSET_START_2 = 22,
                CAL_OFFSET_STROKE_FORCE = 23,
                CAL_OFFSET_TURNAROUND = 24,
                CAL_OFFSET_START_1 = 25,
                CAL_OFFSET_STROKE = 26,
                CAL_OFFSET_FINISH_1 = 27,
                CAL_OFFSET_FINISH_2 = 28,
                CAL_DETECT_FBACK_DIR = 29,
                CAL_TRAVEL_UP_JOG = 30,
                CAL_TRVL_DN_JOG = 31,
                CAL_PRESSURE_1 = 32,
                CAL_TRAVEL_DOWN_1 = 33,
                CAL_TRAV_DN_1_STOP = 34,
                CAL_PRESSURE_2 = 35,
                CAL_PRESSURE_3 = 36,
                CAL_PRESSURE_4 = 37,
                CAL_TRAV_UP_2_START = 38,
                CAL_TRAV_UP_2_STOP = 39,
                CAL_PRESSURE_5 = 40,
                CAL_PRESSURE_6 = 41,
                CAL_TRAV_UP_3 = 42,
                CAL_NEW_IL_BIAS = 43,
                CAL_DETECT_IL = 45,
                CAL_STICTION_CALC = 48,
                CAL_ZERO_SPAN = 49,
                CAL_FRICTION_CALIBRATE = 60,
                CAL_PROBLEM = 97,
                CAL_TIMED_OUT = 98,
                CAL_ENTIRE_POSITION_OUT = 99,
            }
        }
    }
}
