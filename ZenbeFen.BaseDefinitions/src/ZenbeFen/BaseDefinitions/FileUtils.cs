using System.IO;

namespace ZenbeFen.BaseDefinitions
{
    /// <summary>
    /// General file management functions
    /// </summary>
    public class FileUtils
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public FileUtils()
        {
        }

        /// <summary>
        /// Function for load a whole text-file.
        /// </summary>
        /// <param name="filename">File to be loaded.</param>
        /// <returns>The lines of the file joined without separators, or an empty string if the file does not exist.</returns>
        public static string LoadTextFile(string filename)
        {
            string strText = "";
            // A missing file gives an empty string rather than an exception.
            if (System.IO.File.Exists(filename))
            {
                string s;
                StreamReader streamText = System.IO.File.OpenText(filename);
                while ((s = streamText.ReadLine()) != null)
                {
                    // Line breaks are dropped, so the lines are joined with no separators.
                    strText += s;
                }
                streamText.Close();
            }
            return strText;
        }
    }
}
