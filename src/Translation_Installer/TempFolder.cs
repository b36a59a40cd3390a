/*
 * Supplies a temp working folder named USP and subfolders under it, each created whenever its path
 * is requested. CleanUp removes the whole tree.
 */
using System.IO;

namespace Translation_Installer
{
    static class TempFolder
    {
        public static string Path
        {
            get
            {
                var ret = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "USP\\");
                Directory.CreateDirectory(ret);
                return ret;
            }
        }

        public static string Subdir(string folderName)
        {
            var ret = System.IO.Path.Combine(Path, folderName);
            Directory.CreateDirectory(ret);
            return ret;
        }
        
        public static void CleanUp()
        {
            // Reading Path recreates the folder first, so this recursive delete does not fail when
            // the folder is absent.
            Directory.Delete(Path, true);
        }
    }
}
