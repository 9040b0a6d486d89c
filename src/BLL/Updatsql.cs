/*
 * Runs the SQL statements found in the files of a directory as one batch through
 * SqlHelper.ExecuteSqlTran and deletes those files once that call returns. A zip file in the
 * directory is instead extracted in place and deleted, and the process exits.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using Utility;

namespace BLL
{
    /// <summary>
    /// 执行目录下sql文件的所有语句
    /// </summary>
    public static class Updatsql
    {
        public static void ExcuteSql(string dir)
        {
            List<string> sqlstr = new List<string>();
            //遍历目录下的所有sql文件
            List<string> sqlFiles = new List<string>();
            try
            {
                string[] files = Directory.GetFiles(dir);

                foreach (string file in files)
                {
                    if (".sql".IndexOf(file.Substring(file.LastIndexOf(".") + 1)) > -1)
                    {
                        if (file != "sql.txt")
                        {
                            ReadFromTxtFile1(file, sqlstr);
                            sqlFiles.Add(file);
                        }
                    }
                    else if (".zip".IndexOf(file.Substring(file.LastIndexOf(".") + 1)) > -1)
                    {
                        //解压
                        string err = string.Empty;
                        Tool.UnZipFile(file, dir, "", out err);
                        //删掉压缩包
                        File.Delete(file);
                        // Exiting here means statements gathered from files read earlier are never
                        // run, and those files stay on disk for a later call.
                        Environment.Exit(0);
                    }
                }
                // The .sql files are deleted only if this call returns; any exception is swallowed
                // by the empty catch and leaves them in place.
                SqlHelper.ExecuteSqlTran(sqlstr);
                foreach (string file in sqlFiles)
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch
            {
            }
        }
        public static void ReadFromTxtFile1(string path, List<string> sqlstr)
        {
            try
            {
                using (StreamReader sr = new StreamReader(path, Encoding.Default))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        //将txt文档中的内容保存在List<string>中
                        if (!string.IsNullOrEmpty(line.Trim()))
                        {
                            // Each nonblank line is added as one statement, untrimmed, so a
                            // statement must fit on a single line.
                            sqlstr.Add(line);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                throw;
            }
        }
    }
}
