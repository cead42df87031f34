namespace ZenbeFen.GenericUI.EddEntities {
    // API-Interface für CoDIA - Zugriff auf die GUI.

    public interface IEntityCalculationCallback {

        /// <summary>
        /// The two methods are inverses between stored dataset values and displayed values.
        /// </summary>
        object ConvertToDisplayedValue(IEddVariable entity, object datasetValue);

        object ConvertFromDisplayedValue(IEddVariable entity, object userEnteredValue);
    }
}
