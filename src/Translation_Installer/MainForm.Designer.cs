namespace Translation_Installer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainPictureBox = new System.Windows.Forms.PictureBox();
            this.ExitButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.IntroPanel = new System.Windows.Forms.Panel();
            this.InfoLabel3 = new System.Windows.Forms.Label();
            this.InfoLabel2 = new System.Windows.Forms.Label();
            this.InfoLabel1 = new System.Windows.Forms.Label();
            this.TitleLabel1 = new System.Windows.Forms.Label();
            this.GameVersionPanel = new System.Windows.Forms.Panel();
            this.StandaloneButton = new System.Windows.Forms.RadioButton();
            this.SteamButton = new System.Windows.Forms.RadioButton();
            this.InfoLabel4 = new System.Windows.Forms.Label();
            this.ExtraComponentsPanel = new System.Windows.Forms.Panel();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.ExtraComponentsCheckList = new System.Windows.Forms.CheckedListBox();
            this.InfoLabel5 = new System.Windows.Forms.Label();
            this.BackButton = new System.Windows.Forms.Button();
            this.InstallProgressPanel = new System.Windows.Forms.Panel();
            this.DownloadProgressLabel = new System.Windows.Forms.Label();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.InstallProgressBar = new System.Windows.Forms.ProgressBar();
            this.InfoLabel6 = new System.Windows.Forms.Label();
            this.FinishPanel = new System.Windows.Forms.Panel();
            this.InfoLabel8 = new System.Windows.Forms.Label();
            this.StartGameButton = new System.Windows.Forms.Button();
            this.InfoLabel7 = new System.Windows.Forms.Label();
            this.ErrorPanel = new System.Windows.Forms.Panel();
            this.HelpOfferLabel = new System.Windows.Forms.Label();
            this.HelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.InfoLabel10 = new System.Windows.Forms.Label();
            this.InfoLabel9 = new System.Windows.Forms.Label();
            this.ReportLabel = new System.Windows.Forms.Label();
            this.ReportLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).BeginInit();
            this.IntroPanel.SuspendLayout();
            this.GameVersionPanel.SuspendLayout();
            this.ExtraComponentsPanel.SuspendLayout();
            this.InstallProgressPanel.SuspendLayout();
            this.FinishPanel.SuspendLayout();
            this.ErrorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPictureBox
            // 
            this.MainPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainPictureBox.Image")));
            this.MainPictureBox.Location = new System.Drawing.Point(17, 16);
            this.MainPictureBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MainPictureBox.Name = "MainPictureBox";
            this.MainPictureBox.Size = new System.Drawing.Size(243, 341);
            this.MainPictureBox.TabIndex = 26;
            this.MainPictureBox.TabStop = false;
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(17, 364);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 28);
            this.ExitButton.TabIndex = 25;
            this.ExitButton.Text = "Esci";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(497, 364);
            this.NextButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(100, 28);
            this.NextButton.TabIndex = 24;
            this.NextButton.Text = "Avanti >";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // IntroPanel
            // 
            this.IntroPanel.Controls.Add(this.InfoLabel3);
            this.IntroPanel.Controls.Add(this.InfoLabel2);
            this.IntroPanel.Controls.Add(this.InfoLabel1);
            this.IntroPanel.Controls.Add(this.TitleLabel1);
            this.IntroPanel.Location = new System.Drawing.Point(268, 16);
            this.IntroPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.IntroPanel.Name = "IntroPanel";
            this.IntroPanel.Size = new System.Drawing.Size(329, 341);
            this.IntroPanel.TabIndex = 30;
            // 
            // InfoLabel3
            // 
            this.InfoLabel3.AutoSize = true;
            this.InfoLabel3.Location = new System.Drawing.Point(31, 294);
            this.InfoLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel3.Name = "InfoLabel3";
            this.InfoLabel3.Size = new System.Drawing.Size(255, 17);
            this.InfoLabel3.TabIndex = 35;
            this.InfoLabel3.Text = "Clicca sul tasto \"Avanti\" per continuare.";
            // 
            // InfoLabel2
            // 
            this.InfoLabel2.AutoSize = true;
            this.InfoLabel2.Location = new System.Drawing.Point(27, 190);
            this.InfoLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel2.Name = "InfoLabel2";
            this.InfoLabel2.Size = new System.Drawing.Size(273, 68);
            this.InfoLabel2.TabIndex = 34;
            this.InfoLabel2.Text = "Occorrente:\r\n•Undertale (aggiornato all'ultima versione)\r\n•Una connessione ad Internet\r\n•Un minimo di pazienza";
            // 
            // InfoLabel1
            // 
            this.InfoLabel1.AutoSize = true;
            this.InfoLabel1.Location = new System.Drawing.Point(13, 129);
            this.InfoLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel1.Name = "InfoLabel1";
            this.InfoLabel1.Size = new System.Drawing.Size(305, 34);
            this.InfoLabel1.TabIndex = 33;
            this.InfoLabel1.Text = "Benvenuto! Questo wizard ti aiuterà a installare\r\nla nostra traduzione italiana di Undertale.";
            // 
            // TitleLabel1
            // 
            this.TitleLabel1.AutoSize = true;
            this.TitleLabel1.Font = new System.Drawing.Font("Calibri Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.TitleLabel1.Location = new System.Drawing.Point(11, 25);
            this.TitleLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TitleLabel1.Name = "TitleLabel1";
            this.TitleLabel1.Size = new System.Drawing.Size(293, 82);
            this.TitleLabel1.TabIndex = 31;
            this.TitleLabel1.Text = "Undertale Spaghetti\r\nInstaller";
            this.TitleLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GameVersionPanel
            // 
            this.GameVersionPanel.Controls.Add(this.StandaloneButton);
            this.GameVersionPanel.Controls.Add(this.SteamButton);
            this.GameVersionPanel.Controls.Add(this.InfoLabel4);
            this.GameVersionPanel.Location = new System.Drawing.Point(268, 16);
            this.GameVersionPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GameVersionPanel.Name = "GameVersionPanel";
            this.GameVersionPanel.Padding = new System.Windows.Forms.Padding(27, 12, 27, 12);
            this.GameVersionPanel.Size = new System.Drawing.Size(329, 341);
            this.GameVersionPanel.TabIndex = 36;
            this.GameVersionPanel.Visible = false;
            // 
            // StandaloneButton
            // 
            this.StandaloneButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.StandaloneButton.Image = global::Translation_Installer.Properties.Resources.Undertale_Icon;
            this.StandaloneButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.StandaloneButton.Location = new System.Drawing.Point(181, 123);
            this.StandaloneButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.StandaloneButton.Name = "StandaloneButton";
            this.StandaloneButton.Size = new System.Drawing.Size(117, 151);
            this.StandaloneButton.TabIndex = 36;
            this.StandaloneButton.TabStop = true;
            this.StandaloneButton.Text = "Ho il gioco standalone";
            this.StandaloneButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.StandaloneButton.UseVisualStyleBackColor = true;
            this.StandaloneButton.Click += new System.EventHandler(this.StandaloneButton_Click);
            // 
            // SteamButton
            // 
            this.SteamButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.SteamButton.Image = global::Translation_Installer.Properties.Resources.Steam_Logo;
            this.SteamButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.SteamButton.Location = new System.Drawing.Point(31, 123);
            this.SteamButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SteamButton.Name = "SteamButton";
            this.SteamButton.Size = new System.Drawing.Size(117, 151);
            this.SteamButton.TabIndex = 35;
            this.SteamButton.TabStop = true;
            this.SteamButton.Text = "Ho il gioco su Steam";
            this.SteamButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SteamButton.UseVisualStyleBackColor = true;
            this.SteamButton.Click += new System.EventHandler(this.SteamButton_Click);
            // 
            // InfoLabel4
            // 
            this.InfoLabel4.AutoSize = true;
            this.InfoLabel4.Location = new System.Drawing.Point(47, 49);
            this.InfoLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel4.Name = "InfoLabel4";
            this.InfoLabel4.Size = new System.Drawing.Size(254, 34);
            this.InfoLabel4.TabIndex = 33;
            this.InfoLabel4.Text = "Per iniziare,\r\nseleziona la tua installazione del gioco:";
            // 
            // ExtraComponentsPanel
            // 
            this.ExtraComponentsPanel.Controls.Add(this.WarningLabel);
            this.ExtraComponentsPanel.Controls.Add(this.ExtraComponentsCheckList);
            this.ExtraComponentsPanel.Controls.Add(this.InfoLabel5);
            this.ExtraComponentsPanel.Location = new System.Drawing.Point(268, 16);
            this.ExtraComponentsPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ExtraComponentsPanel.Name = "ExtraComponentsPanel";
            this.ExtraComponentsPanel.Padding = new System.Windows.Forms.Padding(27, 12, 27, 12);
            this.ExtraComponentsPanel.Size = new System.Drawing.Size(329, 341);
            this.ExtraComponentsPanel.TabIndex = 38;
            this.ExtraComponentsPanel.Visible = false;
            // 
            // WarningLabel
            // 
            this.WarningLabel.AutoSize = true;
            this.WarningLabel.Location = new System.Drawing.Point(17, 246);
            this.WarningLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(304, 68);
            this.WarningLabel.TabIndex = 35;
            this.WarningLabel.Text = "Attenzione: non installare la traduzione\r\nin una cartella separata sostituirà i file originali,\r\ne l'unico modo per riaverli indietro\r\nsarà scaricarli nuovamente da internet.";
            // 
            // ExtraComponentsCheckList
            // 
            this.ExtraComponentsCheckList.CheckOnClick = true;
            this.ExtraComponentsCheckList.FormattingEnabled = true;
            this.ExtraComponentsCheckList.Items.AddRange(new object[] {
            "Crea un collegamento sul Desktop",
            "Installa in una cartella a parte"});
            this.ExtraComponentsCheckList.Location = new System.Drawing.Point(31, 86);
            this.ExtraComponentsCheckList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ExtraComponentsCheckList.Name = "ExtraComponentsCheckList";
            this.ExtraComponentsCheckList.Size = new System.Drawing.Size(267, 123);
            this.ExtraComponentsCheckList.TabIndex = 34;
            this.ExtraComponentsCheckList.SelectedIndexChanged += new System.EventHandler(this.ExtraComponentsCheckList_SelectedIndexChanged);
            this.ExtraComponentsCheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ExtraComponentsCheckList_ItemCheck);
            // 
            // InfoLabel5
            // 
            this.InfoLabel5.AutoSize = true;
            this.InfoLabel5.Location = new System.Drawing.Point(47, 25);
            this.InfoLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel5.Name = "InfoLabel5";
            this.InfoLabel5.Size = new System.Drawing.Size(218, 34);
            this.InfoLabel5.TabIndex = 33;
            this.InfoLabel5.Text = "Seleziona i componenti aggiuntivi\r\nche vorresti installare.\r\n";
            // 
            // BackButton
            // 
            this.BackButton.Enabled = false;
            this.BackButton.Location = new System.Drawing.Point(380, 364);
            this.BackButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(100, 28);
            this.BackButton.TabIndex = 39;
            this.BackButton.Text = "< Indietro";
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // InstallProgressPanel
            // 
            this.InstallProgressPanel.Controls.Add(this.DownloadProgressLabel);
            this.InstallProgressPanel.Controls.Add(this.ProgressLabel);
            this.InstallProgressPanel.Controls.Add(this.InstallProgressBar);
            this.InstallProgressPanel.Controls.Add(this.InfoLabel6);
            this.InstallProgressPanel.Location = new System.Drawing.Point(268, 16);
            this.InstallProgressPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.InstallProgressPanel.Name = "InstallProgressPanel";
            this.InstallProgressPanel.Padding = new System.Windows.Forms.Padding(27, 12, 27, 12);
            this.InstallProgressPanel.Size = new System.Drawing.Size(329, 341);
            this.InstallProgressPanel.TabIndex = 39;
            this.InstallProgressPanel.Visible = false;
            // 
            // DownloadProgressLabel
            // 
            this.DownloadProgressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DownloadProgressLabel.AutoSize = true;
            this.DownloadProgressLabel.Location = new System.Drawing.Point(75, 222);
            this.DownloadProgressLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DownloadProgressLabel.Name = "DownloadProgressLabel";
            this.DownloadProgressLabel.Size = new System.Drawing.Size(171, 17);
            this.DownloadProgressLabel.TabIndex = 36;
            this.DownloadProgressLabel.Text = "Completato: 0.00/0.00 MB";
            this.DownloadProgressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Location = new System.Drawing.Point(31, 161);
            this.ProgressLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(64, 17);
            this.ProgressLabel.TabIndex = 35;
            this.ProgressLabel.Text = "Installo...";
            // 
            // InstallProgressBar
            // 
            this.InstallProgressBar.Location = new System.Drawing.Point(31, 190);
            this.InstallProgressBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.InstallProgressBar.Name = "InstallProgressBar";
            this.InstallProgressBar.Size = new System.Drawing.Size(268, 28);
            this.InstallProgressBar.TabIndex = 34;
            // 
            // InfoLabel6
            // 
            this.InfoLabel6.AutoSize = true;
            this.InfoLabel6.Location = new System.Drawing.Point(75, 63);
            this.InfoLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel6.Name = "InfoLabel6";
            this.InfoLabel6.Size = new System.Drawing.Size(191, 34);
            this.InfoLabel6.TabIndex = 33;
            this.InfoLabel6.Text = "Attendi... l'installazione\r\nrichiederà qualche momento.\r\n";
            this.InfoLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FinishPanel
            // 
            this.FinishPanel.Controls.Add(this.ReportLinkLabel);
            this.FinishPanel.Controls.Add(this.ReportLabel);
            this.FinishPanel.Controls.Add(this.InfoLabel8);
            this.FinishPanel.Controls.Add(this.StartGameButton);
            this.FinishPanel.Controls.Add(this.InfoLabel7);
            this.FinishPanel.Location = new System.Drawing.Point(268, 16);
            this.FinishPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FinishPanel.Name = "FinishPanel";
            this.FinishPanel.Padding = new System.Windows.Forms.Padding(27, 12, 27, 12);
            this.FinishPanel.Size = new System.Drawing.Size(329, 341);
            this.FinishPanel.TabIndex = 40;
            this.FinishPanel.Visible = false;
            // 
            // InfoLabel8
            // 
            this.InfoLabel8.AutoSize = true;
            this.InfoLabel8.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.InfoLabel8.Location = new System.Drawing.Point(27, 161);
            this.InfoLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel8.Name = "InfoLabel8";
            this.InfoLabel8.Size = new System.Drawing.Size(276, 51);
            this.InfoLabel8.TabIndex = 37;
            this.InfoLabel8.Text = "Non cancellare questo installer!\r\nPotrai usarlo per aggiornare la traduzione,\r\nqualora rilasciassimo una nuova versione.";
            // 
            // StartGameButton
            // 
            this.StartGameButton.Image = global::Translation_Installer.Properties.Resources.Undertale_Icon_ita_small;
            this.StartGameButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StartGameButton.Location = new System.Drawing.Point(59, 238);
            this.StartGameButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.StartGameButton.Name = "StartGameButton";
            this.StartGameButton.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.StartGameButton.Size = new System.Drawing.Size(208, 73);
            this.StartGameButton.TabIndex = 36;
            this.StartGameButton.Text = "Avvia Undertale";
            this.StartGameButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.StartGameButton.UseVisualStyleBackColor = true;
            this.StartGameButton.Click += new System.EventHandler(this.StartGameButton_Click);
            // 
            // InfoLabel7
            // 
            this.InfoLabel7.AutoSize = true;
            this.InfoLabel7.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.InfoLabel7.Location = new System.Drawing.Point(28, 25);
            this.InfoLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel7.Name = "InfoLabel7";
            this.InfoLabel7.Size = new System.Drawing.Size(282, 34);
            this.InfoLabel7.TabIndex = 33;
            this.InfoLabel7.Text = "Finito! Puoi ora avviare la nostra traduzione\r\ncon il tasto sottostante.\r\n";
            // 
            // ErrorPanel
            // 
            this.ErrorPanel.Controls.Add(this.HelpOfferLabel);
            this.ErrorPanel.Controls.Add(this.HelpLinkLabel);
            this.ErrorPanel.Controls.Add(this.InfoLabel10);
            this.ErrorPanel.Controls.Add(this.InfoLabel9);
            this.ErrorPanel.Location = new System.Drawing.Point(268, 16);
            this.ErrorPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ErrorPanel.Name = "ErrorPanel";
            this.ErrorPanel.Padding = new System.Windows.Forms.Padding(27, 12, 27, 12);
            this.ErrorPanel.Size = new System.Drawing.Size(329, 341);
            this.ErrorPanel.TabIndex = 41;
            this.ErrorPanel.Visible = false;
            // 
            // HelpOfferLabel
            // 
            this.HelpOfferLabel.AutoSize = true;
            this.HelpOfferLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.HelpOfferLabel.Location = new System.Drawing.Point(36, 271);
            this.HelpOfferLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.HelpOfferLabel.Name = "HelpOfferLabel";
            this.HelpOfferLabel.Size = new System.Drawing.Size(256, 17);
            this.HelpOfferLabel.TabIndex = 36;
            this.HelpOfferLabel.Text = "Saremo più che felici di darti una mano!";
            // 
            // HelpLinkLabel
            // 
            this.HelpLinkLabel.AutoSize = true;
            this.HelpLinkLabel.Location = new System.Drawing.Point(56, 197);
            this.HelpLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.HelpLinkLabel.Name = "HelpLinkLabel";
            this.HelpLinkLabel.Size = new System.Drawing.Size(201, 17);
            this.HelpLinkLabel.TabIndex = 35;
            this.HelpLinkLabel.TabStop = true;
            this.HelpLinkLabel.Text = "http://translation-team.example/#contatti";
            this.HelpLinkLabel.Click += new System.EventHandler(this.HelpLinkLabel_Click);
            // 
            // InfoLabel10
            // 
            this.InfoLabel10.AutoSize = true;
            this.InfoLabel10.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.InfoLabel10.Location = new System.Drawing.Point(56, 129);
            this.InfoLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel10.Name = "InfoLabel10";
            this.InfoLabel10.Size = new System.Drawing.Size(210, 51);
            this.InfoLabel10.TabIndex = 34;
            this.InfoLabel10.Text = "Chiudi l'installer e prova ancora.\r\nSe continui a ricevere errori,\r\npuoi trovare i nostri contatti qui:";
            // 
            // InfoLabel9
            // 
            this.InfoLabel9.AutoSize = true;
            this.InfoLabel9.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.InfoLabel9.Location = new System.Drawing.Point(56, 49);
            this.InfoLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel9.Name = "InfoLabel9";
            this.InfoLabel9.Size = new System.Drawing.Size(227, 34);
            this.InfoLabel9.TabIndex = 33;
            this.InfoLabel9.Text = "Oh-oh! C'è stato qualche problema\r\nnel corso dell'installazione.";
            // 
            // ReportLabel
            // 
            this.ReportLabel.AutoSize = true;
            this.ReportLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ReportLabel.Location = new System.Drawing.Point(28, 79);
            this.ReportLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ReportLabel.Name = "ReportLabel";
            this.ReportLabel.Size = new System.Drawing.Size(273, 34);
            this.ReportLabel.TabIndex = 38;
            this.ReportLabel.Text = "Se dovessi trovare errori nella traduzione,\r\npuoi segnalarceli seguendo questo link:";
            // 
            // ReportLinkLabel
            // 
            this.ReportLinkLabel.AutoSize = true;
            this.ReportLinkLabel.Location = new System.Drawing.Point(30, 123);
            this.ReportLinkLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.ReportLinkLabel.Name = "ReportLinkLabel";
            this.ReportLinkLabel.Size = new System.Drawing.Size(274, 17);
            this.ReportLinkLabel.TabIndex = 39;
            this.ReportLinkLabel.TabStop = true;
            this.ReportLinkLabel.Text = "https://goo.gl/forms/FORM_ID";
            this.ReportLinkLabel.Click += new System.EventHandler(this.ReportLinkLabel_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 402);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.MainPictureBox);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.NextButton);
            this.Controls.Add(this.FinishPanel);
            this.Controls.Add(this.InstallProgressPanel);
            this.Controls.Add(this.ExtraComponentsPanel);
            this.Controls.Add(this.GameVersionPanel);
            this.Controls.Add(this.IntroPanel);
            this.Controls.Add(this.ErrorPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this.Text = "Undertale Spaghetti Installer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).EndInit();
            this.IntroPanel.ResumeLayout(false);
            this.IntroPanel.PerformLayout();
            this.GameVersionPanel.ResumeLayout(false);
            this.GameVersionPanel.PerformLayout();
            this.ExtraComponentsPanel.ResumeLayout(false);
            this.ExtraComponentsPanel.PerformLayout();
            this.InstallProgressPanel.ResumeLayout(false);
            this.InstallProgressPanel.PerformLayout();
            this.FinishPanel.ResumeLayout(false);
            this.FinishPanel.PerformLayout();
            this.ErrorPanel.ResumeLayout(false);
            this.ErrorPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox MainPictureBox;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Panel IntroPanel;
        private System.Windows.Forms.Label TitleLabel1;
        private System.Windows.Forms.Label InfoLabel2;
        private System.Windows.Forms.Label InfoLabel1;
        private System.Windows.Forms.Label InfoLabel3;
        private System.Windows.Forms.Panel GameVersionPanel;
        private System.Windows.Forms.Label InfoLabel4;
        private System.Windows.Forms.Panel ExtraComponentsPanel;
        private System.Windows.Forms.CheckedListBox ExtraComponentsCheckList;
        private System.Windows.Forms.Label InfoLabel5;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Panel InstallProgressPanel;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.ProgressBar InstallProgressBar;
        private System.Windows.Forms.Label InfoLabel6;
        private System.Windows.Forms.Panel FinishPanel;
        private System.Windows.Forms.Label InfoLabel8;
        private System.Windows.Forms.Button StartGameButton;
        private System.Windows.Forms.Label InfoLabel7;
        private System.Windows.Forms.RadioButton StandaloneButton;
        private System.Windows.Forms.RadioButton SteamButton;
        private System.Windows.Forms.Label WarningLabel;
        private System.Windows.Forms.Panel ErrorPanel;
        private System.Windows.Forms.LinkLabel HelpLinkLabel;
        private System.Windows.Forms.Label InfoLabel10;
        private System.Windows.Forms.Label InfoLabel9;
        private System.Windows.Forms.Label HelpOfferLabel;
        private System.Windows.Forms.Label DownloadProgressLabel;
        private System.Windows.Forms.LinkLabel ReportLinkLabel;
        private System.Windows.Forms.Label ReportLabel;
    }
}
