/*
 * Runs a bundled command-line archiver with no window to unpack an archive into a folder, and
 * waits for it to exit. A nonzero exit code becomes an InvalidOperationException that names the
 * file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace Translation_Installer
{
    static class Decompression
    {
        public async static Task Extract(string filePath, string outputDirectory)
        {
            // The arguments extract with full paths, overwrite existing files without prompting
            // and set the output folder. Both paths are quoted so that spaces survive.
            using (Process process = Process.Start(new ProcessStartInfo(ExePath)
            {
                Arguments = string.Format("x \"{0}\" -aoa -o\"{1}\"", filePath, outputDirectory),
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            }))
            {
                await process.WaitForExitAsync();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("Non sono riuscito a estrarre " + Path.GetFileName(filePath) + "!");
            }
        }

        private static string ExePath
        {
            get
            {
                string path = Path.Combine(TempFolder.Path, "7za.exe");
                // The resource is written to the temp folder only when the file is absent, so
                // later calls reuse that copy.
                if (!File.Exists(path))
                {
                    using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buff = Properties.Resources._7zip;
                        stream.Write(buff, 0, buff.Length);
                    }
                }
                return path;
            }
        }
    }
}
