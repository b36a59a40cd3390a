/*
 * Runs Installer.InstallAsync from start to finish against a throwaway game folder in the temp
 * path and a local HTTP server that serves one release archive, then inspects the files left
 * behind. xUnit creates a fresh instance for each test, so the constructor resets the static
 * Installer.Options, Installer.InstallationDirectory and the environment variables before every
 * test. The data.win written here is a zip archive, so Zip can build one and Read can read it
 * back. RunOnForm runs each install inside a live form's message loop and rethrows any failure on
 * the test thread.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Translation_Installer.Tests
{
    public class InstallTests : IDisposable
    {
        /// <summary>
        /// The name is unique per instance, so leftovers from a failed run do not collide with a
        /// new one; Dispose deletes the whole tree, including any copy made inside the game folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "installer-test-" + Guid.NewGuid().ToString("N"));
        private readonly string game;
        private readonly string desktop;
        private readonly HttpListener server = new HttpListener();

        public InstallTests()
        {
            game = Directory.CreateDirectory(Path.Combine(root, "Undertale")).FullName;
            desktop = Path.Combine(root, "Desktop");
            // Points the desktop folder into the temp root, and the first test reads the shortcut
            // from there.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            File.WriteAllText(Path.Combine(game, "UNDERTALE.exe"), "not the genuine game");
            // The dump holds an English text and song that the release must replace, plus a
            // texture and a font it must keep, so the assertions can tell a merge from a wholesale
            // replacement.
            File.WriteAllBytes(Path.Combine(game, "data.win"), Zip(
                ("TXTR/0.png", "texture"), ("FONT_new/0.png", "font"), ("AUDO/85.wav", "english song"), ("translate.txt", "english")));

            // Binding to port 0 lets the system pick a free port, and the listener stops at once
            // so HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            byte[] release = Zip(("Spritesheets/spr_title_0.png", "titolo"), ("Fonts/fnt_main.png", "carattere"),
                ("Translation.txt", "* Ciao!"), ("Audio/Flowey.wav", "canzone"), ("Audio/Oh-Yes.ogg", "oh sì"), ("Banner.png", "banner"));
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            // Answers requests on a worker thread until Dispose closes the listener, which makes
            // GetContext throw and ends the loop.
            Task.Run(() =>
            {
                while (server.IsListening)
                {
                    HttpListenerContext context;
                    try { context = server.GetContext(); } catch (Exception) { return; }
                    // Only this path serves the archive; any other request gets a 404 with an
                    // empty body.
                    bool found = context.Request.Url.AbsolutePath == "/releases/latest.zip";
                    context.Response.StatusCode = found ? 200 : 404;
                    if (found)
                    {
                        context.Response.ContentLength64 = release.Length;
                        context.Response.OutputStream.Write(release, 0, release.Length);
                    }
                    context.Response.Close();
                }
            });
            Environment.SetEnvironmentVariable("TRANSLATION_SERVER", $"http://127.0.0.1:{port}/");
            // This static state is shared by every test and reset here, because a test such as the
            // folder-copy one changes DifferentFolder.
            Installer.Options = new Options { Shortcut = true, DifferentFolder = false };
            Installer.InstallationDirectory = new GameDirectory(game);
        }

        public void Dispose()
        {
            server.Close();
            Directory.Delete(root, true);
        }

        private static byte[] Zip(params (string Name, string Text)[] files)
        {
            var memory = new MemoryStream();
            // The archive must be disposed before ToArray, because its central directory is
            // written on disposal; ToArray still works after ZipArchive closes the memory stream.
            using (var zip = new ZipArchive(memory, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(file.Name).Open()))
                        writer.Write(file.Text);
                }
            }
            return memory.ToArray();
        }

        private static string Read(ZipArchive zip, string name)
        {
            // Separators are normalised so entries stored with backslashes still match, and Single
            // fails the test if a name is missing or appears twice.
            var entry = zip.Entries.Single(e => e.FullName.Replace('\\', '/') == name);
            using (var reader = new StreamReader(entry.Open()))
                return reader.ReadToEnd();
        }

        /// <summary>Runs the body on the form's message loop, as a click handler of the program would.</summary>
        internal static void RunOnForm(Func<MainForm, Task> body)
        {
            var form = new MainForm();
            ExceptionDispatchInfo error = null;
            // Running the body from Shown puts it on the UI thread under the form's
            // synchronization context, so its awaits resume there, as in a click handler.
            form.Shown += async (sender, e) =>
            {
                try { await body(form); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                form.Close();
            };
            Application.Run(form);
            error?.Throw();
        }

        [Fact]
        public void InstallsTheTranslationIntoTheGameFolder()
        {
            RunOnForm(async form =>
            {
                await Installer.InstallAsync(form);
                Assert.True(MainFormTests.Find<Panel>(form, "FinishPanel").Visible);
                Assert.False(MainFormTests.Find<Panel>(form, "InstallProgressPanel").Visible);
            });

            using (var zip = ZipFile.OpenRead(Path.Combine(game, "data.win")))
            {
                // Translation.txt replaces translate.txt, sprites land under TXTR and fonts under
                // FONT_new while TXTR/0.png survives, and the release's wav file takes the place
                // of AUDO/85.wav.
                Assert.Equal("* Ciao!", Read(zip, "translate.txt"));
                Assert.Equal("titolo", Read(zip, "TXTR/spr_title_0.png"));
                Assert.Equal("texture", Read(zip, "TXTR/0.png"));
                Assert.Equal("carattere", Read(zip, "FONT_new/fnt_main.png"));
                Assert.Equal("canzone", Read(zip, "AUDO/85.wav"));
            }
            // Files outside data.win go into the game folder under new names, and the shortcut
            // must name the game executable as its target.
            Assert.Equal("oh sì", File.ReadAllText(Path.Combine(game, "mus_ohyes.ogg")));
            Assert.Equal("banner", File.ReadAllText(Path.Combine(game, "splash.png")));
            Assert.True(File.Exists(Path.Combine(game, "UT.ico")));
            Assert.Contains(Path.Combine(game, "UNDERTALE.exe"), File.ReadAllText(Path.Combine(desktop, "MileNex.lnk")));
        }

        [Fact]
        public void SeparateFolderCopiesTheGameThenRefusesAGameThatIsNotGenuine()
        {
            Installer.Options.DifferentFolder = true;
            // RunOnForm rethrows the exception raised inside the install, so Assert.Throws sees it
            // on the test thread.
            var error = Assert.Throws<InvalidOperationException>(() => RunOnForm(form => Installer.InstallAsync(form)));

            Assert.Equal("La cartella specificata non è valida!", error.Message);
            // The copy sits inside the chosen game folder and exists although validation failed,
            // so the copy is made before the executable is checked.
            string copy = Path.Combine(game, "Traduzione Italiana");
            Assert.True(File.Exists(Path.Combine(copy, "UNDERTALE.exe")));
            Assert.True(File.Exists(Path.Combine(copy, "data.win")));
        }

        [Fact]
        public void ClosingTheWindowRemovesTheTempFolder()
        {
            // A file is left in the dump folder so that closing the form must remove a non-empty
            // tree.
            string dump = TempFolder.Subdir("DataFiles");
            File.WriteAllText(Path.Combine(dump, "translate.txt"), "dump");

            // The form opens and closes at once, so closing alone must remove the USP folder under
            // the temp path.
            RunOnForm(form => Task.CompletedTask);

            Assert.False(Directory.Exists(Path.Combine(Path.GetTempPath(), "USP")));
        }
    }
}
