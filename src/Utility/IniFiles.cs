/*
 * Reads and writes one INI file through the Win32 private profile functions, using the full path
 * fixed by the constructor, which creates the file if it is missing. The typed Read/Write methods
 * all convert to and from text and go through ReadString or WriteString. Listing calls pass a null
 * section or key to GetPrivateProfileString, and GetStringsFromBuffer splits the zero-separated
 * bytes it returns. ReadSectionValues and ValueExists build on ReadSection. The finalizer calls
 * UpdateFile, so cached writes are flushed when the object is collected.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.InteropServices;

namespace Utility
{
    /// <summary>
    /// Ini文件操作
    /// </summary>
    public class IniFiles
    {
        /// <summary>
        /// Ini 文件路径
        /// </summary>
        public string FileName;

        /// <summary>
        /// 写入 ini文件路径
        /// </summary>
        /// <param name="section">ini文件中的段落</param>
        /// <param name="key">ini文件中的关键字</param>
        /// <param name="val">ini文件中关键字的数值</param>
        /// <param name="filePath">ini文件的完整路径和文件名</param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 读入 ini文件路径
        /// </summary>
        /// <param name="section">ini文件中的段落</param>
        /// <param name="key">ini文件中的关键字</param>
        /// <param name="def">无数据时的缺省值</param>
        /// <param name="retVal">读取的值</param>
        /// <param name="size">值得大小</param>
        /// <param name="filePath">ini文件的完整路径和文件名</param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, byte[] retVal, int size, string filePath);

        /// <summary>
        /// 加载ini配置文件
        /// </summary>
        /// <param name="AFileName">ini配置文件的路径</param>
        public IniFiles(string AFileName)
        {
            // Creates a file holding only a comment line when missing, so later reads return
            // no sections instead of failing.
            FileInfo fileInfo = new FileInfo(AFileName);
            //判断文件是否存在
            if (!fileInfo.Exists)
            {
                // Encoding.Default writes in the system ANSI code page, the same code page that
                // code page 0 decodes with in the readers.
                StreamWriter sw = new StreamWriter(AFileName, false, System.Text.Encoding.Default);
                try
                {
                    sw.Write("#表格配置档案");
                    sw.Close();
                }
                catch
                {
                    // Any failure while writing the stub is reported as this ApplicationException,
                    // and the original exception is dropped.
                    throw (new ApplicationException("Ini文件不存在"));
                }
            }
            // The absolute path is stored because the profile functions look for a bare file name
            // in the Windows directory, not in the current directory.
            FileName = fileInfo.FullName;
        }

        //写Ini
        public void WriteString(string Section, string Ident, string Value)
        {
            // The API returns false on failure, and that is turned into an exception here.
            if (!WritePrivateProfileString(Section, Ident, Value, FileName))
            {
                throw (new ApplicationException("写Ini文件出错"));
            }
        }

        //读Ini
        public string ReadString(string Section, string Ident, string Default)
        {
            Byte[] Buffer = new Byte[65535];
            // The size passed is one less than the buffer, leaving room for the terminator.
            int bufLen = GetPrivateProfileString(Section, Ident, Default, Buffer, Buffer.GetUpperBound(0), FileName);
            //必须设定0（系统默认的代码页）的编码方式，否则无法支持中文
            string s = System.Text.Encoding.GetEncoding(0).GetString(Buffer);
            // bufLen is the count the API copied, without the terminator; the decoded string is
            // cut to it and then trimmed of surrounding whitespace.
            s = s.Substring(0, bufLen);
            return s.Trim();
        }

        //读Integer
        public int ReadInteger(string Section, string Ident, int Default)
        {
            // The default is passed as text, so a missing key returns that text and converts back
            // to the same number.
            string intStr = ReadString(Section, Ident, Convert.ToString(Default));
            try
            {
                // Text that is empty, not numeric or outside the int range makes Convert.ToInt32
                // throw; for example "abc" gives Default.
                return Convert.ToInt32(intStr);
            }
            catch (Exception e)
            {
                // The error goes only to the console, and the caller sees Default as if the key
                // were absent.
                Console.WriteLine(e.Message);
                return Default;
            }
        }

        //写Integer 
        public void WriteInteger(string Section, string Ident, int Value)
        {
            WriteString(Section, Ident, Value.ToString());
        }

        //读Bool
        public bool ReadBool(string Section, string Ident, bool Default)
        {
            try
            {
                // Only "true" or "false" in any case parses; "1" or "yes" throws and gives
                // Default.
                return Convert.ToBoolean(ReadString(Section, Ident, Convert.ToString(Default)));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return Default;
            }
        }

        //写Bool
        public void WriteBool(string Section, string Ident, bool Value)
        {
            // Convert.ToString writes "True" or "False", which ReadBool parses back.
            WriteString(Section, Ident, Convert.ToString(Value));
        }

        //从Ini文件中，将指定的Section名称中的所有Ident添加到列表中
        public void ReadSection(string Section, StringCollection Idents)
        {
            Byte[] Buffer = new Byte[16384];

            // A null key makes the API return every key name in the section, each ended by a 0
            // byte, within the 16384-byte buffer.
            int bufLen = GetPrivateProfileString(Section, null, null, Buffer,
            Buffer.GetUpperBound(0), FileName);
            //对Section进行解析
            GetStringsFromBuffer(Buffer, bufLen, Idents);
        }

        private void GetStringsFromBuffer(Byte[] Buffer, int bufLen, StringCollection Strings)
        {
            // The list is cleared first, so it holds only the names from this read.
            Strings.Clear();
            // The API returns 0 for a missing or empty section, which leaves the list empty.
            if (bufLen != 0)
            {
                int start = 0;
                for (int i = 0; i < bufLen; i++)
                {
                    // The buffer is a list of strings each ended by a 0 byte; empty entries
                    // are skipped.
                    if ((Buffer[i] == 0) && ((i - start) > 0))
                    {
                        // Example: bytes "a\0bc\0" with bufLen 5 add "a" at i=1 (start becomes 2)
                        // and "bc" at i=4.
                        string s = System.Text.Encoding.GetEncoding(0).GetString(Buffer, start, i - start);
                        Strings.Add(s);
                        start = i + 1;
                    }
                }
            }
        }


        //从Ini文件中，读取所有的Sections的名称
        public void ReadSections(StringCollection SectionList)
        {
            Byte[] Buffer = new Byte[65535];
            int bufLen = 0;
            // A null section makes the API return all section names, in the same zero-separated
            // form as a key list.
            bufLen = GetPrivateProfileString(null, null, null, Buffer, Buffer.GetUpperBound(0),FileName);
            GetStringsFromBuffer(Buffer, bufLen, SectionList);
        }



        //从Ini文件中，将指定的一个Section名称中的所有Ident添加到列表
        public void ReadSectionValues(string Section, NameValueCollection Values)
        {
            StringCollection KeyList = new StringCollection();
            ReadSection(Section, KeyList);
            Values.Clear();
            foreach (string key in KeyList)
            {
                // Each value takes a separate file read, and a key that vanishes in between gives
                // "".
                Values.Add(key, ReadString(Section, key, ""));
            }
        }


        //清除某个Section
        public void EraseSection(string Section)
        {
            // A null key deletes the whole section together with its keys.
            if (!WritePrivateProfileString(Section, null, null, FileName))
            {
                throw (new ApplicationException("无法清除Ini文件中的Section"));
            }
        }


        //删除某个Section下的键
        public void DeleteKey(string Section, string Ident)
        {
            // A null value removes the key; unlike EraseSection, the result is ignored, so no
            // exception is raised.
            WritePrivateProfileString(Section, Ident, null, FileName);
        }

        //Note:对于Win9X，来说需要实现UpdateFile方法将缓冲中的数据写入文件
        //在Win NT, 2000和XP上，都是直接写文件，没有缓冲，所以，无须执行UpdateFile
        //执行了不会出错
        //详细见：http://support.microsoft.com/default.aspx?scid=kb;en-us;Q68995
        public void UpdateFile()
        {
            // When section, key and value are all null, the API flushes its cached profile data to
            // the file.
            WritePrivateProfileString(null, null, null, FileName);
        }

        //检查某个Section下的某个键值是否存在
        public bool ValueExists(string Section, string Ident)
        {
            StringCollection Idents = new StringCollection(); ;
            ReadSection(Section, Idents);
            // StringCollection.IndexOf compares exactly, so the match is case-sensitive against
            // the names that ReadSection lists.
            return Idents.IndexOf(Ident) > -1;
        }

        //确保资源的释放
        ~IniFiles()
        {
            // This runs only when the garbage collector finalizes the object, so the timing of
            // this flush can't be predicted.
            UpdateFile();
        }
    }
}
