// Stand-in for the Windows tools that the installer carries in its resources: 7za.exe
// (x "<archive>" -aoa -o"<folder>"), WinExtract.exe ("<data.win>" "<folder>" -tt) and
// WinPack.exe ("<folder>" "<data.win>" -tt). The game's data.win format is not rebuilt:
// here a data.win is a zip archive of the dump's folder tree.
using System;
using System.IO;
using System.IO.Compression;

static class Tools
{
    static int Main(string[] args)
    {
        try
        {
            if (args.Length == 4 && args[0] == "x" && args[2] == "-aoa" && args[3].StartsWith("-o"))
                Extract(args[1], args[3].Substring(2));
            else if (args.Length == 3 && args[2] == "-tt" && Directory.Exists(args[0]))
                Pack(args[0], args[1]);
            else if (args.Length == 3 && args[2] == "-tt")
                Extract(args[0], args[1]);
            else
                throw new ArgumentException("unknown arguments: " + string.Join(" ", args));
            return 0;
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex.Message);
            return 1;
        }
    }

    // Unpacks every entry into the folder, overwriting the files that are there.
    static void Extract(string archive, string folder)
    {
        using (ZipArchive zip = ZipFile.OpenRead(archive))
        {
            foreach (ZipArchiveEntry entry in zip.Entries)
            {
                string target = Path.Combine(folder, entry.FullName);
                if (entry.FullName.EndsWith("/"))
                {
                    Directory.CreateDirectory(target);
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                entry.ExtractToFile(target, true);
            }
        }
    }

    static void Pack(string folder, string file)
    {
        File.Delete(file);
        ZipFile.CreateFromDirectory(folder, file);
    }
}
