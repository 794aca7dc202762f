using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using FreeMultiPosteTV.Appearance;
using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel.RecordingControlPanel;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Top15Freebox;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MainUI.CommandManagement;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.TVListings.ZoneGuides;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.VLC;
using static FreeMultiPosteTV.Utils.NavPane.LeftSpine;

namespace FreeMultiPosteTV.MainUI
{
    /// <summary>
    /// FreeMultiPoste TV main form : start, form events and navigation bar
    /// </summary>
    public partial class FRM_Main : Form, LogManager.ILogManagerObserver
    {
        #region Constants

        /// <summary>
        /// Names of the panes of the navigation bar; a media list pane is named
        /// CST_MediaListPaneName + CST_SeparatorPaneName + the name of the list.
        /// </summary>
        private const string CST_MediaListPaneName = "MediaList";
        private const string CST_Top15FreeboxPaneName = "Top15Freebox";
        private const string CST_VlcRecordingPaneName = "VlcRecording";

        /// <summary>
        /// Delay after the last typed digit before the channel is changed (ms)
        /// </summary>
        private const int CST_UserKeysStrokeDelay = 1500;

        /// <summary>
        /// Delay before the TV shows are grabbed at start (ms)
        /// </summary>
        private const int CST_StartGrabbingDelay = 3000;

        #endregion

        #region Command line

        /// <summary>
        /// The parameters of the command line, set before the window is shown; ProcessParameters runs
        /// them once the window is loaded.
        /// </summary>
        public AppCommandLineParameters CommandLine
        {
            get { return m_CommandLine; }
            set { m_CommandLine = value; }
        }

        #endregion

        #region Form events

        private void FRM_Main_Load(object sender, EventArgs e)
        {
            // Mono raises Load again when it recreates the window (ShowInTaskbar): the form is loaded once.
            if (m_FormLoaded)
                return;
            if (m_CommandLine == null)
                m_CommandLine = new AppCommandLineParameters();

            // Keys go to the form first (typed channel numbers and shortcuts).
            this.KeyPreview = true;

            InitializeCommonObjects();

            m_OSDManager = new OSDManager();
            m_OSDManager.ParentControl = m_CommonVLCProvider;

            m_GrabbingMessages = new List<LogManager.LogEvent>();
            LogManager.RegisterObserver(this);

            m_TimerWhenUserEndsKeyStroke = new System.Windows.Forms.Timer();
            m_TimerWhenUserEndsKeyStroke.Interval = CST_UserKeysStrokeDelay;
            m_TimerWhenUserEndsKeyStroke.Tick += new EventHandler(m_TimerWhenUserEndsKeyStroke_Tick);
            m_UserKeysStroke = string.Empty;

            this.NP_NavPane.AddRemoveButtonText = Messages.NavigationBarAddRemoveButtonsText;

            RegisterCommands();

            LoadThemes();

            m_Volume = Configuration.Configuration.Instance.Volume;
            m_Mute = Configuration.Configuration.Instance.Mute;
            // The volume and the position bars run from 0 to 100 (percent).
            TSB_Volume.TrackBar.Maximum = 100;
            TSB_Navigation.TrackBar.Maximum = 100;
            TSB_Volume.Value = Math.Max(TSB_Volume.TrackBar.Minimum, Math.Min(TSB_Volume.TrackBar.Maximum, m_Volume));
            this.ShowInTaskbar = Configuration.Configuration.Instance.ShowInTaskBar;

            // The videos take the panel of the split container that does not hold the navigation bar.
            m_CommonVLCProvider.Dock = DockStyle.Fill;
            if (this.SplitContainer.Panel1.Contains(this.NP_NavPane))
                this.SplitContainer.Panel2.Controls.Add(m_CommonVLCProvider);
            else
                this.SplitContainer.Panel1.Controls.Add(m_CommonVLCProvider);
            VLC_UserControl master = CreateNewVLC_UserControl();
            m_CommonVLCProvider.Controls.Add(master);
            m_CommonVLCProvider.MasterVlcControl = master;
            m_CommonVLCProvider.SelectedVlcControl = master;

            // The fullscreen mode needs a playing video: the window starts in the normal mode then.
            if (Configuration.Configuration.Instance.ViewMode == Configuration.Configuration.WindowViewMode.Fullscreen)
                Configuration.Configuration.Instance.ViewMode = Configuration.Configuration.WindowViewMode.Normal;
            // The tool bars as they were left in this view mode (the status bar then follows the mode).
            this.ToolStripContainer.ChargerLesEtats(Configuration.Configuration.Instance.ToolbarLayout);
            this.ToolStripContainer.ChargerEtat(Configuration.Configuration.Instance.ViewMode.ToString());
            ChangeViewMode(Configuration.Configuration.Instance.ViewMode, true);

            RegisterOSDParams();
            m_OSDManager.Enable = !Configuration.Configuration.Instance.DisableOSD;

            RegisterEventForNavigationBarHandling();
            InitNavigationBarHandling();

            m_ExitHandler = new EventHandler(Application_ApplicationExit);
            Application.ApplicationExit += m_ExitHandler;
            m_SessionEndHandler = new EventHandler(SystemEvents_SessionEnded);
            SystemEvents.SessionEnded += new SessionEndedEventHandler(m_SessionEndHandler);
            TVListings.ManageurParametresGuideTV.WatchMediaRequested += ManageurParametresGuideTV_WatchMediaRequested;
            TVListings.ManageurParametresGuideTV.LiveRecordRequested += ManageurParametresGuideTV_LiveRecordRequested;
            TVListings.ManageurParametresGuideTV.ScheduleRecordRequested += ManageurParametresGuideTV_ScheduleRecordRequested;

            if (!m_CommandLine.DoNotStartTVShowGrabbing)
                m_CommonTVShowsGrabber.StartGrabbing(CST_StartGrabbingDelay, false);
            else
                m_CommonTVShowsService.LoadTVShows();

            m_FormLoaded = true;
            RefreshUIMenu();

            // The last media is played again when asked, unless the command line gives a channel. Mono raises
            // Load while it creates the window, when InvokeRequired is still false on the players' threads: the
            // playback starts once the window is created, so that the players' events come back to its thread.
            if (Configuration.Configuration.Instance.LaunchLastMediaAtStartUp && Configuration.Configuration.Instance.LastMediaShown != null
                && m_CommandLine.Channel == -1 && !m_CommandLine.DoRecord)
            {
                this.BeginInvoke(new MethodInvoker(delegate { PlayMedia(Configuration.Configuration.Instance.LastMediaShown); }));
            }

            // Only the TV listings: their panel is shown instead of the window, and closing it quits.
            if (m_CommandLine.OnlyTvListings)
            {
                FRM_ZoneGuide panel = GetTVListingsPanel();
                panel.FormClosed += new FormClosedEventHandler(OnlyTVListingsPanel_FormClosed);
                panel.Show();
                this.BeginInvoke(new MethodInvoker(m_CommandManager.Commands["MinimizeApp"].Execute));
            }

            this.BeginInvoke(new ProcessParametersDelegate(ProcessParameters), new object[] { this, m_CommandLine });
        }

