/*
 * Extracts a zip archive into a folder using SharpZipLib's ZipInputStream. Results are reported
 * through the return value and the err text. When no folder is given, one named after the archive
 * is used. Entries that would resolve outside that folder are skipped. An existing file is renamed
 * to .old before a new copy is written, and only one backup is kept. Any exception shows a message
 * box and returns false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace BLL
{
    /// <summary>
    /// 工具类：压缩文件
    /// </summary>
    public partial class Tool
    {        
          /// <summary>
        /// 解压缩文件，最后确定解压缩后的目录名
        /// </summary>
        public static bool UnZipFile(string zipFilePath, string unZipDir, string xmlname,out string err)
        {
            // err stays empty when the method succeeds.
            err = "";
            // Only the empty string is caught here. A null path reaches File.Exists, which returns
            // false, so it reports the "does not exist" message.
            if (zipFilePath == string.Empty)
            {
                err = "压缩文件不能为空！";
                return false;
            }
            if (!File.Exists(zipFilePath))
            {
                err ="压缩文件不存在！";
                return false;
            }
            //解压文件夹为空时默认与压缩文件同名的文件夹  
            if (unZipDir == string.Empty)
                unZipDir = zipFilePath.Replace(Path.GetFileName(zipFilePath), Path.GetFileNameWithoutExtension(zipFilePath));
            // Later paths are built by plain concatenation, so a trailing backslash is required.
            // For example, C:\data\pkg.zip with no folder gives C:\data\pkg\, and the entry
            // sub\a.xml becomes C:\data\pkg\sub\a.xml.
            if (!unZipDir.EndsWith("\\"))
                unZipDir += "\\";
            // The folder is created before any entry is read, so it exists even if the archive
            // later fails.
            if (!Directory.Exists(unZipDir))
                Directory.CreateDirectory(unZipDir);
          
            try
            {
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(zipFilePath)))
                {

                    ZipEntry theEntry;
                    // Entries are handled in archive order. Each GetNextEntry positions the stream
                    // at that entry's data.
                    while ((theEntry = s.GetNextEntry()) != null)
                    {

                        // Zip entry names use '/', which is turned into the Windows separator.
                        string directoryName = theEntry.Name.Replace("/", "\\");
                        // An entry such as ..\x.xml resolves above the folder and is skipped
                        // silently.
                        if (!IsInsideDir(unZipDir, directoryName))
                            continue;
                        string pathToCreate = Path.GetDirectoryName(directoryName);
                        string fileName = Path.GetFileName(directoryName);
                   

                        // Entries that are only directories, such as sub\, have an empty file
                        // name, so they only create folders.
                        if (pathToCreate.Length > 0)
                        {
                       
                            Directory.CreateDirectory(unZipDir + pathToCreate);
                        }
                        if (!pathToCreate.EndsWith("\\"))
                            pathToCreate += "\\";

                        if (fileName != String.Empty)
                        {

                            // The previous backup is removed first because File.Move throws when
                            // the target already exists.
                            if (File.Exists(unZipDir + directoryName + ".old"))
                            {

                                File.Delete(unZipDir + directoryName + ".old");
                            }
                             string oldfile = Path.Combine(unZipDir , directoryName);
                            //判存
                            if (File.Exists(oldfile))
                            {
                                //  改名
                                File.Move(unZipDir + directoryName, unZipDir + directoryName + ".old");
                            }

                            // A fresh file is created because any existing file was moved aside
                            // just above.
                            using (FileStream streamWriter = File.Create(unZipDir + directoryName))
                            {
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true)
                                {
                                    // Read returns 0 at the end of the current entry, not at the
                                    // end of the archive.
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                   
                                        streamWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
             
                return true;
            }
            catch (Exception ex)
            {
                // Shows the error to the user and then returns it through err.
                MessageBox.Show(ex.Message);  

                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Compares full, normalized paths case-insensitively. The appended backslash stops a
        /// sibling such as C:\out2 from matching C:\out.
        /// </summary>
        private static bool IsInsideDir(string baseDir, string entryPath)
        {
            string root = Path.GetFullPath(baseDir);
            if (!root.EndsWith("\\"))
                root += "\\";
            string full = Path.GetFullPath(baseDir + entryPath);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

       

}
}
