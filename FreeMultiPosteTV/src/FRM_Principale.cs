/*
 * Builds the main window. A ToolStripContainer holds the menu strip and seven toolbars in its top
 * panel and the status strip in its bottom panel. Its content panel holds a split container with
 * the navigation bar on the left and the VLC video control on the right. InitializeComponent
 * creates every component, sets its properties and hooks each event to a handler in the other part
 * of this partial class. Many commands appear twice, as a menu item and as a toolbar item. Some
 * pairs share one handler (volume, automatic stop, file-name box, recording trackbar); others each
 * have their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;

using FreeMultiPosteTV.Utils; // Utilitaires

using TD.Eyefinder; // Navigation bar
using FreeMultiPosteTV.VLC;

namespace FreeMultiPosteTV
{
    public partial class FRM_Principale : Form
    {
        #region Composants du formulaire
        /// <summary>
        /// Container passed to the NotifyIcon, both context menus and both timers when they are
        /// built, so these non-control components are tracked here rather than in the Controls
        /// tree.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        #region Déclaration de tous les menus contextuels
        // #### Menu contextuel de la bare des menus ######
        private System.Windows.Forms.ContextMenuStrip CMS_BarresOutils;
        // #### Menu contextuel de la NotifyIcon ####
        private System.Windows.Forms.ContextMenuStrip CMS_NotifyIcon;
        /// <summary>
        /// Tray menu entries, in display order show, reduce, separator, quit;
        /// CMS_NotifyIcon_Opening runs each time before the menu appears.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem afficherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reduireToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem2;
        #endregion
        #region Déclaration de toutes les barres d'icones
        // ##### ToolStripContentPanel #####
        private FreeMultiPosteTV.Utils.ToolStripContainerEx ToolStripContainer;
        /// <summary>
        /// Placed in the top tool strip panel with a visible grip and Stretch false, so it can be
        /// dragged like a toolbar; it is also set as the form's MainMenuStrip.
        /// </summary>
        private System.Windows.Forms.MenuStrip TS_Menu;
        /// <summary>
        /// Toolbars use DockStyle.None because the top ToolStripPanel arranges them; their
        /// Locations form rows at y 24, 49, 74, 99 and 124 under the menu at y 0.
        /// </summary>
        private System.Windows.Forms.ToolStrip TS_Quitter;
        private System.Windows.Forms.ToolStrip TS_Affichage;
        private System.Windows.Forms.ToolStrip TS_Chaines;
        private System.Windows.Forms.ToolStrip TS_GuideTV;
        private System.Windows.Forms.ToolStrip TS_Enregistrement;
        private System.Windows.Forms.ToolStrip TS_Son;
        private System.Windows.Forms.ToolStrip TS_NavigationEnregistrement;
        #endregion      
        #region Déclaration des composants et l'arborescene
        private System.Windows.Forms.ToolStripMenuItem TSI_Fichier;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSI_Chaines;
        private System.Windows.Forms.ToolStripMenuItem informationsSurLaChaineEnCoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem dernièreChaineRegardéeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chainePrécédenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chaineSuivanteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        /// <summary>
        /// Built with only a separator and the group-management entry; its DropDownOpening handler
        /// runs every time before the list opens.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem groupeDeChainesDisponiblesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem ajouterDesFavorisToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem sonToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem muetToolStripMenuItem;
        /// <summary>
        /// Shares the m_TrackBarVolume_ValueChanged handler with volumetoolStripTrackBar2 in the
        /// sound toolbar, so either slider runs the same code; VLC.Volume starts at 50.
        /// </summary>
        private FreeMultiPosteTV.Utils.ToolStripTrackBar  volumetoolStripTrackBar;
        private System.Windows.Forms.ToolStripMenuItem TSI_Affichage;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sansFenêtreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pleinÉcranToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem afficherLaGrilleDesChainesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toujoursAuPremierPlanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem afficherLaBarreDétatToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem listeDesChainesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gaucheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem droiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hautToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barresDoutilsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem affichageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chainesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem enregistrementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem navigationEnregistrementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guidesTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        /// <summary>
        /// Seven deinterlacing entries, each with its own Click handler; the submenu's
        /// DropDownOpening handler runs before they are shown.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem désentrelacementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aucunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fonduToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bobToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem négligéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linéaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moyenneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xToolStripMenuItem;
        /// <summary>
        /// Entries are Aucun then 1:1, 4:3, 16:9, 16:10, 221:100 and 5:4, wired in that order to
        /// toolStripMenuItem17_Click through toolStripMenuItem22_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem aspectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aucunToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        /// <summary>
        /// Same ratio list as the aspect menu, but wired to toolStripMenuItem23_Click through
        /// toolStripMenuItem28_Click. The aspect items and crop items have separate numbers, so
        /// don't swap them.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem rognageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aucunToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem TSI_PrgmTV;
        private System.Windows.Forms.ToolStripMenuItem afficherLeGuideTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem acquisitionDuProgrammeTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrêterLacquisitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viderLeCacheDesProgrammesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSI_Enregistrement;
        private System.Windows.Forms.ToolStripMenuItem enregistrerLeDirectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseSurLeDirectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem arrêterLenregistrementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrêtAutomatiqueEnregistrementDansToolStripMenuItem;
        /// <summary>
        /// Starts with Enabled false and raises its three events into the same handlers as
        /// arretAutoToolStrip on the recording toolbar.
        /// </summary>
        private FreeMultiPosteTV.Utils.ToolStripControleArretAutomatique  arretAutoToolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem définirLeNomDuFichierEnregistréToolStripMenuItem;
        /// <summary>
        /// Shares its KeyPress and TextChanged handlers with TST_NomFichierEnregistrement. Only
        /// that toolbar box has MaxLength 250; this menu box has no limit set here.
        /// </summary>
        private ToolStripTextBox TST_NomEnrApresSaFin;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem afficherMasquerLenregistrementEnCoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem naviguerDansLenregistrementToolStripMenuItem;
        /// <summary>
        /// Wired to TrackBarMouseUp rather than a value-change event, so its handler runs once when
        /// the mouse is released. It shares that handler with navigationEnrToolStripTrackBar.
        /// </summary>
        private FreeMultiPosteTV.Utils.ToolStripTrackBar  navigationEnrToolStripTrackBar2;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reculerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem avancerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rejoindreLeDirectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem capturerLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gérerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem TSI_Options;
        private System.Windows.Forms.ToolStripMenuItem editeurDesGroupesDeChainesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionDesRaccourcisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        /// <summary>
        /// The "?" menu, holding the website and about entries.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem siteInternetDeFreeMultiposteTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aProposDeFreeMultiPosteTVToolStripMenuItem1;
        // Toolbar Quitter
        private System.Windows.Forms.ToolStripButton TSB_Quitter;
        // Barre des chaines      
        private System.Windows.Forms.ToolStripButton TSB_DerniereChaineRegardee;
        /// <summary>
        /// These toolbar buttons have their own Click handlers, separate from the matching entries
        /// in the Chaines menu.
        /// </summary>
        private System.Windows.Forms.ToolStripButton TSB_ChainePrecedente;
        private System.Windows.Forms.ToolStripButton TSB_ChaineSuivante;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem ajouterDesFavorisToolStripMenuItem;
        // Toolbar de l'affichage
        private System.Windows.Forms.ToolStripSplitButton TSB_ModeAffichage;
        /// <summary>
        /// Dropdown items of the display-mode split button. They use handlers distinct from
        /// normalToolStripMenuItem and its siblings. Clicking the button face raises
        /// toolStripSplitButton1_ButtonClick instead.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem modeNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modeMinimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modePleinÉcranToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton TSB_GrilleChaines;
        // Toolbar Son
        private System.Windows.Forms.ToolStripButton TSB_Muet;
        /// <summary>
        /// AutoSize is false, so the trackbar keeps the fixed 104 by 16 size set here.
        /// </summary>
        private FreeMultiPosteTV.Utils.ToolStripTrackBar  volumetoolStripTrackBar2;
        // Groupe de chaines        
        private ToolStripDropDownButton TSB_GroupesDeChaines;
        private ToolStripButton TSB_AfficherInfoChaine;
        private ToolStripButton TSB_GuideTV;
        private ToolStripButton TSB_Enregistrer;
        private ToolStripButton TSB_EnregistementPause;
        /// <summary>
        /// Clicking the button face raises TSB_ArreterEnregistrement_ButtonClick; the arrow opens
        /// arretAutoToolStrip.
        /// </summary>
        private ToolStripSplitButton TSB_ArreterEnregistrement;
        private Utils.ToolStripControleArretAutomatique  arretAutoToolStrip;
        /// <summary>
        /// Declared without a modifier, so private like the fields above.
        /// </summary>
        ToolStripDropDownButton TSB_NomFichierEnregistrement;
        ToolStripTextBox TST_NomFichierEnregistrement;

        /// <summary>
        /// Buttons of the recording navigation toolbar, which also holds
        /// navigationEnrToolStripTrackBar; each button has its own Click handler.
        /// </summary>
        ToolStripButton TSB_AfficherMasquerEnrEnCours;
        ToolStripButton TSB_RetourArriere;
        ToolStripButton TSB_LecturePause;
        ToolStripButton TSB_Avancer;
        ToolStripButton TSB_AllerAuDirect;
        private Utils.ToolStripTrackBar  navigationEnrToolStripTrackBar;
        #endregion

        // Les parties du formulaires
        #region Autres composants
        // ##### NotifyIcon #####
        private System.Windows.Forms.NotifyIcon NotifyIcon;

        // #### Statut barre #####
        // Indicateur de programme en première position      
        private System.Windows.Forms.StatusStrip StatusStrip;
        /// <summary>
        /// Fourth item in the status strip, with a left margin of 30 and the fixed text "Premier
        /// plan".
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPremierPlan;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelNomChaine;
        /// <summary>
        /// Channel, current programme and next programme labels start 4 pixels wide with no text
        /// and a right border as separator.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProgramme;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProgrammeSuivant;
        /// <summary>
        /// Right-aligned, continuous style with Step 2. With the default range 0 to 100, 50
        /// PerformStep calls fill it.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarAcquisition;

        /// <summary>
        /// FixedPanel is Panel1 with SplitterDistance 210, so resizing the form leaves the
        /// navigation bar 210 wide and changes only the video panel. At width 638 that is 638 − 210
        /// − 4 (default splitter) = 424, the VLC size below.
        /// </summary>
        private System.Windows.Forms.SplitContainer SplitContainer;
        /// <summary>
        /// Interval 60000 ms, one tick a minute, and not enabled here. The recording timer uses
        /// 10000 ms. Both are Forms timers, so Tick runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer TimerRafraichirBarreEtat;

        // ##### Lecteur vidéo VLC #####
        private FreeMultiPosteTV.VLC.VLC VLC;

        // ##### NavigationBar #####
        private NavigationBar NB_NavigationBar;
        #endregion
        /// <summary>
        /// Assigns every field declared above, and they stay null until it runs. Layout is
        /// suspended on each container before properties are set, then resumed with PerformLayout
        /// at the end, so the toolbars are arranged once. The NotifyIcon is made visible here, so
        /// the tray icon appears as soon as this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Principale));
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.CMS_NotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.afficherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reduireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerRafraichirBarreEtat = new System.Windows.Forms.Timer(this.components);
            this.TimerGestionEnregistement = new System.Windows.Forms.Timer(this.components);
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_BarresOutils = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripContainer = new FreeMultiPosteTV.Utils.ToolStripContainerEx();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelNomChaine = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelProgrammeSuivant = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPremierPlan = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarAcquisition = new System.Windows.Forms.ToolStripProgressBar();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.NB_NavigationBar = new TD.Eyefinder.NavigationBar();
            this.VLC = new FreeMultiPosteTV.VLC.VLC();
            this.TS_Menu = new System.Windows.Forms.MenuStrip();
            this.TSI_Fichier = new System.Windows.Forms.ToolStripMenuItem();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSI_Chaines = new System.Windows.Forms.ToolStripMenuItem();
            this.informationsSurLaChaineEnCoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.dernièreChaineRegardéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chainePrécédenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chaineSuivanteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.groupeDeChainesDisponiblesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.ajouterDesFavorisToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.sonToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.muetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumetoolStripTrackBar = new FreeMultiPosteTV.Utils.ToolStripTrackBar();
            this.TSI_Affichage = new System.Windows.Forms.ToolStripMenuItem();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sansFenêtreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pleinÉcranToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afficherLaGrilleDesChainesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toujoursAuPremierPlanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afficherLaBarreDétatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.listeDesChainesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaucheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.droiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hautToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barresDoutilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.affichageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chainesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationEnregistrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidesTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.désentrelacementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aucunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fonduToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.négligéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linéaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moyenneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aspectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aucunToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.rognageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aucunToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSI_PrgmTV = new System.Windows.Forms.ToolStripMenuItem();
            this.afficherLeGuideTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.acquisitionDuProgrammeTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrêterLacquisitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viderLeCacheDesProgrammesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSI_Enregistrement = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerLeDirectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseSurLeDirectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.arrêterLenregistrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arretAutoToolStrip1 = new FreeMultiPosteTV.Utils.ToolStripControleArretAutomatique();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.définirLeNomDuFichierEnregistréToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TST_NomEnrApresSaFin = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naviguerDansLenregistrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationEnrToolStripTrackBar2 = new FreeMultiPosteTV.Utils.ToolStripTrackBar();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reculerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.avancerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rejoindreLeDirectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capturerLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.ajouterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gérerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSI_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.editeurDesGroupesDeChainesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionDesRaccourcisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.siteInternetDeFreeMultiposteTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposDeFreeMultiPosteTVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_Quitter = new System.Windows.Forms.ToolStrip();
            this.TSB_Quitter = new System.Windows.Forms.ToolStripButton();
            this.TS_Affichage = new System.Windows.Forms.ToolStrip();
            this.TSB_ModeAffichage = new System.Windows.Forms.ToolStripSplitButton();
            this.modeNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeMinimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modePleinÉcranToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_GrilleChaines = new System.Windows.Forms.ToolStripButton();
            this.TSB_ToujoursDevant = new System.Windows.Forms.ToolStripButton();
            this.TSB_AfficherBarreETat = new System.Windows.Forms.ToolStripButton();
            this.TSB_PiP = new System.Windows.Forms.ToolStripButton();
            this.TS_Chaines = new System.Windows.Forms.ToolStrip();
            this.TSB_DerniereChaineRegardee = new System.Windows.Forms.ToolStripButton();
            this.TSB_ChainePrecedente = new System.Windows.Forms.ToolStripButton();
            this.TSB_ChaineSuivante = new System.Windows.Forms.ToolStripButton();
            this.TSB_GroupesDeChaines = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.ajouterDesFavorisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_AfficherInfoChaine = new System.Windows.Forms.ToolStripButton();
            this.TS_GuideTV = new System.Windows.Forms.ToolStrip();
            this.TSB_GuideTV = new System.Windows.Forms.ToolStripButton();
            this.TS_Enregistrement = new System.Windows.Forms.ToolStrip();
            this.TSB_Enregistrer = new System.Windows.Forms.ToolStripButton();
            this.TSB_EnregistementPause = new System.Windows.Forms.ToolStripButton();
            this.TSB_ArreterEnregistrement = new System.Windows.Forms.ToolStripSplitButton();
            this.arretAutoToolStrip = new FreeMultiPosteTV.Utils.ToolStripControleArretAutomatique();
            this.TSB_NomFichierEnregistrement = new System.Windows.Forms.ToolStripDropDownButton();
            this.TST_NomFichierEnregistrement = new System.Windows.Forms.ToolStripTextBox();
            this.TS_Son = new System.Windows.Forms.ToolStrip();
            this.TSB_Muet = new System.Windows.Forms.ToolStripButton();
            this.volumetoolStripTrackBar2 = new FreeMultiPosteTV.Utils.ToolStripTrackBar();
            this.TS_NavigationEnregistrement = new System.Windows.Forms.ToolStrip();
            this.TSB_AfficherMasquerEnrEnCours = new System.Windows.Forms.ToolStripButton();
            this.TSB_RetourArriere = new System.Windows.Forms.ToolStripButton();
            this.TSB_LecturePause = new System.Windows.Forms.ToolStripButton();
            this.TSB_Avancer = new System.Windows.Forms.ToolStripButton();
            this.TSB_AllerAuDirect = new System.Windows.Forms.ToolStripButton();
            this.navigationEnrToolStripTrackBar = new FreeMultiPosteTV.Utils.ToolStripTrackBar();
            this.CMS_NotifyIcon.SuspendLayout();
            ToolStripContainer.BottomToolStripPanel.SuspendLayout();
            ToolStripContainer.ContentPanel.SuspendLayout();
            ToolStripContainer.TopToolStripPanel.SuspendLayout();
            ToolStripContainer.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.TS_Menu.SuspendLayout();
            this.TS_Quitter.SuspendLayout();
            this.TS_Affichage.SuspendLayout();
            this.TS_Chaines.SuspendLayout();
            this.TS_GuideTV.SuspendLayout();
            this.TS_Enregistrement.SuspendLayout();
            this.TS_Son.SuspendLayout();
            this.TS_NavigationEnregistrement.SuspendLayout();
            this.SuspendLayout();
            // 
            // NotifyIcon
            // 
            this.NotifyIcon.ContextMenuStrip = this.CMS_NotifyIcon;
            this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
            this.NotifyIcon.Text = "FreeMultiPosteTV";
            this.NotifyIcon.Visible = true;
            this.NotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon_MouseClick);
            // 
            // CMS_NotifyIcon
            // 
            this.CMS_NotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.afficherToolStripMenuItem,
            this.reduireToolStripMenuItem,
            this.toolStripMenuItem10,
            this.quitterToolStripMenuItem2});
            this.CMS_NotifyIcon.Name = "CMS_NotifyIcon";
            this.CMS_NotifyIcon.Size = new System.Drawing.Size(124, 76);
            this.CMS_NotifyIcon.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_NotifyIcon_Opening);
            // 
            // afficherToolStripMenuItem
            // 
            this.afficherToolStripMenuItem.Name = "afficherToolStripMenuItem";
            this.afficherToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.afficherToolStripMenuItem.Text = "Afficher";
            this.afficherToolStripMenuItem.Click += new System.EventHandler(this.afficherToolStripMenuItem_Click);
            // 
            // reduireToolStripMenuItem
            // 
            this.reduireToolStripMenuItem.Name = "reduireToolStripMenuItem";
            this.reduireToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.reduireToolStripMenuItem.Text = "Reduire";
            this.reduireToolStripMenuItem.Click += new System.EventHandler(this.reduireToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(120, 6);
            // 
            // quitterToolStripMenuItem2
            // 
            this.quitterToolStripMenuItem2.Name = "quitterToolStripMenuItem2";
            this.quitterToolStripMenuItem2.Size = new System.Drawing.Size(123, 22);
            this.quitterToolStripMenuItem2.Text = "Quitter";
            this.quitterToolStripMenuItem2.Click += new System.EventHandler(this.quitterToolStripMenuItem2_Click);
            // 
            // TimerRafraichirBarreEtat
            // 
            this.TimerRafraichirBarreEtat.Interval = 60000;
            this.TimerRafraichirBarreEtat.Tick += new System.EventHandler(this.TimerRafraichirBarreEtat_Tick);
            // 
            // TimerGestionEnregistement
            // 
            this.TimerGestionEnregistement.Interval = 10000;
            this.TimerGestionEnregistement.Tick += new System.EventHandler(this.TimerGestionEnregistement_Tick);
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // CMS_BarresOutils
            // 
            this.CMS_BarresOutils.Name = "CMS_BarresOutils";
            this.CMS_BarresOutils.Size = new System.Drawing.Size(61, 4);
            this.CMS_BarresOutils.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_BarresOutils_Opening);
            // 
            // ToolStripContainer
            // 
            // 
            // ToolStripContainer.BottomToolStripPanel
            // 
            ToolStripContainer.BottomToolStripPanel.Controls.Add(this.StatusStrip);
            // 
            // ToolStripContainer.ContentPanel
            // 
            ToolStripContainer.ContentPanel.AutoScroll = true;
            ToolStripContainer.ContentPanel.Controls.Add(this.SplitContainer);
            ToolStripContainer.ContentPanel.Size = new System.Drawing.Size(638, 251);
            ToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            ToolStripContainer.Location = new System.Drawing.Point(0, 0);
            ToolStripContainer.Name = "ToolStripContainer";
            ToolStripContainer.Size = new System.Drawing.Size(638, 422);
            ToolStripContainer.TabIndex = 0;
            ToolStripContainer.Text = "toolStripContainerEx1";
            // 
            // ToolStripContainer.TopToolStripPanel
            // 
            ToolStripContainer.TopToolStripPanel.ContextMenuStrip = this.CMS_BarresOutils;
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Menu);
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Quitter);
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Affichage);
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Chaines);
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_GuideTV);
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Enregistrement);
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Son);
            ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_NavigationEnregistrement);
            ToolStripContainer.TopToolStripPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolStripContainer_TopToolStripPanel_MouseDown);
            // 
            // StatusStrip
            // 
            this.StatusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelNomChaine,
            this.toolStripStatusLabelProgramme,
            this.toolStripStatusLabelProgrammeSuivant,
            this.toolStripStatusLabelPremierPlan,
            this.toolStripProgressBarAcquisition});
            this.StatusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.StatusStrip.Location = new System.Drawing.Point(0, 0);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(638, 22);
            this.StatusStrip.TabIndex = 1;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelNomChaine
            // 
            this.toolStripStatusLabelNomChaine.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelNomChaine.Name = "toolStripStatusLabelNomChaine";
            this.toolStripStatusLabelNomChaine.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabelProgramme
            // 
            this.toolStripStatusLabelProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelProgramme.Name = "toolStripStatusLabelProgramme";
            this.toolStripStatusLabelProgramme.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabelProgrammeSuivant
            // 
            this.toolStripStatusLabelProgrammeSuivant.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelProgrammeSuivant.Name = "toolStripStatusLabelProgrammeSuivant";
            this.toolStripStatusLabelProgrammeSuivant.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabelPremierPlan
            // 
            this.toolStripStatusLabelPremierPlan.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelPremierPlan.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.toolStripStatusLabelPremierPlan.Margin = new System.Windows.Forms.Padding(30, 2, 0, 2);
            this.toolStripStatusLabelPremierPlan.Name = "toolStripStatusLabelPremierPlan";
            this.toolStripStatusLabelPremierPlan.Size = new System.Drawing.Size(70, 18);
            this.toolStripStatusLabelPremierPlan.Text = "Premier plan";
            // 
            // toolStripProgressBarAcquisition
            // 
            this.toolStripProgressBarAcquisition.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBarAcquisition.AutoToolTip = true;
            this.toolStripProgressBarAcquisition.Margin = new System.Windows.Forms.Padding(100, 3, 1, 3);
            this.toolStripProgressBarAcquisition.Name = "toolStripProgressBarAcquisition";
            this.toolStripProgressBarAcquisition.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBarAcquisition.Step = 2;
            this.toolStripProgressBarAcquisition.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBarAcquisition.ToolTipText = "Acquisition des programmes TV";
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.NB_NavigationBar);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.VLC);
            this.SplitContainer.Size = new System.Drawing.Size(638, 251);
            this.SplitContainer.SplitterDistance = 210;
            this.SplitContainer.TabIndex = 0;
            // 
            // NB_NavigationBar
            // 
            this.NB_NavigationBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NB_NavigationBar.HeaderFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NB_NavigationBar.Location = new System.Drawing.Point(0, 0);
            this.NB_NavigationBar.Name = "NB_NavigationBar";
            this.NB_NavigationBar.PaneFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.NB_NavigationBar.SelectedPane = null;
            this.NB_NavigationBar.Size = new System.Drawing.Size(210, 251);
            this.NB_NavigationBar.TabIndex = 2;
            this.NB_NavigationBar.SelectedPaneChanged += new System.EventHandler(this.NB_NavigationBar_SelectedPaneChanged);
            this.NB_NavigationBar.ShowNavigationPaneOptions += new System.EventHandler(this.NB_NavigationBar_ShowNavigationPaneOptions);
            // 
            // VLC
            // 
            this.VLC.DesactiverDeplacementParSouris = false;
            this.VLC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLC.Location = new System.Drawing.Point(0, 0);
            this.VLC.Muet = false;
            this.VLC.Name = "VLC";
            this.VLC.PleinEcran = false;
            this.VLC.PositionLecture = 0F;
            this.VLC.Size = new System.Drawing.Size(424, 251);
            this.VLC.TabIndex = 0;
            this.VLC.Volume = 50;
            this.VLC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VLC_MouseDown);
            this.VLC.PleinEcranDemande += new FreeMultiPosteTV.VLC.VLC.EvenementVide(this.VLC_PleinEcranDemande);
            this.VLC.VolumeChange += new FreeMultiPosteTV.VLC.VLC.EvenementVide(this.VLC_VolumeChange);
            this.VLC.MuetChange += new FreeMultiPosteTV.VLC.VLC.EvenementVide(this.VLC_MuetChange);
            this.VLC.BoutonDroit += new FreeMultiPosteTV.VLC.VLC.EvenementVide(this.VLC_BoutonDroit);
            this.VLC.PositionChange += new FreeMultiPosteTV.VLC.VLC.EvenementVide(this.VLC_PositionChange);
            // 
            // TS_Menu
            // 
            this.TS_Menu.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.TS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSI_Fichier,
            this.TSI_Chaines,
            this.TSI_Affichage,
            this.TSI_PrgmTV,
            this.TSI_Enregistrement,
            this.TSI_Options,
            this.toolStripMenuItem14});
            this.TS_Menu.Location = new System.Drawing.Point(3, 0);
            this.TS_Menu.Name = "TS_Menu";
            this.TS_Menu.Size = new System.Drawing.Size(432, 24);
            this.TS_Menu.Stretch = false;
            this.TS_Menu.TabIndex = 0;
            // 
            // TSI_Fichier
            // 
            this.TSI_Fichier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSI_Fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitterToolStripMenuItem});
            this.TSI_Fichier.Image = ((System.Drawing.Image)(resources.GetObject("TSI_Fichier.Image")));
            this.TSI_Fichier.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSI_Fichier.Name = "TSI_Fichier";
            this.TSI_Fichier.Size = new System.Drawing.Size(50, 20);
            this.TSI_Fichier.Text = "Fichier";
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.fermer;
            this.quitterToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // TSI_Chaines
            // 
            this.TSI_Chaines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSI_Chaines.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.informationsSurLaChaineEnCoursToolStripMenuItem,
            this.toolStripMenuItem6,
            this.dernièreChaineRegardéeToolStripMenuItem,
            this.chainePrécédenteToolStripMenuItem,
            this.chaineSuivanteToolStripMenuItem,
            this.toolStripMenuItem4,
            this.groupeDeChainesDisponiblesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.sonToolStripMenuItem1});
            this.TSI_Chaines.Image = ((System.Drawing.Image)(resources.GetObject("TSI_Chaines.Image")));
            this.TSI_Chaines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSI_Chaines.Name = "TSI_Chaines";
            this.TSI_Chaines.Size = new System.Drawing.Size(57, 20);
            this.TSI_Chaines.Text = "Chaines";
            // 
            // informationsSurLaChaineEnCoursToolStripMenuItem
            // 
            this.informationsSurLaChaineEnCoursToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.information;
            this.informationsSurLaChaineEnCoursToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.informationsSurLaChaineEnCoursToolStripMenuItem.Name = "informationsSurLaChaineEnCoursToolStripMenuItem";
            this.informationsSurLaChaineEnCoursToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.informationsSurLaChaineEnCoursToolStripMenuItem.Text = "Informations sur la chaine en cours";
            this.informationsSurLaChaineEnCoursToolStripMenuItem.Click += new System.EventHandler(this.informationSurLaChaineEnCoursToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(250, 6);
            // 
            // dernièreChaineRegardéeToolStripMenuItem
            // 
            this.dernièreChaineRegardéeToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.derniere_chaine;
            this.dernièreChaineRegardéeToolStripMenuItem.Name = "dernièreChaineRegardéeToolStripMenuItem";
            this.dernièreChaineRegardéeToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dernièreChaineRegardéeToolStripMenuItem.Text = "Dernière chaine regardée";
            this.dernièreChaineRegardéeToolStripMenuItem.Click += new System.EventHandler(this.dernièreChaineRegardéeToolStripMenuItem_Click);
            // 
            // chainePrécédenteToolStripMenuItem
            // 
            this.chainePrécédenteToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.chaine_precedente;
            this.chainePrécédenteToolStripMenuItem.Name = "chainePrécédenteToolStripMenuItem";
            this.chainePrécédenteToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.chainePrécédenteToolStripMenuItem.Text = "Chaine précédente";
            this.chainePrécédenteToolStripMenuItem.Click += new System.EventHandler(this.chainePrécédenteToolStripMenuItem_Click);
            // 
            // chaineSuivanteToolStripMenuItem
            // 
            this.chaineSuivanteToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.chaine_suivante;
            this.chaineSuivanteToolStripMenuItem.Name = "chaineSuivanteToolStripMenuItem";
            this.chaineSuivanteToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.chaineSuivanteToolStripMenuItem.Text = "Chaine suivante";
            this.chaineSuivanteToolStripMenuItem.Click += new System.EventHandler(this.chaineSuivanteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(250, 6);
            // 
            // groupeDeChainesDisponiblesToolStripMenuItem
            // 
            this.groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.ajouterDesFavorisToolStripMenuItem1});
            this.groupeDeChainesDisponiblesToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.favoris;
            this.groupeDeChainesDisponiblesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.groupeDeChainesDisponiblesToolStripMenuItem.Name = "groupeDeChainesDisponiblesToolStripMenuItem";
            this.groupeDeChainesDisponiblesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.groupeDeChainesDisponiblesToolStripMenuItem.Text = "Groupe de chaines disponibles";
            this.groupeDeChainesDisponiblesToolStripMenuItem.DropDownOpening += new System.EventHandler(this.groupeDeChainesDisponiblesToolStripMenuItem_DropDownOpening);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(221, 6);
            // 
            // ajouterDesFavorisToolStripMenuItem1
            // 
            this.ajouterDesFavorisToolStripMenuItem1.Name = "ajouterDesFavorisToolStripMenuItem1";
            this.ajouterDesFavorisToolStripMenuItem1.Size = new System.Drawing.Size(224, 22);
            this.ajouterDesFavorisToolStripMenuItem1.Text = "Gérer les groupes de chaînes";
            this.ajouterDesFavorisToolStripMenuItem1.Click += new System.EventHandler(this.ajouterDesFavorisToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(250, 6);
            // 
            // sonToolStripMenuItem1
            // 
            this.sonToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.muetToolStripMenuItem,
            this.volumetoolStripTrackBar});
            this.sonToolStripMenuItem1.Image = global::FreeMultiPosteTV.Properties.Resources.son;
            this.sonToolStripMenuItem1.Name = "sonToolStripMenuItem1";
            this.sonToolStripMenuItem1.Size = new System.Drawing.Size(253, 22);
            this.sonToolStripMenuItem1.Text = "Son";
            this.sonToolStripMenuItem1.DropDownOpening += new System.EventHandler(this.TSI_Son_DropDownOpening);
            // 
            // muetToolStripMenuItem
            // 
            this.muetToolStripMenuItem.Name = "muetToolStripMenuItem";
            this.muetToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.muetToolStripMenuItem.Text = "Muet";
            this.muetToolStripMenuItem.Click += new System.EventHandler(this.muetToolStripMenuItem_Click);
            // 
            // volumetoolStripTrackBar
            // 
            this.volumetoolStripTrackBar.Name = "volumetoolStripTrackBar";
            this.volumetoolStripTrackBar.Size = new System.Drawing.Size(104, 16);
            this.volumetoolStripTrackBar.Text = "Volume";
            this.volumetoolStripTrackBar.ValueChanged += new System.EventHandler(this.m_TrackBarVolume_ValueChanged);
            // 
            // TSI_Affichage
            // 
            this.TSI_Affichage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSI_Affichage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modeToolStripMenuItem,
            this.afficherLaGrilleDesChainesToolStripMenuItem,
            this.toujoursAuPremierPlanToolStripMenuItem,
            this.afficherLaBarreDétatToolStripMenuItem,
            this.toolStripMenuItem1,
            this.listeDesChainesToolStripMenuItem,
            this.barresDoutilsToolStripMenuItem,
            this.toolStripMenuItem13,
            this.désentrelacementToolStripMenuItem,
            this.aspectToolStripMenuItem,
            this.rognageToolStripMenuItem});
            this.TSI_Affichage.Image = ((System.Drawing.Image)(resources.GetObject("TSI_Affichage.Image")));
            this.TSI_Affichage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSI_Affichage.Name = "TSI_Affichage";
            this.TSI_Affichage.Size = new System.Drawing.Size(65, 20);
            this.TSI_Affichage.Text = "Affichage";
            this.TSI_Affichage.DropDownOpening += new System.EventHandler(this.TSI_Affichage_DropDownOpening);
            // 
            // modeToolStripMenuItem
            // 
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalToolStripMenuItem,
            this.sansFenêtreToolStripMenuItem,
            this.pleinÉcranToolStripMenuItem});
            this.modeToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.mode_affichage;
            this.modeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(130)))), ((int)(((byte)(119)))));
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.modeToolStripMenuItem.Text = "Mode";
            this.modeToolStripMenuItem.DropDownOpening += new System.EventHandler(this.modeToolStripMenuItem_DropDownOpening);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // sansFenêtreToolStripMenuItem
            // 
            this.sansFenêtreToolStripMenuItem.Name = "sansFenêtreToolStripMenuItem";
            this.sansFenêtreToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.sansFenêtreToolStripMenuItem.Text = "Sans fenêtre";
            this.sansFenêtreToolStripMenuItem.Click += new System.EventHandler(this.sansFenêtreToolStripMenuItem_Click);
            // 
            // pleinÉcranToolStripMenuItem
            // 
            this.pleinÉcranToolStripMenuItem.Name = "pleinÉcranToolStripMenuItem";
            this.pleinÉcranToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.pleinÉcranToolStripMenuItem.Text = "Plein écran";
            this.pleinÉcranToolStripMenuItem.Click += new System.EventHandler(this.pleinÉcranToolStripMenuItem_Click);
            // 
            // afficherLaGrilleDesChainesToolStripMenuItem
            // 
            this.afficherLaGrilleDesChainesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("afficherLaGrilleDesChainesToolStripMenuItem.Image")));
            this.afficherLaGrilleDesChainesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.afficherLaGrilleDesChainesToolStripMenuItem.Name = "afficherLaGrilleDesChainesToolStripMenuItem";
            this.afficherLaGrilleDesChainesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.afficherLaGrilleDesChainesToolStripMenuItem.Text = "Afficher la grille des chaines";
            this.afficherLaGrilleDesChainesToolStripMenuItem.Click += new System.EventHandler(this.afficherLaGrilleDesChainesToolStripMenuItem_Click);
            // 
            // toujoursAuPremierPlanToolStripMenuItem
            // 
            this.toujoursAuPremierPlanToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.premier_plan;
            this.toujoursAuPremierPlanToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.toujoursAuPremierPlanToolStripMenuItem.Name = "toujoursAuPremierPlanToolStripMenuItem";
            this.toujoursAuPremierPlanToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.toujoursAuPremierPlanToolStripMenuItem.Text = "Toujours au premier plan";
            this.toujoursAuPremierPlanToolStripMenuItem.Click += new System.EventHandler(this.toujoursAuPremierPlanToolStripMenuItem_Click);
            // 
            // afficherLaBarreDétatToolStripMenuItem
            // 
            this.afficherLaBarreDétatToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.barre_etat;
            this.afficherLaBarreDétatToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.afficherLaBarreDétatToolStripMenuItem.Name = "afficherLaBarreDétatToolStripMenuItem";
            this.afficherLaBarreDétatToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.afficherLaBarreDétatToolStripMenuItem.Text = "Afficher la barre d\'état";
            this.afficherLaBarreDétatToolStripMenuItem.Click += new System.EventHandler(this.afficherLaBarreDétatToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(215, 6);
            // 
            // listeDesChainesToolStripMenuItem
            // 
            this.listeDesChainesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gaucheToolStripMenuItem,
            this.droiteToolStripMenuItem,
            this.hautToolStripMenuItem,
            this.basToolStripMenuItem});
            this.listeDesChainesToolStripMenuItem.Name = "listeDesChainesToolStripMenuItem";
            this.listeDesChainesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.listeDesChainesToolStripMenuItem.Text = "Liste des chaines";
            this.listeDesChainesToolStripMenuItem.DropDownOpening += new System.EventHandler(this.listeDesChainesToolStripMenuItem_DropDownOpening);
            // 
            // gaucheToolStripMenuItem
            // 
            this.gaucheToolStripMenuItem.Name = "gaucheToolStripMenuItem";
            this.gaucheToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.gaucheToolStripMenuItem.Text = "Gauche";
            this.gaucheToolStripMenuItem.Click += new System.EventHandler(this.gaucheToolStripMenuItem_Click);
            // 
            // droiteToolStripMenuItem
            // 
            this.droiteToolStripMenuItem.Name = "droiteToolStripMenuItem";
            this.droiteToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.droiteToolStripMenuItem.Text = "Droite";
            this.droiteToolStripMenuItem.Click += new System.EventHandler(this.droiteToolStripMenuItem_Click);
            // 
            // hautToolStripMenuItem
            // 
            this.hautToolStripMenuItem.Name = "hautToolStripMenuItem";
            this.hautToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.hautToolStripMenuItem.Text = "Haut";
            this.hautToolStripMenuItem.Click += new System.EventHandler(this.hautToolStripMenuItem_Click);
            // 
            // basToolStripMenuItem
            // 
            this.basToolStripMenuItem.Name = "basToolStripMenuItem";
            this.basToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.basToolStripMenuItem.Text = "Bas";
            this.basToolStripMenuItem.Click += new System.EventHandler(this.basToolStripMenuItem_Click);
            // 
            // barresDoutilsToolStripMenuItem
            // 
            this.barresDoutilsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem,
            this.sonToolStripMenuItem,
            this.affichageToolStripMenuItem,
            this.chainesToolStripMenuItem1,
            this.enregistrementToolStripMenuItem,
            this.navigationEnregistrementToolStripMenuItem,
            this.guidesTVToolStripMenuItem,
            this.quitterToolStripMenuItem1});
            this.barresDoutilsToolStripMenuItem.Name = "barresDoutilsToolStripMenuItem";
            this.barresDoutilsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.barresDoutilsToolStripMenuItem.Text = "Barres d\'outils";
            this.barresDoutilsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.barresDoutilsToolStripMenuItem_DropDownOpening);
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.menuToolStripMenuItem.Text = "Menu";
            this.menuToolStripMenuItem.Click += new System.EventHandler(this.menuToolStripMenuItem_Click);
            // 
            // sonToolStripMenuItem
            // 
            this.sonToolStripMenuItem.Name = "sonToolStripMenuItem";
            this.sonToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.sonToolStripMenuItem.Text = "Son";
            this.sonToolStripMenuItem.Click += new System.EventHandler(this.sonToolStripMenuItem_Click);
            // 
            // affichageToolStripMenuItem
            // 
            this.affichageToolStripMenuItem.Name = "affichageToolStripMenuItem";
            this.affichageToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.affichageToolStripMenuItem.Text = "Affichage";
            this.affichageToolStripMenuItem.Click += new System.EventHandler(this.affichageToolStripMenuItem_Click);
            // 
            // chainesToolStripMenuItem1
            // 
            this.chainesToolStripMenuItem1.Name = "chainesToolStripMenuItem1";
            this.chainesToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.chainesToolStripMenuItem1.Text = "Chaines";
            this.chainesToolStripMenuItem1.Click += new System.EventHandler(this.chainesToolStripMenuItem1_Click);
            // 
            // enregistrementToolStripMenuItem
            // 
            this.enregistrementToolStripMenuItem.Name = "enregistrementToolStripMenuItem";
            this.enregistrementToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.enregistrementToolStripMenuItem.Text = "Enregistrement";
            this.enregistrementToolStripMenuItem.Click += new System.EventHandler(this.enregistrementToolStripMenuItem_Click);
            // 
            // navigationEnregistrementToolStripMenuItem
            // 
            this.navigationEnregistrementToolStripMenuItem.Name = "navigationEnregistrementToolStripMenuItem";
            this.navigationEnregistrementToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.navigationEnregistrementToolStripMenuItem.Text = "Navigation enregistrement";
            this.navigationEnregistrementToolStripMenuItem.Click += new System.EventHandler(this.navigationEnregistrementToolStripMenuItem_Click);
            // 
            // guidesTVToolStripMenuItem
            // 
            this.guidesTVToolStripMenuItem.Name = "guidesTVToolStripMenuItem";
            this.guidesTVToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.guidesTVToolStripMenuItem.Text = "Guides TV";
            this.guidesTVToolStripMenuItem.Click += new System.EventHandler(this.guidesTVToolStripMenuItem_Click);
            // 
            // quitterToolStripMenuItem1
            // 
            this.quitterToolStripMenuItem1.Name = "quitterToolStripMenuItem1";
            this.quitterToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.quitterToolStripMenuItem1.Text = "Quitter";
            this.quitterToolStripMenuItem1.Click += new System.EventHandler(this.quitterToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(215, 6);
            // 
            // désentrelacementToolStripMenuItem
            // 
            this.désentrelacementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aucunToolStripMenuItem,
            this.fonduToolStripMenuItem,
            this.bobToolStripMenuItem,
            this.négligéToolStripMenuItem,
            this.linéaireToolStripMenuItem,
            this.moyenneToolStripMenuItem,
            this.xToolStripMenuItem});
            this.désentrelacementToolStripMenuItem.Name = "désentrelacementToolStripMenuItem";
            this.désentrelacementToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.désentrelacementToolStripMenuItem.Text = "Désentrelacement";
            this.désentrelacementToolStripMenuItem.DropDownOpening += new System.EventHandler(this.désentrelacementToolStripMenuItem_DropDownOpening);
            // 
            // aucunToolStripMenuItem
            // 
            this.aucunToolStripMenuItem.Name = "aucunToolStripMenuItem";
            this.aucunToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aucunToolStripMenuItem.Text = "Aucun";
            this.aucunToolStripMenuItem.Click += new System.EventHandler(this.aucunToolStripMenuItem_Click);
            // 
            // fonduToolStripMenuItem
            // 
            this.fonduToolStripMenuItem.Name = "fonduToolStripMenuItem";
            this.fonduToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.fonduToolStripMenuItem.Text = "Fondu";
            this.fonduToolStripMenuItem.Click += new System.EventHandler(this.fonduToolStripMenuItem_Click);
            // 
            // bobToolStripMenuItem
            // 
            this.bobToolStripMenuItem.Name = "bobToolStripMenuItem";
            this.bobToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.bobToolStripMenuItem.Text = "Bob";
            this.bobToolStripMenuItem.Click += new System.EventHandler(this.bobToolStripMenuItem_Click);
            // 
            // négligéToolStripMenuItem
            // 
            this.négligéToolStripMenuItem.Name = "négligéToolStripMenuItem";
            this.négligéToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.négligéToolStripMenuItem.Text = "Négligé";
            this.négligéToolStripMenuItem.Click += new System.EventHandler(this.négligéToolStripMenuItem_Click);
            // 
            // linéaireToolStripMenuItem
            // 
            this.linéaireToolStripMenuItem.Name = "linéaireToolStripMenuItem";
            this.linéaireToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.linéaireToolStripMenuItem.Text = "Linéaire";
            this.linéaireToolStripMenuItem.Click += new System.EventHandler(this.linéaireToolStripMenuItem_Click);
            // 
            // moyenneToolStripMenuItem
            // 
            this.moyenneToolStripMenuItem.Name = "moyenneToolStripMenuItem";
            this.moyenneToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.moyenneToolStripMenuItem.Text = "Moyenne";
            this.moyenneToolStripMenuItem.Click += new System.EventHandler(this.moyenneToolStripMenuItem_Click);
            // 
            // xToolStripMenuItem
            // 
            this.xToolStripMenuItem.Name = "xToolStripMenuItem";
            this.xToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.xToolStripMenuItem.Text = "X";
            this.xToolStripMenuItem.Click += new System.EventHandler(this.xToolStripMenuItem_Click);
            // 
            // aspectToolStripMenuItem
            // 
            this.aspectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aucunToolStripMenuItem1,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22});
            this.aspectToolStripMenuItem.Name = "aspectToolStripMenuItem";
            this.aspectToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.aspectToolStripMenuItem.Text = "Aspect";
            this.aspectToolStripMenuItem.DropDownOpening += new System.EventHandler(this.aspectToolStripMenuItem_DropDownOpening);
            // 
            // aucunToolStripMenuItem1
            // 
            this.aucunToolStripMenuItem1.Name = "aucunToolStripMenuItem1";
            this.aucunToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.aucunToolStripMenuItem1.Text = "Aucun";
            this.aucunToolStripMenuItem1.Click += new System.EventHandler(this.aucunToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem17.Text = "1:1";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem18.Text = "4:3";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem19.Text = "16:9";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem20.Text = "16:10";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem21.Text = "221:100";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem22.Text = "5:4";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // rognageToolStripMenuItem
            // 
            this.rognageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aucunToolStripMenuItem2,
            this.toolStripMenuItem23,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.toolStripMenuItem26,
            this.toolStripMenuItem27,
            this.toolStripMenuItem28});
            this.rognageToolStripMenuItem.Name = "rognageToolStripMenuItem";
            this.rognageToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.rognageToolStripMenuItem.Text = "Rognage";
            this.rognageToolStripMenuItem.DropDownOpening += new System.EventHandler(this.rognageToolStripMenuItem_DropDownOpening);
            // 
            // aucunToolStripMenuItem2
            // 
            this.aucunToolStripMenuItem2.Name = "aucunToolStripMenuItem2";
            this.aucunToolStripMenuItem2.Size = new System.Drawing.Size(125, 22);
            this.aucunToolStripMenuItem2.Text = "Aucun";
            this.aucunToolStripMenuItem2.Click += new System.EventHandler(this.aucunToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem23.Text = "1:1";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem24.Text = "4:3";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem25.Text = "16:9";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem26.Text = "16:10";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem27.Text = "221:100";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItem28.Text = "5:4";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
            // 
            // TSI_PrgmTV
            // 
            this.TSI_PrgmTV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSI_PrgmTV.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.afficherLeGuideTVToolStripMenuItem,
            this.toolStripMenuItem9,
            this.acquisitionDuProgrammeTVToolStripMenuItem,
            this.arrêterLacquisitionToolStripMenuItem,
            this.viderLeCacheDesProgrammesToolStripMenuItem});
            this.TSI_PrgmTV.Image = ((System.Drawing.Image)(resources.GetObject("TSI_PrgmTV.Image")));
            this.TSI_PrgmTV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSI_PrgmTV.Name = "TSI_PrgmTV";
            this.TSI_PrgmTV.Size = new System.Drawing.Size(88, 20);
            this.TSI_PrgmTV.Text = "Programme TV";
            this.TSI_PrgmTV.DropDownOpening += new System.EventHandler(this.TSI_PrgmTV_DropDownOpening);
            // 
            // afficherLeGuideTVToolStripMenuItem
            // 
            this.afficherLeGuideTVToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.guide_tv;
            this.afficherLeGuideTVToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Red;
            this.afficherLeGuideTVToolStripMenuItem.Name = "afficherLeGuideTVToolStripMenuItem";
            this.afficherLeGuideTVToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.afficherLeGuideTVToolStripMenuItem.Text = "Afficher le guide TV";
            this.afficherLeGuideTVToolStripMenuItem.Click += new System.EventHandler(this.afficherLeGuideTVToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(230, 6);
            // 
            // acquisitionDuProgrammeTVToolStripMenuItem
            // 
            this.acquisitionDuProgrammeTVToolStripMenuItem.Name = "acquisitionDuProgrammeTVToolStripMenuItem";
            this.acquisitionDuProgrammeTVToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.acquisitionDuProgrammeTVToolStripMenuItem.Text = "Acquisition du programme TV";
            this.acquisitionDuProgrammeTVToolStripMenuItem.Click += new System.EventHandler(this.acquisitionDuProgrammeTVToolStripMenuItem_Click);
            // 
            // arrêterLacquisitionToolStripMenuItem
            // 
            this.arrêterLacquisitionToolStripMenuItem.Name = "arrêterLacquisitionToolStripMenuItem";
            this.arrêterLacquisitionToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.arrêterLacquisitionToolStripMenuItem.Text = "Arrêter l\'acquisition";
            this.arrêterLacquisitionToolStripMenuItem.Click += new System.EventHandler(this.arrêterLacquisitionToolStripMenuItem_Click);
            // 
            // viderLeCacheDesProgrammesToolStripMenuItem
            // 
            this.viderLeCacheDesProgrammesToolStripMenuItem.Name = "viderLeCacheDesProgrammesToolStripMenuItem";
            this.viderLeCacheDesProgrammesToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.viderLeCacheDesProgrammesToolStripMenuItem.Text = "Vider le cache des programmes";
            this.viderLeCacheDesProgrammesToolStripMenuItem.Click += new System.EventHandler(this.viderLeCacheDesProgrammesToolStripMenuItem_Click);
            // 
            // TSI_Enregistrement
            // 
            this.TSI_Enregistrement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSI_Enregistrement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enregistrerLeDirectToolStripMenuItem,
            this.pauseSurLeDirectToolStripMenuItem,
            this.toolStripMenuItem5,
            this.arrêterLenregistrementToolStripMenuItem,
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem,
            this.toolStripMenuItem7,
            this.définirLeNomDuFichierEnregistréToolStripMenuItem,
            this.toolStripMenuItem8,
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem,
            this.naviguerDansLenregistrementToolStripMenuItem,
            this.capturerLToolStripMenuItem,
            this.toolStripMenuItem15,
            this.ajouterToolStripMenuItem,
            this.gérerToolStripMenuItem1});
            this.TSI_Enregistrement.Image = ((System.Drawing.Image)(resources.GetObject("TSI_Enregistrement.Image")));
            this.TSI_Enregistrement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSI_Enregistrement.Name = "TSI_Enregistrement";
            this.TSI_Enregistrement.Size = new System.Drawing.Size(92, 20);
            this.TSI_Enregistrement.Text = "Enregistrement";
            // 
            // enregistrerLeDirectToolStripMenuItem
            // 
            this.enregistrerLeDirectToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.enregistrement_sans_pause;
            this.enregistrerLeDirectToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.enregistrerLeDirectToolStripMenuItem.Name = "enregistrerLeDirectToolStripMenuItem";
            this.enregistrerLeDirectToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.enregistrerLeDirectToolStripMenuItem.Text = "Enregistrer le direct";
            this.enregistrerLeDirectToolStripMenuItem.Click += new System.EventHandler(this.enregistrerLeDirectToolStripMenuItem_Click);
            // 
            // pauseSurLeDirectToolStripMenuItem
            // 
            this.pauseSurLeDirectToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.enregistrement_pause;
            this.pauseSurLeDirectToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.pauseSurLeDirectToolStripMenuItem.Name = "pauseSurLeDirectToolStripMenuItem";
            this.pauseSurLeDirectToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.pauseSurLeDirectToolStripMenuItem.Text = "Enregistrer le direct en faisant une pause";
            this.pauseSurLeDirectToolStripMenuItem.Click += new System.EventHandler(this.pauseSurLeDirectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(301, 6);
            // 
            // arrêterLenregistrementToolStripMenuItem
            // 
            this.arrêterLenregistrementToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.arreter_enregistrement;
            this.arrêterLenregistrementToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.arrêterLenregistrementToolStripMenuItem.Name = "arrêterLenregistrementToolStripMenuItem";
            this.arrêterLenregistrementToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.arrêterLenregistrementToolStripMenuItem.Text = "Arrêter l\'enregistrement";
            this.arrêterLenregistrementToolStripMenuItem.Click += new System.EventHandler(this.arrêterLenregistrementToolStripMenuItem_Click);
            // 
            // arrêtAutomatiqueEnregistrementDansToolStripMenuItem
            // 
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arretAutoToolStrip1});
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.arreter_enregistrement;
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem.Name = "arrêtAutomatiqueEnregistrementDansToolStripMenuItem";
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.arrêtAutomatiqueEnregistrementDansToolStripMenuItem.Text = "Arrêter automatiquement l\'enregistrement ";
            // 
            // arretAutoToolStrip1
            // 
            this.arretAutoToolStrip1.Enabled = false;
            this.arretAutoToolStrip1.Name = "arretAutoToolStrip1";
            this.arretAutoToolStrip1.Size = new System.Drawing.Size(215, 101);
            this.arretAutoToolStrip1.Text = "toolStripNumericUpDownLabel1";
            this.arretAutoToolStrip1.ArretAutomatiqueChange += new System.EventHandler(this.arretAutoToolStrip_CheckedChanged);
            this.arretAutoToolStrip1.ApresArretChange += new System.EventHandler(this.arretAutoToolStrip_ApresArretChange);
            this.arretAutoToolStrip1.MinutesRestantesChange += new System.EventHandler(this.arretAutoToolStrip_ValueChanged);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(301, 6);
            // 
            // définirLeNomDuFichierEnregistréToolStripMenuItem
            // 
            this.définirLeNomDuFichierEnregistréToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TST_NomEnrApresSaFin});
            this.définirLeNomDuFichierEnregistréToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.video;
            this.définirLeNomDuFichierEnregistréToolStripMenuItem.Name = "définirLeNomDuFichierEnregistréToolStripMenuItem";
            this.définirLeNomDuFichierEnregistréToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.définirLeNomDuFichierEnregistréToolStripMenuItem.Text = "Définir le nom de l\'enregistrement après sa fin";
            // 
            // TST_NomEnrApresSaFin
            // 
            this.TST_NomEnrApresSaFin.Name = "TST_NomEnrApresSaFin";
            this.TST_NomEnrApresSaFin.Size = new System.Drawing.Size(250, 21);
            this.TST_NomEnrApresSaFin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TST_NomEnrApresSaFin_KeyPress);
            this.TST_NomEnrApresSaFin.TextChanged += new System.EventHandler(this.TST_NomEnrApresSaFin_TextChanged);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(301, 6);
            // 
            // afficherMasquerLenregistrementEnCoursToolStripMenuItem
            // 
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.afficher_masquer_enregistrement;
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem.Name = "afficherMasquerLenregistrementEnCoursToolStripMenuItem";
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem.Text = "Afficher/Masquer l\'enregistrement en cours";
            this.afficherMasquerLenregistrementEnCoursToolStripMenuItem.Click += new System.EventHandler(this.afficherMasquerLenregistrementEnCoursToolStripMenuItem_Click);
            // 
            // naviguerDansLenregistrementToolStripMenuItem
            // 
            this.naviguerDansLenregistrementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.navigationEnrToolStripTrackBar2,
            this.pauseToolStripMenuItem,
            this.reculerToolStripMenuItem,
            this.avancerToolStripMenuItem,
            this.rejoindreLeDirectToolStripMenuItem});
            this.naviguerDansLenregistrementToolStripMenuItem.Name = "naviguerDansLenregistrementToolStripMenuItem";
            this.naviguerDansLenregistrementToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.naviguerDansLenregistrementToolStripMenuItem.Text = "Naviguer dans l\'enregistrement";
            // 
            // navigationEnrToolStripTrackBar2
            // 
            this.navigationEnrToolStripTrackBar2.Name = "navigationEnrToolStripTrackBar2";
            this.navigationEnrToolStripTrackBar2.Size = new System.Drawing.Size(104, 16);
            this.navigationEnrToolStripTrackBar2.Text = "toolStripTrackBar1";
            this.navigationEnrToolStripTrackBar2.TrackBarMouseUp += new System.EventHandler(this.m_navigationEnrToolStripTrackBar_MouseUp);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.pause;
            this.pauseToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.pauseToolStripMenuItem.Text = "Pause";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // reculerToolStripMenuItem
            // 
            this.reculerToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.retour_rapide;
            this.reculerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.reculerToolStripMenuItem.Name = "reculerToolStripMenuItem";
            this.reculerToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.reculerToolStripMenuItem.Text = "Reculer";
            this.reculerToolStripMenuItem.Click += new System.EventHandler(this.reculerToolStripMenuItem_Click);
            // 
            // avancerToolStripMenuItem
            // 
            this.avancerToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.avance_rapide;
            this.avancerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.avancerToolStripMenuItem.Name = "avancerToolStripMenuItem";
            this.avancerToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.avancerToolStripMenuItem.Text = "Avancer";
            this.avancerToolStripMenuItem.Click += new System.EventHandler(this.avancerToolStripMenuItem_Click);
            // 
            // rejoindreLeDirectToolStripMenuItem
            // 
            this.rejoindreLeDirectToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.aller_a_la_fin;
            this.rejoindreLeDirectToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.rejoindreLeDirectToolStripMenuItem.Name = "rejoindreLeDirectToolStripMenuItem";
            this.rejoindreLeDirectToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.rejoindreLeDirectToolStripMenuItem.Text = "Rejoindre le direct";
            this.rejoindreLeDirectToolStripMenuItem.Click += new System.EventHandler(this.rejoindreLeDirectToolStripMenuItem_Click);
            // 
            // capturerLToolStripMenuItem
            // 
            this.capturerLToolStripMenuItem.Name = "capturerLToolStripMenuItem";
            this.capturerLToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.capturerLToolStripMenuItem.Text = "Capturer l\'image de la vidéo !";
            this.capturerLToolStripMenuItem.Click += new System.EventHandler(this.capturerLToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(301, 6);
            // 
            // ajouterToolStripMenuItem
            // 
            this.ajouterToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.programme_enregistement;
            this.ajouterToolStripMenuItem.Name = "ajouterToolStripMenuItem";
            this.ajouterToolStripMenuItem.Size = new System.Drawing.Size(304, 22);
            this.ajouterToolStripMenuItem.Text = "Programmer un enregistrement";
            this.ajouterToolStripMenuItem.Click += new System.EventHandler(this.ajouterUneToolStripMenuItem_Click);
            // 
            // gérerToolStripMenuItem1
            // 
            this.gérerToolStripMenuItem1.Name = "gérerToolStripMenuItem1";
            this.gérerToolStripMenuItem1.Size = new System.Drawing.Size(304, 22);
            this.gérerToolStripMenuItem1.Text = "Gérer les enregistrements programmés";
            this.gérerToolStripMenuItem1.Click += new System.EventHandler(this.gérerToolStripMenuItem_Click);
            // 
            // TSI_Options
            // 
            this.TSI_Options.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSI_Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editeurDesGroupesDeChainesToolStripMenuItem,
            this.gestionDesRaccourcisToolStripMenuItem,
            this.toolStripMenuItem3,
            this.optionsToolStripMenuItem});
            this.TSI_Options.Image = ((System.Drawing.Image)(resources.GetObject("TSI_Options.Image")));
            this.TSI_Options.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSI_Options.Name = "TSI_Options";
            this.TSI_Options.Size = new System.Drawing.Size(46, 20);
            this.TSI_Options.Text = "Outils";
            // 
            // editeurDesGroupesDeChainesToolStripMenuItem
            // 
            this.editeurDesGroupesDeChainesToolStripMenuItem.Name = "editeurDesGroupesDeChainesToolStripMenuItem";
            this.editeurDesGroupesDeChainesToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.editeurDesGroupesDeChainesToolStripMenuItem.Text = "Gestionnaire de chaînes";
            this.editeurDesGroupesDeChainesToolStripMenuItem.Click += new System.EventHandler(this.editeurDesGroupesDeChainesToolStripMenuItem_Click);
            // 
            // gestionDesRaccourcisToolStripMenuItem
            // 
            this.gestionDesRaccourcisToolStripMenuItem.Name = "gestionDesRaccourcisToolStripMenuItem";
            this.gestionDesRaccourcisToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.gestionDesRaccourcisToolStripMenuItem.Text = "Gestion des raccourcis";
            this.gestionDesRaccourcisToolStripMenuItem.Click += new System.EventHandler(this.gestionDesRaccourcisToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(196, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.siteInternetDeFreeMultiposteTVToolStripMenuItem,
            this.aProposDeFreeMultiPosteTVToolStripMenuItem1});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem14.Text = "?";
            // 
            // siteInternetDeFreeMultiposteTVToolStripMenuItem
            // 
            this.siteInternetDeFreeMultiposteTVToolStripMenuItem.Name = "siteInternetDeFreeMultiposteTVToolStripMenuItem";
            this.siteInternetDeFreeMultiposteTVToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.siteInternetDeFreeMultiposteTVToolStripMenuItem.Text = "Site Internet de FreeMultiposteTV";
            this.siteInternetDeFreeMultiposteTVToolStripMenuItem.Click += new System.EventHandler(this.siteInternetDeFreeMultiposteTVToolStripMenuItem_Click);
            // 
            // aProposDeFreeMultiPosteTVToolStripMenuItem1
            // 
            this.aProposDeFreeMultiPosteTVToolStripMenuItem1.Name = "aProposDeFreeMultiPosteTVToolStripMenuItem1";
            this.aProposDeFreeMultiPosteTVToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            this.aProposDeFreeMultiPosteTVToolStripMenuItem1.Text = "A propos de FreeMultiPosteTV";
            this.aProposDeFreeMultiPosteTVToolStripMenuItem1.Click += new System.EventHandler(this.aProposDeFreeMultiPosteTVToolStripMenuItem_Click);
            // 
            // TS_Quitter
            // 
            this.TS_Quitter.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Quitter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Quitter});
            this.TS_Quitter.Location = new System.Drawing.Point(3, 24);
            this.TS_Quitter.Name = "TS_Quitter";
            this.TS_Quitter.Size = new System.Drawing.Size(33, 25);
            this.TS_Quitter.TabIndex = 4;
            // 
            // TSB_Quitter
            // 
            this.TSB_Quitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Quitter.Image = global::FreeMultiPosteTV.Properties.Resources.fermer;
            this.TSB_Quitter.ImageTransparentColor = System.Drawing.Color.Black;
            this.TSB_Quitter.Name = "TSB_Quitter";
            this.TSB_Quitter.Size = new System.Drawing.Size(23, 22);
            this.TSB_Quitter.Text = "Quitter";
            this.TSB_Quitter.Click += new System.EventHandler(this.TSB_Quitter_Click);
            // 
            // TS_Affichage
            // 
            this.TS_Affichage.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Affichage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_ModeAffichage,
            this.TSB_GrilleChaines,
            this.TSB_ToujoursDevant,
            this.TSB_AfficherBarreETat,
            this.TSB_PiP});
            this.TS_Affichage.Location = new System.Drawing.Point(36, 24);
            this.TS_Affichage.Name = "TS_Affichage";
            this.TS_Affichage.Size = new System.Drawing.Size(134, 25);
            this.TS_Affichage.TabIndex = 3;
            // 
            // TSB_ModeAffichage
            // 
            this.TSB_ModeAffichage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ModeAffichage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modeNormalToolStripMenuItem,
            this.modeMinimalToolStripMenuItem,
            this.modePleinÉcranToolStripMenuItem});
            this.TSB_ModeAffichage.Image = global::FreeMultiPosteTV.Properties.Resources.mode_affichage;
            this.TSB_ModeAffichage.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(130)))), ((int)(((byte)(119)))));
            this.TSB_ModeAffichage.Name = "TSB_ModeAffichage";
            this.TSB_ModeAffichage.Size = new System.Drawing.Size(32, 22);
            this.TSB_ModeAffichage.Text = "Mode d\'affichage";
            this.TSB_ModeAffichage.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            // 
            // modeNormalToolStripMenuItem
            // 
            this.modeNormalToolStripMenuItem.Name = "modeNormalToolStripMenuItem";
            this.modeNormalToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.modeNormalToolStripMenuItem.Text = "Mode normal";
            this.modeNormalToolStripMenuItem.Click += new System.EventHandler(this.modeNormalToolStripMenuItem_Click);
            // 
            // modeMinimalToolStripMenuItem
            // 
            this.modeMinimalToolStripMenuItem.Name = "modeMinimalToolStripMenuItem";
            this.modeMinimalToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.modeMinimalToolStripMenuItem.Text = "Mode sans fenêtre";
            this.modeMinimalToolStripMenuItem.Click += new System.EventHandler(this.modeMinimalToolStripMenuItem_Click);
            // 
            // modePleinÉcranToolStripMenuItem
            // 
            this.modePleinÉcranToolStripMenuItem.Name = "modePleinÉcranToolStripMenuItem";
            this.modePleinÉcranToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.modePleinÉcranToolStripMenuItem.Text = "Mode plein écran";
            this.modePleinÉcranToolStripMenuItem.Click += new System.EventHandler(this.modePleinÉcranToolStripMenuItem_Click);
            // 
            // TSB_GrilleChaines
            // 
            this.TSB_GrilleChaines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_GrilleChaines.Image = ((System.Drawing.Image)(resources.GetObject("TSB_GrilleChaines.Image")));
            this.TSB_GrilleChaines.ImageTransparentColor = System.Drawing.Color.Black;
            this.TSB_GrilleChaines.Name = "TSB_GrilleChaines";
            this.TSB_GrilleChaines.Size = new System.Drawing.Size(23, 22);
            this.TSB_GrilleChaines.Text = "Afficher/masquer la grille des chaines";
            this.TSB_GrilleChaines.Click += new System.EventHandler(this.TSB_GrilleChaines_Click);
            // 
            // TSB_ToujoursDevant
            // 
            this.TSB_ToujoursDevant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ToujoursDevant.Image = global::FreeMultiPosteTV.Properties.Resources.premier_plan;
            this.TSB_ToujoursDevant.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_ToujoursDevant.Name = "TSB_ToujoursDevant";
            this.TSB_ToujoursDevant.Size = new System.Drawing.Size(23, 22);
            this.TSB_ToujoursDevant.Text = "Afficher toujours au premier plan";
            this.TSB_ToujoursDevant.Click += new System.EventHandler(this.TSB_ToujoursDevant_Click);
            // 
            // TSB_AfficherBarreETat
            // 
            this.TSB_AfficherBarreETat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_AfficherBarreETat.Image = global::FreeMultiPosteTV.Properties.Resources.barre_etat;
            this.TSB_AfficherBarreETat.ImageTransparentColor = System.Drawing.Color.Black;
            this.TSB_AfficherBarreETat.Name = "TSB_AfficherBarreETat";
            this.TSB_AfficherBarreETat.Size = new System.Drawing.Size(23, 22);
            this.TSB_AfficherBarreETat.Text = "Afficher/masquer la barre d\'état";
            this.TSB_AfficherBarreETat.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // TSB_PiP
            // 
            this.TSB_PiP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_PiP.Image = global::FreeMultiPosteTV.Properties.Resources.pip;
            this.TSB_PiP.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_PiP.Name = "TSB_PiP";
            this.TSB_PiP.Size = new System.Drawing.Size(23, 22);
            this.TSB_PiP.Text = "Activer/Désactiver le PiP";
            this.TSB_PiP.Click += new System.EventHandler(this.TSB_PiP_Click);
            // 
            // TS_Chaines
            // 
            this.TS_Chaines.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Chaines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_DerniereChaineRegardee,
            this.TSB_ChainePrecedente,
            this.TSB_ChaineSuivante,
            this.TSB_GroupesDeChaines,
            this.TSB_AfficherInfoChaine});
            this.TS_Chaines.Location = new System.Drawing.Point(3, 49);
            this.TS_Chaines.Name = "TS_Chaines";
            this.TS_Chaines.Size = new System.Drawing.Size(131, 25);
            this.TS_Chaines.TabIndex = 1;
            // 
            // TSB_DerniereChaineRegardee
            // 
            this.TSB_DerniereChaineRegardee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_DerniereChaineRegardee.Image = global::FreeMultiPosteTV.Properties.Resources.derniere_chaine;
            this.TSB_DerniereChaineRegardee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_DerniereChaineRegardee.Name = "TSB_DerniereChaineRegardee";
            this.TSB_DerniereChaineRegardee.Size = new System.Drawing.Size(23, 22);
            this.TSB_DerniereChaineRegardee.Text = "Dernière chaine regardée";
            this.TSB_DerniereChaineRegardee.Click += new System.EventHandler(this.TSB_DerniereChaineRegardee_Click);
            // 
            // TSB_ChainePrecedente
            // 
            this.TSB_ChainePrecedente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ChainePrecedente.Image = global::FreeMultiPosteTV.Properties.Resources.chaine_precedente;
            this.TSB_ChainePrecedente.ImageTransparentColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TSB_ChainePrecedente.Name = "TSB_ChainePrecedente";
            this.TSB_ChainePrecedente.Size = new System.Drawing.Size(23, 22);
            this.TSB_ChainePrecedente.Text = "Chaine précédente";
            this.TSB_ChainePrecedente.Click += new System.EventHandler(this.TSB_ChainePrecedente_Click);
            // 
            // TSB_ChaineSuivante
            // 
            this.TSB_ChaineSuivante.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ChaineSuivante.Image = global::FreeMultiPosteTV.Properties.Resources.chaine_suivante;
            this.TSB_ChaineSuivante.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_ChaineSuivante.Name = "TSB_ChaineSuivante";
            this.TSB_ChaineSuivante.Size = new System.Drawing.Size(23, 22);
            this.TSB_ChaineSuivante.Text = "Chaine suivante";
            this.TSB_ChaineSuivante.Click += new System.EventHandler(this.TSB_ChaineSuivante_Click);
            // 
            // TSB_GroupesDeChaines
            // 
            this.TSB_GroupesDeChaines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_GroupesDeChaines.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.ajouterDesFavorisToolStripMenuItem});
            this.TSB_GroupesDeChaines.Image = global::FreeMultiPosteTV.Properties.Resources.favoris;
            this.TSB_GroupesDeChaines.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_GroupesDeChaines.Name = "TSB_GroupesDeChaines";
            this.TSB_GroupesDeChaines.Size = new System.Drawing.Size(29, 22);
            this.TSB_GroupesDeChaines.Text = "Groupes de chaines";
            this.TSB_GroupesDeChaines.DropDownOpening += new System.EventHandler(this.TSB_GroupesDeChaines_DropDownOpening);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(221, 6);
            // 
            // ajouterDesFavorisToolStripMenuItem
            // 
            this.ajouterDesFavorisToolStripMenuItem.Name = "ajouterDesFavorisToolStripMenuItem";
            this.ajouterDesFavorisToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.ajouterDesFavorisToolStripMenuItem.Text = "Gérer les groupes de chaînes";
            this.ajouterDesFavorisToolStripMenuItem.Click += new System.EventHandler(this.ajouterDesFavorisToolStripMenuItem_Click);
            // 
            // TSB_AfficherInfoChaine
            // 
            this.TSB_AfficherInfoChaine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_AfficherInfoChaine.Image = global::FreeMultiPosteTV.Properties.Resources.information;
            this.TSB_AfficherInfoChaine.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_AfficherInfoChaine.Name = "TSB_AfficherInfoChaine";
            this.TSB_AfficherInfoChaine.Size = new System.Drawing.Size(23, 22);
            this.TSB_AfficherInfoChaine.Text = "Afficher les informations sur la chaine en cours";
            this.TSB_AfficherInfoChaine.Click += new System.EventHandler(this.TSB_AfficherInfoChaine_Click);
            // 
            // TS_GuideTV
            // 
            this.TS_GuideTV.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_GuideTV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_GuideTV});
            this.TS_GuideTV.Location = new System.Drawing.Point(3, 74);
            this.TS_GuideTV.Name = "TS_GuideTV";
            this.TS_GuideTV.Size = new System.Drawing.Size(33, 25);
            this.TS_GuideTV.TabIndex = 7;
            // 
            // TSB_GuideTV
            // 
            this.TSB_GuideTV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_GuideTV.Image = global::FreeMultiPosteTV.Properties.Resources.guide_tv;
            this.TSB_GuideTV.ImageTransparentColor = System.Drawing.Color.Red;
            this.TSB_GuideTV.Name = "TSB_GuideTV";
            this.TSB_GuideTV.Size = new System.Drawing.Size(23, 22);
            this.TSB_GuideTV.Text = "Guide TV";
            this.TSB_GuideTV.Click += new System.EventHandler(this.TSB_GuideTV_Click);
            // 
            // TS_Enregistrement
            // 
            this.TS_Enregistrement.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Enregistrement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Enregistrer,
            this.TSB_EnregistementPause,
            this.TSB_ArreterEnregistrement,
            this.TSB_NomFichierEnregistrement});
            this.TS_Enregistrement.Location = new System.Drawing.Point(36, 74);
            this.TS_Enregistrement.Name = "TS_Enregistrement";
            this.TS_Enregistrement.Size = new System.Drawing.Size(117, 25);
            this.TS_Enregistrement.TabIndex = 5;
            // 
            // TSB_Enregistrer
            // 
            this.TSB_Enregistrer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Enregistrer.Image = global::FreeMultiPosteTV.Properties.Resources.enregistrement_sans_pause;
            this.TSB_Enregistrer.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_Enregistrer.Name = "TSB_Enregistrer";
            this.TSB_Enregistrer.Size = new System.Drawing.Size(23, 22);
            this.TSB_Enregistrer.Text = "Enregistrer";
            this.TSB_Enregistrer.Click += new System.EventHandler(this.TSB_Enregistrer_Click);
            // 
            // TSB_EnregistementPause
            // 
            this.TSB_EnregistementPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_EnregistementPause.Image = global::FreeMultiPosteTV.Properties.Resources.enregistrement_pause;
            this.TSB_EnregistementPause.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_EnregistementPause.Name = "TSB_EnregistementPause";
            this.TSB_EnregistementPause.Size = new System.Drawing.Size(23, 22);
            this.TSB_EnregistementPause.Text = "Pause";
            this.TSB_EnregistementPause.Click += new System.EventHandler(this.TSB_EnregistementPause_Click);
            // 
            // TSB_ArreterEnregistrement
            // 
            this.TSB_ArreterEnregistrement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arretAutoToolStrip});
            this.TSB_ArreterEnregistrement.Image = global::FreeMultiPosteTV.Properties.Resources.arreter_enregistrement;
            this.TSB_ArreterEnregistrement.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_ArreterEnregistrement.Name = "TSB_ArreterEnregistrement";
            this.TSB_ArreterEnregistrement.Size = new System.Drawing.Size(32, 22);
            this.TSB_ArreterEnregistrement.ButtonClick += new System.EventHandler(this.TSB_ArreterEnregistrement_ButtonClick);
            // 
            // arretAutoToolStrip
            // 
            this.arretAutoToolStrip.Enabled = false;
            this.arretAutoToolStrip.Name = "arretAutoToolStrip";
            this.arretAutoToolStrip.Size = new System.Drawing.Size(215, 101);
            this.arretAutoToolStrip.ArretAutomatiqueChange += new System.EventHandler(this.arretAutoToolStrip_CheckedChanged);
            this.arretAutoToolStrip.ApresArretChange += new System.EventHandler(this.arretAutoToolStrip_ApresArretChange);
            this.arretAutoToolStrip.MinutesRestantesChange += new System.EventHandler(this.arretAutoToolStrip_ValueChanged);
            // 
            // TSB_NomFichierEnregistrement
            // 
            this.TSB_NomFichierEnregistrement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_NomFichierEnregistrement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TST_NomFichierEnregistrement});
            this.TSB_NomFichierEnregistrement.Image = global::FreeMultiPosteTV.Properties.Resources.video;
            this.TSB_NomFichierEnregistrement.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_NomFichierEnregistrement.Name = "TSB_NomFichierEnregistrement";
            this.TSB_NomFichierEnregistrement.Size = new System.Drawing.Size(29, 22);
            this.TSB_NomFichierEnregistrement.Text = "Changer le nom du fichier d\'enregistrement";
            // 
            // TST_NomFichierEnregistrement
            // 
            this.TST_NomFichierEnregistrement.MaxLength = 250;
            this.TST_NomFichierEnregistrement.Name = "TST_NomFichierEnregistrement";
            this.TST_NomFichierEnregistrement.Size = new System.Drawing.Size(300, 21);
            this.TST_NomFichierEnregistrement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TST_NomEnrApresSaFin_KeyPress);
            this.TST_NomFichierEnregistrement.TextChanged += new System.EventHandler(this.TST_NomEnrApresSaFin_TextChanged);
            // 
            // TS_Son
            // 
            this.TS_Son.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Son.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Muet,
            this.volumetoolStripTrackBar2});
            this.TS_Son.Location = new System.Drawing.Point(13, 99);
            this.TS_Son.Name = "TS_Son";
            this.TS_Son.Size = new System.Drawing.Size(137, 25);
            this.TS_Son.TabIndex = 2;
            // 
            // TSB_Muet
            // 
            this.TSB_Muet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Muet.Image = global::FreeMultiPosteTV.Properties.Resources.son;
            this.TSB_Muet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Muet.Name = "TSB_Muet";
            this.TSB_Muet.Size = new System.Drawing.Size(23, 22);
            this.TSB_Muet.Text = "Activer/désactiver muet";
            this.TSB_Muet.Click += new System.EventHandler(this.TSB_Muet_Click);
            // 
            // volumetoolStripTrackBar2
            // 
            this.volumetoolStripTrackBar2.AutoSize = false;
            this.volumetoolStripTrackBar2.Name = "volumetoolStripTrackBar2";
            this.volumetoolStripTrackBar2.Size = new System.Drawing.Size(104, 16);
            this.volumetoolStripTrackBar2.Text = "Volume";
            this.volumetoolStripTrackBar2.ValueChanged += new System.EventHandler(this.m_TrackBarVolume_ValueChanged);
            // 
            // TS_NavigationEnregistrement
            // 
            this.TS_NavigationEnregistrement.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_NavigationEnregistrement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_AfficherMasquerEnrEnCours,
            this.TSB_RetourArriere,
            this.TSB_LecturePause,
            this.TSB_Avancer,
            this.TSB_AllerAuDirect,
            this.navigationEnrToolStripTrackBar});
            this.TS_NavigationEnregistrement.Location = new System.Drawing.Point(3, 124);
            this.TS_NavigationEnregistrement.Name = "TS_NavigationEnregistrement";
            this.TS_NavigationEnregistrement.Size = new System.Drawing.Size(229, 25);
            this.TS_NavigationEnregistrement.TabIndex = 6;
            // 
            // TSB_AfficherMasquerEnrEnCours
            // 
            this.TSB_AfficherMasquerEnrEnCours.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_AfficherMasquerEnrEnCours.Image = global::FreeMultiPosteTV.Properties.Resources.afficher_masquer_enregistrement;
            this.TSB_AfficherMasquerEnrEnCours.ImageTransparentColor = System.Drawing.Color.Black;
            this.TSB_AfficherMasquerEnrEnCours.Name = "TSB_AfficherMasquerEnrEnCours";
            this.TSB_AfficherMasquerEnrEnCours.Size = new System.Drawing.Size(23, 22);
            this.TSB_AfficherMasquerEnrEnCours.Text = "Afficher/Masquer l\'enregistrement en cours";
            this.TSB_AfficherMasquerEnrEnCours.Click += new System.EventHandler(this.TSB_AfficherMasquerEnrEnCours_Click);
            // 
            // TSB_RetourArriere
            // 
            this.TSB_RetourArriere.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_RetourArriere.Image = global::FreeMultiPosteTV.Properties.Resources.retour_rapide;
            this.TSB_RetourArriere.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_RetourArriere.Name = "TSB_RetourArriere";
            this.TSB_RetourArriere.Size = new System.Drawing.Size(23, 22);
            this.TSB_RetourArriere.Text = "Retour arrière";
            this.TSB_RetourArriere.Click += new System.EventHandler(this.TSB_RetourArriere_Click);
            // 
            // TSB_LecturePause
            // 
            this.TSB_LecturePause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_LecturePause.Image = global::FreeMultiPosteTV.Properties.Resources.pause;
            this.TSB_LecturePause.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_LecturePause.Name = "TSB_LecturePause";
            this.TSB_LecturePause.Size = new System.Drawing.Size(23, 22);
            this.TSB_LecturePause.Text = "Pause/Lecture";
            this.TSB_LecturePause.Click += new System.EventHandler(this.TSB_LecturePause_Click);
            // 
            // TSB_Avancer
            // 
            this.TSB_Avancer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Avancer.Image = global::FreeMultiPosteTV.Properties.Resources.avance_rapide;
            this.TSB_Avancer.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_Avancer.Name = "TSB_Avancer";
            this.TSB_Avancer.Size = new System.Drawing.Size(23, 22);
            this.TSB_Avancer.Text = "Avancer";
            this.TSB_Avancer.Click += new System.EventHandler(this.TSB_Avancer_Click);
            // 
            // TSB_AllerAuDirect
            // 
            this.TSB_AllerAuDirect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_AllerAuDirect.Image = global::FreeMultiPosteTV.Properties.Resources.aller_a_la_fin;
            this.TSB_AllerAuDirect.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_AllerAuDirect.Name = "TSB_AllerAuDirect";
            this.TSB_AllerAuDirect.Size = new System.Drawing.Size(23, 22);
            this.TSB_AllerAuDirect.Text = "Rejoindre le direct";
            this.TSB_AllerAuDirect.Click += new System.EventHandler(this.TSB_AllerAuDirect_Click);
            // 
            // navigationEnrToolStripTrackBar
            // 
            this.navigationEnrToolStripTrackBar.AutoSize = false;
            this.navigationEnrToolStripTrackBar.Name = "navigationEnrToolStripTrackBar";
            this.navigationEnrToolStripTrackBar.Size = new System.Drawing.Size(104, 16);
            this.navigationEnrToolStripTrackBar.Text = "toolStripTrackBar1";
            this.navigationEnrToolStripTrackBar.TrackBarMouseUp += new System.EventHandler(this.m_navigationEnrToolStripTrackBar_MouseUp);
            // 
            // FRM_Principale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 422);
            this.Controls.Add(ToolStripContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.TS_Menu;
            this.Name = "FRM_Principale";
            this.Text = "FreeMultiPosteTV";
            this.Deactivate += new System.EventHandler(this.FRM_Principale_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FRM_Principale_FormClosed);
            this.SizeChanged += new System.EventHandler(this.FRM_Principale_SizeChanged);
            this.Move += new System.EventHandler(this.FRM_Principale_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_Principale_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_Principale_KeyDown);
            this.Load += new System.EventHandler(this.FRM_Principale_Load);
            this.CMS_NotifyIcon.ResumeLayout(false);
            ToolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            ToolStripContainer.BottomToolStripPanel.PerformLayout();
            ToolStripContainer.ContentPanel.ResumeLayout(false);
            ToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            ToolStripContainer.TopToolStripPanel.PerformLayout();
            ToolStripContainer.ResumeLayout(false);
            ToolStripContainer.PerformLayout();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.TS_Menu.ResumeLayout(false);
            this.TS_Menu.PerformLayout();
            this.TS_Quitter.ResumeLayout(false);
            this.TS_Quitter.PerformLayout();
            this.TS_Affichage.ResumeLayout(false);
            this.TS_Affichage.PerformLayout();
            this.TS_Chaines.ResumeLayout(false);
            this.TS_Chaines.PerformLayout();
            this.TS_GuideTV.ResumeLayout(false);
            this.TS_GuideTV.PerformLayout();
            this.TS_Enregistrement.ResumeLayout(false);
            this.TS_Enregistrement.PerformLayout();
            this.TS_Son.ResumeLayout(false);
            this.TS_Son.PerformLayout();
            this.TS_NavigationEnregistrement.ResumeLayout(false);
            this.TS_NavigationEnregistrement.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
