/*
 * Drives the whole installation from MainForm in a fixed order. It downloads and unpacks the
 * translation archive, unpacks the game exe when needed, and can copy the game into a subfolder.
 * It then dumps data.win, overlays the translated files, repacks the dump over data.win and can
 * add a desktop shortcut. InstallationDirectory must be set before InstallAsync runs, and Options
 * chooses the optional steps.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;

namespace Translation_Installer
{
    class Options
    {
        public bool Shortcut { get; set; } = true;
        public bool DifferentFolder { get; set; } = true;
    }

    static class Installer
    {
        public static GameDirectory InstallationDirectory { get; set; }

        public static Options Options { get; set; } = new Options();
        
        public static async Task InstallAsync(MainForm form)
        {
            string translationDataPath = TempFolder.Subdir("Translation");
            string zipFile = Path.Combine(TempFolder.Path, "Traduzione.zip");

            //Scaricare la traduzione da internet.
            form.SetLabelText("Scarico i file di traduzione...");
            // The TRANSLATION_SERVER environment variable overrides the server base. Relative
            // resolution drops the base's last path segment unless it ends in a slash: /files/v2
            // gives /files/releases/latest.zip, while /files/v2/ gives
            // /files/v2/releases/latest.zip.
            Uri baseUri = new Uri(Environment.GetEnvironmentVariable("TRANSLATION_SERVER") ?? "https://fan-translation.example");
            Uri rel = new Uri("releases/latest.zip", UriKind.Relative);
            Uri url = new Uri(baseUri, rel);

            await form.DataDownload(url, zipFile);

            form.SetLabelText("Download completato.");
            // The two-second pause keeps the completion text on screen before the details and the
            // progress bar are cleared.
            await Task.Delay(2000);
            form.SetDetailsText("");
            form.SetProgressBarPercentage(0);

            //Estrarre i file della traduzione.
            form.SetLabelText("Estraggo i file di traduzione...");
            await Decompression.Extract(zipFile, translationDataPath);
            form.SetProgressBarPercentage(20);

            //Se serve estrae il gioco.
            if (InstallationDirectory.NeedsExtracting)
            {
                form.SetLabelText("Estraggo l'eseguibile del gioco...");
                // The game exe is treated as an archive here. Its contents are unpacked and copied
                // over the game folder, replacing files of the same name.
                await Decompression.Extract(InstallationDirectory.ExePath, TempFolder.Subdir("ExtractedGame"));

                form.SetLabelText("Copio i file estratti...");
                await Async.CopyAllFilesAsync(TempFolder.Subdir("ExtractedGame"), InstallationDirectory.Path);
            }

            //Se serve copia i file di gioco in una nuova cartella.
            if (Options.DifferentFolder)
            {
                string oldInstallPath = InstallationDirectory.Path;
                // Example: with Path C:\Game, the copy goes to C:\Game\Traduzione Italiana\. Only
                // top-level files are copied, so subfolders, including this new one, are not
                // duplicated.
                string installDir = Path.Combine(oldInstallPath, "Traduzione Italiana\\");
                Directory.CreateDirectory(installDir);

                await Async.CopyAllFilesAsync(oldInstallPath, installDir);
                // Setting Path runs Validate again on the copy, so the check below judges the new
                // folder, and every later step writes only into the copy.
                InstallationDirectory.Path = installDir;

                if (!InstallationDirectory.Valid)
                    throw new InvalidOperationException("La cartella specificata non è valida!");

                string steamdll = System.IO.Path.Combine(InstallationDirectory.Path, "steam_api.dll");
                if (File.Exists(steamdll))
                    File.Delete(steamdll);
            }

            //Estrae i file dal data.win.
            form.SetLabelText("Estraggo i file del gioco...");
            string extractedDataPath = TempFolder.Subdir("DataFiles");
            string dataWinPath = Path.Combine(InstallationDirectory.Path, "data.win");

            // Dump must come before CopyTranslationData, which writes into subfolders of the dump,
            // and Repack then packs the edited dump.
            await DumpRepack.Dump(dataWinPath, extractedDataPath);
            form.SetProgressBarPercentage(50);

            //Copia i file della traduzione.
            form.SetLabelText("Copio i dati della traduzione...");
            await CopyTranslationData(InstallationDirectory.Path, extractedDataPath, translationDataPath);
            form.SetProgressBarPercentage(60);

            //Ricomprime i file per creare la patch.
            form.SetLabelText("Ri-comprimo la patch di traduzione...");
            // Repacking writes to a temp file first. Only after that is the result copied over the
            // install's data.win, which File.Create truncates.
            string repackedDataWinPath = Path.Combine(TempFolder.Path, "data.win");
            await DumpRepack.Repack(extractedDataPath, repackedDataWinPath);
            form.SetProgressBarPercentage(80);

            //Copia la patch.
            form.SetLabelText("Copio la patch di traduzione...");
            await Async.CopyFileAsync(repackedDataWinPath, dataWinPath);
            form.SetProgressBarPercentage(100);

            //Crea il collegamento sul desktop.
            if (Options.Shortcut)
            {
                form.SetLabelText("Creo il collegamento sul desktop...");
                CreateDesktopShortcut(Path.Combine(InstallationDirectory.Path, "UNDERTALE.exe"), "Undertale - Traduzione Italiana");
            }

            //Mostra messaggio conclusivo.
            form.FinishUp();
        }

        /// <summary>
        /// Overlays the translated assets. Spritesheets and fonts go into the TXTR and FONT_new
        /// folders of the dump, the text becomes translate.txt, one sound becomes AUDO\85.wav, and
        /// two files go straight into the install folder. Every source must exist in the unpacked
        /// archive, or the copy throws.
        /// </summary>
        private static async Task CopyTranslationData(string installPath, string extrDataPath, string extrZipPath)
        {
            await Async.CopyAllFilesAsync(System.IO.Path.Combine(extrZipPath, "Spritesheets\\"), System.IO.Path.Combine(extrDataPath, "TXTR\\"));
            await Async.CopyAllFilesAsync(System.IO.Path.Combine(extrZipPath, "Fonts\\"), System.IO.Path.Combine(extrDataPath, "FONT_new\\"));
            await Async.CopyFileAsync(System.IO.Path.Combine(extrZipPath, "Translation.txt"), System.IO.Path.Combine(extrDataPath, "translate.txt"));
            await Async.CopyFileAsync(System.IO.Path.Combine(extrZipPath, "Audio\\", "Flowey.wav"), System.IO.Path.Combine(extrDataPath, "AUDO\\", "85.wav"));
            await Async.CopyFileAsync(System.IO.Path.Combine(extrZipPath, "Audio\\", "Oh-Yes.ogg"), System.IO.Path.Combine(installPath, "mus_ohyes.ogg"));
            await Async.CopyFileAsync(System.IO.Path.Combine(extrZipPath, "Banner.png"), System.IO.Path.Combine(installPath, "splash.png"));
        }

        private static void CreateDesktopShortcut(string target, string description)
        {
            // Uses the Windows Script Host COM object to find the Desktop folder and write a .lnk
            // file there. The embedded icon is saved as UT.ico beside the target, replacing any
            // existing file, and the shortcut points to it.
            object shDesktop = "Desktop";
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();

            string shortcutAddress = (string)shell.SpecialFolders.Item(ref shDesktop) + @"\MileNex.lnk";
            var shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutAddress);
            shortcut.Description = description;
            shortcut.TargetPath = target;

            Icon ico = Properties.Resources.Undertale_Icon_ita1;
            string icoPath = Path.Combine(Path.GetDirectoryName(target), "UT.ico");

            using (FileStream stream = new FileStream(icoPath, FileMode.Create))
            {
                ico.Save(stream);
            }
            shortcut.IconLocation = icoPath;
            shortcut.Save();
        }
    }
}