        private void OnlyTVListingsPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void FRM_Main_Deactivate(object sender, EventArgs e)
        {
            if (m_OSDManager != null)
                m_OSDManager.HideAll();
        }

        private void FRM_Main_SizeChanged(object sender, EventArgs e)
        {
            if (!m_FormLoaded)
                return;

            m_OSDManager.HideAll();

            // A minimized window leaves the task bar when asked; it comes back from the tray icon.
            if (this.WindowState == FormWindowState.Minimized && Configuration.Configuration.Instance.HideWhenMinimized && this.Visible)
                this.Visible = false;
        }

        private void FRM_Main_LocationChanged(object sender, EventArgs e)
        {
            if (m_FormLoaded)
                m_OSDManager.HideAll();
        }

        private void FRM_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_FormLoaded)
                return;

            m_TimerWhenUserEndsKeyStroke.Stop();
            m_OSDManager.HideAll();
            m_OSDManager.Enable = false;

            // The state of the window, its tool bars, the navigation bar and the volume are kept in
            // the settings (the tool bars only while the window is shown: hidden, every bar reads as
            // hidden).
            SaveViewModeState();
            if (this.Visible)
            {
                this.ToolStripContainer.SauvegarderEtat(Configuration.Configuration.Instance.ViewMode.ToString());
                Configuration.Configuration.Instance.ToolbarLayout = this.ToolStripContainer.SauvegarderLesEtats();
            }
            SaveNavigationBarPaneState();
            Configuration.Configuration.Instance.Volume = m_Volume;
            Configuration.Configuration.Instance.Mute = m_Mute;

            m_CommonTVShowsGrabber.StopGrabbing();
            m_RefreshMediaListControlPanelTVShows.Stop();

