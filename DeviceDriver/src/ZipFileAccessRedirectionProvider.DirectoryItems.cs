/*
 * Lists the names of the entries directly inside one folder of a zip archive that match a '*'/'?'
 * pattern, giving either folders or files. A null archive path, or an entry table that
 * FillZipFileEntryInfos fails to fill, gives an empty list.
 */
namespace DeviceDriver
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text.RegularExpressions;

    using CoDIA.Infrastructure.Logging;

    using ICSharpCode.SharpZipLib.Zip;

	public partial class CZipFileAccessRedirectionProvider
	{
		/// <summary>
		/// The names of the entries directly in the folder <paramref name="path"/> of the zip file that match the search
		/// pattern ('*' and '?'), the folders or the files.
		/// </summary>
		private ArrayList GetDirectoryItems(string path, string searchPattern, bool searchDirectories, string zipFilePath, string zipFilePassword)
		{
			ArrayList result = new ArrayList();
			if (zipFilePath == null)
			{
				return result;
			}
			Hashtable entries = new Hashtable();
			if (!FillZipFileEntryInfos(entries, zipFilePath, zipFilePassword))
			{
				return result;
			}

			string folder = NormalizePathForZip(path).TrimEnd('/');
			// Gives a non-empty folder one trailing '/', so "a/b" becomes "a/b/"; the root stays
			// empty, and the prefix test below passes for every entry.
			folder = (folder.Length > 0) ? folder + "/" : folder;
			// For example, "*.txt" becomes ^.*\.txt$, matched ignoring case.
			Regex pattern = new Regex("^" + Regex.Escape(searchPattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
			foreach (CZipFileEntryInfo entry in entries.Values)
			{
				if (entry.IsDirectory != searchDirectories || !entry.FileName.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
				{
					continue;
				}
				// A trailing '/' is trimmed. A name that still holds '/' lies deeper, as "b/c.txt"
				// does under "a/", and an empty name is the folder's own entry, so both are
				// skipped.
				string name = entry.FileName.Substring(folder.Length).TrimEnd('/');
				if (name.Length > 0 && name.IndexOf('/') < 0 && pattern.IsMatch(name))
				{
					result.Add(name);
				}
			}
			return result;
		}
	}

    internal partial class CZipFileReadContext
    {
        public CZipFileReadContext(int fileHandle, MemoryStream stream)
        {
            this._FileHandle = fileHandle;
            this._Stream = stream;
        }
    }
}
