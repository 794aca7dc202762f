using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.Utils.NavPane;
using FreeMultiPosteTV.Utils.NavPane.Custom_Controls;

namespace FreeMultiPosteTV.MainUI
{
    public partial class FRM_Main
    {

        #region Méthodes


        /// <summary>
        /// Initialisation des composants d'interface utilisateur
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Main));
            this.CMS_Toolbars = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSB_ToogleShowToolbarMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleShowToolbarView = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleShowToolbarMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleShowToolbarVolume = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleShowToolbarNavigation = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleShowToolbarRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleShowToolbarTVListings = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleShowToolbarQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.CMS_NotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToggleShowInTaskBar = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToogleHideWhenMinimized = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ShowApp = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_MinimizeApp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_QuitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_PiP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSB_InvertPiP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ClosePiP = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_RecordActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSB_WatchRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_WatchRecordInNewPiP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripControleArretAutomatique1 = new FreeMultiPosteTV.Recording.UI.ToolStripControleArretAutomatique();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_Encodage = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_NoEncoding = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_StopRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_DeleteRecordingFileAtEnd = new FreeMultiPosteTV.Utils.ToolStripCheckBox();
            this.TSB_RemoveRecordFromList = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_NavPanCustomMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_ManageMediaListsNavPan = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ChangePanesOrderNavPan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripContainer = new FreeMultiPosteTV.Utils.ToolStripContainerEx();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelNomChaine = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelProgrammeSuivant = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSB_EtatAcquisition = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSB_StartGrabbing = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_StopGrabbing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ShowGrabbingLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripProgressBarAcquisition = new System.Windows.Forms.ToolStripProgressBar();
            this.SplitContainer = new FreeMultiPosteTV.Utils.NavPane.Custom_Controls.SplitContainerEx();
            this.NP_NavPane = new FreeMultiPosteTV.Utils.NavPane.LeftSpine();
            this.MS_MainMenu = new System.Windows.Forms.MenuStrip();
            this.TSMI_File = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_OpenMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_SleepService = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToggleSleepService = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_StopSleepService = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Medias = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_MediaInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_MediaParameters = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Deinterlace = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_UseAppDeinterlace = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeinterlaceMediaNone = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeinterlaceMediaBlend = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeinterlaceMediaBob = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeinterlaceMediaDiscard = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeinterlaceMediaLinear = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeinterlaceMediaMean = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeinterlaceMediaX = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Crop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_NoCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ProportionalCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropProportionnal_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropProportionnal_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropProportionnal_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CropProportionnal_m1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropProportionnal_m5 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropProportionnal_m10 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_NoProportionnalCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropNoProportionnal_left = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropNoProportionnal_right = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropNoProportionnal_top = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropNoProportionnal_bottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CropNoProportionnal_mLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropNoProportionnal_mRight = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropNoProportionnal_mTop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CropNoProportionnal_mBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_AudioLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DefaultAudioTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_SubTitleTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DefaultSubTitleTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_LastMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_PreviousMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_NextMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CreateNewPiP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_MediaLists = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ManageMediaLists = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ChangePanesOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Volume = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_NoMute = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Mute = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_View = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Mode = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_NormalViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_SmallViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_FullscreenViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToggleShowMediaGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToggleAlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToggleShowStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_MediaGridLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_MediaGridLayoutLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_MediaGridLayoutRight = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_MediaGridLayoutTop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_MediaGridLayoutBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.barresDoutilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarView = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarVolume = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarNavigation = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarTVListings = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ToogleShowToolbarQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_GlobalDeinterlace = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_GlobalDeinterlaceMediaNone = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_GlobalDeinterlaceMediaBlend = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_GlobalDeinterlaceMediaBob = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_GlobalDeinterlaceMediaDiscard = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_GlobalDeinterlaceMediaLinear = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_GlobalDeinterlaceMediaMean = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_GlobalDeinterlaceMediaX = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Aspect = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_NoAspect = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Aspect_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Aspect_4_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Aspect_16_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Aspect_16_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Aspect_221_100 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Aspect_5_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TVShows = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowTVListings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_StartGrabbing = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_StopGrabbing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ShowGrabbingLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_LiveRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_LiveRecordPause = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_LiveRecordWithoutPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_LiveRecordOnlySound = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TakeSnapshot = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ShowRecordingControlPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Recordings = new System.Windows.Forms.ToolStripMenuItem();
            this.rienToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_WhatToAtEndOfRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSCMI_AfterRecording = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ScheduleARecord = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ManageRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ManageShortcuts = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ManageAppearance = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ManageChannelsNames = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ManageMediaLists2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ManageTVListings = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ManageTVListingsPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_EncoderUneVidéoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ManageOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_About = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_FMPTVWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_AboutFMPTV = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_TVListings = new System.Windows.Forms.ToolStrip();
            this.TSB_ShowTVListings = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ManageTVListings = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ManageTVListingsPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_Record = new System.Windows.Forms.ToolStrip();
            this.TSB_LiveRecord = new System.Windows.Forms.ToolStripSplitButton();
            this.TSB_LiveRecordWithoutPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_LiveRecordOnlySound = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_LiveRecordPause = new System.Windows.Forms.ToolStripButton();
            this.TSB_StopCurrentRecord = new System.Windows.Forms.ToolStripButton();
            this.TSB_ShowRecordingControlPanel = new System.Windows.Forms.ToolStripSplitButton();
            this.TSB_WhatToDoAtEndRecord = new System.Windows.Forms.ToolStripDropDownButton();
            this.aLaFinDesEnregistrementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSC_AfterRecording = new System.Windows.Forms.ToolStripComboBox();
            this.TS_Navigation = new System.Windows.Forms.ToolStrip();
            this.TSB_Play = new System.Windows.Forms.ToolStripButton();
            this.TSB_Pause = new System.Windows.Forms.ToolStripButton();
            this.TSB_Stop = new System.Windows.Forms.ToolStripButton();
            this.TSB_Rewind = new System.Windows.Forms.ToolStripButton();
            this.TSB_Forward = new System.Windows.Forms.ToolStripButton();
            this.TSB_Navigation = new FreeMultiPosteTV.Utils.ToolStripTrackBar();
            this.TS_Volume = new System.Windows.Forms.ToolStrip();
            this.TSB_Mute = new System.Windows.Forms.ToolStripButton();
            this.TSB_Volume = new FreeMultiPosteTV.Utils.ToolStripTrackBar();
            this.TS_Media = new System.Windows.Forms.ToolStrip();
            this.TSB_LastMedia = new System.Windows.Forms.ToolStripButton();
            this.TSB_PreviousMedia = new System.Windows.Forms.ToolStripButton();
            this.TSB_NextMedia = new System.Windows.Forms.ToolStripButton();
            this.TSB_MediaInformation = new System.Windows.Forms.ToolStripButton();
            this.TSB_CreateNewPiP = new System.Windows.Forms.ToolStripButton();
            this.TSB_MediaLists = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ManageMediaLists = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ChangePanesOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_View = new System.Windows.Forms.ToolStrip();
            this.TSB_ToggleViewMode = new System.Windows.Forms.ToolStripSplitButton();
            this.TSB_NormalViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_SmallViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_FullscreenViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ToggleShowMediaGrid = new System.Windows.Forms.ToolStripButton();
            this.TSB_ToggleAlwaysOnTop = new System.Windows.Forms.ToolStripButton();
            this.TSB_ToggleShowStatusBar = new System.Windows.Forms.ToolStripButton();
            this.TS_Quit = new System.Windows.Forms.ToolStrip();
            this.TSB_Quit = new System.Windows.Forms.ToolStripButton();
            this.CMS_Toolbars.SuspendLayout();
            this.CMS_NotifyIcon.SuspendLayout();
            this.CMS_PiP.SuspendLayout();
            this.CMS_RecordActions.SuspendLayout();
            this.CMS_NavPanCustomMenu.SuspendLayout();
            this.ToolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.ToolStripContainer.ContentPanel.SuspendLayout();
            this.ToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.ToolStripContainer.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.MS_MainMenu.SuspendLayout();
            this.TS_TVListings.SuspendLayout();
            this.TS_Record.SuspendLayout();
            this.TS_Navigation.SuspendLayout();
            this.TS_Volume.SuspendLayout();
            this.TS_Media.SuspendLayout();
            this.TS_View.SuspendLayout();
            this.TS_Quit.SuspendLayout();
            this.SuspendLayout();
            // 
            // CMS_Toolbars
            // 
            this.CMS_Toolbars.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_ToogleShowToolbarMainMenu,
            this.TSB_ToogleShowToolbarView,
            this.TSB_ToogleShowToolbarMedia,
            this.TSB_ToogleShowToolbarVolume,
            this.TSB_ToogleShowToolbarNavigation,
            this.TSB_ToogleShowToolbarRecord,
            this.TSB_ToogleShowToolbarTVListings,
            this.TSB_ToogleShowToolbarQuit});
            this.CMS_Toolbars.Name = "CMS_Toolbars";
            this.CMS_Toolbars.Size = new System.Drawing.Size(223, 180);
            // 
            // TSB_ToogleShowToolbarMainMenu
            // 
            this.TSB_ToogleShowToolbarMainMenu.Name = "TSB_ToogleShowToolbarMainMenu";
            this.TSB_ToogleShowToolbarMainMenu.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarMainMenu.Text = "Menu principal";
            // 
            // TSB_ToogleShowToolbarView
            // 
            this.TSB_ToogleShowToolbarView.Name = "TSB_ToogleShowToolbarView";
            this.TSB_ToogleShowToolbarView.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarView.Text = "Gestion de l\'affichage";
            // 
            // TSB_ToogleShowToolbarMedia
            // 
            this.TSB_ToogleShowToolbarMedia.Name = "TSB_ToogleShowToolbarMedia";
            this.TSB_ToogleShowToolbarMedia.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarMedia.Text = "Gestion des chaînes";
            // 
            // TSB_ToogleShowToolbarVolume
            // 
            this.TSB_ToogleShowToolbarVolume.Name = "TSB_ToogleShowToolbarVolume";
            this.TSB_ToogleShowToolbarVolume.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarVolume.Text = "Gestion du volume";
            // 
            // TSB_ToogleShowToolbarNavigation
            // 
            this.TSB_ToogleShowToolbarNavigation.Name = "TSB_ToogleShowToolbarNavigation";
            this.TSB_ToogleShowToolbarNavigation.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarNavigation.Text = "Gestion de la navigation";
            // 
            // TSB_ToogleShowToolbarRecord
            // 
            this.TSB_ToogleShowToolbarRecord.Name = "TSB_ToogleShowToolbarRecord";
            this.TSB_ToogleShowToolbarRecord.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarRecord.Text = "Gestion des enregistrements";
            // 
            // TSB_ToogleShowToolbarTVListings
            // 
            this.TSB_ToogleShowToolbarTVListings.Name = "TSB_ToogleShowToolbarTVListings";
            this.TSB_ToogleShowToolbarTVListings.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarTVListings.Text = "Gestion du guide TV";
            // 
            // TSB_ToogleShowToolbarQuit
            // 
            this.TSB_ToogleShowToolbarQuit.Name = "TSB_ToogleShowToolbarQuit";
            this.TSB_ToogleShowToolbarQuit.Size = new System.Drawing.Size(222, 22);
            this.TSB_ToogleShowToolbarQuit.Text = "Barre de fermeture";
            // 
            // NotifyIcon
            // 
            this.NotifyIcon.ContextMenuStrip = this.CMS_NotifyIcon;
            this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
            this.NotifyIcon.Visible = true;
            this.NotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon_MouseClick);
            // 
            // CMS_NotifyIcon
            // 
            this.CMS_NotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.TSB_ShowApp,
            this.TSB_MinimizeApp,
            this.toolStripMenuItem1,
            this.TSB_QuitApp});
            this.CMS_NotifyIcon.Name = "CMS_NotifyIcon";
            this.CMS_NotifyIcon.Size = new System.Drawing.Size(124, 104);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_ToggleShowInTaskBar,
            this.TSB_ToogleHideWhenMinimized});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // TSB_ToggleShowInTaskBar
            // 
            this.TSB_ToggleShowInTaskBar.Name = "TSB_ToggleShowInTaskBar";
            this.TSB_ToggleShowInTaskBar.Size = new System.Drawing.Size(244, 22);
            this.TSB_ToggleShowInTaskBar.Text = "Afficher dans la barre des tâches";
            // 
            // TSB_ToogleHideWhenMinimized
            // 
            this.TSB_ToogleHideWhenMinimized.Name = "TSB_ToogleHideWhenMinimized";
            this.TSB_ToogleHideWhenMinimized.Size = new System.Drawing.Size(244, 22);
            this.TSB_ToogleHideWhenMinimized.Text = "Masquer l\'icone réduite";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(120, 6);
            // 
            // TSB_ShowApp
            // 
            this.TSB_ShowApp.Name = "TSB_ShowApp";
            this.TSB_ShowApp.Size = new System.Drawing.Size(123, 22);
            this.TSB_ShowApp.Text = "Afficher";
            // 
            // TSB_MinimizeApp
            // 
            this.TSB_MinimizeApp.Name = "TSB_MinimizeApp";
            this.TSB_MinimizeApp.Size = new System.Drawing.Size(123, 22);
            this.TSB_MinimizeApp.Text = "Réduire";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(120, 6);
            // 
            // TSB_QuitApp
            // 
            this.TSB_QuitApp.Name = "TSB_QuitApp";
            this.TSB_QuitApp.Size = new System.Drawing.Size(123, 22);
            this.TSB_QuitApp.Text = "Quitter";
            // 
            // CMS_PiP
            // 
            this.CMS_PiP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_InvertPiP,
            this.toolStripMenuItem11,
            this.TSB_ClosePiP});
            this.CMS_PiP.Name = "CMS_PiP";
            this.CMS_PiP.Size = new System.Drawing.Size(216, 54);
            // 
            // TSB_InvertPiP
            // 
            this.TSB_InvertPiP.Name = "TSB_InvertPiP";
            this.TSB_InvertPiP.Size = new System.Drawing.Size(215, 22);
            this.TSB_InvertPiP.Text = "Echanger avec PiP principal";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(212, 6);
            // 
            // TSB_ClosePiP
            // 
            this.TSB_ClosePiP.Name = "TSB_ClosePiP";
            this.TSB_ClosePiP.Size = new System.Drawing.Size(215, 22);
            this.TSB_ClosePiP.Text = "Fermer";
            // 
            // CMS_RecordActions
            // 
            this.CMS_RecordActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_WatchRecord,
            this.TSB_WatchRecordInNewPiP,
            this.toolStripMenuItem21,
            this.toolStripControleArretAutomatique1,
            this.toolStripMenuItem22,
            this.TSB_Encodage,
            this.TSB_StopRecord,
            this.toolStripMenuItem23,
            this.TSB_DeleteRecordingFileAtEnd,
            this.TSB_RemoveRecordFromList});
            this.CMS_RecordActions.Name = "CMS_RecordActions";
            this.CMS_RecordActions.Size = new System.Drawing.Size(315, 208);
            // 
            // TSB_WatchRecord
            // 
            this.TSB_WatchRecord.Name = "TSB_WatchRecord";
            this.TSB_WatchRecord.Size = new System.Drawing.Size(314, 22);
            this.TSB_WatchRecord.Text = "Regarder l\'enregistrement";
            this.TSB_WatchRecord.Click += new System.EventHandler(this.regarderLenregistrementToolStripMenuItem_Click);
            // 
            // TSB_WatchRecordInNewPiP
            // 
            this.TSB_WatchRecordInNewPiP.Name = "TSB_WatchRecordInNewPiP";
            this.TSB_WatchRecordInNewPiP.Size = new System.Drawing.Size(314, 22);
            this.TSB_WatchRecordInNewPiP.Text = "Regarder l\'enregistrement dans un nouveau PiP";
            this.TSB_WatchRecordInNewPiP.Click += new System.EventHandler(this.regarderLenregistrementDansUnNouveauPiPToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(311, 6);
            // 
            // toolStripControleArretAutomatique1
            // 
            this.toolStripControleArretAutomatique1.Enabled = false;
            this.toolStripControleArretAutomatique1.Name = "toolStripControleArretAutomatique1";
            this.toolStripControleArretAutomatique1.Size = new System.Drawing.Size(254, 53);
            this.toolStripControleArretAutomatique1.Text = "toolStripControleArretAutomatique1";
            this.toolStripControleArretAutomatique1.ArretAutomatiqueChange += new System.EventHandler(this.toolStripControleArretAutomatique1_ArretAutomatiqueChange);
            this.toolStripControleArretAutomatique1.MinutesRestantesChange += new System.EventHandler(this.toolStripControleArretAutomatique1_MinutesRestantesChange);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(311, 6);
            // 
            // TSB_Encodage
            // 
            this.TSB_Encodage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_NoEncoding});
            this.TSB_Encodage.Name = "TSB_Encodage";
            this.TSB_Encodage.Size = new System.Drawing.Size(314, 22);
            this.TSB_Encodage.Text = "Encodage";
            this.TSB_Encodage.DropDownOpening += new System.EventHandler(this.TSB_Encodage_DropDownOpening);
            // 
            // TSB_NoEncoding
            // 
            this.TSB_NoEncoding.Name = "TSB_NoEncoding";
            this.TSB_NoEncoding.Size = new System.Drawing.Size(165, 22);
            this.TSB_NoEncoding.Text = "Aucun encodage";
            // 
            // TSB_StopRecord
            // 
            this.TSB_StopRecord.Name = "TSB_StopRecord";
            this.TSB_StopRecord.Size = new System.Drawing.Size(314, 22);
            this.TSB_StopRecord.Text = "Arrêter l\'enregistrement";
            this.TSB_StopRecord.Click += new System.EventHandler(this.arrêterLenregistrementToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(311, 6);
            // 
            // TSB_DeleteRecordingFileAtEnd
            // 
            this.TSB_DeleteRecordingFileAtEnd.Name = "TSB_DeleteRecordingFileAtEnd";
            this.TSB_DeleteRecordingFileAtEnd.Size = new System.Drawing.Size(228, 17);
            this.TSB_DeleteRecordingFileAtEnd.Text = "Effacer l\'enregistrement automatiquement";
            this.TSB_DeleteRecordingFileAtEnd.CheckedChanged += new System.EventHandler(this.TSB_DeleteRecordingFileAtEnd_CheckedChanged);
            // 
            // TSB_RemoveRecordFromList
            // 
            this.TSB_RemoveRecordFromList.Name = "TSB_RemoveRecordFromList";
            this.TSB_RemoveRecordFromList.Size = new System.Drawing.Size(314, 22);
            this.TSB_RemoveRecordFromList.Text = "Retirer l\'enregistrement de la liste";
            this.TSB_RemoveRecordFromList.Click += new System.EventHandler(this.retirerLenregistrementDeLaListeToolStripMenuItem_Click);
            // 
            // CMS_NavPanCustomMenu
            // 
            this.CMS_NavPanCustomMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ManageMediaListsNavPan,
            this.TSMI_ChangePanesOrderNavPan,
            this.toolStripMenuItem26});
            this.CMS_NavPanCustomMenu.Name = "CMS_NavPanCustomMenu";
            this.CMS_NavPanCustomMenu.Size = new System.Drawing.Size(225, 54);
            // 
            // TSMI_ManageMediaListsNavPan
            // 
            this.TSMI_ManageMediaListsNavPan.Name = "TSMI_ManageMediaListsNavPan";
            this.TSMI_ManageMediaListsNavPan.Size = new System.Drawing.Size(224, 22);
            this.TSMI_ManageMediaListsNavPan.Text = "Gérer les groupes de chaînes";
            // 
            // TSMI_ChangePanesOrderNavPan
            // 
            this.TSMI_ChangePanesOrderNavPan.Name = "TSMI_ChangePanesOrderNavPan";
            this.TSMI_ChangePanesOrderNavPan.Size = new System.Drawing.Size(224, 22);
            this.TSMI_ChangePanesOrderNavPan.Text = "Changer l\'ordre d\'affichage";
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(221, 6);
            // 
            // ToolStripContainer
            // 
            this.ToolStripContainer.BottomToolStripPanel.ContextMenuStrip = this.CMS_Toolbars;
            this.ToolStripContainer.BottomToolStripPanel.Controls.Add(this.StatusStrip);
            // 
            // ToolStripContainer.ContentPanel
            // 
            this.ToolStripContainer.ContentPanel.Controls.Add(this.SplitContainer);
            this.ToolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ToolStripContainer.ContentPanel.Size = new System.Drawing.Size(667, 260);
            this.ToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolStripContainer.LeftToolStripPanel.ContextMenuStrip = this.CMS_Toolbars;
            this.ToolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.ToolStripContainer.Margin = new System.Windows.Forms.Padding(0);
            this.ToolStripContainer.MoveOnDrop = true;
            this.ToolStripContainer.Name = "ToolStripContainer";
            this.ToolStripContainer.RightToolStripPanel.ContextMenuStrip = this.CMS_Toolbars;
            this.ToolStripContainer.Size = new System.Drawing.Size(667, 457);
            this.ToolStripContainer.TabIndex = 0;
            this.ToolStripContainer.Text = "toolStripContainerEx1";
            // 
            // ToolStripContainer.TopToolStripPanel
            // 
            this.ToolStripContainer.TopToolStripPanel.ContextMenuStrip = this.CMS_Toolbars;
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.MS_MainMenu);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_TVListings);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Record);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Navigation);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Volume);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Media);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_View);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.TS_Quit);
            // 
            // StatusStrip
            // 
            this.StatusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelNomChaine,
            this.toolStripStatusLabelProgramme,
            this.toolStripStatusLabelProgrammeSuivant,
            this.TSB_EtatAcquisition,
            this.toolStripProgressBarAcquisition});
            this.StatusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.StatusStrip.Location = new System.Drawing.Point(0, 0);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.StatusStrip.Size = new System.Drawing.Size(667, 23);
            this.StatusStrip.TabIndex = 0;
            // 
            // toolStripStatusLabelNomChaine
            // 
            this.toolStripStatusLabelNomChaine.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelNomChaine.Name = "toolStripStatusLabelNomChaine";
            this.toolStripStatusLabelNomChaine.Size = new System.Drawing.Size(4, 18);
            // 
            // toolStripStatusLabelProgramme
            // 
            this.toolStripStatusLabelProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelProgramme.Name = "toolStripStatusLabelProgramme";
            this.toolStripStatusLabelProgramme.Size = new System.Drawing.Size(4, 18);
            // 
            // toolStripStatusLabelProgrammeSuivant
            // 
            this.toolStripStatusLabelProgrammeSuivant.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelProgrammeSuivant.Name = "toolStripStatusLabelProgrammeSuivant";
            this.toolStripStatusLabelProgrammeSuivant.Size = new System.Drawing.Size(94, 18);
            this.toolStripStatusLabelProgrammeSuivant.Text = "FreeMultiPosteTV";
            // 
            // TSB_EtatAcquisition
            // 
            this.TSB_EtatAcquisition.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TSB_EtatAcquisition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_EtatAcquisition.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_StartGrabbing,
            this.TSB_StopGrabbing,
            this.toolStripMenuItem18,
            this.TSB_ShowGrabbingLogs});
            this.TSB_EtatAcquisition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TSB_EtatAcquisition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_EtatAcquisition.Name = "TSB_EtatAcquisition";
            this.TSB_EtatAcquisition.Size = new System.Drawing.Size(13, 21);
            // 
            // TSB_StartGrabbing
            // 
            this.TSB_StartGrabbing.Name = "TSB_StartGrabbing";
            this.TSB_StartGrabbing.Size = new System.Drawing.Size(287, 22);
            this.TSB_StartGrabbing.Text = "Forcer une acquisition des programmes TV";
            // 
            // TSB_StopGrabbing
            // 
            this.TSB_StopGrabbing.Name = "TSB_StopGrabbing";
            this.TSB_StopGrabbing.Size = new System.Drawing.Size(287, 22);
            this.TSB_StopGrabbing.Text = "Arrêter l\'acquisition";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(284, 6);
            // 
            // TSB_ShowGrabbingLogs
            // 
            this.TSB_ShowGrabbingLogs.Name = "TSB_ShowGrabbingLogs";
            this.TSB_ShowGrabbingLogs.Size = new System.Drawing.Size(287, 22);
            this.TSB_ShowGrabbingLogs.Text = "Détails sur le déroulement de l\'acquisition";
            // 
            // toolStripProgressBarAcquisition
            // 
            this.toolStripProgressBarAcquisition.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBarAcquisition.AutoSize = false;
            this.toolStripProgressBarAcquisition.AutoToolTip = true;
            this.toolStripProgressBarAcquisition.Margin = new System.Windows.Forms.Padding(100, 3, 1, 3);
            this.toolStripProgressBarAcquisition.Name = "toolStripProgressBarAcquisition";
            this.toolStripProgressBarAcquisition.Size = new System.Drawing.Size(100, 17);
            this.toolStripProgressBarAcquisition.Step = 1;
            this.toolStripProgressBarAcquisition.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBarAcquisition.ToolTipText = "Acquisition des programmes TV";
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.DrawFlat = true;
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.SplitContainer.Panel1.Controls.Add(this.NP_NavPane);
            this.SplitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.SplitContainer.Renderer = null;
            this.SplitContainer.Size = new System.Drawing.Size(667, 260);
            this.SplitContainer.SplitterDistance = 221;
            this.SplitContainer.SplitterWidth = 5;
            this.SplitContainer.TabIndex = 0;
            // 
            // NP_NavPane
            // 
            this.NP_NavPane.AddRemoveButtonText = "&Add or Remove Buttons";
            this.NP_NavPane.BackColor = System.Drawing.Color.Transparent;
            this.NP_NavPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NP_NavPane.Location = new System.Drawing.Point(0, 0);
            this.NP_NavPane.Name = "NP_NavPane";
            this.NP_NavPane.NavItemViewableCount = 7;
            this.NP_NavPane.PanelControl = null;
            this.NP_NavPane.SelectedNavItem = null;
            this.NP_NavPane.Size = new System.Drawing.Size(221, 260);
            this.NP_NavPane.TabIndex = 0;
            this.NP_NavPane.TabStop = false;
            this.NP_NavPane.ToolStripRenderer = null;
            // 
            // MS_MainMenu
            // 
            this.MS_MainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.MS_MainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.MS_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_File,
            this.TSMI_Medias,
            this.TSMI_View,
            this.TSMI_TVShows,
            this.enregistrementToolStripMenuItem,
            this.TSMI_Tools,
            this.TSMI_About});
            this.MS_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MS_MainMenu.Name = "MS_MainMenu";
            this.MS_MainMenu.Size = new System.Drawing.Size(667, 24);
            this.MS_MainMenu.TabIndex = 7;
            // 
            // TSMI_File
            // 
            this.TSMI_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_OpenMedia,
            this.toolStripMenuItem27,
            this.TSMI_SleepService,
            this.toolStripMenuItem24,
            this.TSMI_Quit});
            this.TSMI_File.Name = "TSMI_File";
            this.TSMI_File.Size = new System.Drawing.Size(50, 20);
            this.TSMI_File.Text = "Fichier";
            // 
            // TSMI_OpenMedia
            // 
            this.TSMI_OpenMedia.Name = "TSMI_OpenMedia";
            this.TSMI_OpenMedia.Size = new System.Drawing.Size(148, 22);
            this.TSMI_OpenMedia.Text = "Ouvrir";
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(145, 6);
            // 
            // TSMI_SleepService
            // 
            this.TSMI_SleepService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ToggleSleepService,
            this.TSMI_StopSleepService});
            this.TSMI_SleepService.Name = "TSMI_SleepService";
            this.TSMI_SleepService.Size = new System.Drawing.Size(148, 22);
            this.TSMI_SleepService.Text = "Mise en veille";
            // 
            // TSMI_ToggleSleepService
            // 
            this.TSMI_ToggleSleepService.Name = "TSMI_ToggleSleepService";
            this.TSMI_ToggleSleepService.Size = new System.Drawing.Size(181, 22);
            this.TSMI_ToggleSleepService.Text = "Activer/Etat suivant";
            // 
            // TSMI_StopSleepService
            // 
            this.TSMI_StopSleepService.Name = "TSMI_StopSleepService";
            this.TSMI_StopSleepService.Size = new System.Drawing.Size(181, 22);
            this.TSMI_StopSleepService.Text = "Désactiver";
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(145, 6);
            // 
            // TSMI_Quit
            // 
            this.TSMI_Quit.Name = "TSMI_Quit";
            this.TSMI_Quit.Size = new System.Drawing.Size(148, 22);
            this.TSMI_Quit.Text = "Quitter";
            // 
            // TSMI_Medias
            // 
            this.TSMI_Medias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_MediaInformation,
            this.TSMI_MediaParameters,
            this.toolStripMenuItem3,
            this.TSMI_LastMedia,
            this.TSMI_PreviousMedia,
            this.TSMI_NextMedia,
            this.toolStripMenuItem4,
            this.TSMI_CreateNewPiP,
            this.toolStripMenuItem28,
            this.TSMI_MediaLists,
            this.toolStripMenuItem5,
            this.TSMI_Volume});
            this.TSMI_Medias.Name = "TSMI_Medias";
            this.TSMI_Medias.Size = new System.Drawing.Size(57, 20);
            this.TSMI_Medias.Text = "Chaînes";
            // 
            // TSMI_MediaInformation
            // 
            this.TSMI_MediaInformation.Name = "TSMI_MediaInformation";
            this.TSMI_MediaInformation.Size = new System.Drawing.Size(263, 22);
            this.TSMI_MediaInformation.Text = "Informations sur la chaîne en cours";
            // 
            // TSMI_MediaParameters
            // 
            this.TSMI_MediaParameters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Deinterlace,
            this.TSMI_Crop,
            this.TSMI_AudioLanguage,
            this.TSMI_SubTitleTrack});
            this.TSMI_MediaParameters.Name = "TSMI_MediaParameters";
            this.TSMI_MediaParameters.Size = new System.Drawing.Size(263, 22);
            this.TSMI_MediaParameters.Text = "Paramètres de la chaîne sélectionnée";
            // 
            // TSMI_Deinterlace
            // 
            this.TSMI_Deinterlace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_UseAppDeinterlace,
            this.TSMI_DeinterlaceMediaNone,
            this.TSMI_DeinterlaceMediaBlend,
            this.TSMI_DeinterlaceMediaBob,
            this.TSMI_DeinterlaceMediaDiscard,
            this.TSMI_DeinterlaceMediaLinear,
            this.TSMI_DeinterlaceMediaMean,
            this.TSMI_DeinterlaceMediaX});
            this.TSMI_Deinterlace.Name = "TSMI_Deinterlace";
            this.TSMI_Deinterlace.Size = new System.Drawing.Size(172, 22);
            this.TSMI_Deinterlace.Text = "Désentrelacement";
            // 
            // TSMI_UseAppDeinterlace
            // 
            this.TSMI_UseAppDeinterlace.Name = "TSMI_UseAppDeinterlace";
            this.TSMI_UseAppDeinterlace.Size = new System.Drawing.Size(321, 22);
            this.TSMI_UseAppDeinterlace.Text = "Utiliser le désentrelacement du niveau application";
            // 
            // TSMI_DeinterlaceMediaNone
            // 
            this.TSMI_DeinterlaceMediaNone.Name = "TSMI_DeinterlaceMediaNone";
            this.TSMI_DeinterlaceMediaNone.Size = new System.Drawing.Size(321, 22);
            this.TSMI_DeinterlaceMediaNone.Text = "Aucun";
            // 
            // TSMI_DeinterlaceMediaBlend
            // 
            this.TSMI_DeinterlaceMediaBlend.Name = "TSMI_DeinterlaceMediaBlend";
            this.TSMI_DeinterlaceMediaBlend.Size = new System.Drawing.Size(321, 22);
            this.TSMI_DeinterlaceMediaBlend.Text = "Fondu";
            // 
            // TSMI_DeinterlaceMediaBob
            // 
            this.TSMI_DeinterlaceMediaBob.Name = "TSMI_DeinterlaceMediaBob";
            this.TSMI_DeinterlaceMediaBob.Size = new System.Drawing.Size(321, 22);
            this.TSMI_DeinterlaceMediaBob.Text = "Bob";
            // 
            // TSMI_DeinterlaceMediaDiscard
            // 
            this.TSMI_DeinterlaceMediaDiscard.Name = "TSMI_DeinterlaceMediaDiscard";
            this.TSMI_DeinterlaceMediaDiscard.Size = new System.Drawing.Size(321, 22);
            this.TSMI_DeinterlaceMediaDiscard.Text = "Négligé";
            // 
            // TSMI_DeinterlaceMediaLinear
            // 
            this.TSMI_DeinterlaceMediaLinear.Name = "TSMI_DeinterlaceMediaLinear";
            this.TSMI_DeinterlaceMediaLinear.Size = new System.Drawing.Size(321, 22);
            this.TSMI_DeinterlaceMediaLinear.Text = "Linéaire";
            // 
            // TSMI_DeinterlaceMediaMean
            // 
            this.TSMI_DeinterlaceMediaMean.Name = "TSMI_DeinterlaceMediaMean";
            this.TSMI_DeinterlaceMediaMean.Size = new System.Drawing.Size(321, 22);
            this.TSMI_DeinterlaceMediaMean.Text = "Moyenne";
            // 
            // TSMI_DeinterlaceMediaX
            // 
            this.TSMI_DeinterlaceMediaX.Name = "TSMI_DeinterlaceMediaX";
            this.TSMI_DeinterlaceMediaX.Size = new System.Drawing.Size(321, 22);
            this.TSMI_DeinterlaceMediaX.Text = "X";
            // 
            // TSMI_Crop
            // 
            this.TSMI_Crop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_NoCrop,
            this.TSMI_ProportionalCrop,
            this.TSMI_NoProportionnalCrop});
            this.TSMI_Crop.Name = "TSMI_Crop";
            this.TSMI_Crop.Size = new System.Drawing.Size(172, 22);
            this.TSMI_Crop.Text = "Rognage";
            // 
            // TSMI_NoCrop
            // 
            this.TSMI_NoCrop.Name = "TSMI_NoCrop";
            this.TSMI_NoCrop.Size = new System.Drawing.Size(177, 22);
            this.TSMI_NoCrop.Text = "Aucun (réinitialiser)";
            // 
            // TSMI_ProportionalCrop
            // 
            this.TSMI_ProportionalCrop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_CropProportionnal_1,
            this.TSMI_CropProportionnal_5,
            this.TSMI_CropProportionnal_10,
            this.toolStripMenuItem15,
            this.TSMI_CropProportionnal_m1,
            this.TSMI_CropProportionnal_m5,
            this.TSMI_CropProportionnal_m10});
            this.TSMI_ProportionalCrop.Name = "TSMI_ProportionalCrop";
            this.TSMI_ProportionalCrop.Size = new System.Drawing.Size(177, 22);
            this.TSMI_ProportionalCrop.Text = "Proportionnel";
            // 
            // TSMI_CropProportionnal_1
            // 
            this.TSMI_CropProportionnal_1.Name = "TSMI_CropProportionnal_1";
            this.TSMI_CropProportionnal_1.Size = new System.Drawing.Size(105, 22);
            this.TSMI_CropProportionnal_1.Text = "+1";
            // 
            // TSMI_CropProportionnal_5
            // 
            this.TSMI_CropProportionnal_5.Name = "TSMI_CropProportionnal_5";
            this.TSMI_CropProportionnal_5.Size = new System.Drawing.Size(105, 22);
            this.TSMI_CropProportionnal_5.Text = "+5";
            // 
            // TSMI_CropProportionnal_10
            // 
            this.TSMI_CropProportionnal_10.Name = "TSMI_CropProportionnal_10";
            this.TSMI_CropProportionnal_10.Size = new System.Drawing.Size(105, 22);
            this.TSMI_CropProportionnal_10.Text = "+10";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(102, 6);
            // 
            // TSMI_CropProportionnal_m1
            // 
            this.TSMI_CropProportionnal_m1.Name = "TSMI_CropProportionnal_m1";
            this.TSMI_CropProportionnal_m1.Size = new System.Drawing.Size(105, 22);
            this.TSMI_CropProportionnal_m1.Text = "-1";
            // 
            // TSMI_CropProportionnal_m5
            // 
            this.TSMI_CropProportionnal_m5.Name = "TSMI_CropProportionnal_m5";
            this.TSMI_CropProportionnal_m5.Size = new System.Drawing.Size(105, 22);
            this.TSMI_CropProportionnal_m5.Text = "-5";
            // 
            // TSMI_CropProportionnal_m10
            // 
            this.TSMI_CropProportionnal_m10.Name = "TSMI_CropProportionnal_m10";
            this.TSMI_CropProportionnal_m10.Size = new System.Drawing.Size(105, 22);
            this.TSMI_CropProportionnal_m10.Text = "-10";
            // 
            // TSMI_NoProportionnalCrop
            // 
            this.TSMI_NoProportionnalCrop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_CropNoProportionnal_left,
            this.TSMI_CropNoProportionnal_right,
            this.TSMI_CropNoProportionnal_top,
            this.TSMI_CropNoProportionnal_bottom,
            this.toolStripMenuItem8,
            this.TSMI_CropNoProportionnal_mLeft,
            this.TSMI_CropNoProportionnal_mRight,
            this.TSMI_CropNoProportionnal_mTop,
            this.TSMI_CropNoProportionnal_mBottom});
            this.TSMI_NoProportionnalCrop.Name = "TSMI_NoProportionnalCrop";
            this.TSMI_NoProportionnalCrop.Size = new System.Drawing.Size(177, 22);
            this.TSMI_NoProportionnalCrop.Text = "Non proportionnel";
            // 
            // TSMI_CropNoProportionnal_left
            // 
            this.TSMI_CropNoProportionnal_left.Name = "TSMI_CropNoProportionnal_left";
            this.TSMI_CropNoProportionnal_left.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_left.Text = "+1 à gauche";
            // 
            // TSMI_CropNoProportionnal_right
            // 
            this.TSMI_CropNoProportionnal_right.Name = "TSMI_CropNoProportionnal_right";
            this.TSMI_CropNoProportionnal_right.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_right.Text = "+1 à droite";
            // 
            // TSMI_CropNoProportionnal_top
            // 
            this.TSMI_CropNoProportionnal_top.Name = "TSMI_CropNoProportionnal_top";
            this.TSMI_CropNoProportionnal_top.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_top.Text = "+1 en haut";
            // 
            // TSMI_CropNoProportionnal_bottom
            // 
            this.TSMI_CropNoProportionnal_bottom.Name = "TSMI_CropNoProportionnal_bottom";
            this.TSMI_CropNoProportionnal_bottom.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_bottom.Text = "+1 en bas";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(143, 6);
            // 
            // TSMI_CropNoProportionnal_mLeft
            // 
            this.TSMI_CropNoProportionnal_mLeft.Name = "TSMI_CropNoProportionnal_mLeft";
            this.TSMI_CropNoProportionnal_mLeft.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_mLeft.Text = "-1 à gauche";
            // 
            // TSMI_CropNoProportionnal_mRight
            // 
            this.TSMI_CropNoProportionnal_mRight.Name = "TSMI_CropNoProportionnal_mRight";
            this.TSMI_CropNoProportionnal_mRight.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_mRight.Text = "-1 à droite";
            // 
            // TSMI_CropNoProportionnal_mTop
            // 
            this.TSMI_CropNoProportionnal_mTop.Name = "TSMI_CropNoProportionnal_mTop";
            this.TSMI_CropNoProportionnal_mTop.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_mTop.Text = "-1 en haut";
            // 
            // TSMI_CropNoProportionnal_mBottom
            // 
            this.TSMI_CropNoProportionnal_mBottom.Name = "TSMI_CropNoProportionnal_mBottom";
            this.TSMI_CropNoProportionnal_mBottom.Size = new System.Drawing.Size(146, 22);
            this.TSMI_CropNoProportionnal_mBottom.Text = "-1 en bas";
            // 
            // TSMI_AudioLanguage
            // 
            this.TSMI_AudioLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_DefaultAudioTrack});
            this.TSMI_AudioLanguage.Name = "TSMI_AudioLanguage";
            this.TSMI_AudioLanguage.Size = new System.Drawing.Size(172, 22);
            this.TSMI_AudioLanguage.Text = "Piste audio";
            this.TSMI_AudioLanguage.DropDownOpening += new System.EventHandler(this.TSMI_AudioLanguage_DropDownOpening);
            // 
            // TSMI_DefaultAudioTrack
            // 
            this.TSMI_DefaultAudioTrack.Name = "TSMI_DefaultAudioTrack";
            this.TSMI_DefaultAudioTrack.Size = new System.Drawing.Size(191, 22);
            this.TSMI_DefaultAudioTrack.Text = "Piste audio par défaut";
            this.TSMI_DefaultAudioTrack.Click += new System.EventHandler(this.TSMI_DefaultAudioTrack_Click);
            // 
            // TSMI_SubTitleTrack
            // 
            this.TSMI_SubTitleTrack.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_DefaultSubTitleTrack});
            this.TSMI_SubTitleTrack.Name = "TSMI_SubTitleTrack";
            this.TSMI_SubTitleTrack.Size = new System.Drawing.Size(172, 22);
            this.TSMI_SubTitleTrack.Text = "Sous-titres";
            this.TSMI_SubTitleTrack.DropDownOpening += new System.EventHandler(this.TSMI_SubTitleTrack_DropDownOpening);
            // 
            // TSMI_DefaultSubTitleTrack
            // 
            this.TSMI_DefaultSubTitleTrack.Name = "TSMI_DefaultSubTitleTrack";
            this.TSMI_DefaultSubTitleTrack.Size = new System.Drawing.Size(186, 22);
            this.TSMI_DefaultSubTitleTrack.Text = "Sous-titre par défaut";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(260, 6);
            // 
            // TSMI_LastMedia
            // 
            this.TSMI_LastMedia.Name = "TSMI_LastMedia";
            this.TSMI_LastMedia.Size = new System.Drawing.Size(263, 22);
            this.TSMI_LastMedia.Text = "Dernière chaîne vue";
            // 
            // TSMI_PreviousMedia
            // 
            this.TSMI_PreviousMedia.Name = "TSMI_PreviousMedia";
            this.TSMI_PreviousMedia.Size = new System.Drawing.Size(263, 22);
            this.TSMI_PreviousMedia.Text = "Chaîne précédente";
            // 
            // TSMI_NextMedia
            // 
            this.TSMI_NextMedia.Name = "TSMI_NextMedia";
            this.TSMI_NextMedia.Size = new System.Drawing.Size(263, 22);
            this.TSMI_NextMedia.Text = "Chaîne suivante";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(260, 6);
            // 
            // TSMI_CreateNewPiP
            // 
            this.TSMI_CreateNewPiP.Name = "TSMI_CreateNewPiP";
            this.TSMI_CreateNewPiP.Size = new System.Drawing.Size(263, 22);
            this.TSMI_CreateNewPiP.Text = "Créer un nouveau PiP";
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(260, 6);
            // 
            // TSMI_MediaLists
            // 
            this.TSMI_MediaLists.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.TSMI_ManageMediaLists,
            this.TSMI_ChangePanesOrder});
            this.TSMI_MediaLists.Name = "TSMI_MediaLists";
            this.TSMI_MediaLists.Size = new System.Drawing.Size(263, 22);
            this.TSMI_MediaLists.Text = "Groupes de chaînes";
            this.TSMI_MediaLists.DropDownOpening += new System.EventHandler(this.TSB_MediaLists_DropDownOpening);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(221, 6);
            // 
            // TSMI_ManageMediaLists
            // 
            this.TSMI_ManageMediaLists.Name = "TSMI_ManageMediaLists";
            this.TSMI_ManageMediaLists.Size = new System.Drawing.Size(224, 22);
            this.TSMI_ManageMediaLists.Text = "Gérer les groupes de chaînes";
            // 
            // TSMI_ChangePanesOrder
            // 
            this.TSMI_ChangePanesOrder.Name = "TSMI_ChangePanesOrder";
            this.TSMI_ChangePanesOrder.Size = new System.Drawing.Size(224, 22);
            this.TSMI_ChangePanesOrder.Text = "Changer l\'ordre d\'affichage";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(260, 6);
            // 
            // TSMI_Volume
            // 
            this.TSMI_Volume.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_NoMute,
            this.TSMI_Mute});
            this.TSMI_Volume.Name = "TSMI_Volume";
            this.TSMI_Volume.Size = new System.Drawing.Size(263, 22);
            this.TSMI_Volume.Text = "Son";
            // 
            // TSMI_NoMute
            // 
            this.TSMI_NoMute.Name = "TSMI_NoMute";
            this.TSMI_NoMute.Size = new System.Drawing.Size(132, 22);
            this.TSMI_NoMute.Text = "Activé";
            // 
            // TSMI_Mute
            // 
            this.TSMI_Mute.Name = "TSMI_Mute";
            this.TSMI_Mute.Size = new System.Drawing.Size(132, 22);
            this.TSMI_Mute.Text = "Désactivé";
            // 
            // TSMI_View
            // 
            this.TSMI_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Mode,
            this.TSMI_ToggleShowMediaGrid,
            this.TSMI_ToggleAlwaysOnTop,
            this.TSMI_ToggleShowStatusBar,
            this.toolStripMenuItem6,
            this.TSMI_MediaGridLayout,
            this.barresDoutilsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.TSMI_GlobalDeinterlace,
            this.TSMI_Aspect});
            this.TSMI_View.Name = "TSMI_View";
            this.TSMI_View.Size = new System.Drawing.Size(65, 20);
            this.TSMI_View.Text = "Affichage";
            // 
            // TSMI_Mode
            // 
            this.TSMI_Mode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_NormalViewMode,
            this.TSMI_SmallViewMode,
            this.TSMI_FullscreenViewMode});
            this.TSMI_Mode.Name = "TSMI_Mode";
            this.TSMI_Mode.Size = new System.Drawing.Size(206, 22);
            this.TSMI_Mode.Text = "Mode";
            // 
            // TSMI_NormalViewMode
            // 
            this.TSMI_NormalViewMode.Name = "TSMI_NormalViewMode";
            this.TSMI_NormalViewMode.Size = new System.Drawing.Size(175, 22);
            this.TSMI_NormalViewMode.Text = "Mode normal";
            // 
            // TSMI_SmallViewMode
            // 
            this.TSMI_SmallViewMode.Name = "TSMI_SmallViewMode";
            this.TSMI_SmallViewMode.Size = new System.Drawing.Size(175, 22);
            this.TSMI_SmallViewMode.Text = "Mode sans fenêtre";
            // 
            // TSMI_FullscreenViewMode
            // 
            this.TSMI_FullscreenViewMode.Name = "TSMI_FullscreenViewMode";
            this.TSMI_FullscreenViewMode.Size = new System.Drawing.Size(175, 22);
            this.TSMI_FullscreenViewMode.Text = "Mode plein écran";
            // 
            // TSMI_ToggleShowMediaGrid
            // 
            this.TSMI_ToggleShowMediaGrid.Name = "TSMI_ToggleShowMediaGrid";
            this.TSMI_ToggleShowMediaGrid.Size = new System.Drawing.Size(206, 22);
            this.TSMI_ToggleShowMediaGrid.Text = "Grille des chaînes";
            // 
            // TSMI_ToggleAlwaysOnTop
            // 
            this.TSMI_ToggleAlwaysOnTop.Name = "TSMI_ToggleAlwaysOnTop";
            this.TSMI_ToggleAlwaysOnTop.Size = new System.Drawing.Size(206, 22);
            this.TSMI_ToggleAlwaysOnTop.Text = "Premier plan";
            // 
            // TSMI_ToggleShowStatusBar
            // 
            this.TSMI_ToggleShowStatusBar.Name = "TSMI_ToggleShowStatusBar";
            this.TSMI_ToggleShowStatusBar.Size = new System.Drawing.Size(206, 22);
            this.TSMI_ToggleShowStatusBar.Text = "Barre d\'état";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(203, 6);
            // 
            // TSMI_MediaGridLayout
            // 
            this.TSMI_MediaGridLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_MediaGridLayoutLeft,
            this.TSMI_MediaGridLayoutRight,
            this.TSMI_MediaGridLayoutTop,
            this.TSMI_MediaGridLayoutBottom});
            this.TSMI_MediaGridLayout.Name = "TSMI_MediaGridLayout";
            this.TSMI_MediaGridLayout.Size = new System.Drawing.Size(206, 22);
            this.TSMI_MediaGridLayout.Text = "Position grille des chaines";
            // 
            // TSMI_MediaGridLayoutLeft
            // 
            this.TSMI_MediaGridLayoutLeft.Name = "TSMI_MediaGridLayoutLeft";
            this.TSMI_MediaGridLayoutLeft.Size = new System.Drawing.Size(130, 22);
            this.TSMI_MediaGridLayoutLeft.Text = "A gauche";
            // 
            // TSMI_MediaGridLayoutRight
            // 
            this.TSMI_MediaGridLayoutRight.Name = "TSMI_MediaGridLayoutRight";
            this.TSMI_MediaGridLayoutRight.Size = new System.Drawing.Size(130, 22);
            this.TSMI_MediaGridLayoutRight.Text = "A droite";
            // 
            // TSMI_MediaGridLayoutTop
            // 
            this.TSMI_MediaGridLayoutTop.Name = "TSMI_MediaGridLayoutTop";
            this.TSMI_MediaGridLayoutTop.Size = new System.Drawing.Size(130, 22);
            this.TSMI_MediaGridLayoutTop.Text = "En haut";
            // 
            // TSMI_MediaGridLayoutBottom
            // 
            this.TSMI_MediaGridLayoutBottom.Name = "TSMI_MediaGridLayoutBottom";
            this.TSMI_MediaGridLayoutBottom.Size = new System.Drawing.Size(130, 22);
            this.TSMI_MediaGridLayoutBottom.Text = "En bas";
            // 
            // barresDoutilsToolStripMenuItem
            // 
            this.barresDoutilsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ToogleShowToolbarMainMenu,
            this.TSMI_ToogleShowToolbarView,
            this.TSMI_ToogleShowToolbarMedia,
            this.TSMI_ToogleShowToolbarVolume,
            this.TSMI_ToogleShowToolbarNavigation,
            this.TSMI_ToogleShowToolbarRecord,
            this.TSMI_ToogleShowToolbarTVListings,
            this.TSMI_ToogleShowToolbarQuit});
            this.barresDoutilsToolStripMenuItem.Name = "barresDoutilsToolStripMenuItem";
            this.barresDoutilsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.barresDoutilsToolStripMenuItem.Text = "Barres d\'outils";
            // 
            // TSMI_ToogleShowToolbarMainMenu
            // 
            this.TSMI_ToogleShowToolbarMainMenu.Name = "TSMI_ToogleShowToolbarMainMenu";
            this.TSMI_ToogleShowToolbarMainMenu.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarMainMenu.Text = "Menu principal";
            // 
            // TSMI_ToogleShowToolbarView
            // 
            this.TSMI_ToogleShowToolbarView.Name = "TSMI_ToogleShowToolbarView";
            this.TSMI_ToogleShowToolbarView.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarView.Text = "Gestion de l\'affichage";
            // 
            // TSMI_ToogleShowToolbarMedia
            // 
            this.TSMI_ToogleShowToolbarMedia.Name = "TSMI_ToogleShowToolbarMedia";
            this.TSMI_ToogleShowToolbarMedia.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarMedia.Text = "Gestion des chaînes";
            // 
            // TSMI_ToogleShowToolbarVolume
            // 
            this.TSMI_ToogleShowToolbarVolume.Name = "TSMI_ToogleShowToolbarVolume";
            this.TSMI_ToogleShowToolbarVolume.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarVolume.Text = "Gestion du volume";
            // 
            // TSMI_ToogleShowToolbarNavigation
            // 
            this.TSMI_ToogleShowToolbarNavigation.Name = "TSMI_ToogleShowToolbarNavigation";
            this.TSMI_ToogleShowToolbarNavigation.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarNavigation.Text = "Gestion de la navigation";
            // 
            // TSMI_ToogleShowToolbarRecord
            // 
            this.TSMI_ToogleShowToolbarRecord.Name = "TSMI_ToogleShowToolbarRecord";
            this.TSMI_ToogleShowToolbarRecord.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarRecord.Text = "Gestion des enregistrements";
            // 
            // TSMI_ToogleShowToolbarTVListings
            // 
            this.TSMI_ToogleShowToolbarTVListings.Name = "TSMI_ToogleShowToolbarTVListings";
            this.TSMI_ToogleShowToolbarTVListings.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarTVListings.Text = "Gestion du guide TV";
            // 
            // TSMI_ToogleShowToolbarQuit
            // 
            this.TSMI_ToogleShowToolbarQuit.Name = "TSMI_ToogleShowToolbarQuit";
            this.TSMI_ToogleShowToolbarQuit.Size = new System.Drawing.Size(222, 22);
            this.TSMI_ToogleShowToolbarQuit.Text = "Barre de fermeture";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(203, 6);
            // 
            // TSMI_GlobalDeinterlace
            // 
            this.TSMI_GlobalDeinterlace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_GlobalDeinterlaceMediaNone,
            this.TSMI_GlobalDeinterlaceMediaBlend,
            this.TSMI_GlobalDeinterlaceMediaBob,
            this.TSMI_GlobalDeinterlaceMediaDiscard,
            this.TSMI_GlobalDeinterlaceMediaLinear,
            this.TSMI_GlobalDeinterlaceMediaMean,
            this.TSMI_GlobalDeinterlaceMediaX});
            this.TSMI_GlobalDeinterlace.Name = "TSMI_GlobalDeinterlace";
            this.TSMI_GlobalDeinterlace.Size = new System.Drawing.Size(206, 22);
            this.TSMI_GlobalDeinterlace.Text = "Désentrelacement";
            // 
            // TSMI_GlobalDeinterlaceMediaNone
            // 
            this.TSMI_GlobalDeinterlaceMediaNone.Name = "TSMI_GlobalDeinterlaceMediaNone";
            this.TSMI_GlobalDeinterlaceMediaNone.Size = new System.Drawing.Size(129, 22);
            this.TSMI_GlobalDeinterlaceMediaNone.Text = "Aucun";
            // 
            // TSMI_GlobalDeinterlaceMediaBlend
            // 
            this.TSMI_GlobalDeinterlaceMediaBlend.Name = "TSMI_GlobalDeinterlaceMediaBlend";
            this.TSMI_GlobalDeinterlaceMediaBlend.Size = new System.Drawing.Size(129, 22);
            this.TSMI_GlobalDeinterlaceMediaBlend.Text = "Fondu";
            // 
            // TSMI_GlobalDeinterlaceMediaBob
            // 
            this.TSMI_GlobalDeinterlaceMediaBob.Name = "TSMI_GlobalDeinterlaceMediaBob";
            this.TSMI_GlobalDeinterlaceMediaBob.Size = new System.Drawing.Size(129, 22);
            this.TSMI_GlobalDeinterlaceMediaBob.Text = "Bob";
            // 
            // TSMI_GlobalDeinterlaceMediaDiscard
            // 
            this.TSMI_GlobalDeinterlaceMediaDiscard.Name = "TSMI_GlobalDeinterlaceMediaDiscard";
            this.TSMI_GlobalDeinterlaceMediaDiscard.Size = new System.Drawing.Size(129, 22);
            this.TSMI_GlobalDeinterlaceMediaDiscard.Text = "Négligé";
            // 
            // TSMI_GlobalDeinterlaceMediaLinear
            // 
            this.TSMI_GlobalDeinterlaceMediaLinear.Name = "TSMI_GlobalDeinterlaceMediaLinear";
            this.TSMI_GlobalDeinterlaceMediaLinear.Size = new System.Drawing.Size(129, 22);
            this.TSMI_GlobalDeinterlaceMediaLinear.Text = "Linéaire";
            // 
            // TSMI_GlobalDeinterlaceMediaMean
            // 
            this.TSMI_GlobalDeinterlaceMediaMean.Name = "TSMI_GlobalDeinterlaceMediaMean";
            this.TSMI_GlobalDeinterlaceMediaMean.Size = new System.Drawing.Size(129, 22);
            this.TSMI_GlobalDeinterlaceMediaMean.Text = "Moyenne";
            // 
            // TSMI_GlobalDeinterlaceMediaX
            // 
            this.TSMI_GlobalDeinterlaceMediaX.Name = "TSMI_GlobalDeinterlaceMediaX";
            this.TSMI_GlobalDeinterlaceMediaX.Size = new System.Drawing.Size(129, 22);
            this.TSMI_GlobalDeinterlaceMediaX.Text = "X";
            // 
            // TSMI_Aspect
            // 
            this.TSMI_Aspect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_NoAspect,
            this.TSMI_Aspect_1_1,
            this.TSMI_Aspect_4_3,
            this.TSMI_Aspect_16_9,
            this.TSMI_Aspect_16_10,
            this.TSMI_Aspect_221_100,
            this.TSMI_Aspect_5_4});
            this.TSMI_Aspect.Name = "TSMI_Aspect";
            this.TSMI_Aspect.Size = new System.Drawing.Size(206, 22);
            this.TSMI_Aspect.Text = "Aspect";
            // 
            // TSMI_NoAspect
            // 
            this.TSMI_NoAspect.Name = "TSMI_NoAspect";
            this.TSMI_NoAspect.Size = new System.Drawing.Size(125, 22);
            this.TSMI_NoAspect.Text = "Aucun";
            // 
            // TSMI_Aspect_1_1
            // 
            this.TSMI_Aspect_1_1.Name = "TSMI_Aspect_1_1";
            this.TSMI_Aspect_1_1.Size = new System.Drawing.Size(125, 22);
            this.TSMI_Aspect_1_1.Text = "1:1";
            // 
            // TSMI_Aspect_4_3
            // 
            this.TSMI_Aspect_4_3.Name = "TSMI_Aspect_4_3";
            this.TSMI_Aspect_4_3.Size = new System.Drawing.Size(125, 22);
            this.TSMI_Aspect_4_3.Text = "4:3";
            // 
            // TSMI_Aspect_16_9
            // 
            this.TSMI_Aspect_16_9.Name = "TSMI_Aspect_16_9";
            this.TSMI_Aspect_16_9.Size = new System.Drawing.Size(125, 22);
            this.TSMI_Aspect_16_9.Text = "16:9";
            // 
            // TSMI_Aspect_16_10
            // 
            this.TSMI_Aspect_16_10.Name = "TSMI_Aspect_16_10";
            this.TSMI_Aspect_16_10.Size = new System.Drawing.Size(125, 22);
            this.TSMI_Aspect_16_10.Text = "16:10";
            // 
            // TSMI_Aspect_221_100
            // 
            this.TSMI_Aspect_221_100.Name = "TSMI_Aspect_221_100";
            this.TSMI_Aspect_221_100.Size = new System.Drawing.Size(125, 22);
            this.TSMI_Aspect_221_100.Text = "221:100";
            // 
            // TSMI_Aspect_5_4
            // 
            this.TSMI_Aspect_5_4.Name = "TSMI_Aspect_5_4";
            this.TSMI_Aspect_5_4.Size = new System.Drawing.Size(125, 22);
            this.TSMI_Aspect_5_4.Text = "5:4";
            // 
            // TSMI_TVShows
            // 
            this.TSMI_TVShows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ShowTVListings,
            this.toolStripMenuItem16,
            this.TSMI_StartGrabbing,
            this.TSMI_StopGrabbing,
            this.toolStripMenuItem17,
            this.TSMI_ShowGrabbingLogs});
            this.TSMI_TVShows.Name = "TSMI_TVShows";
            this.TSMI_TVShows.Size = new System.Drawing.Size(88, 20);
            this.TSMI_TVShows.Text = "Programme TV";
            // 
            // TSMI_ShowTVListings
            // 
            this.TSMI_ShowTVListings.Name = "TSMI_ShowTVListings";
            this.TSMI_ShowTVListings.Size = new System.Drawing.Size(281, 22);
            this.TSMI_ShowTVListings.Text = "Afficher le panneau des guides TV";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(278, 6);
            // 
            // TSMI_StartGrabbing
            // 
            this.TSMI_StartGrabbing.Name = "TSMI_StartGrabbing";
            this.TSMI_StartGrabbing.Size = new System.Drawing.Size(281, 22);
            this.TSMI_StartGrabbing.Text = "Forcer une acquisition des programmes";
            // 
            // TSMI_StopGrabbing
            // 
            this.TSMI_StopGrabbing.Name = "TSMI_StopGrabbing";
            this.TSMI_StopGrabbing.Size = new System.Drawing.Size(281, 22);
            this.TSMI_StopGrabbing.Text = "Arrêter l\'acquisition";
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(278, 6);
            // 
            // TSMI_ShowGrabbingLogs
            // 
            this.TSMI_ShowGrabbingLogs.Name = "TSMI_ShowGrabbingLogs";
            this.TSMI_ShowGrabbingLogs.Size = new System.Drawing.Size(281, 22);
            this.TSMI_ShowGrabbingLogs.Text = "Détails sur le déroulement de l\'acquisition";
            // 
            // enregistrementToolStripMenuItem
            // 
            this.enregistrementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_LiveRecord,
            this.TSMI_LiveRecordPause,
            this.TSMI_LiveRecordWithoutPreview,
            this.TSMI_LiveRecordOnlySound,
            this.TSMI_TakeSnapshot,
            this.toolStripMenuItem20,
            this.TSMI_ShowRecordingControlPanel,
            this.TSMI_Recordings,
            this.TSMI_WhatToAtEndOfRecord,
            this.toolStripMenuItem19,
            this.TSMI_ScheduleARecord,
            this.TSMI_ManageRecords});
            this.enregistrementToolStripMenuItem.Name = "enregistrementToolStripMenuItem";
            this.enregistrementToolStripMenuItem.Size = new System.Drawing.Size(92, 20);
            this.enregistrementToolStripMenuItem.Text = "Enregistrement";
            // 
            // TSMI_LiveRecord
            // 
            this.TSMI_LiveRecord.Name = "TSMI_LiveRecord";
            this.TSMI_LiveRecord.Size = new System.Drawing.Size(324, 22);
            this.TSMI_LiveRecord.Text = "Enregistrer le direct";
            // 
            // TSMI_LiveRecordPause
            // 
            this.TSMI_LiveRecordPause.Name = "TSMI_LiveRecordPause";
            this.TSMI_LiveRecordPause.Size = new System.Drawing.Size(324, 22);
            this.TSMI_LiveRecordPause.Text = "Enregistrer le direct en faisant une pause";
            // 
            // TSMI_LiveRecordWithoutPreview
            // 
            this.TSMI_LiveRecordWithoutPreview.Name = "TSMI_LiveRecordWithoutPreview";
            this.TSMI_LiveRecordWithoutPreview.Size = new System.Drawing.Size(324, 22);
            this.TSMI_LiveRecordWithoutPreview.Text = "Enregistrer le direct sans aperçu";
            // 
            // TSMI_LiveRecordOnlySound
            // 
            this.TSMI_LiveRecordOnlySound.Name = "TSMI_LiveRecordOnlySound";
            this.TSMI_LiveRecordOnlySound.Size = new System.Drawing.Size(324, 22);
            this.TSMI_LiveRecordOnlySound.Text = "Enregistrer seulement le son du direct";
            // 
            // TSMI_TakeSnapshot
            // 
            this.TSMI_TakeSnapshot.Name = "TSMI_TakeSnapshot";
            this.TSMI_TakeSnapshot.Size = new System.Drawing.Size(324, 22);
            this.TSMI_TakeSnapshot.Text = "Capturer l\'image de la vidéo";
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(321, 6);
            // 
            // TSMI_ShowRecordingControlPanel
            // 
            this.TSMI_ShowRecordingControlPanel.Name = "TSMI_ShowRecordingControlPanel";
            this.TSMI_ShowRecordingControlPanel.Size = new System.Drawing.Size(324, 22);
            this.TSMI_ShowRecordingControlPanel.Text = "Afficher le panneau des enregistrements en cours";
            // 
            // TSMI_Recordings
            // 
            this.TSMI_Recordings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rienToolStripMenuItem});
            this.TSMI_Recordings.Name = "TSMI_Recordings";
            this.TSMI_Recordings.Size = new System.Drawing.Size(324, 22);
            this.TSMI_Recordings.Text = "Enregistements en cours ...";
            // 
            // rienToolStripMenuItem
            // 
            this.rienToolStripMenuItem.Name = "rienToolStripMenuItem";
            this.rienToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.rienToolStripMenuItem.Text = "Rien";
            // 
            // TSMI_WhatToAtEndOfRecord
            // 
            this.TSMI_WhatToAtEndOfRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSCMI_AfterRecording});
            this.TSMI_WhatToAtEndOfRecord.Name = "TSMI_WhatToAtEndOfRecord";
            this.TSMI_WhatToAtEndOfRecord.Size = new System.Drawing.Size(324, 22);
            this.TSMI_WhatToAtEndOfRecord.Text = "A la fin des enregistrements ...";
            this.TSMI_WhatToAtEndOfRecord.DropDownOpening += new System.EventHandler(this.TSMI_WhatToAtEndOfRecord_DropDownOpening);
            // 
            // TSCMI_AfterRecording
            // 
            this.TSCMI_AfterRecording.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TSCMI_AfterRecording.Items.AddRange(new object[] {
            "Ne rien faire",
            "Quitter l\'application",
            "Mettre en veille",
            "Eteindre l\'ordinateur"});
            this.TSCMI_AfterRecording.MaxDropDownItems = 4;
            this.TSCMI_AfterRecording.Name = "TSCMI_AfterRecording";
            this.TSCMI_AfterRecording.Size = new System.Drawing.Size(150, 21);
            this.TSCMI_AfterRecording.SelectedIndexChanged += new System.EventHandler(this.TSC_AfterRecording_SelectedIndexChanged);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(321, 6);
            // 
            // TSMI_ScheduleARecord
            // 
            this.TSMI_ScheduleARecord.Name = "TSMI_ScheduleARecord";
            this.TSMI_ScheduleARecord.Size = new System.Drawing.Size(324, 22);
            this.TSMI_ScheduleARecord.Text = "Programmer un enregistrement";
            // 
            // TSMI_ManageRecords
            // 
            this.TSMI_ManageRecords.Name = "TSMI_ManageRecords";
            this.TSMI_ManageRecords.Size = new System.Drawing.Size(324, 22);
            this.TSMI_ManageRecords.Text = "Gérer les enregistrements programmés";
            // 
            // TSMI_Tools
            // 
            this.TSMI_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ManageShortcuts,
            this.TSMI_ManageAppearance,
            this.TSMI_ManageChannelsNames,
            this.TSMI_ManageMediaLists2,
            this.toolStripMenuItem14,
            this.TSMI_ManageTVListings,
            this.TSMI_ManageTVListingsPanel,
            this.toolStripMenuItem12,
            this.TSMI_EncoderUneVidéoToolStripMenuItem,
            this.toolStripMenuItem25,
            this.TSMI_ManageOptions});
            this.TSMI_Tools.Name = "TSMI_Tools";
            this.TSMI_Tools.Size = new System.Drawing.Size(46, 20);
            this.TSMI_Tools.Text = "Outils";
            // 
            // TSMI_ManageShortcuts
            // 
            this.TSMI_ManageShortcuts.Name = "TSMI_ManageShortcuts";
            this.TSMI_ManageShortcuts.Size = new System.Drawing.Size(245, 22);
            this.TSMI_ManageShortcuts.Text = "Gestion des raccourcis";
            // 
            // TSMI_ManageAppearance
            // 
            this.TSMI_ManageAppearance.Name = "TSMI_ManageAppearance";
            this.TSMI_ManageAppearance.Size = new System.Drawing.Size(245, 22);
            this.TSMI_ManageAppearance.Text = "Gestion de l\'apparence";
            // 
            // TSMI_ManageChannelsNames
            // 
            this.TSMI_ManageChannelsNames.Name = "TSMI_ManageChannelsNames";
            this.TSMI_ManageChannelsNames.Size = new System.Drawing.Size(245, 22);
            this.TSMI_ManageChannelsNames.Text = "Gestion des noms de chaînes";
            // 
            // TSMI_ManageMediaLists2
            // 
            this.TSMI_ManageMediaLists2.Name = "TSMI_ManageMediaLists2";
            this.TSMI_ManageMediaLists2.Size = new System.Drawing.Size(245, 22);
            this.TSMI_ManageMediaLists2.Text = "Gérer les groupes de chaînes";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(242, 6);
            // 
            // TSMI_ManageTVListings
            // 
            this.TSMI_ManageTVListings.Name = "TSMI_ManageTVListings";
            this.TSMI_ManageTVListings.Size = new System.Drawing.Size(245, 22);
            this.TSMI_ManageTVListings.Text = "Gestion des guides TV";
            // 
            // TSMI_ManageTVListingsPanel
            // 
            this.TSMI_ManageTVListingsPanel.Name = "TSMI_ManageTVListingsPanel";
            this.TSMI_ManageTVListingsPanel.Size = new System.Drawing.Size(245, 22);
            this.TSMI_ManageTVListingsPanel.Text = "Gestion du panneau de guides TV";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(242, 6);
            // 
            // TSMI_EncoderUneVidéoToolStripMenuItem
            // 
            this.TSMI_EncoderUneVidéoToolStripMenuItem.Name = "TSMI_EncoderUneVidéoToolStripMenuItem";
            this.TSMI_EncoderUneVidéoToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.TSMI_EncoderUneVidéoToolStripMenuItem.Text = "Encoder une vidéo";
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(242, 6);
            // 
            // TSMI_ManageOptions
            // 
            this.TSMI_ManageOptions.Name = "TSMI_ManageOptions";
            this.TSMI_ManageOptions.Size = new System.Drawing.Size(245, 22);
            this.TSMI_ManageOptions.Text = "Options";
            // 
            // TSMI_About
            // 
            this.TSMI_About.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_FMPTVWebSite,
            this.TSMI_AboutFMPTV});
            this.TSMI_About.Name = "TSMI_About";
            this.TSMI_About.Size = new System.Drawing.Size(24, 20);
            this.TSMI_About.Text = "?";
            // 
            // TSMI_FMPTVWebSite
            // 
            this.TSMI_FMPTVWebSite.Name = "TSMI_FMPTVWebSite";
            this.TSMI_FMPTVWebSite.Size = new System.Drawing.Size(247, 22);
            this.TSMI_FMPTVWebSite.Text = "Site Internet de FreeMultiPosteTV";
            this.TSMI_FMPTVWebSite.Click += new System.EventHandler(this.TSMI_FMPTVWebSite_Click);
            // 
            // TSMI_AboutFMPTV
            // 
            this.TSMI_AboutFMPTV.Name = "TSMI_AboutFMPTV";
            this.TSMI_AboutFMPTV.Size = new System.Drawing.Size(247, 22);
            this.TSMI_AboutFMPTV.Text = "A propos de FreeMultiPosteTV";
            this.TSMI_AboutFMPTV.Click += new System.EventHandler(this.TSMI_AboutFMPTV_Click);
            // 
            // TS_TVListings
            // 
            this.TS_TVListings.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_TVListings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_ShowTVListings});
            this.TS_TVListings.Location = new System.Drawing.Point(3, 24);
            this.TS_TVListings.Name = "TS_TVListings";
            this.TS_TVListings.Size = new System.Drawing.Size(28, 25);
            this.TS_TVListings.TabIndex = 6;
            // 
            // TSB_ShowTVListings
            // 
            this.TSB_ShowTVListings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ShowTVListings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13,
            this.TSB_ManageTVListings,
            this.TSB_ManageTVListingsPanel});
            this.TSB_ShowTVListings.Name = "TSB_ShowTVListings";
            this.TSB_ShowTVListings.Size = new System.Drawing.Size(16, 22);
            this.TSB_ShowTVListings.DropDownOpening += new System.EventHandler(this.TSB_ShowTVListings_DropDownOpening);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(229, 6);
            // 
            // TSB_ManageTVListings
            // 
            this.TSB_ManageTVListings.Name = "TSB_ManageTVListings";
            this.TSB_ManageTVListings.Size = new System.Drawing.Size(232, 22);
            this.TSB_ManageTVListings.Text = "Gérer les guides TV";
            // 
            // TSB_ManageTVListingsPanel
            // 
            this.TSB_ManageTVListingsPanel.Name = "TSB_ManageTVListingsPanel";
            this.TSB_ManageTVListingsPanel.Size = new System.Drawing.Size(232, 22);
            this.TSB_ManageTVListingsPanel.Text = "Gérer le panneau de guides TV";
            // 
            // TS_Record
            // 
            this.TS_Record.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Record.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_LiveRecord,
            this.TSB_LiveRecordPause,
            this.TSB_StopCurrentRecord,
            this.TSB_ShowRecordingControlPanel,
            this.TSB_WhatToDoAtEndRecord});
            this.TS_Record.Location = new System.Drawing.Point(3, 49);
            this.TS_Record.Name = "TS_Record";
            this.TS_Record.Size = new System.Drawing.Size(103, 25);
            this.TS_Record.TabIndex = 3;
            // 
            // TSB_LiveRecord
            // 
            this.TSB_LiveRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_LiveRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_LiveRecordWithoutPreview,
            this.TSB_LiveRecordOnlySound});
            this.TSB_LiveRecord.Name = "TSB_LiveRecord";
            this.TSB_LiveRecord.Size = new System.Drawing.Size(16, 22);
            // 
            // TSB_LiveRecordWithoutPreview
            // 
            this.TSB_LiveRecordWithoutPreview.Name = "TSB_LiveRecordWithoutPreview";
            this.TSB_LiveRecordWithoutPreview.Size = new System.Drawing.Size(221, 22);
            this.TSB_LiveRecordWithoutPreview.Text = "Enregistrer sans aperçu";
            // 
            // TSB_LiveRecordOnlySound
            // 
            this.TSB_LiveRecordOnlySound.Name = "TSB_LiveRecordOnlySound";
            this.TSB_LiveRecordOnlySound.Size = new System.Drawing.Size(221, 22);
            this.TSB_LiveRecordOnlySound.Text = "Enregistrer seulement le son";
            // 
            // TSB_LiveRecordPause
            // 
            this.TSB_LiveRecordPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_LiveRecordPause.Name = "TSB_LiveRecordPause";
            this.TSB_LiveRecordPause.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_StopCurrentRecord
            // 
            this.TSB_StopCurrentRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_StopCurrentRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_StopCurrentRecord.Name = "TSB_StopCurrentRecord";
            this.TSB_StopCurrentRecord.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_ShowRecordingControlPanel
            // 
            this.TSB_ShowRecordingControlPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ShowRecordingControlPanel.Name = "TSB_ShowRecordingControlPanel";
            this.TSB_ShowRecordingControlPanel.Size = new System.Drawing.Size(16, 22);
            // 
            // TSB_WhatToDoAtEndRecord
            // 
            this.TSB_WhatToDoAtEndRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_WhatToDoAtEndRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aLaFinDesEnregistrementsToolStripMenuItem,
            this.TSC_AfterRecording});
            this.TSB_WhatToDoAtEndRecord.Name = "TSB_WhatToDoAtEndRecord";
            this.TSB_WhatToDoAtEndRecord.Size = new System.Drawing.Size(13, 22);
            this.TSB_WhatToDoAtEndRecord.DropDownOpening += new System.EventHandler(this.TSB_WhatToDoAtEndRecord_DropDownOpening);
            // 
            // aLaFinDesEnregistrementsToolStripMenuItem
            // 
            this.aLaFinDesEnregistrementsToolStripMenuItem.Name = "aLaFinDesEnregistrementsToolStripMenuItem";
            this.aLaFinDesEnregistrementsToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.aLaFinDesEnregistrementsToolStripMenuItem.Text = "A la fin des enregistrements :";
            // 
            // TSC_AfterRecording
            // 
            this.TSC_AfterRecording.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TSC_AfterRecording.Items.AddRange(new object[] {
            "Ne rien faire",
            "Quitter l\'application",
            "Mettre en veille",
            "Eteindre l\'ordinateur"});
            this.TSC_AfterRecording.MaxDropDownItems = 4;
            this.TSC_AfterRecording.Name = "TSC_AfterRecording";
            this.TSC_AfterRecording.Size = new System.Drawing.Size(200, 21);
            this.TSC_AfterRecording.SelectedIndexChanged += new System.EventHandler(this.TSC_AfterRecording_SelectedIndexChanged);
            // 
            // TS_Navigation
            // 
            this.TS_Navigation.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Navigation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Play,
            this.TSB_Pause,
            this.TSB_Stop,
            this.TSB_Rewind,
            this.TSB_Forward,
            this.TSB_Navigation});
            this.TS_Navigation.Location = new System.Drawing.Point(3, 74);
            this.TS_Navigation.Name = "TS_Navigation";
            this.TS_Navigation.Size = new System.Drawing.Size(227, 25);
            this.TS_Navigation.TabIndex = 5;
            // 
            // TSB_Play
            // 
            this.TSB_Play.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Play.Name = "TSB_Play";
            this.TSB_Play.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_Pause
            // 
            this.TSB_Pause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Pause.Name = "TSB_Pause";
            this.TSB_Pause.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_Stop
            // 
            this.TSB_Stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Stop.Name = "TSB_Stop";
            this.TSB_Stop.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_Rewind
            // 
            this.TSB_Rewind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Rewind.Name = "TSB_Rewind";
            this.TSB_Rewind.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_Forward
            // 
            this.TSB_Forward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Forward.Name = "TSB_Forward";
            this.TSB_Forward.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_Navigation
            // 
            this.TSB_Navigation.BackColor = System.Drawing.Color.Transparent;
            this.TSB_Navigation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSB_Navigation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.TSB_Navigation.Name = "TSB_Navigation";
            this.TSB_Navigation.Size = new System.Drawing.Size(100, 22);
            this.TSB_Navigation.Text = "toolStripTrackBar1";
            this.TSB_Navigation.TrackBarMouseDown += new System.EventHandler(this.TSB_Navigation_TrackBarMouseDown);
            this.TSB_Navigation.TrackBarMouseUp += new System.EventHandler(this.TSB_Navigation_TrackBarMouseUp);
            // 
            // TS_Volume
            // 
            this.TS_Volume.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Volume.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Mute,
            this.TSB_Volume});
            this.TS_Volume.Location = new System.Drawing.Point(3, 99);
            this.TS_Volume.Name = "TS_Volume";
            this.TS_Volume.Size = new System.Drawing.Size(135, 25);
            this.TS_Volume.TabIndex = 2;
            // 
            // TSB_Mute
            // 
            this.TSB_Mute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Mute.Name = "TSB_Mute";
            this.TSB_Mute.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_Volume
            // 
            this.TSB_Volume.BackColor = System.Drawing.Color.Transparent;
            this.TSB_Volume.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSB_Volume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.TSB_Volume.Name = "TSB_Volume";
            this.TSB_Volume.Size = new System.Drawing.Size(100, 22);
            this.TSB_Volume.Text = "toolStripTrackBar2";
            this.TSB_Volume.TrackBarMouseUp += new System.EventHandler(this.TSB_Volume_TrackBarMouseUp);
            this.TSB_Volume.ValueChanged += new System.EventHandler(this.TSB_Volume_ValueChanged);
            // 
            // TS_Media
            // 
            this.TS_Media.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Media.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_LastMedia,
            this.TSB_PreviousMedia,
            this.TSB_NextMedia,
            this.TSB_MediaInformation,
            this.TSB_CreateNewPiP,
            this.TSB_MediaLists});
            this.TS_Media.Location = new System.Drawing.Point(3, 124);
            this.TS_Media.Name = "TS_Media";
            this.TS_Media.Size = new System.Drawing.Size(140, 25);
            this.TS_Media.TabIndex = 1;
            // 
            // TSB_LastMedia
            // 
            this.TSB_LastMedia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_LastMedia.Name = "TSB_LastMedia";
            this.TSB_LastMedia.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_PreviousMedia
            // 
            this.TSB_PreviousMedia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_PreviousMedia.Name = "TSB_PreviousMedia";
            this.TSB_PreviousMedia.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_NextMedia
            // 
            this.TSB_NextMedia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_NextMedia.Name = "TSB_NextMedia";
            this.TSB_NextMedia.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_MediaInformation
            // 
            this.TSB_MediaInformation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_MediaInformation.Name = "TSB_MediaInformation";
            this.TSB_MediaInformation.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_CreateNewPiP
            // 
            this.TSB_CreateNewPiP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_CreateNewPiP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_CreateNewPiP.Name = "TSB_CreateNewPiP";
            this.TSB_CreateNewPiP.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_MediaLists
            // 
            this.TSB_MediaLists.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_MediaLists.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.TSB_ManageMediaLists,
            this.TSB_ChangePanesOrder});
            this.TSB_MediaLists.Name = "TSB_MediaLists";
            this.TSB_MediaLists.Size = new System.Drawing.Size(13, 22);
            this.TSB_MediaLists.DropDownOpening += new System.EventHandler(this.TSB_MediaLists_DropDownOpening);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(221, 6);
            // 
            // TSB_ManageMediaLists
            // 
            this.TSB_ManageMediaLists.Name = "TSB_ManageMediaLists";
            this.TSB_ManageMediaLists.Size = new System.Drawing.Size(224, 22);
            this.TSB_ManageMediaLists.Text = "Gérer les groupes de chaînes";
            // 
            // TSB_ChangePanesOrder
            // 
            this.TSB_ChangePanesOrder.Name = "TSB_ChangePanesOrder";
            this.TSB_ChangePanesOrder.Size = new System.Drawing.Size(224, 22);
            this.TSB_ChangePanesOrder.Text = "Changer l\'ordre d\'affichage";
            // 
            // TS_View
            // 
            this.TS_View.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_View.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_ToggleViewMode,
            this.TSB_ToggleShowMediaGrid,
            this.TSB_ToggleAlwaysOnTop,
            this.TSB_ToggleShowStatusBar});
            this.TS_View.Location = new System.Drawing.Point(6, 149);
            this.TS_View.Name = "TS_View";
            this.TS_View.Size = new System.Drawing.Size(97, 25);
            this.TS_View.TabIndex = 0;
            // 
            // TSB_ToggleViewMode
            // 
            this.TSB_ToggleViewMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ToggleViewMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_NormalViewMode,
            this.TSB_SmallViewMode,
            this.TSB_FullscreenViewMode});
            this.TSB_ToggleViewMode.Name = "TSB_ToggleViewMode";
            this.TSB_ToggleViewMode.Size = new System.Drawing.Size(16, 22);
            // 
            // TSB_NormalViewMode
            // 
            this.TSB_NormalViewMode.Name = "TSB_NormalViewMode";
            this.TSB_NormalViewMode.Size = new System.Drawing.Size(175, 22);
            this.TSB_NormalViewMode.Text = "Mode normal";
            // 
            // TSB_SmallViewMode
            // 
            this.TSB_SmallViewMode.Name = "TSB_SmallViewMode";
            this.TSB_SmallViewMode.Size = new System.Drawing.Size(175, 22);
            this.TSB_SmallViewMode.Text = "Mode sans fenêtre";
            // 
            // TSB_FullscreenViewMode
            // 
            this.TSB_FullscreenViewMode.Name = "TSB_FullscreenViewMode";
            this.TSB_FullscreenViewMode.Size = new System.Drawing.Size(175, 22);
            this.TSB_FullscreenViewMode.Text = "Mode plein écran";
            // 
            // TSB_ToggleShowMediaGrid
            // 
            this.TSB_ToggleShowMediaGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ToggleShowMediaGrid.Name = "TSB_ToggleShowMediaGrid";
            this.TSB_ToggleShowMediaGrid.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_ToggleAlwaysOnTop
            // 
            this.TSB_ToggleAlwaysOnTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ToggleAlwaysOnTop.Name = "TSB_ToggleAlwaysOnTop";
            this.TSB_ToggleAlwaysOnTop.Size = new System.Drawing.Size(23, 22);
            // 
            // TSB_ToggleShowStatusBar
            // 
            this.TSB_ToggleShowStatusBar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_ToggleShowStatusBar.Name = "TSB_ToggleShowStatusBar";
            this.TSB_ToggleShowStatusBar.Size = new System.Drawing.Size(23, 22);
            // 
            // TS_Quit
            // 
            this.TS_Quit.Dock = System.Windows.Forms.DockStyle.None;
            this.TS_Quit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Quit});
            this.TS_Quit.Location = new System.Drawing.Point(115, 149);
            this.TS_Quit.Name = "TS_Quit";
            this.TS_Quit.Size = new System.Drawing.Size(35, 25);
            this.TS_Quit.TabIndex = 4;
            // 
            // TSB_Quit
            // 
            this.TSB_Quit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Quit.Name = "TSB_Quit";
            this.TSB_Quit.Size = new System.Drawing.Size(23, 22);
            // 
            // FRM_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 457);
            this.Controls.Add(this.ToolStripContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.MS_MainMenu;
            this.Name = "FRM_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.FRM_Main_Deactivate);
            this.Load += new System.EventHandler(this.FRM_Main_Load);
            this.SizeChanged += new System.EventHandler(this.FRM_Main_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FRM_Main_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_Main_FormClosing);
            this.LocationChanged += new System.EventHandler(this.FRM_Main_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRM_Main_KeyDown);
            this.CMS_Toolbars.ResumeLayout(false);
            this.CMS_NotifyIcon.ResumeLayout(false);
            this.CMS_PiP.ResumeLayout(false);
            this.CMS_RecordActions.ResumeLayout(false);
            this.CMS_NavPanCustomMenu.ResumeLayout(false);
            this.ToolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.ToolStripContainer.BottomToolStripPanel.PerformLayout();
            this.ToolStripContainer.ContentPanel.ResumeLayout(false);
            this.ToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.ToolStripContainer.TopToolStripPanel.PerformLayout();
            this.ToolStripContainer.ResumeLayout(false);
            this.ToolStripContainer.PerformLayout();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.MS_MainMenu.ResumeLayout(false);
            this.MS_MainMenu.PerformLayout();
            this.TS_TVListings.ResumeLayout(false);
            this.TS_TVListings.PerformLayout();
            this.TS_Record.ResumeLayout(false);
            this.TS_Record.PerformLayout();
            this.TS_Navigation.ResumeLayout(false);
            this.TS_Navigation.PerformLayout();
            this.TS_Volume.ResumeLayout(false);
            this.TS_Volume.PerformLayout();
            this.TS_Media.ResumeLayout(false);
            this.TS_Media.PerformLayout();
            this.TS_View.ResumeLayout(false);
            this.TS_View.PerformLayout();
            this.TS_Quit.ResumeLayout(false);
            this.TS_Quit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

}
}
