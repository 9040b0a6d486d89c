/*
 * Checks a remote update description and, when it offers a newer version than the running entry
 * assembly, downloads the package zip to the temp folder, extracts it there and hands over to
 * UpdateStarter.exe. Excute runs LoadConfig to fill _config from the constructor's URL, then
 * Update, which calls DownloadFile, UnZip and restart in that order. Exceptions routed through
 * Error are rethrown to the caller of Excute. Once a package is unpacked, restart ends this
 * process.
 */
using System;
using System.Net;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;


namespace ETaxStarClient.Updater
{
    public class AutoUpdater
    {
        private const string TEMP_FILENAME = "~tmpupdate";
        /// <summary>
        /// Path.GetTempPath ends with a separator, so plain concatenation gives
        /// &lt;temp&gt;~tmpupdate.zip and the folder &lt;temp&gt;~tmpupdate\.
        /// </summary>
        private static readonly string TEMP_PATHNAME = Path.GetTempPath();

        private UpdateConfig _config;
        private string _url;
               
        public AutoUpdater(string url)
        {
            _url = url;
        }
                
        public void Excute()
        {
            LoadConfig();
            Update();
        }

        /// <summary>
        /// _config is set only when LoadConfig reports success; Error is subscribed first, so a
        /// load error raised through that event is rethrown here.
        /// </summary>
        private void  LoadConfig()
        {
            UpdateConfig config = new UpdateConfig();
            config.OnLoadConfigError += new UpdateConfig.LoadConfigError(Error);
            if (config.LoadConfig(_url))
            {
                this._config = config;
            }
        }

        private void Update()
        {
            System.Version currentVersion = Assembly.GetEntryAssembly().GetName().Version;
            if (new Version(_config.AvailableVersion) > currentVersion)
            {
                if (DownloadFile(_config.AppFileURL, TEMP_PATHNAME + TEMP_FILENAME + ".zip"))
                {
                    UnZip(TEMP_PATHNAME + TEMP_FILENAME + ".zip", TEMP_PATHNAME + TEMP_FILENAME + Path.DirectorySeparatorChar);
                    File.Delete(TEMP_PATHNAME + TEMP_FILENAME + ".zip");
                    restart();
                }
            }
        }

        /// <summary>
        /// Targets are rebuilt from each entry's folder and file name under stDestPath; entries
        /// resolving outside it, such as names with "..", are skipped. Directory entries only
        /// create folders; files are copied in 2048-byte blocks until Read returns 0.
        /// </summary>
        private void UnZip(string stZipPath, string stDestPath)
        {
            ICSharpCode.SharpZipLib.Zip.ZipInputStream s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(stZipPath));
            ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry;

            while ((theEntry = s.GetNextEntry()) != null)
            {
                string stDest;
                stDest = stDestPath + Path.GetDirectoryName(theEntry.Name)
                    + Path.DirectorySeparatorChar + Path.GetFileName(theEntry.Name);
                if (!IsInsideFolder(stDest, stDestPath))
                {
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(stDest));

                if (!theEntry.IsDirectory)
                {
                    FileStream streamWriter = File.Create(stDest);
                    int size = 2048;
                    byte[] data = new byte[2048];
                    try
                    {
                        while (true)
                        {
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
                    catch
                    {
                        // A read or write error ends the update here: the caller shows it, and
                        // the partial files are not installed.
                        streamWriter.Close();
                        s.Close();
                        throw;
                    }
                    
                    streamWriter.Close();
                }
            }
            s.Close();
        }

        /// <summary>
        /// The added separator keeps a sibling such as "~tmpupdate2\a.dll" from matching the folder
        /// "~tmpupdate"; case is ignored.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            string fullFolder = Path.GetFullPath(folder);
            if (!fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullFolder += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Streams 4096-byte blocks into path, overwriting any file there. On failure the partial
        /// file is deleted and Error rethrows, so callers get the exception rather than false.
        /// </summary>
        private bool DownloadFile(string url, string path)
        {
            try
            {
                HttpWebResponse httpWebResponse;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                Stream stream = null;
                stream = httpWebResponse.GetResponseStream();
                byte[] buffer = new byte[4096];
                int bytesRead;
                FileStream tempFile = File.Open(path, FileMode.Create, FileAccess.Write);
                bytesRead = stream.Read(buffer, 0, 4096);
                while (bytesRead > 0)
                {
                    tempFile.Write(buffer, 0, bytesRead);
                    bytesRead = stream.Read(buffer, 0, 4096);
                }

                tempFile.Close();
            }
            catch (Exception oe)
            {
                string stMessage = "Problem downloading and copying file from: " + url + " to: " + path;
                if (File.Exists(path))
                    File.Delete(path);
                
                Error(stMessage, oe);
                return false;
            }
            return true;
        }

        private void Error(string stMessage, Exception e)
        {
            throw e;
        }

        /// <summary>
        /// 命令行参数加引号（路径中可有空格）；结尾的反斜杠要双写，否则会转义引号
        /// </summary>
        private static string Quote(string arg)
        {
            return "\"" + arg + (arg.EndsWith("\\") ? "\\" : "") + "\"";
        }

        private void restart()
        {
            // UpdateStarter receives three arguments: the quoted path of this assembly, the
            // literal ETaxStarClient and the quoted extraction folder, whose trailing backslash
            // Quote doubles.
            string sAppDomain = Quote(Assembly.GetExecutingAssembly().Location);
			sAppDomain += " ETaxStarClient";
            sAppDomain += " " + Quote(TEMP_PATHNAME + TEMP_FILENAME + Path.DirectorySeparatorChar);


            ProcessStartInfo Info = new ProcessStartInfo("UpdateStarter.exe");
            Info.WindowStyle = ProcessWindowStyle.Hidden;
            Info.Arguments = sAppDomain;
            Process.Start(Info);            
            Application.Exit();
            // Mono 下 Application.Exit 结束不了主线程的消息循环（或打开的消息框），Environment.Exit 又可能一直等一个卡在 X 中的终结器；
            // 升级程序在等本程序退出，所以直接结束进程
            Process.GetCurrentProcess().Kill();

            

        }

        
    }
}
