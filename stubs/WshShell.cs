// Stand-in for the Windows Script Host's WshShell COM class, which has no COM library here.
// It has only the members that Installer.CreateDesktopShortcut calls; a shortcut is saved as a
// small text file holding its target, description and icon.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public WshFolders SpecialFolders { get; } = new WshFolders();

        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    public class WshFolders
    {
        public object Item(ref object index)
        {
            if ((string)index == "Desktop")
                return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            return "";
        }
    }

    public class WshShortcut : IWshShortcut
    {
        public WshShortcut(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public string Description { get; set; }
        public string IconLocation { get; set; }
        public string TargetPath { get; set; }

        public void Save()
        {
            string path = FullName.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, new[] { "TargetPath=" + TargetPath, "Description=" + Description, "IconLocation=" + IconLocation });
        }
    }
}
