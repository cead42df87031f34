using System.Collections;
using System.Xml;
using IO = System.IO;

namespace DeviceDriver
{
    /// <summary>
    /// Additional library zip files beside the DD folder: the mapping file lists them with the DD folder each holds,
    /// e.g. &lt;ZipFileMapping&gt;&lt;Library File="Vendor.zip" Folder="00ABCD"/&gt;&lt;/ZipFileMapping&gt;.
    /// </summary>
    public partial class CZipFileAccessMapping
    {
        static CZipFileAccessMapping()
        {
            _strMappingFilename = "ZipFileMapping.xml";
            _strXMLElementName = "Library";
            _strXMLAttrFolderName = "Folder";
            _strDictionaryFolder = "dictionary";
            _strDDFolder = "DD0052-CF01-0001";
        }

        public CZipFileAccessMapping(string libPath)
        {
            _LibPath = IO.Path.GetDirectoryName(libPath.TrimEnd('\\', '/'));
            _htEDDToZipFileMapping = new Hashtable();
            _alAvailableLibraries = new ArrayList();

            string mappingFile = IO.Path.Combine(_LibPath, _strMappingFilename);
            if (IO.File.Exists(mappingFile))
            {
                XmlDocument document = new XmlDocument();
                document.Load(mappingFile);
                foreach (XmlElement library in document.GetElementsByTagName(_strXMLElementName))
                {
                    string file = library.GetAttribute("File");
                    _htEDDToZipFileMapping[library.GetAttribute(_strXMLAttrFolderName).ToLower()] = file;
                    if (!_alAvailableLibraries.Contains(file))
                    {
                        _alAvailableLibraries.Add(file);
                    }
                }
            }
        }

        /// <summary>
        /// The library zip file that holds the DD folder of the path; null when no additional library does.
        /// Dictionaries stay in the main library.
        /// </summary>
        public string GetLibraryFileName(string path)
        {
            foreach (string part in path.ToLower().Split('\\', '/'))
            {
                if (part == _strDictionaryFolder || part == _strDDFolder.ToLower())
                {
                    continue;
                }
                string file = _htEDDToZipFileMapping[part] as string;
                if (file != null)
                {
                    return IO.Path.Combine(_LibPath, file);
                }
            }
            return null;
        }
    }
}
