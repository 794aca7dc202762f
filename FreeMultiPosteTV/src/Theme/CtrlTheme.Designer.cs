namespace FreeMultiPosteTV.Theme
{
    partial class CtrlTheme
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label avancementProgrammeContourLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur58 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label avancementProgrammeDebutLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur59 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label avancementProgrammeFinLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur60 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label chaineSelectionneeContourLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur61 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label chaineSelectionneeDebutLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur62 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label chaineSelectionneeEnrContourLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur63 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label chaineSelectionneeEnrDebutLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur64 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label chaineSelectionneeEnrFinLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur65 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label chaineSelectionneeFinLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur66 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label fondGrilleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur67 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label policeChaineLabel;
            FreeMultiPosteTV.Configuration.Police police9 = new FreeMultiPosteTV.Configuration.Police();
            System.Windows.Forms.Label policeHeureLabel;
            FreeMultiPosteTV.Configuration.Police police10 = new FreeMultiPosteTV.Configuration.Police();
            System.Windows.Forms.Label policeProgrammeLabel;
            FreeMultiPosteTV.Configuration.Police police11 = new FreeMultiPosteTV.Configuration.Police();
            System.Windows.Forms.Label texteChaineLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur68 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonCheckedGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur69 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonCheckedGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur70 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonCheckedGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur71 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonCheckedHighlightLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur72 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonCheckedHighlightBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur73 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonPressedBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur74 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonPressedGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur75 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonPressedGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur76 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonPressedGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur77 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonPressedHighlightLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur78 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonPressedHighlightBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur79 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonSelectedBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur80 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonSelectedGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur81 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonSelectedGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur82 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonSelectedGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur83 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonSelectedHighlightLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur84 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurButtonSelectedHighlightBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur85 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurCheckBackgroundLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur86 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurCheckPressedBackgroundLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur87 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurCheckSelectedBackgroundLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur88 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurGripDarkLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur89 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurGripLightLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur90 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurImageMarginGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur91 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurImageMarginGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur92 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurImageMarginGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur93 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurImageMarginRevealedGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur94 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurImageMarginRevealedGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur95 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurImageMarginRevealedGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur96 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur97 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuItemBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur98 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuItemPressedGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur99 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuItemPressedGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur100 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuItemPressedGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur101 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuItemSelectedLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur102 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuItemSelectedGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur103 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuItemSelectedGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur104 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuStripGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur105 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurMenuStripGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur106 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurOverflowButtonGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur107 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurOverflowButtonGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur108 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurOverflowButtonGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur109 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurRaftingContainerGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur110 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurRaftingContainerGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur111 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurSeparatorDarkLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur112 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurSeparatorLightLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur113 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurStatusStripGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur114 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurStatusStripGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur115 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripBorderLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur116 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripContentPanelGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur117 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripContentPanelGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur118 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripDropDownBackgroundLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur119 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur120 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur121 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripGradientMiddleLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur122 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripPanelGradientBeginLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur123 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label couleurToolStripPanelGradientEndLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur124 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label texteAudienceLabel;
            FreeMultiPosteTV.Configuration.Couleur couleur125 = new FreeMultiPosteTV.Configuration.Couleur();
            System.Windows.Forms.Label policeAudienceLabel;
            FreeMultiPosteTV.Configuration.Police police12 = new FreeMultiPosteTV.Configuration.Police();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.avancementProgrammeContourCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.themeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.avancementProgrammeDebutCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.avancementProgrammeFinCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.chaineSelectionneeContourCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.chaineSelectionneeDebutCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.chaineSelectionneeEnrContourCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.chaineSelectionneeEnrDebutCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.chaineSelectionneeEnrFinCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.chaineSelectionneeFinCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.fondGrilleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.policeChaineCtrlPolice = new FreeMultiPosteTV.Utils.CtrlPolice();
            this.policeHeureCtrlPolice = new FreeMultiPosteTV.Utils.CtrlPolice();
            this.policeProgrammeCtrlPolice = new FreeMultiPosteTV.Utils.CtrlPolice();
            this.texteChaineCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.couleursSystemeCheckBox = new System.Windows.Forms.CheckBox();
            this.coinsArrondisCheckBox = new System.Windows.Forms.CheckBox();
            this.couleurButtonCheckedGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonCheckedGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonCheckedGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonCheckedHighlightCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonCheckedHighlightBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonPressedBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonPressedGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonPressedGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonPressedGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonPressedHighlightCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonPressedHighlightBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonSelectedBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonSelectedGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonSelectedGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonSelectedGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonSelectedHighlightCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurButtonSelectedHighlightBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurCheckBackgroundCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurCheckPressedBackgroundCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurCheckSelectedBackgroundCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurGripDarkCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurGripLightCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurImageMarginGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurImageMarginGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurImageMarginGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurImageMarginRevealedGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurImageMarginRevealedGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurImageMarginRevealedGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuItemBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuItemPressedGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuItemPressedGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuItemPressedGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuItemSelectedCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuItemSelectedGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuItemSelectedGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuStripGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurMenuStripGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurOverflowButtonGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurOverflowButtonGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurOverflowButtonGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurRaftingContainerGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurRaftingContainerGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurSeparatorDarkCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurSeparatorLightCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurStatusStripGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurStatusStripGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripBorderCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripContentPanelGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripContentPanelGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripDropDownBackgroundCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripGradientMiddleCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripPanelGradientBeginCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.couleurToolStripPanelGradientEndCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CMB_ThemesDispo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CMD_Charger = new System.Windows.Forms.Button();
            this.CMD_Sauvegarder = new System.Windows.Forms.Button();
            this.TXT_NxTheme = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.texteAudienceCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.policeAudienceCtrlPolice = new FreeMultiPosteTV.Utils.CtrlPolice();
            avancementProgrammeContourLabel = new System.Windows.Forms.Label();
            avancementProgrammeDebutLabel = new System.Windows.Forms.Label();
            avancementProgrammeFinLabel = new System.Windows.Forms.Label();
            chaineSelectionneeContourLabel = new System.Windows.Forms.Label();
            chaineSelectionneeDebutLabel = new System.Windows.Forms.Label();
            chaineSelectionneeEnrContourLabel = new System.Windows.Forms.Label();
            chaineSelectionneeEnrDebutLabel = new System.Windows.Forms.Label();
            chaineSelectionneeEnrFinLabel = new System.Windows.Forms.Label();
            chaineSelectionneeFinLabel = new System.Windows.Forms.Label();
            fondGrilleLabel = new System.Windows.Forms.Label();
            policeChaineLabel = new System.Windows.Forms.Label();
            policeHeureLabel = new System.Windows.Forms.Label();
            policeProgrammeLabel = new System.Windows.Forms.Label();
            texteChaineLabel = new System.Windows.Forms.Label();
            couleurButtonCheckedGradientBeginLabel = new System.Windows.Forms.Label();
            couleurButtonCheckedGradientEndLabel = new System.Windows.Forms.Label();
            couleurButtonCheckedGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurButtonCheckedHighlightLabel = new System.Windows.Forms.Label();
            couleurButtonCheckedHighlightBorderLabel = new System.Windows.Forms.Label();
            couleurButtonPressedBorderLabel = new System.Windows.Forms.Label();
            couleurButtonPressedGradientBeginLabel = new System.Windows.Forms.Label();
            couleurButtonPressedGradientEndLabel = new System.Windows.Forms.Label();
            couleurButtonPressedGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurButtonPressedHighlightLabel = new System.Windows.Forms.Label();
            couleurButtonPressedHighlightBorderLabel = new System.Windows.Forms.Label();
            couleurButtonSelectedBorderLabel = new System.Windows.Forms.Label();
            couleurButtonSelectedGradientBeginLabel = new System.Windows.Forms.Label();
            couleurButtonSelectedGradientEndLabel = new System.Windows.Forms.Label();
            couleurButtonSelectedGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurButtonSelectedHighlightLabel = new System.Windows.Forms.Label();
            couleurButtonSelectedHighlightBorderLabel = new System.Windows.Forms.Label();
            couleurCheckBackgroundLabel = new System.Windows.Forms.Label();
            couleurCheckPressedBackgroundLabel = new System.Windows.Forms.Label();
            couleurCheckSelectedBackgroundLabel = new System.Windows.Forms.Label();
            couleurGripDarkLabel = new System.Windows.Forms.Label();
            couleurGripLightLabel = new System.Windows.Forms.Label();
            couleurImageMarginGradientBeginLabel = new System.Windows.Forms.Label();
            couleurImageMarginGradientEndLabel = new System.Windows.Forms.Label();
            couleurImageMarginGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurImageMarginRevealedGradientBeginLabel = new System.Windows.Forms.Label();
            couleurImageMarginRevealedGradientEndLabel = new System.Windows.Forms.Label();
            couleurImageMarginRevealedGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurMenuBorderLabel = new System.Windows.Forms.Label();
            couleurMenuItemBorderLabel = new System.Windows.Forms.Label();
            couleurMenuItemPressedGradientBeginLabel = new System.Windows.Forms.Label();
            couleurMenuItemPressedGradientEndLabel = new System.Windows.Forms.Label();
            couleurMenuItemPressedGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurMenuItemSelectedLabel = new System.Windows.Forms.Label();
            couleurMenuItemSelectedGradientBeginLabel = new System.Windows.Forms.Label();
            couleurMenuItemSelectedGradientEndLabel = new System.Windows.Forms.Label();
            couleurMenuStripGradientBeginLabel = new System.Windows.Forms.Label();
            couleurMenuStripGradientEndLabel = new System.Windows.Forms.Label();
            couleurOverflowButtonGradientBeginLabel = new System.Windows.Forms.Label();
            couleurOverflowButtonGradientEndLabel = new System.Windows.Forms.Label();
            couleurOverflowButtonGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurRaftingContainerGradientBeginLabel = new System.Windows.Forms.Label();
            couleurRaftingContainerGradientEndLabel = new System.Windows.Forms.Label();
            couleurSeparatorDarkLabel = new System.Windows.Forms.Label();
            couleurSeparatorLightLabel = new System.Windows.Forms.Label();
            couleurStatusStripGradientBeginLabel = new System.Windows.Forms.Label();
            couleurStatusStripGradientEndLabel = new System.Windows.Forms.Label();
            couleurToolStripBorderLabel = new System.Windows.Forms.Label();
            couleurToolStripContentPanelGradientBeginLabel = new System.Windows.Forms.Label();
            couleurToolStripContentPanelGradientEndLabel = new System.Windows.Forms.Label();
            couleurToolStripDropDownBackgroundLabel = new System.Windows.Forms.Label();
            couleurToolStripGradientBeginLabel = new System.Windows.Forms.Label();
            couleurToolStripGradientEndLabel = new System.Windows.Forms.Label();
            couleurToolStripGradientMiddleLabel = new System.Windows.Forms.Label();
            couleurToolStripPanelGradientBeginLabel = new System.Windows.Forms.Label();
            couleurToolStripPanelGradientEndLabel = new System.Windows.Forms.Label();
            texteAudienceLabel = new System.Windows.Forms.Label();
            policeAudienceLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.themeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // avancementProgrammeContourLabel
            // 
            avancementProgrammeContourLabel.AutoSize = true;
            avancementProgrammeContourLabel.Location = new System.Drawing.Point(12, 17);
            avancementProgrammeContourLabel.Name = "avancementProgrammeContourLabel";
            avancementProgrammeContourLabel.Size = new System.Drawing.Size(166, 13);
            avancementProgrammeContourLabel.TabIndex = 0;
            avancementProgrammeContourLabel.Text = "Avancement Programme Contour:";
            // 
            // avancementProgrammeDebutLabel
            // 
            avancementProgrammeDebutLabel.AutoSize = true;
            avancementProgrammeDebutLabel.Location = new System.Drawing.Point(12, 43);
            avancementProgrammeDebutLabel.Name = "avancementProgrammeDebutLabel";
            avancementProgrammeDebutLabel.Size = new System.Drawing.Size(158, 13);
            avancementProgrammeDebutLabel.TabIndex = 2;
            avancementProgrammeDebutLabel.Text = "Avancement Programme Debut:";
            // 
            // avancementProgrammeFinLabel
            // 
            avancementProgrammeFinLabel.AutoSize = true;
            avancementProgrammeFinLabel.Location = new System.Drawing.Point(12, 69);
            avancementProgrammeFinLabel.Name = "avancementProgrammeFinLabel";
            avancementProgrammeFinLabel.Size = new System.Drawing.Size(143, 13);
            avancementProgrammeFinLabel.TabIndex = 4;
            avancementProgrammeFinLabel.Text = "Avancement Programme Fin:";
            // 
            // chaineSelectionneeContourLabel
            // 
            chaineSelectionneeContourLabel.AutoSize = true;
            chaineSelectionneeContourLabel.Location = new System.Drawing.Point(12, 95);
            chaineSelectionneeContourLabel.Name = "chaineSelectionneeContourLabel";
            chaineSelectionneeContourLabel.Size = new System.Drawing.Size(148, 13);
            chaineSelectionneeContourLabel.TabIndex = 6;
            chaineSelectionneeContourLabel.Text = "Chaine Selectionnee Contour:";
            // 
            // chaineSelectionneeDebutLabel
            // 
            chaineSelectionneeDebutLabel.AutoSize = true;
            chaineSelectionneeDebutLabel.Location = new System.Drawing.Point(12, 121);
            chaineSelectionneeDebutLabel.Name = "chaineSelectionneeDebutLabel";
            chaineSelectionneeDebutLabel.Size = new System.Drawing.Size(140, 13);
            chaineSelectionneeDebutLabel.TabIndex = 8;
            chaineSelectionneeDebutLabel.Text = "Chaine Selectionnee Debut:";
            // 
            // chaineSelectionneeEnrContourLabel
            // 
            chaineSelectionneeEnrContourLabel.AutoSize = true;
            chaineSelectionneeEnrContourLabel.Location = new System.Drawing.Point(12, 147);
            chaineSelectionneeEnrContourLabel.Name = "chaineSelectionneeEnrContourLabel";
            chaineSelectionneeEnrContourLabel.Size = new System.Drawing.Size(167, 13);
            chaineSelectionneeEnrContourLabel.TabIndex = 10;
            chaineSelectionneeEnrContourLabel.Text = "Chaine Selectionnee Enr Contour:";
            // 
            // chaineSelectionneeEnrDebutLabel
            // 
            chaineSelectionneeEnrDebutLabel.AutoSize = true;
            chaineSelectionneeEnrDebutLabel.Location = new System.Drawing.Point(12, 173);
            chaineSelectionneeEnrDebutLabel.Name = "chaineSelectionneeEnrDebutLabel";
            chaineSelectionneeEnrDebutLabel.Size = new System.Drawing.Size(159, 13);
            chaineSelectionneeEnrDebutLabel.TabIndex = 12;
            chaineSelectionneeEnrDebutLabel.Text = "Chaine Selectionnee Enr Debut:";
            // 
            // chaineSelectionneeEnrFinLabel
            // 
            chaineSelectionneeEnrFinLabel.AutoSize = true;
            chaineSelectionneeEnrFinLabel.Location = new System.Drawing.Point(12, 199);
            chaineSelectionneeEnrFinLabel.Name = "chaineSelectionneeEnrFinLabel";
            chaineSelectionneeEnrFinLabel.Size = new System.Drawing.Size(144, 13);
            chaineSelectionneeEnrFinLabel.TabIndex = 14;
            chaineSelectionneeEnrFinLabel.Text = "Chaine Selectionnee Enr Fin:";
            // 
            // chaineSelectionneeFinLabel
            // 
            chaineSelectionneeFinLabel.AutoSize = true;
            chaineSelectionneeFinLabel.Location = new System.Drawing.Point(12, 225);
            chaineSelectionneeFinLabel.Name = "chaineSelectionneeFinLabel";
            chaineSelectionneeFinLabel.Size = new System.Drawing.Size(125, 13);
            chaineSelectionneeFinLabel.TabIndex = 16;
            chaineSelectionneeFinLabel.Text = "Chaine Selectionnee Fin:";
            // 
            // fondGrilleLabel
            // 
            fondGrilleLabel.AutoSize = true;
            fondGrilleLabel.Location = new System.Drawing.Point(12, 251);
            fondGrilleLabel.Name = "fondGrilleLabel";
            fondGrilleLabel.Size = new System.Drawing.Size(60, 13);
            fondGrilleLabel.TabIndex = 18;
            fondGrilleLabel.Text = "Fond Grille:";
            // 
            // policeChaineLabel
            // 
            policeChaineLabel.AutoSize = true;
            policeChaineLabel.Location = new System.Drawing.Point(12, 277);
            policeChaineLabel.Name = "policeChaineLabel";
            policeChaineLabel.Size = new System.Drawing.Size(75, 13);
            policeChaineLabel.TabIndex = 20;
            policeChaineLabel.Text = "Police Chaine:";
            // 
            // policeHeureLabel
            // 
            policeHeureLabel.AutoSize = true;
            policeHeureLabel.Location = new System.Drawing.Point(12, 303);
            policeHeureLabel.Name = "policeHeureLabel";
            policeHeureLabel.Size = new System.Drawing.Size(71, 13);
            policeHeureLabel.TabIndex = 22;
            policeHeureLabel.Text = "Police Heure:";
            // 
            // policeProgrammeLabel
            // 
            policeProgrammeLabel.AutoSize = true;
            policeProgrammeLabel.Location = new System.Drawing.Point(12, 329);
            policeProgrammeLabel.Name = "policeProgrammeLabel";
            policeProgrammeLabel.Size = new System.Drawing.Size(95, 13);
            policeProgrammeLabel.TabIndex = 24;
            policeProgrammeLabel.Text = "Police Programme:";
            // 
            // texteChaineLabel
            // 
            texteChaineLabel.AutoSize = true;
            texteChaineLabel.Location = new System.Drawing.Point(12, 355);
            texteChaineLabel.Name = "texteChaineLabel";
            texteChaineLabel.Size = new System.Drawing.Size(73, 13);
            texteChaineLabel.TabIndex = 26;
            texteChaineLabel.Text = "Texte Chaine:";
            // 
            // couleurButtonCheckedGradientBeginLabel
            // 
            couleurButtonCheckedGradientBeginLabel.AutoSize = true;
            couleurButtonCheckedGradientBeginLabel.Location = new System.Drawing.Point(12, 16);
            couleurButtonCheckedGradientBeginLabel.Name = "couleurButtonCheckedGradientBeginLabel";
            couleurButtonCheckedGradientBeginLabel.Size = new System.Drawing.Size(199, 13);
            couleurButtonCheckedGradientBeginLabel.TabIndex = 0;
            couleurButtonCheckedGradientBeginLabel.Text = "Couleur Button Checked Gradient Begin:";
            // 
            // couleurButtonCheckedGradientEndLabel
            // 
            couleurButtonCheckedGradientEndLabel.AutoSize = true;
            couleurButtonCheckedGradientEndLabel.Location = new System.Drawing.Point(12, 42);
            couleurButtonCheckedGradientEndLabel.Name = "couleurButtonCheckedGradientEndLabel";
            couleurButtonCheckedGradientEndLabel.Size = new System.Drawing.Size(191, 13);
            couleurButtonCheckedGradientEndLabel.TabIndex = 2;
            couleurButtonCheckedGradientEndLabel.Text = "Couleur Button Checked Gradient End:";
            // 
            // couleurButtonCheckedGradientMiddleLabel
            // 
            couleurButtonCheckedGradientMiddleLabel.AutoSize = true;
            couleurButtonCheckedGradientMiddleLabel.Location = new System.Drawing.Point(12, 68);
            couleurButtonCheckedGradientMiddleLabel.Name = "couleurButtonCheckedGradientMiddleLabel";
            couleurButtonCheckedGradientMiddleLabel.Size = new System.Drawing.Size(203, 13);
            couleurButtonCheckedGradientMiddleLabel.TabIndex = 4;
            couleurButtonCheckedGradientMiddleLabel.Text = "Couleur Button Checked Gradient Middle:";
            // 
            // couleurButtonCheckedHighlightLabel
            // 
            couleurButtonCheckedHighlightLabel.AutoSize = true;
            couleurButtonCheckedHighlightLabel.Location = new System.Drawing.Point(12, 94);
            couleurButtonCheckedHighlightLabel.Name = "couleurButtonCheckedHighlightLabel";
            couleurButtonCheckedHighlightLabel.Size = new System.Drawing.Size(170, 13);
            couleurButtonCheckedHighlightLabel.TabIndex = 6;
            couleurButtonCheckedHighlightLabel.Text = "Couleur Button Checked Highlight:";
            // 
            // couleurButtonCheckedHighlightBorderLabel
            // 
            couleurButtonCheckedHighlightBorderLabel.AutoSize = true;
            couleurButtonCheckedHighlightBorderLabel.Location = new System.Drawing.Point(12, 120);
            couleurButtonCheckedHighlightBorderLabel.Name = "couleurButtonCheckedHighlightBorderLabel";
            couleurButtonCheckedHighlightBorderLabel.Size = new System.Drawing.Size(204, 13);
            couleurButtonCheckedHighlightBorderLabel.TabIndex = 8;
            couleurButtonCheckedHighlightBorderLabel.Text = "Couleur Button Checked Highlight Border:";
            // 
            // couleurButtonPressedBorderLabel
            // 
            couleurButtonPressedBorderLabel.AutoSize = true;
            couleurButtonPressedBorderLabel.Location = new System.Drawing.Point(12, 146);
            couleurButtonPressedBorderLabel.Name = "couleurButtonPressedBorderLabel";
            couleurButtonPressedBorderLabel.Size = new System.Drawing.Size(155, 13);
            couleurButtonPressedBorderLabel.TabIndex = 10;
            couleurButtonPressedBorderLabel.Text = "Couleur Button Pressed Border:";
            // 
            // couleurButtonPressedGradientBeginLabel
            // 
            couleurButtonPressedGradientBeginLabel.AutoSize = true;
            couleurButtonPressedGradientBeginLabel.Location = new System.Drawing.Point(12, 172);
            couleurButtonPressedGradientBeginLabel.Name = "couleurButtonPressedGradientBeginLabel";
            couleurButtonPressedGradientBeginLabel.Size = new System.Drawing.Size(194, 13);
            couleurButtonPressedGradientBeginLabel.TabIndex = 12;
            couleurButtonPressedGradientBeginLabel.Text = "Couleur Button Pressed Gradient Begin:";
            // 
            // couleurButtonPressedGradientEndLabel
            // 
            couleurButtonPressedGradientEndLabel.AutoSize = true;
            couleurButtonPressedGradientEndLabel.Location = new System.Drawing.Point(12, 198);
            couleurButtonPressedGradientEndLabel.Name = "couleurButtonPressedGradientEndLabel";
            couleurButtonPressedGradientEndLabel.Size = new System.Drawing.Size(186, 13);
            couleurButtonPressedGradientEndLabel.TabIndex = 14;
            couleurButtonPressedGradientEndLabel.Text = "Couleur Button Pressed Gradient End:";
            // 
            // couleurButtonPressedGradientMiddleLabel
            // 
            couleurButtonPressedGradientMiddleLabel.AutoSize = true;
            couleurButtonPressedGradientMiddleLabel.Location = new System.Drawing.Point(12, 224);
            couleurButtonPressedGradientMiddleLabel.Name = "couleurButtonPressedGradientMiddleLabel";
            couleurButtonPressedGradientMiddleLabel.Size = new System.Drawing.Size(198, 13);
            couleurButtonPressedGradientMiddleLabel.TabIndex = 16;
            couleurButtonPressedGradientMiddleLabel.Text = "Couleur Button Pressed Gradient Middle:";
            // 
            // couleurButtonPressedHighlightLabel
            // 
            couleurButtonPressedHighlightLabel.AutoSize = true;
            couleurButtonPressedHighlightLabel.Location = new System.Drawing.Point(12, 250);
            couleurButtonPressedHighlightLabel.Name = "couleurButtonPressedHighlightLabel";
            couleurButtonPressedHighlightLabel.Size = new System.Drawing.Size(165, 13);
            couleurButtonPressedHighlightLabel.TabIndex = 18;
            couleurButtonPressedHighlightLabel.Text = "Couleur Button Pressed Highlight:";
            // 
            // couleurButtonPressedHighlightBorderLabel
            // 
            couleurButtonPressedHighlightBorderLabel.AutoSize = true;
            couleurButtonPressedHighlightBorderLabel.Location = new System.Drawing.Point(12, 276);
            couleurButtonPressedHighlightBorderLabel.Name = "couleurButtonPressedHighlightBorderLabel";
            couleurButtonPressedHighlightBorderLabel.Size = new System.Drawing.Size(199, 13);
            couleurButtonPressedHighlightBorderLabel.TabIndex = 20;
            couleurButtonPressedHighlightBorderLabel.Text = "Couleur Button Pressed Highlight Border:";
            // 
            // couleurButtonSelectedBorderLabel
            // 
            couleurButtonSelectedBorderLabel.AutoSize = true;
            couleurButtonSelectedBorderLabel.Location = new System.Drawing.Point(12, 302);
            couleurButtonSelectedBorderLabel.Name = "couleurButtonSelectedBorderLabel";
            couleurButtonSelectedBorderLabel.Size = new System.Drawing.Size(159, 13);
            couleurButtonSelectedBorderLabel.TabIndex = 22;
            couleurButtonSelectedBorderLabel.Text = "Couleur Button Selected Border:";
            // 
            // couleurButtonSelectedGradientBeginLabel
            // 
            couleurButtonSelectedGradientBeginLabel.AutoSize = true;
            couleurButtonSelectedGradientBeginLabel.Location = new System.Drawing.Point(12, 328);
            couleurButtonSelectedGradientBeginLabel.Name = "couleurButtonSelectedGradientBeginLabel";
            couleurButtonSelectedGradientBeginLabel.Size = new System.Drawing.Size(198, 13);
            couleurButtonSelectedGradientBeginLabel.TabIndex = 24;
            couleurButtonSelectedGradientBeginLabel.Text = "Couleur Button Selected Gradient Begin:";
            // 
            // couleurButtonSelectedGradientEndLabel
            // 
            couleurButtonSelectedGradientEndLabel.AutoSize = true;
            couleurButtonSelectedGradientEndLabel.Location = new System.Drawing.Point(12, 354);
            couleurButtonSelectedGradientEndLabel.Name = "couleurButtonSelectedGradientEndLabel";
            couleurButtonSelectedGradientEndLabel.Size = new System.Drawing.Size(190, 13);
            couleurButtonSelectedGradientEndLabel.TabIndex = 26;
            couleurButtonSelectedGradientEndLabel.Text = "Couleur Button Selected Gradient End:";
            // 
            // couleurButtonSelectedGradientMiddleLabel
            // 
            couleurButtonSelectedGradientMiddleLabel.AutoSize = true;
            couleurButtonSelectedGradientMiddleLabel.Location = new System.Drawing.Point(12, 380);
            couleurButtonSelectedGradientMiddleLabel.Name = "couleurButtonSelectedGradientMiddleLabel";
            couleurButtonSelectedGradientMiddleLabel.Size = new System.Drawing.Size(202, 13);
            couleurButtonSelectedGradientMiddleLabel.TabIndex = 28;
            couleurButtonSelectedGradientMiddleLabel.Text = "Couleur Button Selected Gradient Middle:";
            // 
            // couleurButtonSelectedHighlightLabel
            // 
            couleurButtonSelectedHighlightLabel.AutoSize = true;
            couleurButtonSelectedHighlightLabel.Location = new System.Drawing.Point(12, 406);
            couleurButtonSelectedHighlightLabel.Name = "couleurButtonSelectedHighlightLabel";
            couleurButtonSelectedHighlightLabel.Size = new System.Drawing.Size(169, 13);
            couleurButtonSelectedHighlightLabel.TabIndex = 30;
            couleurButtonSelectedHighlightLabel.Text = "Couleur Button Selected Highlight:";
            // 
            // couleurButtonSelectedHighlightBorderLabel
            // 
            couleurButtonSelectedHighlightBorderLabel.AutoSize = true;
            couleurButtonSelectedHighlightBorderLabel.Location = new System.Drawing.Point(12, 432);
            couleurButtonSelectedHighlightBorderLabel.Name = "couleurButtonSelectedHighlightBorderLabel";
            couleurButtonSelectedHighlightBorderLabel.Size = new System.Drawing.Size(203, 13);
            couleurButtonSelectedHighlightBorderLabel.TabIndex = 32;
            couleurButtonSelectedHighlightBorderLabel.Text = "Couleur Button Selected Highlight Border:";
            // 
            // couleurCheckBackgroundLabel
            // 
            couleurCheckBackgroundLabel.AutoSize = true;
            couleurCheckBackgroundLabel.Location = new System.Drawing.Point(12, 458);
            couleurCheckBackgroundLabel.Name = "couleurCheckBackgroundLabel";
            couleurCheckBackgroundLabel.Size = new System.Drawing.Size(141, 13);
            couleurCheckBackgroundLabel.TabIndex = 34;
            couleurCheckBackgroundLabel.Text = "Couleur Check Background:";
            // 
            // couleurCheckPressedBackgroundLabel
            // 
            couleurCheckPressedBackgroundLabel.AutoSize = true;
            couleurCheckPressedBackgroundLabel.Location = new System.Drawing.Point(12, 484);
            couleurCheckPressedBackgroundLabel.Name = "couleurCheckPressedBackgroundLabel";
            couleurCheckPressedBackgroundLabel.Size = new System.Drawing.Size(182, 13);
            couleurCheckPressedBackgroundLabel.TabIndex = 36;
            couleurCheckPressedBackgroundLabel.Text = "Couleur Check Pressed Background:";
            // 
            // couleurCheckSelectedBackgroundLabel
            // 
            couleurCheckSelectedBackgroundLabel.AutoSize = true;
            couleurCheckSelectedBackgroundLabel.Location = new System.Drawing.Point(12, 510);
            couleurCheckSelectedBackgroundLabel.Name = "couleurCheckSelectedBackgroundLabel";
            couleurCheckSelectedBackgroundLabel.Size = new System.Drawing.Size(186, 13);
            couleurCheckSelectedBackgroundLabel.TabIndex = 38;
            couleurCheckSelectedBackgroundLabel.Text = "Couleur Check Selected Background:";
            // 
            // couleurGripDarkLabel
            // 
            couleurGripDarkLabel.AutoSize = true;
            couleurGripDarkLabel.Location = new System.Drawing.Point(12, 536);
            couleurGripDarkLabel.Name = "couleurGripDarkLabel";
            couleurGripDarkLabel.Size = new System.Drawing.Size(94, 13);
            couleurGripDarkLabel.TabIndex = 40;
            couleurGripDarkLabel.Text = "Couleur Grip Dark:";
            // 
            // couleurGripLightLabel
            // 
            couleurGripLightLabel.AutoSize = true;
            couleurGripLightLabel.Location = new System.Drawing.Point(12, 562);
            couleurGripLightLabel.Name = "couleurGripLightLabel";
            couleurGripLightLabel.Size = new System.Drawing.Size(94, 13);
            couleurGripLightLabel.TabIndex = 42;
            couleurGripLightLabel.Text = "Couleur Grip Light:";
            // 
            // couleurImageMarginGradientBeginLabel
            // 
            couleurImageMarginGradientBeginLabel.AutoSize = true;
            couleurImageMarginGradientBeginLabel.Location = new System.Drawing.Point(12, 588);
            couleurImageMarginGradientBeginLabel.Name = "couleurImageMarginGradientBeginLabel";
            couleurImageMarginGradientBeginLabel.Size = new System.Drawing.Size(186, 13);
            couleurImageMarginGradientBeginLabel.TabIndex = 44;
            couleurImageMarginGradientBeginLabel.Text = "Couleur Image Margin Gradient Begin:";
            // 
            // couleurImageMarginGradientEndLabel
            // 
            couleurImageMarginGradientEndLabel.AutoSize = true;
            couleurImageMarginGradientEndLabel.Location = new System.Drawing.Point(12, 614);
            couleurImageMarginGradientEndLabel.Name = "couleurImageMarginGradientEndLabel";
            couleurImageMarginGradientEndLabel.Size = new System.Drawing.Size(178, 13);
            couleurImageMarginGradientEndLabel.TabIndex = 46;
            couleurImageMarginGradientEndLabel.Text = "Couleur Image Margin Gradient End:";
            // 
            // couleurImageMarginGradientMiddleLabel
            // 
            couleurImageMarginGradientMiddleLabel.AutoSize = true;
            couleurImageMarginGradientMiddleLabel.Location = new System.Drawing.Point(12, 640);
            couleurImageMarginGradientMiddleLabel.Name = "couleurImageMarginGradientMiddleLabel";
            couleurImageMarginGradientMiddleLabel.Size = new System.Drawing.Size(190, 13);
            couleurImageMarginGradientMiddleLabel.TabIndex = 48;
            couleurImageMarginGradientMiddleLabel.Text = "Couleur Image Margin Gradient Middle:";
            // 
            // couleurImageMarginRevealedGradientBeginLabel
            // 
            couleurImageMarginRevealedGradientBeginLabel.AutoSize = true;
            couleurImageMarginRevealedGradientBeginLabel.Location = new System.Drawing.Point(12, 666);
            couleurImageMarginRevealedGradientBeginLabel.Name = "couleurImageMarginRevealedGradientBeginLabel";
            couleurImageMarginRevealedGradientBeginLabel.Size = new System.Drawing.Size(235, 13);
            couleurImageMarginRevealedGradientBeginLabel.TabIndex = 50;
            couleurImageMarginRevealedGradientBeginLabel.Text = "Couleur Image Margin Revealed Gradient Begin:";
            // 
            // couleurImageMarginRevealedGradientEndLabel
            // 
            couleurImageMarginRevealedGradientEndLabel.AutoSize = true;
            couleurImageMarginRevealedGradientEndLabel.Location = new System.Drawing.Point(12, 692);
            couleurImageMarginRevealedGradientEndLabel.Name = "couleurImageMarginRevealedGradientEndLabel";
            couleurImageMarginRevealedGradientEndLabel.Size = new System.Drawing.Size(227, 13);
            couleurImageMarginRevealedGradientEndLabel.TabIndex = 52;
            couleurImageMarginRevealedGradientEndLabel.Text = "Couleur Image Margin Revealed Gradient End:";
            // 
            // couleurImageMarginRevealedGradientMiddleLabel
            // 
            couleurImageMarginRevealedGradientMiddleLabel.AutoSize = true;
            couleurImageMarginRevealedGradientMiddleLabel.Location = new System.Drawing.Point(12, 718);
            couleurImageMarginRevealedGradientMiddleLabel.Name = "couleurImageMarginRevealedGradientMiddleLabel";
            couleurImageMarginRevealedGradientMiddleLabel.Size = new System.Drawing.Size(239, 13);
            couleurImageMarginRevealedGradientMiddleLabel.TabIndex = 54;
            couleurImageMarginRevealedGradientMiddleLabel.Text = "Couleur Image Margin Revealed Gradient Middle:";
            // 
            // couleurMenuBorderLabel
            // 
            couleurMenuBorderLabel.AutoSize = true;
            couleurMenuBorderLabel.Location = new System.Drawing.Point(12, 744);
            couleurMenuBorderLabel.Name = "couleurMenuBorderLabel";
            couleurMenuBorderLabel.Size = new System.Drawing.Size(110, 13);
            couleurMenuBorderLabel.TabIndex = 56;
            couleurMenuBorderLabel.Text = "Couleur Menu Border:";
            // 
            // couleurMenuItemBorderLabel
            // 
            couleurMenuItemBorderLabel.AutoSize = true;
            couleurMenuItemBorderLabel.Location = new System.Drawing.Point(12, 770);
            couleurMenuItemBorderLabel.Name = "couleurMenuItemBorderLabel";
            couleurMenuItemBorderLabel.Size = new System.Drawing.Size(133, 13);
            couleurMenuItemBorderLabel.TabIndex = 58;
            couleurMenuItemBorderLabel.Text = "Couleur Menu Item Border:";
            // 
            // couleurMenuItemPressedGradientBeginLabel
            // 
            couleurMenuItemPressedGradientBeginLabel.AutoSize = true;
            couleurMenuItemPressedGradientBeginLabel.Location = new System.Drawing.Point(12, 796);
            couleurMenuItemPressedGradientBeginLabel.Name = "couleurMenuItemPressedGradientBeginLabel";
            couleurMenuItemPressedGradientBeginLabel.Size = new System.Drawing.Size(213, 13);
            couleurMenuItemPressedGradientBeginLabel.TabIndex = 60;
            couleurMenuItemPressedGradientBeginLabel.Text = "Couleur Menu Item Pressed Gradient Begin:";
            // 
            // couleurMenuItemPressedGradientEndLabel
            // 
            couleurMenuItemPressedGradientEndLabel.AutoSize = true;
            couleurMenuItemPressedGradientEndLabel.Location = new System.Drawing.Point(12, 822);
            couleurMenuItemPressedGradientEndLabel.Name = "couleurMenuItemPressedGradientEndLabel";
            couleurMenuItemPressedGradientEndLabel.Size = new System.Drawing.Size(205, 13);
            couleurMenuItemPressedGradientEndLabel.TabIndex = 62;
            couleurMenuItemPressedGradientEndLabel.Text = "Couleur Menu Item Pressed Gradient End:";
            // 
            // couleurMenuItemPressedGradientMiddleLabel
            // 
            couleurMenuItemPressedGradientMiddleLabel.AutoSize = true;
            couleurMenuItemPressedGradientMiddleLabel.Location = new System.Drawing.Point(12, 848);
            couleurMenuItemPressedGradientMiddleLabel.Name = "couleurMenuItemPressedGradientMiddleLabel";
            couleurMenuItemPressedGradientMiddleLabel.Size = new System.Drawing.Size(217, 13);
            couleurMenuItemPressedGradientMiddleLabel.TabIndex = 64;
            couleurMenuItemPressedGradientMiddleLabel.Text = "Couleur Menu Item Pressed Gradient Middle:";
            // 
            // couleurMenuItemSelectedLabel
            // 
            couleurMenuItemSelectedLabel.AutoSize = true;
            couleurMenuItemSelectedLabel.Location = new System.Drawing.Point(12, 874);
            couleurMenuItemSelectedLabel.Name = "couleurMenuItemSelectedLabel";
            couleurMenuItemSelectedLabel.Size = new System.Drawing.Size(144, 13);
            couleurMenuItemSelectedLabel.TabIndex = 66;
            couleurMenuItemSelectedLabel.Text = "Couleur Menu Item Selected:";
            // 
            // couleurMenuItemSelectedGradientBeginLabel
            // 
            couleurMenuItemSelectedGradientBeginLabel.AutoSize = true;
            couleurMenuItemSelectedGradientBeginLabel.Location = new System.Drawing.Point(12, 900);
            couleurMenuItemSelectedGradientBeginLabel.Name = "couleurMenuItemSelectedGradientBeginLabel";
            couleurMenuItemSelectedGradientBeginLabel.Size = new System.Drawing.Size(217, 13);
            couleurMenuItemSelectedGradientBeginLabel.TabIndex = 68;
            couleurMenuItemSelectedGradientBeginLabel.Text = "Couleur Menu Item Selected Gradient Begin:";
            // 
            // couleurMenuItemSelectedGradientEndLabel
            // 
            couleurMenuItemSelectedGradientEndLabel.AutoSize = true;
            couleurMenuItemSelectedGradientEndLabel.Location = new System.Drawing.Point(12, 926);
            couleurMenuItemSelectedGradientEndLabel.Name = "couleurMenuItemSelectedGradientEndLabel";
            couleurMenuItemSelectedGradientEndLabel.Size = new System.Drawing.Size(209, 13);
            couleurMenuItemSelectedGradientEndLabel.TabIndex = 70;
            couleurMenuItemSelectedGradientEndLabel.Text = "Couleur Menu Item Selected Gradient End:";
            // 
            // couleurMenuStripGradientBeginLabel
            // 
            couleurMenuStripGradientBeginLabel.AutoSize = true;
            couleurMenuStripGradientBeginLabel.Location = new System.Drawing.Point(12, 952);
            couleurMenuStripGradientBeginLabel.Name = "couleurMenuStripGradientBeginLabel";
            couleurMenuStripGradientBeginLabel.Size = new System.Drawing.Size(173, 13);
            couleurMenuStripGradientBeginLabel.TabIndex = 72;
            couleurMenuStripGradientBeginLabel.Text = "Couleur Menu Strip Gradient Begin:";
            // 
            // couleurMenuStripGradientEndLabel
            // 
            couleurMenuStripGradientEndLabel.AutoSize = true;
            couleurMenuStripGradientEndLabel.Location = new System.Drawing.Point(12, 978);
            couleurMenuStripGradientEndLabel.Name = "couleurMenuStripGradientEndLabel";
            couleurMenuStripGradientEndLabel.Size = new System.Drawing.Size(165, 13);
            couleurMenuStripGradientEndLabel.TabIndex = 74;
            couleurMenuStripGradientEndLabel.Text = "Couleur Menu Strip Gradient End:";
            // 
            // couleurOverflowButtonGradientBeginLabel
            // 
            couleurOverflowButtonGradientBeginLabel.AutoSize = true;
            couleurOverflowButtonGradientBeginLabel.Location = new System.Drawing.Point(12, 1004);
            couleurOverflowButtonGradientBeginLabel.Name = "couleurOverflowButtonGradientBeginLabel";
            couleurOverflowButtonGradientBeginLabel.Size = new System.Drawing.Size(198, 13);
            couleurOverflowButtonGradientBeginLabel.TabIndex = 76;
            couleurOverflowButtonGradientBeginLabel.Text = "Couleur Overflow Button Gradient Begin:";
            // 
            // couleurOverflowButtonGradientEndLabel
            // 
            couleurOverflowButtonGradientEndLabel.AutoSize = true;
            couleurOverflowButtonGradientEndLabel.Location = new System.Drawing.Point(12, 1030);
            couleurOverflowButtonGradientEndLabel.Name = "couleurOverflowButtonGradientEndLabel";
            couleurOverflowButtonGradientEndLabel.Size = new System.Drawing.Size(190, 13);
            couleurOverflowButtonGradientEndLabel.TabIndex = 78;
            couleurOverflowButtonGradientEndLabel.Text = "Couleur Overflow Button Gradient End:";
            // 
            // couleurOverflowButtonGradientMiddleLabel
            // 
            couleurOverflowButtonGradientMiddleLabel.AutoSize = true;
            couleurOverflowButtonGradientMiddleLabel.Location = new System.Drawing.Point(12, 1056);
            couleurOverflowButtonGradientMiddleLabel.Name = "couleurOverflowButtonGradientMiddleLabel";
            couleurOverflowButtonGradientMiddleLabel.Size = new System.Drawing.Size(202, 13);
            couleurOverflowButtonGradientMiddleLabel.TabIndex = 80;
            couleurOverflowButtonGradientMiddleLabel.Text = "Couleur Overflow Button Gradient Middle:";
            // 
            // couleurRaftingContainerGradientBeginLabel
            // 
            couleurRaftingContainerGradientBeginLabel.AutoSize = true;
            couleurRaftingContainerGradientBeginLabel.Location = new System.Drawing.Point(12, 1082);
            couleurRaftingContainerGradientBeginLabel.Name = "couleurRaftingContainerGradientBeginLabel";
            couleurRaftingContainerGradientBeginLabel.Size = new System.Drawing.Size(204, 13);
            couleurRaftingContainerGradientBeginLabel.TabIndex = 82;
            couleurRaftingContainerGradientBeginLabel.Text = "Couleur Rafting Container Gradient Begin:";
            // 
            // couleurRaftingContainerGradientEndLabel
            // 
            couleurRaftingContainerGradientEndLabel.AutoSize = true;
            couleurRaftingContainerGradientEndLabel.Location = new System.Drawing.Point(12, 1108);
            couleurRaftingContainerGradientEndLabel.Name = "couleurRaftingContainerGradientEndLabel";
            couleurRaftingContainerGradientEndLabel.Size = new System.Drawing.Size(196, 13);
            couleurRaftingContainerGradientEndLabel.TabIndex = 84;
            couleurRaftingContainerGradientEndLabel.Text = "Couleur Rafting Container Gradient End:";
            // 
            // couleurSeparatorDarkLabel
            // 
            couleurSeparatorDarkLabel.AutoSize = true;
            couleurSeparatorDarkLabel.Location = new System.Drawing.Point(12, 1134);
            couleurSeparatorDarkLabel.Name = "couleurSeparatorDarkLabel";
            couleurSeparatorDarkLabel.Size = new System.Drawing.Size(121, 13);
            couleurSeparatorDarkLabel.TabIndex = 86;
            couleurSeparatorDarkLabel.Text = "Couleur Separator Dark:";
            // 
            // couleurSeparatorLightLabel
            // 
            couleurSeparatorLightLabel.AutoSize = true;
            couleurSeparatorLightLabel.Location = new System.Drawing.Point(12, 1160);
            couleurSeparatorLightLabel.Name = "couleurSeparatorLightLabel";
            couleurSeparatorLightLabel.Size = new System.Drawing.Size(121, 13);
            couleurSeparatorLightLabel.TabIndex = 88;
            couleurSeparatorLightLabel.Text = "Couleur Separator Light:";
            // 
            // couleurStatusStripGradientBeginLabel
            // 
            couleurStatusStripGradientBeginLabel.AutoSize = true;
            couleurStatusStripGradientBeginLabel.Location = new System.Drawing.Point(12, 1186);
            couleurStatusStripGradientBeginLabel.Name = "couleurStatusStripGradientBeginLabel";
            couleurStatusStripGradientBeginLabel.Size = new System.Drawing.Size(176, 13);
            couleurStatusStripGradientBeginLabel.TabIndex = 90;
            couleurStatusStripGradientBeginLabel.Text = "Couleur Status Strip Gradient Begin:";
            // 
            // couleurStatusStripGradientEndLabel
            // 
            couleurStatusStripGradientEndLabel.AutoSize = true;
            couleurStatusStripGradientEndLabel.Location = new System.Drawing.Point(12, 1212);
            couleurStatusStripGradientEndLabel.Name = "couleurStatusStripGradientEndLabel";
            couleurStatusStripGradientEndLabel.Size = new System.Drawing.Size(168, 13);
            couleurStatusStripGradientEndLabel.TabIndex = 92;
            couleurStatusStripGradientEndLabel.Text = "Couleur Status Strip Gradient End:";
            // 
            // couleurToolStripBorderLabel
            // 
            couleurToolStripBorderLabel.AutoSize = true;
            couleurToolStripBorderLabel.Location = new System.Drawing.Point(12, 1238);
            couleurToolStripBorderLabel.Name = "couleurToolStripBorderLabel";
            couleurToolStripBorderLabel.Size = new System.Drawing.Size(128, 13);
            couleurToolStripBorderLabel.TabIndex = 94;
            couleurToolStripBorderLabel.Text = "Couleur Tool Strip Border:";
            // 
            // couleurToolStripContentPanelGradientBeginLabel
            // 
            couleurToolStripContentPanelGradientBeginLabel.AutoSize = true;
            couleurToolStripContentPanelGradientBeginLabel.Location = new System.Drawing.Point(12, 1264);
            couleurToolStripContentPanelGradientBeginLabel.Name = "couleurToolStripContentPanelGradientBeginLabel";
            couleurToolStripContentPanelGradientBeginLabel.Size = new System.Drawing.Size(237, 13);
            couleurToolStripContentPanelGradientBeginLabel.TabIndex = 96;
            couleurToolStripContentPanelGradientBeginLabel.Text = "Couleur Tool Strip Content Panel Gradient Begin:";
            // 
            // couleurToolStripContentPanelGradientEndLabel
            // 
            couleurToolStripContentPanelGradientEndLabel.AutoSize = true;
            couleurToolStripContentPanelGradientEndLabel.Location = new System.Drawing.Point(12, 1290);
            couleurToolStripContentPanelGradientEndLabel.Name = "couleurToolStripContentPanelGradientEndLabel";
            couleurToolStripContentPanelGradientEndLabel.Size = new System.Drawing.Size(229, 13);
            couleurToolStripContentPanelGradientEndLabel.TabIndex = 98;
            couleurToolStripContentPanelGradientEndLabel.Text = "Couleur Tool Strip Content Panel Gradient End:";
            // 
            // couleurToolStripDropDownBackgroundLabel
            // 
            couleurToolStripDropDownBackgroundLabel.AutoSize = true;
            couleurToolStripDropDownBackgroundLabel.Location = new System.Drawing.Point(12, 1316);
            couleurToolStripDropDownBackgroundLabel.Name = "couleurToolStripDropDownBackgroundLabel";
            couleurToolStripDropDownBackgroundLabel.Size = new System.Drawing.Size(212, 13);
            couleurToolStripDropDownBackgroundLabel.TabIndex = 100;
            couleurToolStripDropDownBackgroundLabel.Text = "Couleur Tool Strip Drop Down Background:";
            // 
            // couleurToolStripGradientBeginLabel
            // 
            couleurToolStripGradientBeginLabel.AutoSize = true;
            couleurToolStripGradientBeginLabel.Location = new System.Drawing.Point(12, 1342);
            couleurToolStripGradientBeginLabel.Name = "couleurToolStripGradientBeginLabel";
            couleurToolStripGradientBeginLabel.Size = new System.Drawing.Size(167, 13);
            couleurToolStripGradientBeginLabel.TabIndex = 102;
            couleurToolStripGradientBeginLabel.Text = "Couleur Tool Strip Gradient Begin:";
            // 
            // couleurToolStripGradientEndLabel
            // 
            couleurToolStripGradientEndLabel.AutoSize = true;
            couleurToolStripGradientEndLabel.Location = new System.Drawing.Point(12, 1368);
            couleurToolStripGradientEndLabel.Name = "couleurToolStripGradientEndLabel";
            couleurToolStripGradientEndLabel.Size = new System.Drawing.Size(159, 13);
            couleurToolStripGradientEndLabel.TabIndex = 104;
            couleurToolStripGradientEndLabel.Text = "Couleur Tool Strip Gradient End:";
            // 
            // couleurToolStripGradientMiddleLabel
            // 
            couleurToolStripGradientMiddleLabel.AutoSize = true;
            couleurToolStripGradientMiddleLabel.Location = new System.Drawing.Point(12, 1394);
            couleurToolStripGradientMiddleLabel.Name = "couleurToolStripGradientMiddleLabel";
            couleurToolStripGradientMiddleLabel.Size = new System.Drawing.Size(171, 13);
            couleurToolStripGradientMiddleLabel.TabIndex = 106;
            couleurToolStripGradientMiddleLabel.Text = "Couleur Tool Strip Gradient Middle:";
            // 
            // couleurToolStripPanelGradientBeginLabel
            // 
            couleurToolStripPanelGradientBeginLabel.AutoSize = true;
            couleurToolStripPanelGradientBeginLabel.Location = new System.Drawing.Point(12, 1420);
            couleurToolStripPanelGradientBeginLabel.Name = "couleurToolStripPanelGradientBeginLabel";
            couleurToolStripPanelGradientBeginLabel.Size = new System.Drawing.Size(197, 13);
            couleurToolStripPanelGradientBeginLabel.TabIndex = 108;
            couleurToolStripPanelGradientBeginLabel.Text = "Couleur Tool Strip Panel Gradient Begin:";
            // 
            // couleurToolStripPanelGradientEndLabel
            // 
            couleurToolStripPanelGradientEndLabel.AutoSize = true;
            couleurToolStripPanelGradientEndLabel.Location = new System.Drawing.Point(12, 1446);
            couleurToolStripPanelGradientEndLabel.Name = "couleurToolStripPanelGradientEndLabel";
            couleurToolStripPanelGradientEndLabel.Size = new System.Drawing.Size(189, 13);
            couleurToolStripPanelGradientEndLabel.TabIndex = 110;
            couleurToolStripPanelGradientEndLabel.Text = "Couleur Tool Strip Panel Gradient End:";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(724, 492);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(716, 466);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Grille des chaines";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(policeAudienceLabel);
            this.panel1.Controls.Add(this.policeAudienceCtrlPolice);
            this.panel1.Controls.Add(texteAudienceLabel);
            this.panel1.Controls.Add(this.texteAudienceCtrlCouleur);
            this.panel1.Controls.Add(avancementProgrammeContourLabel);
            this.panel1.Controls.Add(this.avancementProgrammeContourCtrlCouleur);
            this.panel1.Controls.Add(avancementProgrammeDebutLabel);
            this.panel1.Controls.Add(this.avancementProgrammeDebutCtrlCouleur);
            this.panel1.Controls.Add(avancementProgrammeFinLabel);
            this.panel1.Controls.Add(this.avancementProgrammeFinCtrlCouleur);
            this.panel1.Controls.Add(chaineSelectionneeContourLabel);
            this.panel1.Controls.Add(this.chaineSelectionneeContourCtrlCouleur);
            this.panel1.Controls.Add(chaineSelectionneeDebutLabel);
            this.panel1.Controls.Add(this.chaineSelectionneeDebutCtrlCouleur);
            this.panel1.Controls.Add(chaineSelectionneeEnrContourLabel);
            this.panel1.Controls.Add(this.chaineSelectionneeEnrContourCtrlCouleur);
            this.panel1.Controls.Add(chaineSelectionneeEnrDebutLabel);
            this.panel1.Controls.Add(this.chaineSelectionneeEnrDebutCtrlCouleur);
            this.panel1.Controls.Add(chaineSelectionneeEnrFinLabel);
            this.panel1.Controls.Add(this.chaineSelectionneeEnrFinCtrlCouleur);
            this.panel1.Controls.Add(chaineSelectionneeFinLabel);
            this.panel1.Controls.Add(this.chaineSelectionneeFinCtrlCouleur);
            this.panel1.Controls.Add(fondGrilleLabel);
            this.panel1.Controls.Add(this.fondGrilleCtrlCouleur);
            this.panel1.Controls.Add(policeChaineLabel);
            this.panel1.Controls.Add(this.policeChaineCtrlPolice);
            this.panel1.Controls.Add(policeHeureLabel);
            this.panel1.Controls.Add(this.policeHeureCtrlPolice);
            this.panel1.Controls.Add(policeProgrammeLabel);
            this.panel1.Controls.Add(this.policeProgrammeCtrlPolice);
            this.panel1.Controls.Add(texteChaineLabel);
            this.panel1.Controls.Add(this.texteChaineCtrlCouleur);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(710, 460);
            this.panel1.TabIndex = 0;
            // 
            // avancementProgrammeContourCtrlCouleur
            // 
            couleur58.A = ((byte)(255));
            couleur58.B = ((byte)(0));
            couleur58.G = ((byte)(0));
            couleur58.R = ((byte)(0));
            this.avancementProgrammeContourCtrlCouleur.CouleurSelectionnee = couleur58;
            this.avancementProgrammeContourCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.AvancementProgrammeContour", true));
            this.avancementProgrammeContourCtrlCouleur.Location = new System.Drawing.Point(185, 17);
            this.avancementProgrammeContourCtrlCouleur.Name = "avancementProgrammeContourCtrlCouleur";
            this.avancementProgrammeContourCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.avancementProgrammeContourCtrlCouleur.TabIndex = 1;
            // 
            // themeBindingSource
            // 
            this.themeBindingSource.DataSource = typeof(FreeMultiPosteTV.Theme.Theme);
            // 
            // avancementProgrammeDebutCtrlCouleur
            // 
            couleur59.A = ((byte)(255));
            couleur59.B = ((byte)(0));
            couleur59.G = ((byte)(0));
            couleur59.R = ((byte)(0));
            this.avancementProgrammeDebutCtrlCouleur.CouleurSelectionnee = couleur59;
            this.avancementProgrammeDebutCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.AvancementProgrammeDebut", true));
            this.avancementProgrammeDebutCtrlCouleur.Location = new System.Drawing.Point(185, 43);
            this.avancementProgrammeDebutCtrlCouleur.Name = "avancementProgrammeDebutCtrlCouleur";
            this.avancementProgrammeDebutCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.avancementProgrammeDebutCtrlCouleur.TabIndex = 3;
            // 
            // avancementProgrammeFinCtrlCouleur
            // 
            couleur60.A = ((byte)(255));
            couleur60.B = ((byte)(0));
            couleur60.G = ((byte)(0));
            couleur60.R = ((byte)(0));
            this.avancementProgrammeFinCtrlCouleur.CouleurSelectionnee = couleur60;
            this.avancementProgrammeFinCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.AvancementProgrammeFin", true));
            this.avancementProgrammeFinCtrlCouleur.Location = new System.Drawing.Point(185, 69);
            this.avancementProgrammeFinCtrlCouleur.Name = "avancementProgrammeFinCtrlCouleur";
            this.avancementProgrammeFinCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.avancementProgrammeFinCtrlCouleur.TabIndex = 5;
            // 
            // chaineSelectionneeContourCtrlCouleur
            // 
            couleur61.A = ((byte)(255));
            couleur61.B = ((byte)(0));
            couleur61.G = ((byte)(0));
            couleur61.R = ((byte)(0));
            this.chaineSelectionneeContourCtrlCouleur.CouleurSelectionnee = couleur61;
            this.chaineSelectionneeContourCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.ChaineSelectionneeContour", true));
            this.chaineSelectionneeContourCtrlCouleur.Location = new System.Drawing.Point(185, 95);
            this.chaineSelectionneeContourCtrlCouleur.Name = "chaineSelectionneeContourCtrlCouleur";
            this.chaineSelectionneeContourCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.chaineSelectionneeContourCtrlCouleur.TabIndex = 7;
            // 
            // chaineSelectionneeDebutCtrlCouleur
            // 
            couleur62.A = ((byte)(255));
            couleur62.B = ((byte)(0));
            couleur62.G = ((byte)(0));
            couleur62.R = ((byte)(0));
            this.chaineSelectionneeDebutCtrlCouleur.CouleurSelectionnee = couleur62;
            this.chaineSelectionneeDebutCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.ChaineSelectionneeDebut", true));
            this.chaineSelectionneeDebutCtrlCouleur.Location = new System.Drawing.Point(185, 121);
            this.chaineSelectionneeDebutCtrlCouleur.Name = "chaineSelectionneeDebutCtrlCouleur";
            this.chaineSelectionneeDebutCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.chaineSelectionneeDebutCtrlCouleur.TabIndex = 9;
            // 
            // chaineSelectionneeEnrContourCtrlCouleur
            // 
            couleur63.A = ((byte)(255));
            couleur63.B = ((byte)(0));
            couleur63.G = ((byte)(0));
            couleur63.R = ((byte)(0));
            this.chaineSelectionneeEnrContourCtrlCouleur.CouleurSelectionnee = couleur63;
            this.chaineSelectionneeEnrContourCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.ChaineSelectionneeEnrContour", true));
            this.chaineSelectionneeEnrContourCtrlCouleur.Location = new System.Drawing.Point(185, 147);
            this.chaineSelectionneeEnrContourCtrlCouleur.Name = "chaineSelectionneeEnrContourCtrlCouleur";
            this.chaineSelectionneeEnrContourCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.chaineSelectionneeEnrContourCtrlCouleur.TabIndex = 11;
            // 
            // chaineSelectionneeEnrDebutCtrlCouleur
            // 
            couleur64.A = ((byte)(255));
            couleur64.B = ((byte)(0));
            couleur64.G = ((byte)(0));
            couleur64.R = ((byte)(0));
            this.chaineSelectionneeEnrDebutCtrlCouleur.CouleurSelectionnee = couleur64;
            this.chaineSelectionneeEnrDebutCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.ChaineSelectionneeEnrDebut", true));
            this.chaineSelectionneeEnrDebutCtrlCouleur.Location = new System.Drawing.Point(185, 173);
            this.chaineSelectionneeEnrDebutCtrlCouleur.Name = "chaineSelectionneeEnrDebutCtrlCouleur";
            this.chaineSelectionneeEnrDebutCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.chaineSelectionneeEnrDebutCtrlCouleur.TabIndex = 13;
            // 
            // chaineSelectionneeEnrFinCtrlCouleur
            // 
            couleur65.A = ((byte)(255));
            couleur65.B = ((byte)(0));
            couleur65.G = ((byte)(0));
            couleur65.R = ((byte)(0));
            this.chaineSelectionneeEnrFinCtrlCouleur.CouleurSelectionnee = couleur65;
            this.chaineSelectionneeEnrFinCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.ChaineSelectionneeEnrFin", true));
            this.chaineSelectionneeEnrFinCtrlCouleur.Location = new System.Drawing.Point(185, 199);
            this.chaineSelectionneeEnrFinCtrlCouleur.Name = "chaineSelectionneeEnrFinCtrlCouleur";
            this.chaineSelectionneeEnrFinCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.chaineSelectionneeEnrFinCtrlCouleur.TabIndex = 15;
            // 
            // chaineSelectionneeFinCtrlCouleur
            // 
            couleur66.A = ((byte)(255));
            couleur66.B = ((byte)(0));
            couleur66.G = ((byte)(0));
            couleur66.R = ((byte)(0));
            this.chaineSelectionneeFinCtrlCouleur.CouleurSelectionnee = couleur66;
            this.chaineSelectionneeFinCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.ChaineSelectionneeFin", true));
            this.chaineSelectionneeFinCtrlCouleur.Location = new System.Drawing.Point(185, 225);
            this.chaineSelectionneeFinCtrlCouleur.Name = "chaineSelectionneeFinCtrlCouleur";
            this.chaineSelectionneeFinCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.chaineSelectionneeFinCtrlCouleur.TabIndex = 17;
            // 
            // fondGrilleCtrlCouleur
            // 
            couleur67.A = ((byte)(255));
            couleur67.B = ((byte)(0));
            couleur67.G = ((byte)(0));
            couleur67.R = ((byte)(0));
            this.fondGrilleCtrlCouleur.CouleurSelectionnee = couleur67;
            this.fondGrilleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.FondGrille", true));
            this.fondGrilleCtrlCouleur.Location = new System.Drawing.Point(185, 251);
            this.fondGrilleCtrlCouleur.Name = "fondGrilleCtrlCouleur";
            this.fondGrilleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.fondGrilleCtrlCouleur.TabIndex = 19;
            // 
            // policeChaineCtrlPolice
            // 
            this.policeChaineCtrlPolice.DataBindings.Add(new System.Windows.Forms.Binding("PoliceSelectionnee", this.themeBindingSource, "GrilleChaines.PoliceChaine", true));
            this.policeChaineCtrlPolice.Location = new System.Drawing.Point(185, 277);
            this.policeChaineCtrlPolice.Name = "policeChaineCtrlPolice";
            police9.Nom = "Microsoft Sans Serif";
            police9.Style = System.Drawing.FontStyle.Regular;
            police9.Taille = 8.25F;
            this.policeChaineCtrlPolice.PoliceSelectionnee = police9;
            this.policeChaineCtrlPolice.Size = new System.Drawing.Size(150, 20);
            this.policeChaineCtrlPolice.TabIndex = 21;
            // 
            // policeHeureCtrlPolice
            // 
            this.policeHeureCtrlPolice.DataBindings.Add(new System.Windows.Forms.Binding("PoliceSelectionnee", this.themeBindingSource, "GrilleChaines.PoliceHeure", true));
            this.policeHeureCtrlPolice.Location = new System.Drawing.Point(185, 303);
            this.policeHeureCtrlPolice.Name = "policeHeureCtrlPolice";
            police10.Nom = "Microsoft Sans Serif";
            police10.Style = System.Drawing.FontStyle.Regular;
            police10.Taille = 8.25F;
            this.policeHeureCtrlPolice.PoliceSelectionnee = police10;
            this.policeHeureCtrlPolice.Size = new System.Drawing.Size(150, 20);
            this.policeHeureCtrlPolice.TabIndex = 23;
            // 
            // policeProgrammeCtrlPolice
            // 
            this.policeProgrammeCtrlPolice.DataBindings.Add(new System.Windows.Forms.Binding("PoliceSelectionnee", this.themeBindingSource, "GrilleChaines.PoliceProgramme", true));
            this.policeProgrammeCtrlPolice.Location = new System.Drawing.Point(185, 329);
            this.policeProgrammeCtrlPolice.Name = "policeProgrammeCtrlPolice";
            police11.Nom = "Microsoft Sans Serif";
            police11.Style = System.Drawing.FontStyle.Regular;
            police11.Taille = 8.25F;
            this.policeProgrammeCtrlPolice.PoliceSelectionnee = police11;
            this.policeProgrammeCtrlPolice.Size = new System.Drawing.Size(150, 20);
            this.policeProgrammeCtrlPolice.TabIndex = 25;
            // 
            // texteChaineCtrlCouleur
            // 
            couleur68.A = ((byte)(255));
            couleur68.B = ((byte)(0));
            couleur68.G = ((byte)(0));
            couleur68.R = ((byte)(0));
            this.texteChaineCtrlCouleur.CouleurSelectionnee = couleur68;
            this.texteChaineCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.TexteChaine", true));
            this.texteChaineCtrlCouleur.Location = new System.Drawing.Point(185, 355);
            this.texteChaineCtrlCouleur.Name = "texteChaineCtrlCouleur";
            this.texteChaineCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.texteChaineCtrlCouleur.TabIndex = 27;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(716, 466);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Barres d\'outils et menus";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.couleursSystemeCheckBox);
            this.panel3.Controls.Add(this.coinsArrondisCheckBox);
            this.panel3.Controls.Add(couleurButtonCheckedGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurButtonCheckedGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonCheckedGradientEndLabel);
            this.panel3.Controls.Add(this.couleurButtonCheckedGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonCheckedGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurButtonCheckedGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonCheckedHighlightLabel);
            this.panel3.Controls.Add(this.couleurButtonCheckedHighlightCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonCheckedHighlightBorderLabel);
            this.panel3.Controls.Add(this.couleurButtonCheckedHighlightBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonPressedBorderLabel);
            this.panel3.Controls.Add(this.couleurButtonPressedBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonPressedGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurButtonPressedGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonPressedGradientEndLabel);
            this.panel3.Controls.Add(this.couleurButtonPressedGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonPressedGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurButtonPressedGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonPressedHighlightLabel);
            this.panel3.Controls.Add(this.couleurButtonPressedHighlightCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonPressedHighlightBorderLabel);
            this.panel3.Controls.Add(this.couleurButtonPressedHighlightBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonSelectedBorderLabel);
            this.panel3.Controls.Add(this.couleurButtonSelectedBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonSelectedGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurButtonSelectedGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonSelectedGradientEndLabel);
            this.panel3.Controls.Add(this.couleurButtonSelectedGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonSelectedGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurButtonSelectedGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonSelectedHighlightLabel);
            this.panel3.Controls.Add(this.couleurButtonSelectedHighlightCtrlCouleur);
            this.panel3.Controls.Add(couleurButtonSelectedHighlightBorderLabel);
            this.panel3.Controls.Add(this.couleurButtonSelectedHighlightBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurCheckBackgroundLabel);
            this.panel3.Controls.Add(this.couleurCheckBackgroundCtrlCouleur);
            this.panel3.Controls.Add(couleurCheckPressedBackgroundLabel);
            this.panel3.Controls.Add(this.couleurCheckPressedBackgroundCtrlCouleur);
            this.panel3.Controls.Add(couleurCheckSelectedBackgroundLabel);
            this.panel3.Controls.Add(this.couleurCheckSelectedBackgroundCtrlCouleur);
            this.panel3.Controls.Add(couleurGripDarkLabel);
            this.panel3.Controls.Add(this.couleurGripDarkCtrlCouleur);
            this.panel3.Controls.Add(couleurGripLightLabel);
            this.panel3.Controls.Add(this.couleurGripLightCtrlCouleur);
            this.panel3.Controls.Add(couleurImageMarginGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurImageMarginGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurImageMarginGradientEndLabel);
            this.panel3.Controls.Add(this.couleurImageMarginGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurImageMarginGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurImageMarginGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurImageMarginRevealedGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurImageMarginRevealedGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurImageMarginRevealedGradientEndLabel);
            this.panel3.Controls.Add(this.couleurImageMarginRevealedGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurImageMarginRevealedGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurImageMarginRevealedGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuBorderLabel);
            this.panel3.Controls.Add(this.couleurMenuBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuItemBorderLabel);
            this.panel3.Controls.Add(this.couleurMenuItemBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuItemPressedGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurMenuItemPressedGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuItemPressedGradientEndLabel);
            this.panel3.Controls.Add(this.couleurMenuItemPressedGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuItemPressedGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurMenuItemPressedGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuItemSelectedLabel);
            this.panel3.Controls.Add(this.couleurMenuItemSelectedCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuItemSelectedGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurMenuItemSelectedGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuItemSelectedGradientEndLabel);
            this.panel3.Controls.Add(this.couleurMenuItemSelectedGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuStripGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurMenuStripGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurMenuStripGradientEndLabel);
            this.panel3.Controls.Add(this.couleurMenuStripGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurOverflowButtonGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurOverflowButtonGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurOverflowButtonGradientEndLabel);
            this.panel3.Controls.Add(this.couleurOverflowButtonGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurOverflowButtonGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurOverflowButtonGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurRaftingContainerGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurRaftingContainerGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurRaftingContainerGradientEndLabel);
            this.panel3.Controls.Add(this.couleurRaftingContainerGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurSeparatorDarkLabel);
            this.panel3.Controls.Add(this.couleurSeparatorDarkCtrlCouleur);
            this.panel3.Controls.Add(couleurSeparatorLightLabel);
            this.panel3.Controls.Add(this.couleurSeparatorLightCtrlCouleur);
            this.panel3.Controls.Add(couleurStatusStripGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurStatusStripGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurStatusStripGradientEndLabel);
            this.panel3.Controls.Add(this.couleurStatusStripGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripBorderLabel);
            this.panel3.Controls.Add(this.couleurToolStripBorderCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripContentPanelGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurToolStripContentPanelGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripContentPanelGradientEndLabel);
            this.panel3.Controls.Add(this.couleurToolStripContentPanelGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripDropDownBackgroundLabel);
            this.panel3.Controls.Add(this.couleurToolStripDropDownBackgroundCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurToolStripGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripGradientEndLabel);
            this.panel3.Controls.Add(this.couleurToolStripGradientEndCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripGradientMiddleLabel);
            this.panel3.Controls.Add(this.couleurToolStripGradientMiddleCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripPanelGradientBeginLabel);
            this.panel3.Controls.Add(this.couleurToolStripPanelGradientBeginCtrlCouleur);
            this.panel3.Controls.Add(couleurToolStripPanelGradientEndLabel);
            this.panel3.Controls.Add(this.couleurToolStripPanelGradientEndCtrlCouleur);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(710, 460);
            this.panel3.TabIndex = 1;
            // 
            // couleursSystemeCheckBox
            // 
            this.couleursSystemeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.themeBindingSource, "ToolStripColorTable.CouleursSysteme", true));
            this.couleursSystemeCheckBox.Location = new System.Drawing.Point(478, 46);
            this.couleursSystemeCheckBox.Name = "couleursSystemeCheckBox";
            this.couleursSystemeCheckBox.Size = new System.Drawing.Size(104, 24);
            this.couleursSystemeCheckBox.TabIndex = 115;
            this.couleursSystemeCheckBox.Text = "Couleur bis";
            // 
            // coinsArrondisCheckBox
            // 
            this.coinsArrondisCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.themeBindingSource, "ToolStripColorTable.CoinsArrondis", true));
            this.coinsArrondisCheckBox.Location = new System.Drawing.Point(478, 16);
            this.coinsArrondisCheckBox.Name = "coinsArrondisCheckBox";
            this.coinsArrondisCheckBox.Size = new System.Drawing.Size(104, 24);
            this.coinsArrondisCheckBox.TabIndex = 113;
            this.coinsArrondisCheckBox.Text = "Coins arrondis";
            // 
            // couleurButtonCheckedGradientBeginCtrlCouleur
            // 
            couleur69.A = ((byte)(255));
            couleur69.B = ((byte)(0));
            couleur69.G = ((byte)(0));
            couleur69.R = ((byte)(0));
            this.couleurButtonCheckedGradientBeginCtrlCouleur.CouleurSelectionnee = couleur69;
            this.couleurButtonCheckedGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonCheckedGradientBegin", true));
            this.couleurButtonCheckedGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 16);
            this.couleurButtonCheckedGradientBeginCtrlCouleur.Name = "couleurButtonCheckedGradientBeginCtrlCouleur";
            this.couleurButtonCheckedGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonCheckedGradientBeginCtrlCouleur.TabIndex = 1;
            // 
            // couleurButtonCheckedGradientEndCtrlCouleur
            // 
            couleur70.A = ((byte)(255));
            couleur70.B = ((byte)(0));
            couleur70.G = ((byte)(0));
            couleur70.R = ((byte)(0));
            this.couleurButtonCheckedGradientEndCtrlCouleur.CouleurSelectionnee = couleur70;
            this.couleurButtonCheckedGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonCheckedGradientEnd", true));
            this.couleurButtonCheckedGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 42);
            this.couleurButtonCheckedGradientEndCtrlCouleur.Name = "couleurButtonCheckedGradientEndCtrlCouleur";
            this.couleurButtonCheckedGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonCheckedGradientEndCtrlCouleur.TabIndex = 3;
            // 
            // couleurButtonCheckedGradientMiddleCtrlCouleur
            // 
            couleur71.A = ((byte)(255));
            couleur71.B = ((byte)(0));
            couleur71.G = ((byte)(0));
            couleur71.R = ((byte)(0));
            this.couleurButtonCheckedGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur71;
            this.couleurButtonCheckedGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonCheckedGradientMiddle", true));
            this.couleurButtonCheckedGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 68);
            this.couleurButtonCheckedGradientMiddleCtrlCouleur.Name = "couleurButtonCheckedGradientMiddleCtrlCouleur";
            this.couleurButtonCheckedGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonCheckedGradientMiddleCtrlCouleur.TabIndex = 5;
            // 
            // couleurButtonCheckedHighlightCtrlCouleur
            // 
            couleur72.A = ((byte)(255));
            couleur72.B = ((byte)(0));
            couleur72.G = ((byte)(0));
            couleur72.R = ((byte)(0));
            this.couleurButtonCheckedHighlightCtrlCouleur.CouleurSelectionnee = couleur72;
            this.couleurButtonCheckedHighlightCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonCheckedHighlight", true));
            this.couleurButtonCheckedHighlightCtrlCouleur.Location = new System.Drawing.Point(257, 94);
            this.couleurButtonCheckedHighlightCtrlCouleur.Name = "couleurButtonCheckedHighlightCtrlCouleur";
            this.couleurButtonCheckedHighlightCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonCheckedHighlightCtrlCouleur.TabIndex = 7;
            // 
            // couleurButtonCheckedHighlightBorderCtrlCouleur
            // 
            couleur73.A = ((byte)(255));
            couleur73.B = ((byte)(0));
            couleur73.G = ((byte)(0));
            couleur73.R = ((byte)(0));
            this.couleurButtonCheckedHighlightBorderCtrlCouleur.CouleurSelectionnee = couleur73;
            this.couleurButtonCheckedHighlightBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonCheckedHighlightBorder", true));
            this.couleurButtonCheckedHighlightBorderCtrlCouleur.Location = new System.Drawing.Point(257, 120);
            this.couleurButtonCheckedHighlightBorderCtrlCouleur.Name = "couleurButtonCheckedHighlightBorderCtrlCouleur";
            this.couleurButtonCheckedHighlightBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonCheckedHighlightBorderCtrlCouleur.TabIndex = 9;
            // 
            // couleurButtonPressedBorderCtrlCouleur
            // 
            couleur74.A = ((byte)(255));
            couleur74.B = ((byte)(0));
            couleur74.G = ((byte)(0));
            couleur74.R = ((byte)(0));
            this.couleurButtonPressedBorderCtrlCouleur.CouleurSelectionnee = couleur74;
            this.couleurButtonPressedBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonPressedBorder", true));
            this.couleurButtonPressedBorderCtrlCouleur.Location = new System.Drawing.Point(257, 146);
            this.couleurButtonPressedBorderCtrlCouleur.Name = "couleurButtonPressedBorderCtrlCouleur";
            this.couleurButtonPressedBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonPressedBorderCtrlCouleur.TabIndex = 11;
            // 
            // couleurButtonPressedGradientBeginCtrlCouleur
            // 
            couleur75.A = ((byte)(255));
            couleur75.B = ((byte)(0));
            couleur75.G = ((byte)(0));
            couleur75.R = ((byte)(0));
            this.couleurButtonPressedGradientBeginCtrlCouleur.CouleurSelectionnee = couleur75;
            this.couleurButtonPressedGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonPressedGradientBegin", true));
            this.couleurButtonPressedGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 172);
            this.couleurButtonPressedGradientBeginCtrlCouleur.Name = "couleurButtonPressedGradientBeginCtrlCouleur";
            this.couleurButtonPressedGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonPressedGradientBeginCtrlCouleur.TabIndex = 13;
            // 
            // couleurButtonPressedGradientEndCtrlCouleur
            // 
            couleur76.A = ((byte)(255));
            couleur76.B = ((byte)(0));
            couleur76.G = ((byte)(0));
            couleur76.R = ((byte)(0));
            this.couleurButtonPressedGradientEndCtrlCouleur.CouleurSelectionnee = couleur76;
            this.couleurButtonPressedGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonPressedGradientEnd", true));
            this.couleurButtonPressedGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 198);
            this.couleurButtonPressedGradientEndCtrlCouleur.Name = "couleurButtonPressedGradientEndCtrlCouleur";
            this.couleurButtonPressedGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonPressedGradientEndCtrlCouleur.TabIndex = 15;
            // 
            // couleurButtonPressedGradientMiddleCtrlCouleur
            // 
            couleur77.A = ((byte)(255));
            couleur77.B = ((byte)(0));
            couleur77.G = ((byte)(0));
            couleur77.R = ((byte)(0));
            this.couleurButtonPressedGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur77;
            this.couleurButtonPressedGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonPressedGradientMiddle", true));
            this.couleurButtonPressedGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 224);
            this.couleurButtonPressedGradientMiddleCtrlCouleur.Name = "couleurButtonPressedGradientMiddleCtrlCouleur";
            this.couleurButtonPressedGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonPressedGradientMiddleCtrlCouleur.TabIndex = 17;
            // 
            // couleurButtonPressedHighlightCtrlCouleur
            // 
            couleur78.A = ((byte)(255));
            couleur78.B = ((byte)(0));
            couleur78.G = ((byte)(0));
            couleur78.R = ((byte)(0));
            this.couleurButtonPressedHighlightCtrlCouleur.CouleurSelectionnee = couleur78;
            this.couleurButtonPressedHighlightCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonPressedHighlight", true));
            this.couleurButtonPressedHighlightCtrlCouleur.Location = new System.Drawing.Point(257, 250);
            this.couleurButtonPressedHighlightCtrlCouleur.Name = "couleurButtonPressedHighlightCtrlCouleur";
            this.couleurButtonPressedHighlightCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonPressedHighlightCtrlCouleur.TabIndex = 19;
            // 
            // couleurButtonPressedHighlightBorderCtrlCouleur
            // 
            couleur79.A = ((byte)(255));
            couleur79.B = ((byte)(0));
            couleur79.G = ((byte)(0));
            couleur79.R = ((byte)(0));
            this.couleurButtonPressedHighlightBorderCtrlCouleur.CouleurSelectionnee = couleur79;
            this.couleurButtonPressedHighlightBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonPressedHighlightBorder", true));
            this.couleurButtonPressedHighlightBorderCtrlCouleur.Location = new System.Drawing.Point(257, 276);
            this.couleurButtonPressedHighlightBorderCtrlCouleur.Name = "couleurButtonPressedHighlightBorderCtrlCouleur";
            this.couleurButtonPressedHighlightBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonPressedHighlightBorderCtrlCouleur.TabIndex = 21;
            // 
            // couleurButtonSelectedBorderCtrlCouleur
            // 
            couleur80.A = ((byte)(255));
            couleur80.B = ((byte)(0));
            couleur80.G = ((byte)(0));
            couleur80.R = ((byte)(0));
            this.couleurButtonSelectedBorderCtrlCouleur.CouleurSelectionnee = couleur80;
            this.couleurButtonSelectedBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonSelectedBorder", true));
            this.couleurButtonSelectedBorderCtrlCouleur.Location = new System.Drawing.Point(257, 302);
            this.couleurButtonSelectedBorderCtrlCouleur.Name = "couleurButtonSelectedBorderCtrlCouleur";
            this.couleurButtonSelectedBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonSelectedBorderCtrlCouleur.TabIndex = 23;
            // 
            // couleurButtonSelectedGradientBeginCtrlCouleur
            // 
            couleur81.A = ((byte)(255));
            couleur81.B = ((byte)(0));
            couleur81.G = ((byte)(0));
            couleur81.R = ((byte)(0));
            this.couleurButtonSelectedGradientBeginCtrlCouleur.CouleurSelectionnee = couleur81;
            this.couleurButtonSelectedGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonSelectedGradientBegin", true));
            this.couleurButtonSelectedGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 328);
            this.couleurButtonSelectedGradientBeginCtrlCouleur.Name = "couleurButtonSelectedGradientBeginCtrlCouleur";
            this.couleurButtonSelectedGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonSelectedGradientBeginCtrlCouleur.TabIndex = 25;
            // 
            // couleurButtonSelectedGradientEndCtrlCouleur
            // 
            couleur82.A = ((byte)(255));
            couleur82.B = ((byte)(0));
            couleur82.G = ((byte)(0));
            couleur82.R = ((byte)(0));
            this.couleurButtonSelectedGradientEndCtrlCouleur.CouleurSelectionnee = couleur82;
            this.couleurButtonSelectedGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonSelectedGradientEnd", true));
            this.couleurButtonSelectedGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 354);
            this.couleurButtonSelectedGradientEndCtrlCouleur.Name = "couleurButtonSelectedGradientEndCtrlCouleur";
            this.couleurButtonSelectedGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonSelectedGradientEndCtrlCouleur.TabIndex = 27;
            // 
            // couleurButtonSelectedGradientMiddleCtrlCouleur
            // 
            couleur83.A = ((byte)(255));
            couleur83.B = ((byte)(0));
            couleur83.G = ((byte)(0));
            couleur83.R = ((byte)(0));
            this.couleurButtonSelectedGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur83;
            this.couleurButtonSelectedGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonSelectedGradientMiddle", true));
            this.couleurButtonSelectedGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 380);
            this.couleurButtonSelectedGradientMiddleCtrlCouleur.Name = "couleurButtonSelectedGradientMiddleCtrlCouleur";
            this.couleurButtonSelectedGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonSelectedGradientMiddleCtrlCouleur.TabIndex = 29;
            // 
            // couleurButtonSelectedHighlightCtrlCouleur
            // 
            couleur84.A = ((byte)(255));
            couleur84.B = ((byte)(0));
            couleur84.G = ((byte)(0));
            couleur84.R = ((byte)(0));
            this.couleurButtonSelectedHighlightCtrlCouleur.CouleurSelectionnee = couleur84;
            this.couleurButtonSelectedHighlightCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonSelectedHighlight", true));
            this.couleurButtonSelectedHighlightCtrlCouleur.Location = new System.Drawing.Point(257, 406);
            this.couleurButtonSelectedHighlightCtrlCouleur.Name = "couleurButtonSelectedHighlightCtrlCouleur";
            this.couleurButtonSelectedHighlightCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonSelectedHighlightCtrlCouleur.TabIndex = 31;
            // 
            // couleurButtonSelectedHighlightBorderCtrlCouleur
            // 
            couleur85.A = ((byte)(255));
            couleur85.B = ((byte)(0));
            couleur85.G = ((byte)(0));
            couleur85.R = ((byte)(0));
            this.couleurButtonSelectedHighlightBorderCtrlCouleur.CouleurSelectionnee = couleur85;
            this.couleurButtonSelectedHighlightBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurButtonSelectedHighlightBorder", true));
            this.couleurButtonSelectedHighlightBorderCtrlCouleur.Location = new System.Drawing.Point(257, 432);
            this.couleurButtonSelectedHighlightBorderCtrlCouleur.Name = "couleurButtonSelectedHighlightBorderCtrlCouleur";
            this.couleurButtonSelectedHighlightBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurButtonSelectedHighlightBorderCtrlCouleur.TabIndex = 33;
            // 
            // couleurCheckBackgroundCtrlCouleur
            // 
            couleur86.A = ((byte)(255));
            couleur86.B = ((byte)(0));
            couleur86.G = ((byte)(0));
            couleur86.R = ((byte)(0));
            this.couleurCheckBackgroundCtrlCouleur.CouleurSelectionnee = couleur86;
            this.couleurCheckBackgroundCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurCheckBackground", true));
            this.couleurCheckBackgroundCtrlCouleur.Location = new System.Drawing.Point(257, 458);
            this.couleurCheckBackgroundCtrlCouleur.Name = "couleurCheckBackgroundCtrlCouleur";
            this.couleurCheckBackgroundCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurCheckBackgroundCtrlCouleur.TabIndex = 35;
            // 
            // couleurCheckPressedBackgroundCtrlCouleur
            // 
            couleur87.A = ((byte)(255));
            couleur87.B = ((byte)(0));
            couleur87.G = ((byte)(0));
            couleur87.R = ((byte)(0));
            this.couleurCheckPressedBackgroundCtrlCouleur.CouleurSelectionnee = couleur87;
            this.couleurCheckPressedBackgroundCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurCheckPressedBackground", true));
            this.couleurCheckPressedBackgroundCtrlCouleur.Location = new System.Drawing.Point(257, 484);
            this.couleurCheckPressedBackgroundCtrlCouleur.Name = "couleurCheckPressedBackgroundCtrlCouleur";
            this.couleurCheckPressedBackgroundCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurCheckPressedBackgroundCtrlCouleur.TabIndex = 37;
            // 
            // couleurCheckSelectedBackgroundCtrlCouleur
            // 
            couleur88.A = ((byte)(255));
            couleur88.B = ((byte)(0));
            couleur88.G = ((byte)(0));
            couleur88.R = ((byte)(0));
            this.couleurCheckSelectedBackgroundCtrlCouleur.CouleurSelectionnee = couleur88;
            this.couleurCheckSelectedBackgroundCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurCheckSelectedBackground", true));
            this.couleurCheckSelectedBackgroundCtrlCouleur.Location = new System.Drawing.Point(257, 510);
            this.couleurCheckSelectedBackgroundCtrlCouleur.Name = "couleurCheckSelectedBackgroundCtrlCouleur";
            this.couleurCheckSelectedBackgroundCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurCheckSelectedBackgroundCtrlCouleur.TabIndex = 39;
            // 
            // couleurGripDarkCtrlCouleur
            // 
            couleur89.A = ((byte)(255));
            couleur89.B = ((byte)(0));
            couleur89.G = ((byte)(0));
            couleur89.R = ((byte)(0));
            this.couleurGripDarkCtrlCouleur.CouleurSelectionnee = couleur89;
            this.couleurGripDarkCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurGripDark", true));
            this.couleurGripDarkCtrlCouleur.Location = new System.Drawing.Point(257, 536);
            this.couleurGripDarkCtrlCouleur.Name = "couleurGripDarkCtrlCouleur";
            this.couleurGripDarkCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurGripDarkCtrlCouleur.TabIndex = 41;
            // 
            // couleurGripLightCtrlCouleur
            // 
            couleur90.A = ((byte)(255));
            couleur90.B = ((byte)(0));
            couleur90.G = ((byte)(0));
            couleur90.R = ((byte)(0));
            this.couleurGripLightCtrlCouleur.CouleurSelectionnee = couleur90;
            this.couleurGripLightCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurGripLight", true));
            this.couleurGripLightCtrlCouleur.Location = new System.Drawing.Point(257, 562);
            this.couleurGripLightCtrlCouleur.Name = "couleurGripLightCtrlCouleur";
            this.couleurGripLightCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurGripLightCtrlCouleur.TabIndex = 43;
            // 
            // couleurImageMarginGradientBeginCtrlCouleur
            // 
            couleur91.A = ((byte)(255));
            couleur91.B = ((byte)(0));
            couleur91.G = ((byte)(0));
            couleur91.R = ((byte)(0));
            this.couleurImageMarginGradientBeginCtrlCouleur.CouleurSelectionnee = couleur91;
            this.couleurImageMarginGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurImageMarginGradientBegin", true));
            this.couleurImageMarginGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 588);
            this.couleurImageMarginGradientBeginCtrlCouleur.Name = "couleurImageMarginGradientBeginCtrlCouleur";
            this.couleurImageMarginGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurImageMarginGradientBeginCtrlCouleur.TabIndex = 45;
            // 
            // couleurImageMarginGradientEndCtrlCouleur
            // 
            couleur92.A = ((byte)(255));
            couleur92.B = ((byte)(0));
            couleur92.G = ((byte)(0));
            couleur92.R = ((byte)(0));
            this.couleurImageMarginGradientEndCtrlCouleur.CouleurSelectionnee = couleur92;
            this.couleurImageMarginGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurImageMarginGradientEnd", true));
            this.couleurImageMarginGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 614);
            this.couleurImageMarginGradientEndCtrlCouleur.Name = "couleurImageMarginGradientEndCtrlCouleur";
            this.couleurImageMarginGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurImageMarginGradientEndCtrlCouleur.TabIndex = 47;
            // 
            // couleurImageMarginGradientMiddleCtrlCouleur
            // 
            couleur93.A = ((byte)(255));
            couleur93.B = ((byte)(0));
            couleur93.G = ((byte)(0));
            couleur93.R = ((byte)(0));
            this.couleurImageMarginGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur93;
            this.couleurImageMarginGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurImageMarginGradientMiddle", true));
            this.couleurImageMarginGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 640);
            this.couleurImageMarginGradientMiddleCtrlCouleur.Name = "couleurImageMarginGradientMiddleCtrlCouleur";
            this.couleurImageMarginGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurImageMarginGradientMiddleCtrlCouleur.TabIndex = 49;
            // 
            // couleurImageMarginRevealedGradientBeginCtrlCouleur
            // 
            couleur94.A = ((byte)(255));
            couleur94.B = ((byte)(0));
            couleur94.G = ((byte)(0));
            couleur94.R = ((byte)(0));
            this.couleurImageMarginRevealedGradientBeginCtrlCouleur.CouleurSelectionnee = couleur94;
            this.couleurImageMarginRevealedGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurImageMarginRevealedGradientBegin", true));
            this.couleurImageMarginRevealedGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 666);
            this.couleurImageMarginRevealedGradientBeginCtrlCouleur.Name = "couleurImageMarginRevealedGradientBeginCtrlCouleur";
            this.couleurImageMarginRevealedGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurImageMarginRevealedGradientBeginCtrlCouleur.TabIndex = 51;
            // 
            // couleurImageMarginRevealedGradientEndCtrlCouleur
            // 
            couleur95.A = ((byte)(255));
            couleur95.B = ((byte)(0));
            couleur95.G = ((byte)(0));
            couleur95.R = ((byte)(0));
            this.couleurImageMarginRevealedGradientEndCtrlCouleur.CouleurSelectionnee = couleur95;
            this.couleurImageMarginRevealedGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurImageMarginRevealedGradientEnd", true));
            this.couleurImageMarginRevealedGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 692);
            this.couleurImageMarginRevealedGradientEndCtrlCouleur.Name = "couleurImageMarginRevealedGradientEndCtrlCouleur";
            this.couleurImageMarginRevealedGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurImageMarginRevealedGradientEndCtrlCouleur.TabIndex = 53;
            // 
            // couleurImageMarginRevealedGradientMiddleCtrlCouleur
            // 
            couleur96.A = ((byte)(255));
            couleur96.B = ((byte)(0));
            couleur96.G = ((byte)(0));
            couleur96.R = ((byte)(0));
            this.couleurImageMarginRevealedGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur96;
            this.couleurImageMarginRevealedGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurImageMarginRevealedGradientMiddle", true));
            this.couleurImageMarginRevealedGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 718);
            this.couleurImageMarginRevealedGradientMiddleCtrlCouleur.Name = "couleurImageMarginRevealedGradientMiddleCtrlCouleur";
            this.couleurImageMarginRevealedGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurImageMarginRevealedGradientMiddleCtrlCouleur.TabIndex = 55;
            // 
            // couleurMenuBorderCtrlCouleur
            // 
            couleur97.A = ((byte)(255));
            couleur97.B = ((byte)(0));
            couleur97.G = ((byte)(0));
            couleur97.R = ((byte)(0));
            this.couleurMenuBorderCtrlCouleur.CouleurSelectionnee = couleur97;
            this.couleurMenuBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuBorder", true));
            this.couleurMenuBorderCtrlCouleur.Location = new System.Drawing.Point(257, 744);
            this.couleurMenuBorderCtrlCouleur.Name = "couleurMenuBorderCtrlCouleur";
            this.couleurMenuBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuBorderCtrlCouleur.TabIndex = 57;
            // 
            // couleurMenuItemBorderCtrlCouleur
            // 
            couleur98.A = ((byte)(255));
            couleur98.B = ((byte)(0));
            couleur98.G = ((byte)(0));
            couleur98.R = ((byte)(0));
            this.couleurMenuItemBorderCtrlCouleur.CouleurSelectionnee = couleur98;
            this.couleurMenuItemBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuItemBorder", true));
            this.couleurMenuItemBorderCtrlCouleur.Location = new System.Drawing.Point(257, 770);
            this.couleurMenuItemBorderCtrlCouleur.Name = "couleurMenuItemBorderCtrlCouleur";
            this.couleurMenuItemBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuItemBorderCtrlCouleur.TabIndex = 59;
            // 
            // couleurMenuItemPressedGradientBeginCtrlCouleur
            // 
            couleur99.A = ((byte)(255));
            couleur99.B = ((byte)(0));
            couleur99.G = ((byte)(0));
            couleur99.R = ((byte)(0));
            this.couleurMenuItemPressedGradientBeginCtrlCouleur.CouleurSelectionnee = couleur99;
            this.couleurMenuItemPressedGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuItemPressedGradientBegin", true));
            this.couleurMenuItemPressedGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 796);
            this.couleurMenuItemPressedGradientBeginCtrlCouleur.Name = "couleurMenuItemPressedGradientBeginCtrlCouleur";
            this.couleurMenuItemPressedGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuItemPressedGradientBeginCtrlCouleur.TabIndex = 61;
            // 
            // couleurMenuItemPressedGradientEndCtrlCouleur
            // 
            couleur100.A = ((byte)(255));
            couleur100.B = ((byte)(0));
            couleur100.G = ((byte)(0));
            couleur100.R = ((byte)(0));
            this.couleurMenuItemPressedGradientEndCtrlCouleur.CouleurSelectionnee = couleur100;
            this.couleurMenuItemPressedGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuItemPressedGradientEnd", true));
            this.couleurMenuItemPressedGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 822);
            this.couleurMenuItemPressedGradientEndCtrlCouleur.Name = "couleurMenuItemPressedGradientEndCtrlCouleur";
            this.couleurMenuItemPressedGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuItemPressedGradientEndCtrlCouleur.TabIndex = 63;
            // 
            // couleurMenuItemPressedGradientMiddleCtrlCouleur
            // 
            couleur101.A = ((byte)(255));
            couleur101.B = ((byte)(0));
            couleur101.G = ((byte)(0));
            couleur101.R = ((byte)(0));
            this.couleurMenuItemPressedGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur101;
            this.couleurMenuItemPressedGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuItemPressedGradientMiddle", true));
            this.couleurMenuItemPressedGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 848);
            this.couleurMenuItemPressedGradientMiddleCtrlCouleur.Name = "couleurMenuItemPressedGradientMiddleCtrlCouleur";
            this.couleurMenuItemPressedGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuItemPressedGradientMiddleCtrlCouleur.TabIndex = 65;
            // 
            // couleurMenuItemSelectedCtrlCouleur
            // 
            couleur102.A = ((byte)(255));
            couleur102.B = ((byte)(0));
            couleur102.G = ((byte)(0));
            couleur102.R = ((byte)(0));
            this.couleurMenuItemSelectedCtrlCouleur.CouleurSelectionnee = couleur102;
            this.couleurMenuItemSelectedCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuItemSelected", true));
            this.couleurMenuItemSelectedCtrlCouleur.Location = new System.Drawing.Point(257, 874);
            this.couleurMenuItemSelectedCtrlCouleur.Name = "couleurMenuItemSelectedCtrlCouleur";
            this.couleurMenuItemSelectedCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuItemSelectedCtrlCouleur.TabIndex = 67;
            // 
            // couleurMenuItemSelectedGradientBeginCtrlCouleur
            // 
            couleur103.A = ((byte)(255));
            couleur103.B = ((byte)(0));
            couleur103.G = ((byte)(0));
            couleur103.R = ((byte)(0));
            this.couleurMenuItemSelectedGradientBeginCtrlCouleur.CouleurSelectionnee = couleur103;
            this.couleurMenuItemSelectedGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuItemSelectedGradientBegin", true));
            this.couleurMenuItemSelectedGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 900);
            this.couleurMenuItemSelectedGradientBeginCtrlCouleur.Name = "couleurMenuItemSelectedGradientBeginCtrlCouleur";
            this.couleurMenuItemSelectedGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuItemSelectedGradientBeginCtrlCouleur.TabIndex = 69;
            // 
            // couleurMenuItemSelectedGradientEndCtrlCouleur
            // 
            couleur104.A = ((byte)(255));
            couleur104.B = ((byte)(0));
            couleur104.G = ((byte)(0));
            couleur104.R = ((byte)(0));
            this.couleurMenuItemSelectedGradientEndCtrlCouleur.CouleurSelectionnee = couleur104;
            this.couleurMenuItemSelectedGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuItemSelectedGradientEnd", true));
            this.couleurMenuItemSelectedGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 926);
            this.couleurMenuItemSelectedGradientEndCtrlCouleur.Name = "couleurMenuItemSelectedGradientEndCtrlCouleur";
            this.couleurMenuItemSelectedGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuItemSelectedGradientEndCtrlCouleur.TabIndex = 71;
            // 
            // couleurMenuStripGradientBeginCtrlCouleur
            // 
            couleur105.A = ((byte)(255));
            couleur105.B = ((byte)(0));
            couleur105.G = ((byte)(0));
            couleur105.R = ((byte)(0));
            this.couleurMenuStripGradientBeginCtrlCouleur.CouleurSelectionnee = couleur105;
            this.couleurMenuStripGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuStripGradientBegin", true));
            this.couleurMenuStripGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 952);
            this.couleurMenuStripGradientBeginCtrlCouleur.Name = "couleurMenuStripGradientBeginCtrlCouleur";
            this.couleurMenuStripGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuStripGradientBeginCtrlCouleur.TabIndex = 73;
            // 
            // couleurMenuStripGradientEndCtrlCouleur
            // 
            couleur106.A = ((byte)(255));
            couleur106.B = ((byte)(0));
            couleur106.G = ((byte)(0));
            couleur106.R = ((byte)(0));
            this.couleurMenuStripGradientEndCtrlCouleur.CouleurSelectionnee = couleur106;
            this.couleurMenuStripGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurMenuStripGradientEnd", true));
            this.couleurMenuStripGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 978);
            this.couleurMenuStripGradientEndCtrlCouleur.Name = "couleurMenuStripGradientEndCtrlCouleur";
            this.couleurMenuStripGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurMenuStripGradientEndCtrlCouleur.TabIndex = 75;
            // 
            // couleurOverflowButtonGradientBeginCtrlCouleur
            // 
            couleur107.A = ((byte)(255));
            couleur107.B = ((byte)(0));
            couleur107.G = ((byte)(0));
            couleur107.R = ((byte)(0));
            this.couleurOverflowButtonGradientBeginCtrlCouleur.CouleurSelectionnee = couleur107;
            this.couleurOverflowButtonGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurOverflowButtonGradientBegin", true));
            this.couleurOverflowButtonGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 1004);
            this.couleurOverflowButtonGradientBeginCtrlCouleur.Name = "couleurOverflowButtonGradientBeginCtrlCouleur";
            this.couleurOverflowButtonGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurOverflowButtonGradientBeginCtrlCouleur.TabIndex = 77;
            // 
            // couleurOverflowButtonGradientEndCtrlCouleur
            // 
            couleur108.A = ((byte)(255));
            couleur108.B = ((byte)(0));
            couleur108.G = ((byte)(0));
            couleur108.R = ((byte)(0));
            this.couleurOverflowButtonGradientEndCtrlCouleur.CouleurSelectionnee = couleur108;
            this.couleurOverflowButtonGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurOverflowButtonGradientEnd", true));
            this.couleurOverflowButtonGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 1030);
            this.couleurOverflowButtonGradientEndCtrlCouleur.Name = "couleurOverflowButtonGradientEndCtrlCouleur";
            this.couleurOverflowButtonGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurOverflowButtonGradientEndCtrlCouleur.TabIndex = 79;
            // 
            // couleurOverflowButtonGradientMiddleCtrlCouleur
            // 
            couleur109.A = ((byte)(255));
            couleur109.B = ((byte)(0));
            couleur109.G = ((byte)(0));
            couleur109.R = ((byte)(0));
            this.couleurOverflowButtonGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur109;
            this.couleurOverflowButtonGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurOverflowButtonGradientMiddle", true));
            this.couleurOverflowButtonGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 1056);
            this.couleurOverflowButtonGradientMiddleCtrlCouleur.Name = "couleurOverflowButtonGradientMiddleCtrlCouleur";
            this.couleurOverflowButtonGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurOverflowButtonGradientMiddleCtrlCouleur.TabIndex = 81;
            // 
            // couleurRaftingContainerGradientBeginCtrlCouleur
            // 
            couleur110.A = ((byte)(255));
            couleur110.B = ((byte)(0));
            couleur110.G = ((byte)(0));
            couleur110.R = ((byte)(0));
            this.couleurRaftingContainerGradientBeginCtrlCouleur.CouleurSelectionnee = couleur110;
            this.couleurRaftingContainerGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurRaftingContainerGradientBegin", true));
            this.couleurRaftingContainerGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 1082);
            this.couleurRaftingContainerGradientBeginCtrlCouleur.Name = "couleurRaftingContainerGradientBeginCtrlCouleur";
            this.couleurRaftingContainerGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurRaftingContainerGradientBeginCtrlCouleur.TabIndex = 83;
            // 
            // couleurRaftingContainerGradientEndCtrlCouleur
            // 
            couleur111.A = ((byte)(255));
            couleur111.B = ((byte)(0));
            couleur111.G = ((byte)(0));
            couleur111.R = ((byte)(0));
            this.couleurRaftingContainerGradientEndCtrlCouleur.CouleurSelectionnee = couleur111;
            this.couleurRaftingContainerGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurRaftingContainerGradientEnd", true));
            this.couleurRaftingContainerGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 1108);
            this.couleurRaftingContainerGradientEndCtrlCouleur.Name = "couleurRaftingContainerGradientEndCtrlCouleur";
            this.couleurRaftingContainerGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurRaftingContainerGradientEndCtrlCouleur.TabIndex = 85;
            // 
            // couleurSeparatorDarkCtrlCouleur
            // 
            couleur112.A = ((byte)(255));
            couleur112.B = ((byte)(0));
            couleur112.G = ((byte)(0));
            couleur112.R = ((byte)(0));
            this.couleurSeparatorDarkCtrlCouleur.CouleurSelectionnee = couleur112;
            this.couleurSeparatorDarkCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurSeparatorDark", true));
            this.couleurSeparatorDarkCtrlCouleur.Location = new System.Drawing.Point(257, 1134);
            this.couleurSeparatorDarkCtrlCouleur.Name = "couleurSeparatorDarkCtrlCouleur";
            this.couleurSeparatorDarkCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurSeparatorDarkCtrlCouleur.TabIndex = 87;
            // 
            // couleurSeparatorLightCtrlCouleur
            // 
            couleur113.A = ((byte)(255));
            couleur113.B = ((byte)(0));
            couleur113.G = ((byte)(0));
            couleur113.R = ((byte)(0));
            this.couleurSeparatorLightCtrlCouleur.CouleurSelectionnee = couleur113;
            this.couleurSeparatorLightCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurSeparatorLight", true));
            this.couleurSeparatorLightCtrlCouleur.Location = new System.Drawing.Point(257, 1160);
            this.couleurSeparatorLightCtrlCouleur.Name = "couleurSeparatorLightCtrlCouleur";
            this.couleurSeparatorLightCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurSeparatorLightCtrlCouleur.TabIndex = 89;
            // 
            // couleurStatusStripGradientBeginCtrlCouleur
            // 
            couleur114.A = ((byte)(255));
            couleur114.B = ((byte)(0));
            couleur114.G = ((byte)(0));
            couleur114.R = ((byte)(0));
            this.couleurStatusStripGradientBeginCtrlCouleur.CouleurSelectionnee = couleur114;
            this.couleurStatusStripGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurStatusStripGradientBegin", true));
            this.couleurStatusStripGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 1186);
            this.couleurStatusStripGradientBeginCtrlCouleur.Name = "couleurStatusStripGradientBeginCtrlCouleur";
            this.couleurStatusStripGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurStatusStripGradientBeginCtrlCouleur.TabIndex = 91;
            // 
            // couleurStatusStripGradientEndCtrlCouleur
            // 
            couleur115.A = ((byte)(255));
            couleur115.B = ((byte)(0));
            couleur115.G = ((byte)(0));
            couleur115.R = ((byte)(0));
            this.couleurStatusStripGradientEndCtrlCouleur.CouleurSelectionnee = couleur115;
            this.couleurStatusStripGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurStatusStripGradientEnd", true));
            this.couleurStatusStripGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 1212);
            this.couleurStatusStripGradientEndCtrlCouleur.Name = "couleurStatusStripGradientEndCtrlCouleur";
            this.couleurStatusStripGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurStatusStripGradientEndCtrlCouleur.TabIndex = 93;
            // 
            // couleurToolStripBorderCtrlCouleur
            // 
            couleur116.A = ((byte)(255));
            couleur116.B = ((byte)(0));
            couleur116.G = ((byte)(0));
            couleur116.R = ((byte)(0));
            this.couleurToolStripBorderCtrlCouleur.CouleurSelectionnee = couleur116;
            this.couleurToolStripBorderCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripBorder", true));
            this.couleurToolStripBorderCtrlCouleur.Location = new System.Drawing.Point(257, 1238);
            this.couleurToolStripBorderCtrlCouleur.Name = "couleurToolStripBorderCtrlCouleur";
            this.couleurToolStripBorderCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripBorderCtrlCouleur.TabIndex = 95;
            // 
            // couleurToolStripContentPanelGradientBeginCtrlCouleur
            // 
            couleur117.A = ((byte)(255));
            couleur117.B = ((byte)(0));
            couleur117.G = ((byte)(0));
            couleur117.R = ((byte)(0));
            this.couleurToolStripContentPanelGradientBeginCtrlCouleur.CouleurSelectionnee = couleur117;
            this.couleurToolStripContentPanelGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripContentPanelGradientBegin", true));
            this.couleurToolStripContentPanelGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 1264);
            this.couleurToolStripContentPanelGradientBeginCtrlCouleur.Name = "couleurToolStripContentPanelGradientBeginCtrlCouleur";
            this.couleurToolStripContentPanelGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripContentPanelGradientBeginCtrlCouleur.TabIndex = 97;
            // 
            // couleurToolStripContentPanelGradientEndCtrlCouleur
            // 
            couleur118.A = ((byte)(255));
            couleur118.B = ((byte)(0));
            couleur118.G = ((byte)(0));
            couleur118.R = ((byte)(0));
            this.couleurToolStripContentPanelGradientEndCtrlCouleur.CouleurSelectionnee = couleur118;
            this.couleurToolStripContentPanelGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripContentPanelGradientEnd", true));
            this.couleurToolStripContentPanelGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 1290);
            this.couleurToolStripContentPanelGradientEndCtrlCouleur.Name = "couleurToolStripContentPanelGradientEndCtrlCouleur";
            this.couleurToolStripContentPanelGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripContentPanelGradientEndCtrlCouleur.TabIndex = 99;
            // 
            // couleurToolStripDropDownBackgroundCtrlCouleur
            // 
            couleur119.A = ((byte)(255));
            couleur119.B = ((byte)(0));
            couleur119.G = ((byte)(0));
            couleur119.R = ((byte)(0));
            this.couleurToolStripDropDownBackgroundCtrlCouleur.CouleurSelectionnee = couleur119;
            this.couleurToolStripDropDownBackgroundCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripDropDownBackground", true));
            this.couleurToolStripDropDownBackgroundCtrlCouleur.Location = new System.Drawing.Point(257, 1316);
            this.couleurToolStripDropDownBackgroundCtrlCouleur.Name = "couleurToolStripDropDownBackgroundCtrlCouleur";
            this.couleurToolStripDropDownBackgroundCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripDropDownBackgroundCtrlCouleur.TabIndex = 101;
            // 
            // couleurToolStripGradientBeginCtrlCouleur
            // 
            couleur120.A = ((byte)(255));
            couleur120.B = ((byte)(0));
            couleur120.G = ((byte)(0));
            couleur120.R = ((byte)(0));
            this.couleurToolStripGradientBeginCtrlCouleur.CouleurSelectionnee = couleur120;
            this.couleurToolStripGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripGradientBegin", true));
            this.couleurToolStripGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 1342);
            this.couleurToolStripGradientBeginCtrlCouleur.Name = "couleurToolStripGradientBeginCtrlCouleur";
            this.couleurToolStripGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripGradientBeginCtrlCouleur.TabIndex = 103;
            // 
            // couleurToolStripGradientEndCtrlCouleur
            // 
            couleur121.A = ((byte)(255));
            couleur121.B = ((byte)(0));
            couleur121.G = ((byte)(0));
            couleur121.R = ((byte)(0));
            this.couleurToolStripGradientEndCtrlCouleur.CouleurSelectionnee = couleur121;
            this.couleurToolStripGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripGradientEnd", true));
            this.couleurToolStripGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 1368);
            this.couleurToolStripGradientEndCtrlCouleur.Name = "couleurToolStripGradientEndCtrlCouleur";
            this.couleurToolStripGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripGradientEndCtrlCouleur.TabIndex = 105;
            // 
            // couleurToolStripGradientMiddleCtrlCouleur
            // 
            couleur122.A = ((byte)(255));
            couleur122.B = ((byte)(0));
            couleur122.G = ((byte)(0));
            couleur122.R = ((byte)(0));
            this.couleurToolStripGradientMiddleCtrlCouleur.CouleurSelectionnee = couleur122;
            this.couleurToolStripGradientMiddleCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripGradientMiddle", true));
            this.couleurToolStripGradientMiddleCtrlCouleur.Location = new System.Drawing.Point(257, 1394);
            this.couleurToolStripGradientMiddleCtrlCouleur.Name = "couleurToolStripGradientMiddleCtrlCouleur";
            this.couleurToolStripGradientMiddleCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripGradientMiddleCtrlCouleur.TabIndex = 107;
            // 
            // couleurToolStripPanelGradientBeginCtrlCouleur
            // 
            couleur123.A = ((byte)(255));
            couleur123.B = ((byte)(0));
            couleur123.G = ((byte)(0));
            couleur123.R = ((byte)(0));
            this.couleurToolStripPanelGradientBeginCtrlCouleur.CouleurSelectionnee = couleur123;
            this.couleurToolStripPanelGradientBeginCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripPanelGradientBegin", true));
            this.couleurToolStripPanelGradientBeginCtrlCouleur.Location = new System.Drawing.Point(257, 1420);
            this.couleurToolStripPanelGradientBeginCtrlCouleur.Name = "couleurToolStripPanelGradientBeginCtrlCouleur";
            this.couleurToolStripPanelGradientBeginCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripPanelGradientBeginCtrlCouleur.TabIndex = 109;
            // 
            // couleurToolStripPanelGradientEndCtrlCouleur
            // 
            couleur124.A = ((byte)(255));
            couleur124.B = ((byte)(0));
            couleur124.G = ((byte)(0));
            couleur124.R = ((byte)(0));
            this.couleurToolStripPanelGradientEndCtrlCouleur.CouleurSelectionnee = couleur124;
            this.couleurToolStripPanelGradientEndCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "ToolStripColorTable.CouleurToolStripPanelGradientEnd", true));
            this.couleurToolStripPanelGradientEndCtrlCouleur.Location = new System.Drawing.Point(257, 1446);
            this.couleurToolStripPanelGradientEndCtrlCouleur.Name = "couleurToolStripPanelGradientEndCtrlCouleur";
            this.couleurToolStripPanelGradientEndCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.couleurToolStripPanelGradientEndCtrlCouleur.TabIndex = 111;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(-22, -68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.TabIndex = 0;
            // 
            // CMB_ThemesDispo
            // 
            this.CMB_ThemesDispo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CMB_ThemesDispo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_ThemesDispo.FormattingEnabled = true;
            this.CMB_ThemesDispo.Location = new System.Drawing.Point(119, 9);
            this.CMB_ThemesDispo.Name = "CMB_ThemesDispo";
            this.CMB_ThemesDispo.Size = new System.Drawing.Size(488, 21);
            this.CMB_ThemesDispo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Thèmes disponibles :";
            // 
            // CMD_Charger
            // 
            this.CMD_Charger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Charger.Location = new System.Drawing.Point(613, 7);
            this.CMD_Charger.Name = "CMD_Charger";
            this.CMD_Charger.Size = new System.Drawing.Size(107, 23);
            this.CMD_Charger.TabIndex = 3;
            this.CMD_Charger.Text = "Charger le thème";
            this.CMD_Charger.UseVisualStyleBackColor = true;
            this.CMD_Charger.Click += new System.EventHandler(this.CMD_Charger_Click);
            // 
            // CMD_Sauvegarder
            // 
            this.CMD_Sauvegarder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Sauvegarder.Location = new System.Drawing.Point(584, 523);
            this.CMD_Sauvegarder.Name = "CMD_Sauvegarder";
            this.CMD_Sauvegarder.Size = new System.Drawing.Size(139, 23);
            this.CMD_Sauvegarder.TabIndex = 4;
            this.CMD_Sauvegarder.Text = "Sauvegarder ce thème";
            this.CMD_Sauvegarder.UseVisualStyleBackColor = true;
            this.CMD_Sauvegarder.Click += new System.EventHandler(this.CMD_Sauvegarder_Click);
            // 
            // TXT_NxTheme
            // 
            this.TXT_NxTheme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_NxTheme.Location = new System.Drawing.Point(119, 525);
            this.TXT_NxTheme.Name = "TXT_NxTheme";
            this.TXT_NxTheme.Size = new System.Drawing.Size(459, 20);
            this.TXT_NxTheme.TabIndex = 5;
            this.TXT_NxTheme.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TXT_NxTheme_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 528);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Nom du thème :";
            // 
            // texteAudienceLabel
            // 
            texteAudienceLabel.AutoSize = true;
            texteAudienceLabel.Location = new System.Drawing.Point(12, 425);
            texteAudienceLabel.Name = "texteAudienceLabel";
            texteAudienceLabel.Size = new System.Drawing.Size(85, 13);
            texteAudienceLabel.TabIndex = 28;
            texteAudienceLabel.Text = "Texte Audience:";
            // 
            // texteAudienceCtrlCouleur
            // 
            couleur125.A = ((byte)(255));
            couleur125.B = ((byte)(0));
            couleur125.G = ((byte)(0));
            couleur125.R = ((byte)(0));
            this.texteAudienceCtrlCouleur.CouleurSelectionnee = couleur125;
            this.texteAudienceCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.themeBindingSource, "GrilleChaines.TexteAudience", true));
            this.texteAudienceCtrlCouleur.Location = new System.Drawing.Point(185, 425);
            this.texteAudienceCtrlCouleur.Name = "texteAudienceCtrlCouleur";
            this.texteAudienceCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.texteAudienceCtrlCouleur.TabIndex = 29;
            // 
            // policeAudienceLabel
            // 
            policeAudienceLabel.AutoSize = true;
            policeAudienceLabel.Location = new System.Drawing.Point(12, 399);
            policeAudienceLabel.Name = "policeAudienceLabel";
            policeAudienceLabel.Size = new System.Drawing.Size(87, 13);
            policeAudienceLabel.TabIndex = 30;
            policeAudienceLabel.Text = "Police Audience:";
            // 
            // policeAudienceCtrlPolice
            // 
            this.policeAudienceCtrlPolice.DataBindings.Add(new System.Windows.Forms.Binding("PoliceSelectionnee", this.themeBindingSource, "GrilleChaines.PoliceAudience", true));
            this.policeAudienceCtrlPolice.Location = new System.Drawing.Point(185, 399);
            this.policeAudienceCtrlPolice.Name = "policeAudienceCtrlPolice";
            police12.Nom = "Microsoft Sans Serif";
            police12.Style = System.Drawing.FontStyle.Regular;
            police12.Taille = 8.25F;
            this.policeAudienceCtrlPolice.PoliceSelectionnee = police12;
            this.policeAudienceCtrlPolice.Size = new System.Drawing.Size(150, 20);
            this.policeAudienceCtrlPolice.TabIndex = 31;
            // 
            // CtrlTheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXT_NxTheme);
            this.Controls.Add(this.CMD_Sauvegarder);
            this.Controls.Add(this.CMD_Charger);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CMB_ThemesDispo);
            this.Controls.Add(this.tabControl1);
            this.Name = "CtrlTheme";
            this.Size = new System.Drawing.Size(730, 548);
            this.Load += new System.EventHandler(this.CtrlTheme_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.themeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Utils.CtrlCouleur avancementProgrammeContourCtrlCouleur;
        private System.Windows.Forms.Button CMD_Charger;
        private System.Windows.Forms.Button CMD_Sauvegarder;
        private System.Windows.Forms.ComboBox CMB_ThemesDispo;
        private FreeMultiPosteTV.Utils.CtrlCouleur avancementProgrammeDebutCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur avancementProgrammeFinCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur chaineSelectionneeContourCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur chaineSelectionneeDebutCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur chaineSelectionneeEnrContourCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur chaineSelectionneeEnrDebutCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur chaineSelectionneeEnrFinCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur chaineSelectionneeFinCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur fondGrilleCtrlCouleur;
        private System.Windows.Forms.BindingSource themeBindingSource;
        private FreeMultiPosteTV.Utils.CtrlPolice policeChaineCtrlPolice;
        private FreeMultiPosteTV.Utils.CtrlPolice policeHeureCtrlPolice;
        private FreeMultiPosteTV.Utils.CtrlPolice policeProgrammeCtrlPolice;
        private FreeMultiPosteTV.Utils.CtrlCouleur texteChaineCtrlCouleur;
        private System.Windows.Forms.TextBox TXT_NxTheme;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonCheckedGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonCheckedGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonCheckedGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonCheckedHighlightCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonCheckedHighlightBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonPressedBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonPressedGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonPressedGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonPressedGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonPressedHighlightCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonPressedHighlightBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonSelectedBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonSelectedGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonSelectedGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonSelectedGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonSelectedHighlightCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurButtonSelectedHighlightBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurCheckBackgroundCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurCheckPressedBackgroundCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurCheckSelectedBackgroundCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurGripDarkCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurGripLightCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurImageMarginGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurImageMarginGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurImageMarginGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurImageMarginRevealedGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurImageMarginRevealedGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurImageMarginRevealedGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuItemBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuItemPressedGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuItemPressedGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuItemPressedGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuItemSelectedCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuItemSelectedGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuItemSelectedGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuStripGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurMenuStripGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurOverflowButtonGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurOverflowButtonGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurOverflowButtonGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurRaftingContainerGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurRaftingContainerGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurSeparatorDarkCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurSeparatorLightCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurStatusStripGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurStatusStripGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripBorderCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripContentPanelGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripContentPanelGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripDropDownBackgroundCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripGradientEndCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripGradientMiddleCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripPanelGradientBeginCtrlCouleur;
        private FreeMultiPosteTV.Utils.CtrlCouleur couleurToolStripPanelGradientEndCtrlCouleur;
        private System.Windows.Forms.CheckBox couleursSystemeCheckBox;
        private System.Windows.Forms.CheckBox coinsArrondisCheckBox;
        private FreeMultiPosteTV.Utils.CtrlPolice policeAudienceCtrlPolice;
        private FreeMultiPosteTV.Utils.CtrlCouleur texteAudienceCtrlCouleur;
    }
}
