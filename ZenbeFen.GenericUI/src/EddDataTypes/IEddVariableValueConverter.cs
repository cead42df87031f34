/*
 * Turns an EDD variable value into .NET forms such as strings, numbers, DateTime and TimeSpan, and
 * builds new IEddVariableValue objects from such input.
 */
namespace ZenbeFen.GenericUI.EddDataTypes {
    using System;
    using ZenbeFen.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;

    public interface IEddVariableValueConverter {

        // dann die anderen verschiedenen Formatierer für .NET
        string ToString();
        /// <summary>
        /// The string and number overloads take an ansicFormat string; one ToFormattedNumeric
        /// overload also returns the formatted text through an out parameter.
        /// </summary>
        string ToString(string ansicFormat);
        string ToString(IEddEnumItem[] enumItems);
        object ToNumeric();
        object ToFormattedNumeric(string ansicFormat);
		object ToFormattedNumeric(string ansicFormat, out string formattedValueText);
        object ToCompatibleValue(IEddEnumItem[] enumItems);
        DateTime ToDateTime();
        TimeSpan ToTimeSpan();
        // umgekehrt das Verkehrte
        IEddVariableValueConverter SetEntityCalculationCallback(IEddVariable eddVariable);
        /// <summary>
        /// The ToNativeValue overloads take object, string, DateTime or TimeSpan input; only this
        /// one also takes the variable.
        /// </summary>
        IEddVariableValue ToNativeValue(object value, string format, IEddVariable eddVariable);
        IEddVariableValue ToNativeValue(object value, string format);
        IEddVariableValue ToNativeValue(string value, string format);
        IEddVariableValue ToNativeValue(DateTime value);
        IEddVariableValue ToNativeValue(TimeSpan value);
    }
}
