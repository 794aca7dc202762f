/*
 * A WinForms settings panel that binds a TV-listings Configuration to its controls through a
 * BindingSource, so the controls show and edit that object's properties. LoadCurrent or
 * LoadDefault must run first, because the Config setter is what supplies the instance, and every
 * handler that touches Config expects one. The setter rebinds the controls, makes sure the grabber
 * arguments are not null and syncs the unbound slow-flag check box; that box's handler then
 * rewrites the argument string. Check boxes and radio buttons enable their own group boxes, and
 * the browse buttons write the chosen paths into both the text box and the configuration.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FreeMultiPosteTV.TVShows.Configuration;
using FreeMultiPosteTV.Utils;


namespace FreeMultiPosteTV.Configurator
{
    using Configuration = FreeMultiPosteTV.TVShows.Configuration.Configuration;

    /// <summary>
    /// Settings panel that edits a private copy of the TV-listings configuration; changes reach the
    /// shared instance only through Apply.
    /// </summary>
    public class ConfiguratorTVShows : UserControl, IConfigurator
    {
        #region Constructor

        public ConfiguratorTVShows()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Slow flag checked/unchecked
        /// </summary>
        private void checkBox2_CheckedChanged_1(object sender, EventArgs e)
        {
            // Trim and ToLower make the IndexOf tests case-insensitive, and the stored string
            // comes back trimmed and lower-cased, so " --Days 2" is saved as "--days 2".
            string commandLineArgs = Config.ExternalGrabberCommandLineArgs.Trim().ToLower();

            if (checkBox2.Checked)
            {
                // Only appends when absent, so toggling never duplicates the flag: "--days 2"
                // becomes "--days 2 --slow".
                if (commandLineArgs.IndexOf("--slow") == -1)
                {
                    commandLineArgs += " --slow";
                }
            }
            else
            {
                if (commandLineArgs.IndexOf("--slow") != -1)
                {
                    // Replace removes every occurrence: "--days 2 --slow" becomes "--days 2".
                    commandLineArgs = commandLineArgs.Replace("--slow", "").Trim();
                }
            }
            // The value is written back even when the flag was already in the wanted state.
            Config.ExternalGrabberCommandLineArgs = commandLineArgs;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Replacing the instance rebinds every bound control at once, so callers assign a whole
        /// new object rather than editing m_Config in place.
        /// </summary>
        private Configuration Config
        {
            set
            {
                m_Config = value;
                // The designer set the type as the data source, which only describes the bound
                // properties; this instance is what the controls show and edit.
                configurationBindingSource.DataSource = m_Config;
                // The slow-flag handler and the line below call string methods on these arguments,
                // so null becomes an empty string first.
                if (Config.ExternalGrabberCommandLineArgs == null) Config.ExternalGrabberCommandLineArgs = String.Empty;

                // Setting Checked raises the slow-flag handler, which reads Config, so m_Config
                // must already be assigned and its arguments non-null.
                checkBox2.Checked = !(Config.ExternalGrabberCommandLineArgs.ToLower().IndexOf("--slow") == -1);

            }
            get
            {
                return m_Config;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Config is null until LoadCurrent or LoadDefault has run, so one of them must come first.
        /// </summary>
        public void Apply()
        {
            // Publishes a clone so later edits in this panel do not reach the live instance.
            Configuration.Instance = (Configuration)UsefulMethods.CloneObjectWithSerialization(Config);
        }

        public void LoadCurrent()
        {
            // Edits a clone so the live instance stays unchanged until Apply.
            Config = (Configuration)UsefulMethods.CloneObjectWithSerialization(Configuration.Instance);
        }

        /// <summary>
        /// Going through the Config setter also resets the slow-flag box from the default
        /// arguments.
        /// </summary>
        public void LoadDefault()
        {
            Config = Configuration.CreateDefault();
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Null until a Load method assigns it through Config; the browse handlers read it
        /// directly.
        /// </summary>
        private Configuration m_Config;

        #endregion

        #region Controls Events

        private void CMD_xMLTVPathTextBox_Click(object sender, EventArgs e)
        {
            xMLTVPathTextBox.Text = UsefulMethods.SelectFile(xMLTVPathTextBox.Text, String.Empty, "XML|*.xml", true);
            // Setting Text in code does not validate the box, so the bound property is written
            // directly.
            m_Config.XMLTVPath = xMLTVPathTextBox.Text;
        }

        private void CMD_channelsNamesFileNameTextBox_Click(object sender, EventArgs e)
        {
            channelsNamesFileNameTextBox.Text = UsefulMethods.SelectFile(channelsNamesFileNameTextBox.Text, String.Empty, "XML|*.xml", true);
            m_Config.ChannelsNamesFileName = channelsNamesFileNameTextBox.Text;
        }

        private void CMD_externalGrabberExePathTextBox_Click(object sender, EventArgs e)
        {
            externalGrabberExePathTextBox.Text = UsefulMethods.SelectFile(externalGrabberExePathTextBox.Text, String.Empty, "XMLTV.exe|XMLTV.exe", true);
            m_Config.ExternalGrabberExePath = externalGrabberExePathTextBox.Text;
        }

        private void useExternalGrabberCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The group starts disabled and follows the automatic-acquisition box.
            GB_UtiliserAcquisitionAutomatique.Enabled = useExternalGrabberCheckBox.Checked;
        }

        private void RB_AcquisitionAutomatique_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons sit in the same group box, so checking one unchecks the other,
            // and each handler then enables or disables its own sub-group.
            GB_AcquisitionAutomatique.Enabled = RB_AcquisitionAutomatique.Checked;
        }

        private void RB_AcquisitionProgrammeXMLTV_CheckedChanged(object sender, EventArgs e)
        {
            GB_AcquisitionProgrammeXMLTV.Enabled = RB_AcquisitionProgrammeXMLTV.Checked;
        }

        private void CMD_AcquisitionAutomatiqueSourcesPersonnalisees_Click(object sender, EventArgs e)
        {
            FRM_UrlManager manager = new FRM_UrlManager();
            Form form = FindForm();
            if (form != null)
            {
                // Copies TopMost so a topmost host form does not cover the dialog.
                manager.TopMost = form.TopMost;
            }
            manager.Sources = Config.PersonalXMLTVSources;
            DialogResult result = manager.ShowDialog();
            // Cancel keeps the previous source list.
            if (result == DialogResult.OK)
            {
                // The list from the dialog replaces the configuration's list only after OK.
                Config.PersonalXMLTVSources = manager.Sources;
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The BindingSource was created with this container, so it is disposed here; child
                // controls are disposed by the base class.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The radio-button bindings use OnPropertyChanged, so the configuration changes as soon as
        /// a button is checked. The other bindings push on validation, which is why the browse
        /// handlers also set the property directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.channelsNamesFileNameTextBox = new System.Windows.Forms.TextBox();
            this.externalGrabberExePathTextBox = new System.Windows.Forms.TextBox();
            this.numberOfDayBeforeXMLTVIsOldNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.useExternalGrabberCheckBox = new System.Windows.Forms.CheckBox();
            this.xMLTVPathTextBox = new System.Windows.Forms.TextBox();
            this.GB_UtiliserAcquisitionAutomatique = new System.Windows.Forms.GroupBox();
            this.RB_AcquisitionProgrammeXMLTV = new System.Windows.Forms.RadioButton();
            this.RB_AcquisitionAutomatique = new System.Windows.Forms.RadioButton();
            this.GB_AcquisitionAutomatique = new System.Windows.Forms.GroupBox();
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees = new System.Windows.Forms.Button();
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees = new System.Windows.Forms.RadioButton();
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV = new System.Windows.Forms.RadioButton();
            this.GB_AcquisitionProgrammeXMLTV = new System.Windows.Forms.GroupBox();
            this.CMD_externalGrabberExePathTextBox = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.CMD_xMLTVPathTextBox = new System.Windows.Forms.Button();
            this.CMD_channelsNamesFileNameTextBox = new System.Windows.Forms.Button();
            this.configurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label channelsNamesFileNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label xMLTVPathLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nbJourFichierXMLTVConsidereCommeObsoleteLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cheminExecutableXMLTVLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfDayBeforeXMLTVIsOldNumericUpDown)).BeginInit();
            this.GB_UtiliserAcquisitionAutomatique.SuspendLayout();
            this.GB_AcquisitionAutomatique.SuspendLayout();
            this.GB_AcquisitionProgrammeXMLTV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // channelsNamesFileNameLabel
            // 
            channelsNamesFileNameLabel.AutoSize = true;
            channelsNamesFileNameLabel.Location = new System.Drawing.Point(3, 34);
            channelsNamesFileNameLabel.Name = "channelsNamesFileNameLabel";
            channelsNamesFileNameLabel.Size = new System.Drawing.Size(154, 13);
            channelsNamesFileNameLabel.TabIndex = 1;
            channelsNamesFileNameLabel.Text = "Fichier des noms des chaînes :";
            // 
            // xMLTVPathLabel
            // 
            xMLTVPathLabel.AutoSize = true;
            xMLTVPathLabel.Location = new System.Drawing.Point(3, 11);
            xMLTVPathLabel.Name = "xMLTVPathLabel";
            xMLTVPathLabel.Size = new System.Drawing.Size(188, 13);
            xMLTVPathLabel.TabIndex = 15;
            xMLTVPathLabel.Text = "Fichier contenant les programmes TV :";
            // 
            // channelsNamesFileNameTextBox
            // 
            this.channelsNamesFileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.channelsNamesFileNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "ChannelsNamesFileName", true));
            this.channelsNamesFileNameTextBox.Location = new System.Drawing.Point(199, 31);
            this.channelsNamesFileNameTextBox.Name = "channelsNamesFileNameTextBox";
            this.channelsNamesFileNameTextBox.Size = new System.Drawing.Size(259, 20);
            this.channelsNamesFileNameTextBox.TabIndex = 2;
            // 
            // externalGrabberExePathTextBox
            // 
            this.externalGrabberExePathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "ExternalGrabberExePath", true));
            this.externalGrabberExePathTextBox.Location = new System.Drawing.Point(171, 13);
            this.externalGrabberExePathTextBox.Name = "externalGrabberExePathTextBox";
            this.externalGrabberExePathTextBox.Size = new System.Drawing.Size(245, 20);
            this.externalGrabberExePathTextBox.TabIndex = 8;
            // 
            // numberOfDayBeforeXMLTVIsOldNumericUpDown
            // 
            this.numberOfDayBeforeXMLTVIsOldNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationBindingSource, "NumberOfDayBeforeXMLTVIsOld", true));
            this.numberOfDayBeforeXMLTVIsOldNumericUpDown.Location = new System.Drawing.Point(295, 196);
            this.numberOfDayBeforeXMLTVIsOldNumericUpDown.Name = "numberOfDayBeforeXMLTVIsOldNumericUpDown";
            this.numberOfDayBeforeXMLTVIsOldNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.numberOfDayBeforeXMLTVIsOldNumericUpDown.TabIndex = 10;
            // 
            // useExternalGrabberCheckBox
            // 
            this.useExternalGrabberCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "AutomaticGrabbing", true));
            this.useExternalGrabberCheckBox.Location = new System.Drawing.Point(6, 67);
            this.useExternalGrabberCheckBox.Name = "useExternalGrabberCheckBox";
            this.useExternalGrabberCheckBox.Size = new System.Drawing.Size(299, 24);
            this.useExternalGrabberCheckBox.TabIndex = 12;
            this.useExternalGrabberCheckBox.Text = "Utiliser l\'acquisition automatique des programmes";
            this.useExternalGrabberCheckBox.CheckedChanged += new System.EventHandler(this.useExternalGrabberCheckBox_CheckedChanged);
            // 
            // xMLTVPathTextBox
            // 
            this.xMLTVPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.xMLTVPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "XMLTVPath", true));
            this.xMLTVPathTextBox.Location = new System.Drawing.Point(199, 8);
            this.xMLTVPathTextBox.Name = "xMLTVPathTextBox";
            this.xMLTVPathTextBox.Size = new System.Drawing.Size(259, 20);
            this.xMLTVPathTextBox.TabIndex = 16;
            // 
            // GB_UtiliserAcquisitionAutomatique
            // 
            this.GB_UtiliserAcquisitionAutomatique.Controls.Add(this.RB_AcquisitionProgrammeXMLTV);
            this.GB_UtiliserAcquisitionAutomatique.Controls.Add(label8);
            this.GB_UtiliserAcquisitionAutomatique.Controls.Add(this.RB_AcquisitionAutomatique);
            this.GB_UtiliserAcquisitionAutomatique.Controls.Add(nbJourFichierXMLTVConsidereCommeObsoleteLabel);
            this.GB_UtiliserAcquisitionAutomatique.Controls.Add(this.GB_AcquisitionAutomatique);
            this.GB_UtiliserAcquisitionAutomatique.Controls.Add(this.GB_AcquisitionProgrammeXMLTV);
            this.GB_UtiliserAcquisitionAutomatique.Controls.Add(this.numberOfDayBeforeXMLTVIsOldNumericUpDown);
            this.GB_UtiliserAcquisitionAutomatique.Enabled = false;
            this.GB_UtiliserAcquisitionAutomatique.Location = new System.Drawing.Point(6, 97);
            this.GB_UtiliserAcquisitionAutomatique.Name = "GB_UtiliserAcquisitionAutomatique";
            this.GB_UtiliserAcquisitionAutomatique.Size = new System.Drawing.Size(485, 224);
            this.GB_UtiliserAcquisitionAutomatique.TabIndex = 19;
            this.GB_UtiliserAcquisitionAutomatique.TabStop = false;
            this.GB_UtiliserAcquisitionAutomatique.Text = "Mode d\'acquisition des programmes";
            // 
            // RB_AcquisitionProgrammeXMLTV
            // 
            this.RB_AcquisitionProgrammeXMLTV.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "UseExternalGrabber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RB_AcquisitionProgrammeXMLTV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_AcquisitionProgrammeXMLTV.Location = new System.Drawing.Point(12, 100);
            this.RB_AcquisitionProgrammeXMLTV.Name = "RB_AcquisitionProgrammeXMLTV";
            this.RB_AcquisitionProgrammeXMLTV.Size = new System.Drawing.Size(346, 24);
            this.RB_AcquisitionProgrammeXMLTV.TabIndex = 15;
            this.RB_AcquisitionProgrammeXMLTV.Text = "Utiliser le programme XMLTV.exe pour importer le programme TV";
            this.RB_AcquisitionProgrammeXMLTV.CheckedChanged += new System.EventHandler(this.RB_AcquisitionProgrammeXMLTV_CheckedChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(360, 198);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 13);
            label8.TabIndex = 16;
            label8.Text = "jour(s)";
            // 
            // RB_AcquisitionAutomatique
            // 
            this.RB_AcquisitionAutomatique.AutoSize = true;
            this.RB_AcquisitionAutomatique.Checked = true;
            this.RB_AcquisitionAutomatique.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_AcquisitionAutomatique.Location = new System.Drawing.Point(12, 21);
            this.RB_AcquisitionAutomatique.Name = "RB_AcquisitionAutomatique";
            this.RB_AcquisitionAutomatique.Size = new System.Drawing.Size(380, 17);
            this.RB_AcquisitionAutomatique.TabIndex = 17;
            this.RB_AcquisitionAutomatique.TabStop = true;
            this.RB_AcquisitionAutomatique.Text = "Laisser FreeMultiPosteTV s\'occuper du téléchargement des fichiers XMLTV";
            this.RB_AcquisitionAutomatique.UseVisualStyleBackColor = true;
            this.RB_AcquisitionAutomatique.CheckedChanged += new System.EventHandler(this.RB_AcquisitionAutomatique_CheckedChanged);
            // 
            // nbJourFichierXMLTVConsidereCommeObsoleteLabel
            // 
            nbJourFichierXMLTVConsidereCommeObsoleteLabel.AutoSize = true;
            nbJourFichierXMLTVConsidereCommeObsoleteLabel.Location = new System.Drawing.Point(14, 198);
            nbJourFichierXMLTVConsidereCommeObsoleteLabel.Name = "nbJourFichierXMLTVConsidereCommeObsoleteLabel";
            nbJourFichierXMLTVConsidereCommeObsoleteLabel.Size = new System.Drawing.Size(275, 13);
            nbJourFichierXMLTVConsidereCommeObsoleteLabel.TabIndex = 13;
            nbJourFichierXMLTVConsidereCommeObsoleteLabel.Text = "Le fichier XMLTV consideré comme obsolète au bout de ";
            // 
            // GB_AcquisitionAutomatique
            // 
            this.GB_AcquisitionAutomatique.Controls.Add(this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees);
            this.GB_AcquisitionAutomatique.Controls.Add(this.RB_AcquisitionAutomatiqueSourcesPersonnalisees);
            this.GB_AcquisitionAutomatique.Controls.Add(this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV);
            this.GB_AcquisitionAutomatique.Location = new System.Drawing.Point(17, 30);
            this.GB_AcquisitionAutomatique.Name = "GB_AcquisitionAutomatique";
            this.GB_AcquisitionAutomatique.Size = new System.Drawing.Size(457, 62);
            this.GB_AcquisitionAutomatique.TabIndex = 16;
            this.GB_AcquisitionAutomatique.TabStop = false;
            // 
            // CMD_AcquisitionAutomatiqueSourcesPersonnalisees
            // 
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees.Location = new System.Drawing.Point(223, 36);
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees.Name = "CMD_AcquisitionAutomatiqueSourcesPersonnalisees";
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees.Size = new System.Drawing.Size(24, 23);
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees.TabIndex = 2;
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees.Text = "...";
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees.UseVisualStyleBackColor = true;
            this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees.Click += new System.EventHandler(this.CMD_AcquisitionAutomatiqueSourcesPersonnalisees_Click);
            // 
            // RB_AcquisitionAutomatiqueSourcesPersonnalisees
            // 
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.AutoSize = true;
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "UserPersonalXMLTVSources", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.Location = new System.Drawing.Point(28, 39);
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.Name = "RB_AcquisitionAutomatiqueSourcesPersonnalisees";
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.Size = new System.Drawing.Size(189, 17);
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.TabIndex = 1;
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.Text = "Utiliser des sources personnalisées";
            this.RB_AcquisitionAutomatiqueSourcesPersonnalisees.UseVisualStyleBackColor = true;
            // 
            // RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV
            // 
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.AutoSize = true;
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.Checked = true;
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.Location = new System.Drawing.Point(28, 15);
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.Name = "RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV";
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.Size = new System.Drawing.Size(295, 17);
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.TabIndex = 0;
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.TabStop = true;
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.Text = "Utiliser les sources fournis par le site de FreeMultiposteTV";
            this.RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV.UseVisualStyleBackColor = true;
            // 
            // GB_AcquisitionProgrammeXMLTV
            // 
            this.GB_AcquisitionProgrammeXMLTV.Controls.Add(this.CMD_externalGrabberExePathTextBox);
            this.GB_AcquisitionProgrammeXMLTV.Controls.Add(cheminExecutableXMLTVLabel);
            this.GB_AcquisitionProgrammeXMLTV.Controls.Add(this.checkBox2);
            this.GB_AcquisitionProgrammeXMLTV.Controls.Add(this.externalGrabberExePathTextBox);
            this.GB_AcquisitionProgrammeXMLTV.Location = new System.Drawing.Point(17, 113);
            this.GB_AcquisitionProgrammeXMLTV.Name = "GB_AcquisitionProgrammeXMLTV";
            this.GB_AcquisitionProgrammeXMLTV.Size = new System.Drawing.Size(460, 63);
            this.GB_AcquisitionProgrammeXMLTV.TabIndex = 16;
            this.GB_AcquisitionProgrammeXMLTV.TabStop = false;
            // 
            // CMD_externalGrabberExePathTextBox
            // 
            this.CMD_externalGrabberExePathTextBox.Location = new System.Drawing.Point(422, 11);
            this.CMD_externalGrabberExePathTextBox.Name = "CMD_externalGrabberExePathTextBox";
            this.CMD_externalGrabberExePathTextBox.Size = new System.Drawing.Size(27, 23);
            this.CMD_externalGrabberExePathTextBox.TabIndex = 15;
            this.CMD_externalGrabberExePathTextBox.Text = "...";
            this.CMD_externalGrabberExePathTextBox.UseVisualStyleBackColor = true;
            this.CMD_externalGrabberExePathTextBox.Click += new System.EventHandler(this.CMD_externalGrabberExePathTextBox_Click);
            // 
            // cheminExecutableXMLTVLabel
            // 
            cheminExecutableXMLTVLabel.AutoSize = true;
            cheminExecutableXMLTVLabel.Location = new System.Drawing.Point(25, 16);
            cheminExecutableXMLTVLabel.Name = "cheminExecutableXMLTVLabel";
            cheminExecutableXMLTVLabel.Size = new System.Drawing.Size(140, 13);
            cheminExecutableXMLTVLabel.TabIndex = 0;
            cheminExecutableXMLTVLabel.Text = "Chemin Executable XMLTV:";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(28, 39);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(355, 17);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Text = "Télécharger la description des programmes (téléchargement plus long)";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged_1);
            // 
            // CMD_xMLTVPathTextBox
            // 
            this.CMD_xMLTVPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_xMLTVPathTextBox.Location = new System.Drawing.Point(464, 6);
            this.CMD_xMLTVPathTextBox.Name = "CMD_xMLTVPathTextBox";
            this.CMD_xMLTVPathTextBox.Size = new System.Drawing.Size(27, 23);
            this.CMD_xMLTVPathTextBox.TabIndex = 15;
            this.CMD_xMLTVPathTextBox.Text = "...";
            this.CMD_xMLTVPathTextBox.UseVisualStyleBackColor = true;
            this.CMD_xMLTVPathTextBox.Click += new System.EventHandler(this.CMD_xMLTVPathTextBox_Click);
            // 
            // CMD_channelsNamesFileNameTextBox
            // 
            this.CMD_channelsNamesFileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_channelsNamesFileNameTextBox.Location = new System.Drawing.Point(464, 29);
            this.CMD_channelsNamesFileNameTextBox.Name = "CMD_channelsNamesFileNameTextBox";
            this.CMD_channelsNamesFileNameTextBox.Size = new System.Drawing.Size(27, 23);
            this.CMD_channelsNamesFileNameTextBox.TabIndex = 15;
            this.CMD_channelsNamesFileNameTextBox.Text = "...";
            this.CMD_channelsNamesFileNameTextBox.UseVisualStyleBackColor = true;
            this.CMD_channelsNamesFileNameTextBox.Click += new System.EventHandler(this.CMD_channelsNamesFileNameTextBox_Click);
            // 
            // configurationBindingSource
            // 
            this.configurationBindingSource.DataSource = typeof(FreeMultiPosteTV.TVShows.Configuration.Configuration);
            // 
            // ConfiguratorTVShows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CMD_channelsNamesFileNameTextBox);
            this.Controls.Add(this.CMD_xMLTVPathTextBox);
            this.Controls.Add(this.GB_UtiliserAcquisitionAutomatique);
            this.Controls.Add(channelsNamesFileNameLabel);
            this.Controls.Add(this.channelsNamesFileNameTextBox);
            this.Controls.Add(this.useExternalGrabberCheckBox);
            this.Controls.Add(xMLTVPathLabel);
            this.Controls.Add(this.xMLTVPathTextBox);
            this.Name = "ConfiguratorTVShows";
            this.Size = new System.Drawing.Size(499, 328);
            ((System.ComponentModel.ISupportInitialize)(this.numberOfDayBeforeXMLTVIsOldNumericUpDown)).EndInit();
            this.GB_UtiliserAcquisitionAutomatique.ResumeLayout(false);
            this.GB_UtiliserAcquisitionAutomatique.PerformLayout();
            this.GB_AcquisitionAutomatique.ResumeLayout(false);
            this.GB_AcquisitionAutomatique.PerformLayout();
            this.GB_AcquisitionProgrammeXMLTV.ResumeLayout(false);
            this.GB_AcquisitionProgrammeXMLTV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private BindingSource configurationBindingSource;
        private TextBox channelsNamesFileNameTextBox;
        private TextBox externalGrabberExePathTextBox;
        /// <summary>
        /// Bound to NumberOfDayBeforeXMLTVIsOld. No Minimum or Maximum is set, so the NumericUpDown
        /// defaults of 0 to 100 apply.
        /// </summary>
        private NumericUpDown numberOfDayBeforeXMLTVIsOldNumericUpDown;
        private CheckBox useExternalGrabberCheckBox;
        private TextBox xMLTVPathTextBox;
        private GroupBox GB_UtiliserAcquisitionAutomatique;
        private RadioButton RB_AcquisitionProgrammeXMLTV;
        private RadioButton RB_AcquisitionAutomatique;
        private GroupBox GB_AcquisitionAutomatique;
        private Button CMD_AcquisitionAutomatiqueSourcesPersonnalisees;
        private RadioButton RB_AcquisitionAutomatiqueSourcesPersonnalisees;
        private RadioButton RB_AcquisitionAutomatiqueSourcesFreeMultiPosteTV;
        private GroupBox GB_AcquisitionProgrammeXMLTV;
        private Button CMD_externalGrabberExePathTextBox;
        /// <summary>
        /// This box has no binding; its state comes from whether "--slow" is in the grabber
        /// arguments, and its handler adds or removes that token.
        /// </summary>
        private CheckBox checkBox2;
        private Button CMD_xMLTVPathTextBox;
        private Button CMD_channelsNamesFileNameTextBox;
        #endregion



        
    }
}
