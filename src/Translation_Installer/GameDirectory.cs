/*
 * Checks whether a folder holds a known game build by hashing its .exe files and its data.win with
 * MD5 and comparing the results with stored digests. Assigning Path, including through the
 * constructor, runs Validate again, which sets ExePath, Valid, NeedsExtracting and ErrorMessage
 * together. Callers read those properties after each assignment.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Translation_Installer
{
    class GameDirectory
    {
        /// <summary>
        /// These are four stored 16-byte MD5 digests, which Validate compares byte by byte with the
        /// computed hashes.
        /// </summary>
        private static readonly byte[] extractedExeHash = new byte[] { 0x93, 0xD8, 0x79, 0x52, 0x77, 0x3A, 0x2B, 0xB5, 0x9A, 0x86, 0x67, 0xD0, 0xBC, 0x06, 0xC2, 0xC0 };
        private static readonly byte[] dataWinHash = new byte[] { 0xEE, 0x65, 0x60, 0x27, 0x1A, 0xC9, 0x1E, 0xF9, 0xCE, 0x56, 0x4E, 0x64, 0x10, 0x2D, 0x44, 0x9C };
        private static readonly byte[] steamDataWinHash = new byte[] { 0xCD, 0x48, 0xB8, 0x9B, 0x6A, 0xC6, 0xB2, 0xD3, 0x97, 0x7F, 0x2F, 0x82, 0x72, 0x6E, 0x5F, 0x12 };
        private static readonly byte[] unextractedExeHash = new byte[] { 0xFF, 0xD9, 0x95, 0xFD, 0x23, 0x03, 0x02, 0xD8, 0x53, 0x54, 0x63, 0xCB, 0x4D, 0xE8, 0x98, 0x75 };

        private string directory;

        public GameDirectory(string path)
        {
            Path = path;
        }

        public string Path
        {
            get { return directory; }
            set
            {
                directory = value;
                Validate();
            }
        }

        public string ExePath { get; private set; }

        public bool Valid { get; private set; }

        public bool NeedsExtracting { get; private set; }

        public string ErrorMessage { get; private set; }

        private void Validate()
        {
            if (!Directory.Exists(directory))
            {
                NeedsExtracting = false;
                Valid = false;
                ErrorMessage = "La cartella specificata non esiste!";
                return;
            }

            // The extension test is case-sensitive, so only files ending in lowercase .exe are
            // considered. The query is lazy, so each later use enumerates the folder and hashes
            // the files again.
            var exeFiles = Directory.EnumerateFiles(directory).Where(file => System.IO.Path.GetExtension(file) == ".exe");
            // A match for the unextracted digest wins over a match for the extracted one. When
            // neither matches, ExePath becomes an empty string.
            ExePath = exeFiles.FirstOrDefault(file => CheckSum(file, unextractedExeHash)) ?? exeFiles.FirstOrDefault(file => CheckSum(file, extractedExeHash)) ?? "";
            
            if (exeFiles.Any(file => CheckSum(file, unextractedExeHash)))
            {
                NeedsExtracting = true;
                Valid = true;
                ErrorMessage = "";
            }
            else if (exeFiles.Any(file => CheckSum(file, extractedExeHash)))
            {
                NeedsExtracting = false;

                string dataWinPath = System.IO.Path.Combine(Path, "data.win");
                // An extracted exe is not enough on its own: data.win must also match one of two
                // digests, or the folder counts as already modified.
                if (!CheckSum(dataWinPath, dataWinHash) && !CheckSum(dataWinPath, steamDataWinHash))
                {
                    ErrorMessage = "I file di gioco sono già stati modificati!";
                    Valid = false;
                }
                else
                {
                    Valid = true;
                    ErrorMessage = "";
                }
            }
            else
            {
                Valid = false;
                NeedsExtracting = false;
                ErrorMessage = "La cartella non contiene l'eseguibile corretto!";
            }
        }

        /// <summary>
        /// Reads the whole file through MD5 and compares all 16 bytes. File.OpenRead throws if the
        /// file does not exist.
        /// </summary>
        private static bool CheckSum(string exePath, byte[] hash)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(exePath))
                {
                    return md5.ComputeHash(stream).SequenceEqual(hash);
                }
            }
        }
    }
}
