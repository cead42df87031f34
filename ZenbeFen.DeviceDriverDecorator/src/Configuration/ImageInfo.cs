using System;
using System.IO;

namespace ZenbeFen.DeviceDriverDecorator.Configuration
{
	/// <summary>
	/// The image files of an Image element, one per language, resolved against the extension
	/// directory. A path without a language serves every language that has no path of its own.
	/// </summary>
	public class ImageInfo
	{
		private string _BasePath;
		private DeviceDriverDecoratorConfigurationImagePath[] _Paths;

		public ImageInfo(string basePath, DeviceDriverDecoratorConfigurationImagePath[] paths)
		{
			_BasePath = basePath;
			_Paths = paths ?? new DeviceDriverDecoratorConfigurationImagePath[0];
		}

		public string GetPath(string languageId)
		{
			DeviceDriverDecoratorConfigurationImagePath found = null;
			foreach (DeviceDriverDecoratorConfigurationImagePath path in _Paths)
			{
				if (languageId != null && string.Equals(path.lang, languageId, StringComparison.OrdinalIgnoreCase))
				{
					found = path;
					break;
				}
				if (found == null && string.IsNullOrEmpty(path.lang))
				{
					found = path;
				}
			}
			if (found == null && _Paths.Length > 0)
			{
				found = _Paths[0];
			}
			return found == null ? string.Empty : Path.Combine(_BasePath, found.Value.Trim());
		}
	}
}