            // The TV listings windows are closed with the window.
            if (m_FenetresOuverte != null)
            {
                List<FreeMultiPosteTV.TVListings.FRM_GuideTVSimple> windows = new List<FreeMultiPosteTV.TVListings.FRM_GuideTVSimple>(m_FenetresOuverte.Values);
                foreach (Form window in windows)
                    window.Close();
            }
            if (m_PanneauGuidesTV != null && !m_PanneauGuidesTV.IsDisposed)
            {
                m_PanneauGuidesTV.FormClosed -= new FormClosedEventHandler(OnlyTVListingsPanel_FormClosed);
                m_PanneauGuidesTV.Close();
            }
        }

        private void FRM_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A media list still waiting for its delayed save is written now.
            if (m_TimerDelayedMediaListToSave != null && m_MediaListToSave != null)
                m_TimerDelayedMediaListToSave_Tick(m_TimerDelayedMediaListToSave, EventArgs.Empty);

            if (m_CommonVLCProvider != null)
            {
                foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
                {
                    if (child.VLC != null && child.VLC.IsPlaying)
                        child.VLC.Stop();
                }
            }

            this.NotifyIcon.Visible = false;

            // The window no longer follows the media lists, the log and the session.
            FreeMultiPosteTV.MediaManager.MediaManager.AllMediaListsUpdated -= new EventHandler(MediaManager_AllMediaListsUpdated);
            FreeMultiPosteTV.MediaManager.MediaManager.MediaListUpdated -= new EventHandler(MediaManager_MediaListUpdated);
            FreeMultiPosteTV.MediaManager.MediaManager.MediaListDeleted -= new FreeMultiPosteTV.MediaManager.MediaManager.MediaListDeletedDelegate(MediaManager_MediaListDeleted);
            FreeMultiPosteTV.MediaManager.MediaManager.MediaListNameChanged -= new FreeMultiPosteTV.MediaManager.MediaManager.MediaListNameChangedDelegate(MediaManager_MediaListNameChanged);
            LogManager.UnregisterObserver(this);
            SystemEvents.SessionEnded -= new SessionEndedEventHandler(m_SessionEndHandler);
            TVListings.ManageurParametresGuideTV.WatchMediaRequested -= ManageurParametresGuideTV_WatchMediaRequested;
            TVListings.ManageurParametresGuideTV.LiveRecordRequested -= ManageurParametresGuideTV_LiveRecordRequested;
            TVListings.ManageurParametresGuideTV.ScheduleRecordRequested -= ManageurParametresGuideTV_ScheduleRecordRequested;
        }

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            Application.ApplicationExit -= m_ExitHandler;

            if (m_SleepService != null)
                m_SleepService.Dispose();
            if (m_CommonRecordingsManager != null)
                m_CommonRecordingsManager.Dispose();
        }

        /// <summary>
        /// The session ends: the window is closed so that its state is kept.
        /// </summary>
        private void SystemEvents_SessionEnded(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            this.Close();
        }

        #endregion

        #region Keyboard

        private void FRM_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (!m_FormLoaded)
                return;

            m_TimerWhenUserEndsKeyStroke.Stop();

            // A shortcut runs its command and drops the typed number.
            if (m_CommandManager.ExecuteShortcut(e))
            {
                m_UserKeysStroke = string.Empty;
                e.Handled = true;
                return;
            }

            // Typed digits make a channel number, changed to after a short delay.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift && !e.Control && !e.Alt) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                int digit = (e.KeyCode >= Keys.NumPad0) ? e.KeyCode - Keys.NumPad0 : e.KeyCode - Keys.D0;
                m_UserKeysStroke += digit.ToString();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (m_UserKeysStroke.Length > 0)
                    m_UserKeysStroke = m_UserKeysStroke.Substring(0, m_UserKeysStroke.Length - 1);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                m_UserKeysStroke = string.Empty;
                m_OSDManager.Hide(OSDType.FrappeUtilisateur);
                return;
            }
            else
            {
                return;
            }

            e.Handled = true;
            m_OSDManager.ShowOSD(OSDType.FrappeUtilisateur, m_UserKeysStroke);
            m_TimerWhenUserEndsKeyStroke.Start();
        }

        private void m_TimerWhenUserEndsKeyStroke_Tick(object sender, EventArgs e)
        {
            m_TimerWhenUserEndsKeyStroke.Stop();
            m_OSDManager.Hide(OSDType.FrappeUtilisateur);

            int channel;
            if (int.TryParse(m_UserKeysStroke, out channel))
            {
                if (!ActionChangeChannel(channel))
                    RefreshUIMenu();
            }
            m_UserKeysStroke = string.Empty;
        }

        #endregion

        #region OSD

        /// <summary>
        /// Gives the OSD manager the OSD settings of the current view mode, one per OSD type
        /// </summary>
        private void RegisterOSDParams()
        {
            if (m_ConfigViewMode == null)
                m_ConfigViewMode = GetConfigurationViewMode(Configuration.Configuration.Instance.ViewMode);

            m_OSDManager.RegisterOSDParams(OSDType.Etat, m_ConfigViewMode.OSDStateProperties);
            m_OSDManager.RegisterOSDParams(OSDType.Chaine, m_ConfigViewMode.OSDMediaProperties);
            m_OSDManager.RegisterOSDParams(OSDType.Programme, m_ConfigViewMode.OSDTVShowProperties);
            m_OSDManager.RegisterOSDParams(OSDType.ProgrammeSuivant, m_ConfigViewMode.OSDNextTVShowProperties);
            m_OSDManager.RegisterOSDParams(OSDType.FrappeUtilisateur, m_ConfigViewMode.OSDUserCommandProperties);
        }

        #endregion

        #region Shortcuts and tooltips

        /// <summary>
        /// Gives each command its saved shortcut (Configuration.Shortcuts, a shortcut's Tag is the name
        /// of its command); a command without one has none.
        /// </summary>
        private void LoadCommandsShortcut()
        {
            CommandManagement.Shortcut[] shortcuts = Configuration.Configuration.Instance.Shortcuts;
            foreach (Command cmd in m_CommandManager.Commands)
            {
                CommandManagement.Shortcut shortcut = null;
                if (shortcuts != null)
                {
                    foreach (CommandManagement.Shortcut s in shortcuts)
                    {
                        if (s != null && s.Tag == cmd.Name)
                        {
                            shortcut = (CommandManagement.Shortcut)s.Clone();
                            break;
                        }
                    }
                }
                cmd.Shortcut = shortcut;
            }
        }

        /// <summary>
        /// The tooltip of each command is its description, followed by its shortcut if it has one.
        /// </summary>
        private void LoadCommandsTooltip()
        {
            foreach (Command cmd in m_CommandManager.Commands)
            {
                if (cmd.Shortcut.Empty)
                    cmd.Tooltip = cmd.Description;
                else
                    cmd.Tooltip = cmd.Description + " (" + cmd.Shortcut.ToString() + ")";
            }
        }

        #endregion

        #region Themes

        /// <summary>
        /// Loads the theme named in the settings (ThemesPath\ThemeName.fth, the default theme when
        /// there is no such file) and applies it to the window and to its controls.
        /// </summary>
        private void LoadThemes()
        {
            m_GlobalTheme = new GlobalTheme();
            m_GlobalTheme.ToolStripRendererAssembliesPath = Configuration.Configuration.Instance.ToolStripRendererAssembliesPath;

            string themeFile = null;
            if (!string.IsNullOrEmpty(Configuration.Configuration.Instance.ThemeName) && !string.IsNullOrEmpty(Configuration.Configuration.Instance.ThemesPath))
                themeFile = Path.Combine(Configuration.Configuration.Instance.ThemesPath, Configuration.Configuration.Instance.ThemeName + ".fth");
            if (themeFile != null && File.Exists(themeFile))
                m_GlobalTheme.LoadTheme(themeFile);
            else
                m_GlobalTheme.LoadDefaultTheme();

            m_Theme = m_GlobalTheme.MainUITheme;

            // Tool strips
            ToolStripRenderer renderer = m_GlobalTheme.ToolStripRenderer;
            MS_MainMenu.Renderer = renderer;
            TS_View.Renderer = renderer;
            TS_Media.Renderer = renderer;
            TS_Volume.Renderer = renderer;
            TS_Navigation.Renderer = renderer;
            TS_Record.Renderer = renderer;
            TS_TVListings.Renderer = renderer;
            TS_Quit.Renderer = renderer;
            StatusStrip.Renderer = renderer;
            CMS_Toolbars.Renderer = renderer;
            CMS_NotifyIcon.Renderer = renderer;
            CMS_PiP.Renderer = renderer;
            CMS_RecordActions.Renderer = renderer;
            CMS_NavPanCustomMenu.Renderer = renderer;
            this.ToolStripContainer.TopToolStripPanel.Renderer = renderer;
            this.ToolStripContainer.BottomToolStripPanel.Renderer = renderer;
            this.ToolStripContainer.RightToolStripPanel.Renderer = renderer;
            this.ToolStripContainer.LeftToolStripPanel.Renderer = renderer;
            SplitContainer.Renderer = renderer;
            NP_NavPane.ToolStripRenderer = renderer;

            // Controls
            TSB_Volume.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;
            TSB_Navigation.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;
            m_CommonMediaListControlPanel.Theme = m_GlobalTheme.MediaListControlerTheme;
            if (m_MediaListTop15FreeboxControlPanel != null)
                m_MediaListTop15FreeboxControlPanel.Theme = m_GlobalTheme.MediaListControlerTheme;
            if (m_MediaListRecordingControlPanel != null)
                m_MediaListRecordingControlPanel.Theme = m_GlobalTheme.MediaListControlerTheme;
            foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
                child.VLCUserControlTheme = m_GlobalTheme.VLCUserControlTheme;
            foreach (VLC_UserControl child in m_ClosedPiP)
                child.VLCUserControlTheme = m_GlobalTheme.VLCUserControlTheme;

            MapThemesIcones();

            this.Refresh();
        }

        /// <summary>
        /// The icons of the theme on the buttons of the window and of the media list panel
        /// </summary>
        private void MapThemesIcones()
        {
            try
            {
                SetThemeIcon(TSB_ToggleAlwaysOnTop, m_Theme.AlwaysOnTop);
                SetThemeIcon(TSB_Quit, m_Theme.Close);
                SetThemeIcon(TSB_Forward, m_Theme.Forward);
                SetThemeIcon(TSB_MediaInformation, m_Theme.Information);
                SetThemeIcon(TSB_LastMedia, m_Theme.Last);
                SetThemeIcon(TSB_LiveRecord, m_Theme.LiveRecord);
                SetThemeIcon(TSB_LiveRecordPause, m_Theme.LiveRecordPause);
                SetThemeIcon(TSB_StopRecord, m_Theme.LiveRecordPause);
                SetThemeIcon(TSB_ToggleShowMediaGrid, m_Theme.MediaGrid);
                SetThemeIcon(TSB_MediaLists, m_Theme.MediasLists);
                SetThemeIcon(TSB_Mute, m_Theme.Mute);
                SetThemeIcon(TSB_NextMedia, m_Theme.Next);
                SetThemeIcon(TSB_Pause, m_Theme.Pause);
                SetThemeIcon(TSB_Play, m_Theme.Play);
                SetThemeIcon(TSB_PreviousMedia, m_Theme.Previous);
                SetThemeIcon(TSB_Rewind, m_Theme.Rewind);
                SetThemeIcon(TSB_ToggleShowStatusBar, m_Theme.StatusBar);
                SetThemeIcon(TSB_Stop, m_Theme.Stop);
                SetThemeIcon(TSB_ShowTVListings, m_Theme.TVListings);
                SetThemeIcon(TSB_ToggleViewMode, m_Theme.ViewMode);
                SetThemeIcon(TSB_WhatToDoAtEndRecord, m_Theme.EndOfRecording);
                SetThemeIcon(TSB_ShowRecordingControlPanel, m_Theme.Recordings);

                MapMediaListThemeIcones(m_CommonMediaListControlPanel);
                if (m_MediaListTop15FreeboxControlPanel != null)
                    MapMediaListThemeIcones(m_MediaListTop15FreeboxControlPanel);
                if (m_MediaListRecordingControlPanel != null)
                    MapMediaListThemeIcones(m_MediaListRecordingControlPanel);
            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.ErrorWhenMappingIcons, ex, this);
            }
        }

        private void MapMediaListThemeIcones(MediaListControlPanel panel)
        {
            SetThemeIcon(panel.TSB_AddMedia, m_Theme.AddMedia);
            SetThemeIcon(panel.TSB_ModifyMedia, m_Theme.ModifyMedia);
            SetThemeIcon(panel.TSB_DeleteMedia, m_Theme.DeleteMedia);
            SetThemeIcon(panel.TSB_ManageMediaList, m_Theme.ManageMediaList);
            SetThemeIcon(panel.TSB_Watch, m_Theme.WatchMedia);
            SetThemeIcon(panel.TSB_WatchInPiP, m_Theme.WatchMediaInPiP);
            SetThemeIcon(panel.TSB_DetailedTVShow, m_Theme.DetailedTVShow);
        }

        private static void SetThemeIcon(ToolStripItem item, TransparentImage icon)
        {
            item.Image = icon.Image.Image;
            item.ImageTransparentColor = icon.TransparentColor.Color;
        }

        #endregion

        #region Navigation bar panes

        /// <summary>
        /// One pane per media list of the media list folder, all showing the common media list panel
        /// </summary>
        private void LoadMediaListPanes(ref List<NavItem> items)
        {
            string[] icons;
            string[] names = MediaManager.MediaManager.GetMediaListsNames(out icons);
            for (int i = 0; i < names.Length; i++)
            {
                InternalPaneMediaList pane = new InternalPaneMediaList();
                pane.MediaListName = names[i];
                pane.PaneControl = m_CommonMediaListControlPanel;
                pane.MainControl = m_CommonMediaListControlPanel;

                Image image = null;
                if (icons != null && !string.IsNullOrEmpty(icons[i]))
                    image = MediaManager.MediaManager.LoadImage(icons[i]);
                if (image == null)
                    image = MediaManager.MediaManager.LoadDefaultImage();

                items.Add(new NavItem(CST_MediaListPaneName + CST_SeparatorPaneName + names[i], image, names[i], false, pane));
            }
        }

        /// <summary>
        /// The pane of the Top 15 of the Freebox audience
        /// </summary>
        private void LoadFreeboxTop15Pane(ref List<NavItem> items)
        {
            if (m_MediaListTop15FreeboxControlPanel == null)
            {
                m_MediaListTop15FreeboxControlPanel = new MediaListTop15FreeboxControlPanel();
                m_MediaListTop15FreeboxControlPanel.Dock = DockStyle.Fill;
                m_MediaListTop15FreeboxControlPanel.TVShowsService = m_CommonTVShowsService;
                m_MediaListTop15FreeboxControlPanel.Theme = m_GlobalTheme.MediaListControlerTheme;
                m_MediaListTop15FreeboxControlPanel.SelectedMediaChanged += new MediaDelegate(m_CurrentMediaListControler_SelectedMediaChanged);
                m_MediaListTop15FreeboxControlPanel.RequestPiPMedia += new MediaDelegate(m_CurrentMediaListControler_RequestPiPMedia);
                m_MediaListTop15FreeboxControlPanel.IsMediaRecordingRequest += new IsMediaRecordingRequestDelegate(m_CommonMediaListControlPanel_IsMediaRecordingRequest);
                MapMediaListThemeIcones(m_MediaListTop15FreeboxControlPanel);
            }
            m_MediaListTop15FreeboxControlPanel.Top15FreeboxWebPage = Configuration.Configuration.Instance.Top15FreeboxWebPage;

            Top15FreeboxPaneMediaList pane = new Top15FreeboxPaneMediaList();
            pane.PaneControl = m_MediaListTop15FreeboxControlPanel;
            pane.MainControl = m_MediaListTop15FreeboxControlPanel;
            items.Add(new NavItem(CST_Top15FreeboxPaneName, null, Messages.Top15Freebox, false, pane));
        }

        /// <summary>
        /// The pane of the recordings of the recordings manager
        /// </summary>
        private void LoadVlcRecordingPane(ref List<NavItem> items)
        {
            if (m_MediaListRecordingControlPanel == null)
            {
                m_MediaListRecordingControlPanel = new RecordingControlPanel();
                m_MediaListRecordingControlPanel.Dock = DockStyle.Fill;
                m_MediaListRecordingControlPanel.Theme = m_GlobalTheme.MediaListControlerTheme;
                m_MediaListRecordingControlPanel.RecordingsManager = m_CommonRecordingsManager;
                m_MediaListRecordingControlPanel.SelectedMediaChanged += new MediaDelegate(m_CurrentMediaListControler_SelectedMediaChanged);
                m_MediaListRecordingControlPanel.RequestPiPMedia += new MediaDelegate(m_CurrentMediaListControler_RequestPiPMedia);
                m_MediaListRecordingControlPanel.IsMediaRecordingRequest += new IsMediaRecordingRequestDelegate(m_CommonMediaListControlPanel_IsMediaRecordingRequest);
                m_MediaListRecordingControlPanel.RequestForContextMenu += new RecordingControlPanel.RequestForContextMenuDelegate(m_MediaListRecordingControlPanel_RequestForContextMenu);
                MapMediaListThemeIcones(m_MediaListRecordingControlPanel);
            }

            VlcRecordingPaneMediaList pane = new VlcRecordingPaneMediaList();
            pane.PaneControl = m_MediaListRecordingControlPanel;
            pane.MainControl = m_MediaListRecordingControlPanel;
            items.Add(new NavItem(CST_VlcRecordingPaneName, null, Messages.Recordings, false, pane));
        }

        /// <summary>
        /// Adds the panes to the navigation bar in their saved order and visibility; panes not saved
        /// yet come last.
        /// </summary>
        private void LoadNavigationBarPaneState(List<NavItem> items)
        {
            List<NavItem> ordered = new List<NavItem>();
            Configuration.Configuration.PaneState[] states = Configuration.Configuration.Instance.PanesState;
            if (states != null)
            {
                foreach (Configuration.Configuration.PaneState state in states)
                {
                    NavItem item = items.Find(delegate(NavItem i) { return i.Name == state.Name; });
                    if (item != null)
                    {
                        item.Hidden = !state.Visible;
                        ordered.Add(item);
                        items.Remove(item);
                    }
                }
            }
            ordered.AddRange(items);

            this.NP_NavPane.AddNavItemRange(ordered.ToArray());
            if (Configuration.Configuration.Instance.NbExpendedPanes > 0)
                this.NP_NavPane.NavItemViewableCount = Configuration.Configuration.Instance.NbExpendedPanes;
        }

        /// <summary>
        /// Keeps the order and visibility of the panes, and the number of expanded panes
        /// </summary>
        private void SaveNavigationBarPaneState()
        {
            Configuration.Configuration.PaneState[] states = new Configuration.Configuration.PaneState[this.NP_NavPane.NavItems.Length];
            for (int i = 0; i < states.Length; i++)
            {
                states[i] = new Configuration.Configuration.PaneState();
                states[i].Name = this.NP_NavPane.NavItems[i].Name;
                states[i].Visible = !this.NP_NavPane.NavItems[i].Hidden;
            }
            Configuration.Configuration.Instance.PanesState = states;
            Configuration.Configuration.Instance.NbExpendedPanes = this.NP_NavPane.NavItemViewableCount;
        }

        /// <summary>
        /// Shows the panel of the pane chosen and makes it the current media list controler
        /// </summary>
        private void NavigationBar_SelectedPaneChanged(object sender, EventArgs e)
        {
            if (m_LoadingNavigationBar)
                return;

            NavItem item = this.NP_NavPane.SelectedNavItem;
            if (item == null)
            {
                this.NP_NavPane.PanelControl = null;
                m_CurrentMediaListControler = null;
                return;
            }

            InternalPane pane = item.Tag as InternalPane;
            if (pane == null)
                return;

            InternalPaneMediaList mediaListPane = pane as InternalPaneMediaList;
            if (mediaListPane != null)
            {
                try
                {
                    m_CommonMediaListControlPanel.MediaList = MediaManager.MediaManager.GetMediaList(mediaListPane.MediaListName);
                }
                catch (Exception ex)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, Messages.ErrorLoadingMediaList, ex, this);
                    m_CommonMediaListControlPanel.MediaList = null;
                }
            }

            pane.PaneControl.Dock = DockStyle.Fill;
            this.NP_NavPane.PanelControl = pane.PaneControl;
            m_CurrentMediaListControler = pane.MainControl as IMediaListControler;

            Configuration.Configuration.Instance.SelectedMediaList = item.Name;

            IMediaListWithProgramControler withProgram = m_CurrentMediaListControler as IMediaListWithProgramControler;
            if (withProgram != null)
                withProgram.RefreshTVShows();

            RefreshSelectedMediaListInMenu();
            RefreshUIMenu();
        }

        /// <summary>
        /// A right click on a recording opens the menu of its actions where the mouse is
        /// </summary>
        private void m_MediaListRecordingControlPanel_RequestForContextMenu(RecordingControlPanel sender, Recording.Recording recording, Point relPos)
        {
            m_SelectedRecordInMenu = recording;
            TakeBackRecordActions();
            PrepareRecordActions(recording);
            CMS_RecordActions.Show(Cursor.Position);
        }

        #endregion

        #region TV shows

        private void m_CommonTVShowsGrabber_TVShowsStartingGrab()
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new TVShowsStartingGrabDelegate(m_CommonTVShowsGrabber_TVShowsStartingGrab));
                return;
            }
            m_GrabbingMessages.Clear();
            toolStripProgressBarAcquisition.Value = 0;
            toolStripProgressBarAcquisition.ToolTipText = Messages.GrabbingTVShows;
            RefreshUIMenu();
        }

        private void m_CommonTVShowsGrabber_TVShowsGrabbing(int pourcentage)
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new TVShowsGrabbingDelegate(m_CommonTVShowsGrabber_TVShowsGrabbing), new object[] { pourcentage });
                return;
            }
            toolStripProgressBarAcquisition.Value = Math.Max(toolStripProgressBarAcquisition.Minimum, Math.Min(toolStripProgressBarAcquisition.Maximum, pourcentage));
            toolStripProgressBarAcquisition.ToolTipText = Messages.GrabbingTVShows + " (" + pourcentage.ToString() + "%)";
        }

        private void m_CommonTVShowsGrabber_TVShowsGrabbingMessage(string message)
        {
            // The message reaches the grabbing log through NewLogEvent.
            LogManager.Message(LogManager.MessageLevel.Information, message, m_CommonTVShowsGrabber);
        }

        private void m_CommonTVShowsGrabber_TVShowsGrabbed(GrabbingEndState etat)
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new TVShowsGrabbedDelegate(m_CommonTVShowsGrabber_TVShowsGrabbed), new object[] { etat });
                return;
            }
            toolStripProgressBarAcquisition.Value = (etat == GrabbingEndState.GrabbingCanceled || etat == GrabbingEndState.GrabbingFailed) ? 0 : toolStripProgressBarAcquisition.Maximum;
            toolStripProgressBarAcquisition.ToolTipText = Messages.GrabbingTVShows;

            // The shows grabbed (or already there) are read again.
            if (etat != GrabbingEndState.GrabbingCanceled)
                m_CommonTVShowsService.LoadTVShows();
            RefreshUIMenu();
        }

        private void m_CommonTVShowsService_TVShowsLoaded(bool succes)
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new TVShowsLoadedDelegate(m_CommonTVShowsService_TVShowsLoaded), new object[] { succes });
                return;
            }
            // The status bar and the panel of the current list show the new shows.
            m_RefreshMediaListControlPanelTVShows_Tick(this, EventArgs.Empty);
        }

        /// <summary>
        /// The status bar: the media selected, its current show (with its progress) and the next one.
        /// </summary>
        private void RefreshStatusBarInfo(TVShow show, int pos, TVShow nextShow)
        {
            if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
                toolStripStatusLabelNomChaine.Text = m_CurrentMediaListControler.SelectedMedia.Description;
            else
                toolStripStatusLabelNomChaine.Text = Messages.NoMedia;

            if (show != null)
                toolStripStatusLabelProgramme.Text = show.Start.ToShortTimeString() + " " + show.Title + " (" + pos.ToString() + "%)";
            else
                toolStripStatusLabelProgramme.Text = string.Empty;

            if (nextShow != null)
                toolStripStatusLabelProgrammeSuivant.Text = nextShow.Start.ToShortTimeString() + " " + nextShow.Title;
            else
                toolStripStatusLabelProgrammeSuivant.Text = string.Empty;
        }

        #endregion

        #region Log

        /// <summary>
        /// The messages of the TV shows grabber are kept for the grabbing log.
        /// </summary>
        public void NewLogEvent(LogManager.LogEvent logEvent)
        {
            if (m_CommonTVShowsGrabber == null || logEvent.Source != m_CommonTVShowsGrabber)
                return;

            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new NewLogDelegate(NewLogEvent), new object[] { logEvent });
                return;
            }
            if (m_GrabbingMessages == null)
                m_GrabbingMessages = new List<LogManager.LogEvent>();
            m_GrabbingMessages.Add(logEvent);
        }

        #endregion

        #region Targets of the delegates

        /// <summary>
        /// Refreshes the recordings pane (from any thread)
        /// </summary>
        private void RefreshRecordingPane()
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new RefreshRecordingPaneDelegate(RefreshRecordingPane));
                return;
            }
            if (m_MediaListRecordingControlPanel != null)
                m_MediaListRecordingControlPanel.RefreshView();
        }

        /// <summary>
        /// Plays again the media selected in the current list (from any thread)
        /// </summary>
        private void ReselectCurrentChannel()
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new ReselectCurrentChannelDelegate(ReselectCurrentChannel));
                return;
            }
            if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
                PlayMedia(m_CurrentMediaListControler.SelectedMedia);
        }

        /// <summary>
        /// Shows the volume, or the mute state, on the OSD (from any thread)
        /// </summary>
        private void ShowVolume()
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new ShowVolumeDelegate(ShowVolume));
                return;
            }
            if (m_Mute)
                m_OSDManager.ShowOSD(OSDType.Etat, Messages.Mute);
            else
                m_OSDManager.ShowOSD(OSDType.Etat, Messages.Volume + " : " + m_Volume.ToString() + "%");
        }

        /// <summary>
        /// In the fullscreen view mode the window is shown only while the mouse is over it (25 pixels
        /// around it included).
        /// </summary>
        private void VLCMouseMoveShowWindow()
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new VlcMouseMoveShowWindowDelegate(VLCMouseMoveShowWindow));
                return;
            }
            if (Configuration.Configuration.Instance.ViewMode != Configuration.Configuration.WindowViewMode.Fullscreen)
                return;

            Rectangle bounds = this.Bounds;
            bounds.Inflate(25, 25);
            bool mustBeVisible = bounds.Contains(Cursor.Position);
            if (mustBeVisible != this.Visible)
            {
                if (mustBeVisible && this.WindowState != FormWindowState.Normal)
                    this.WindowState = FormWindowState.Normal;
                this.Visible = mustBeVisible;
                // A hidden window loses its "above" state under a window manager: it is set again,
                // so that the window comes over the full screen video.
                if (mustBeVisible)
                {
                    this.TopMost = false;
                    this.TopMost = true;
                }
            }
        }

        /// <summary>
        /// Pauses the preview of a recording started with a pause, once it plays (from any thread)
        /// </summary>
        private void MakePauseOnRecording()
        {
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new MakePauseOnRecordingDelegate(MakePauseOnRecording));
                return;
            }
            if (m_PauseOnPlaying != null)
            {
                VLC.VLC vlc = m_PauseOnPlaying;
                m_PauseOnPlaying = null;
                vlc.Pause = true;
            }
            RefreshUIMenu();
        }

        #endregion
    }
}
