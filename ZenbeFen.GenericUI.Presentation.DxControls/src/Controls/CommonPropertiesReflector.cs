/*
 * Reaches an internal Windows Forms layout helper through reflection in order to clear a control's
 * cached preferred size. The lookup runs once, in the static constructor. On Mono, where the type
 * is absent, the method handle stays null and the clearing call does nothing. On other runtimes, a
 * missing type or method throws from the static constructor, so the first use of the class fails
 * with a TypeInitializationException.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    internal static class CommonPropertiesReflector
    {
        static readonly Type _CommonPropertiesType;
        static readonly MethodInfo _xClearPreferredSizeCacheMethodInfo;

        static CommonPropertiesReflector()
        {
            _CommonPropertiesType = typeof(Control).Assembly.GetType( "System.Windows.Forms.Layout.CommonProperties" );
            if (_CommonPropertiesType == null && Type.GetType("Mono.Runtime") != null)
                return; // Mono's Windows Forms keeps no such cache.
            DbCEnsureNotNull(_CommonPropertiesType);

            _xClearPreferredSizeCacheMethodInfo = _CommonPropertiesType.GetMethod("xClearPreferredSizeCache", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            DbCEnsureNotNull(_xClearPreferredSizeCacheMethodInfo);
        }

        internal static void xClearPreferredSizeCache(Control element)
        {
            // The target is a static method, so it is invoked with a null instance and the control
            // as its only argument.
            if (_xClearPreferredSizeCacheMethodInfo != null)
                _xClearPreferredSizeCacheMethodInfo.Invoke(null, new object[] { element });
        }

        static void DbCEnsureNotNull(object param)
        {
            if (param == null)
                throw new ArgumentNullException("param");
        }
    }
}
