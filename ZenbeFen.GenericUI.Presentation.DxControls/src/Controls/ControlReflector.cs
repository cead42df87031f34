/*
 * Fetches, once when the type loads, the private static object that Control uses as the key for
 * its TextChanged handlers, so that other code can reach those handlers by this key. The field
 * name differs on Mono. If the field is missing or its value is null, the static constructor
 * throws, which makes the first use of the class fail.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    internal static class ControlReflector
    {
        static readonly Type _ControlType;
        static readonly object _EventText;

        static ControlReflector()
        {
            _ControlType = typeof(Control);

            // Mono's Windows Forms keys the TextChanged handlers under another field name.
            FieldInfo fieldInfo = _ControlType.GetField(Type.GetType("Mono.Runtime") != null ? "TextChangedEvent" : "EventText", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            DbCEnsureNotNull(fieldInfo);
            _EventText = fieldInfo.GetValue(null);
            DbCEnsureNotNull(_EventText);
        }

        internal static Object EventText { get { return _EventText; } }

        static void DbCEnsureNotNull(object param)
        {
            if (param == null)
                throw new ArgumentNullException("param");
        }

    }
}
