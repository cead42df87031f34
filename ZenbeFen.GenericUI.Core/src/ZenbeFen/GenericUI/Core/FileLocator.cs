using System.IO;

namespace ZenbeFen.GenericUI.Core
{
    /// <summary>
    /// Finds a file by name in a list of folders.
    /// </summary>
    public class FileLocator
    {
        private readonly string[] _SearchPaths;

        public FileLocator(string[] searchPaths)
        {
            _SearchPaths = searchPaths ?? new string[0];
        }

        /// <summary>
        /// Gives the path of an existing file: the name itself when it is an existing rooted path,
        /// else the first search path that holds it, else null.
        /// </summary>
        public string Locate(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            if (Path.IsPathRooted(fileName) && File.Exists(fileName))
            {
                return fileName;
            }

            foreach (string searchPath in _SearchPaths)
            {
                if (!string.IsNullOrEmpty(searchPath))
                {
                    string path = Path.Combine(searchPath, fileName);
                    if (File.Exists(path))
                    {
                        return path;
                    }
                }
            }

            return null;
        }
    }
}
