/*
 * Runs a step-by-step installer whose panels all sit at the same spot on the form, with visibility
 * toggled so one step shows at a time. CurrentPanel records the step, and the Next and Back
 * buttons move through it with NextPanel and PreviousPanel. The version buttons validate a game
 * folder and store it in Installer.InstallationDirectory, and the checklist writes
 * Installer.Options. Moving on from the components step hands the form to Installer.InstallAsync,
 * which can report back through the public setters and DataDownload. It then ends on the finish or
 * error panel, and closing the form clears the temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Translation_Installer.Properties;

namespace Translation_Installer
{
    public partial class MainForm : Form
    {
        #region Variables

        /// <summary>
        /// Lists only the steps Next and Back can move between. The finish and error screens have
        /// no value here, so after an install CurrentPanel stays Installing and neither switch
        /// below matches it.
        /// </summary>
        private enum Panels
        {
            Intro = 0,
            SelectVersion = 1,
            ExtraComponents = 2,
            Installing = 3
        }
        /// <summary>
        /// Starts as Intro, the enum's zero value, which matches the panel the designer leaves
        /// visible.
        /// </summary>
        private Panels CurrentPanel;

        #endregion

        #region Main Form Management

        public MainForm()
        {
            InitializeComponent();
        }

        //Change details
        public void SetLabelText(string text)
        {
            // This and the two setters below are public so the installer can report progress
            // through the form it receives.
            ProgressLabel.Text = text;
        }
        public void SetDetailsText(string text)
        {
            DownloadProgressLabel.Text = text;
        }
        public void SetProgressBarPercentage(int percent)
        {
            // ProgressBar.Value throws when the value is outside Minimum..Maximum, which is 0..100
            // unless changed, so percent must stay in that range.
            InstallProgressBar.Value = percent;
        }

        //Finish up
        public void FinishUp()
        {
            InstallProgressPanel.Visible = false;
            FinishPanel.Visible = true;
        }


        /// <summary>
        /// Any download failure is rethrown by the await to the caller, which ends up in
        /// NextPanel's catch. The WebClient is disposed only after the file is complete.
        /// </summary>
        public async Task DataDownload(Uri uri, string filePath)
        {
            using (var client = new WebClient())
            {
                client.DownloadProgressChanged += DownProgressChanged;
                await client.DownloadFileTaskAsync(uri, filePath);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Checklist index 0 is "Crea un collegamento sul Desktop" and index 1 is "Installa in
            // una cartella a parte". Indices here and in the checklist handler must match the item
            // order set in the designer.
            ExtraComponentsCheckList.SetItemChecked(0, Installer.Options.Shortcut);
            ExtraComponentsCheckList.SetItemChecked(1, Installer.Options.DifferentFolder);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every way out (Esci, Avvia Undertale, the close box) passes here.
            TempFolder.CleanUp();
        }

        #endregion

        #region Panel Management

        /// <summary>
        /// The method is async void, but the install call is wrapped in try/catch, so exceptions
        /// from it stay inside this method.
        /// </summary>
        private async void NextPanel()
        {
            switch (CurrentPanel)
            {
                case Panels.Intro:
                    IntroPanel.Visible = false;
                    GameVersionPanel.Visible = true;
                    BackButton.Enabled = true;
                    // Next stays off until a game folder passes validation in one of the version
                    // handlers.
                    NextButton.Enabled = false;
                    CurrentPanel = Panels.SelectVersion;
                    break;
                case Panels.SelectVersion:
                    GameVersionPanel.Visible = false;
                    ExtraComponentsPanel.Visible = true;
                    CurrentPanel = Panels.ExtraComponents;
                    break;
                case Panels.ExtraComponents:
                    ExtraComponentsPanel.Visible = false;
                    InstallProgressPanel.Visible = true;
                    // Both buttons are disabled before the await so no click can move the wizard
                    // while the install runs.
                    NextButton.Enabled = false;
                    BackButton.Enabled = false;
                    CurrentPanel = Panels.Installing;
                    //Start installing
                    try
                    {
                        // On success this does the same panel swap as FinishUp.
                        await Installer.InstallAsync(this);
                        InstallProgressPanel.Visible = false;
                        FinishPanel.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Qualcosa è andato storto...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        InstallProgressPanel.Visible = false;
                        ErrorPanel.Visible = true;
                        NextButton.Enabled = false;
                        BackButton.Enabled = false;
                    }
                    break;
            }
        }

        private void PreviousPanel()
        {
            switch (CurrentPanel)
            {
                case Panels.SelectVersion:
                    GameVersionPanel.Visible = false;
                    IntroPanel.Visible = true;
                    // Back is off on the intro, and Next comes back on because the intro needs no
                    // choice.
                    BackButton.Enabled = false;
                    NextButton.Enabled = true;
                    CurrentPanel = Panels.Intro;
                    break;
                case Panels.ExtraComponents:
                    // Next is left enabled, since reaching this step required a valid folder
                    // already.
                    ExtraComponentsPanel.Visible = false;
                    GameVersionPanel.Visible = true;
                    CurrentPanel = Panels.SelectVersion;
                    break;
            }
        }

        #endregion

        #region Event Handlers

        private void DownProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            InstallProgressBar.Value = e.ProgressPercentage;
            // 1048576 is 1024 × 1024 bytes. For example, 5242880 of 10485760 bytes shows
            // "Completato: 5.00/10.00 MB".
            DownloadProgressLabel.Text = $"Completato: {e.BytesReceived / 1048576.0f:0.00}/{e.TotalBytesToReceive / 1048576.0f:0.00} MB";
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            NextPanel();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            PreviousPanel();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpLinkLabel_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL opens it in the default browser.
            Process.Start("http://translation-team.example/#contatti");
        }

        private void ReportLinkLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://goo.gl/forms/FORM_ID");
        }

        private void UpdatePercentage(object sender, DownloadProgressChangedEventArgs e)
        {
            InstallProgressBar.Value = e.ProgressPercentage;
        }

        private void ExtraComponentsCheckList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the desktop shortcut and index 1 is the separate folder. Both options are
            // re-read on every selection change; ItemCheck below covers a toggle that keeps the
            // selection, such as the space bar.
            Installer.Options.Shortcut = ExtraComponentsCheckList.GetItemCheckState(0) == CheckState.Checked;
            Installer.Options.DifferentFolder = ExtraComponentsCheckList.GetItemCheckState(1) == CheckState.Checked;
        }

        private void ExtraComponentsCheckList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the box changes, so the new state is read from e.
            if (e.Index == 0)
                Installer.Options.Shortcut = e.NewValue == CheckState.Checked;
            else
                Installer.Options.DifferentFolder = e.NewValue == CheckState.Checked;
        }

        private void SteamButton_Click(object sender, EventArgs e)
        {
            // The guessed Steam location is Program Files (x86)\Steam\steamapps\common\Undertale\.
            // If that folder fails validation, the user is asked to pick one.
            GameDirectory gameDirectory = new GameDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), @"Steam\", @"steamapps\", @"common\", @"Undertale\"));

            if (!gameDirectory.Valid)
            {
                MessageBox.Show($"La cartella d'installazione che abbiamo trovato non è valida:\n{gameDirectory.ErrorMessage}\nSelezionane una manualmente.",
                    "Undertale Spaghetti Installer",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                var dialog = new FolderBrowserDialog
                {
                    Description = "Seleziona la cartella di installazione del gioco"
                };
                var result = dialog.ShowDialog();
                // Cancelling the picker returns without changing InstallationDirectory or the Next
                // button.
                if (result != DialogResult.OK) return;
                gameDirectory = new GameDirectory(dialog.SelectedPath);
                if (!gameDirectory.Valid)
                {
                    MessageBox.Show(gameDirectory.ErrorMessage, "Undertale Spaghetti Installer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // This unchecks the button so it does not look like a choice was made after a
                    // rejected folder.
                    SteamButton.Checked = false;
                    return;
                }
            }

            // The directory is stored only after validation, and Next is enabled with it, so the
            // later steps always have a valid folder.
            Installer.InstallationDirectory = gameDirectory;
            NextButton.Enabled = true;
        }

        private void StandaloneButton_Click(object sender, EventArgs e)
        {
            // The standalone game has no default location, so the picker is shown straight away.
            var dialog = new FolderBrowserDialog
            {
                Description = "Seleziona la cartella dove si trova il gioco"
            };
            var result = dialog.ShowDialog();
            if (result != DialogResult.OK) return;
            var gameDirectory = new GameDirectory(dialog.SelectedPath);
            if (!gameDirectory.Valid)
            {
                MessageBox.Show("La cartella specificata non è corretta!", "Undertale Spaghetti Installer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StandaloneButton.Checked = false;
                return;
            }

            Installer.InstallationDirectory = gameDirectory;
            NextButton.Enabled = true;
        }

        #endregion

        private void StartGameButton_Click(object sender, EventArgs e)
        {
            // This launches UNDERTALE.exe from the chosen folder. Close then raises FormClosed,
            // which runs the temporary-folder cleanup.
            Process.Start(Path.Combine(Installer.InstallationDirectory.Path, "UNDERTALE.exe"));
            Close();
        }
    }
}
