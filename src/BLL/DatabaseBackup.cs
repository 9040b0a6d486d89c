/*
 * Copies a single file to a backup path, creating the target folder first if needed.
 */
using System.IO;

namespace BLL
{
    /// <summary>
    /// 数据库及数据文件备份
    /// </summary>
    public class DatabaseBackup
    {
        public DatabaseBackup()
        { }

        /// <summary>
        /// 把文件 src 复制为 dst（覆盖已有文件，目标文件夹不存在时创建）
        /// </summary>
        public void Backup(string src, string dst)
        {
            // GetFullPath resolves a relative dst first, so GetDirectoryName always yields a
            // folder that can be checked and created.
            string folder = Path.GetDirectoryName(Path.GetFullPath(dst));
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.Copy(src, dst, true);
        }
    }
}
