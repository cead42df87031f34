/*
 * Resolves library file paths from static fields shared by all instances. A library number indexes
 * the list of available libraries and is combined with the library folder path. A native ANSI path
 * is converted to a managed string before the lookup.
 */
using CoDIA.Infrastructure.Logging;
using Directories = System.Runtime.InteropServices.Marshal;
using IO = System.IO;

namespace DeviceDriver
{
    /*************************************/
    /* CZipFileAccessMapping Declaration */
    /*************************************/
    public partial class CZipFileAccessMapping
    {
        static private System.Collections.Hashtable _htEDDToZipFileMapping;
        static private string _strMappingFilename;
        static private string _strXMLElementName;
        static private string _strXMLAttrFolderName;

        static private string _LibPath;

        static private System.Collections.ArrayList _alAvailableLibraries;

        static private string _strDictionaryFolder;
        static private string _strDDFolder;

        // -------------------------------------------------------------------
        unsafe public string GetLibraryFileName(sbyte* path)
        {
             // Directories is an alias for Marshal, so this reads the null-terminated ANSI string
             // at the pointer and passes it to the string overload.
             return GetLibraryFileName(Directories.PtrToStringAnsi((System.IntPtr)path));
        }

        // -------------------------------------------------------------------
        public string GetLibraryFile(int number)
        {
            // Valid numbers run from 0 to GetLibraryFilesCount() - 1; any other value makes the
            // ArrayList indexer throw. Path.Combine returns the entry itself when the entry is a
            // rooted path.
            return IO.Path.Combine(_LibPath, _alAvailableLibraries[number] as string);
        }

        // -------------------------------------------------------------------
        public int GetLibraryFilesCount()
        {
            return _alAvailableLibraries.Count;
        }
        
    }//End of class CZipFileAccessMapping
}//End of namespace DeviceDriver
