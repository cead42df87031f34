// Stands in for DevExpress WinForms controls: the look-and-feel settings and the skin registry
// (Windows Forms draws the controls, so these only keep what is set).
namespace DevExpress.LookAndFeel
{
    using System;

    public interface ISupportLookAndFeel
    {
        UserLookAndFeel LookAndFeel { get; }
    }

    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public UserLookAndFeel() { Style = LookAndFeelStyle.Flat; UseDefaultLookAndFeel = true; SkinName = string.Empty; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public event EventHandler StyleChanged;
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }
        public ActiveLookAndFeelStyle ActiveStyle
        {
            // This stub ignores UseDefaultLookAndFeel, unlike DevExpress, where a look and feel
            // that uses the default takes its active style from UserLookAndFeel.Default.
            get
            {
                if (UseWindowsXPTheme) return ActiveLookAndFeelStyle.WindowsXP;
                return (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), Style.ToString());
            }
        }
        public void SetFlatStyle() { Set(LookAndFeelStyle.Flat, false); }
        public void SetWindowsXPStyle() { Set(LookAndFeelStyle.Flat, true); }
        public void Assign(UserLookAndFeel source) { SkinName = source.SkinName; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; Set(source.Style, source.UseWindowsXPTheme); }
        private void Set(LookAndFeelStyle style, bool xp)
        {
            Style = style; UseWindowsXPTheme = xp; UseDefaultLookAndFeel = false;
            if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Skins
{
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>Keeps the registered skin assemblies; no skin is painted.</summary>
    public class SkinManager
    {
        private readonly List<Assembly> assemblies = new List<Assembly>();
        public static SkinManager Default { get; } = new SkinManager();
        public bool RegisterAssembly(Assembly assembly)
        {
            if (assembly == null) return false;
            if (!assemblies.Contains(assembly)) assemblies.Add(assembly);
            return true;
        }
    }
}
