/*
 * Handles the main window's command-line parameters and installs theme and media-list files passed
 * on that command line, alongside the fields that hold the window's state and designer controls.
 * ProcessParameters first moves a call from another thread onto the UI thread, then, once the form
 * has loaded, acts on the parameters in a fixed order. It installs a theme, installs a media list,
 * applies a view mode and selects a media list. Next it either starts a recording or changes
 * channel, and last it shows the window if something was installed. InstallTheme and
 * InstallMediaList follow the same steps: a file already in the target folder is used in place;
 * otherwise it is moved there, or copied if the move fails, under a unique name. Either method
 * returns the base file name without extension, or null after logging any failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using FreeMultiPosteTV.Appearance;
using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel.RecordingControlPanel;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Top15Freebox;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MainUI.Configuration;
using FreeMultiPosteTV.MainUI.CommandManagement;
using FreeMultiPosteTV.MediaManager;
using FreeMultiPosteTV.MediaManager.Configuration;
using FreeMultiPosteTV.Recording;
using FreeMultiPosteTV.Recording.UI;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.TVListings;
using FreeMultiPosteTV.TVListings.ZoneGuides;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.Utils.NavPane;

namespace FreeMultiPosteTV.MainUI
{
    /// <summary>
    /// Main screen of FreeMultiPosteTV
    /// </summary>	
    public partial class FRM_Main : Form, FreeMultiPosteTV.Log.LogManager.ILogManagerObserver
    {
        //Private Members
        private const string CST_SeparatorPaneName = " - ";

        /// <summary>
        /// Starts false; while it stays false, ProcessParameters only stores the parameters it
        /// receives and acts on none of them.
        /// </summary>
        private bool m_FormLoaded;

        /// <summary>
        /// Holds the last parameters passed to ProcessParameters; each call overwrites it, whether
        /// or not the form has loaded yet.
        /// </summary>
        private AppCommandLineParameters m_CommandLine;

		#region Exit handling

		EventHandler m_ExitHandler;

		#endregion

		EventHandler m_SessionEndHandler;

		//Private Var
		/// <summary>
		/// Get Mute State
		/// </summary>
		private bool m_Mute;

		/// <summary>
		/// Get State memorized
		/// </summary>
		private int m_Volume;

        /// <summary>
        /// Used by ProcessParameters to show the error on screen when a command-line recording
        /// names a channel that is not in the current media list.
        /// </summary>
        private OSDManager m_OSDManager;

        /// <summary>
        /// Commands are looked up by string key ("NormalViewMode", "SmallViewMode",
        /// "FullscreenViewMode", "ShowApp"), so these keys must match the names the commands are
        /// registered under.
        /// </summary>
        private CommandManager m_CommandManager;

        #region Method for Media list

        private MediaList m_MediaListToSave;
        private System.Windows.Forms.Timer m_TimerDelayedMediaListToSave;

        #endregion

        #region Method for Media List Control Panel

        /// <summary>
        /// ProcessParameters reads this controller's MediaList to resolve the command-line channel;
        /// when either is null, no recording is started and no channel change is tried.
        /// </summary>
        private IMediaListControler m_CurrentMediaListControler;
        private MediaListControlPanel m_CommonMediaListControlPanel;
        private MediaListTop15FreeboxControlPanel m_MediaListTop15FreeboxControlPanel;
        private RecordingControlPanel m_MediaListRecordingControlPanel;

        #endregion

        #region Method for TV Program

        private VLC_UserControlsProvider m_CommonVLCProvider;

        private ITVShowsService m_CommonTVShowsService;
        private ITVShowsGrabber m_CommonTVShowsGrabber;

        /// <summary>
        /// Both lists are created empty together with the form, so they are not null before
        /// anything else runs.
        /// </summary>
        private List<VLC_UserControl> m_ClosedPiP = new List<VLC_UserControl>();
        private List<VLC_UserControl> m_VLC_UserControlsOpenned = new List<VLC_UserControl>();

        #endregion

        #region Method for Recordings

        private RecordingsManager m_CommonRecordingsManager;
        private System.Windows.Forms.Timer m_RefreshMediaListControlPanelTVShows;

        #endregion

		#region Method for Navigation bar

		private bool m_LoadingNavigationBar;

		#endregion

        // To disable selectedMedia Event
        private bool m_DisableSelectedMediaEvent;
        
        //Config View Mode
		private FreeMultiPosteTV.MainUI.Configuration.Configuration.ConfigurationViewMode m_ConfigViewMode;

        //Window state of FullscreenViewMode : true = activated, false = default value
		private bool m_FullscreenWindowStateActivated;

		private GlobalTheme m_GlobalTheme;
		private MainUITheme m_Theme;

		/// <summary>
		/// Starts at zero when the form is created.
		/// </summary>
		private int m_PlayWithRetry = 0;

        #region User Keys Stroke

        private System.Windows.Forms.Timer m_TimerWhenUserEndsKeyStroke;
        private String m_UserKeysStroke;

        #endregion

        #region NavigationBar Handling

        private System.Windows.Forms.Timer m_NavigationBarUpdateTimer;
        private bool m_NavigationBarMouseDown;

        #endregion

        private FRM_LogViewer m_GrabbingLogViewer;
        private List<LogManager.LogEvent> m_GrabbingMessages;

        #region TVListings

        private ManageurGuidesTV m_ManageurGuidesTV;
        private FRM_ZoneGuide m_PanneauGuidesTV;

        private Dictionary<ParametresGuideTV, FRM_GuideTVSimple> m_FenetresOuverte;

        #endregion
		
        #region Pause on Playing display

        private VLC.VLC m_PauseOnPlaying;

        #endregion

        #region Recordings

        private Recording.Recording m_SelectedRecordInMenu;
		private ToolStripItem[] m_RecordActions;

        #endregion

        #region SleepService

        private SleepService m_SleepService;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private FreeMultiPosteTV.Utils.ToolStripContainerEx ToolStripContainer;
        private FreeMultiPosteTV.Utils.NavPane.Custom_Controls.SplitContainerEx SplitContainer;
        private System.Windows.Forms.StatusStrip StatusStrip;
        private System.Windows.Forms.ToolStrip TS_View;
        private System.Windows.Forms.ToolStripSplitButton TSB_ToggleViewMode;
        private System.Windows.Forms.ToolStripMenuItem TSB_NormalViewMode;
        private System.Windows.Forms.ToolStripMenuItem TSB_SmallViewMode;
        private System.Windows.Forms.ToolStripMenuItem TSB_FullscreenViewMode;
        private System.Windows.Forms.ToolStripButton TSB_ToggleShowMediaGrid;
        private System.Windows.Forms.ToolStripButton TSB_ToggleAlwaysOnTop;
        private System.Windows.Forms.ToolStripButton TSB_ToggleShowStatusBar;
        private System.Windows.Forms.ToolStrip TS_Media;
        private System.Windows.Forms.ToolStripButton TSB_LastMedia;
        private System.Windows.Forms.ToolStripButton TSB_PreviousMedia;
        private System.Windows.Forms.ToolStripButton TSB_NextMedia;
        private System.Windows.Forms.ToolStripDropDownButton TSB_MediaLists;
        private System.Windows.Forms.ToolStripMenuItem TSB_ManageMediaLists;
        private System.Windows.Forms.ToolStripButton TSB_MediaInformation;
        private System.Windows.Forms.ToolStrip TS_Volume;
        private System.Windows.Forms.ToolStripButton TSB_Mute;
        private System.Windows.Forms.ToolStrip TS_Record;
        private System.Windows.Forms.ToolStripButton TSB_LiveRecordPause;
        private System.Windows.Forms.ToolStrip TS_Quit;
        private System.Windows.Forms.ToolStripButton TSB_Quit;
        private System.Windows.Forms.ToolStrip TS_Navigation;
        private System.Windows.Forms.ToolStripButton TSB_Play;
        private System.Windows.Forms.ToolStripButton TSB_Stop;
        private System.Windows.Forms.ToolStripButton TSB_Rewind;
        private System.Windows.Forms.ToolStripButton TSB_Forward;
        private System.Windows.Forms.ToolStrip TS_TVListings;
        private System.Windows.Forms.ToolStripButton TSB_Pause;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelNomChaine;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProgramme;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProgrammeSuivant;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarAcquisition;
        private System.Windows.Forms.ToolStripDropDownButton TSB_EtatAcquisition;
        private System.Windows.Forms.ToolStripMenuItem TSB_StartGrabbing;
        private System.Windows.Forms.ToolStripMenuItem TSB_StopGrabbing;
        private System.Windows.Forms.ContextMenuStrip CMS_Toolbars;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarMedia;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarQuit;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarRecord;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarVolume;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarTVListings;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarNavigation;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarView;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleShowToolbarMainMenu;
        private System.Windows.Forms.MenuStrip MS_MainMenu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_File;
        private System.Windows.Forms.NotifyIcon NotifyIcon;
        private System.Windows.Forms.ContextMenuStrip CMS_NotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem TSB_ShowApp;
        private System.Windows.Forms.ToolStripMenuItem TSB_MinimizeApp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToggleShowInTaskBar;
        private System.Windows.Forms.ToolStripMenuItem TSB_ToogleHideWhenMinimized;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem TSB_QuitApp;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Tools;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageShortcuts;
        private FreeMultiPosteTV.Utils.ToolStripTrackBar TSB_Volume;
        private FreeMultiPosteTV.Utils.ToolStripTrackBar TSB_Navigation;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Medias;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaInformation;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem TSMI_LastMedia;
        private System.Windows.Forms.ToolStripMenuItem TSMI_PreviousMedia;
        private System.Windows.Forms.ToolStripMenuItem TSMI_NextMedia;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaLists;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Volume;
        private System.Windows.Forms.ToolStripMenuItem TSMI_View;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Mode;
        private System.Windows.Forms.ToolStripMenuItem TSMI_NormalViewMode;
        private System.Windows.Forms.ToolStripMenuItem TSMI_SmallViewMode;
        private System.Windows.Forms.ToolStripMenuItem TSMI_FullscreenViewMode;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Crop;
        private System.Windows.Forms.ToolStripMenuItem TSMI_NoCrop;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Deinterlace;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToggleShowMediaGrid;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToggleAlwaysOnTop;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToggleShowStatusBar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaGridLayout;
        private System.Windows.Forms.ToolStripMenuItem barresDoutilsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlace;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Aspect;
        private System.Windows.Forms.ToolStripMenuItem TSMI_UseAppDeinterlace;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ProportionalCrop;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropProportionnal_1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropProportionnal_5;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropProportionnal_10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropProportionnal_m1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropProportionnal_m5;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropProportionnal_m10;
        private System.Windows.Forms.ToolStripMenuItem TSMI_NoProportionnalCrop;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_left;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_right;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_top;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_bottom;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_mLeft;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_mRight;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_mTop;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CropNoProportionnal_mBottom;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeinterlaceMediaNone;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeinterlaceMediaBlend;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeinterlaceMediaBob;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeinterlaceMediaDiscard;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeinterlaceMediaLinear;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeinterlaceMediaMean;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeinterlaceMediaX;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaGridLayoutLeft;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaGridLayoutRight;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaGridLayoutTop;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaGridLayoutBottom;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarMainMenu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarView;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarMedia;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarVolume;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarNavigation;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarRecord;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarTVListings;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToogleShowToolbarQuit;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlaceMediaNone;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlaceMediaBlend;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlaceMediaBob;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlaceMediaDiscard;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlaceMediaLinear;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlaceMediaMean;
        private System.Windows.Forms.ToolStripMenuItem TSMI_GlobalDeinterlaceMediaX;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TVShows;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ShowTVListings;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem TSMI_StartGrabbing;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem TSB_ShowGrabbingLogs;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Quit;
        private System.Windows.Forms.ToolStripMenuItem TSMI_StopGrabbing;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ShowGrabbingLogs;
        private System.Windows.Forms.ToolStripMenuItem TSMI_About;
        private System.Windows.Forms.ToolStripMenuItem TSMI_FMPTVWebSite;
        private System.Windows.Forms.ToolStripMenuItem TSMI_AboutFMPTV;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Mute;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageMediaLists;
        private System.Windows.Forms.ToolStripMenuItem TSMI_NoMute;
        private System.Windows.Forms.ToolStripMenuItem TSMI_MediaParameters;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageAppearance;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ChangePanesOrder;
        private System.Windows.Forms.ToolStripMenuItem TSB_ChangePanesOrder;
        private System.Windows.Forms.ToolStripMenuItem TSMI_AudioLanguage;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DefaultAudioTrack;
        private System.Windows.Forms.ContextMenuStrip CMS_PiP;
        private System.Windows.Forms.ToolStripMenuItem TSB_ClosePiP;
        private System.Windows.Forms.ToolStripMenuItem TSB_InvertPiP;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageChannelsNames;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageOptions;
        private System.Windows.Forms.ToolStripSplitButton TSB_ShowTVListings;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageTVListingsPanel;
        private System.Windows.Forms.ToolStripMenuItem TSB_ManageTVListingsPanel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem TSB_ManageTVListings;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageTVListings;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageMediaLists2;
        private System.Windows.Forms.ToolStripMenuItem TSMI_NoAspect;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Aspect_1_1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Aspect_4_3;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Aspect_16_9;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Aspect_16_10;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Aspect_221_100;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Aspect_5_4;
        private System.Windows.Forms.ToolStripMenuItem enregistrementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ScheduleARecord;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem TSMI_LiveRecord;
        private System.Windows.Forms.ToolStripMenuItem TSMI_LiveRecordWithoutPreview;
        private System.Windows.Forms.ToolStripMenuItem TSMI_LiveRecordOnlySound;
        private System.Windows.Forms.ToolStripSplitButton TSB_LiveRecord;
        private System.Windows.Forms.ToolStripMenuItem TSB_LiveRecordWithoutPreview;
        private System.Windows.Forms.ToolStripMenuItem TSB_LiveRecordOnlySound;
        private System.Windows.Forms.ToolStripDropDownButton TSB_WhatToDoAtEndRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ShowRecordingControlPanel;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Recordings;
        private System.Windows.Forms.ToolStripMenuItem TSMI_WhatToAtEndOfRecord;
        private System.Windows.Forms.ToolStripMenuItem TSMI_LiveRecordPause;
        private System.Windows.Forms.ToolStripSplitButton TSB_ShowRecordingControlPanel;
        private System.Windows.Forms.ToolStripMenuItem rienToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_RecordActions;
        private System.Windows.Forms.ToolStripMenuItem TSB_WatchRecord;
        private System.Windows.Forms.ToolStripMenuItem TSB_WatchRecordInNewPiP;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem TSB_StopRecord;
        private FreeMultiPosteTV.Recording.UI.ToolStripControleArretAutomatique toolStripControleArretAutomatique1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem TSB_RemoveRecordFromList;
        private System.Windows.Forms.ToolStripMenuItem aLaFinDesEnregistrementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox TSC_AfterRecording;
        private System.Windows.Forms.ToolStripComboBox TSCMI_AfterRecording;
        private FreeMultiPosteTV.Utils.ToolStripCheckBox TSB_DeleteRecordingFileAtEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem TSMI_OpenMedia;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem TSMI_EncoderUneVidéoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private FreeMultiPosteTV.Utils.NavPane.LeftSpine NP_NavPane;
        private System.Windows.Forms.ContextMenuStrip CMS_NavPanCustomMenu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ManageMediaListsNavPan;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ChangePanesOrderNavPan;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem TSMI_SleepService;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ToggleSleepService;
        private System.Windows.Forms.ToolStripMenuItem TSMI_StopSleepService;
        private System.Windows.Forms.ToolStripButton TSB_StopCurrentRecord;
        private System.Windows.Forms.ToolStripButton TSB_CreateNewPiP;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CreateNewPiP;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TakeSnapshot;
        private System.Windows.Forms.ToolStripMenuItem TSB_Encodage;
        private System.Windows.Forms.ToolStripMenuItem TSB_NoEncoding;
        private System.Windows.Forms.ToolStripMenuItem TSMI_SubTitleTrack;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DefaultSubTitleTrack;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructor of FRM_Main
        /// </summary>
		public FRM_Main()
        {
         	// Creates the designer controls held in the fields above, so it has to run before any
         	// of those fields is used.
         	InitializeComponent();
        }
        #endregion

        #region Process parameters
        /// <summary>
        /// The sender argument is ignored; on the UI thread the method works from args alone,
        /// reached through m_CommandLine and the CommandLine property.
        /// </summary>
        public void ProcessParameters(object sender, AppCommandLineParameters args)
		{
			// Set only when a theme or media list was actually installed; it decides whether the
			// window is shown at the very end.
			bool neeedShowApp = false;

			// A call from another thread is handed to Control.Invoke, which runs ProcessParameters
			// on the form's UI thread and blocks until it returns, so this call does no work of its
			// own.
			if (this.InvokeRequired)
			{
				// The form itself is passed as sender and args is passed on unchanged, so the
				// marshalled call sees the same parameters.
				this.Invoke(new ProcessParametersDelegate(ProcessParameters), new object[] { this, args });
				return;
			}
			// Parameters can arrive before the form has finished loading: they are kept, and
			// FRM_Main_Load runs them last.
			if (!m_FormLoaded)
			{
				m_CommandLine = args;
				return;
			}

			// Stored again here because the rest of the method reads the parameters through the
			// form rather than through args.
			m_CommandLine = args;

			// Skipped when no theme was given on the command line; an empty string counts as no
			// theme.
			if (!string.IsNullOrEmpty(m_CommandLine.Theme))
			{
				// A null result means installation failed and was already logged, so the
				// configuration and loaded themes stay as they were.
				string themeFile = InstallTheme(m_CommandLine.Theme);
				if (!string.IsNullOrEmpty(themeFile))
				{
					// The configured theme name is the base name without extension, e.g.
					// "D:\Downloads\Blue.theme" gives "Blue" if that name was free in the themes
					// folder; ThemeName is updated before the reload below.
					FreeMultiPosteTV.MainUI.Configuration.Configuration.Instance.ThemeName = themeFile;

					//reload themes
					LoadThemes();

					// The window is brought up at the end only because a new theme was actually
					// applied.
					neeedShowApp = true;
				}
			}


			// Installed before the view mode and the MediaList parameter are handled, so both of
			// those steps run with the new list already configured.
			if (!string.IsNullOrEmpty(m_CommandLine.InstallMediaList))
			{
				string mediaListFile = InstallMediaList(m_CommandLine.InstallMediaList);
				// Null means the install failed and was logged; the selected media list then stays
				// unchanged.
				if (mediaListFile != null)
				{
					// The selected list is stored by base name, the same form InstallMediaList
					// returns, and navigation handling is set up again once the selection has
					// changed.
					FreeMultiPosteTV.MainUI.Configuration.Configuration.Instance.SelectedMediaList = mediaListFile;

					InitNavigationBarHandling();

					neeedShowApp = true;
				}
			}

			// Any value other than the three listed modes falls to default and leaves the current
			// view mode unchanged.
			switch (this.CommandLine.ModeAffichage)
			{
				case AppCommandLineParameters.ViewMode.Normal:
					m_CommandManager.Commands["NormalViewMode"].Execute();
					break;
				case AppCommandLineParameters.ViewMode.Small:
					m_CommandManager.Commands["SmallViewMode"].Execute();
					break;
				case AppCommandLineParameters.ViewMode.Fullscreen:
					m_CommandManager.Commands["FullscreenViewMode"].Execute();
					break;
				default:
					break;
			}

			// This runs after InstallMediaList, so when both parameters are given, this named list
			// replaces the one just installed as the selected list.
			if (!string.IsNullOrEmpty(this.CommandLine.MediaList))
			{
				FreeMultiPosteTV.MainUI.Configuration.Configuration.Instance.SelectedMediaList = this.CommandLine.MediaList;
				SelectLastSavedPane();
			}

			// Recording takes precedence: with DoRecord set, Channel only picks the media to
			// record, and the plain channel change below is skipped.
			if (this.CommandLine.DoRecord)
			{
				// Stays null when there is no current controller, when it has no media list, or
				// when the helper finds no matching media; each case leads to the error branch.
				MediaListMedia media = null;
				if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.MediaList != null)
					media = MediaManager.MediaManager.Helpers.FindMediaFromChannel(m_CurrentMediaListControler.MediaList, this.CommandLine.Channel);

				if (media != null)
				{
					// What to do after the recording (/a) is the choice of the "after recordings" menus.
					SetActionAfterRecordings((ControleArretAutomatique.ModeApresArret)(int)this.CommandLine.AfterRecording);
					// Math.Max clamps any duration below -1 to -1, e.g. -5 becomes -1 while 30
					// stays 30. The after-recording value is converted through int, so the two
					// enums must keep matching numeric values.
					ActionRecord(media, this.CommandLine.RecordingName, Math.Max(-1, this.CommandLine.RecordingDuration), this.CommandLine.ShowRecording, false, false, false, this.CommandLine.EncodingProfile, this.CommandLine.EncodingDestintationFile);
				}
				else
				{
					// The message is built from the requested channel and the MediaList parameter,
					// which is empty when that parameter was not given.
					string message = string.Format(Messages.ErrorCmdLineRecord, this.CommandLine.Channel.ToString(), this.CommandLine.MediaList);
					LogManager.Message(LogManager.MessageLevel.Erreur, message, this);
					// The same message goes to the log as an error and onto the screen, because a
					// command-line recording may have no visible window to report it.
					m_OSDManager.ShowOSD(OSDType.Etat, message);
				}
			}
			else if (this.CommandLine.Channel != -1)
			{
				if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.MediaList != null)
				{
					// The menus are refreshed only when the channel change reports failure
					// (returns false).
					if (!ActionChangeChannel(this.CommandLine.Channel))
						RefreshUIMenu();
				}
			}

			// Runs last, after the view mode, media list and recording steps, so the window is
			// shown in its final state.
			if (neeedShowApp)
			{
				m_CommandManager.Commands["ShowApp"].Execute();
			}
		}

		/// <summary>
		/// Returns the theme's base name for the configuration, or null on any failure. The file is
		/// used in place when it already sits in ThemesPath; otherwise it is moved or copied there
		/// under a unique name.
		/// </summary>
		private string InstallTheme(string themePath)
		{
			try
			{
				// Directories are compared as full paths, ignoring case under the current culture.
				// A file already inside ThemesPath, e.g. "C:\App\Themes\Blue.theme" when
				// ThemesPath is "C:\App\Themes", is neither moved nor copied and gives "Blue".
				if (string.Equals(Path.GetDirectoryName(Path.GetFullPath(themePath)), Path.GetFullPath(FreeMultiPosteTV.MainUI.Configuration.Configuration.Instance.ThemesPath), StringComparison.CurrentCultureIgnoreCase))
				{
					return Path.GetFileNameWithoutExtension(themePath);
				}

				string themeFileName = Path.GetFileName(themePath);
				string themeFile = Path.Combine(FreeMultiPosteTV.MainUI.Configuration.Configuration.Instance.ThemesPath, themeFileName);
				// The target name is passed through GenerateUniqueFilename before the move, so an
				// installed theme gets its own file in the themes folder.
				themeFile = UsefulMethods.GenerateUniqueFilename(themeFile);

				try
				{
					// Moving takes the file out of its source folder; if the move throws for any
					// reason, the copy below is tried instead and the source file stays where it
					// was.
					File.Move(themePath, themeFile);
				}
				catch
				{
					// An exception from the copy is not caught here; the outer catch logs it and
					// the method returns null.
					File.Copy(themePath, themeFile);
				}

				// The returned name comes from the file actually written, which can differ from
				// the source name when GenerateUniqueFilename picked another one.
				return Path.GetFileNameWithoutExtension(themeFile);
			}
			catch (Exception ex)
			{
				// Every failure, from path resolution to the copy, ends here: it is logged with
				// the source path and null tells the caller to leave the configuration unchanged.
				LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.UnableToInstallTheme, themePath), ex, this);
				return null;
			}
		}

		/// <summary>
		/// Works like InstallTheme but targets the media manager's MediaListPath. It returns the
		/// list's base name, which ProcessParameters stores as the selected media list, or null on
		/// failure.
		/// </summary>
		private string InstallMediaList(string mediaListPath)
		{
			try
			{
				// A list already inside MediaListPath (same full directory, ignoring case) is used
				// where it is, e.g. "C:\App\Lists\Free.xml" under "C:\App\Lists" gives "Free"
				// without any file being moved.
				if (string.Equals(Path.GetDirectoryName(Path.GetFullPath(mediaListPath)), Path.GetFullPath(FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance.MediaListPath), StringComparison.CurrentCultureIgnoreCase))
				{
					return Path.GetFileNameWithoutExtension(mediaListPath);
				}

				string mediaListFileName = Path.GetFileName(mediaListPath);
				string mediaListFile = Path.Combine(FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance.MediaListPath, mediaListFileName);
				// The target name is passed through GenerateUniqueFilename before the move, so an
				// installed list gets its own file in the media lists folder.
				mediaListFile = UsefulMethods.GenerateUniqueFilename(mediaListFile);

				try
				{
					// The move is tried first; if it throws, the list is copied instead and the
					// source file stays where it was.
					File.Move(mediaListPath, mediaListFile);
				}
				catch
				{
					// A copy failure is left to the outer catch, which logs it and returns null.
					File.Copy(mediaListPath, mediaListFile);
				}

				// The returned name comes from the file actually written, so it matches the list
				// as stored under MediaListPath.
				return Path.GetFileNameWithoutExtension(mediaListFile);
			}
			catch (Exception ex)
			{
				// Any exception along the way is logged with the source path, and null makes the
				// caller keep the previously selected media list.
				LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.UnableToInstallMediaList, mediaListPath), ex, this);
				return null;
			}
		}
        #endregion
    }
}
