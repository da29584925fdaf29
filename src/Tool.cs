/*
 * Reads a text file into an array of its lines, and deletes a file named by folder and file name
 * if it exists.
 */
using System.Collections.Generic;
using System.IO;

namespace Util
{
    public class Tool
    {
        public static string[] LoadInput(string filePath)
        {
            StreamReader stream;
            List<string> fileElementList = new List<string>();
            // The using block closes the reader before the array is built. An empty file yields an
            // empty array.
            using (stream = new StreamReader(filePath, System.Text.Encoding.Default))
            {
                string line;
                while ((line = stream.ReadLine()) != null)
                {
                    fileElementList.Add(line);
                }
            }

            return fileElementList.ToArray();
        }//end LoadInput

        //determine existence of the input file
        public static void DeleteExistFile(string filePath, string fileName)
        {
            // The folder and file name are joined with a backslash.
            if (File.Exists(filePath + "\\" + fileName))
            {
                File.Delete(filePath + "\\" + fileName);
            }
        }
    }//end class
}
