/*
 * Runs two bundled helper tools, each with no window, and waits until each one exits. Dump unpacks
 * a data.win file into a folder, and Repack builds a file back from such a folder. Each tool's
 * executable is written from embedded resources into the temp folder on first use and reused after
 * that.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace Translation_Installer
{
    static class DumpRepack
    {
        public async static Task Dump(string dataWinPath, string outputDirectory)
        {
            // The arguments are the input path, the output path and the -tt switch, with each path
            // quoted so that spaces survive.
            using (Process process = Process.Start(new ProcessStartInfo(WinExtract)
            {
                Arguments = string.Format("\"{0}\" \"{1}\" -tt", dataWinPath, outputDirectory),
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            }))
            {
                await process.WaitForExitAsync();
            }
        }

        /// <summary>
        /// In Installer, repackDirectory is the folder that Dump filled and that
        /// CopyTranslationData then changed.
        /// </summary>
        public async static Task Repack(string repackDirectory, string outputFile)
        {
            using (Process process = Process.Start(new ProcessStartInfo(WinPack)
            {
                Arguments = string.Format("\"{0}\" \"{1}\" -tt", repackDirectory, outputFile),
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            }))
            {
                await process.WaitForExitAsync();
            }
        }

        private static string WinExtract
        {
            get
            {
                string path = Path.Combine(TempFolder.Path, "WinExtract.exe");
                // The file is written only when it is missing. WinPack below follows the same
                // check-then-write pattern.
                if (!File.Exists(path))
                {
                    using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buff = Properties.Resources.WinExtract;
                        stream.Write(buff, 0, buff.Length);
                    }
                }
                return path;
            }
        }

        private static string WinPack
        {
            get
            {
                string path = Path.Combine(TempFolder.Path, "WinPack.exe");
                if (!File.Exists(path))
                {
                    using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buff = Properties.Resources.WinPack;
                        stream.Write(buff, 0, buff.Length);
                    }
                }
                return path;
            }
        }
    }
}
