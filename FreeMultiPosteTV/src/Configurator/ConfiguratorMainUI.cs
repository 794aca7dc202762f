/*
 * Edits the application's settings through Windows Forms data binding on a working copy of the
 * configuration. LoadCurrent clones the live configuration and LoadDefault builds a default one.
 * Both pass through the Config setter, which rebuilds the OSD grid, rebinds the general controls
 * and fills the RTP port and sleep-action controls by hand. The two OSD combo boxes choose which
 * grid cell the OSD controls edit. Apply parses the port text into the copy and publishes a
 * serialized clone. A load call has to come before Apply or any edit, because they read the stored
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.MainUI.Configuration;
using FreeMultiPosteTV.OSD.Configuration;

namespace FreeMultiPosteTV.Configurator
{
    using Configuration = FreeMultiPosteTV.MainUI.Configuration.Configuration;

    /// <summary>
    /// Settings panel that edits a private copy of Configuration. Apply publishes it, and
    /// LoadCurrent or LoadDefault replaces it.
    /// </summary>
    public class ConfiguratorMainUI : System.Windows.Forms.UserControl, IConfigurator
    {
        /// <summary>
        /// Indexed as [view mode combo index, OSD type combo index]. The Config setter rebuilds it,
        /// and SelectedOsdChanged reads it to choose the bound object.
        /// </summary>
        private ConfigurationOSD[,] m_ConfigOSD;

        /// <summary>
        /// Working copy that the bound controls write into. It is null until LoadCurrent or
        /// LoadDefault runs, and it is assigned only through Config so the controls stay in step.
        /// </summary>
        private Configuration m_Config;
        
        /// <summary>
        /// Owns both binding sources, which are created with it in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        private BindingSource configurationBindingSource;
        private NumericUpDown forwardTimeInSecondsNumericUpDown;
        private CheckBox hideWhenMinimizedCheckBox;
        private CheckBox overlayCheckBox;
        private NumericUpDown rewindTimeInSecondsNumericUpDown;
        private CheckBox showInTaskBarCheckBox;
        private CheckBox useSameWindowSizeForSmallAndNormalViewCheckBox;
        private GroupBox GB_OSD;
        private CheckBox adjustFontSizeAutomaticallyCheckBox;
        private BindingSource configurationOSDBindingSource;
        private CtrlCouleur colorCtrlCouleur;
        private CtrlPolice fontCtrlPolice;
        private NumericUpDown percentXNumericUpDown;
        private NumericUpDown percentYNumericUpDown;
        private NumericUpDown showDelayMillisecondsNumericUpDown;
        private NumericUpDown transparencyNumericUpDown;
        private TextBox fontSizeTextbox;
        private ComboBox CB_ViewModeOSD;
        private ComboBox CB_TypeOSD;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private CheckBox launchLastMediaAtStartUpCheckBox;
        private ComboBox vLCOutputModuleComboBox;
        private TabPage tabPage3;
        private CheckBox CHK_UseRtpPortClient;
        private TextBox TXT_RTPPorts;
        private GroupBox GB_RTPPortClient;
        private Button CMD_GenerateRTPPorts;
        private CheckBox disableScreenSaverWhenFullScreenModeCheckBox;
        private ComboBox whenSleepServiceFireComboBox;
        
        /// <summary>
        /// The bindings point at types only at this stage, so the controls show no data until a
        /// load call sets Config.
        /// </summary>
        public ConfiguratorMainUI()
        {
            InitializeComponent();
        }

        #region IConfigurator Membres

        /// <summary>
        /// Lines that fail int.TryParse are dropped, and so are out-of-range numbers. For example,
        /// the lines "1234", "", "99999999999" and "1236" store {1234, 1236}. Duplicate numbers are
        /// kept as typed.
        /// </summary>
        public void Apply()
        {
            // save the value for vlcrtpclient
            List<int> intList = new List<int>();
            if (CHK_UseRtpPortClient.Checked)
            {
                int newInt;
                // get all values in text box
                foreach (string str in TXT_RTPPorts.Lines)
                {
                    // if we can find a int on this line
                    if (int.TryParse(str, out newInt))
                    {
                        // we add it
                        intList.Add(newInt);
                    }
                }
            }
            // When unchecked, an empty array is stored, and the Config setter then leaves the box
            // unchecked on reload.
            Config.VLCRtpClientPort = intList.ToArray();

            // Publishes a copy, so later edits in this panel don't reach the live configuration
            // until the next Apply.
            Configuration.Instance = (Configuration)UsefulMethods.CloneObjectWithSerialization(Config);
        }

        /// <summary>
        /// Assigning Config refreshes every control from the clone.
        /// </summary>
        public void LoadCurrent()
        {
            // Works on a copy, so nothing reaches Configuration.Instance before Apply.
            Config = (Configuration)UsefulMethods.CloneObjectWithSerialization(Configuration.Instance);
        }

        public void LoadDefault()
        {
            // The Config setter rebinds every control to the defaults, and Configuration.Instance
            // stays unchanged until Apply.
            Config = Configuration.CreateDefault();
        }

        #endregion

        /// <summary>
        /// This runs on user clicks and also whenever the OSD binding changes the checkbox value
        /// while switching the selected cell.
        /// </summary>
        private void adjustFontSizeAutomaticallyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The manual font size can only be edited while automatic sizing is off.
            fontSizeTextbox.Enabled = !adjustFontSizeAutomaticallyCheckBox.Checked;
        }

        private void CB_ViewModeOSD_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedOsdChanged();
        }

        private void CB_TypeOSD_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedOsdChanged();
        }

        /// <summary>
        /// Both OSD combo boxes call this. For example, view mode 2 with type 3 binds
        /// m_ConfigOSD[2, 3], which is ViewModeFullscreen.OSDTVShowProperties.
        /// </summary>
        private void SelectedOsdChanged()
        {
            // With no view mode or no type selected, there is no cell to show. Binding to the type
            // keeps the bindings valid without an object.
            if (CB_TypeOSD.SelectedIndex == -1 || CB_ViewModeOSD.SelectedIndex == -1)
            {
                GB_OSD.Enabled = false;
                configurationOSDBindingSource.DataSource = typeof(ConfigurationOSD);
                return;
            }

            GB_OSD.Enabled = true;
            // Changing DataSource rebinds every control in GB_OSD to this cell. Later edits go
            // straight into the object that m_Config also holds.
            configurationOSDBindingSource.DataSource = m_ConfigOSD[CB_ViewModeOSD.SelectedIndex, CB_TypeOSD.SelectedIndex];
        }

        /// <summary>
        /// The setter is the single refresh path for the panel, and the order of its steps matters
        /// for the combo box events.
        /// </summary>
        private Configuration Config
        {
            get
            {
                return this.m_Config;
            }
            set
            {
                this.m_Config = value;

                #region Load OSD Configuration in comboboxes

                // Rows follow the view mode list (normal, small, fullscreen) and columns the OSD
                // type list, so this order must match the combo box items. Each cell refers to the
                // object inside m_Config, so OSD edits change m_Config directly.
                m_ConfigOSD = new ConfigurationOSD[3, 5];

                m_ConfigOSD[0, 0] = m_Config.ViewModeNormal.OSDMediaProperties;
                m_ConfigOSD[0, 1] = m_Config.ViewModeNormal.OSDStateProperties;
                m_ConfigOSD[0, 2] = m_Config.ViewModeNormal.OSDUserCommandProperties;
                m_ConfigOSD[0, 3] = m_Config.ViewModeNormal.OSDTVShowProperties;
                m_ConfigOSD[0, 4] = m_Config.ViewModeNormal.OSDNextTVShowProperties;

                m_ConfigOSD[1, 0] = m_Config.ViewModeSmall.OSDMediaProperties;
                m_ConfigOSD[1, 1] = m_Config.ViewModeSmall.OSDStateProperties;
                m_ConfigOSD[1, 2] = m_Config.ViewModeSmall.OSDUserCommandProperties;
                m_ConfigOSD[1, 3] = m_Config.ViewModeSmall.OSDTVShowProperties;
                m_ConfigOSD[1, 4] = m_Config.ViewModeSmall.OSDNextTVShowProperties;

                m_ConfigOSD[2, 0] = m_Config.ViewModeFullscreen.OSDMediaProperties;
                m_ConfigOSD[2, 1] = m_Config.ViewModeFullscreen.OSDStateProperties;
                m_ConfigOSD[2, 2] = m_Config.ViewModeFullscreen.OSDUserCommandProperties;
                m_ConfigOSD[2, 3] = m_Config.ViewModeFullscreen.OSDTVShowProperties;
                m_ConfigOSD[2, 4] = m_Config.ViewModeFullscreen.OSDNextTVShowProperties;

                // Resetting to -1 and then back to 0 makes SelectedIndexChanged fire even when
                // index 0 was already selected. Otherwise the OSD binding would stay on the
                // previous configuration's object.
                CB_ViewModeOSD.SelectedIndex = -1;
                CB_TypeOSD.SelectedIndex = -1;

                #endregion

                // This rebinds the general tab's controls by property name to the new
                // configuration.
                configurationBindingSource.DataSource = m_Config;

                // Each of these assignments raises SelectedIndexChanged. The first still sees the
                // type at -1 and disables the group, so only the second binds cell [0, 0].
                CB_ViewModeOSD.SelectedIndex = 0;
                CB_TypeOSD.SelectedIndex = 0;

                // Set the port of RTP
                CHK_UseRtpPortClient.Checked = (m_Config.VLCRtpClientPort != null && m_Config.VLCRtpClientPort.Length != 0);
                // Setting Checked to its current value raises no CheckedChanged, so the group's
                // enabled state is synced by hand.
                CHK_UseRtpPortClient_CheckedChanged(this, EventArgs.Empty);
                if (CHK_UseRtpPortClient.Checked)
                {
                    // Each port gets its own line, so {1234, 1236} shows as "1234" and "1236",
                    // which is the form Apply parses back.
                    string[] str = new string[m_Config.VLCRtpClientPort.Length];
                    for (int i = 0; i < m_Config.VLCRtpClientPort.Length; i++)
                        str[i] = m_Config.VLCRtpClientPort[i].ToString();

                    TXT_RTPPorts.Lines = str;
                }
                else
                {
                    // Clearing the box stops ports from an earlier configuration from lingering in
                    // the hidden group.
                    TXT_RTPPorts.Text = string.Empty;
                }

                // The combo box index is the integer value of SleepServiceAction, so item order
                // must follow the enum.
                whenSleepServiceFireComboBox.SelectedIndex = (int)m_Config.WhenSleepServiceFire;
            }
        }

        private void CHK_UseRtpPortClient_CheckedChanged(object sender, EventArgs e)
        {
            // While the group is disabled, the port text box and the generate button cannot be
            // used, and Apply ignores their text.
            GB_RTPPortClient.Enabled = CHK_UseRtpPortClient.Checked;
        }

        private void TXT_RTPPorts_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Enter (new line) and Backspace are typed through.
            if (!Char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('\r') && !e.KeyChar.Equals('\b'))
            {
                // Marking the key as handled stops the text box from inserting the character.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This only rewrites the text box. The ports reach the configuration when Apply parses
        /// them. An empty default list leaves the box empty.
        /// </summary>
        private void CMD_GenerateRTPPorts_Click(object sender, EventArgs e)
        {
            int[] portList = Configuration.GetDefaultVLCRtpClientPort();

            StringBuilder strBuilder = new StringBuilder();
            for (int i = 0; i < portList.Length; i++)
            {
                strBuilder.Append(portList[i].ToString());
                // The separator goes only between items, so there is no trailing empty line. For
                // example, {1234, 1236} gives "1234\r\n1236".
                if (i + 1 != portList.Length)
                    strBuilder.Append(Environment.NewLine);
            }

            TXT_RTPPorts.Text = strBuilder.ToString();
        }

        /// <summary>
        /// This combo box has no data binding, so the value is copied into m_Config here.
        /// </summary>
        private void whenSleepServiceFireComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the write when the setter above only mirrors the stored value into the combo
            // box.
            if ((int)m_Config.WhenSleepServiceFire == whenSleepServiceFireComboBox.SelectedIndex)
                return;

            m_Config.WhenSleepServiceFire = (Configuration.SleepServiceAction)whenSleepServiceFireComboBox.SelectedIndex;
        }

        /// <summary>
        /// The container disposes the binding sources it owns, and then the base class disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Composant Designer generated code

        /// <summary>
        /// The general controls bind to configurationBindingSource and the OSD group binds to
        /// configurationOSDBindingSource, both by property-name strings. Renaming a property in
        /// Configuration or ConfigurationOSD therefore breaks its binding only at run time. The RTP
        /// port controls and the sleep-action combo box are not bound, and the code above loads and
        /// saves them by hand.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label forwardTimeInSecondsLabel;
            System.Windows.Forms.Label hideWhenMinimizedLabel;
            System.Windows.Forms.Label overlayLabel;
            System.Windows.Forms.Label rewindTimeInSecondsLabel;
            System.Windows.Forms.Label showInTaskBarLabel;
            System.Windows.Forms.Label useSameWindowSizeForSmallAndNormalViewLabel;
            System.Windows.Forms.Label adjustFontSizeAutomaticallyLabel;
            System.Windows.Forms.Label colorLabel;
            System.Windows.Forms.Label fontLabel;
            System.Windows.Forms.Label percentXLabel;
            System.Windows.Forms.Label percentYLabel;
            System.Windows.Forms.Label showDelayMillisecondsLabel;
            System.Windows.Forms.Label transparencyLabel;
            System.Windows.Forms.Label fontSizeLabel;
            System.Windows.Forms.Label viewModeLabel;
            System.Windows.Forms.Label modeLabel;
            System.Windows.Forms.Label launchLastMediaAtStartUpLabel;
            System.Windows.Forms.Label vLCOutputModuleLabel;
            System.Windows.Forms.Label vLCRtpClientPortLabel;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label disableScreenSaverWhenFullScreenModeLabel;
            System.Windows.Forms.Label whenSleepServiceFireLabel;
            Utils.SerializableColor serializableColor1 = new Utils.SerializableColor();
            Utils.SerializableFont serializableFont1 = new Utils.SerializableFont();
            this.forwardTimeInSecondsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.configurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hideWhenMinimizedCheckBox = new System.Windows.Forms.CheckBox();
            this.overlayCheckBox = new System.Windows.Forms.CheckBox();
            this.rewindTimeInSecondsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.showInTaskBarCheckBox = new System.Windows.Forms.CheckBox();
            this.useSameWindowSizeForSmallAndNormalViewCheckBox = new System.Windows.Forms.CheckBox();
            this.GB_OSD = new System.Windows.Forms.GroupBox();
            this.fontSizeTextbox = new System.Windows.Forms.TextBox();
            this.configurationOSDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.adjustFontSizeAutomaticallyCheckBox = new System.Windows.Forms.CheckBox();
            this.colorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.fontCtrlPolice = new FreeMultiPosteTV.Utils.CtrlPolice();
            this.percentXNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.percentYNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.showDelayMillisecondsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.transparencyNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CB_ViewModeOSD = new System.Windows.Forms.ComboBox();
            this.CB_TypeOSD = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.whenSleepServiceFireComboBox = new System.Windows.Forms.ComboBox();
            this.disableScreenSaverWhenFullScreenModeCheckBox = new System.Windows.Forms.CheckBox();
            this.vLCOutputModuleComboBox = new System.Windows.Forms.ComboBox();
            this.launchLastMediaAtStartUpCheckBox = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.CHK_UseRtpPortClient = new System.Windows.Forms.CheckBox();
            this.GB_RTPPortClient = new System.Windows.Forms.GroupBox();
            this.CMD_GenerateRTPPorts = new System.Windows.Forms.Button();
            this.TXT_RTPPorts = new System.Windows.Forms.TextBox();
            forwardTimeInSecondsLabel = new System.Windows.Forms.Label();
            hideWhenMinimizedLabel = new System.Windows.Forms.Label();
            overlayLabel = new System.Windows.Forms.Label();
            rewindTimeInSecondsLabel = new System.Windows.Forms.Label();
            showInTaskBarLabel = new System.Windows.Forms.Label();
            useSameWindowSizeForSmallAndNormalViewLabel = new System.Windows.Forms.Label();
            adjustFontSizeAutomaticallyLabel = new System.Windows.Forms.Label();
            colorLabel = new System.Windows.Forms.Label();
            fontLabel = new System.Windows.Forms.Label();
            percentXLabel = new System.Windows.Forms.Label();
            percentYLabel = new System.Windows.Forms.Label();
            showDelayMillisecondsLabel = new System.Windows.Forms.Label();
            transparencyLabel = new System.Windows.Forms.Label();
            fontSizeLabel = new System.Windows.Forms.Label();
            viewModeLabel = new System.Windows.Forms.Label();
            modeLabel = new System.Windows.Forms.Label();
            launchLastMediaAtStartUpLabel = new System.Windows.Forms.Label();
            vLCOutputModuleLabel = new System.Windows.Forms.Label();
            vLCRtpClientPortLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            disableScreenSaverWhenFullScreenModeLabel = new System.Windows.Forms.Label();
            whenSleepServiceFireLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.forwardTimeInSecondsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rewindTimeInSecondsNumericUpDown)).BeginInit();
            this.GB_OSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configurationOSDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentXNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentYNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showDelayMillisecondsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencyNumericUpDown)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.GB_RTPPortClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // forwardTimeInSecondsLabel
            // 
            forwardTimeInSecondsLabel.AutoSize = true;
            forwardTimeInSecondsLabel.Location = new System.Drawing.Point(6, 105);
            forwardTimeInSecondsLabel.Name = "forwardTimeInSecondsLabel";
            forwardTimeInSecondsLabel.Size = new System.Drawing.Size(171, 13);
            forwardTimeInSecondsLabel.TabIndex = 3;
            forwardTimeInSecondsLabel.Text = "Pas d\'avancement (en secondes) :";
            // 
            // hideWhenMinimizedLabel
            // 
            hideWhenMinimizedLabel.AutoSize = true;
            hideWhenMinimizedLabel.Location = new System.Drawing.Point(6, 36);
            hideWhenMinimizedLabel.Name = "hideWhenMinimizedLabel";
            hideWhenMinimizedLabel.Size = new System.Drawing.Size(146, 13);
            hideWhenMinimizedLabel.TabIndex = 5;
            hideWhenMinimizedLabel.Text = "Masquer lors de la réduction :";
            // 
            // overlayLabel
            // 
            overlayLabel.AutoSize = true;
            overlayLabel.Location = new System.Drawing.Point(6, 257);
            overlayLabel.Name = "overlayLabel";
            overlayLabel.Size = new System.Drawing.Size(87, 13);
            overlayLabel.TabIndex = 7;
            overlayLabel.Text = "Utiliser l\'Overlay :";
            // 
            // rewindTimeInSecondsLabel
            // 
            rewindTimeInSecondsLabel.AutoSize = true;
            rewindTimeInSecondsLabel.Location = new System.Drawing.Point(6, 128);
            rewindTimeInSecondsLabel.Name = "rewindTimeInSecondsLabel";
            rewindTimeInSecondsLabel.Size = new System.Drawing.Size(146, 13);
            rewindTimeInSecondsLabel.TabIndex = 9;
            rewindTimeInSecondsLabel.Text = "Pas de retour (en secondes) :";
            // 
            // showInTaskBarLabel
            // 
            showInTaskBarLabel.AutoSize = true;
            showInTaskBarLabel.Location = new System.Drawing.Point(6, 13);
            showInTaskBarLabel.Name = "showInTaskBarLabel";
            showInTaskBarLabel.Size = new System.Drawing.Size(171, 13);
            showInTaskBarLabel.TabIndex = 11;
            showInTaskBarLabel.Text = "Afficher dans la barre des tâches : ";
            // 
            // useSameWindowSizeForSmallAndNormalViewLabel
            // 
            useSameWindowSizeForSmallAndNormalViewLabel.AutoSize = true;
            useSameWindowSizeForSmallAndNormalViewLabel.Location = new System.Drawing.Point(6, 82);
            useSameWindowSizeForSmallAndNormalViewLabel.Name = "useSameWindowSizeForSmallAndNormalViewLabel";
            useSameWindowSizeForSmallAndNormalViewLabel.Size = new System.Drawing.Size(324, 13);
            useSameWindowSizeForSmallAndNormalViewLabel.TabIndex = 13;
            useSameWindowSizeForSmallAndNormalViewLabel.Text = "Utiliser la même taille/position pour le mode Normal et sans fenêtre :";
            // 
            // adjustFontSizeAutomaticallyLabel
            // 
            adjustFontSizeAutomaticallyLabel.AutoSize = true;
            adjustFontSizeAutomaticallyLabel.Location = new System.Drawing.Point(6, 184);
            adjustFontSizeAutomaticallyLabel.Name = "adjustFontSizeAutomaticallyLabel";
            adjustFontSizeAutomaticallyLabel.Size = new System.Drawing.Size(156, 13);
            adjustFontSizeAutomaticallyLabel.TabIndex = 0;
            adjustFontSizeAutomaticallyLabel.Text = "Taille de la police automatique :";
            // 
            // colorLabel
            // 
            colorLabel.AutoSize = true;
            colorLabel.Location = new System.Drawing.Point(6, 104);
            colorLabel.Name = "colorLabel";
            colorLabel.Size = new System.Drawing.Size(49, 13);
            colorLabel.TabIndex = 2;
            colorLabel.Text = "Couleur :";
            // 
            // fontLabel
            // 
            fontLabel.AutoSize = true;
            fontLabel.Location = new System.Drawing.Point(6, 155);
            fontLabel.Name = "fontLabel";
            fontLabel.Size = new System.Drawing.Size(42, 13);
            fontLabel.TabIndex = 4;
            fontLabel.Text = "Police :";
            // 
            // percentXLabel
            // 
            percentXLabel.AutoSize = true;
            percentXLabel.Location = new System.Drawing.Point(6, 50);
            percentXLabel.Name = "percentXLabel";
            percentXLabel.Size = new System.Drawing.Size(178, 13);
            percentXLabel.TabIndex = 6;
            percentXLabel.Text = "Position en abscisse (pourcentage) :";
            // 
            // percentYLabel
            // 
            percentYLabel.AutoSize = true;
            percentYLabel.Location = new System.Drawing.Point(6, 76);
            percentYLabel.Name = "percentYLabel";
            percentYLabel.Size = new System.Drawing.Size(182, 13);
            percentYLabel.TabIndex = 8;
            percentYLabel.Text = "Position en ordonnée (pourcentage) :";
            // 
            // showDelayMillisecondsLabel
            // 
            showDelayMillisecondsLabel.AutoSize = true;
            showDelayMillisecondsLabel.Location = new System.Drawing.Point(6, 25);
            showDelayMillisecondsLabel.Name = "showDelayMillisecondsLabel";
            showDelayMillisecondsLabel.Size = new System.Drawing.Size(186, 13);
            showDelayMillisecondsLabel.TabIndex = 10;
            showDelayMillisecondsLabel.Text = "Temps d\'affichage (en millisecondes) :";
            // 
            // transparencyLabel
            // 
            transparencyLabel.AutoSize = true;
            transparencyLabel.Location = new System.Drawing.Point(6, 130);
            transparencyLabel.Name = "transparencyLabel";
            transparencyLabel.Size = new System.Drawing.Size(79, 13);
            transparencyLabel.TabIndex = 12;
            transparencyLabel.Text = "Transparence :";
            // 
            // fontSizeLabel
            // 
            fontSizeLabel.AutoSize = true;
            fontSizeLabel.Location = new System.Drawing.Point(6, 204);
            fontSizeLabel.Name = "label1";
            fontSizeLabel.Size = new System.Drawing.Size(95, 13);
            fontSizeLabel.TabIndex = 12;
            fontSizeLabel.Text = "Taille de la police :";
            // 
            // viewModeLabel
            // 
            viewModeLabel.AutoSize = true;
            viewModeLabel.Location = new System.Drawing.Point(6, 14);
            viewModeLabel.Name = "label2";
            viewModeLabel.Size = new System.Drawing.Size(95, 13);
            viewModeLabel.TabIndex = 10;
            viewModeLabel.Text = "Mode d\'affichage :";
            // 
            // modeLabel
            // 
            modeLabel.AutoSize = true;
            modeLabel.Location = new System.Drawing.Point(6, 41);
            modeLabel.Name = "label3";
            modeLabel.Size = new System.Drawing.Size(71, 13);
            modeLabel.TabIndex = 10;
            modeLabel.Text = "Type d\'OSD :";
            // 
            // launchLastMediaAtStartUpLabel
            // 
            launchLastMediaAtStartUpLabel.AutoSize = true;
            launchLastMediaAtStartUpLabel.Location = new System.Drawing.Point(6, 152);
            launchLastMediaAtStartUpLabel.Name = "launchLastMediaAtStartUpLabel";
            launchLastMediaAtStartUpLabel.Size = new System.Drawing.Size(224, 13);
            launchLastMediaAtStartUpLabel.TabIndex = 14;
            launchLastMediaAtStartUpLabel.Text = "Lancer la dernière chaîne vue au démarrage :";
            // 
            // vLCOutputModuleLabel
            // 
            vLCOutputModuleLabel.Location = new System.Drawing.Point(6, 279);
            vLCOutputModuleLabel.Name = "vLCOutputModuleLabel";
            vLCOutputModuleLabel.Size = new System.Drawing.Size(279, 27);
            vLCOutputModuleLabel.TabIndex = 15;
            vLCOutputModuleLabel.Text = "Module d\'affichage (laissez vide pour choix automatique) :     Redémarrage de Free" +
                "MultiPosteTV nécessaire.";
            // 
            // vLCRtpClientPortLabel
            // 
            vLCRtpClientPortLabel.Location = new System.Drawing.Point(6, 20);
            vLCRtpClientPortLabel.Name = "vLCRtpClientPortLabel";
            vLCRtpClientPortLabel.Size = new System.Drawing.Size(228, 18);
            vLCRtpClientPortLabel.TabIndex = 17;
            vLCRtpClientPortLabel.Text = "Saisissez un numéro de port par ligne :";
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(23, 51);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(211, 42);
            label4.TabIndex = 19;
            label4.Text = "Il faut autant de port que de PiP utilisées simultanements car chaque PiP en util" +
                "isera un différent";
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(26, 98);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(208, 42);
            label5.TabIndex = 21;
            label5.Text = "Entre chaque port laissez un port de libre car VLC semble utiliser le port que l\'" +
                "on lui spécifie ainsi que le suivant";
            // 
            // disableScreenSaverWhenFullScreenModeLabel
            // 
            disableScreenSaverWhenFullScreenModeLabel.AutoSize = true;
            disableScreenSaverWhenFullScreenModeLabel.Location = new System.Drawing.Point(6, 186);
            disableScreenSaverWhenFullScreenModeLabel.Name = "disableScreenSaverWhenFullScreenModeLabel";
            disableScreenSaverWhenFullScreenModeLabel.Size = new System.Drawing.Size(210, 13);
            disableScreenSaverWhenFullScreenModeLabel.TabIndex = 16;
            disableScreenSaverWhenFullScreenModeLabel.Text = "Désactiver l\'écran de veille en plein écran :";
            // 
            // whenSleepServiceFireLabel
            // 
            whenSleepServiceFireLabel.AutoSize = true;
            whenSleepServiceFireLabel.Location = new System.Drawing.Point(6, 214);
            whenSleepServiceFireLabel.Name = "whenSleepServiceFireLabel";
            whenSleepServiceFireLabel.Size = new System.Drawing.Size(237, 13);
            whenSleepServiceFireLabel.TabIndex = 18;
            whenSleepServiceFireLabel.Text = "Action du service de mise en veille automatique :";
            // 
            // forwardTimeInSecondsNumericUpDown
            // 
            this.forwardTimeInSecondsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationBindingSource, "ForwardTimeInSeconds", true));
            this.forwardTimeInSecondsNumericUpDown.Location = new System.Drawing.Point(336, 103);
            this.forwardTimeInSecondsNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.forwardTimeInSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.forwardTimeInSecondsNumericUpDown.Name = "forwardTimeInSecondsNumericUpDown";
            this.forwardTimeInSecondsNumericUpDown.Size = new System.Drawing.Size(58, 20);
            this.forwardTimeInSecondsNumericUpDown.TabIndex = 4;
            this.forwardTimeInSecondsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // configurationBindingSource
            // 
            this.configurationBindingSource.DataSource = typeof(FreeMultiPosteTV.MainUI.Configuration.Configuration);
            // 
            // hideWhenMinimizedCheckBox
            // 
            this.hideWhenMinimizedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "HideWhenMinimized", true));
            this.hideWhenMinimizedCheckBox.Location = new System.Drawing.Point(336, 31);
            this.hideWhenMinimizedCheckBox.Name = "hideWhenMinimizedCheckBox";
            this.hideWhenMinimizedCheckBox.Size = new System.Drawing.Size(58, 24);
            this.hideWhenMinimizedCheckBox.TabIndex = 6;
            // 
            // overlayCheckBox
            // 
            this.overlayCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "Overlay", true));
            this.overlayCheckBox.Location = new System.Drawing.Point(336, 252);
            this.overlayCheckBox.Name = "overlayCheckBox";
            this.overlayCheckBox.Size = new System.Drawing.Size(58, 24);
            this.overlayCheckBox.TabIndex = 8;
            // 
            // rewindTimeInSecondsNumericUpDown
            // 
            this.rewindTimeInSecondsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationBindingSource, "RewindTimeInSeconds", true));
            this.rewindTimeInSecondsNumericUpDown.Location = new System.Drawing.Point(336, 126);
            this.rewindTimeInSecondsNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.rewindTimeInSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rewindTimeInSecondsNumericUpDown.Name = "rewindTimeInSecondsNumericUpDown";
            this.rewindTimeInSecondsNumericUpDown.Size = new System.Drawing.Size(58, 20);
            this.rewindTimeInSecondsNumericUpDown.TabIndex = 10;
            this.rewindTimeInSecondsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // showInTaskBarCheckBox
            // 
            this.showInTaskBarCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "ShowInTaskBar", true));
            this.showInTaskBarCheckBox.Location = new System.Drawing.Point(336, 8);
            this.showInTaskBarCheckBox.Name = "showInTaskBarCheckBox";
            this.showInTaskBarCheckBox.Size = new System.Drawing.Size(58, 24);
            this.showInTaskBarCheckBox.TabIndex = 12;
            // 
            // useSameWindowSizeForSmallAndNormalViewCheckBox
            // 
            this.useSameWindowSizeForSmallAndNormalViewCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "UseSameWindowSizeForSmallAndNormalView", true));
            this.useSameWindowSizeForSmallAndNormalViewCheckBox.Location = new System.Drawing.Point(336, 77);
            this.useSameWindowSizeForSmallAndNormalViewCheckBox.Name = "useSameWindowSizeForSmallAndNormalViewCheckBox";
            this.useSameWindowSizeForSmallAndNormalViewCheckBox.Size = new System.Drawing.Size(58, 24);
            this.useSameWindowSizeForSmallAndNormalViewCheckBox.TabIndex = 14;
            // 
            // GB_OSD
            // 
            this.GB_OSD.Controls.Add(this.fontSizeTextbox);
            this.GB_OSD.Controls.Add(adjustFontSizeAutomaticallyLabel);
            this.GB_OSD.Controls.Add(this.adjustFontSizeAutomaticallyCheckBox);
            this.GB_OSD.Controls.Add(colorLabel);
            this.GB_OSD.Controls.Add(this.colorCtrlCouleur);
            this.GB_OSD.Controls.Add(fontLabel);
            this.GB_OSD.Controls.Add(this.fontCtrlPolice);
            this.GB_OSD.Controls.Add(percentXLabel);
            this.GB_OSD.Controls.Add(this.percentXNumericUpDown);
            this.GB_OSD.Controls.Add(percentYLabel);
            this.GB_OSD.Controls.Add(this.percentYNumericUpDown);
            this.GB_OSD.Controls.Add(showDelayMillisecondsLabel);
            this.GB_OSD.Controls.Add(this.showDelayMillisecondsNumericUpDown);
            this.GB_OSD.Controls.Add(fontSizeLabel);
            this.GB_OSD.Controls.Add(transparencyLabel);
            this.GB_OSD.Controls.Add(this.transparencyNumericUpDown);
            this.GB_OSD.Enabled = false;
            this.GB_OSD.Location = new System.Drawing.Point(9, 78);
            this.GB_OSD.Name = "GB_OSD";
            this.GB_OSD.Size = new System.Drawing.Size(320, 240);
            this.GB_OSD.TabIndex = 15;
            this.GB_OSD.TabStop = false;
            this.GB_OSD.Text = "OSD sélectionné";
            // 
            // fontSizeTextbox
            // 
            this.fontSizeTextbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationOSDBindingSource, "Font.Size", true));
            this.fontSizeTextbox.Enabled = false;
            this.fontSizeTextbox.Location = new System.Drawing.Point(198, 204);
            this.fontSizeTextbox.Name = "fontSizeTextbox";
            this.fontSizeTextbox.Size = new System.Drawing.Size(74, 20);
            this.fontSizeTextbox.TabIndex = 14;
            // 
            // configurationOSDBindingSource
            // 
            this.configurationOSDBindingSource.DataSource = typeof(ConfigurationOSD);
            // 
            // adjustFontSizeAutomaticallyCheckBox
            // 
            this.adjustFontSizeAutomaticallyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationOSDBindingSource, "AdjustFontSizeAutomatically", true));
            this.adjustFontSizeAutomaticallyCheckBox.Location = new System.Drawing.Point(198, 179);
            this.adjustFontSizeAutomaticallyCheckBox.Name = "adjustFontSizeAutomaticallyCheckBox";
            this.adjustFontSizeAutomaticallyCheckBox.Size = new System.Drawing.Size(102, 24);
            this.adjustFontSizeAutomaticallyCheckBox.TabIndex = 1;
            this.adjustFontSizeAutomaticallyCheckBox.CheckedChanged += new System.EventHandler(this.adjustFontSizeAutomaticallyCheckBox_CheckedChanged);
            // 
            // colorCtrlCouleur
            // 
            serializableColor1.A = 255;
            serializableColor1.B = 0;
            serializableColor1.G = 0;
            serializableColor1.R = 0;
            this.colorCtrlCouleur.CouleurSelectionnee = serializableColor1;
            this.colorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.configurationOSDBindingSource, "Color", true));
            this.colorCtrlCouleur.Location = new System.Drawing.Point(198, 104);
            this.colorCtrlCouleur.Name = "colorCtrlCouleur";
            this.colorCtrlCouleur.Size = new System.Drawing.Size(102, 20);
            this.colorCtrlCouleur.TabIndex = 3;
            // 
            // fontCtrlPolice
            // 
            this.fontCtrlPolice.DataBindings.Add(new System.Windows.Forms.Binding("PoliceSelectionnee", this.configurationOSDBindingSource, "Font", true));
            this.fontCtrlPolice.Location = new System.Drawing.Point(198, 158);
            this.fontCtrlPolice.Name = "fontCtrlPolice";
            serializableFont1.Name = "Microsoft Sans Serif";
            serializableFont1.Size = 8.25F;
            serializableFont1.Style = System.Drawing.FontStyle.Regular;
            this.fontCtrlPolice.PoliceSelectionnee = serializableFont1;
            this.fontCtrlPolice.Size = new System.Drawing.Size(102, 20);
            this.fontCtrlPolice.TabIndex = 5;
            // 
            // percentXNumericUpDown
            // 
            this.percentXNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationOSDBindingSource, "PercentX", true));
            this.percentXNumericUpDown.Location = new System.Drawing.Point(198, 48);
            this.percentXNumericUpDown.Name = "percentXNumericUpDown";
            this.percentXNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.percentXNumericUpDown.TabIndex = 7;
            // 
            // percentYNumericUpDown
            // 
            this.percentYNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationOSDBindingSource, "PercentY", true));
            this.percentYNumericUpDown.Location = new System.Drawing.Point(198, 74);
            this.percentYNumericUpDown.Name = "percentYNumericUpDown";
            this.percentYNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.percentYNumericUpDown.TabIndex = 9;
            // 
            // showDelayMillisecondsNumericUpDown
            // 
            this.showDelayMillisecondsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationOSDBindingSource, "ShowDelayMilliseconds", true));
            this.showDelayMillisecondsNumericUpDown.Location = new System.Drawing.Point(198, 23);
            this.showDelayMillisecondsNumericUpDown.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.showDelayMillisecondsNumericUpDown.Name = "showDelayMillisecondsNumericUpDown";
            this.showDelayMillisecondsNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.showDelayMillisecondsNumericUpDown.TabIndex = 11;
            // 
            // transparencyNumericUpDown
            // 
            this.transparencyNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configurationOSDBindingSource, "Transparency", true));
            this.transparencyNumericUpDown.Location = new System.Drawing.Point(198, 128);
            this.transparencyNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.transparencyNumericUpDown.Name = "transparencyNumericUpDown";
            this.transparencyNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.transparencyNumericUpDown.TabIndex = 13;
            // 
            // CB_ViewModeOSD
            // 
            this.CB_ViewModeOSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ViewModeOSD.FormattingEnabled = true;
            this.CB_ViewModeOSD.Items.AddRange(new object[] {
            "Mode normal",
            "Mode fenêtre",
            "Mode plein écran"});
            this.CB_ViewModeOSD.Location = new System.Drawing.Point(104, 11);
            this.CB_ViewModeOSD.Name = "CB_ViewModeOSD";
            this.CB_ViewModeOSD.Size = new System.Drawing.Size(215, 21);
            this.CB_ViewModeOSD.TabIndex = 16;
            this.CB_ViewModeOSD.SelectedIndexChanged += new System.EventHandler(this.CB_ViewModeOSD_SelectedIndexChanged);
            // 
            // CB_TypeOSD
            // 
            this.CB_TypeOSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TypeOSD.FormattingEnabled = true;
            this.CB_TypeOSD.Items.AddRange(new object[] {
            "Nom des chaines",
            "Etat",
            "Frappe utilisateur",
            "Programme TV actuel",
            "Programme TV suivant"});
            this.CB_TypeOSD.Location = new System.Drawing.Point(104, 38);
            this.CB_TypeOSD.Name = "CB_TypeOSD";
            this.CB_TypeOSD.Size = new System.Drawing.Size(215, 21);
            this.CB_TypeOSD.TabIndex = 17;
            this.CB_TypeOSD.SelectedIndexChanged += new System.EventHandler(this.CB_TypeOSD_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(493, 403);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(whenSleepServiceFireLabel);
            this.tabPage1.Controls.Add(this.whenSleepServiceFireComboBox);
            this.tabPage1.Controls.Add(disableScreenSaverWhenFullScreenModeLabel);
            this.tabPage1.Controls.Add(this.disableScreenSaverWhenFullScreenModeCheckBox);
            this.tabPage1.Controls.Add(vLCOutputModuleLabel);
            this.tabPage1.Controls.Add(this.vLCOutputModuleComboBox);
            this.tabPage1.Controls.Add(launchLastMediaAtStartUpLabel);
            this.tabPage1.Controls.Add(this.launchLastMediaAtStartUpCheckBox);
            this.tabPage1.Controls.Add(showInTaskBarLabel);
            this.tabPage1.Controls.Add(forwardTimeInSecondsLabel);
            this.tabPage1.Controls.Add(this.useSameWindowSizeForSmallAndNormalViewCheckBox);
            this.tabPage1.Controls.Add(this.forwardTimeInSecondsNumericUpDown);
            this.tabPage1.Controls.Add(useSameWindowSizeForSmallAndNormalViewLabel);
            this.tabPage1.Controls.Add(hideWhenMinimizedLabel);
            this.tabPage1.Controls.Add(this.showInTaskBarCheckBox);
            this.tabPage1.Controls.Add(this.hideWhenMinimizedCheckBox);
            this.tabPage1.Controls.Add(this.rewindTimeInSecondsNumericUpDown);
            this.tabPage1.Controls.Add(overlayLabel);
            this.tabPage1.Controls.Add(rewindTimeInSecondsLabel);
            this.tabPage1.Controls.Add(this.overlayCheckBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(485, 377);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Générale";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // whenSleepServiceFireComboBox
            // 
            this.whenSleepServiceFireComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.whenSleepServiceFireComboBox.FormattingEnabled = true;
            this.whenSleepServiceFireComboBox.Items.AddRange(new object[] {
            "Quitter l\'application",
            "Mettre en veille",
            "Arrêter l\'ordinateur"});
            this.whenSleepServiceFireComboBox.Location = new System.Drawing.Point(336, 211);
            this.whenSleepServiceFireComboBox.Name = "whenSleepServiceFireComboBox";
            this.whenSleepServiceFireComboBox.Size = new System.Drawing.Size(131, 21);
            this.whenSleepServiceFireComboBox.TabIndex = 19;
            this.whenSleepServiceFireComboBox.SelectedIndexChanged += new System.EventHandler(this.whenSleepServiceFireComboBox_SelectedIndexChanged);
            // 
            // disableScreenSaverWhenFullScreenModeCheckBox
            // 
            this.disableScreenSaverWhenFullScreenModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "DisableScreenSaverWhenFullScreenMode", true));
            this.disableScreenSaverWhenFullScreenModeCheckBox.Location = new System.Drawing.Point(336, 181);
            this.disableScreenSaverWhenFullScreenModeCheckBox.Name = "disableScreenSaverWhenFullScreenModeCheckBox";
            this.disableScreenSaverWhenFullScreenModeCheckBox.Size = new System.Drawing.Size(42, 24);
            this.disableScreenSaverWhenFullScreenModeCheckBox.TabIndex = 17;
            // 
            // vLCOutputModuleComboBox
            // 
            this.vLCOutputModuleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "VLCOutputModule", true));
            this.vLCOutputModuleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vLCOutputModuleComboBox.FormattingEnabled = true;
            this.vLCOutputModuleComboBox.Items.AddRange(new object[] {
            "",
            "vout_directx",
            "direct3d",
            "image",
            "opengl",
            "wingdi"});
            this.vLCOutputModuleComboBox.Location = new System.Drawing.Point(336, 282);
            this.vLCOutputModuleComboBox.Name = "vLCOutputModuleComboBox";
            this.vLCOutputModuleComboBox.Size = new System.Drawing.Size(131, 21);
            this.vLCOutputModuleComboBox.TabIndex = 16;
            // 
            // launchLastMediaAtStartUpCheckBox
            // 
            this.launchLastMediaAtStartUpCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "LaunchLastMediaAtStartUp", true));
            this.launchLastMediaAtStartUpCheckBox.Location = new System.Drawing.Point(336, 147);
            this.launchLastMediaAtStartUpCheckBox.Name = "launchLastMediaAtStartUpCheckBox";
            this.launchLastMediaAtStartUpCheckBox.Size = new System.Drawing.Size(58, 24);
            this.launchLastMediaAtStartUpCheckBox.TabIndex = 15;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(viewModeLabel);
            this.tabPage2.Controls.Add(this.CB_TypeOSD);
            this.tabPage2.Controls.Add(modeLabel);
            this.tabPage2.Controls.Add(this.CB_ViewModeOSD);
            this.tabPage2.Controls.Add(this.GB_OSD);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(475, 377);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "OSD";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.CHK_UseRtpPortClient);
            this.tabPage3.Controls.Add(this.GB_RTPPortClient);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(475, 377);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Avancé";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // CHK_UseRtpPortClient
            // 
            this.CHK_UseRtpPortClient.Location = new System.Drawing.Point(9, 22);
            this.CHK_UseRtpPortClient.Name = "CHK_UseRtpPortClient";
            this.CHK_UseRtpPortClient.Size = new System.Drawing.Size(282, 34);
            this.CHK_UseRtpPortClient.TabIndex = 21;
            this.CHK_UseRtpPortClient.Text = "Utiliser des ports définit pour les flux client RTP            (Nécessite un re" +
                "démarrage de FreeMultiPosteTV)";
            this.CHK_UseRtpPortClient.UseVisualStyleBackColor = true;
            this.CHK_UseRtpPortClient.CheckedChanged += new System.EventHandler(this.CHK_UseRtpPortClient_CheckedChanged);
            // 
            // GB_RTPPortClient
            // 
            this.GB_RTPPortClient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_RTPPortClient.Controls.Add(label5);
            this.GB_RTPPortClient.Controls.Add(this.CMD_GenerateRTPPorts);
            this.GB_RTPPortClient.Controls.Add(this.TXT_RTPPorts);
            this.GB_RTPPortClient.Controls.Add(vLCRtpClientPortLabel);
            this.GB_RTPPortClient.Controls.Add(label4);
            this.GB_RTPPortClient.Location = new System.Drawing.Point(9, 62);
            this.GB_RTPPortClient.Name = "GB_RTPPortClient";
            this.GB_RTPPortClient.Size = new System.Drawing.Size(460, 184);
            this.GB_RTPPortClient.TabIndex = 22;
            this.GB_RTPPortClient.TabStop = false;
            this.GB_RTPPortClient.Text = "Ports RTP client personnalisés";
            // 
            // CMD_GenerateRTPPorts
            // 
            this.CMD_GenerateRTPPorts.Location = new System.Drawing.Point(81, 146);
            this.CMD_GenerateRTPPorts.Name = "CMD_GenerateRTPPorts";
            this.CMD_GenerateRTPPorts.Size = new System.Drawing.Size(153, 23);
            this.CMD_GenerateRTPPorts.TabIndex = 20;
            this.CMD_GenerateRTPPorts.Text = "Générer les ports par défaut";
            this.CMD_GenerateRTPPorts.UseVisualStyleBackColor = true;
            this.CMD_GenerateRTPPorts.Click += new System.EventHandler(this.CMD_GenerateRTPPorts_Click);
            // 
            // TXT_RTPPorts
            // 
            this.TXT_RTPPorts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_RTPPorts.Location = new System.Drawing.Point(240, 13);
            this.TXT_RTPPorts.Multiline = true;
            this.TXT_RTPPorts.Name = "TXT_RTPPorts";
            this.TXT_RTPPorts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_RTPPorts.Size = new System.Drawing.Size(214, 156);
            this.TXT_RTPPorts.TabIndex = 18;
            this.TXT_RTPPorts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TXT_RTPPorts_KeyPress);
            // 
            // ConfiguratorMainUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ConfiguratorMainUI";
            this.Size = new System.Drawing.Size(499, 409);
            ((System.ComponentModel.ISupportInitialize)(this.forwardTimeInSecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rewindTimeInSecondsNumericUpDown)).EndInit();
            this.GB_OSD.ResumeLayout(false);
            this.GB_OSD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configurationOSDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentXNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentYNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showDelayMillisecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparencyNumericUpDown)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.GB_RTPPortClient.ResumeLayout(false);
            this.GB_RTPPortClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
