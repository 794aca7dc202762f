/*
 * A Windows Forms dialog that shows one MediaListMedia of a MediaList in its controls, lets the
 * user change it, and writes the controls back into that object. Setting MediaToEdit loads the
 * object into the controls. Each change event calls RefreshButtons, which decides whether the
 * add/modify button is enabled and updates the duplicate-channel warning. Clicking that button
 * runs FillMediaToEdit, which copies the controls back into the object. In add mode the object is
 * then inserted at AddIndex through Helpers and replaced by a fresh one. ParentMediaList must be
 * set before AddMode or MediaToEdit, because both read the list for neighbours, channel numbers
 * and the next free channel. The up and down buttons move through the list by assigning a
 * neighbour to MediaToEdit.
 */
namespace FreeMultiPosteTV.MediaManager.UI
{
    #region Using Directives

    using System;
    using System.IO;
    using System.Windows.Forms;

    using FreeMultiPosteTV.VLC;
    using FreeMultiPosteTV.Recording;
    using FreeMultiPosteTV.MediaManager.UI.TVTuner;
    using FreeMultiPosteTV.MediaManager.Configuration;

    #endregion

    #region Public Classes

    /// <summary>
    /// Dialog that edits one MediaListMedia of ParentMediaList in place, or in add mode builds new
    /// ones and inserts them at AddIndex.
    /// </summary>
    public class FRM_MediaEditor : System.Windows.Forms.Form
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TXT_MRLEx;
        private System.Windows.Forms.RadioButton RB_MediaMRLEx;
        private System.Windows.Forms.Button CMD_AssistantTunerTV;
        private System.Windows.Forms.RadioButton RB_MediaAucun;
        private System.Windows.Forms.RadioButton RB_MediaMRL;
        private System.Windows.Forms.TextBox TXT_M3U;
        private System.Windows.Forms.TextBox TXT_MRL;
        private System.Windows.Forms.RadioButton RB_MediaM3U;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox categorieComboBox;
        private System.Windows.Forms.CheckBox CHK_UtiliserCrop;
        private System.Windows.Forms.NumericUpDown bottomNumericUpDown;
        private System.Windows.Forms.NumericUpDown rightNumericUpDown;
        private System.Windows.Forms.NumericUpDown leftNumericUpDown;
        private System.Windows.Forms.NumericUpDown topNumericUpDown;
        private System.Windows.Forms.Label LBL_Warning;
        private System.Windows.Forms.Label LBL_Error;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.Button CMD_Bas;
        private System.Windows.Forms.Button CMD_Haut;
        private System.Windows.Forms.PictureBox PB_Image;
        private System.Windows.Forms.Button CMD_AjouterModifier;
        private System.Windows.Forms.Button CMD_Fermer;
        private System.Windows.Forms.Button CMD_ParcourirImage;
        private System.Windows.Forms.NumericUpDown canalNumericUpDown;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox imageTextBox;
        private System.Windows.Forms.CheckBox CHK_Deinterlace;
        private System.Windows.Forms.ComboBox desentrelacementComboBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ComboBox audioTrackComboBox;
        private System.Windows.Forms.CheckBox CHK_AudioTrack;
        private System.Windows.Forms.Button CMD_BrowseMRL;
        private System.Windows.Forms.ComboBox videoRecodingProfileName;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Chooses between editing a media already in the list and building new ones. Only the
        /// AddMode setter writes it. CanalNEstPasUnique and RafraichirBoutonChangementChaine read
        /// it.
        /// </summary>
        private bool m_AddMode;
        /// <summary>
        /// Insert position for the next added media. The AddIndex setter keeps it non-negative, and
        /// each successful add moves it forward by one.
        /// </summary>
        private int m_AddIndex;
        /// <summary>
        /// Read after each add or modify. When true, the dialog sets DialogResult.OK and closes
        /// itself.
        /// </summary>
        private bool m_CloseWhenModifiedOrAdded;
        /// <summary>
        /// Source of the neighbours for the up and down buttons, of the duplicate-channel check and
        /// of the next free channel. These reads are not guarded against null.
        /// </summary>
        private MediaList m_ParentMediaList;
        /// <summary>
        /// In edit mode this is the object held by the list, so FillMediaToEdit changes the list
        /// entry directly. In add mode it stays a separate object until it is inserted.
        /// </summary>
        private MediaListMedia m_MediaToEdit;

        #region Public Constructors

