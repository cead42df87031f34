/*
 * Parameter states with six distinct values, Insecure (0) to Dynamic2 (5); Insecure is also the
 * default value.
 */
namespace ZenbeFen.GenericUI.EddDataTypes {
    // ************ mögliche Zustände von Parametern, wird als Teil der Renderregeln verwendet *************************

    public enum EddEntityStatus {
        Insecure,
        Invalid,
        Valid,
        Modified,
        Dynamic1, 
        Dynamic2,
        /// <summary>
        /// Every alias maps onto one of the six; Warning, Pending and Unchecked are all 0 like
        /// Insecure, and EddEntityAccessDenied is 3 like Modified.
        /// </summary>
        OK = Valid,
        Error = Invalid,
        GoodButNeedRefresh = Insecure,
        IsOK = Valid,
        Static = Dynamic1,
        Dynamic = Dynamic2,
        Processed = Valid,
        Pending = Insecure,
        Warning = Insecure,
        Information = Valid,
        Ok = Valid,
        Aborted = Invalid,
        Failure = Invalid,
        Unchecked = Insecure,
        Normal = Valid,
        EddEntityOk = Valid,
        EddEntityNotValid = Invalid,
        EddEntityNotValidYet = Insecure,
        EddEntityAccessDenied = Modified,
    }
}
