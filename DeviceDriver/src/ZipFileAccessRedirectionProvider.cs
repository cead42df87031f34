namespace DeviceDriver
{
    using System;
    using System.Collections;
    using System.IO;
	using System.Runtime.InteropServices;
	using System.Text.RegularExpressions;

    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;

    using ICSharpCode.SharpZipLib.Zip;

	/// <summary>
	/// Implements the ZIP-file access redirection for the FFLib device driver.
	/// </summary>
	public partial class CZipFileAccessRedirectionProvider
	{
		#region Static fields
		/// <summary>
		/// The folder in the ZIP-File for the device drivers (the FF Libraries).
		/// <br/><b>IMPORTANT: the ZIP-File must use '/' instead of '\' as path separator character.</b>
		/// </summary>
        private static string _ZipDDFolder = "DD0052-CF01-0001";

		/// <summary>
		/// The folder in the ZIP-File for the device dictionaries.
		/// <br/><b>IMPORTANT: the ZIP-File must use '/' instead of '\' as path separator character.</b>
		/// </summary>
		private static string _ZipDictFolder = "dictionary";
		
		/// <summary>
		/// The password to the ZIP-File used by the FFLib redirection.
		/// </summary>
		private static string _ZipLibPassword = null;
		
		/// <summary>
		/// The password to the custom ZIP-File used by the FFLib redirection.
		/// </summary>
		private static string _CustomZipLibPassword = null;
		
		/// <summary>
		/// The ZIP file read buffer length.
		/// </summary>
		private static int _ReadBufferLength = 32768;

		/// <summary>
		/// Represents the singleton.
		/// </summary>
		private static CZipFileAccessRedirectionProvider _Instance = null;

        // additional zip entry mapping
        private static CZipFileAccessMapping _zipFileAccessMapping = null;

        #endregion Static fields

		#region Member fields
		/// <summary>
		/// The path to the '../lib' folder in the DD folder.
		/// </summary>
		private string _LibPath;

		/// <summary>
		/// The path to the '../lib' folder in the DD folder without the ending '/' or '\' characters.
		/// </summary>
		private string _LibPathPrefix;

		/// <summary>
		/// Matches the '../lib' folder in the DD folder without the ending '/' or '\' characters.
		/// </summary>
		private Regex _LibPathPrefixPattern;
		
		/// <summary>
		/// The path to the ZIP-File containing the (redirected) data.
		/// </summary>
		private string _ZipLibPath;
		
		/// <summary>
		/// The path to the ZIP-File containing the custom (redirected) data.
		/// </summary>
		private string _CustomZipLibPath;

		/// <summary>
		/// The id of the last read context (used internally to count read context ids).
		/// </summary>
		private int _LastReadContextId;

		/// <summary>
		/// The id of the last search context (used internally to count search context ids).
		/// </summary>
		private int _LastSearchContextId;

		/// <summary>
		/// The active read contexts: read-context-ids -> read-context.
		/// </summary>
		private Hashtable _ReadContexts;

		/// <summary>
		/// The active find contexts: search-context-ids -> search-context.
		/// </summary>
		private Hashtable _FindContexts;

		/// <summary>
		/// The FF Lib ZIP-File entries.
		/// </summary>
		private ArrayList _ZipFileEntries;
		#endregion Member fields

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CZipFileAccessRedirectionProvider"/> class.
		/// <br/><b>IMPORTANT: To access the singleton instance use the static 'Instance' property.</b>
		/// </summary>
		/// <param name="libPath">The path to the '../lib' folder in the DD folder.</param>
		/// <param name="libZipPath">The path to the ZIP-File containing the redirected data.</param>
		/// <param name="customLibZipPath">The path to the ZIP-File containing the custom redirected data.</param>
		private CZipFileAccessRedirectionProvider(
			string libPath,
			string libZipPath,
			string customLibZipPath)
		{
			DbC.Require(this, (libPath != null) && (libPath.Length > 0), "The 'libPath' argument is an empty string.");
			DbC.Require(this, (libZipPath != null) && (libZipPath.Length > 0), "The 'libZipPath' argument is an empty string.");

			_LibPath = libPath;
			_ZipLibPath = libZipPath;
			// An empty custom path is stored as null, so callers only need to test for null to
			// know no custom archive is configured.
			_CustomZipLibPath = ((customLibZipPath == null) || (customLibZipPath.Length == 0) ? null : customLibZipPath);

			// The DD folder name is stripped from the end of libPath so zip entry names can keep
			// it as their first folder. Example: "C:\dd\lib\DD0052-CF01-0001\" gives the prefix
			// "C:\dd\lib\".
			String pathPrefixPattern = String.Format(@"{0}[\\/]?$", Regex.Escape(CZipFileAccessRedirectionProvider._ZipDDFolder));
			// Only a trailing DD folder name, with or without one final separator, is removed; a
			// libPath not ending in it is kept unchanged as the prefix.
			_LibPathPrefix = Regex.Replace(libPath, pathPrefixPattern, String.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
			// The prefix is anchored at the start so only a leading occurrence is cut from a
			// requested path; the match ignores case, as Windows paths do.
			_LibPathPrefixPattern = new Regex(String.Format(@"^{0}", Regex.Escape(_LibPathPrefix)), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
			
			_LastReadContextId = 0;
			_LastSearchContextId = 0;
			_ReadContexts = new Hashtable();
			_FindContexts = new Hashtable();
		}
		#endregion Constructors

		#region Private Methods
		/// <summary>
		/// Gets a new file read context id.
		/// </summary>
		/// <returns>The new file read context id.</returns>
		private int GetNewFileReadContextId()
		{
			// Ids start at 1 because the counter starts at 0 and is incremented before use. The
			// counter is not synchronized, so concurrent callers could receive the same id.
			_LastReadContextId++;
			return _LastReadContextId;
		}

		/// <summary>
		/// Gets a new file search context id.
		/// </summary>
		/// <returns>The new file search context id.</returns>
		private int GetNewFileSearchContextId()
		{
			_LastSearchContextId++;
			return _LastSearchContextId;
		}
		
		/// <summary>
		/// Normalizes the path for use in the ZIP-File.
		/// </summary>
		/// <param name="path">The path to normalize.</param>
		/// <returns>The normalized path.</returns>
		private string NormalizePathForZip(string path)
		{
			if (path != null)
			{
				// The prefix is cut first, and then separators are converted, because the prefix
				// pattern was built from the DOS-style libPath and would not match once
				// backslashes are changed.
				path = this._LibPathPrefixPattern.Replace(path, String.Empty);
				// Zip entry names use '/' only, so a DOS path has to be converted before it is
				// looked up.
				path = path.Replace(@"\", @"/");
			}

			return path;
		}
		
		/// <summary>
		/// Normalizes the path for use in the DOS environment.
		/// </summary>
		/// <param name="path">The path to normalize.</param>
		/// <returns>The normalized path.</returns>
		private string NormalizePathForDos(string path)
		{
			if (path != null)
			{
				// This is the reverse of NormalizePathForZip: the stripped prefix is restored and
				// separators are turned back into '\'.
				path = Path.Combine(_LibPathPrefix, path);
				path = path.Replace(@"/", @"\");
			}

			return path;
		}

		/// <summary>
		/// Opens a ZIP-File read-context.
		/// </summary>
		/// <param name="path">The path to the file to read.</param>
		/// <param name="zipFilePath">The path to the ZIP-File to read from.</param>
		/// <param name="zipFilePassword">The password to the ZIP-File to read from.</param>
		/// <param name="ignoreFail">Flag indicates if ZIP-File read-failures should be ignored or left open.</param>
		/// <returns>The ZIP-File read-context or 'null' in case of an error.</returns>
		private unsafe CZipFileReadContext OpenZipFileReadContext(
			string path,
			string zipFilePath,
			string zipFilePassword,
			bool* ignoreFail)
		{
			CZipFileReadContext result = null;
			*ignoreFail = false;
            if (File.Exists(zipFilePath))
            {
	            ZipFile zipFile = null;
	            try
	            {
		            zipFile = new ZipFile(zipFilePath);

                    String zipPath = NormalizePathForZip(path);
		            Stream zipInputStream = null;
		            try
		            {
                        // The lookup ignores case, matching the case-insensitive comparisons used
                        // elsewhere in this class.
                        int fileEntry = zipFile.FindEntry(zipPath, true);
                        if (fileEntry >= 0)
                        {
                            // This is a guard: the entry is first opened without a password. If
                            // that open succeeds, the archive is treated as wrong and nothing is
                            // returned. Only the expected ZipException lets reading continue.
                            bool foundFileUsingPasswordsFromFiles = true;
                            try
                            {
                                //the entry must not be readable without the password
                                zipInputStream = zipFile.GetInputStream(fileEntry);
                                Log.Error(this, String.Format("fopenRedirection: Failed to extract the file: {0}. The zip-file '{1}' password is wrong.",
                                                path, zipFilePath));
                                foundFileUsingPasswordsFromFiles = false;
                            }
                            catch (ZipException)
                            {
                            }
                            if (foundFileUsingPasswordsFromFiles)
                            {
                                // The password is set only after the unprotected open has failed,
                                // so the guard above really tests the archive without the
                                // password.
                                zipFile.Password = zipFilePassword;
                                zipInputStream = zipFile.GetInputStream(fileEntry);
                                if (zipInputStream != null && zipInputStream.CanRead)
                                {
                                    // The whole entry is copied into memory so the zip file can be
                                    // closed in the finally blocks below while the read context
                                    // keeps its data.
                                    MemoryStream memoryStream = new MemoryStream();
                                    byte[] buffer = new byte[CZipFileAccessRedirectionProvider._ReadBufferLength];
                                    buffer.Initialize();

                                    //"push" data block by block into the stream
                                    int n = 0;
                                    do
                                    {
                                        n = zipInputStream.Read(buffer, 0, buffer.Length);
                                        // Read returns 0 at the end of the stream; writing 0 bytes
                                        // is harmless, and the loop then stops.
                                        memoryStream.Write(buffer, 0, n);
                                    }
                                    while (n > 0);

                                    // The stream is rewound so the first fread starts at offset 0
                                    // instead of at the end of the copied data.
                                    memoryStream.Seek(0, SeekOrigin.Begin);
                                    result = new CZipFileReadContext(this.GetNewFileReadContextId(), memoryStream);
                                }
                                else
                                {
                                    Log.Error(this, String.Format("fopenRedirection: failed to read the file: {0}", path));
                                }
                            }
                        }
                        else
                        {
                            *ignoreFail = true;
                        }
		            }
		            catch (Exception e)
		            {
			            // Any failure while extracting, including a wrong password, is logged here
			            // and gives a null result with ignoreFail false.
			            Log.Error(this, String.Format("fopenRedirection: failed to extract the file: {0}. Possible the zip-file '{1}' password is wrong.", path, zipFilePath), e);
		            }
		            finally
		            {
			            if (zipInputStream != null)
			            {
				            zipInputStream.Close();
				            zipInputStream.Dispose();
			            }
		            }
	            }
	            catch (Exception e)
	            {
		            Log.Error(this, String.Format("fopenRedirection: opening zip-file failed: {0}", zipFilePath), e);
	            }
	            finally
	            {
		            if (zipFile != null)
		            {
			            // The archive is closed on every path; the returned context depends only
			            // on its own MemoryStream.
			            zipFile.Close();
		            }
	            }
            }
            else
            {
                *ignoreFail = true;
            }

			return result;
		}
		
		/// <summary>
		/// Gets the matching directory items as described in http://msdn.microsoft.com/en-us/library/05c988zh.aspx.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <param name="searchPattern">The search pattern.</param>
		/// <param name="searchDirectories">Flag indicates if items to return should be directories or not.</param>
		/// <returns>The matching directory items (eg. all directories).</returns>
		private string[] GetDirectoryItems(string path, string searchPattern, [MarshalAs(UnmanagedType.U1)] bool searchDirectories)
		{
            // The custom archive is listed first so that its items take priority and come first in
            // the result.
            ArrayList customDirectoryList = this.GetDirectoryItems(path, searchPattern, searchDirectories, this.CustomZipLibPath, _CustomZipLibPassword);
            ArrayList directoryList = this.GetDirectoryItems(path, searchPattern, searchDirectories, this.ZipLibPath, _ZipLibPassword);
            
            //iterate over the zip file list (if there is more than one) and extend the directory list
            for (int zipFileIndex = 0; zipFileIndex < CZipFileAccessRedirectionProvider._zipFileAccessMapping.GetLibraryFilesCount(); zipFileIndex++)
            {
                ArrayList zipFileDirectoryList = this.GetDirectoryItems(path, searchPattern, searchDirectories, CZipFileAccessRedirectionProvider._zipFileAccessMapping.GetLibraryFile(zipFileIndex), _ZipLibPassword);
                directoryList.AddRange(zipFileDirectoryList);
            }

            //remove the items of the custom directory list from the directory list
            for (int j = 0; j < customDirectoryList.Count; j++)
            {
                string customItem = customDirectoryList[j] as string;
                if (customItem != null)
                {
                    for (int i = 0; i < directoryList.Count; i++)
                    {
                        string item = directoryList[i] as string;
                        if ((item != null) && (string.Compare(customItem, item, true) == 0))
                        {
                            directoryList.RemoveAt(i);
                            break;
                        }
                    }
                }
            }

            //extend the customer directory list
            customDirectoryList.AddRange(directoryList);

            //transform the ArrayList into an array
            return customDirectoryList.ToArray(typeof(string)) as string[];
		}

        /// <summary>
        /// Checks presents of the correct ZIP-Archives based on model name.
        /// </summary>
        /// <param name="path">The path to the file to read</param>
        /// <param name="zipFilePath">The path to the ZIP-File to read from</param>
        /// <param name="zipFilePassword">The password to the ZIP-File to read from</param>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool PathExists(string path, string zipFilePath, string zipFilePassword)
        {
            bool result = false;

            if ((path != null) && (path.Length > 0))
            {
                if (File.Exists(zipFilePath))
                {
                    ZipFile zipFile = null;

                    try
                    {
                        zipFile = new ZipFile(zipFilePath);
                        zipFile.Password = zipFilePassword;

                        // NOTE: the path compared to the entries in the Zip-File must have / instead of the '\' char
                        String zipPath = this.NormalizePathForZip(path);
                        // A directory entry name ends with '/'. Both forms are prepared so that a
                        // path given with or without a trailing separator matches a file or a
                        // directory.
                        String zipDirectoryPath = zipPath;
                        if (!zipPath.EndsWith("/"))
                        {
                            zipDirectoryPath += "/";
                        }

                        // Process each entry in the Zip-File
                        IEnumerator entryEnumerator = zipFile.GetEnumerator();
                        while (entryEnumerator.MoveNext())
                        {
                            ZipEntry entry = entryEnumerator.Current as ZipEntry;
                            if (entry != null)
                            {
                                if (entry.IsFile)
                                {
                                    // File entries are compared only to the path without the added
                                    // slash, so "a/b" does not match a directory entry named
                                    // "a/b/".
                                    if (string.Compare(zipPath, entry.Name, true) == 0)
                                    {
                                        //file paths are matching
                                        result = true;
                                        break;
                                    }
                                }
                                else if (entry.IsDirectory)
                                {
                                    if (string.Compare(zipDirectoryPath, entry.Name, true) == 0)
                                    {
                                        //directory paths are matching
                                        result = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are logged and reported as "not found"; this method never throws.
                        Log.Error(this, String.Format("PathExists: zip-file access failed: {0}", zipFilePath), e);
                    }
                    finally
                    {
                        if (zipFile != null)
                        {
                            zipFile.Close();
                        }
                    }
                }
            }

            return result;
        }

		/// <summary>
		/// Parses the ZIP-File and fills the ZIP-File entry-infos.
		/// </summary>
		/// <param name="entries">The hash table to fill with the directory entries: entry-name -> entry-info.</param>
		/// <param name="zipFilePath">The path to the ZIP-File to parse.</param>
		/// <param name="zipFilePassword">The password to the ZIP-File to parse.</param>
		/// <returns>Flag indicates if a ZIP-File was processed or not.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		private bool FillZipFileEntryInfos(Hashtable entries, string zipFilePath, string zipFilePassword)
		{
			bool result = false;
			if (File.Exists(zipFilePath))
			{
				ZipFile zipFile = null;

				try
				{
					zipFile = new ZipFile(zipFilePath);
					zipFile.Password = zipFilePassword;

					// Process each entry in the Zip-File
					IEnumerator entryEnumerator = zipFile.GetEnumerator();
					while (entryEnumerator.MoveNext())
					{
						ZipEntry entry = entryEnumerator.Current as ZipEntry;
						DbC.Assert(this, entry != null, "FillZipFileEntryInfos(): entry is no SharpZipLib::Zip::ZipEntry");
						// entry.Size is a long and is cast to int, so an entry larger than
						// int.MaxValue would wrap around.
						CZipFileEntryInfo entryInfo = new CZipFileEntryInfo(entry.Name, entry.IsDirectory, (int)entry.Size);
						// An entry name that occurs again overwrites the earlier one. Callers can
						// fill one table from several archives, and the later call wins.
						entries[entry.Name] = entryInfo;
					}

					// True means the archive was opened and enumerated; it does not mean any entry
					// was added.
					result = true;
				}
				catch (Exception e)
				{
					// This is logged only as Info, because a missing or unreadable optional
					// archive is not treated as an error here.
					Log.Info(this, String.Format("FillZipFileEntryInfos: opening zip-file failed: {0}", zipFilePath), e);
				}
				finally
				{
					if (zipFile != null)
					{
						zipFile.Close();
					}
				}
			}

			return result;
		}
		#endregion Private Methods

		#region Public Methods
		/// <summary>
		/// Initializes the class instance.
		/// </summary>
		/// <param name="libPath">The path to the '../lib' folder in the DD folder.</param>
		/// <param name="libZipPath">The path to the ZIP-File containing the redirected data.</param>
		/// <param name="customLibZipPath">The path to the ZIP-File containing the custom redirected data.</param>
		public static void Initialize(
			string libPath,
			string libZipPath,
			string customLibZipPath)
		{
			// Already initialized?
			if (_Instance == null)
			{
				// The first call wins. A later call with the same paths does nothing; a call with
				// different paths is rejected below and the existing instance is kept.
				_Instance = new CZipFileAccessRedirectionProvider(libPath, libZipPath, customLibZipPath);

                // init additional lib zip files
                _zipFileAccessMapping = new CZipFileAccessMapping(libPath);
			}
			else if ((string.Compare(libPath, _Instance.LibPath, true) != 0) ||
					 (string.Compare(libZipPath, _Instance.ZipLibPath, true) != 0) ||
					 (string.Compare((string.IsNullOrEmpty(customLibZipPath) ? null : customLibZipPath), _Instance.CustomZipLibPath, true) != 0))
			{
                string msg = String.Format(@"Failed to initialize the CZipFileAccessRedirectionProvider to new FFLib location, it is already initialized to an other location.{0}" +
                                           @"Current Location [Lib]: {1}{0}" +
                                           @"Current Location [ZipLib]: {2}{0}" +
                                           @"Current Location [CustomerZipLib]: {3}{0}" +
                                           @"New Location [Lib]: {4}{0}" +
                                           @"New Location [ZipLib]: {5}{0}" +
                                           @"New Location [CustomerZipLib]: {6}{0}" +
                                           @"The new location is ignored.",
					                       Environment.NewLine,
					                       _Instance.LibPath,
					                       _Instance.ZipLibPath,
					                       _Instance.CustomZipLibPath,
					                       libPath,
					                       libZipPath,
					                       customLibZipPath);
				CAssertion.Fail(msg);
				Log.Critical(typeof(CZipFileAccessRedirectionProvider), msg);
			}
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		public static CZipFileAccessRedirectionProvider Instance
		{
			get
			{
				return _Instance;
			}
		}
		
		/// <summary>
		/// Gets the path to '../lib' folder in the DD folder.
		/// </summary>
		public string LibPath
		{
			get
			{
				return _LibPath;
			}
		}
		
		/// <summary>
		/// Gets the path to the ZIP-File.
		/// </summary>
		public string ZipLibPath
		{
			get
			{
				return _ZipLibPath;
			}
		}

		/// <summary>
		/// Gets the path to the custom ZIP-File.
		/// </summary>
		public string CustomZipLibPath
		{
			get
			{
				return _CustomZipLibPath;
			}
		}
		#endregion Public Properties

		#region Function redirection
		/// <summary>
		/// Reads count items of size bytes from the file indicated by stream into the storage pointed by buffer.
		/// </summary>
		/// <param name="buffer">Pointer to the minimum storage area to hold (count x size) bytes that are read.</param>
		/// <param name="size">Size in bytes of each item read.</param>
		/// <param name="count">Number of items read.</param>
		/// <param name="stream">Pointer to the stream where the data is read from.</param>
		/// <returns>The number of successfully read items (not bytes) in case of success or 0 if any error occurred.
		/// The expectation is that this function gets redirected and this particular return value is sometimes
		/// overwritten by the redirected target (for functions belonging to CEDDL).</returns>
		public unsafe uint freadRedirection(void* buffer, uint size, uint count, _iobuf* stream)
		{
			uint noItems = 0;
			if (stream != null)
			{
				// The context is looked up by the stream's _file value, so a context has to be
				// registered under the same key as its fake file handle.
				CZipFileReadContext readContext = this._ReadContexts[stream->_file] as CZipFileReadContext;
				if (readContext != null && readContext.Stream != null)
				{
					try
					{
						// size * count is uint multiplication and can overflow. A result of zero
						// gives an empty read and returns 0 items.
						byte[] buf = new byte[size * count];
						buf.Initialize();

						int noBytesRead = readContext.Stream.Read(buf, 0, buf.Length);
						byte[] source = buf;
						byte* destination = (byte*)buffer;

						//copy the read data to the destination and count the complete items
						uint noItemBytesRead = 0;
						// Only whole items are counted. Example: size 4 with 10 bytes read copies
						// 10 bytes but returns 2.
						for (int i = 0; i < noBytesRead; i++)
						{
							*(destination + i) = source[i];
							noItemBytesRead++;

							if (noItemBytesRead == size)
							{
								noItems++;
								noItemBytesRead = 0;
							}
						}
					}
					catch (Exception e)
					{
						Log.Error(this, "freadRedirection: exception", e);
					}
				}
			}

            return noItems;
		}

		/// <summary>
		/// Tests the end-of-file and error indicators for the given stream.
		/// </summary>
		/// <param name="stream">Pointer to the stream.</param>
		/// <returns>A non-zero value if the indicators are set.</returns>
		public unsafe int ferrorRedirection(_iobuf* stream)
		{
			// Always 0: streams kept in memory never report an error or end-of-file here.
			return 0;
		}

		/// <summary>
		/// Gets the paths of files (including their paths) in the specified directory, 
		/// using a case-insensitive wildcard character search pattern for a specific extension.
		/// </summary>
		/// <param name="path">The absolute path to the directory to search.</param>
		/// <param name="searchPattern">The search string to match against the names of files in path. This parameter can contain a combination of valid literal path and wildcard (* and ?) characters.</param>
		/// <returns>An array of the full names (including paths) for the files in the specified directory that match the specified pattern, or an empty array if no files are found.</returns>
		public string[] GetDirectoryFiles(string path, string searchPattern)
		{
			return this.GetDirectoryItems(path, searchPattern, false);
		}

		/// <summary>
		/// Gets the paths of directories (including their paths) in the specified directory, 
		/// using a case-insensitive wildcard character search pattern for a specific extension.
		/// </summary>
		/// <param name="path">The absolute path to the directory to search.</param>
		/// <param name="searchPattern">The search string to match against the names of files in path. This parameter can contain a combination of valid literal path and wildcard (* and ?) characters.</param>
		/// <returns>An array of the full names (including paths) for the directories in the specified directory that match the specified pattern, or an empty array if no directories are found.</returns>
		public string[] GetDirectoryDirectories(string path, string searchPattern)
		{
			return this.GetDirectoryItems(path, searchPattern, true);
		}

		#endregion Function redirection
	}

	/// <summary>
	/// Implements a handle for reading a file stored in a ZIP-File.
	/// </summary>
    internal partial class CZipFileReadContext
    {
        /// <summary>
        /// The fake file handle.
        /// </summary>
        private int _FileHandle;

        /// <summary>
        /// The read stream.
        /// </summary>
        private MemoryStream _Stream;

        /// <summary>
        /// Closes the memory stream
        /// </summary>
        public void Close()
        {
            if (this._Stream != null)
            {
                this._Stream.Close();
                this._Stream.Dispose();
                this._Stream = null;
            }
        }

        /// <summary>
        /// Gets the fake file handle
        /// </summary>
        public int FileHandle
        {
            get
            {
                return this._FileHandle;
            }
        }

        /// <summary>
        /// Gets the memory stream
        /// </summary>
        public MemoryStream Stream
        {
            get
            {
                return this._Stream;
            }
        }
    }

	/// <summary>
	/// A data class to hold informations about the ZIP-File entries.
	/// </summary>
    internal class CZipFileEntryInfo
    {
        /// <summary>
        /// The file or directory name.
        /// </summary>
        public string FileName;

        /// <summary>
        /// Flag indicates if the entry is a directory.
        /// </summary>
        public bool IsDirectory;

        /// <summary>
        /// The file size (zero for a directory).
        /// </summary>
        public int FileSize;

        /// <summary>
        /// Initializes a new instance of the <see cref="CZipFileEntryInfo"/> class.
        /// </summary>
        /// <param name="fileName">The entry name.</param>
        /// <param name="isDirectory">Flag indicates if the entry is a directory or not.</param>
        /// <param name="fileSize">Size (in bytes) if a file, 0 (zero) if a directory.</param>
        public CZipFileEntryInfo(
            string fileName,
			[MarshalAs(UnmanagedType.U1)]
			bool isDirectory,
            int fileSize)
        {
			this.FileName = fileName;
			this.IsDirectory = isDirectory;
			this.FileSize = fileSize;
        }
    }

	/// <summary>
	/// A data class to hold some search context informations.
	/// </summary>
    internal class CZipFileFindContext
    {
        /// <summary>
        /// The regular expression object for the file search.
        /// </summary>
        public Regex FileNameSearchPattern;

        /// <summary>
        /// The current entry enumerator.
        /// </summary>
        public IEnumerator CurrentEntry;
    }
}
