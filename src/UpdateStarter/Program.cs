/*
 * Finishes an update: waits until the target program has exited, copies every file of the unpacked
 * update folder over the program's directory keeping relative paths, deletes the folder, then
 * starts the program again from its own directory. Arguments are positional: program path, process
 * name, update folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UpdateStarter
{
    /// <summary>
    /// 完成升级：参数为程序的路径、程序的进程名和解压后的升级包目录（AutoUpdater.restart）。
    /// 等程序退出后，把升级包中的文件复制到程序目录，再启动程序
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string program = args[0];
            string folder = args[2];
            while (Running(args[1], program))
            {
                Thread.Sleep(500);
            }
            string target = Path.GetDirectoryName(program);
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                string dest = Path.Combine(target, file.Substring(folder.Length));
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.Copy(file, dest, true);
            }
            Directory.Delete(folder, true);
            ProcessStartInfo info = new ProcessStartInfo(program);
            info.WorkingDirectory = target;
            Process.Start(info);
        }

        /// <summary>
        /// 程序是否还在运行。Mono 下托管程序的进程名是 mono-sgen，这时由 /proc 中的命令行认出它（本进程的参数中也有它，除外）
        /// </summary>
        static bool Running(string name, string program)
        {
            if (Process.GetProcessesByName(name).Length > 0)
            {
                return true;
            }
            int self = Process.GetCurrentProcess().Id;
            foreach (Process p in Process.GetProcesses())
            {
                if (p.Id == self)
                {
                    continue;
                }
                try
                {
                    // /proc/<pid>/cmdline holds the arguments separated by NUL bytes, and matching
                    // by file name finds a program run under a host process; exited processes or a
                    // missing /proc raise an IOException, which is skipped.
                    string[] cmdline = File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0');
                    if (Array.Exists(cmdline, arg => Path.GetFileName(arg) == Path.GetFileName(program)))
                    {
                        return true;
                    }
                }
                catch (IOException)
                {
                    // 进程已退出，或不是 Linux
                }
            }
            return false;
        }
    }
}
