namespace ZenbeFen.GenericUI.EddDataTypes
{
    // ****************************** enum für die Achsenskalierung ****************

    public enum EddAxisScalingType
    {
        /// <summary>
        /// Logarithmic axes need a view range with a positive minimum.
        /// </summary>
        Linear,
        Logarithmic
    }
}
