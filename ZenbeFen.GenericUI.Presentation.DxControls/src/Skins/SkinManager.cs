using System.Reflection;
using System.IO;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using DevExpress.LookAndFeel;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Skins {
    /// <summary>
    /// Manages the registration of control skins.
    /// </summary>
    public sealed class SkinManager {
        /// <summary>
        /// Default standard resolution skin name.
        /// </summary>
        public const string RegularSkinName = "Caramel";
        /// <summary>
        /// Selected only when touch mode is on and the skin assembly was registered.
        /// </summary>
        private const string TouchSkinName = "CaramelTouch";

        private const string SkinAssemblyName = "ZenbeFen.GenericUI.Presentation.DxControls.Skins.dll";
        /// <summary>
        /// Static and not synchronized; a failed registration leaves it false, so the next call
        /// tries again.
        /// </summary>
        private static bool SkinsLoaded = false;

        /// <summary>
        /// Applies the DevExpress skin for the device with or without touch control.
        /// </summary>
        /// <param name="lookAndFeel">The look and feel control.</param>
        /// <param name="touchModeEnabled">If touch mode is enabled.</param>
        public static void ApplySkinToControl(UserLookAndFeel lookAndFeel, bool touchModeEnabled) {
            // The regular skin needs no registration here, because the factory constructor already
            // registers the skins.
            if (touchModeEnabled) {
                RegisterSkins();
            }
            lookAndFeel.UseDefaultLookAndFeel = false;
            lookAndFeel.UseWindowsXPTheme = false;
            lookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            // Falls back to the regular skin when registration failed, so touch mode still
            // produces a skin that exists.
            lookAndFeel.SkinName = touchModeEnabled && SkinsLoaded ? TouchSkinName : RegularSkinName;
        }

        /// <summary>
        /// Registers the skins from the skin registry assembly. This is necesarry even if the standard resolution skin is used,
        /// since it misses the "Glass" skin. It is safe to call multiple times.
        /// </summary>
        public static void RegisterSkins() {
            if (!SkinsLoaded) {
                // The skin assembly is embedded as a resource and loaded from bytes, so no
                // separate file has to be present on disk. A missing resource yields a null
                // stream, and the next line then throws.
                Stream aStream = typeof(SkinManager).Assembly.GetManifestResourceStream(
                    "ZenbeFen.GenericUI.Presentation.DxControls.Skins.DxControlsSkins." +
                    "ZenbeFen.GenericUI.Presentation.DxControls.Skins.dll");
                byte[] anAssemblyContent = new byte[aStream.Length];
                // A single Read call is assumed to fill the whole buffer.
                aStream.Read(anAssemblyContent, 0, anAssemblyContent.Length);
                Assembly aSkinAssembly = Assembly.Load(anAssemblyContent);
                bool aSkinRegistered = DevExpress.Skins.SkinManager.Default.RegisterAssembly(aSkinAssembly);
                DbC.Assert("SkinManager", aSkinRegistered, "It was not possible to register the skin assembly.");
                SkinsLoaded = aSkinRegistered;
            }
        }

    }
}
