/*
 * Checks the main window's wizard behaviour without installing anything: which panel and buttons
 * are active as Next and Back are pressed, how GameDirectory reports a missing folder or an
 * unrecognised executable, how the extra-components list writes into Installer.Options, and how
 * the finish step starts the game and closes. Each form is shown before its checks, because a
 * child control reports Visible only while its parent is visible. These tests and InstallTests
 * change static Installer state and environment variables, so the assembly attribute runs all
 * tests one at a time.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Translation_Installer.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The search also looks inside nested containers; a missing name fails with an index error
        /// and a control of the wrong type fails with a cast error.
        /// </summary>
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartsOnTheIntroPanel()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.True(Find<Panel>(form, "IntroPanel").Visible);
                Assert.False(Find<Panel>(form, "GameVersionPanel").Visible);
                // At the start Next is enabled and Back is disabled, because there is no earlier
                // step.
                Assert.True(Find<Button>(form, "NextButton").Enabled);
                Assert.False(Find<Button>(form, "BackButton").Enabled);
            }
        }

        [Fact]
        public void NextAndBackMoveThroughTheSteps()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var next = Find<Button>(form, "NextButton");
                var back = Find<Button>(form, "BackButton");

                // From the intro, Next reaches the version step, where Next stays disabled until a
                // folder is accepted.
                next.PerformClick();
                Assert.True(Find<Panel>(form, "GameVersionPanel").Visible);
                Assert.False(Find<Panel>(form, "IntroPanel").Visible);
                Assert.False(next.Enabled);
                Assert.True(back.Enabled);

                back.PerformClick();
                Assert.True(Find<Panel>(form, "IntroPanel").Visible);
                Assert.False(back.Enabled);

                // Second pass: back to the version step, Next is enabled by hand, then the form
                // moves on to the components step.
                next.PerformClick();
                next.Enabled = true; // as the Steam and Standalone handlers do for an accepted folder
                next.PerformClick();
                Assert.True(Find<Panel>(form, "ExtraComponentsPanel").Visible);
                Assert.False(Find<Panel>(form, "GameVersionPanel").Visible);

                back.PerformClick();
                Assert.True(Find<Panel>(form, "GameVersionPanel").Visible);
                Assert.False(Find<Panel>(form, "ExtraComponentsPanel").Visible);
            }
        }

        [Fact]
        public void GameDirectoryRejectsAMissingFolderAndAnUnknownGame()
        {
            string folder = Path.Combine(Path.GetTempPath(), "installer-test-" + Guid.NewGuid().ToString("N"));
            // The existence check comes first, so a folder that is not there gets its own message
            // without any look for the executable.
            var missing = new GameDirectory(folder);
            Assert.False(missing.Valid);
            Assert.Equal("La cartella specificata non esiste!", missing.ErrorMessage);

            Directory.CreateDirectory(folder);
            try
            {
                // A file with the right name but the wrong contents is still rejected, so the
                // check looks at more than the file name.
                File.WriteAllText(Path.Combine(folder, "UNDERTALE.exe"), "not the genuine game");
                var unknown = new GameDirectory(folder);
                Assert.False(unknown.Valid);
                Assert.Equal("La cartella non contiene l'eseguibile corretto!", unknown.ErrorMessage);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ExtraComponentsMirrorTheOptions()
        {
            // Fresh options, and the first two assertions show that both components start checked.
            Installer.Options = new Options();
            using (var form = new MainForm())
            {
                form.Show();
                var list = Find<CheckedListBox>(form, "ExtraComponentsCheckList");
                Assert.True(list.GetItemChecked(0));
                Assert.True(list.GetItemChecked(1));

                // With CheckOnClick a click changes the box, then raises SelectedIndexChanged.
                list.SetItemChecked(0, false);
                // Each change is followed by a selection move, as a click would make; index 0 maps
                // to Shortcut and index 1 to DifferentFolder.
                list.SelectedIndex = 0;
                Assert.False(Installer.Options.Shortcut);
                Assert.True(Installer.Options.DifferentFolder);
                list.SetItemChecked(1, false);
                list.SelectedIndex = 1;
                Assert.False(Installer.Options.DifferentFolder);
                list.SetItemChecked(0, true);
                list.SelectedIndex = 0;
                Assert.True(Installer.Options.Shortcut);
                list.SetItemChecked(1, true);
                list.SelectedIndex = 1;
                Assert.True(Installer.Options.DifferentFolder);

                // The space bar toggles the selected item (CheckedListBox.OnKeyPress calls
                // SetItemChecked) and leaves the selection as it is.
                list.SetItemChecked(1, false);
                // Here the selection does not move, so the options must follow the check change on
                // its own.
                Assert.False(Installer.Options.DifferentFolder);
            }
        }

        [Fact]
        public void StartGameRunsTheGameAndCloses()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "installer-test-" + Guid.NewGuid().ToString("N"))).FullName;
            string mark = Path.Combine(folder, "started");
            try
            {
                // Builds a real executable under the name GameDirectory looks for; its only job is
                // to create the mark file, which makes the launch observable.
                var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(folder, "UNDERTALE.exe") };
                // The mark path is embedded in a verbatim string, so Windows backslashes need no
                // escaping.
                var result = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                    "static class Game { static void Main() { System.IO.File.WriteAllText(@\"" + mark + "\", \"\"); } }");
                Assert.Empty(result.Errors);
                Installer.InstallationDirectory = new GameDirectory(folder);

                var form = new MainForm();
                form.Show();
                // FinishUp is called directly, skipping the install, before the start button is
                // pressed.
                form.FinishUp();
                Find<Button>(form, "StartGameButton").PerformClick();

                // The form is disposed once the click returns, but the game runs as a separate
                // process, so the mark is polled every 100 ms for up to 20 seconds.
                Assert.True(form.IsDisposed);
                var clock = Stopwatch.StartNew();
                while (!File.Exists(mark) && clock.Elapsed < TimeSpan.FromSeconds(20))
                    System.Threading.Thread.Sleep(100);
                Assert.True(File.Exists(mark));
            }
            finally
            {
                // Removes the compiled program and the mark even when an assertion has failed.
                Directory.Delete(folder, true);
            }
        }
    }
}
