/*
 * Caches the layout property-name strings Text, Bounds and PreferredSize, which Windows Forms uses
 * internally. They are read once, through reflection, from the internal PropertyNames type. On
 * Mono, where that type does not exist, the literal names are used instead. Elsewhere every step
 * is checked: a missing type or field, or a value that is not a string, throws from the static
 * constructor, and every later use of the class then fails.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    internal static class PropertyNamesReflector
    {
        static readonly Type _PropertyNamesType;
        static readonly string _Text;
        static readonly string _PreferredSize;
        static readonly string _Bounds;

        static PropertyNamesReflector()
        {
            _PropertyNamesType = typeof(Control).Assembly.GetType( "System.Windows.Forms.Layout.PropertyNames" );
            if (_PropertyNamesType == null && Type.GetType("Mono.Runtime") != null)
            {
                // Mono's Windows Forms has no such type; its layout takes the same property names.
                _Text = "Text";
                _Bounds = "Bounds";
                _PreferredSize = "PreferredSize";
                return;
            }
            DbCEnsureNotNull(_PropertyNamesType);

            // These are public static fields of an internal type; DeclaredOnly keeps inherited
            // fields out of the lookup.
            FieldInfo textFieldInfo = _PropertyNamesType.GetField("Text", BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);
            DbCEnsureNotNull(textFieldInfo);
            // The value is cast with as, so a non-string value becomes null and is caught by the
            // check that follows.
            _Text = textFieldInfo.GetValue(null) as string;
            DbCEnsureNotNull(_Text);

            FieldInfo boundsFieldInfo = _PropertyNamesType.GetField("Bounds", BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);
            DbCEnsureNotNull(boundsFieldInfo);
            _Bounds = boundsFieldInfo.GetValue(null) as string;
            DbCEnsureNotNull(_Bounds);

            FieldInfo preferredSizeFieldInfo = _PropertyNamesType.GetField("PreferredSize", BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);
            DbCEnsureNotNull(preferredSizeFieldInfo);
            _PreferredSize = preferredSizeFieldInfo.GetValue(null) as string;
            DbCEnsureNotNull(_PreferredSize);
        }

        /// <summary>
        /// These properties return the strings resolved when the type loaded, and the strings never
        /// change afterwards.
        /// </summary>
        internal static string Text { get { return _Text; } }
        internal static string Bounds { get { return _Bounds; } }
        internal static string PreferredSize { get { return _PreferredSize; } }

        static void DbCEnsureNotNull(object param)
        {
            if (param == null)
                throw new ArgumentNullException("param");
        }

    }
}
