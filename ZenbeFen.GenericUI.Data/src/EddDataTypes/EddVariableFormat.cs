namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using CoDIA.Infrastructure.DesignByContract;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    /// <summary>
    /// 'EddVariableFormat' class provides format Selector of Edd Variables used by 'IEddVector' and 'IEddWaveFormPoint'.
    /// </summary>
    /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
    /// <example>
    /// 1) Variable which 'DisplayFormat' is not empty: => 'DisplayFormat' value.
    /// 2) Variable which 'DisplayFormat' is empty: => 'EditFormat' value.
    /// </example>
    public sealed class EddVariableFormat
    {
        #region Constructors
        /// <summary>
        /// This Constructor prevent this class from being instantiated.
        /// </summary>
        private EddVariableFormat()
        {
            // This Constructor prevent this class from being instantiated.
        }
        #endregion

        /// <summary>
        /// Gets the EDD variable format.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <param name="preferDisplayFormat">if set to <c>true</c> [prefer display format].</param>
        /// <returns>EDD variable format'</returns>
        /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
        /// <example>
        /// 1) Variable which 'DisplayFormat' is not empty: => 'DisplayFormat' value.
        /// 2) Variable which 'DisplayFormat' is empty: => 'EditFormat' value.
        /// </example>
        public static string Select(IEddVariable variable, bool preferDisplayFormat)
        {
            // Fails before either cast, so a null variable never reaches the property reads below.
            DbC.RequireParameterNotNull(typeof(EddVariableFormat), variable);
            // The variable must implement both IEddDisplayFormatProperty and
            // IEddEditFormatProperty; otherwise these casts throw InvalidCastException.
            string format = preferDisplayFormat ? ((IEddDisplayFormatProperty)variable).DisplayFormat :
                                                      ((IEddEditFormatProperty)variable).EditFormat;

            // Both null and empty count as missing, so a variable with DisplayFormat "" and
            // EditFormat "F2" yields "F2" when display is preferred.
            if (string.IsNullOrEmpty(format)) // Preferred format could be empty => Take the other format (fallback scenario)
            {
                format = preferDisplayFormat ? ((IEddEditFormatProperty)variable).EditFormat :
                                                   ((IEddDisplayFormatProperty)variable).DisplayFormat;
            }

            // May still be null or empty when both formats are missing; callers receive that value
            // unchanged.
            return format;
        }

        /// <summary>
        /// Gets the EDD variable format.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
        /// <example>
        /// 1) Variable which 'DisplayFormat' is not empty: => 'DisplayFormat' value.
        /// 2) Variable which 'DisplayFormat' is empty: => 'EditFormat' value.
        /// </example>
        public static string Select(IEddVariable variable)
        {
            // Display format is preferred, with the edit format as fallback.
            return Select(variable, /* preferDisplayFormat */ true);
        }
    }
}
