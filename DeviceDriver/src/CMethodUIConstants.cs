/*
 * Holds dotted variable-name strings that other code reads through shared static fields instead of
 * repeating the literals. Every name carries one of two prefixes, "MethodGUI." or "MethodExec.",
 * followed by a suffix. The class has no methods and no state other than these fields.
 */
namespace DeviceDriver
{
#region Constants holding variable names for access in methods

    /// <summary>
    /// The fields are static and neither const nor readonly, so their values are read at run time.
    /// Any code can assign a different name to a field, and every later reader then sees the new
    /// value.
    /// </summary>
    public class CMethodUIConstants
    {
        public static string _cstrVarName_MethodGUI_PDTAG =
            "MethodGUI.PDTAG";
        public static string _cstrVarName_MethodGUI_MethodName =
            "MethodGUI.MethodName";
        public static string _cstrVarName_MethodGUI_MethodStatus =
            "MethodGUI.MethodStatus";
        public static string _cstrVarName_MethodGUI_GUIStatus =
            "MethodGUI.GUIStatus";
        public static string _cstrVarName_MethodGUI_MethodAccessMode =
            "MethodGUI.MethodAccessMode";
        /// <summary>
        /// The field name capitalizes "Bar", but the stored string is "MethodGUI.ButtonbarAbort"
        /// with a lowercase b. Code that matches this variable sees the string as written, not the
        /// field's spelling.
        /// </summary>
        public static string _cstrVarName_MethodGUI_ButtonBarAbort =
            "MethodGUI.ButtonbarAbort";
        public static string _cstrVarName_MethodGUI_VisibleDialogElements =
            "MethodGUI.VisibleDialogElements";
        public static string _cstrVarName_MethodGUI_Choices =
            "MethodGUI.Choices";
        public static string _cstrVarName_MethodGUI_ChoicesResult =
            "MethodGUI.ChoicesResult";
        public static string _cstrVarName_MethodGUI_MultiChoices =
            "MethodGUI.MultiChoices";
        public static string _cstrVarName_MethodGUI_MultiChoicesResult =
            "MethodGUI.MultiChoicesResult";
        public static string _cstrVarName_MethodGUI_PromptMessage =
            "MethodGUI.PromptMessage";
        public static string _cstrVarName_MethodGUI_Icon =
            "MethodGUI.Icon";
        public static string _cstrVarName_MethodGUI_EditFieldVarName =
            "MethodGUI.EditFieldVarName";
        public static string _cstrVarName_MethodGUI_DialogButton1 =
            "MethodGUI.DialogButton1";
        /// <summary>
        /// The MethodExec.Value entries run from ValueChar to ValuePassword, and each string
        /// differs from the others only in its suffix after "Value".
        /// </summary>
        public static string _cstrVarName_MethodExec_ValueChar =
            "MethodExec.ValueChar";
        public static string _cstrVarName_MethodExec_ValueSInt2 =
            "MethodExec.ValueSInt2";
        public static string _cstrVarName_MethodExec_ValueSInt4 =
            "MethodExec.ValueSInt4";
        public static string _cstrVarName_MethodExec_ValueUInt1 =
            "MethodExec.ValueUInt1";
        public static string _cstrVarName_MethodExec_ValueUInt2 =
            "MethodExec.ValueUInt2";
        public static string _cstrVarName_MethodExec_ValueUInt4 =
            "MethodExec.ValueUInt4";
        public static string _cstrVarName_MethodExec_ValueFloat =
            "MethodExec.ValueFloat";
        public static string _cstrVarName_MethodExec_ValueDouble =
            "MethodExec.ValueDouble";
        public static string _cstrVarName_MethodExec_ValueString =
            "MethodExec.ValueString";
        public static string _cstrVarName_MethodExec_ValuePassword =
            "MethodExec.ValuePassword";

        public static string _cstrVarName_MethodExec_Parameter =
            "MethodExec.Parameter";

        /// <summary>
        /// Although it is declared after the MethodExec entries, Menu carries the MethodGUI prefix
        /// like the first group.
        /// </summary>
        public static string _cstrVarName_MethodGUI_Menu =
            "MethodGUI.Menu";
    }

#endregion
}
