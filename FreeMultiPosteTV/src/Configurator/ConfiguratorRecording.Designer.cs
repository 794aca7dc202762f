namespace FreeMultiPosteTV.Configurator {
	partial class ConfiguratorRecording {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.Label nbRetryLabel;
			System.Windows.Forms.Label nbSecondsBeforeRetryLabel;
			System.Windows.Forms.Label recordingPathLabel;
			System.Windows.Forms.Label selectedAudioRecordingProfileIndexLabel;
			System.Windows.Forms.Label selectedVideoRecordingProfileIndexLabel;
			this.components = new System.ComponentModel.Container();
			this.askPasswordToScheduleCheckBox = new System.Windows.Forms.CheckBox();
			this.configurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.nbRetryNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.nbSecondsBeforeRetryNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.recordingPathTextBox = new System.Windows.Forms.TextBox();
			this.selectedAudioRecordingProfileIndexComboBox = new System.Windows.Forms.ComboBox();
			this.selectedVideoRecordingProfileIndexComboBox = new System.Windows.Forms.ComboBox();
			this.CMD_BrowseRecordingPath = new System.Windows.Forms.Button();
			this.forceShutdownWhenRequiredCheckBox = new System.Windows.Forms.CheckBox();
			this.stopAllMediaPlayingBeforeRecordingCheckBox = new System.Windows.Forms.CheckBox();
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox = new System.Windows.Forms.CheckBox();
			System.Windows.Forms.Label snapshotPathLabel;
			this.CMD_BrowseSnapshotPath = new System.Windows.Forms.Button();
			this.snapshotPathTextBox = new System.Windows.Forms.TextBox();
			nbRetryLabel = new System.Windows.Forms.Label();
			nbSecondsBeforeRetryLabel = new System.Windows.Forms.Label();
			recordingPathLabel = new System.Windows.Forms.Label();
			selectedAudioRecordingProfileIndexLabel = new System.Windows.Forms.Label();
			selectedVideoRecordingProfileIndexLabel = new System.Windows.Forms.Label();
			snapshotPathLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbRetryNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbSecondsBeforeRetryNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// nbRetryLabel
			// 
			nbRetryLabel.AutoSize = true;
			nbRetryLabel.Location = new System.Drawing.Point(3, 65);
			nbRetryLabel.Name = "nbRetryLabel";
			nbRetryLabel.Size = new System.Drawing.Size(237, 13);
			nbRetryLabel.TabIndex = 3;
			nbRetryLabel.Text = "Nombre de tentatives d\'enregistrement si echec :";
			// 
			// nbSecondsBeforeRetryLabel
			// 
			nbSecondsBeforeRetryLabel.AutoSize = true;
			nbSecondsBeforeRetryLabel.Location = new System.Drawing.Point(3, 89);
			nbSecondsBeforeRetryLabel.Name = "nbSecondsBeforeRetryLabel";
			nbSecondsBeforeRetryLabel.Size = new System.Drawing.Size(224, 13);
			nbSecondsBeforeRetryLabel.TabIndex = 5;
			nbSecondsBeforeRetryLabel.Text = "Nombre de secondes entre chaque tentative :";
			// 
			// recordingPathLabel
			// 
			recordingPathLabel.AutoSize = true;
			recordingPathLabel.Location = new System.Drawing.Point(3, 8);
			recordingPathLabel.Name = "recordingPathLabel";
			recordingPathLabel.Size = new System.Drawing.Size(145, 13);
			recordingPathLabel.TabIndex = 7;
			recordingPathLabel.Text = "Chemin des enregistrements :";
			// 
			// selectedAudioRecordingProfileIndexLabel
			// 
			selectedAudioRecordingProfileIndexLabel.AutoSize = true;
			selectedAudioRecordingProfileIndexLabel.Location = new System.Drawing.Point(3, 124);
			selectedAudioRecordingProfileIndexLabel.Name = "selectedAudioRecordingProfileIndexLabel";
			selectedAudioRecordingProfileIndexLabel.Size = new System.Drawing.Size(268, 13);
			selectedAudioRecordingProfileIndexLabel.TabIndex = 9;
			selectedAudioRecordingProfileIndexLabel.Text = "Profile d\'enregistrement pour les flux audio uniquement :";
			// 
			// selectedVideoRecordingProfileIndexLabel
			// 
			selectedVideoRecordingProfileIndexLabel.AutoSize = true;
			selectedVideoRecordingProfileIndexLabel.Location = new System.Drawing.Point(3, 164);
			selectedVideoRecordingProfileIndexLabel.Name = "selectedVideoRecordingProfileIndexLabel";
			selectedVideoRecordingProfileIndexLabel.Size = new System.Drawing.Size(251, 13);
			selectedVideoRecordingProfileIndexLabel.TabIndex = 11;
			selectedVideoRecordingProfileIndexLabel.Text = "Profile d\'enregistrement pour les flux vidéo et audio :";
			// 
			// askPasswordToScheduleCheckBox
			// 
			this.askPasswordToScheduleCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.askPasswordToScheduleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "AskPasswordToSchedule", true));
			this.askPasswordToScheduleCheckBox.Location = new System.Drawing.Point(6, 288);
			this.askPasswordToScheduleCheckBox.Name = "askPasswordToScheduleCheckBox";
			this.askPasswordToScheduleCheckBox.Size = new System.Drawing.Size(631, 30);
			this.askPasswordToScheduleCheckBox.TabIndex = 2;
			this.askPasswordToScheduleCheckBox.Text = "Demander une confirmation lors de la programmation d\'un enregistrement sans mot d" +
				"e passe défini";
			// 
			// configurationBindingSource
			// 
			this.configurationBindingSource.DataSource = typeof(FreeMultiPosteTV.Recording.Configuration.Configuration);
			// 
			// nbRetryNumericUpDown
			// 
			this.nbRetryNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.nbRetryNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationBindingSource, "NbRetry", true));
			this.nbRetryNumericUpDown.Location = new System.Drawing.Point(316, 65);
			this.nbRetryNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.nbRetryNumericUpDown.Name = "nbRetryNumericUpDown";
			this.nbRetryNumericUpDown.Size = new System.Drawing.Size(321, 20);
			this.nbRetryNumericUpDown.TabIndex = 4;
			// 
			// nbSecondsBeforeRetryNumericUpDown
			// 
			this.nbSecondsBeforeRetryNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.nbSecondsBeforeRetryNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationBindingSource, "NbSecondsBeforeRetry", true));
			this.nbSecondsBeforeRetryNumericUpDown.Location = new System.Drawing.Point(316, 87);
			this.nbSecondsBeforeRetryNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.nbSecondsBeforeRetryNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nbSecondsBeforeRetryNumericUpDown.Name = "nbSecondsBeforeRetryNumericUpDown";
			this.nbSecondsBeforeRetryNumericUpDown.Size = new System.Drawing.Size(321, 20);
			this.nbSecondsBeforeRetryNumericUpDown.TabIndex = 6;
			this.nbSecondsBeforeRetryNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// recordingPathTextBox
			// 
			this.recordingPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.recordingPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "RecordingPath", true));
			this.recordingPathTextBox.Location = new System.Drawing.Point(182, 5);
			this.recordingPathTextBox.Name = "recordingPathTextBox";
			this.recordingPathTextBox.Size = new System.Drawing.Size(425, 20);
			this.recordingPathTextBox.TabIndex = 8;
			// 
			// selectedAudioRecordingProfileIndexComboBox
			// 
			this.selectedAudioRecordingProfileIndexComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.selectedAudioRecordingProfileIndexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.selectedAudioRecordingProfileIndexComboBox.FormattingEnabled = true;
			this.selectedAudioRecordingProfileIndexComboBox.Location = new System.Drawing.Point(6, 139);
			this.selectedAudioRecordingProfileIndexComboBox.Name = "selectedAudioRecordingProfileIndexComboBox";
			this.selectedAudioRecordingProfileIndexComboBox.Size = new System.Drawing.Size(631, 21);
			this.selectedAudioRecordingProfileIndexComboBox.TabIndex = 10;
			this.selectedAudioRecordingProfileIndexComboBox.SelectedIndexChanged += new System.EventHandler(this.selectedAudioRecordingProfileIndexComboBox_SelectedIndexChanged);
			// 
			// selectedVideoRecordingProfileIndexComboBox
			// 
			this.selectedVideoRecordingProfileIndexComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.selectedVideoRecordingProfileIndexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.selectedVideoRecordingProfileIndexComboBox.FormattingEnabled = true;
			this.selectedVideoRecordingProfileIndexComboBox.Location = new System.Drawing.Point(6, 179);
			this.selectedVideoRecordingProfileIndexComboBox.Name = "selectedVideoRecordingProfileIndexComboBox";
			this.selectedVideoRecordingProfileIndexComboBox.Size = new System.Drawing.Size(631, 21);
			this.selectedVideoRecordingProfileIndexComboBox.TabIndex = 12;
			this.selectedVideoRecordingProfileIndexComboBox.SelectedIndexChanged += new System.EventHandler(this.selectedVideoRecordingProfileIndexComboBox_SelectedIndexChanged);
			// 
			// CMD_BrowseRecordingPath
			// 
			this.CMD_BrowseRecordingPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_BrowseRecordingPath.Location = new System.Drawing.Point(613, 3);
			this.CMD_BrowseRecordingPath.Name = "CMD_BrowseRecordingPath";
			this.CMD_BrowseRecordingPath.Size = new System.Drawing.Size(24, 23);
			this.CMD_BrowseRecordingPath.TabIndex = 13;
			this.CMD_BrowseRecordingPath.Text = "...";
			this.CMD_BrowseRecordingPath.UseVisualStyleBackColor = true;
			this.CMD_BrowseRecordingPath.Click += new System.EventHandler(this.CMD_BrowseRecordingPath_Click);
			// 
			// forceShutdownWhenRequiredCheckBox
			// 
			this.forceShutdownWhenRequiredCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.forceShutdownWhenRequiredCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "ForceShutdownWhenRequired", true));
			this.forceShutdownWhenRequiredCheckBox.Location = new System.Drawing.Point(6, 249);
			this.forceShutdownWhenRequiredCheckBox.Name = "forceShutdownWhenRequiredCheckBox";
			this.forceShutdownWhenRequiredCheckBox.Size = new System.Drawing.Size(631, 31);
			this.forceShutdownWhenRequiredCheckBox.TabIndex = 14;
			this.forceShutdownWhenRequiredCheckBox.Text = "Quand un arrêt ou une mise en veille est lancé à la fin de l\'enregistrement, force" +
				"r l\'arrêt de Windows ? (dans le cas ou l\'arrêt de Windows ne peut se faire)\r\n";
			// 
			// stopAllMediaPlayingBeforeRecordingCheckBox
			// 
			this.stopAllMediaPlayingBeforeRecordingCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stopAllMediaPlayingBeforeRecordingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "StopAllMediaPlayingBeforeRecording", true));
			this.stopAllMediaPlayingBeforeRecordingCheckBox.Location = new System.Drawing.Point(6, 207);
			this.stopAllMediaPlayingBeforeRecordingCheckBox.Name = "stopAllMediaPlayingBeforeRecordingCheckBox";
			this.stopAllMediaPlayingBeforeRecordingCheckBox.Size = new System.Drawing.Size(631, 34);
			this.stopAllMediaPlayingBeforeRecordingCheckBox.TabIndex = 15;
			this.stopAllMediaPlayingBeforeRecordingCheckBox.Text = "Arrêter toutes les lectures de média avant de lancer un enregistrement. (Cochez ce" +
				"tte case s\'il est impossible d\'avoir une lecture de chaîne et un enregistement e" +
				"n même temps)\r\n";
			// 
			// automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox
			// 
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "AutomaticallyDeleteRecordingFileFromUserLiveRecord", true));
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox.Location = new System.Drawing.Point(6, 326);
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox.Name = "automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox";
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox.Size = new System.Drawing.Size(631, 32);
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox.TabIndex = 16;
			this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox.Text = "Pour les enregistrements lancés depuis une commande de la fenêtre principale, posi" +
				"tionner l\'indicateur d\'effacement d\'enregistrement à vrai.";
			// 
			// snapshotPathLabel
			// 
			snapshotPathLabel.AutoSize = true;
			snapshotPathLabel.Location = new System.Drawing.Point(3, 34);
			snapshotPathLabel.Name = "label1";
			snapshotPathLabel.Size = new System.Drawing.Size(141, 13);
			snapshotPathLabel.TabIndex = 7;
			snapshotPathLabel.Text = "Chemin des captures vidéo :";
			// 
			// CMD_BrowseSnapshotPath
			// 
			this.CMD_BrowseSnapshotPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_BrowseSnapshotPath.Location = new System.Drawing.Point(613, 29);
			this.CMD_BrowseSnapshotPath.Name = "CMD_BrowseSnapshotPath";
			this.CMD_BrowseSnapshotPath.Size = new System.Drawing.Size(24, 23);
			this.CMD_BrowseSnapshotPath.TabIndex = 13;
			this.CMD_BrowseSnapshotPath.Text = "...";
			this.CMD_BrowseSnapshotPath.UseVisualStyleBackColor = true;
			this.CMD_BrowseSnapshotPath.Click += new System.EventHandler(this.CMD_BrowseSnapshotPath_Click);
			// 
			// snapshotPathTextBox
			// 
			this.snapshotPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.snapshotPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "SnapshotPath", true));
			this.snapshotPathTextBox.Location = new System.Drawing.Point(182, 31);
			this.snapshotPathTextBox.Name = "snapshotPathTextBox";
			this.snapshotPathTextBox.Size = new System.Drawing.Size(425, 20);
			this.snapshotPathTextBox.TabIndex = 18;
			// 
			// ConfiguratorRecording
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.snapshotPathTextBox);
			this.Controls.Add(this.automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox);
			this.Controls.Add(this.stopAllMediaPlayingBeforeRecordingCheckBox);
			this.Controls.Add(this.forceShutdownWhenRequiredCheckBox);
			this.Controls.Add(this.CMD_BrowseSnapshotPath);
			this.Controls.Add(this.CMD_BrowseRecordingPath);
			this.Controls.Add(this.askPasswordToScheduleCheckBox);
			this.Controls.Add(nbRetryLabel);
			this.Controls.Add(this.nbRetryNumericUpDown);
			this.Controls.Add(nbSecondsBeforeRetryLabel);
			this.Controls.Add(this.nbSecondsBeforeRetryNumericUpDown);
			this.Controls.Add(snapshotPathLabel);
			this.Controls.Add(recordingPathLabel);
			this.Controls.Add(this.recordingPathTextBox);
			this.Controls.Add(selectedAudioRecordingProfileIndexLabel);
			this.Controls.Add(this.selectedAudioRecordingProfileIndexComboBox);
			this.Controls.Add(selectedVideoRecordingProfileIndexLabel);
			this.Controls.Add(this.selectedVideoRecordingProfileIndexComboBox);
			this.Name = "ConfiguratorRecording";
			this.Size = new System.Drawing.Size(645, 383);
			((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbRetryNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbSecondsBeforeRetryNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.BindingSource configurationBindingSource;
		private System.Windows.Forms.CheckBox askPasswordToScheduleCheckBox;
		private System.Windows.Forms.NumericUpDown nbRetryNumericUpDown;
		private System.Windows.Forms.NumericUpDown nbSecondsBeforeRetryNumericUpDown;
		private System.Windows.Forms.TextBox recordingPathTextBox;
		private System.Windows.Forms.ComboBox selectedAudioRecordingProfileIndexComboBox;
		private System.Windows.Forms.ComboBox selectedVideoRecordingProfileIndexComboBox;
		private System.Windows.Forms.Button CMD_BrowseRecordingPath;
		private System.Windows.Forms.CheckBox forceShutdownWhenRequiredCheckBox;
		private System.Windows.Forms.CheckBox stopAllMediaPlayingBeforeRecordingCheckBox;
		private System.Windows.Forms.CheckBox automaticallyDeleteRecordingFileFromUserLiveRecordCheckBox;
		private System.Windows.Forms.Button CMD_BrowseSnapshotPath;
		private System.Windows.Forms.TextBox snapshotPathTextBox;
	}
}
