namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;
    using ZenbeFen.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;

    // ************** Darstellung und Wert eines IEddVariable nativ-nativ *************
    public interface IEddVariableValue : IComparable, ICloneable
    {
        // nativer innerer Wert
        object NativeValue { get; }
        // nativer innerer Typ
        EddVariableTypeCode VariableTypeCode { get; }
        // nativer innerer Typ
        IEddVariableType VariableType { get; }
        // für die anderen Darstellungen
        IEddVariableValueConverter Convert { get; }
        // Werterange ggf. überprüfen
        bool CheckRanges(IEddRangeInterval[] ranges);
        /// <summary>
        /// Raw-User-Input will be checked against ranges. If checkTypeRanges is true, then the new value will be checked against
        /// the range of the variable. If checkTypeRange is false, then the ranges passed as parameter will be used for the check.
        /// </summary>
        /// <param name="ranges">Ranges that should be checked or used instead of the type ranges.</param>
        /// <param name="checkTypeRanges">User userInput will be checked against the type-ranges of the variable,
        /// if checkTypeRanges is false, parameter ranges will be used for checking.</param>
        /// <returns>True if input matches one of the given ranges.</returns>
        bool CheckRanges(IEddRangeInterval[] ranges, bool checkTypeRanges);
        // und klonen :)
        IEddVariableValue Clone();
        // und das Format prüfen
        bool CheckFormat(string format, object rawUserInput, out string humanReadableFormat);

        /// <summary>
        /// Format settings that the Convert member uses to render the value.
        /// </summary>
        EddVariableValueFormatSettings FormatSettings { get; }
    }

}
