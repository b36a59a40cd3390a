/*
 * Asynchronous helpers for copying files and waiting on processes. Each directory copy calls the
 * single-file copy once per top-level file, in sequence, and the Process extension turns the
 * Exited event into a task that can be awaited.
 */
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using System;
using System.Threading;

namespace Translation_Installer
{
    public static class Async
    {
        public static async Task CopyFileAsync(string inputFile, string outputFile)
        {
            // File.Open with only a mode opens the source for read-write with no sharing, so the
            // source must be writable and not open elsewhere. File.Create truncates an existing
            // destination.
            using (FileStream SourceStream = File.Open(inputFile, FileMode.Open))
            {
                using (FileStream DestinationStream = File.Create(outputFile))
                {
                    await SourceStream.CopyToAsync(DestinationStream);
                }
            }
        }

        public static async Task CopyAllFilesAsync(string inputDir, string outputDir)
        {
            // Only top-level files are copied, one at a time. Subfolders are ignored, and files of
            // the same name in outputDir are overwritten.
            foreach (string file in Directory.GetFiles(inputDir))
            {
                await CopyFileAsync(file, Path.Combine(outputDir, Path.GetFileName(file)));
            }
        }

        public static async Task CopyAllFilesAsync(string inputDir, string outputDir, Action<string> action)
        {
            foreach (string file in Directory.GetFiles(inputDir))
            {
                action(file);
                await CopyFileAsync(file, Path.Combine(outputDir, Path.GetFileName(file)));
            }
        }

        public static Task WaitForExitAsync(this Process process,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<object>();
            // Exited is raised only when EnableRaisingEvents is set. The HasExited check after
            // subscribing covers a process that ended before the handler was attached, and because
            // TrySetResult is used, it does no harm if both paths complete the task.
            process.EnableRaisingEvents = true;
            process.Exited += (sender, args) => tcs.TrySetResult(null);
            if (process.HasExited)
                tcs.TrySetResult(null);
            if (cancellationToken != default(CancellationToken))
                cancellationToken.Register(tcs.SetCanceled);

            return tcs.Task;
        }
    }
}
