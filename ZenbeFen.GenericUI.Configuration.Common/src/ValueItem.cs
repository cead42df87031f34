/*
 * Stores a named configuration value together with the TypeCode it is declared to have. The
 * constructor checks that the code is on CfgHelper's allowed list and that the value is non-null
 * with a runtime type matching that code exactly. Both are read-only afterwards.
 */
using System;

namespace ZenbeFen.GenericUI.Configuration.Common {

   public class ValueItem : ConfigurationEntity {
      private readonly TypeCode _TypeCode;
      private readonly object _Value;

      public ValueItem(string name, TypeCode valueTypeCode, object value) 
         : base(name)
      {
         if(Array.IndexOf(CfgHelper.AllowedValueItemTypeCodes, valueTypeCode) < 0) {
            throw new ConfigurationArgumentOutOfRangeException(
               string.Format("The value '{0}' is not allowed.", valueTypeCode), 
               "valueTypeCode"
            );
         }

         if(value == null) {
            throw new ConfigurationArgumentNullException("value");
         }

         // The match must be exact: for example, an Int32 value passed with TypeCode.Int64 throws,
         // and no widening is done.
         TypeCode typeCode = System.Type.GetTypeCode(value.GetType());

         if(typeCode != valueTypeCode) {
            throw new ConfigurationInvalidOperationException(
               string.Format("The value argument is of type '{0}', but '{1}' is defined by valueTypeCode argumnet.", typeCode, valueTypeCode)
            );
         }

         this._TypeCode = valueTypeCode;
         this._Value = value;
      }

      public TypeCode TypeCode {
         get {
            return this._TypeCode;
         }
      }

      public object Value {
         get {
            return this._Value;
         }
      }
   }
}
