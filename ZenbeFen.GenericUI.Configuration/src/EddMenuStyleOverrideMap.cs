using System;
using System.Collections.Specialized;

namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Provides the default implementation of an 'IEddMenuStyleOverrideMap'.
	/// </summary>
	public class EddMenuStyleOverrideMap : IEddMenuStyleOverrideMap
	{
		#region Fields

		/// <summary>
		/// The hybrid dictionary which holds static menu style override settings.
		/// </summary>
		private readonly HybridDictionary _StyleOverrideMap;

		#endregion Fields
		#region Construction

		/// <summary>
		/// Creates an 'EddMenuStyleOverrideMap' object.
		/// </summary>
		/// <param name="overrideMap">A list of 'style=override' pairs separated by ';'.</param>
		public EddMenuStyleOverrideMap(string overrideMap)
		{
			_StyleOverrideMap = null;
			if (overrideMap != null && overrideMap.Length > 0)
			{
				_StyleOverrideMap = new HybridDictionary();
				// For example, " tab = Page ;Group=Window;" gives TAB→"Page" and GROUP→"Window".
				// The empty segment after the final ';' has no '=' and is skipped.
				foreach(string styleOverrideString in overrideMap.Split(';'))
				{
					string[] styleOverride = styleOverrideString.Split('=');
					// Segments with no '=' or more than one are dropped without notice. Keys are
					// trimmed and upper-cased, so a key repeated in any letter case makes Add
					// throw.
					if (styleOverride.Length == 2)
					{
						_StyleOverrideMap.Add(styleOverride[0].Trim().ToUpper(), styleOverride[1].Trim());
					}
				}
			}
		}

		#endregion Construction
		#region IEddMenuStyleOverrideMap Members

		/// <summary>
		/// Returns the override for the given style, or the style itself if there is none.
		/// </summary>
		/// <param name="style">The menu style.</param>
		/// <returns>The overriding style or the given style.</returns>
		public string OverrideStyle(string style)
		{
			// Without a map, and for a null or empty style, the style comes back unchanged. The
			// style is upper-cased so it matches the stored keys.
			if (_StyleOverrideMap != null &&  style != null && style.Length > 0)
			{
				object overrideStyle = _StyleOverrideMap[style.ToUpper()];
				if (overrideStyle != null)
				{
					style = (string)overrideStyle;
				}
			}
			return style;
		}
		
		#endregion
	} // EddMenuStyleOverride
} // ZenbeFen.GenericUI.Configuration
