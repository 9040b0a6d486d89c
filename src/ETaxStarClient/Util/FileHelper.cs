/*
 * Static helpers that read a GUID-like token from a file name and replace it with a new GUID
 * followed by today's date as yyyyMMdd.
 */
namespace ETaxStarClient.Util
{
    using System;
    using System.Windows.Forms;

    public class FileHelper
    {
        public FileHelper()
        {
        }

        public static string ParseFileNameToGuid(string fileName)
        {

            // Splitting on both '\' and '.' makes the second-to-last piece the base name, and its
            // first four characters are dropped; for example, "C:\d\ABCDxyz.dat" gives "xyz". A
            // base name shorter than four characters throws.
            string[] strArray = fileName.Split(new char[] { '\\', '.' });
            return strArray[strArray.Length - 2].Substring(4);
        }

        public static string ReplaceGuidOfFileName(string fileName)
        {
            string preGuid = ParseFileNameToGuid(fileName);
            // Replace changes every occurrence of the token, including any in the directory part.
            return fileName.Replace(preGuid, GetNewGuidString());
        }

        public static string GetNewGuidString()
        {
            return Guid.NewGuid().ToString()+DateTime.Now.ToString("yyyyMMdd");
        }
    }
}