        /// <summary>
        /// The option lists are filled once, from the two configuration singletons. Entries added
        /// to the configuration afterwards appear only in a dialog built later.
        /// </summary>
        public FRM_MediaEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The combos hold enum names so their Text round-trips through ToString in the setter
            // and Enum.Parse in FillMediaToEdit.
            categorieComboBox.Items.AddRange(Enum.GetNames(typeof(MediaListMediaType)));
            desentrelacementComboBox.Items.AddRange(Enum.GetNames(typeof(MediaListMediaDeinterlace)));
            // Each entry is indexed at 0 and 1, so every configured audio track needs at least two
            // elements.
            foreach (string[] t in FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance.AvailableAudioTrack)
            {
                // Items follow the order of AvailableAudioTrack, so a combo index is also a list
                // index; only t[1] is saved.
                audioTrackComboBox.Items.Add(t[0] + " - " + t[1]);
            }
            foreach (FreeMultiPosteTV.VLC.VLC_Recorder.VideoRecordingProfile rp in FreeMultiPosteTV.Recording.Configuration.Configuration.Instance.VideoRecordingProfile)
            {
                // Appended after the designer's fixed first entry, so each profile's combo index
                // is its list index plus one.
                videoRecodingProfileName.Items.Add(rp.Name);
            }
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Builds, positions and wires every control to the handlers below. The designer starts the
        /// crop, deinterlace and audio boxes checked. The tuner button and the .m3u option start
        /// disabled, so the user cannot pick .m3u; it becomes checked only when the setter loads an
        /// M3U resource.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label categorieLabel, canalLabel, descriptionLabel, idLabel, imageLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_MediaEditor));
            groupBox1 = new System.Windows.Forms.GroupBox();
            CMD_BrowseMRL = new System.Windows.Forms.Button();
            TXT_MRLEx = new System.Windows.Forms.TextBox();
            RB_MediaMRLEx = new System.Windows.Forms.RadioButton();
            CMD_AssistantTunerTV = new System.Windows.Forms.Button();
            RB_MediaAucun = new System.Windows.Forms.RadioButton();
            RB_MediaMRL = new System.Windows.Forms.RadioButton();
            TXT_M3U = new System.Windows.Forms.TextBox();
            TXT_MRL = new System.Windows.Forms.TextBox();
            RB_MediaM3U = new System.Windows.Forms.RadioButton();
            categorieLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            categorieComboBox = new System.Windows.Forms.ComboBox();
            CHK_UtiliserCrop = new System.Windows.Forms.CheckBox();
            bottomNumericUpDown = new System.Windows.Forms.NumericUpDown();
            rightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            leftNumericUpDown = new System.Windows.Forms.NumericUpDown();
            topNumericUpDown = new System.Windows.Forms.NumericUpDown();
            LBL_Warning = new System.Windows.Forms.Label();
            LBL_Error = new System.Windows.Forms.Label();
            idTextBox = new System.Windows.Forms.TextBox();
            CMD_Bas = new System.Windows.Forms.Button();
            CMD_Haut = new System.Windows.Forms.Button();
            PB_Image = new System.Windows.Forms.PictureBox();
            CMD_AjouterModifier = new System.Windows.Forms.Button();
            CMD_Fermer = new System.Windows.Forms.Button();
            CMD_ParcourirImage = new System.Windows.Forms.Button();
            canalLabel = new System.Windows.Forms.Label();
            canalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            descriptionLabel = new System.Windows.Forms.Label();
            descriptionTextBox = new System.Windows.Forms.TextBox();
            idLabel = new System.Windows.Forms.Label();
            imageLabel = new System.Windows.Forms.Label();
            imageTextBox = new System.Windows.Forms.TextBox();
            CHK_Deinterlace = new System.Windows.Forms.CheckBox();
            desentrelacementComboBox = new System.Windows.Forms.ComboBox();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            audioTrackComboBox = new System.Windows.Forms.ComboBox();
            CHK_AudioTrack = new System.Windows.Forms.CheckBox();
            videoRecodingProfileName = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bottomNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(leftNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(topNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PB_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(canalNumericUpDown)).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(this.CMD_BrowseMRL);
            groupBox1.Controls.Add(this.TXT_MRLEx);
            groupBox1.Controls.Add(this.RB_MediaMRLEx);
            groupBox1.Controls.Add(this.CMD_AssistantTunerTV);
            groupBox1.Controls.Add(RB_MediaAucun);
            groupBox1.Controls.Add(RB_MediaMRL);
            groupBox1.Controls.Add(TXT_M3U);
            groupBox1.Controls.Add(TXT_MRL);
            groupBox1.Controls.Add(RB_MediaM3U);
            groupBox1.Location = new System.Drawing.Point(13, 199);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(482, 195);
            groupBox1.TabIndex = 64;
            groupBox1.TabStop = false;
            groupBox1.Text = "Media";
            // 
            // CMD_BrowseMRL
            // 
            this.CMD_BrowseMRL.Location = new System.Drawing.Point(448, 40);
            this.CMD_BrowseMRL.Name = "CMD_BrowseMRL";
            this.CMD_BrowseMRL.Size = new System.Drawing.Size(28, 23);
            this.CMD_BrowseMRL.TabIndex = 69;
            this.CMD_BrowseMRL.Text = "...";
            this.CMD_BrowseMRL.UseVisualStyleBackColor = true;
            this.CMD_BrowseMRL.Click += new System.EventHandler(this.CMD_BrowseMRL_Click);
            // 
            // TXT_MRLEx
            // 
            this.TXT_MRLEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_MRLEx.Location = new System.Drawing.Point(126, 68);
            this.TXT_MRLEx.Multiline = true;
            this.TXT_MRLEx.Name = "TXT_MRLEx";
            this.TXT_MRLEx.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TXT_MRLEx.Size = new System.Drawing.Size(350, 74);
            this.TXT_MRLEx.TabIndex = 37;
            this.TXT_MRLEx.WordWrap = false;
            this.TXT_MRLEx.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // RB_MediaMRLEx
            // 
            this.RB_MediaMRLEx.AutoSize = true;
            this.RB_MediaMRLEx.Location = new System.Drawing.Point(6, 67);
            this.RB_MediaMRLEx.Name = "RB_MediaMRLEx";
            this.RB_MediaMRLEx.Size = new System.Drawing.Size(87, 17);
            this.RB_MediaMRLEx.TabIndex = 36;
            this.RB_MediaMRLEx.TabStop = true;
            this.RB_MediaMRLEx.Text = "MRL avancé";
            this.RB_MediaMRLEx.UseVisualStyleBackColor = true;
            this.RB_MediaMRLEx.CheckedChanged += new System.EventHandler(this.RB_MediaMRLEx_CheckedChanged);
            // 
            // CMD_AssistantTunerTV
            // 
            this.CMD_AssistantTunerTV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_AssistantTunerTV.Enabled = false;
            this.CMD_AssistantTunerTV.Location = new System.Drawing.Point(19, 90);
            this.CMD_AssistantTunerTV.Name = "CMD_AssistantTunerTV";
            this.CMD_AssistantTunerTV.Size = new System.Drawing.Size(101, 23);
            this.CMD_AssistantTunerTV.TabIndex = 35;
            this.CMD_AssistantTunerTV.Text = "Assistant tuner TV";
            this.CMD_AssistantTunerTV.UseVisualStyleBackColor = true;
            this.CMD_AssistantTunerTV.Click += new System.EventHandler(this.CMD_AssistantTunerTV_Click);
            // 
            // RB_MediaAucun
            // 
            RB_MediaAucun.AutoSize = true;
            RB_MediaAucun.Location = new System.Drawing.Point(6, 18);
            RB_MediaAucun.Name = "RB_MediaAucun";
            RB_MediaAucun.Size = new System.Drawing.Size(341, 17);
            RB_MediaAucun.TabIndex = 34;
            RB_MediaAucun.TabStop = true;
            RB_MediaAucun.Text = "Aucun (cette chaîne ne servira que pour afficher le programme TV)";
            RB_MediaAucun.UseVisualStyleBackColor = true;
            RB_MediaAucun.CheckedChanged += new System.EventHandler(RB_MediaAucun_CheckedChanged);
            // 
            // RB_MediaMRL
            // 
            RB_MediaMRL.AutoSize = true;
            RB_MediaMRL.Location = new System.Drawing.Point(6, 42);
            RB_MediaMRL.Name = "RB_MediaMRL";
            RB_MediaMRL.Size = new System.Drawing.Size(75, 17);
            RB_MediaMRL.TabIndex = 32;
            RB_MediaMRL.TabStop = true;
            RB_MediaMRL.Text = "URL/MRL";
            RB_MediaMRL.UseVisualStyleBackColor = true;
            RB_MediaMRL.CheckedChanged += new System.EventHandler(RB_MediaMRL_CheckedChanged);
            // 
            // TXT_M3U
            // 
            TXT_M3U.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            TXT_M3U.Location = new System.Drawing.Point(126, 148);
            TXT_M3U.Multiline = true;
            TXT_M3U.Name = "TXT_M3U";
            TXT_M3U.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TXT_M3U.Size = new System.Drawing.Size(350, 41);
            TXT_M3U.TabIndex = 33;
            TXT_M3U.WordWrap = false;
            TXT_M3U.TextChanged += new System.EventHandler(TXT_M3U_TextChanged);
            // 
            // TXT_MRL
            // 
            TXT_MRL.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            TXT_MRL.Location = new System.Drawing.Point(126, 42);
            TXT_MRL.Name = "TXT_MRL";
            TXT_MRL.Size = new System.Drawing.Size(316, 20);
            TXT_MRL.TabIndex = 10;
            TXT_MRL.TextChanged += new System.EventHandler(TXT_MRL_TextChanged);
            // 
            // RB_MediaM3U
            // 
            RB_MediaM3U.AutoSize = true;
            RB_MediaM3U.Enabled = false;
            RB_MediaM3U.Location = new System.Drawing.Point(6, 148);
            RB_MediaM3U.Name = "RB_MediaM3U";
            RB_MediaM3U.Size = new System.Drawing.Size(122, 17);
            RB_MediaM3U.TabIndex = 31;
            RB_MediaM3U.TabStop = true;
            RB_MediaM3U.Text = "Contenu fichier .m3u";
            RB_MediaM3U.UseVisualStyleBackColor = true;
            RB_MediaM3U.CheckedChanged += new System.EventHandler(RB_MediaM3U_CheckedChanged);
            // 
            // categorieLabel
            // 
            categorieLabel.AutoSize = true;
            categorieLabel.Location = new System.Drawing.Point(10, 143);
            categorieLabel.Name = "categorieLabel";
            categorieLabel.Size = new System.Drawing.Size(34, 13);
            categorieLabel.TabIndex = 61;
            categorieLabel.Text = "Type:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(220, 143);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(269, 13);
            label2.TabIndex = 63;
            label2.Text = "Ce champ détermine comment l\'enregistrement sera fait.";
            // 
            // categorieComboBox
            // 
            categorieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            categorieComboBox.FormattingEnabled = true;
            categorieComboBox.Location = new System.Drawing.Point(107, 140);
            categorieComboBox.Name = "categorieComboBox";
            categorieComboBox.Size = new System.Drawing.Size(106, 21);
            categorieComboBox.TabIndex = 62;
            categorieComboBox.SelectedIndexChanged += new System.EventHandler(categorieComboBox_SelectedIndexChanged);
            // 
            // CHK_UtiliserCrop
            // 
            CHK_UtiliserCrop.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            CHK_UtiliserCrop.AutoSize = true;
            CHK_UtiliserCrop.Checked = true;
            CHK_UtiliserCrop.CheckState = System.Windows.Forms.CheckState.Checked;
            CHK_UtiliserCrop.Location = new System.Drawing.Point(13, 479);
            CHK_UtiliserCrop.Name = "CHK_UtiliserCrop";
            CHK_UtiliserCrop.Size = new System.Drawing.Size(202, 17);
            CHK_UtiliserCrop.TabIndex = 59;
            CHK_UtiliserCrop.Text = "Utiliser la réduction d\'image (rognage)";
            CHK_UtiliserCrop.UseVisualStyleBackColor = true;
            CHK_UtiliserCrop.CheckedChanged += new System.EventHandler(CHK_UtiliserCrop_CheckedChanged);
            // 
            // bottomNumericUpDown
            // 
            bottomNumericUpDown.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            bottomNumericUpDown.Location = new System.Drawing.Point(279, 497);
            bottomNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            bottomNumericUpDown.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            bottomNumericUpDown.Name = "bottomNumericUpDown";
            bottomNumericUpDown.Size = new System.Drawing.Size(48, 20);
            bottomNumericUpDown.TabIndex = 52;
            // 
            // rightNumericUpDown
            // 
            rightNumericUpDown.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            rightNumericUpDown.Location = new System.Drawing.Point(333, 478);
            rightNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            rightNumericUpDown.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            rightNumericUpDown.Name = "rightNumericUpDown";
            rightNumericUpDown.Size = new System.Drawing.Size(48, 20);
            rightNumericUpDown.TabIndex = 54;
            // 
            // leftNumericUpDown
            // 
            leftNumericUpDown.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            leftNumericUpDown.Location = new System.Drawing.Point(225, 478);
            leftNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            leftNumericUpDown.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            leftNumericUpDown.Name = "leftNumericUpDown";
            leftNumericUpDown.Size = new System.Drawing.Size(48, 20);
            leftNumericUpDown.TabIndex = 56;
            // 
            // topNumericUpDown
            // 
            topNumericUpDown.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            topNumericUpDown.Location = new System.Drawing.Point(279, 461);
            topNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            topNumericUpDown.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            topNumericUpDown.Name = "topNumericUpDown";
            topNumericUpDown.Size = new System.Drawing.Size(48, 20);
            topNumericUpDown.TabIndex = 58;
            // 
            // LBL_Warning
            // 
            LBL_Warning.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            LBL_Warning.AutoSize = true;
            LBL_Warning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_Warning.ForeColor = System.Drawing.Color.Orange;
            LBL_Warning.Location = new System.Drawing.Point(76, 559);
            LBL_Warning.Name = "LBL_Warning";
            LBL_Warning.Size = new System.Drawing.Size(101, 13);
            LBL_Warning.TabIndex = 50;
            LBL_Warning.Text = "Erreur pas grave";
            // 
            // LBL_Error
            // 
            LBL_Error.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            LBL_Error.AutoSize = true;
            LBL_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_Error.ForeColor = System.Drawing.Color.Red;
            LBL_Error.Location = new System.Drawing.Point(76, 529);
            LBL_Error.Name = "LBL_Error";
            LBL_Error.Size = new System.Drawing.Size(77, 13);
            LBL_Error.TabIndex = 49;
            LBL_Error.Text = "Erreur grave";
            // 
            // idTextBox
            // 
            idTextBox.Location = new System.Drawing.Point(107, 33);
            idTextBox.Name = "idTextBox";
            idTextBox.Size = new System.Drawing.Size(300, 20);
            idTextBox.TabIndex = 36;
            idTextBox.TextChanged += new System.EventHandler(idTextBox_TextChanged);
            // 
            // CMD_Bas
            // 
            CMD_Bas.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            CMD_Bas.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Bas.Image")));
            CMD_Bas.Location = new System.Drawing.Point(13, 558);
            CMD_Bas.Name = "CMD_Bas";
            CMD_Bas.Size = new System.Drawing.Size(44, 23);
            CMD_Bas.TabIndex = 48;
            CMD_Bas.UseVisualStyleBackColor = true;
            CMD_Bas.Click += new System.EventHandler(CMD_Bas_Click);
            // 
            // CMD_Haut
            // 
            CMD_Haut.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            CMD_Haut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            CMD_Haut.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Haut.Image")));
            CMD_Haut.Location = new System.Drawing.Point(13, 524);
            CMD_Haut.Name = "CMD_Haut";
            CMD_Haut.Size = new System.Drawing.Size(44, 23);
            CMD_Haut.TabIndex = 46;
            CMD_Haut.UseVisualStyleBackColor = true;
            CMD_Haut.Click += new System.EventHandler(CMD_Haut_Click);
            // 
            // PB_Image
            // 
            PB_Image.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            PB_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            PB_Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PB_Image.Location = new System.Drawing.Point(413, 12);
            PB_Image.Name = "PB_Image";
            PB_Image.Size = new System.Drawing.Size(82, 70);
            PB_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            PB_Image.TabIndex = 47;
            PB_Image.TabStop = false;
            // 
            // CMD_AjouterModifier
            // 
            CMD_AjouterModifier.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            CMD_AjouterModifier.Location = new System.Drawing.Point(420, 524);
            CMD_AjouterModifier.Name = "CMD_AjouterModifier";
            CMD_AjouterModifier.Size = new System.Drawing.Size(75, 23);
            CMD_AjouterModifier.TabIndex = 44;
            CMD_AjouterModifier.Text = "Ajouter";
            CMD_AjouterModifier.UseVisualStyleBackColor = true;
            CMD_AjouterModifier.Click += new System.EventHandler(CMD_AjouterModifier_Click);
            // 
            // CMD_Fermer
            // 
            CMD_Fermer.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            CMD_Fermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CMD_Fermer.Location = new System.Drawing.Point(420, 558);
            CMD_Fermer.Name = "CMD_Fermer";
            CMD_Fermer.Size = new System.Drawing.Size(75, 23);
            CMD_Fermer.TabIndex = 45;
            CMD_Fermer.Text = "Fermer";
            CMD_Fermer.UseVisualStyleBackColor = true;
            CMD_Fermer.Click += new System.EventHandler(CMD_Fermer_Click);
            // 
            // CMD_ParcourirImage
            // 
            CMD_ParcourirImage.Location = new System.Drawing.Point(467, 112);
            CMD_ParcourirImage.Name = "CMD_ParcourirImage";
            CMD_ParcourirImage.Size = new System.Drawing.Size(28, 23);
            CMD_ParcourirImage.TabIndex = 43;
            CMD_ParcourirImage.Text = "...";
            CMD_ParcourirImage.UseVisualStyleBackColor = true;
            CMD_ParcourirImage.Click += new System.EventHandler(CMD_ParcourirImage_Click);
            // 
            // canalLabel
            // 
            canalLabel.AutoSize = true;
            canalLabel.Location = new System.Drawing.Point(10, 62);
            canalLabel.Name = "canalLabel";
            canalLabel.Size = new System.Drawing.Size(37, 13);
            canalLabel.TabIndex = 37;
            canalLabel.Text = "Canal:";
            // 
            // canalNumericUpDown
            // 
            canalNumericUpDown.Location = new System.Drawing.Point(107, 62);
            canalNumericUpDown.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            canalNumericUpDown.Name = "canalNumericUpDown";
            canalNumericUpDown.Size = new System.Drawing.Size(69, 20);
            canalNumericUpDown.TabIndex = 38;
            canalNumericUpDown.ValueChanged += new System.EventHandler(canalNumericUpDown_ValueChanged);
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(10, 91);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(90, 13);
            descriptionLabel.TabIndex = 39;
            descriptionLabel.Text = "Nom/Description:";
            // 
            // descriptionTextBox
            // 
            descriptionTextBox.Location = new System.Drawing.Point(107, 88);
            descriptionTextBox.Name = "descriptionTextBox";
            descriptionTextBox.Size = new System.Drawing.Size(388, 20);
            descriptionTextBox.TabIndex = 40;
            descriptionTextBox.TextChanged += new System.EventHandler(descriptionTextBox_TextChanged);
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(10, 36);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(91, 13);
            idLabel.TabIndex = 35;
            idLabel.Text = "Identifiant unique:";
            // 
            // imageLabel
            // 
            imageLabel.AutoSize = true;
            imageLabel.Location = new System.Drawing.Point(10, 117);
            imageLabel.Name = "imageLabel";
            imageLabel.Size = new System.Drawing.Size(39, 13);
            imageLabel.TabIndex = 41;
            imageLabel.Text = "Image:";
            // 
            // imageTextBox
            // 
            imageTextBox.Location = new System.Drawing.Point(107, 114);
            imageTextBox.Name = "imageTextBox";
            imageTextBox.Size = new System.Drawing.Size(354, 20);
            imageTextBox.TabIndex = 42;
            imageTextBox.Leave += new System.EventHandler(imageTextBox_Leave);
            imageTextBox.TextChanged += new System.EventHandler(imageTextBox_TextChanged);
            // 
            // CHK_Deinterlace
            // 
            CHK_Deinterlace.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            CHK_Deinterlace.AutoSize = true;
            CHK_Deinterlace.Checked = true;
            CHK_Deinterlace.CheckState = System.Windows.Forms.CheckState.Checked;
            CHK_Deinterlace.Location = new System.Drawing.Point(13, 433);
            CHK_Deinterlace.Name = "CHK_Deinterlace";
            CHK_Deinterlace.Size = new System.Drawing.Size(159, 17);
            CHK_Deinterlace.TabIndex = 65;
            CHK_Deinterlace.Text = "Utiliser un désentrelacement";
            CHK_Deinterlace.UseVisualStyleBackColor = true;
            CHK_Deinterlace.CheckedChanged += new System.EventHandler(CHK_Deinterlace_CheckedChanged);
            // 
            // desentrelacementComboBox
            // 
            desentrelacementComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            desentrelacementComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            desentrelacementComboBox.FormattingEnabled = true;
            desentrelacementComboBox.Location = new System.Drawing.Point(210, 431);
            desentrelacementComboBox.Name = "desentrelacementComboBox";
            desentrelacementComboBox.Size = new System.Drawing.Size(285, 21);
            desentrelacementComboBox.TabIndex = 66;
            desentrelacementComboBox.SelectedIndexChanged += new System.EventHandler(desentrelacementComboBox_SelectedIndexChanged);
            // 
            // openFileDialog
            // 
            openFileDialog.Filter = "Images | *.gif; *.jpg; *.bmp; *.png";
            openFileDialog.RestoreDirectory = true;
            // 
            // audioTrackComboBox
            // 
            audioTrackComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            audioTrackComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            audioTrackComboBox.FormattingEnabled = true;
            audioTrackComboBox.Location = new System.Drawing.Point(210, 401);
            audioTrackComboBox.Name = "audioTrackComboBox";
            audioTrackComboBox.Size = new System.Drawing.Size(285, 21);
            audioTrackComboBox.TabIndex = 68;
            // 
            // CHK_AudioTrack
            // 
            CHK_AudioTrack.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            CHK_AudioTrack.AutoSize = true;
            CHK_AudioTrack.Checked = true;
            CHK_AudioTrack.CheckState = System.Windows.Forms.CheckState.Checked;
            CHK_AudioTrack.Location = new System.Drawing.Point(13, 403);
            CHK_AudioTrack.Name = "CHK_AudioTrack";
            CHK_AudioTrack.Size = new System.Drawing.Size(186, 17);
            CHK_AudioTrack.TabIndex = 67;
            CHK_AudioTrack.Text = "Utiliser une piste audio particulière";
            CHK_AudioTrack.UseVisualStyleBackColor = true;
            CHK_AudioTrack.CheckedChanged += new System.EventHandler(CHK_AudioTrack_CheckedChanged);
            // 
            // videoRecodingProfileName
            // 
            videoRecodingProfileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            videoRecodingProfileName.FormattingEnabled = true;
            videoRecodingProfileName.Items.AddRange(new object[] {
            "Utiliser le profile global défini dans les options"});
            videoRecodingProfileName.Location = new System.Drawing.Point(176, 169);
            videoRecodingProfileName.Name = "videoRecodingProfileName";
            videoRecodingProfileName.Size = new System.Drawing.Size(319, 21);
            videoRecodingProfileName.TabIndex = 69;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 172);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(157, 13);
            label1.TabIndex = 70;
            label1.Text = "Profile d\'enregistrement à utiliser";
            // 
            // FRM_MediaEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(505, 593);
            Controls.Add(label1);
            Controls.Add(videoRecodingProfileName);
            Controls.Add(audioTrackComboBox);
            Controls.Add(CHK_AudioTrack);
            Controls.Add(desentrelacementComboBox);
            Controls.Add(CHK_Deinterlace);
            Controls.Add(groupBox1);
            Controls.Add(label2);
            Controls.Add(categorieLabel);
            Controls.Add(categorieComboBox);
            Controls.Add(CHK_UtiliserCrop);
            Controls.Add(bottomNumericUpDown);
            Controls.Add(rightNumericUpDown);
            Controls.Add(leftNumericUpDown);
            Controls.Add(topNumericUpDown);
            Controls.Add(LBL_Warning);
            Controls.Add(LBL_Error);
            Controls.Add(idTextBox);
            Controls.Add(CMD_Bas);
            Controls.Add(CMD_Haut);
            Controls.Add(PB_Image);
            Controls.Add(CMD_AjouterModifier);
            Controls.Add(CMD_Fermer);
            Controls.Add(CMD_ParcourirImage);
            Controls.Add(canalLabel);
            Controls.Add(canalNumericUpDown);
            Controls.Add(descriptionLabel);
            Controls.Add(descriptionTextBox);
            Controls.Add(idLabel);
            Controls.Add(imageLabel);
            Controls.Add(imageTextBox);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "FRM_MediaEditor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Paramètres d\'une chaîne";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bottomNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(leftNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(topNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PB_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(canalNumericUpDown)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Private Methods

        #region Public Events

        /// <summary>
        /// Raised after each add or modify, once the object and the list are updated.
        /// </summary>
        public event EventHandler MediaAddedOrModified;

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Setting true replaces the current media with a fresh one. ParentMediaList must already
        /// be set, since the next free channel is computed from it.
        /// </summary>
        public bool AddMode
        {
            get { return m_AddMode; }
            set
            {
                // Stored before PrepareNewMediaToAdd. The text-change events reach
                // CanalNEstPasUnique, which then short-circuits on add mode instead of reading an
                // m_MediaToEdit that may still be null.
                m_AddMode = value;
                // The add/modify button is turned off here, but any later RefreshButtons call may
                // turn it on again. This includes calls raised by the text changes of a following
                // MediaToEdit assignment.
                if (!m_AddMode)
                {
                    CMD_Haut.Enabled = CMD_Bas.Enabled = true;
                    CMD_AjouterModifier.Enabled = false;
                    CMD_AjouterModifier.Text = Messages.Modify;
                }
                else
                {
                    // A new media is not in the list yet, so there are no neighbours to move to.
                    // PrepareNewMediaToAdd goes through the MediaToEdit setter, so the controls
                    // are reloaded here.
                    CMD_Haut.Enabled = CMD_Bas.Enabled = false;
                    CMD_AjouterModifier.Text = Messages.Add;
                    PrepareNewMediaToAdd();
                }
            }
        }

        /// <summary>
        /// Insert position for the next added media. Only negative values are corrected here.
        /// </summary>
        public int AddIndex
        {
            get { return m_AddIndex; }
            set
            {
                m_AddIndex = value;
                // Negative positions are clamped to 0, the start of the list.
                if (m_AddIndex < 0)
                {
                    m_AddIndex = 0;
                }
            }
        }

        /// <summary>
        /// When false, the dialog stays open after a change so several channels can be added in a
        /// row.
        /// </summary>
        public bool CloseWhenModifiedOrAdded
        {
            get { return m_CloseWhenModifiedOrAdded; }
            set { m_CloseWhenModifiedOrAdded = value; }
        }

        public MediaList ParentMediaList
        {
            get { return m_ParentMediaList; }
            set { m_ParentMediaList = value; }
        }

        public MediaListMedia MediaToEdit
        {
            get { return m_MediaToEdit; }
            set
            {
                // Cleared for the new media; the warning comes back through RefreshButtons as
                // fields change.
                LBL_Error.Text = LBL_Warning.Text = string.Empty;
                // Assigned before any control changes, because the change events the controls
                // raise reach CanalNEstPasUnique, which reads this object's Channel.
                m_MediaToEdit = value;
                // Expects a non-null media, since the members below are read without a null check.
                RafraichirBoutonChangementChaine();
                idTextBox.Text = m_MediaToEdit.Name;
                // Must lie within the numeric box's range, whose minimum is 0, or the assignment
                // throws.
                canalNumericUpDown.Value = m_MediaToEdit.Channel;
                descriptionTextBox.Text = m_MediaToEdit.Description;
                // The items are the enum names, so this selects the entry that matches the stored
                // type.
                categorieComboBox.Text = m_MediaToEdit.Type.ToString();
                imageTextBox.Text = m_MediaToEdit.Image;
                if (m_MediaToEdit.MediaResource == null)
                {
                    RB_MediaAucun.Checked = true;
                }
                else
                {
                    // Replaced by an empty string on the media itself so the Replace calls below
                    // never run on null.
                    if (m_MediaToEdit.MediaResource.Value == null)
                    {
                        m_MediaToEdit.MediaResource.Value = string.Empty;
                    }
                    switch (m_MediaToEdit.MediaResource.Type)
                    {
                        case MediaListMediaMediaResourceType.MRL:
                            RB_MediaMRL.Checked = true;
                            // "\r\n" is first reduced to "\n" so the second Replace does not turn
                            // it into "\r\r\n". Stored values use "\n"; the text box uses
                            // Environment.NewLine.
                            TXT_MRL.Text = m_MediaToEdit.MediaResource.Value.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                            break;

                        case MediaListMediaMediaResourceType.M3U:
                            RB_MediaM3U.Checked = true;
                            TXT_M3U.Text = m_MediaToEdit.MediaResource.Value.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                            break;

                        case MediaListMediaMediaResourceType.MRLEx:
                            RB_MediaMRLEx.Checked = true;
                            TXT_MRLEx.Text = m_MediaToEdit.MediaResource.Value.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                            break;
                    }
                }
                // Setting the box first lets its CheckedChanged handler enable or disable the four
                // crop inputs.
                CHK_UtiliserCrop.Checked = (m_MediaToEdit.Crop != null);
                if (CHK_UtiliserCrop.Checked)
                {
                    // Each value must lie within -5000..5000, the range of the four boxes, or the
                    // assignment throws.
                    topNumericUpDown.Value = m_MediaToEdit.Crop.Top;
                    bottomNumericUpDown.Value = m_MediaToEdit.Crop.Bottom;
                    leftNumericUpDown.Value = m_MediaToEdit.Crop.Left;
                    rightNumericUpDown.Value = m_MediaToEdit.Crop.Right;
                }
                else
                {
                    // Zeroed so the previous media's values do not show. The checkbox handler has
                    // already disabled these boxes.
                    topNumericUpDown.Value = 0;
                    bottomNumericUpDown.Value = 0;
                    leftNumericUpDown.Value = 0;
                    rightNumericUpDown.Value = 0;
                }
                // This assignment fires the checkbox handler, which enables or disables the
                // deinterlace combo to match.
                CHK_Deinterlace.Checked = m_MediaToEdit.DeinterlaceSpecified;
                CHK_AudioTrack.Checked = !string.IsNullOrEmpty(m_MediaToEdit.AudioTrack);
                // Index 0 requires at least one configured audio track. It is the fallback when
                // the stored track is not found.
                audioTrackComboBox.SelectedIndex = 0;
                // Index 0 is the designer's "use the global profile" entry, so profile i sits at i
                // + 1. A name that is not found (-1) lands on 0.
                videoRecodingProfileName.SelectedIndex = FindIndexVideoRecordingProfile(m_MediaToEdit.VideoRecordingProfileName) + 1;
                if (CHK_AudioTrack.Checked)
                {
                    int i = 0;
                    foreach (string[] t in FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance.AvailableAudioTrack)
                    {
                        // Case-insensitive match on the second element, the value FillMediaToEdit
                        // stores. There is no break, so the last match wins.
                        if (String.Compare(t[1], m_MediaToEdit.AudioTrack, true) == 0)
                        {
                            audioTrackComboBox.SelectedIndex = i;
                        }
                        i++;
                    }
                }
                // The combo items are the enum names, so the stored mode's ToString selects its
                // entry.
                if (m_MediaToEdit.DeinterlaceSpecified)
                {
                    desentrelacementComboBox.Text = m_MediaToEdit.Deinterlace.ToString();
                }
                else
                {
                    // With no selection, ticking the box later keeps the add/modify button
                    // disabled in RefreshButtons until a mode is picked.
                    desentrelacementComboBox.SelectedIndex = -1;
                }
                // The picture is otherwise refreshed only on leaving the image box or after
                // browsing, so it is reloaded here after the name is set.
                ChargerImageChaine();
            }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Returns the zero-based position in the configured profile list. Example: with profiles
        /// A, B and C, the name "b" gives 1, which the setter shifts to combo index 2.
        /// </summary>
        private int FindIndexVideoRecordingProfile(string name)
        {
            int i = 0;
            foreach (FreeMultiPosteTV.VLC.VLC_Recorder.VideoRecordingProfile rp in FreeMultiPosteTV.Recording.Configuration.Configuration.Instance.VideoRecordingProfile)
            {
                // The first match wins, compared culture-aware and ignoring case. A null name
                // matches nothing and gives -1.
                if (rp.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return i;
                }
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Evaluated again on nearly every change. Example: with URL/MRL selected and TXT_MRL
        /// empty, the first source clause fails and the button is disabled; the other two clauses
        /// pass because URL/MRL is checked. With no source option checked at all, all three text
        /// boxes must be non-empty. The image field takes no part in the rule.
        /// </summary>
        private void RefreshButtons()
        {
            // Each source clause requires its text box to be non-empty unless another source
            // option is selected, and "Aucun" needs no text. When deinterlacing is checked, a mode
            // must be chosen.
            CMD_AjouterModifier.Enabled =
                (!string.IsNullOrEmpty(descriptionTextBox.Text) &&
                (!string.IsNullOrEmpty(TXT_MRL.Text) || RB_MediaAucun.Checked || RB_MediaM3U.Checked || RB_MediaMRLEx.Checked) &&
                (!string.IsNullOrEmpty(TXT_M3U.Text) || RB_MediaAucun.Checked || RB_MediaMRL.Checked || RB_MediaMRLEx.Checked) &&
                (!string.IsNullOrEmpty(TXT_MRLEx.Text) || RB_MediaAucun.Checked || RB_MediaMRL.Checked || RB_MediaM3U.Checked) &&
                (!string.IsNullOrEmpty(idTextBox.Text)) &&
                (!CHK_Deinterlace.Checked || (CHK_Deinterlace.Checked && desentrelacementComboBox.SelectedIndex != -1)));
            // Only the warning label is set; a duplicate channel does not disable the add/modify
            // button.
            CanalNEstPasUnique();
            // The tuner assistant fills the advanced options, so it is offered only for the
            // advanced MRL source.
            CMD_AssistantTunerTV.Enabled = RB_MediaMRLEx.Checked;
        }

        /// <summary>
        /// Returns true and shows the warning when another media already uses the channel in the
        /// box. Example: editing the media on channel 5 in a list with 3, 5 and 7: leaving 5 is
        /// skipped as unchanged and gives false; typing 7 matches and gives true.
        /// </summary>
        private bool CanalNEstPasUnique()
        {
            // In edit mode the media is still in the list with its stored channel. The check runs
            // only when the number was changed, otherwise the media would match itself. Add-mode
            // media is not in the list yet, so it is always checked.
            if (m_AddMode || m_MediaToEdit.Channel != (long)canalNumericUpDown.Value)
            {
#pragma warning disable
                // The media being edited never matches itself here, because the check runs only
                // when its stored channel differs from the box.
                foreach (MediaListMedia media in ParentMediaList.Media)
                {
                    if ((long)canalNumericUpDown.Value == media.Channel)
                    {
                        LBL_Warning.Text = Messages.ChannelAlreadyExists;
                        return true;
                    }
                }
            }
            LBL_Warning.Text = string.Empty;
            return false;
        }

        /// <summary>
        /// Enables only the text box of the selected source. The browse button follows the simple
        /// MRL box. With no option checked, no branch runs and the enabled states stay as they
        /// were.
        /// </summary>
        private void RefreshMRLState()
        {
            if (RB_MediaMRL.Checked)
            {
                TXT_MRL.Enabled = CMD_BrowseMRL.Enabled = true;
                TXT_MRLEx.Enabled = false;
                TXT_M3U.Enabled = false;
            }
            else if (RB_MediaMRLEx.Checked)
            {
                TXT_MRL.Enabled = CMD_BrowseMRL.Enabled = false;
                TXT_MRLEx.Enabled = true;
                TXT_M3U.Enabled = false;
            }
            else if (RB_MediaM3U.Checked)
            {
                TXT_MRL.Enabled = CMD_BrowseMRL.Enabled = false;
                TXT_MRLEx.Enabled = false;
                TXT_M3U.Enabled = true;
                if (string.IsNullOrEmpty(TXT_M3U.Text))
                {
                    // Seeds the header that AvertissementM3U looks for, but only when the box is
                    // empty.
                    TXT_M3U.Text = "#EXTM3U" + Environment.NewLine;
                }
            }
            else if (RB_MediaAucun.Checked)
            {
                TXT_MRLEx.Enabled = TXT_MRL.Enabled = CMD_BrowseMRL.Enabled = TXT_M3U.Enabled = false;
            }
        }

        /// <summary>
        /// One more than the highest channel in the list, never below 1. Example: channels 3, 7 and
        /// 5 give 8; an empty list gives 1.
        /// </summary>
        private int TrouverCanalMax()
        {
            // Starting at 1 keeps the result at 1 or above. A list holding only channel 0 also
            // gives 1.
            int canalMax = 1;
#pragma warning disable
            // Using >= means an equal channel still raises the result. Example: channels 1 and 1
            // give 2, because the first raises canalMax to 2 and the second no longer qualifies.
            foreach (MediaListMedia media in ParentMediaList.Media)
            {
                if (media.Channel >= canalMax)
                {
                    canalMax = media.Channel + 1;
                }
            }
            return canalMax;
        }

        private void idTextBox_TextChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void canalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void descriptionTextBox_TextChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void categorieComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        /// <summary>
        /// The image name is not part of the enabling rule, but a change still re-evaluates the
        /// button.
        /// </summary>
        private void imageTextBox_TextChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        /// <summary>
        /// Switching source raises CheckedChanged on both the old and the new option, so this pair
        /// of refreshes runs once for each.
        /// </summary>
        private void RB_MediaAucun_CheckedChanged(object sender, EventArgs e)
        {
            RefreshButtons();
            RefreshMRLState();
        }

        private void RB_MediaMRL_CheckedChanged(object sender, EventArgs e)
        {
            RefreshButtons();
            RefreshMRLState();
        }

        private void TXT_MRL_TextChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void RB_MediaMRLEx_CheckedChanged(object sender, EventArgs e)
        {
            RefreshButtons();
            RefreshMRLState();
        }

        /// <summary>
        /// Wired to TXT_MRLEx, the advanced MRL text box.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void RB_MediaM3U_CheckedChanged(object sender, EventArgs e)
        {
            RefreshButtons();
            RefreshMRLState();
        }

        private void TXT_M3U_TextChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        /// <summary>
        /// Unticking the box also removes the need for a chosen mode, so the button rule is
        /// evaluated again.
        /// </summary>
        private void CHK_Deinterlace_CheckedChanged(object sender, EventArgs e)
        {
            desentrelacementComboBox.Enabled = CHK_Deinterlace.Checked;
            RefreshButtons();
        }

        /// <summary>
        /// Only the four crop inputs are toggled. RefreshButtons is not called, so changing the
        /// crop box alone does not re-enable the add/modify button.
        /// </summary>
        private void CHK_UtiliserCrop_CheckedChanged(object sender, EventArgs e)
        {
            topNumericUpDown.Enabled = bottomNumericUpDown.Enabled = rightNumericUpDown.Enabled = leftNumericUpDown.Enabled = CHK_UtiliserCrop.Checked;
        }

        private void CMD_AjouterModifier_Click(object sender, EventArgs e)
        {
            // Only a warning; the content is saved even without the header.
            AvertissementM3U();
            // Written into the object itself; in edit mode this is the instance held by
            // ParentMediaList.
            FillMediaToEdit();
            if (m_AddMode)
            {
                // Inserts the object filled just above at AddIndex, in the parent list.
                MediaManager.Helpers.InsertMediaIntoMediaList(AddIndex, ParentMediaList, m_MediaToEdit);
                // The next added channel goes right after the one just inserted.
                AddIndex++;
                // A fresh media replaces the one just inserted, so later edits in the dialog no
                // longer touch the inserted object.
                PrepareNewMediaToAdd();
            }
            // Refreshed after PrepareNewMediaToAdd, so in add mode they reflect the fresh media.
            RefreshButtons();
            RefreshMRLState();
            // RefreshButtons may have enabled the button again. It stays off until a field
            // changes, so the same values are not submitted twice.
            CMD_AjouterModifier.Enabled = false;
            if (MediaAddedOrModified != null)
            {
                MediaAddedOrModified(this, System.EventArgs.Empty);
            }
            if (CloseWhenModifiedOrAdded)
            {
                // The result is set before Close so ShowDialog returns OK rather than Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Copies every control into m_MediaToEdit, replacing its fields. The single-line MRL box
        /// is stored as typed, with no line-ending conversion.
        /// </summary>
        private void FillMediaToEdit()
        {
            m_MediaToEdit.Name = idTextBox.Text;
            m_MediaToEdit.Description = descriptionTextBox.Text;
            m_MediaToEdit.Channel = (int)canalNumericUpDown.Value;
            // categorieComboBox.Text must be one of the enum names; Enum.Parse throws on anything
            // else, including empty text.
            m_MediaToEdit.Type = (MediaListMediaType)Enum.Parse(typeof(MediaListMediaType), categorieComboBox.Text);
            m_MediaToEdit.Image = imageTextBox.Text;
            // Created so Type and Value can be assigned; the final else drops it again for
            // "Aucun".
            if (m_MediaToEdit.MediaResource == null)
            {
                m_MediaToEdit.MediaResource = new MediaListMediaMediaResource();
            }
            if (RB_MediaMRL.Checked)
            {
                m_MediaToEdit.MediaResource.Type = MediaListMediaMediaResourceType.MRL;
                m_MediaToEdit.MediaResource.Value = TXT_MRL.Text;
            }
            else if (RB_MediaMRLEx.Checked)
            {
                m_MediaToEdit.MediaResource.Type = MediaListMediaMediaResourceType.MRLEx;
                // Back to "\n" line endings, the form the setter expects when it converts them for
                // display.
                m_MediaToEdit.MediaResource.Value = TXT_MRLEx.Text.Replace(Environment.NewLine, "\n");
            }
            else if (RB_MediaM3U.Checked)
            {
                m_MediaToEdit.MediaResource.Type = MediaListMediaMediaResourceType.M3U;
                m_MediaToEdit.MediaResource.Value = TXT_M3U.Text.Replace(Environment.NewLine, "\n");
            }
            else
            {
                // Reached for "Aucun", and also when no source option is checked. Either way the
                // media is saved without a resource.
                m_MediaToEdit.MediaResource = null;
            }
            if (!CHK_UtiliserCrop.Checked)
            {
                m_MediaToEdit.Crop = null;
            }
            else
            {
                m_MediaToEdit.Crop = new MediaListMediaCrop();
                m_MediaToEdit.Crop.Top = (int)topNumericUpDown.Value;
                m_MediaToEdit.Crop.Bottom = (int)bottomNumericUpDown.Value;
                m_MediaToEdit.Crop.Left = (int)leftNumericUpDown.Value;
                m_MediaToEdit.Crop.Right = (int)rightNumericUpDown.Value;
            }
            m_MediaToEdit.DeinterlaceSpecified = CHK_Deinterlace.Checked;
            // An empty selection is treated like an unticked box, so no track is stored.
            if (!CHK_AudioTrack.Checked || audioTrackComboBox.SelectedIndex == -1)
            {
                m_MediaToEdit.AudioTrack = null;
            }
            else
            {
                // Stores the second element of the entry, matching how the setter looks tracks up.
                m_MediaToEdit.AudioTrack = FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance.AvailableAudioTrack[audioTrackComboBox.SelectedIndex][1];
            }
            // When no mode is specified, the previous Deinterlace value is left in place and only
            // the flag changes.
            if (m_MediaToEdit.DeinterlaceSpecified)
            {
                m_MediaToEdit.Deinterlace = (MediaListMediaDeinterlace)Enum.Parse(typeof(MediaListMediaDeinterlace), desentrelacementComboBox.Text);
            }
            if (videoRecodingProfileName.SelectedIndex > 0)
            {
                // Undoes the +1 offset of the first combo entry to index the configured profile
                // list.
                m_MediaToEdit.VideoRecordingProfileName = FreeMultiPosteTV.Recording.Configuration.Configuration.Instance.VideoRecordingProfile[videoRecodingProfileName.SelectedIndex - 1].Name;
            }
            else
            {
                m_MediaToEdit.VideoRecordingProfileName = null;
            }
        }

        /// <summary>
        /// Builds a blank media with the next free channel and loads it into the controls. It reads
        /// ParentMediaList, so the list must be set first.
        /// </summary>
        private void PrepareNewMediaToAdd()
        {
            MediaListMedia newMedia = new MediaListMedia();
            // TickCount gives a different default identifier to channels prepared in different
            // milliseconds.
            newMedia.Name = "Nom " + Environment.TickCount.ToString();
            newMedia.MediaResource = new MediaListMediaMediaResource();
            // The setter fills only the text box of the resource's type. All three are cleared
            // here so the previous channel's text does not remain.
            TXT_MRL.Text = string.Empty;
            TXT_M3U.Text = string.Empty;
            TXT_MRLEx.Text = string.Empty;
            newMedia.Channel = TrouverCanalMax();
            // Assigned through the property so the setter loads every control from the new object.
            MediaToEdit = newMedia;
        }

        /// <summary>
        /// Warns only when the .m3u source is selected. The header test ignores case, so "#extm3u"
        /// passes, while leading spaces or blank lines before it trigger the message.
        /// </summary>
        private void AvertissementM3U()
        {
            if (RB_MediaM3U.Checked && !TXT_M3U.Text.StartsWith("#EXTM3U", StringComparison.CurrentCultureIgnoreCase))
            {
                System.Windows.Forms.MessageBox.Show(Messages.M3UFileWarning, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads the previous media in the list. Values typed but not submitted are replaced by the
        /// neighbour's values. Index 0 or lower returns without a change.
        /// </summary>
        private void CMD_Haut_Click(object sender, EventArgs e)
        {
            int index = MediaManager.Helpers.IndexOfMedia(ParentMediaList, MediaToEdit);
            if (index <= 0)
            {
                return;
            }
            MediaToEdit = ParentMediaList.Media[index - 1];
        }

        private void CMD_Bas_Click(object sender, EventArgs e)
        {
            int index = MediaManager.Helpers.IndexOfMedia(ParentMediaList, MediaToEdit);
            // The last index or beyond returns without a change.
            if (index >= ParentMediaList.Media.Length - 1)
            {
                return;
            }
            MediaToEdit = ParentMediaList.Media[index + 1];
        }

        /// <summary>
        /// Example with three media: index 0 gives up off and down on; index 2 gives up on and down
        /// off. A single-media list turns both off.
        /// </summary>
        private void RafraichirBoutonChangementChaine()
        {
            // In add mode the buttons stay as AddMode left them, disabled.
            if (m_AddMode)
            {
                return;
            }
            int index = MediaManager.Helpers.IndexOfMedia(ParentMediaList, MediaToEdit);
            if (index <= 0)
            {
                CMD_Haut.Enabled = false;
            }
            else
            {
                CMD_Haut.Enabled = true;
            }
            if (index >= ParentMediaList.Media.Length - 1)
            {
                CMD_Bas.Enabled = false;
            }
            else
            {
                CMD_Bas.Enabled = true;
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel, which ends a modal display. Close
        /// also covers the dialog when it is shown non-modally.
        /// </summary>
        private void CMD_Fermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void desentrelacementComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        /// <summary>
        /// The browser opens in the configured images folder, with the current name preselected.
        /// </summary>
        private void CMD_ParcourirImage_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance.MediaImagesPath;
            openFileDialog.FileName = imageTextBox.Text;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the file name is kept; ChargerImageChaine resolves it against
                // MediaImagesPath.
                imageTextBox.Text = Path.GetFileName(openFileDialog.FileName);
                ChargerImageChaine();
            }
        }

        private void imageTextBox_Leave(object sender, EventArgs e)
        {
            ChargerImageChaine();
        }

        private void ChargerImageChaine()
        {
            // An empty name clears the picture rather than pointing it at the images folder.
            if (imageTextBox.Text == null || imageTextBox.Text == String.Empty)
            {
                PB_Image.ImageLocation = null;
            }
            else
            {
                // Path.Combine returns the second part unchanged when it is rooted, so an absolute
                // path typed by hand is used as it is.
                PB_Image.ImageLocation = Path.Combine(FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance.MediaImagesPath, imageTextBox.Text);
            }
        }

        /// <summary>
        /// TopMost is copied so the assistant is not hidden behind a topmost editor.
        /// </summary>
        private void CMD_AssistantTunerTV_Click(object sender, EventArgs e)
        {
            FRM_AssistantTunerTV a = new FRM_AssistantTunerTV();
            a.TopMost = this.TopMost;
            DialogResult dr = a.ShowDialog();
            if (dr == DialogResult.OK)
            {
                TXT_MRLEx.Lines = a.ParametresTuner.GetOptions();
                TXT_MRLEx.Text += Environment.NewLine + "dshow://";
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Unticking the box means no track is stored, so the combo is disabled along with it.
        /// </summary>
        private void CHK_AudioTrack_CheckedChanged(object sender, EventArgs e)
        {
            audioTrackComboBox.Enabled = CHK_AudioTrack.Checked;
            RefreshButtons();
        }

        /// <summary>
        /// A local dialog is used, so the image filter of the form's own dialog does not apply
        /// here.
        /// </summary>
        private void CMD_BrowseMRL_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            try
            {
                // Uri throws on relative or empty text, and the empty catch then opens the dialog
                // with no preset file. Only file URIs prefill the name.
                Uri u = new Uri(this.TXT_MRL.Text);
                if (u.IsFile)
                {
                    openFileDialog.FileName = this.TXT_MRL.Text;
                }
            }
            catch
            {
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A full local path parses as a file Uri, so the next browse opens with this file
                // preselected.
                this.TXT_MRL.Text = openFileDialog.FileName;
            }
        }
    }

    #endregion Public Classes
}
