/*
 * Runs the commands of the main window and keeps the menus in step with them. Each Cmd handler
 * changes the window, a video player, a recording or a dialog through small helpers, then usually
 * calls RefreshUIMenu, which recomputes every check and enabled flag from the shared state:
 * Configuration.Instance, m_ConfigViewMode (the settings of the current view mode), the opened
 * videos, the recordings manager and the sleep service. View changes go through ChangeViewMode,
 * which saves the window into the settings of the mode being left, points m_ConfigViewMode at the
 * new mode's settings and applies them. Playback goes through PlayMedia, which tags a video with
 * its media and builds the address and options with GetMediaResource; VLC_InputStateChanged
 * finishes the setup once a player reports that it is playing, and replays after errors.
 * Recordings start in ActionRecord, and their menus share one set of action items that is moved
 * between CMS_RecordActions and whichever recording submenu is open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.Utils.Mentalis;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.MainUI.CommandManagement;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel;
using FreeMultiPosteTV.Recording;
using FreeMultiPosteTV.TVListings;
using FreeMultiPosteTV.TVListings.ZoneGuides;
using static FreeMultiPosteTV.Utils.NavPane.LeftSpine;

namespace FreeMultiPosteTV.MainUI
{
    /// <summary>
    /// FreeMultiPoste TV main form : commands handlers and their helpers
    /// </summary>
    public partial class FRM_Main : Form, LogManager.ILogManagerObserver
    {
        #region Private members of the commands

        /// <summary>
        /// Step of the volume commands
        /// </summary>
        private const int CST_VolumeStep = 5;

        /// <summary>
        /// What to do when all the recordings are ended (same order as the "after recording" combo boxes)
        /// </summary>
        private ControleArretAutomatique.ModeApresArret m_ActionAfterRecordings = ControleArretAutomatique.ModeApresArret.NeRienFaire;

        /// <summary>
        /// True while the volume bar is set from the code
        /// </summary>
        private bool m_RefreshingVolumeBar;

        /// <summary>
        /// True while the menus of the recording actions are filled from the code
        /// </summary>
        private bool m_RefreshingRecordActions;

        /// <summary>
        /// Encodes the files chosen with the "encode a video" command
        /// </summary>
        private Recording.Encoder.EncoderManager m_EncoderManager;

        /// <summary>
        /// The tries left to play the media of a video again after an error
        /// </summary>
        private Dictionary<VLC.VLC, int> m_PlayRetries = new Dictionary<VLC.VLC, int>();

        #endregion

        #region View commands

        private void CmdToggleViewMode(Command cmd)
        {
            // Goes back to the last view mode, which must differ from the current one.
            Configuration.Configuration.WindowViewMode mode = Configuration.Configuration.Instance.LastViewMode;
            // If the last mode equals the current one, the command falls back to the other of
            // Normal and Small. For example, Small with LastViewMode Small gives Normal, and
            // Fullscreen with LastViewMode Fullscreen also gives Normal.
            if (mode == Configuration.Configuration.Instance.ViewMode)
            {
                if (Configuration.Configuration.Instance.ViewMode == Configuration.Configuration.WindowViewMode.Normal)
                    mode = Configuration.Configuration.WindowViewMode.Small;
                else
                    mode = Configuration.Configuration.WindowViewMode.Normal;
            }
            // Passing false makes ChangeViewMode save the mode being left and record it as
            // LastViewMode, so repeated presses alternate between two modes. A refused fullscreen
            // switch changes nothing, and the menus are simply refreshed.
            ChangeViewMode(mode, false);
            RefreshUIMenu();
        }

        /// <summary>
        /// If Normal is already the mode, ChangeViewMode returns false without change, but
        /// RefreshUIMenu still runs so the check marks match the mode.
        /// </summary>
        private void CmdNormalViewMode(Command cmd)
        {
            ChangeViewMode(Configuration.Configuration.WindowViewMode.Normal, false);
            RefreshUIMenu();
        }

        private void CmdSmallViewMode(Command cmd)
        {
            ChangeViewMode(Configuration.Configuration.WindowViewMode.Small, false);
            RefreshUIMenu();
        }

        private void CmdFullscreenViewMode(Command cmd)
        {
            // The fullscreen mode of the command line is done (see VLC_InputStateChanged).
            m_CommandLine.ModeAffichage = AppCommandLineParameters.ViewMode.Last;
            // Fullscreen needs a playing master video. ChangeViewMode then collapses the video
            // panel and sets the player's own fullscreen flag.
            ChangeViewMode(Configuration.Configuration.WindowViewMode.Fullscreen, false);
            RefreshUIMenu();
        }

        private void CmdToggleShowMediaGrid(Command cmd)
        {
            // In fullscreen mode there is no grid beside the video: the whole window is shown or hidden.
            if (Configuration.Configuration.Instance.ViewMode == Configuration.Configuration.WindowViewMode.Fullscreen)
            {
                // The window goes back to Normal before its visibility flips, so showing it again
                // brings back the normal window rather than a minimized or maximized one.
                if (this.WindowState != FormWindowState.Normal)
                    this.WindowState = FormWindowState.Normal;
                this.Visible = !this.Visible;
            }
            else
            {
                // Outside fullscreen, the stored ShowMediaGrid of the current mode is read, not
                // the panel's collapsed flag. ShowMediaGrid writes the new value back into those
                // settings.
                ShowMediaGrid(!m_ConfigViewMode.ShowMediaGrid);
            }
            RefreshUIMenu();
        }

        private void CmdShowMediaGrid(Command cmd)
        {
            ShowMediaGrid(true);
            RefreshUIMenu();
        }

        private void CmdHideMediaGrid(Command cmd)
        {
            ShowMediaGrid(false);
            RefreshUIMenu();
        }

        private void CmdToggleAlwaysOnTop(Command cmd)
        {
            // SetAlwaysOnTop stores the value in the current mode's settings, so each view mode
            // keeps its own topmost choice. The OSD text is chosen from TopMost after the change.
            SetAlwaysOnTop(!m_ConfigViewMode.AlwaysOnTop);
            m_OSDManager.ShowOSD(OSDType.Etat, this.TopMost ? Messages.AlwaysOnTop : Messages.NotAlwaysOnTop);
            RefreshUIMenu();
        }

        private void CmdAlwaysOnTop(Command cmd)
        {
            // The same steps apply with a fixed value. The OSD still reads TopMost, so it reports
            // the state the window really ended in.
            SetAlwaysOnTop(true);
            m_OSDManager.ShowOSD(OSDType.Etat, this.TopMost ? Messages.AlwaysOnTop : Messages.NotAlwaysOnTop);
            RefreshUIMenu();
        }

        private void CmdNotAlwaysOnTop(Command cmd)
        {
            SetAlwaysOnTop(false);
            m_OSDManager.ShowOSD(OSDType.Etat, this.TopMost ? Messages.AlwaysOnTop : Messages.NotAlwaysOnTop);
            RefreshUIMenu();
        }

        private void CmdToggleShowStatusBar(Command cmd)
        {
            // The status bar's current visibility is read, and ShowStatusBar stores the opposite
            // value in the settings of the current mode.
            ShowStatusBar(!this.StatusStrip.Visible);
            RefreshUIMenu();
        }

        private void CmdShowStatusBar(Command cmd)
        {
            ShowStatusBar(true);
            RefreshUIMenu();
        }

        private void CmdHideStatusBar(Command cmd)
        {
            ShowStatusBar(false);
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarView(Command cmd)
        {
            // Toolbar and main menu visibility lives only on the controls; nothing is written to
            // the view mode settings. RefreshUIMenu reads the Visible flags back to check the
            // matching commands.
            this.TS_View.Visible = !this.TS_View.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarMedia(Command cmd)
        {
            this.TS_Media.Visible = !this.TS_Media.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarVolume(Command cmd)
        {
            this.TS_Volume.Visible = !this.TS_Volume.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarNavigation(Command cmd)
        {
            this.TS_Navigation.Visible = !this.TS_Navigation.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarRecord(Command cmd)
        {
            this.TS_Record.Visible = !this.TS_Record.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarTVListings(Command cmd)
        {
            this.TS_TVListings.Visible = !this.TS_TVListings.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarQuit(Command cmd)
        {
            this.TS_Quit.Visible = !this.TS_Quit.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowToolbarMainMenu(Command cmd)
        {
            // If the main menu is hidden, its commands stay reachable through their shortcuts and
            // the context menus, since commands run through the command manager.
            this.MS_MainMenu.Visible = !this.MS_MainMenu.Visible;
            RefreshUIMenu();
        }

        private void CmdToogleShowInTaskBar(Command cmd)
        {
            // The setting is flipped first and the form then reads it, so the taskbar state and
            // the stored choice cannot disagree.
            Configuration.Configuration.Instance.ShowInTaskBar = !Configuration.Configuration.Instance.ShowInTaskBar;
            this.ShowInTaskbar = Configuration.Configuration.Instance.ShowInTaskBar;
            RefreshUIMenu();
        }

        private void CmdToogleHideWhenMinimized(Command cmd)
        {
            // Only the stored choice changes for a window that is not minimized. It takes effect
            // the next time CmdMinimizeApp runs.
            Configuration.Configuration.Instance.HideWhenMinimized = !Configuration.Configuration.Instance.HideWhenMinimized;
            // A window already minimized follows the new choice at once.
            if (this.WindowState == FormWindowState.Minimized)
                this.Visible = !Configuration.Configuration.Instance.HideWhenMinimized;
            RefreshUIMenu();
        }

        private void CmdShowApp(Command cmd)
        {
            // The window state of the current view mode is restored.
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (!this.Visible)
                    this.Visible = true;
                // The state saved by CmdMinimizeApp or SaveViewModeState is restored, but never
                // Minimized. Without view mode settings, Normal is used.
                if (m_ConfigViewMode != null && m_ConfigViewMode.WindowState != FormWindowState.Minimized)
                    this.WindowState = m_ConfigViewMode.WindowState;
                else
                    this.WindowState = FormWindowState.Normal;
            }
            else if (!this.Visible)
            {
                this.Visible = true;
            }
            // Activate brings the window forward in every case, including when it was already
            // visible and not minimized.
            this.Activate();
        }

        private void CmdMinimizeApp(Command cmd)
        {
            // The normal or maximized state is kept, so that ShowApp can bring it back.
            if (this.WindowState != FormWindowState.Minimized)
            {
                // Keeping Normal or Maximized in the current mode's settings is what lets
                // CmdShowApp restore a maximized window as maximized.
                if (m_ConfigViewMode != null)
                    m_ConfigViewMode.WindowState = this.WindowState;
                this.WindowState = FormWindowState.Minimized;
                // The window is hidden only after it is minimized, so it leaves the screen and the
                // taskbar together. A window that is already minimized is left as it is.
                if (Configuration.Configuration.Instance.HideWhenMinimized)
                    this.Visible = false;
            }
        }

        private void CmdQuit(Command cmd)
        {
            this.Close();
        }

        private void NotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click restores the window. It goes through the ShowApp command, so the
            // same code runs as for the shortcut and the menu; other buttons do nothing here.
            if (e.Button == MouseButtons.Left)
                m_CommandManager.Commands["ShowApp"].Execute();
        }

        /// <summary>
        /// Returns the settings of a view mode
        /// </summary>
        private Configuration.Configuration.ConfigurationViewMode GetConfigurationViewMode(Configuration.Configuration.WindowViewMode mode)
        {
            // Any value other than Small or Fullscreen, Normal included, maps to the settings of
            // the normal mode.
            switch (mode)
            {
                case Configuration.Configuration.WindowViewMode.Small:
                    return Configuration.Configuration.Instance.ViewModeSmall;
                case Configuration.Configuration.WindowViewMode.Fullscreen:
                    return Configuration.Configuration.Instance.ViewModeFullscreen;
                default:
                    return Configuration.Configuration.Instance.ViewModeNormal;
            }
        }

        /// <summary>
        /// Changes the view mode of the window. Returns false and changes nothing when the fullscreen
        /// mode is asked without a playing media, or when the mode is already the current one (except
        /// at the first load, where the current mode is applied).
        /// </summary>
        private bool ChangeViewMode(Configuration.Configuration.WindowViewMode newMode, bool firstLoad)
        {
            // The master video is looked up before anything changes because fullscreen is refused
            // without a playing one. For example, a master that exists but is stopped gives false
            // with the window untouched.
            VLC_UserControl master = GetMasterVlcControl();
            if (newMode == Configuration.Configuration.WindowViewMode.Fullscreen && (master == null || master.VLC == null || !master.VLC.IsPlaying))
                return false;

            // At first load, the stored mode is applied as it is. Nothing is saved, fullscreen is
            // not left and LastViewMode keeps its stored value.
            if (!firstLoad)
            {
                if (newMode == Configuration.Configuration.Instance.ViewMode)
                    return false;
                // A window hidden by HideWhenMinimized, or by the fullscreen grid toggle, is shown
                // again when the mode changes.
                if (!this.Visible)
                    this.Visible = true;
                // Saved while m_ConfigViewMode still holds the settings of the mode left.
                SaveViewModeState();
                // Fullscreen is left before the new mode is applied, so the video panel is
                // expanded again and every player drops its fullscreen flag.
                if (Configuration.Configuration.Instance.ViewMode == Configuration.Configuration.WindowViewMode.Fullscreen)
                    LeaveFullscreen();
                // This must be recorded before ViewMode changes, because LoadViewModeState reads
                // LastViewMode to know whether fullscreen is being left.
                Configuration.Configuration.Instance.LastViewMode = Configuration.Configuration.Instance.ViewMode;
            }

            // Title bar per mode: Normal has the full control box and caption. Small has neither,
            // and its minimize and maximize flags are left as they were because they do not show
            // without a control box. Fullscreen keeps only the close box.
            switch (newMode)
            {
                case Configuration.Configuration.WindowViewMode.Normal:
                    this.ControlBox = true;
                    this.MinimizeBox = true;
                    this.MaximizeBox = true;
                    this.Text = "FreeMultiPosteTV";
                    break;
                case Configuration.Configuration.WindowViewMode.Small:
                    // Without control box nor text, the window has no title bar.
                    this.ControlBox = false;
                    this.Text = string.Empty;
                    break;
                case Configuration.Configuration.WindowViewMode.Fullscreen:
                    this.ControlBox = true;
                    this.MinimizeBox = false;
                    this.MaximizeBox = false;
                    this.Text = string.Empty;
                    break;
            }

            // ViewMode and then m_ConfigViewMode must be set before LoadViewModeState, which reads
            // both. SetAlwaysOnTop, ShowMediaGrid and ShowStatusBar, called from there, write into
            // m_ConfigViewMode.
            Configuration.Configuration.Instance.ViewMode = newMode;
            m_ConfigViewMode = GetConfigurationViewMode(newMode);
            LoadViewModeState(firstLoad);
            // The OSDs take the places of the new mode (at the first load, the window does it).
            if (!firstLoad)
                RegisterOSDParams();

            // EnterFullscreen runs last, after the fullscreen settings have applied their bounds
            // and TopMost.
            if (newMode == Configuration.Configuration.WindowViewMode.Fullscreen)
                EnterFullscreen(master);

            return true;
        }

        /// <summary>
        /// Keeps the window state of the current view mode in its settings
        /// </summary>
        private void SaveViewModeState()
        {
            // Nothing is saved before the first view mode is loaded.
            if (m_ConfigViewMode == null)
                return;
            // A minimized window is kept as Normal, so the mode never comes back minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                // In fullscreen the video panel is collapsed, so the splitter distance there says
                // nothing about the grid and is not stored.
                if (Configuration.Configuration.Instance.ViewMode != Configuration.Configuration.WindowViewMode.Fullscreen)
                    m_ConfigViewMode.MediaGridWidth = this.SplitContainer.SplitterDistance;
                // The bounds are not kept while maximized, so the normal size stays.
                if (this.WindowState != FormWindowState.Maximized)
                    m_ConfigViewMode.WindowLocationSize = this.Bounds;
                // Normal or Maximized is stored. A maximized window saves Maximized but keeps its
                // earlier normal bounds, so LoadViewModeState restores those bounds first and then
                // maximizes over them.
                m_ConfigViewMode.WindowState = this.WindowState;
            }
            else
            {
                m_ConfigViewMode.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Applies the settings of the current view mode to the window
        /// </summary>
        private void LoadViewModeState(bool firstLoad)
        {
            Configuration.Configuration.WindowViewMode mode = Configuration.Configuration.Instance.ViewMode;
            // The saved bounds are applied unless small and normal modes share one size; always
            // when entering or leaving the fullscreen mode.
            if (firstLoad || !Configuration.Configuration.Instance.UseSameWindowSizeForSmallAndNormalView
                || mode == Configuration.Configuration.WindowViewMode.Fullscreen
                || Configuration.Configuration.Instance.LastViewMode == Configuration.Configuration.WindowViewMode.Fullscreen)
            {
                // The window is set to Normal first so the saved bounds become those of the normal
                // window. An empty saved rectangle, meaning nothing has been saved yet, leaves the
                // current bounds.
                if (this.WindowState != FormWindowState.Normal)
                    this.WindowState = FormWindowState.Normal;
                if (!m_ConfigViewMode.WindowLocationSize.IsEmpty)
                    this.Bounds = m_ConfigViewMode.WindowLocationSize;
            }
            // Outside fullscreen, the saved state is applied again after the bounds. Minimized is
            // never restored, and fullscreen stays Normal with its saved bounds.
            if (mode != Configuration.Configuration.WindowViewMode.Fullscreen && this.WindowState != m_ConfigViewMode.WindowState && m_ConfigViewMode.WindowState != FormWindowState.Minimized)
                this.WindowState = m_ConfigViewMode.WindowState;

            // The layout is applied before the grid and splitter values, since ChangePanelLayout
            // may move the navigation pane and change which panel is fixed or collapsed.
            ChangePanelLayout(m_ConfigViewMode.PanelLayout);
            if (mode != Configuration.Configuration.WindowViewMode.Fullscreen)
            {
                SetAlwaysOnTop(m_ConfigViewMode.AlwaysOnTop);
                ShowMediaGrid(m_ConfigViewMode.ShowMediaGrid);
                // A value of zero or less means none has been saved. SplitterDistance throws when
                // the value does not fit the container, for example a saved distance of 900 in a
                // window 600 pixels wide; the error is only logged and the current split stays.
                if (m_ConfigViewMode.MediaGridWidth > 0)
                {
                    try
                    {
                        this.SplitContainer.SplitterDistance = m_ConfigViewMode.MediaGridWidth;
                    }
                    catch (Exception ex)
                    {
                        LogManager.Message(LogManager.MessageLevel.Debug, ex.Message, this);
                    }
                }
            }
            else
            {
                // Fullscreen mode is always on top.
                this.TopMost = true;
            }
            // The status bar is applied in every mode, fullscreen included, from the settings of
            // that mode.
            ShowStatusBar(m_ConfigViewMode.ShowStatusBar);
        }

        /// <summary>
        /// The video goes fullscreen; the window keeps only the media grid.
        /// </summary>
        private void EnterFullscreen(VLC_UserControl master)
        {
            // The video panel is collapsed before the player goes fullscreen. With no master or no
            // player, only the panel is collapsed.
            SetVideoPanelCollapsed(true);
            if (master != null && master.VLC != null)
                master.VLC.Fullscreen = true;
        }

        private void LeaveFullscreen()
        {
            // Every opened video is checked, not only the master, so no player stays in fullscreen
            // after the mode is left.
            foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
            {
                if (child.VLC != null && child.VLC.Fullscreen)
                    child.VLC.Fullscreen = false;
            }
            SetVideoPanelCollapsed(false);
        }

        /// <summary>
        /// Collapses (or shows) the panel of the split container holding the videos
        /// </summary>
        private void SetVideoPanelCollapsed(bool collapsed)
        {
            // The video panel is whichever panel does not hold NP_NavPane. A SplitContainer keeps
            // at most one panel collapsed, so the grid panel is opened before the video panel is
            // collapsed. For example, with the grid in Panel1 and collapsed, Panel1 is opened and
            // Panel2 is collapsed. Expanding only clears the video panel's flag.
            if (this.SplitContainer.Panel1.Contains(this.NP_NavPane))
            {
                if (collapsed)
                    this.SplitContainer.Panel1Collapsed = false;
                this.SplitContainer.Panel2Collapsed = collapsed;
            }
            else
            {
                if (collapsed)
                    this.SplitContainer.Panel2Collapsed = false;
                this.SplitContainer.Panel1Collapsed = collapsed;
            }
        }

        /// <summary>
        /// Shows or hides the media grid of the current view mode
        /// </summary>
        private void ShowMediaGrid(bool show)
        {
            // In fullscreen the grid is the window itself (see CmdToggleShowMediaGrid), so nothing
            // changes and the setting is not stored.
            if (Configuration.Configuration.Instance.ViewMode == Configuration.Configuration.WindowViewMode.Fullscreen)
                return;

            // The panel collapsed is the one holding the navigation pane.
            if (this.SplitContainer.Panel1.Contains(this.NP_NavPane))
            {
                // The flag is written only when it differs from the wanted state. For example,
                // show=true with Panel1Collapsed=true sets it to false, while show=true with false
                // leaves it alone.
                if (this.SplitContainer.Panel1Collapsed == show)
                    this.SplitContainer.Panel1Collapsed = !show;
            }
            else
            {
                if (this.SplitContainer.Panel2Collapsed == show)
                    this.SplitContainer.Panel2Collapsed = !show;
            }
            // The value is stored even when the panel was already right, so the current mode's
            // settings always hold the last request.
            m_ConfigViewMode.ShowMediaGrid = show;
        }

        private void SetAlwaysOnTop(bool onTop)
        {
            // This and ShowStatusBar write into m_ConfigViewMode, so they must run only after a
            // view mode is loaded. They are how each mode keeps its own topmost and status bar
            // choices.
            this.TopMost = onTop;
            m_ConfigViewMode.AlwaysOnTop = onTop;
        }

        private void ShowStatusBar(bool show)
        {
            this.StatusStrip.Visible = show;
            m_ConfigViewMode.ShowStatusBar = show;
        }

        /// <summary>
        /// Places the media grid (navigation pane) and the videos in the split container
        /// </summary>
        private void ChangePanelLayout(Configuration.Configuration.PanelLayoutMode layout)
        {
            // In fullscreen mode there is no split to lay out: the layout is not kept.
            if (Configuration.Configuration.Instance.ViewMode == Configuration.Configuration.WindowViewMode.Fullscreen && m_FormLoaded)
                return;

            // Top and bottom layouts stack the panels, which the SplitContainer calls a Horizontal
            // orientation; left and right use Vertical. The orientation is set only when it
            // differs.
            if (layout == Configuration.Configuration.PanelLayoutMode.MediaGridAtTop || layout == Configuration.Configuration.PanelLayoutMode.MediaGridAtBottom)
            {
                if (this.SplitContainer.Orientation != Orientation.Horizontal)
                    this.SplitContainer.Orientation = Orientation.Horizontal;
            }
            else
            {
                if (this.SplitContainer.Orientation != Orientation.Vertical)
                    this.SplitContainer.Orientation = Orientation.Vertical;
            }

            // Left and Top put the grid in Panel1, Right and Bottom in Panel2. For example,
            // MediaGridAtRight gives a Vertical split with the grid in Panel2 and the videos in
            // Panel1.
            bool gridFirst = (layout == Configuration.Configuration.PanelLayoutMode.MediaGridAtLeft || layout == Configuration.Configuration.PanelLayoutMode.MediaGridAtTop);
            SplitterPanel gridPanel = gridFirst ? this.SplitContainer.Panel1 : this.SplitContainer.Panel2;
            SplitterPanel videoPanel = gridFirst ? this.SplitContainer.Panel2 : this.SplitContainer.Panel1;
            if (!gridPanel.Contains(this.NP_NavPane))
            {
                // Adding a control to a panel takes it from the other one.
                bool gridCollapsed = this.SplitContainer.Panel1.Contains(this.NP_NavPane) ? this.SplitContainer.Panel1Collapsed : this.SplitContainer.Panel2Collapsed;
                this.SplitContainer.Panel1Collapsed = false;
                this.SplitContainer.Panel2Collapsed = false;
                gridPanel.Controls.Add(this.NP_NavPane);
                // The common video provider goes to the other panel, and adding it there takes it
                // out of its old one.
                if (m_CommonVLCProvider != null)
                    videoPanel.Controls.Add(m_CommonVLCProvider);
                // The grid panel is the fixed one, so resizing the window resizes the videos and
                // keeps the grid's size.
                this.SplitContainer.FixedPanel = gridFirst ? FixedPanel.Panel1 : FixedPanel.Panel2;
                // A grid that was collapsed stays collapsed in its new panel.
                if (gridCollapsed)
                {
                    if (gridFirst)
                        this.SplitContainer.Panel1Collapsed = true;
                    else
                        this.SplitContainer.Panel2Collapsed = true;
                }
            }
            // The layout is stored for the current mode when its settings exist; before a mode is
            // loaded it is applied without being stored.
            if (m_ConfigViewMode != null)
                m_ConfigViewMode.PanelLayout = layout;
        }

        #endregion

        #region Menus state

        /// <summary>
        /// Sets the check and enabled states of the commands from the state of the window, the media and
        /// the recordings.
        /// </summary>
        private void RefreshUIMenu()
        {
            // Returns before the commands and the first view mode exist, so handlers may call it
            // while the form loads.
            if (m_CommandManager == null || m_ConfigViewMode == null)
                return;

            Configuration.Configuration config = Configuration.Configuration.Instance;
            CommandManager.CommandCollection commands = m_CommandManager.Commands;

            // View
            commands["NormalViewMode"].Checked = config.ViewMode == Configuration.Configuration.WindowViewMode.Normal;
            commands["SmallViewMode"].Checked = config.ViewMode == Configuration.Configuration.WindowViewMode.Small;
            commands["FullscreenViewMode"].Checked = config.ViewMode == Configuration.Configuration.WindowViewMode.Fullscreen;
            // The grid check follows the stored setting of the mode rather than the panels. In
            // fullscreen the grid toggle hides the window instead and does not change it.
            commands["ToggleShowMediaGrid"].Checked = m_ConfigViewMode.ShowMediaGrid;
            commands["ToggleAlwaysOnTop"].Checked = this.TopMost;
            commands["ToggleShowStatusBar"].Checked = this.StatusStrip.Visible;
            commands["MediaGridLayoutLeft"].Checked = m_ConfigViewMode.PanelLayout == Configuration.Configuration.PanelLayoutMode.MediaGridAtLeft;
            commands["MediaGridLayoutRight"].Checked = m_ConfigViewMode.PanelLayout == Configuration.Configuration.PanelLayoutMode.MediaGridAtRight;
            commands["MediaGridLayoutTop"].Checked = m_ConfigViewMode.PanelLayout == Configuration.Configuration.PanelLayoutMode.MediaGridAtTop;
            commands["MediaGridLayoutBottom"].Checked = m_ConfigViewMode.PanelLayout == Configuration.Configuration.PanelLayoutMode.MediaGridAtBottom;
            commands["ToogleShowToolbarView"].Checked = this.TS_View.Visible;
            commands["ToogleShowToolbarMedia"].Checked = this.TS_Media.Visible;
            commands["ToogleShowToolbarVolume"].Checked = this.TS_Volume.Visible;
            commands["ToogleShowToolbarNavigation"].Checked = this.TS_Navigation.Visible;
            commands["ToogleShowToolbarRecord"].Checked = this.TS_Record.Visible;
            commands["ToogleShowToolbarTVListings"].Checked = this.TS_TVListings.Visible;
            commands["ToogleShowToolbarQuit"].Checked = this.TS_Quit.Visible;
            commands["ToogleShowToolbarMainMenu"].Checked = this.MS_MainMenu.Visible;
            commands["ToogleShowInTaskBar"].Checked = config.ShowInTaskBar;
            commands["ToogleHideWhenMinimized"].Checked = config.HideWhenMinimized;

            // Sound
            commands["ToggleMute"].Checked = m_Mute;
            commands["Mute"].Checked = m_Mute;
            commands["NoMute"].Checked = !m_Mute;

            // Media
            MediaListMedia media = (m_CurrentMediaListControler != null) ? m_CurrentMediaListControler.SelectedMedia : null;
            // The selected video's player can differ from the master. It is null when no video is
            // selected.
            VLC.VLC vlc = (m_CommonVLCProvider != null && m_CommonVLCProvider.SelectedVlcControl != null) ? m_CommonVLCProvider.SelectedVlcControl.VLC : null;
            bool playing = (vlc != null && vlc.IsPlaying);
            // Fullscreen stays enabled while in fullscreen, so the mode can be shown checked.
            // Otherwise it needs a playing selected video, whereas ChangeViewMode checks the
            // master video instead.
            commands["FullscreenViewMode"].Enabled = playing || config.ViewMode == Configuration.Configuration.WindowViewMode.Fullscreen;
            commands["TakeSnapshot"].Enabled = playing;
            // Checked when the player's crop is Rectangle.Empty, which is what CmdVideoNoCrop and
            // PlayMedia set for no crop.
            commands["VideoNoCrop"].Checked = (vlc != null && vlc.Crop == Rectangle.Empty);

            // Per media deinterlace, then global deinterlace
            commands["UseAppDeinterlace"].Checked = (media != null && !media.DeinterlaceSpecified);
            // With a selected media, UseAppDeinterlace is checked when the media has no mode of
            // its own, otherwise at most its matching entry; with no media, none is checked.
            bool specified = (media != null && media.DeinterlaceSpecified);
            commands["DeinterlaceMediaNone"].Checked = specified && media.Deinterlace == MediaListMediaDeinterlace.None;
            commands["DeinterlaceMediaBlend"].Checked = specified && media.Deinterlace == MediaListMediaDeinterlace.Blend;
            commands["DeinterlaceMediaBob"].Checked = specified && media.Deinterlace == MediaListMediaDeinterlace.Bob;
            commands["DeinterlaceMediaMean"].Checked = specified && media.Deinterlace == MediaListMediaDeinterlace.Mean;
            commands["DeinterlaceMediaDiscard"].Checked = specified && media.Deinterlace == MediaListMediaDeinterlace.Discard;
            commands["DeinterlaceMediaLinear"].Checked = specified && media.Deinterlace == MediaListMediaDeinterlace.Linear;
            commands["DeinterlaceMediaX"].Checked = specified && media.Deinterlace == MediaListMediaDeinterlace.X;
            // The global entries follow the configuration whatever the selected media says.
            commands["DeinterlaceGlobalNone"].Checked = config.GlobalDeinterlaceMode == Configuration.Configuration.DeinterlaceMode.Desactive;
            commands["DeinterlaceGlobalBlend"].Checked = config.GlobalDeinterlaceMode == Configuration.Configuration.DeinterlaceMode.Fondu;
            commands["DeinterlaceGlobalBob"].Checked = config.GlobalDeinterlaceMode == Configuration.Configuration.DeinterlaceMode.Bob;
            commands["DeinterlaceGlobalMean"].Checked = config.GlobalDeinterlaceMode == Configuration.Configuration.DeinterlaceMode.Moyenne;
            commands["DeinterlaceGlobalDiscard"].Checked = config.GlobalDeinterlaceMode == Configuration.Configuration.DeinterlaceMode.Neglige;
            commands["DeinterlaceGlobalLinear"].Checked = config.GlobalDeinterlaceMode == Configuration.Configuration.DeinterlaceMode.Lineaire;
            commands["DeinterlaceGlobalX"].Checked = config.GlobalDeinterlaceMode == Configuration.Configuration.DeinterlaceMode.X;

            // Aspect
            commands["NoAspect"].Checked = config.Aspect == VLC.VLC.VlcAspect.Aucun;
            commands["Aspect_1_1"].Checked = config.Aspect == VLC.VLC.VlcAspect.aspect_1_1;
            commands["Aspect_4_3"].Checked = config.Aspect == VLC.VLC.VlcAspect.aspect_4_3;
            commands["Aspect_16_9"].Checked = config.Aspect == VLC.VLC.VlcAspect.aspect_16_9;
            commands["Aspect_16_10"].Checked = config.Aspect == VLC.VLC.VlcAspect.aspect_16_10;
            commands["Aspect_221_100"].Checked = config.Aspect == VLC.VLC.VlcAspect.aspect_221_100;
            commands["Aspect_5_4"].Checked = config.Aspect == VLC.VLC.VlcAspect.aspect_5_4;

            // PiP
            commands["CloseCurrentPiP"].Enabled = m_VLC_UserControlsOpenned.Count > 1;
            // Closing or swapping a PiP needs a second video, and ClosePiP refuses to close the
            // last one.
            commands["InvertCurrentPiP"].Enabled = m_VLC_UserControlsOpenned.Count > 1;

            // Recordings
            bool canRecord = (media != null && media.MediaResource != null);
            // Starting a recording needs a media with a resource, the same condition ActionRecord
            // checks before recording.
            commands["LiveRecord"].Enabled = canRecord;
            commands["LiveRecordOnlySound"].Enabled = canRecord;
            commands["LiveRecordWithoutPreview"].Enabled = canRecord;
            commands["LiveRecordPause"].Enabled = canRecord;
            // Stop is enabled for the source of an active recording or for a media that plays a
            // recording's file, the two cases CmdLiveRecordStop handles.
            commands["LiveRecordStop"].Enabled = (media != null && (IsMediaRecording(media) || RecorderFromRecordingSource(media) != null));
            commands["StopAllRecordings"].Enabled = (m_CommonRecordingsManager != null && m_CommonRecordingsManager.AtLeastOnRecordingIsActive);
            // Exactly one after-recording choice is checked, since m_ActionAfterRecordings holds a
            // single value.
            commands["DoNothingAfterRecording"].Checked = m_ActionAfterRecordings == ControleArretAutomatique.ModeApresArret.NeRienFaire;
            commands["QuitApplicationAfterRecording"].Checked = m_ActionAfterRecordings == ControleArretAutomatique.ModeApresArret.QuitterApplication;
            commands["SleepComputerAfterRecording"].Checked = m_ActionAfterRecordings == ControleArretAutomatique.ModeApresArret.MettreEnVeille;
            commands["TurnOffComputerAfterRecording"].Checked = m_ActionAfterRecordings == ControleArretAutomatique.ModeApresArret.Eteindre;

            // TV shows grabbing: one grab at a time
            if (m_CommonTVShowsGrabber != null)
            {
                commands["StartGrabbing"].Enabled = m_CommonTVShowsGrabber.IsGrabbingEnded;
                commands["StopGrabbing"].Enabled = !m_CommonTVShowsGrabber.IsGrabbingEnded;
            }

            // Sleep service
            commands["StopSleepService"].Enabled = (m_SleepService != null && !m_SleepService.IsStopped);
            // Both sleep entries are off before the service is first created.
            commands["ToggleSleepService"].Checked = (m_SleepService != null && !m_SleepService.IsStopped);

            // The selected media list in the menus is refreshed last, on top of the command
            // states.
            RefreshSelectedMediaListInMenu();
        }

        #endregion

        #region Media commands

        private void CmdLastMedia(Command cmd)
        {
            // Only MediaListControlPanel controllers support list navigation; with any other
            // controller these commands do nothing.
            MediaListControlPanel panel = m_CurrentMediaListControler as MediaListControlPanel;
            if (panel != null)
                panel.SelectLastMedia();
        }

        private void CmdPreviousMedia(Command cmd)
        {
            MediaListControlPanel panel = m_CurrentMediaListControler as MediaListControlPanel;
            // An empty or missing media array leaves the selection alone instead of moving in an
            // empty list.
            if (panel != null && panel.MediaList != null && panel.MediaList.Media != null && panel.MediaList.Media.Length > 0)
                panel.SelectPreviousMedia();
        }

        private void CmdNextMedia(Command cmd)
        {
            MediaListControlPanel panel = m_CurrentMediaListControler as MediaListControlPanel;
            if (panel != null && panel.MediaList != null && panel.MediaList.Media != null && panel.MediaList.Media.Length > 0)
                panel.SelectNextMedia();
        }

        /// <summary>
        /// Selects (and so plays) the media of the current list with this channel number. Returns false
        /// when the list has no such channel.
        /// </summary>
        private bool ActionChangeChannel(int channel)
        {
            if (m_CurrentMediaListControler == null || m_CurrentMediaListControler.MediaList == null || m_CurrentMediaListControler.MediaList.Media == null)
                return false;

            // Only the current list is searched. For example, if channel 5 is missing from this
            // list, the result is false and the selection is unchanged.
            MediaListMedia media = MediaManager.MediaManager.Helpers.FindMediaFromChannel(m_CurrentMediaListControler.MediaList, channel);
            if (media == null)
                return false;

            m_CurrentMediaListControler.SelectedMedia = media;
            return true;
        }

        private void CmdMediaInformation(Command cmd)
        {
            // Nothing is shown without a selected media.
            if (m_CurrentMediaListControler == null || m_CurrentMediaListControler.SelectedMedia == null)
                return;

            MediaListMedia media = m_CurrentMediaListControler.SelectedMedia;
            m_OSDManager.ShowOSD(OSDType.Chaine, media.Description);

            // Shows are looked up by the media's Name, not by the Description shown in the channel
            // OSD.
            TVShow show = m_CommonTVShowsService.FindCurrentTVShow(media.Name);
            if (show != null)
            {
                // The value from GetProgressPercent goes after the title with a percent sign and
                // is also passed to the status bar.
                int pos = m_CommonTVShowsService.GetProgressPercent(show);
                // An empty title complement adds no parentheses: "Journal (Météo)\n42%" or "Journal \n42%".
                string message = string.Format("{0} {1}\n{2}%", show.Title, string.IsNullOrEmpty(show.TitleEx) ? string.Empty : "(" + show.TitleEx + ")", pos);
                m_OSDManager.ShowOSD(OSDType.Programme, message);

                // Without a next show, its OSD is hidden rather than left showing an old title.
                TVShow nextShow = m_CommonTVShowsService.FindNextTVShow(media.Name);
                if (nextShow != null)
                    m_OSDManager.ShowOSD(OSDType.ProgrammeSuivant, nextShow.Title);
                else
                    m_OSDManager.Hide(OSDType.ProgrammeSuivant);
                RefreshStatusBarInfo(show, pos, nextShow);
            }
            else
            {
                // With no current show, both programme OSDs are hidden and the status bar is
                // cleared with a null show and zero.
                m_OSDManager.Hide(OSDType.Programme);
                m_OSDManager.Hide(OSDType.ProgrammeSuivant);
                RefreshStatusBarInfo(null, 0, null);
            }
        }

        private void CmdOpenFile(Command cmd)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // A filter string holds description|pattern pairs: here media files, then every
                // file.
                dialog.Filter = Messages.MultimediaFiles + "|*.avi;*.mpg;*.mpeg;*.mp4;*.mkv;*.ts;*.wmv;*.mov;*.ogg;*.ogv;*.flv;*.mp3;*.wav|*.*|*.*";
                dialog.CheckFileExists = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                // The chosen file becomes a media with an MRL resource that is not added to any
                // list. For example, choosing movie.mkv gives the Name and Description movie.
                MediaListMedia media = new MediaListMedia();
                media.Name = Path.GetFileNameWithoutExtension(dialog.FileName);
                media.Description = media.Name;
                media.MediaResource = new MediaListMediaMediaResource();
                media.MediaResource.Type = MediaListMediaMediaResourceType.MRL;
                media.MediaResource.Value = dialog.FileName;
                PlayMedia(media);
            }
        }

        private void CmdPlay(Command cmd)
        {
            // Playing and paused means resume; playing means nothing to do; stopped means the
            // media kept in the video's Tag is played again, and a null Tag shows the no-media
            // text.
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null)
                return;
            if (child.VLC.IsPlaying)
            {
                if (child.VLC.Pause)
                    child.VLC.Pause = false;
            }
            else
            {
                PlayMedia(child, child.Tag as MediaListMedia);
            }
            RefreshUIMenu();
        }

        private void CmdPause(Command cmd)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;
            child.VLC.Pause = true;
            RefreshUIMenu();
        }

        private void CmdTooglePlayPause(Command cmd)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null)
                return;
            // A paused video does not count as playing here, so the toggle resumes it through
            // CmdPlay.
            if (child.VLC.IsPlaying && !child.VLC.Pause)
                CmdPause(cmd);
            else
                CmdPlay(cmd);
        }

        private void CmdStop(Command cmd)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null)
                return;
            // Stop keeps the video's Tag, so CmdPlay can start the same media again.
            child.VLC.Stop();
            RefreshUIMenu();
        }

        private void CmdRewind(Command cmd)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;
            // Seconds become milliseconds in long arithmetic, and the result is kept at zero or
            // above. For example, at 3 s with a 10 s step the time becomes 0, not -7000 ms.
            child.VLC.Time = Math.Max(0, child.VLC.Time - Configuration.Configuration.Instance.RewindTimeInSeconds * 1000L);
        }

        private void CmdForward(Command cmd)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;
            // The same conversion as CmdRewind. The sum is passed to the player without a lower
            // bound, since the time only grows.
            child.VLC.Time = child.VLC.Time + Configuration.Configuration.Instance.ForwardTimeInSeconds * 1000L;
        }

        private void TSB_Navigation_TrackBarMouseDown(object sender, EventArgs e)
        {
            // The bar is not moved by the timer while the user drags it.
            m_NavigationBarMouseDown = true;
        }

        private void TSB_Navigation_TrackBarMouseUp(object sender, EventArgs e)
        {
            // The player seeks only when the mouse is released; while dragging, only the bar
            // moves.
            m_NavigationBarMouseDown = false;
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;
            // The bar value is turned into a fraction of its range, and Math.Max keeps the divisor
            // at least 1 when Minimum equals Maximum. For example, with range 0..1000 and value
            // 250, Position becomes 0.25.
            int max = Math.Max(1, TSB_Navigation.TrackBar.Maximum - TSB_Navigation.TrackBar.Minimum);
            child.VLC.Position = (float)(TSB_Navigation.Value - TSB_Navigation.TrackBar.Minimum) / max;
        }

        /// <summary>
        /// Moves the navigation bar with the position of the selected video
        /// </summary>
        private void m_NavigationBarUpdateTimer_Tick(object sender, EventArgs e)
        {
            // Skipped while the user drags, so the drag is not undone, and before the provider
            // exists.
            if (m_NavigationBarMouseDown || m_CommonVLCProvider == null)
                return;
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;
            int max = TSB_Navigation.TrackBar.Maximum - TSB_Navigation.TrackBar.Minimum;
            // This is the inverse of the mouse-up mapping, then clamped into the range whatever
            // Position returns. For example, with range 0..1000 and Position 0.5, the bar goes to
            // 500.
            int value = TSB_Navigation.TrackBar.Minimum + (int)(child.VLC.Position * max);
            TSB_Navigation.Value = Math.Max(TSB_Navigation.TrackBar.Minimum, Math.Min(TSB_Navigation.TrackBar.Maximum, value));
        }

        #endregion

        #region Audio and subtitles tracks

        private void TSMI_AudioLanguage_DropDownOpening(object sender, EventArgs e)
        {
            // The fixed "default track" item stays first; the tracks of the playing media follow it.
            while (TSMI_AudioLanguage.DropDownItems.Count > 1)
                TSMI_AudioLanguage.DropDownItems.RemoveAt(1);

            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;

            // Each item's Tag is its index in AudioTracks, which is the value AudioTrack is set to
            // on click, so the array order must match the player's track numbering.
            string[] tracks = child.VLC.AudioTracks;
            int current = child.VLC.AudioTrack;
            for (int i = 0; i < tracks.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(tracks[i]);
                item.Tag = i;
                item.Checked = (i == current);
                item.Click += new EventHandler(AudioTrackItem_Click);
                TSMI_AudioLanguage.DropDownItems.Add(item);
            }
        }

        private void AudioTrackItem_Click(object sender, EventArgs e)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null)
                return;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The Tag holds the boxed index stored when the menu was built.
            child.VLC.AudioTrack = (int)item.Tag;
            m_OSDManager.ShowOSD(OSDType.Etat, Messages.AudioTrack + " : " + item.Text);
        }

        private void TSMI_DefaultAudioTrack_Click(object sender, EventArgs e)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;
            // libvlc lists "disable" first: the default track is the first real one.
            string[] tracks = child.VLC.AudioTracks;
            // With one entry or none, no track is set, but the OSD still reports the default
            // track.
            if (tracks.Length > 1)
                child.VLC.AudioTrack = 1;
            m_OSDManager.ShowOSD(OSDType.Etat, Messages.AudioTrackNotSpecified);
        }

        private void TSMI_SubTitleTrack_DropDownOpening(object sender, EventArgs e)
        {
            while (TSMI_SubTitleTrack.DropDownItems.Count > 1)
                TSMI_SubTitleTrack.DropDownItems.RemoveAt(1);

            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;

            // Built like the audio menu: the first fixed item stays and each track's index is its
            // Tag.
            string[] tracks = child.VLC.SubtitleTracks;
            int current = child.VLC.SubtitleTrack;
            for (int i = 0; i < tracks.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(tracks[i]);
                item.Tag = i;
                item.Checked = (i == current);
                item.Click += new EventHandler(SubTitleTrackItem_Click);
                TSMI_SubTitleTrack.DropDownItems.Add(item);
            }
        }

        private void SubTitleTrackItem_Click(object sender, EventArgs e)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null)
                return;
            // The click sets the track without an OSD, unlike the audio tracks.
            child.VLC.SubtitleTrack = (int)((ToolStripMenuItem)sender).Tag;
        }

        #endregion

        #region Sound commands

        private void CmdToggleMute(Command cmd)
        {
            SetMute(!m_Mute);
        }

        private void CmdMute(Command cmd)
        {
            SetMute(true);
        }

        private void CmdNoMute(Command cmd)
        {
            SetMute(false);
        }

        private void CmdVolumeUp(Command cmd)
        {
            // Each press moves the volume by CST_VolumeStep, and SetVolume clamps the result. For
            // example, 98 + 5 with a bar maximum of 100 gives 100, and 3 - 5 with a minimum of 0
            // gives 0.
            SetVolume(m_Volume + CST_VolumeStep);
        }

        private void CmdVolumeDown(Command cmd)
        {
            SetVolume(m_Volume - CST_VolumeStep);
        }

        /// <summary>
        /// Mutes (or not) every video; the volume is kept.
        /// </summary>
        private void SetMute(bool mute)
        {
            // m_Mute is the value later videos take in PlayMedia, CreateNewVLC_UserControl and
            // VLC_InputStateChanged; the configuration gets the same value.
            m_Mute = mute;
            Configuration.Configuration.Instance.Mute = mute;
            foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
            {
                if (child.VLC != null)
                    child.VLC.Mute = mute;
            }
            m_OSDManager.ShowOSD(OSDType.Etat, mute ? Messages.Mute : Messages.NoMute);
            RefreshUIMenu();
        }

        /// <summary>
        /// Sets the volume (0 to the volume bar maximum) of every video and shows it
        /// </summary>
        private void SetVolume(int volume)
        {
            // The volume bar's range is the allowed range. The clamped value goes to m_Volume, the
            // configuration and every opened player.
            volume = Math.Max(TSB_Volume.TrackBar.Minimum, Math.Min(TSB_Volume.TrackBar.Maximum, volume));
            m_Volume = volume;
            Configuration.Configuration.Instance.Volume = volume;
            foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
            {
                if (child.VLC != null)
                    child.VLC.Volume = volume;
            }
            // The flag stops TSB_Volume_ValueChanged from calling SetVolume again for this change.
            // The bar is written only when it differs.
            if (TSB_Volume.Value != volume)
            {
                m_RefreshingVolumeBar = true;
                TSB_Volume.Value = volume;
                m_RefreshingVolumeBar = false;
            }
            m_OSDManager.ShowOSD(OSDType.Etat, Messages.Volume + " : " + volume.ToString() + "%");
        }

        private void TSB_Volume_ValueChanged(object sender, EventArgs e)
        {
            // The window sets the bar itself while it loads.
            if (m_RefreshingVolumeBar || !m_FormLoaded)
                return;
            // A user move of the bar goes through SetVolume like the volume commands, so every
            // player and the OSD follow it.
            SetVolume(TSB_Volume.Value);
        }

        private void TSB_Volume_TrackBarMouseUp(object sender, EventArgs e)
        {
            // On release, a value that ValueChanged left unapplied is applied, because
            // ValueChanged ignores changes during load and while the code sets the bar.
            if (TSB_Volume.Value != m_Volume)
                SetVolume(TSB_Volume.Value);
        }

        #endregion

        #region Crop commands

        /// <summary>
        /// Removes the crop of the video and of the selected media
        /// </summary>
        void CmdVideoNoCrop(Command cmd)
        {
            // The player's crop is cleared. The media's crop is set to null, and its list saved,
            // only when it had one.
            if (m_CommonVLCProvider.SelectedVlcControl == null)
                return;

            VLC.VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
            vlc.Crop = Rectangle.Empty;
            if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null && m_CurrentMediaListControler.SelectedMedia.Crop != null)
            {
                m_CurrentMediaListControler.SelectedMedia.Crop = null;
                SaveMediaList(m_CurrentMediaListControler.MediaList);
            }

            ShowOSDCrop(vlc);

            RefreshUIMenu();
        }

        /// <summary>
        /// Adds one to Y only, as the other crop commands: saved in the selected media and shown.
        /// </summary>
        void CmdVideoCropTopPlus(Command cmd)
        {
            if (m_CommonVLCProvider.SelectedVlcControl == null)
                return;

            VLC.VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
            // Rectangle is a value type, so Crop gets a new rectangle built from the current one
            // instead of being changed in place.
            vlc.Crop = new Rectangle(vlc.Crop.X, vlc.Crop.Y + 1, vlc.Crop.Width, vlc.Crop.Height);
            // Every step copies the crop into the selected media and saves its list.
            SaveCropInSelectedMedia(vlc);

            ShowOSDCrop(vlc);

            RefreshUIMenu();
        }

        /// <summary>
        /// Takes one from Y only.
        /// </summary>
        void CmdVideoCropTopMinus(Command cmd)
        {
            if (m_CommonVLCProvider.SelectedVlcControl == null)
                return;

            VLC.VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
            // The same steps as CmdVideoCropTopPlus with Y one lower, then saved and shown in the
            // same way.
            vlc.Crop = new Rectangle(vlc.Crop.X, vlc.Crop.Y - 1, vlc.Crop.Width, vlc.Crop.Height);
            SaveCropInSelectedMedia(vlc);

            ShowOSDCrop(vlc);

            RefreshUIMenu();
        }

        /// <summary>
        /// Adds one to X only.
        /// </summary>
        void CmdVideoCropLeftPlus(Command cmd)
        {
            if (m_CommonVLCProvider.SelectedVlcControl == null)
                return;

            VLC.VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
            // The same steps with X one higher.
            vlc.Crop = new Rectangle(vlc.Crop.X + 1, vlc.Crop.Y, vlc.Crop.Width, vlc.Crop.Height);
            SaveCropInSelectedMedia(vlc);

            ShowOSDCrop(vlc);

            RefreshUIMenu();
        }

        /// <summary>
        /// Keeps the crop of the player in the selected media (X to Left, Y to Top, Width to Right,
        /// Height to Bottom, as the other crop commands) and saves its list.
        /// </summary>
        private void SaveCropInSelectedMedia(VLC.VLC vlc)
        {
            // Without a selected media, the crop stays on the player only and nothing is saved.
            if (m_CurrentMediaListControler == null || m_CurrentMediaListControler.SelectedMedia == null)
                return;
            // A media without a crop gets one created before its edges are written.
            if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
            // PlayMedia reads these four values back in the same order, so a saved crop
            // round-trips: Left 2, Top 4, Right 0, Bottom 0 becomes Rectangle(2, 4, 0, 0) again.
            m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
            m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
            m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
            m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
            SaveMediaList(m_CurrentMediaListControler.MediaList);
        }

        #endregion

        #region Playing

        /// <summary>
        /// Plays a media in the selected video
        /// </summary>
        private void PlayMedia(MediaListMedia media)
        {
            // Falls back to the master video when none is selected; with neither, nothing plays.
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null)
                child = GetMasterVlcControl();
            if (child == null)
                return;
            PlayMedia(child, media);
        }

        /// <summary>
        /// Plays a media in a video with the settings of the media (crop, deinterlace, language) and
        /// of the application (aspect, volume, mute). A null media stops the video.
        /// </summary>
        private void PlayMedia(VLC_UserControl child, MediaListMedia media)
        {
            if (child == null || child.VLC == null)
                return;

            // The media is stored in Tag first, even when null, so CmdPlay and the error retry
            // know what this video should play.
            child.Tag = media;
            // With no media, no resource or an empty value, the video is stopped if it is playing,
            // shows the no-media text and the menus are refreshed.
            if (media == null || media.MediaResource == null || string.IsNullOrEmpty(media.MediaResource.Value))
            {
                if (child.VLC.IsPlaying)
                    child.VLC.Stop();
                child.SetPanelStateText(Messages.NoMedia);
                RefreshUIMenu();
                return;
            }

            string mrl;
            List<string> options = new List<string>();
            // Options come from the resource's lines and from the media's language. For example,
            // Language fra adds :audio-language=fra.
            GetMediaResource(media.MediaResource, out mrl, options);
            if (!string.IsNullOrEmpty(media.Language))
                options.Add(":audio-language=" + media.Language);

            // A recording file may not be readable yet when its preview is asked: the video plays it
            // again after an error, m_PlayWithRetry times.
            m_PlayRetries[child.VLC] = m_PlayWithRetry;

            // Volume, mute, aspect, crop and deinterlace are set after Play. VLC_InputStateChanged
            // sets volume, mute and deinterlace again once the player reports Playing.
            child.VLC.Play(mrl, options.ToArray());
            child.VLC.Volume = m_Volume;
            child.VLC.Mute = m_Mute;
            child.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            // A media crop rebuilds the rectangle from Left, Top, Right and Bottom. Without one
            // the crop is cleared, so a previous media's crop does not carry over.
            if (media.Crop != null)
                child.VLC.Crop = new Rectangle(media.Crop.Left, media.Crop.Top, media.Crop.Right, media.Crop.Bottom);
            else
                child.VLC.Crop = Rectangle.Empty;
            child.VLC.Desentrelacement = GetVlcDeinterlace(media);

            // Only the media of the master video is remembered as the last one shown.
            if (child == GetMasterVlcControl())
                Configuration.Configuration.Instance.LastMediaShown = media;

            // The navigation timer is created on the first play and keeps ticking every second
            // from then on; its tick skips when nothing is playing.
            if (m_NavigationBarUpdateTimer == null)
            {
                m_NavigationBarUpdateTimer = new System.Windows.Forms.Timer();
                m_NavigationBarUpdateTimer.Interval = 1000;
                m_NavigationBarUpdateTimer.Tick += new EventHandler(m_NavigationBarUpdateTimer_Tick);
                m_NavigationBarUpdateTimer.Start();
            }

            m_OSDManager.ShowOSD(OSDType.Chaine, media.Description);
            RefreshUIMenu();
        }

        /// <summary>
        /// The address and the libvlc options of a media resource: an MRL; an MRLEx (one ":option"
        /// a line, and the address); or the text of an m3u file (#EXTVLCOPT lines give the options,
        /// the first other line not starting with # the address).
        /// </summary>
        private static void GetMediaResource(MediaListMediaMediaResource resource, out string mrl, List<string> options)
        {
            // For type MRL, the trimmed value is the address and options is left unchanged.
            mrl = null;
            if (resource.Type == MediaListMediaMediaResourceType.MRL)
            {
                mrl = resource.Value.Trim();
                return;
            }
            // Windows line ends are folded to \n before splitting, and blank lines are skipped
            // after trimming. Options are appended to the caller's list, which is not cleared.
            string[] lines = resource.Value.Replace("\r\n", "\n").Split('\n');
            foreach (string l in lines)
            {
                string line = l.Trim();
                if (line.Length == 0)
                    continue;
                if (resource.Type == MediaListMediaMediaResourceType.M3U)
                {
                    // For M3U, a line #EXTVLCOPT:deinterlace=1 becomes the option :deinterlace=1,
                    // with the prefix matched without case. Other # lines are ignored; the first
                    // remaining line is the address and later ones are dropped.
                    if (line.StartsWith("#EXTVLCOPT:", StringComparison.OrdinalIgnoreCase))
                        options.Add(":" + line.Substring("#EXTVLCOPT:".Length));
                    else if (!line.StartsWith("#") && mrl == null)
                        mrl = line;
                }
                else
                {
                    // For any other type, lines starting with : are options as they are. For
                    // example, the lines :a=1 and media.ts give the options [:a=1] and the address
                    // media.ts.
                    if (line.StartsWith(":"))
                        options.Add(line);
                    else if (mrl == null)
                        mrl = line;
                }
            }
            // When no address line is found, the address is empty rather than null.
            if (mrl == null)
                mrl = string.Empty;
        }

        /// <summary>
        /// The media's own deinterlace mode, or the global one when it has none
        /// </summary>
        private static VLC.VLC.VlcDesentrelacement GetVlcDeinterlace(MediaListMedia media)
        {
            // This cast requires DeinterlaceMode and VlcDesentrelacement to keep the same numeric
            // values for the same mode.
            if (!media.DeinterlaceSpecified)
                return (VLC.VLC.VlcDesentrelacement)(int)Configuration.Configuration.Instance.GlobalDeinterlaceMode;
            // Per-media values map by name. None, and any value not listed, map to Desactive.
            switch (media.Deinterlace)
            {
                case MediaListMediaDeinterlace.Blend: return VLC.VLC.VlcDesentrelacement.Fondu;
                case MediaListMediaDeinterlace.Bob: return VLC.VLC.VlcDesentrelacement.Bob;
                case MediaListMediaDeinterlace.Mean: return VLC.VLC.VlcDesentrelacement.Moyenne;
                case MediaListMediaDeinterlace.Discard: return VLC.VLC.VlcDesentrelacement.Neglige;
                case MediaListMediaDeinterlace.Linear: return VLC.VLC.VlcDesentrelacement.Lineaire;
                case MediaListMediaDeinterlace.X: return VLC.VLC.VlcDesentrelacement.X;
                default: return VLC.VLC.VlcDesentrelacement.Desactive;
            }
        }

        #endregion

        #region PiP

        /// <summary>
        /// The full-size video (the first opened when the provider has none)
        /// </summary>
        private VLC_UserControl GetMasterVlcControl()
        {
            // Returns null before the provider exists, and also when there is no master and no
            // opened video.
            if (m_CommonVLCProvider == null)
                return null;
            if (m_CommonVLCProvider.MasterVlcControl != null)
                return m_CommonVLCProvider.MasterVlcControl;
            return m_VLC_UserControlsOpenned.Count > 0 ? m_VLC_UserControlsOpenned[0] : null;
        }

        /// <summary>
        /// Gives a new video (a closed one when there is one, whose player is kept) with the volume and
        /// theme of the application. The caller adds it to the provider.
        /// </summary>
        private VLC_UserControl CreateNewVLC_UserControl()
        {
            VLC_UserControl child;
            // A closed video is reused first, the one closed earliest. It keeps its player and the
            // handlers it received when it was made, so they are not attached twice.
            if (m_ClosedPiP.Count > 0)
            {
                child = m_ClosedPiP[0];
                m_ClosedPiP.RemoveAt(0);
            }
            else
            {
                child = new VLC_UserControl();
                // Handlers are attached only to new videos, for the reason above.
                child.InitVLC(null, Configuration.Configuration.Instance.VLCOutputModule);
                child.ContextMenuStrip = this.CMS_PiP;
                child.VLC.InputStateChanged += new VLC.VLC.InputStateChangedDelegate(VLC_InputStateChanged);
                child.MouseMove += delegate { VLCMouseMoveShowWindow(); };
            }
            // The theme is applied to reused videos too, so a theme loaded since they were closed
            // shows on them.
            if (m_GlobalTheme != null && m_GlobalTheme.VLCUserControlTheme != null)
                child.VLCUserControlTheme = m_GlobalTheme.VLCUserControlTheme;
            child.VLC.Volume = m_Volume;
            child.VLC.Mute = m_Mute;
            // The video joins m_VLC_UserControlsOpenned here, so the volume, mute and PiP commands
            // reach it. Adding it to the provider's controls is left to the caller.
            m_VLC_UserControlsOpenned.Add(child);
            RefreshUIMenu();
            return child;
        }

        /// <summary>
        /// A video starts playing: it takes the volume (its sound output exists now) and its media's
        /// deinterlace mode, and the preview of a recording started with a pause is paused. A video in
        /// error plays its media again while it has tries left.
        /// </summary>
        private void VLC_InputStateChanged(VLC.VLC sender, VLC.VLC.VlcState newState)
        {
            // Only Playing and Error matter; every other state returns before the thread check.
            if (newState != VLC.VLC.VlcState.Playing && newState != VLC.VLC.VlcState.Error)
                return;
            // Player events may arrive on another thread. BeginInvoke queues the same call on the
            // UI thread without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new VLC.VLC.InputStateChangedDelegate(VLC_InputStateChanged), new object[] { sender, newState });
                return;
            }
            if (newState == VLC.VLC.VlcState.Error)
            {
                int retries;
                // Retries count down per player. With m_PlayWithRetry at 3, each PlayMedia resets
                // the count to 3. The first error schedules a replay and the count is 2 after it,
                // then 1, then 0, and a fourth error gives up.
                if (m_PlayRetries.TryGetValue(sender, out retries) && retries > 0)
                {
                    // The count is zeroed at once so further errors during the one-second wait
                    // schedule no second replay.
                    m_PlayRetries[sender] = 0;
                    foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
                    {
                        if (child.VLC != sender)
                            continue;
                        // The file gets a second to be written before it is read again.
                        VLC_UserControl errorChild = child;
                        // The media is captured now, and the tick compares it with the video's Tag
                        // to see whether another media was given meanwhile.
                        MediaListMedia media = child.Tag as MediaListMedia;
                        System.Windows.Forms.Timer retryTimer = new System.Windows.Forms.Timer();
                        retryTimer.Interval = 1000;
                        retryTimer.Tick += delegate
                        {
                            // Each retry timer fires once and disposes itself.
                            retryTimer.Stop();
                            retryTimer.Dispose();
                            // Not when the video was closed or given another media meanwhile.
                            if (m_VLC_UserControlsOpenned.Contains(errorChild) && errorChild.Tag == media)
                            {
                                PlayMedia(errorChild, media);
                                // This is written after PlayMedia, which resets the count to
                                // m_PlayWithRetry, so the count keeps going down.
                                m_PlayRetries[sender] = retries - 1;
                            }
                        };
                        retryTimer.Start();
                    }
                }
                return;
            }
            sender.Volume = m_Volume;
            sender.Mute = m_Mute;
            // Deinterlace is applied again from the media of the video that owns this player. A
            // video without a media in its Tag is skipped.
            foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
            {
                MediaListMedia media = child.Tag as MediaListMedia;
                if (child.VLC == sender && media != null)
                    sender.Desentrelacement = GetVlcDeinterlace(media);
            }
            if (m_PauseOnPlaying == sender)
                MakePauseOnRecording();
            // The menus are refreshed before any command-line fullscreen switch. That switch sets
            // ModeAffichage to Last in CmdFullscreenViewMode, so it happens only once.
            RefreshUIMenu();
            // The fullscreen mode asked on the command line needs a playing video: it is applied now.
            if (m_CommandLine.ModeAffichage == AppCommandLineParameters.ViewMode.Fullscreen)
                m_CommandManager.Commands["FullscreenViewMode"].Execute();
        }

        /// <summary>
        /// Plays a media in a new PiP video
        /// </summary>
        private void PlayMediaInNewPiP(MediaListMedia media)
        {
            // The new video is added to the provider's controls, which CreateNewVLC_UserControl
            // leaves to the caller, before its media is played.
            VLC_UserControl child = CreateNewVLC_UserControl();
            m_CommonVLCProvider.Controls.Add(child);
            PlayMedia(child, media);
        }

        /// <summary>
        /// Stops and closes a video; the full-size one is kept when it is the only one. The player of a
        /// closed video is kept for the next PiP.
        /// </summary>
        private void ClosePiP(VLC_UserControl child)
        {
            // Unknown videos and the last opened video are left alone; for example, with one video
            // open the command does nothing.
            if (child == null || !m_VLC_UserControlsOpenned.Contains(child) || m_VLC_UserControlsOpenned.Count <= 1)
                return;

            if (child.VLC != null && child.VLC.IsPlaying)
                child.VLC.Stop();
            // Clearing Tag stops a pending error retry from replaying into this video, since the
            // retry checks both the Tag and the opened list.
            child.Tag = null;
            // The provider gives the master and the selection to another video.
            m_CommonVLCProvider.Controls.Remove(child);
            m_VLC_UserControlsOpenned.Remove(child);
            // The closed video is parked in m_ClosedPiP, where CreateNewVLC_UserControl takes it
            // back before making a new one.
            m_ClosedPiP.Add(child);
            RefreshUIMenu();
        }

        #endregion

        #region Recordings commands

        private void CmdLiveRecord(Command cmd)
        {
            // The arguments are (withPreview, onlySound, withPause). The four commands give a live
            // record with preview, without preview, sound only without preview, and a preview that
            // starts paused.
            ActionLiveRecord(true, false, false);
        }

        private void CmdLiveRecordWithoutPreview(Command cmd)
        {
            ActionLiveRecord(false, false, false);
        }

        private void CmdLiveRecordOnlySound(Command cmd)
        {
            ActionLiveRecord(false, true, false);
        }

        private void CmdLiveRecordPause(Command cmd)
        {
            ActionLiveRecord(true, false, true);
        }

        /// <summary>
        /// Records the selected media without end
        /// </summary>
        private void ActionLiveRecord(bool withPreview, bool onlySound, bool withPause)
        {
            if (m_CurrentMediaListControler == null || m_CurrentMediaListControler.SelectedMedia == null)
                return;
            // The live record has no name, duration -1 for no end, and the auto-delete setting
            // applied, with no encoding profile or destination.
            ActionRecord(m_CurrentMediaListControler.SelectedMedia, null, -1, withPreview, onlySound, withPause, true, null, null);
        }

        private void CmdLiveRecordStop(Command cmd)
        {
            if (m_CurrentMediaListControler == null || m_CurrentMediaListControler.SelectedMedia == null)
                return;
            MediaListMedia media = m_CurrentMediaListControler.SelectedMedia;
            // The selected media is the source of a recording, or the preview of a recording.
            Recording.Recording recording = FindActiveRecordingOfSource(media);
            // The active recording of the source is preferred. Otherwise it is the recording whose
            // file the media plays, whatever that recording's state.
            if (recording == null)
                recording = RecorderFromRecordingSource(media);
            if (recording != null)
                m_CommonRecordingsManager.StopRecording(recording);
        }

        private void CmdStopAllRecordings(Command cmd)
        {
            // Stopping all recordings is left to the recordings manager.
            m_CommonRecordingsManager.StopAllRecordings();
        }

        private void CmdShowRecordingControlPanel(Command cmd)
        {
            // Selects the pane of the recordings in the navigation bar
            for (int i = 0; i < this.NP_NavPane.NavItems.Length; i++)
            {
                NavItem item = this.NP_NavPane.NavItems[i];
                // The first pane whose Tag is a recordings media list is selected. Outside
                // fullscreen the grid is shown first, since ShowMediaGrid does nothing in
                // fullscreen.
                if (item.Tag is VlcRecordingPaneMediaList)
                {
                    if (Configuration.Configuration.Instance.ViewMode != Configuration.Configuration.WindowViewMode.Fullscreen)
                        ShowMediaGrid(true);
                    this.NP_NavPane.SelectedNavItem = item;
                    break;
                }
            }
            RefreshUIMenu();
        }

        private void CmdTakeSnapshot(Command cmd)
        {
            VLC_UserControl child = m_CommonVLCProvider.SelectedVlcControl;
            if (child == null || child.VLC == null || !child.VLC.IsPlaying)
                return;
            try
            {
                // The folder is made absolute and created when missing. Any path or IO error goes
                // to the catch below, is logged, and is shown on the OSD.
                string folder = Path.GetFullPath(Recording.Configuration.Configuration.Instance.SnapshotPath);
                Directory.CreateDirectory(folder);
                MediaListMedia media = child.Tag as MediaListMedia;
                // The file name is the media name passed through ConvertToFileName, or Snapshot,
                // followed by _, the time as yyyyMMdd_HHmmss, and .png.
                string name = (media != null && !string.IsNullOrEmpty(media.Name)) ? UsefulMethods.ConvertToFileName(media.Name) : "Snapshot";
                string file = Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png");
                // If TakeSnapshot returns false, the error OSD is shown without any exception
                // being raised.
                if (child.VLC.TakeSnapshot(file))
                    m_OSDManager.ShowOSD(OSDType.Etat, Messages.SnapshotTaken + "\n" + file);
                else
                    m_OSDManager.ShowOSD(OSDType.Etat, Messages.SnapshotError);
            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.SnapshotError, ex, this);
                m_OSDManager.ShowOSD(OSDType.Etat, Messages.SnapshotError + "\n" + ex.Message);
            }
        }

        private void CmdDoNothingAfterRecording(Command cmd)
        {
            SetActionAfterRecordings(ControleArretAutomatique.ModeApresArret.NeRienFaire);
        }

        private void CmdQuitApplicationAfterRecording(Command cmd)
        {
            SetActionAfterRecordings(ControleArretAutomatique.ModeApresArret.QuitterApplication);
        }

        private void CmdSleepComputerAfterRecording(Command cmd)
        {
            SetActionAfterRecordings(ControleArretAutomatique.ModeApresArret.MettreEnVeille);
        }

        private void CmdTurnOffComputerAfterRecording(Command cmd)
        {
            SetActionAfterRecordings(ControleArretAutomatique.ModeApresArret.Eteindre);
        }

        private void SetActionAfterRecordings(ControleArretAutomatique.ModeApresArret action)
        {
            // The choice is stored first, then both combos and the menu checks are brought in line
            // with it.
            m_ActionAfterRecordings = action;
            RefreshAfterRecordingCombos();
            RefreshUIMenu();
        }

        /// <summary>
        /// Both "after recordings" combo boxes show the chosen action (their index is its value)
        /// </summary>
        private void RefreshAfterRecordingCombos()
        {
            // A combo's item index equals the enum value, so the enum order must match the items.
            // An index outside the items changes nothing.
            int index = (int)m_ActionAfterRecordings;
            if (index < 0 || index >= TSC_AfterRecording.Items.Count)
                return;
            // A combo is written only when it differs. When that fires SelectedIndexChanged, the
            // handler finds the value already stored and returns.
            if (TSC_AfterRecording.SelectedIndex != index)
                TSC_AfterRecording.SelectedIndex = index;
            if (TSCMI_AfterRecording.SelectedIndex != index)
                TSCMI_AfterRecording.SelectedIndex = index;
        }

        private void TSC_AfterRecording_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox combo = (ToolStripComboBox)sender;
            // The sender is whichever combo changed. No selection, or the value already stored (as
            // after RefreshAfterRecordingCombos), returns, which ends the loop between the combos
            // and SetActionAfterRecordings.
            if (combo.SelectedIndex < 0 || combo.SelectedIndex == (int)m_ActionAfterRecordings)
                return;
            SetActionAfterRecordings((ControleArretAutomatique.ModeApresArret)combo.SelectedIndex);
        }

        private void TSB_WhatToDoAtEndRecord_DropDownOpening(object sender, EventArgs e)
        {
            // The combo is synced before the drop-down shows, in case the choice changed through
            // the menu commands.
            RefreshAfterRecordingCombos();
        }

        private void TSMI_WhatToAtEndOfRecord_DropDownOpening(object sender, EventArgs e)
        {
            RefreshAfterRecordingCombos();
        }

        /// <summary>
        /// Runs the action chosen for the end of the recordings (quit, sleep or turn off the computer),
        /// once: the choice goes back to "do nothing".
        /// </summary>
        private void ActionManageEndOfAllRecordings()
        {
            // The choice is read and then reset to do nothing before acting, so it runs once and
            // quitting or shutting down leaves no action pending.
            ControleArretAutomatique.ModeApresArret action = m_ActionAfterRecordings;
            if (action == ControleArretAutomatique.ModeApresArret.NeRienFaire)
                return;
            SetActionAfterRecordings(ControleArretAutomatique.ModeApresArret.NeRienFaire);
            switch (action)
            {
                case ControleArretAutomatique.ModeApresArret.QuitterApplication:
                    m_CommandManager.Commands["Quit"].Execute();
                    break;
                case ControleArretAutomatique.ModeApresArret.MettreEnVeille:
                    ExitWindows(RestartOptions.Suspend);
                    break;
                case ControleArretAutomatique.ModeApresArret.Eteindre:
                    ExitWindows(RestartOptions.ShutDown);
                    break;
            }
        }

        private void ExitWindows(RestartOptions how)
        {
            try
            {
                // Failures are logged, not thrown, so a refused shutdown or suspend leaves the
                // application running. The force flag comes from the recording configuration.
                WindowsController.ExitWindows(how, Recording.Configuration.Configuration.Instance.ForceShutdownWhenRequired);
            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, ex.Message, ex, this);
            }
        }

        private void CmdScheduleARecord(Command cmd)
        {
            // The dialog copies the main window's TopMost so it is not hidden behind it, and the
            // selected list name is passed to Ouvrir_NouvelEnregistrement.
            Recording.Scheduling.FRM_AjouterEnregistrement frm = new Recording.Scheduling.FRM_AjouterEnregistrement();
            frm.TopMost = this.TopMost;
            frm.MediaList = MediaManager.MediaManager.GetMediaLists();
            frm.Ouvrir_NouvelEnregistrement(GetSelectedMediaListName());
            frm.ShowDialog(this);
        }

        private void CmdManageRecords(Command cmd)
        {
            // This form is shown modeless, unlike the schedule dialog, so the main window stays
            // usable while it is open.
            Recording.Scheduling.FRM_Enregistrements frm = new Recording.Scheduling.FRM_Enregistrements();
            frm.TopMost = this.TopMost;
            frm.MediaList = MediaManager.MediaManager.GetMediaLists();
            frm.GroupeChainesSelectionne = GetSelectedMediaListName();
            frm.Show(this);
        }

        #endregion

        #region Recording helpers

        /// <summary>
        /// Records a media into a new file of the recordings folder.
        /// </summary>
        /// <param name="media">media to record</param>
        /// <param name="recordName">name of the recording, or empty for the media name and the date</param>
        /// <param name="duration">duration in minutes, -1 for a recording without end</param>
        /// <param name="withPreview">the recording is played while recorded</param>
        /// <param name="onlySound">only the sound is recorded (audio profile)</param>
        /// <param name="withPause">the preview starts paused</param>
        /// <param name="setAutoDeleteOption">the file is deleted at the end as the settings say for live records</param>
        /// <param name="encodingProfileName">encoding profile of the file after recording, or empty</param>
        /// <param name="encodingFileOrFolderOrEmpty">destination of the encoded file</param>
        /// <returns>false when the recording could not start</returns>
        private bool ActionRecord(MediaListMedia media, string recordName, long duration, bool withPreview, bool onlySound, bool withPause, bool setAutoDeleteOption, string encodingProfileName, string encodingFileOrFolderOrEmpty)
        {
            // This may be called from other threads. Invoke runs it on the UI thread and waits, so
            // the caller still gets true or false.
            if (this.InvokeRequired)
                return (bool)this.Invoke(new ActionRecordDelegate(ActionRecord), new object[] { media, recordName, duration, withPreview, onlySound, withPause, setAutoDeleteOption, encodingProfileName, encodingFileOrFolderOrEmpty });

            // The preview and pause flags and the source media reach StartRecording in this info
            // object.
            RecordingInfo info = new RecordingInfo();
            info.MediaListMediaSource = media;
            info.WithPreview = withPreview;
            info.WithPause = withPause;
            try
            {
                // A missing media and a source already recording are raised as exceptions, so the
                // catch below reports them like any other start failure.
                if (media == null || media.MediaResource == null)
                    throw new ApplicationException(Messages.NoMedia);
                if (FindActiveRecordingOfSource(media) != null)
                    throw new ApplicationException(Messages.AlreadyRecording);

                Recording.Configuration.Configuration recordingConfig = Recording.Configuration.Configuration.Instance;

                // Recording profile: the audio one for sound only, else the profile of the media, else
                // the selected video one.
                string command = null;
                string extension = ".ts";
                // Sound only uses the selected audio profile. For example, with three profiles and
                // a selected index of 5, GetItem falls back to the first one.
                if (onlySound)
                {
                    VLC_Recorder.AudioRecordingProfile ap = GetItem(recordingConfig.AudioRecordingProfile, recordingConfig.SelectedAudioRecordingProfileIndex);
                    if (ap != null)
                    {
                        command = ap.Command;
                        extension = ap.FileExtension;
                    }
                }
                else
                {
                    VLC_Recorder.VideoRecordingProfile vp = null;
                    // For video, the profile named by the media wins. The loop does not stop
                    // early, so with two profiles of that name the later one is used; no match
                    // falls back to the selected video profile.
                    if (!string.IsNullOrEmpty(media.VideoRecordingProfileName) && recordingConfig.VideoRecordingProfile != null)
                    {
                        foreach (VLC_Recorder.VideoRecordingProfile p in recordingConfig.VideoRecordingProfile)
                        {
                            if (p.Name == media.VideoRecordingProfileName)
                                vp = p;
                        }
                    }
                    if (vp == null)
                        vp = GetItem(recordingConfig.VideoRecordingProfile, recordingConfig.SelectedVideoRecordingProfileIndex);
                    if (vp != null)
                    {
                        command = vp.Command;
                        extension = vp.FileExtension;
                    }
                }
                // Extension rules: empty gives .ts, and a bare mp4 becomes .mp4. Without any
                // profile, command stays null and the extension stays .ts.
                if (string.IsNullOrEmpty(extension))
                    extension = ".ts";
                if (!extension.StartsWith("."))
                    extension = "." + extension;

                // With no name given, the name is the media Description, a space, and the date and
                // time with dashes in the time part.
                if (string.IsNullOrEmpty(recordName))
                    recordName = media.Description + " " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                string folder = Path.GetFullPath(recordingConfig.RecordingPath);
                Directory.CreateDirectory(folder);
                // The name goes through ConvertToFileName and then GenerateUniqueFilename, and the
                // result is the recording file.
                string file = UsefulMethods.GenerateUniqueFilename(Path.Combine(folder, UsefulMethods.ConvertToFileName(recordName) + extension));

                Recording.Encoder.EncodingProfile encodingProfile = null;
                // An empty name leaves encodingProfile null; otherwise FindExistingEncodingProfile
                // looks it up.
                if (!string.IsNullOrEmpty(encodingProfileName))
                    encodingProfile = Recording.Encoder.EncodingService.FindExistingEncodingProfile(encodingProfileName);

                RecordingParameter parameter = new RecordingParameter();
                parameter.Description = recordName;
                parameter.RecordingFile = file;
                if (!string.IsNullOrEmpty(media.Image))
                    parameter.Image = MediaManager.MediaManager.LoadImage(media.Image);
                // Duration is in minutes, and -1 or 0 sets no MustEndAt. For example, 45 gives an
                // end 45 minutes from now.
                if (duration > 0)
                    parameter.MustEndAt = DateTime.Now.AddMinutes(duration);

                // The playing videos are stopped first when the settings ask for it (one tuner only).
                if (recordingConfig.StopAllMediaPlayingBeforeRecording)
                {
                    foreach (VLC_UserControl child in m_VLC_UserControlsOpenned)
                    {
                        if (child.VLC != null && child.VLC.IsPlaying)
                            child.VLC.Stop();
                    }
                }

                string mrl;
                // Only the address is used here. The options list is thrown away, so MRLEx and M3U
                // options do not reach the recorder.
                GetMediaResource(media.MediaResource, out mrl, new List<string>());
                m_OSDManager.ShowOSD(OSDType.Etat, Messages.BeginningRecord);
                Recording.Recording recording = m_CommonRecordingsManager.StartRecording(mrl, command, parameter, encodingProfile, encodingFileOrFolderOrEmpty, info);
                // Auto-delete is taken from the live-record setting only when asked; otherwise the
                // recording keeps its own value.
                if (setAutoDeleteOption)
                    recording.DeleteFileAtEnd = recordingConfig.AutomaticallyDeleteRecordingFileFromUserLiveRecord;
                // The menus and the pane are refreshed so the new recording shows at once.
                RefreshRecordingsList(true);
                RefreshUIMenu();
                return true;
            }
            catch (Exception ex)
            {
                // The error text is stored in info, logged and shown on the OSD, and the caller
                // gets false.
                info.ErrorMessage = ex.Message;
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToRecord + " " + ex.Message, ex, this);
                m_OSDManager.ShowOSD(OSDType.Etat, Messages.UnableToRecord + "\n" + ex.Message);
                return false;
            }
        }

        private static T GetItem<T>(T[] items, int index) where T : class
        {
            // Returns null for a null or empty array. An out-of-range index gives the first item:
            // with 3 items, index 5 or -1 returns items[0], and index 2 returns items[2].
            if (items == null || items.Length == 0)
                return null;
            if (index < 0 || index >= items.Length)
                return items[0];
            return items[index];
        }

        /// <summary>
        /// What FRM_Main knows of a recording (kept in its Tag)
        /// </summary>
        private RecordingInfo GetRecordingInfo(Recording.Recording recording)
        {
            // Never returns null. A null recording, or one without a RecordingInfo in its Tag,
            // gets a fresh empty one that is not stored back.
            RecordingInfo info = (recording != null) ? recording.Tag as RecordingInfo : null;
            if (info == null)
                info = new RecordingInfo();
            return info;
        }

        /// <summary>
        /// True when the media is the source of a recording being recorded
        /// </summary>
        private bool IsMediaRecording(MediaListMedia media)
        {
            return FindActiveRecordingOfSource(media) != null;
        }

        private Recording.Recording FindActiveRecordingOfSource(MediaListMedia media)
        {
            if (media == null || m_CommonRecordingsManager == null)
                return null;
            foreach (Recording.Recording r in m_CommonRecordingsManager.Recordings)
            {
                // Only TryingRecording and Recording count as active, so finished or failed
                // recordings of the same source do not block a new one.
                if (r.RecordingState != Recording.Recording.RecordingStates.TryingRecording && r.RecordingState != Recording.Recording.RecordingStates.Recording)
                    continue;
                MediaListMedia source = GetRecordingInfo(r).MediaListMediaSource;
                // A match is either the same media object or the same resource, so another entry
                // pointing to the same source also matches.
                if (source != null && (ReferenceEquals(source, media) || MediaManager.MediaManager.Helpers.MediaResourcesAreEqual(source, media)))
                    return r;
            }
            return null;
        }

        /// <summary>
        /// The recording whose file the media plays (a preview or a recorded file), or null
        /// </summary>
        private Recording.Recording RecorderFromRecordingSource(MediaListMedia media)
        {
            if (media == null || media.MediaResource == null || m_CommonRecordingsManager == null)
                return null;
            foreach (Recording.Recording r in m_CommonRecordingsManager.Recordings)
            {
                // The recording file path is compared with the media's resource value without
                // case, so a media built from a recording matches it in any state.
                if (string.Equals(r.RecordingParameter.RecordingFile, media.MediaResource.Value, StringComparison.OrdinalIgnoreCase))
                    return r;
            }
            return null;
        }

        /// <summary>
        /// Lists the recordings in the "recordings" menus; each one opens the recording actions.
        /// </summary>
        /// <param name="refreshPane">the recordings pane is repainted too</param>
        private void RefreshRecordingsList(bool refreshPane)
        {
            if (m_CommonRecordingsManager == null)
                return;
            // The first call copies the action items of CMS_RecordActions into m_RecordActions,
            // and that array is what moves between menus afterwards.
            if (m_RecordActions == null)
            {
                // The actions of CMS_RecordActions move into the menu of the recording opened.
                m_RecordActions = new ToolStripItem[CMS_RecordActions.Items.Count];
                CMS_RecordActions.Items.CopyTo(m_RecordActions, 0);
            }

            Recording.Recording[] recordings = m_CommonRecordingsManager.Recordings;
            // The main menu and the toolbar button get the same list, built separately for each.
            ToolStripDropDownItem[] menus = new ToolStripDropDownItem[] { this.TSMI_Recordings, this.TSB_ShowRecordingControlPanel };
            foreach (ToolStripDropDownItem menu in menus)
            {
                // The items are built again only when the recordings are not the same ones.
                bool same = (menu.DropDownItems.Count == recordings.Length);
                for (int i = 0; same && i < recordings.Length; i++)
                    same = (menu.DropDownItems[i].Tag == recordings[i]);
                if (same)
                {
                    for (int i = 0; i < recordings.Length; i++)
                        menu.DropDownItems[i].Text = GetRecordingText(recordings[i]);
                    continue;
                }
                // The actions go back home before Clear, since they may sit in the submenu of an
                // item about to be removed.
                TakeBackRecordActions();
                menu.DropDownItems.Clear();
                if (recordings.Length == 0)
                {
                    ToolStripMenuItem none = new ToolStripMenuItem(Messages.NoRecording);
                    none.Enabled = false;
                    menu.DropDownItems.Add(none);
                }
                foreach (Recording.Recording r in recordings)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(GetRecordingText(r));
                    item.Tag = r;
                    item.Image = r.RecordingParameter.Image;
                    // A dummy entry makes the item a sub menu: the actions take its place when opened.
                    item.DropDownItems.Add(new ToolStripMenuItem(Messages.NoRecording));
                    item.DropDownOpening += new EventHandler(RecordingItem_DropDownOpening);
                    item.DropDownClosed += new EventHandler(RecordingItem_DropDownClosed);
                    menu.DropDownItems.Add(item);
                }
            }

            if (refreshPane)
                RefreshRecordingPane();
        }

        /// <summary>
        /// The recording actions go back to CMS_RecordActions (the recordings pane shows it)
        /// </summary>
        private void TakeBackRecordActions()
        {
            // Nothing is done before the array exists or when its first item already belongs to
            // CMS_RecordActions. AddRange moves the items, since a ToolStripItem has only one
            // owner.
            if (m_RecordActions == null || m_RecordActions.Length == 0 || m_RecordActions[0].Owner == CMS_RecordActions)
                return;
            CMS_RecordActions.Items.AddRange(m_RecordActions);
        }

        private string GetRecordingText(Recording.Recording recording)
        {
            string state;
            switch (recording.RecordingState)
            {
                case Recording.Recording.RecordingStates.RecordingError:
                    // RecordingFailed is a format string that takes the last error message, or an
                    // empty string when there is none.
                    state = string.Format(Messages.RecordingFailed, recording.LastRecordingError != null ? recording.LastRecordingError.Message : string.Empty);
                    break;
                case Recording.Recording.RecordingStates.RecordFinished:
                case Recording.Recording.RecordingStates.EncodingFinished:
                    state = Messages.RecordingFinished;
                    break;
                default:
                    state = string.Empty;
                    break;
            }
            // The result is the description alone, or the description with a state after a dash.
            return string.IsNullOrEmpty(state) ? recording.RecordingParameter.Description : recording.RecordingParameter.Description + " - " + state;
        }

        private void RecordingItem_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The dummy entry is cleared and the shared actions are moved in, then set up for this
            // recording.
            item.DropDownItems.Clear();
            item.DropDownItems.AddRange(m_RecordActions);
            PrepareRecordActions((Recording.Recording)item.Tag);
        }

        private void RecordingItem_DropDownClosed(object sender, EventArgs e)
        {
            // The actions are taken back and a dummy put back, so the item still opens as a
            // submenu next time.
            TakeBackRecordActions();
            ((ToolStripMenuItem)sender).DropDownItems.Add(new ToolStripMenuItem(Messages.NoRecording));
        }

        /// <summary>
        /// Sets the recording actions menu for a recording (the recordings pane opens it too)
        /// </summary>
        private void PrepareRecordActions(Recording.Recording recording)
        {
            // The recording is remembered for the action handlers. The flag stops their Checked
            // and change events from writing into it while the controls are being set.
            m_SelectedRecordInMenu = recording;
            m_RefreshingRecordActions = true;
            try
            {
                // Stop is enabled while recording or encoding, and its text says which. Removal is
                // allowed only when neither is running. Auto-stop and the encoding choice are
                // enabled only while recording.
                bool recordingNow = (recording.RecordingState == Recording.Recording.RecordingStates.TryingRecording || recording.RecordingState == Recording.Recording.RecordingStates.Recording);
                bool encodingNow = (recording.RecordingState == Recording.Recording.RecordingStates.StartingEncoding || recording.RecordingState == Recording.Recording.RecordingStates.Encoding);
                TSB_StopRecord.Text = encodingNow ? Messages.StopEncoding : Messages.StopRecording;
                TSB_StopRecord.Enabled = recordingNow || encodingNow;
                TSB_RemoveRecordFromList.Enabled = !recordingNow && !encodingNow;
                toolStripControleArretAutomatique1.Enabled = recordingNow;
                toolStripControleArretAutomatique1.ArretAutomatique = !recording.RecordingParameter.InfiniteRecording;
                if (!recording.RecordingParameter.InfiniteRecording)
                {
                    NumericUpDown minutes = toolStripControleArretAutomatique1.NumericUpDownLabel.MinutesRestantes;
                    // The minutes left are rounded up and then clamped to the control's range. For
                    // example, 90.2 minutes left gives 91, and an end already passed gives a
                    // negative number and so the minimum.
                    int remaining = (int)Math.Ceiling(recording.RecordingParameter.MustEndAt.Subtract(DateTime.Now).TotalMinutes);
                    toolStripControleArretAutomatique1.MinutesRestantes = (int)Math.Max(minutes.Minimum, Math.Min(minutes.Maximum, remaining));
                }
                TSB_Encodage.Enabled = recordingNow;
                TSB_DeleteRecordingFileAtEnd.Checked = recording.DeleteFileAtEnd;
            }
            finally
            {
                // Reset in finally so an exception cannot leave the handlers ignoring the user's
                // changes.
                m_RefreshingRecordActions = false;
            }
        }

        private void regarderLenregistrementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_SelectedRecordInMenu == null)
                return;
            // The recording is turned into a media by GenerateMediaFromVLCRecorder and played like
            // any other media, in the selected video or in a new PiP below.
            PlayMedia(MediaManager.MediaManager.Helpers.GenerateMediaFromVLCRecorder(m_SelectedRecordInMenu));
        }

        private void regarderLenregistrementDansUnNouveauPiPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_SelectedRecordInMenu == null)
                return;
            PlayMediaInNewPiP(MediaManager.MediaManager.Helpers.GenerateMediaFromVLCRecorder(m_SelectedRecordInMenu));
        }

        private void arrêterLenregistrementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_SelectedRecordInMenu == null)
                return;
            // The stop goes through the recordings manager like the other stop commands.
            m_CommonRecordingsManager.StopRecording(m_SelectedRecordInMenu);
        }

        private void retirerLenregistrementDeLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_SelectedRecordInMenu == null)
                return;
            // The actions menu is taken back before the item holding it goes away.
            TakeBackRecordActions();
            m_CommonRecordingsManager.RemoveRecording(m_SelectedRecordInMenu);
            // Cleared so the action handlers do nothing until another recording is opened.
            m_SelectedRecordInMenu = null;
            RefreshRecordingsList(true);
            RefreshUIMenu();
        }

        private void TSB_DeleteRecordingFileAtEnd_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while PrepareRecordActions sets the check; otherwise the recording's flag
            // follows the button.
            if (m_RefreshingRecordActions || m_SelectedRecordInMenu == null)
                return;
            m_SelectedRecordInMenu.DeleteFileAtEnd = TSB_DeleteRecordingFileAtEnd.Checked;
        }

        private void toolStripControleArretAutomatique1_ArretAutomatiqueChange(object sender, EventArgs e)
        {
            if (m_RefreshingRecordActions || m_SelectedRecordInMenu == null)
                return;
            SetRecordingEnd();
        }

        private void toolStripControleArretAutomatique1_MinutesRestantesChange(object sender, EventArgs e)
        {
            // Minute changes matter only while auto-stop is on.
            if (m_RefreshingRecordActions || m_SelectedRecordInMenu == null || !toolStripControleArretAutomatique1.ArretAutomatique)
                return;
            SetRecordingEnd();
        }

        /// <summary>
        /// The recording of the actions menu stops after the minutes of the auto-stop control, or never
        /// </summary>
        private void SetRecordingEnd()
        {
            // DateTime.MaxValue stands for no end; otherwise the end is now plus the control's
            // minutes, so 30 gives half an hour from now.
            DateTime end = DateTime.MaxValue;
            if (toolStripControleArretAutomatique1.ArretAutomatique)
                end = DateTime.Now.AddMinutes(toolStripControleArretAutomatique1.MinutesRestantes);
            // The recorder stops at the end given to its record info.
            m_SelectedRecordInMenu.RecordingParameter.MustEndAt = end;
            m_SelectedRecordInMenu.RecordInfo.MustEndAt = end;
            // The menu texts are refreshed without repainting the recordings pane.
            RefreshRecordingsList(false);
        }

        private void TSB_Encodage_DropDownOpening(object sender, EventArgs e)
        {
            // "No encoding" stays first; the encoding profiles follow it.
            while (TSB_Encodage.DropDownItems.Count > 1)
                TSB_Encodage.DropDownItems.RemoveAt(1);
            // With no recording selected, only the fixed item remains.
            if (m_SelectedRecordInMenu == null)
                return;

            Recording.Encoder.EncodingProfile current = m_SelectedRecordInMenu.EncodingProfile;
            // No encoding is checked when the recording has no profile. Profiles are matched by ID
            // rather than by reference.
            TSB_NoEncoding.Checked = (current == null);
            // The handler is removed and then added so it is attached once however often the menu
            // opens. Removing a new delegate for the same method and target matches the earlier
            // one.
            TSB_NoEncoding.Click -= new EventHandler(EncodingProfileItem_Click);
            TSB_NoEncoding.Click += new EventHandler(EncodingProfileItem_Click);
            if (Recording.Encoder.Configuration.Configuration.Instance == null || Recording.Encoder.Configuration.Configuration.Instance.EncodingProfiles == null)
                return;
            foreach (Recording.Encoder.EncodingProfile profile in Recording.Encoder.Configuration.Configuration.Instance.EncodingProfiles)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(profile.ToString());
                item.Tag = profile;
                item.Checked = (current != null && current.ID == profile.ID);
                item.Click += new EventHandler(EncodingProfileItem_Click);
                TSB_Encodage.DropDownItems.Add(item);
            }
        }

        private void EncodingProfileItem_Click(object sender, EventArgs e)
        {
            if (m_SelectedRecordInMenu == null)
                return;
            // Read with as, the Tag gives null for an item that holds no EncodingProfile, and null
            // is then passed on as the profile.
            m_CommonRecordingsManager.SetEncodingProfile(m_SelectedRecordInMenu, ((ToolStripItem)sender).Tag as Recording.Encoder.EncodingProfile);
        }

        #endregion

        #region Sleep service

        private void CmdToggleSleepService(Command cmd)
        {
            // The service is created on first use and its handlers are attached once with it. Both
            // time events share one handler that shows the minutes left.
            if (m_SleepService == null)
            {
                m_SleepService = new SleepService();
                m_SleepService.TimeElapsed += new EventHandler(m_SleepService_TimeElapsed);
                m_SleepService.RemainingTimeChanged += new EventHandler(m_SleepService_RemainingTime);
                m_SleepService.RemainingTimeReminder += new EventHandler(m_SleepService_RemainingTime);
                m_SleepService.ServiceStopped += new EventHandler(m_SleepService_ServiceStopped);
            }
            // Every call goes through ToggleRemainingTime, and the menu then reflects whether the
            // service is stopped.
            m_SleepService.ToggleRemainingTime();
            RefreshUIMenu();
        }

        private void CmdStopSleepService(Command cmd)
        {
            if (m_SleepService == null || m_SleepService.IsStopped)
                return;
            m_SleepService.Stop();
            RefreshUIMenu();
        }

        private void m_SleepService_RemainingTime(object sender, EventArgs e)
        {
            TimeSpan remaining = m_SleepService.GetRemainingTime();
            // The minutes are rounded up, so 4 min 10 s shows as 5 min.
            m_OSDManager.ShowOSD(OSDType.Etat, TSMI_SleepService.Text + " : " + ((int)Math.Ceiling(remaining.TotalMinutes)).ToString() + " min");
        }

        private void m_SleepService_ServiceStopped(object sender, EventArgs e)
        {
            m_OSDManager.ShowOSD(OSDType.Etat, Messages.SleepServiceDisabled);
            RefreshUIMenu();
        }

        private void m_SleepService_TimeElapsed(object sender, EventArgs e)
        {
            // The menus are refreshed first, then the configured action runs: Hibernate and
            // Shutdown go through ExitWindows, and any other value quits the application.
            RefreshUIMenu();
            switch (Configuration.Configuration.Instance.WhenSleepServiceFire)
            {
                case Configuration.Configuration.SleepServiceAction.Hibernate:
                    ExitWindows(RestartOptions.Suspend);
                    break;
                case Configuration.Configuration.SleepServiceAction.Shutdown:
                    ExitWindows(RestartOptions.ShutDown);
                    break;
                default:
                    m_CommandManager.Commands["Quit"].Execute();
                    break;
            }
        }

        #endregion

        #region TV listings commands

        /// <summary>
        /// The TV listings manager over the TV shows service, created at first use
        /// </summary>
        private ManageurGuidesTV GetManageurGuidesTV()
        {
            // One manager is shared by the panel, the editors, the manager dialog and every guide
            // window.
            if (m_ManageurGuidesTV == null)
                m_ManageurGuidesTV = new ManageurGuidesTV(m_CommonTVShowsService);
            return m_ManageurGuidesTV;
        }

        /// <summary>
        /// The panel of the TV listings (saved layout), created at first use
        /// </summary>
        private FRM_ZoneGuide GetTVListingsPanel()
        {
            // The panel is made again after it was closed and disposed; the new one gets the
            // shared manager.
            if (m_PanneauGuidesTV == null || m_PanneauGuidesTV.IsDisposed)
            {
                m_PanneauGuidesTV = new FRM_ZoneGuide();
                m_PanneauGuidesTV.ModeAutonome = false;
                m_PanneauGuidesTV.ManageurGuidesTV = GetManageurGuidesTV();
            }
            return m_PanneauGuidesTV;
        }

        private void CmdShowTVListings(Command cmd)
        {
            try
            {
                FRM_ZoneGuide panel = GetTVListingsPanel();
                panel.TopMost = this.TopMost;
                // Shown once and then only activated, with the main window's TopMost applied each
                // time.
                if (!panel.Visible)
                    panel.Show();
                panel.Activate();
            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToLoadTVListingsPanel, ex, this);
                MessageBox.Show(this, Messages.UnableToLoadTVListingsPanel + "\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CmdManageTVListingsPanel(Command cmd)
        {
            // The editor works on the panel's ZoneGuides, so the panel is created, and shown,
            // before the editor opens.
            FRM_ZoneGuide panel = GetTVListingsPanel();
            if (!panel.Visible)
                panel.Show();
            FRM_EditeurZoneGuides frm = new FRM_EditeurZoneGuides();
            frm.TopMost = this.TopMost;
            frm.ManageurGuideTV = GetManageurGuidesTV();
            frm.Zone = panel.ZoneGuides;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The layout file is written only when the editor closes with OK.
                try
                {
                    // A failure to write the file is only logged; the edited layout stays on the
                    // open panel.
                    panel.ZoneGuides.SauvegarderAgencements(TVListings.Configuration.Configuration.Instance.TVListingsPanelFile);
                }
                catch (Exception ex)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToSaveTVListingsPanel, ex, this);
                }
            }
        }

        private void CmdManageTVListings(Command cmd)
        {
            FRM_GestionnaireModelesGuidesTV frm = new FRM_GestionnaireModelesGuidesTV();
            frm.TopMost = this.TopMost;
            frm.ManageurGuidesTV = GetManageurGuidesTV();
            frm.ShowDialog(this);
            // Disposed explicitly, since ShowDialog does not dispose the form. The settings are
            // written to disk afterwards whatever the dialog returned.
            frm.Dispose();
            try
            {
                ManageurParametresGuideTV.MettreAJourSurDisque();
            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, ex.Message, ex, this);
            }
        }

        private void TSB_ShowTVListings_DropDownOpening(object sender, EventArgs e)
        {
            // The saved TV listings come first, before the fixed items of the menu.
            while (TSB_ShowTVListings.DropDownItems.Count > 0 && TSB_ShowTVListings.DropDownItems[0] != toolStripMenuItem13)
                TSB_ShowTVListings.DropDownItems.RemoveAt(0);

            // Each saved name is inserted at its index above the fixed items, in the order
            // returned. The name is also the Tag used to load the settings on click.
            string[] names = ManageurParametresGuideTV.RecupererListeParametresGuidesTV();
            for (int i = 0; i < names.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(names[i]);
                item.Tag = names[i];
                item.Click += new EventHandler(TVListingItem_Click);
                TSB_ShowTVListings.DropDownItems.Insert(i, item);
            }
        }

        /// <summary>
        /// Opens one TV listing in its own window; a listing already open is brought forward.
        /// </summary>
        private void TVListingItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings are loaded by name on every click.
                ParametresGuideTV parametres = ManageurParametresGuideTV.RecupererParametreGuideTV((string)((ToolStripItem)sender).Tag);
                // The map of open windows is created on first use and holds one window per
                // settings object.
                if (m_FenetresOuverte == null)
                    m_FenetresOuverte = new Dictionary<ParametresGuideTV, FRM_GuideTVSimple>();
                FRM_GuideTVSimple frm;
                if (m_FenetresOuverte.TryGetValue(parametres, out frm))
                {
                    frm.Activate();
                    return;
                }
                frm = new FRM_GuideTVSimple();
                GuideTV guideTV = new GuideTV();
                guideTV.ManageurGuideTV = GetManageurGuidesTV();
                guideTV.Parametres = parametres;
                frm.GuideTV = guideTV;
                frm.TopMost = this.TopMost;
                // Registered before Show, and removed again by FRM_GuideTVSimple_FormClosed.
                m_FenetresOuverte.Add(parametres, frm);
                frm.FormClosed += new FormClosedEventHandler(FRM_GuideTVSimple_FormClosed);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToOpenTVListing, ex, this);
                MessageBox.Show(this, Messages.UnableToOpenTVListing + "\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FRM_GuideTVSimple_FormClosed(object sender, FormClosedEventArgs e)
        {
            FRM_GuideTVSimple frm = (FRM_GuideTVSimple)sender;
            // Removed by the guide's settings, which are the key used when the window was added.
            m_FenetresOuverte.Remove(frm.GuideTV.Parametres);
            frm.Dispose();
        }

        private void CmdStartGrabbing(Command cmd)
        {
            // One grab at a time: a grab is started only when the last one has ended.
            if (m_CommonTVShowsGrabber.IsGrabbingEnded)
                m_CommonTVShowsGrabber.StartGrabbing(0, true);
            // The menu is refreshed whether or not a grab was started.
            RefreshUIMenu();
        }

        private void CmdStopGrabbing(Command cmd)
        {
            if (!m_CommonTVShowsGrabber.IsGrabbingEnded)
                m_CommonTVShowsGrabber.StopGrabbing();
            RefreshUIMenu();
        }

        private void CmdShowGrabbingLogs(Command cmd)
        {
            // The viewer is made again after being closed. The message list is created once and
            // handed over by reference, so the viewer shows the list this window keeps.
            if (m_GrabbingLogViewer == null || m_GrabbingLogViewer.IsDisposed)
                m_GrabbingLogViewer = new FRM_LogViewer();
            if (m_GrabbingMessages == null)
                m_GrabbingMessages = new List<LogManager.LogEvent>();
            m_GrabbingLogViewer.Text = Messages.GrabbingTVShows;
            m_GrabbingLogViewer.LogEvents = m_GrabbingMessages;
            m_GrabbingLogViewer.TopMost = this.TopMost;
            if (!m_GrabbingLogViewer.Visible)
                m_GrabbingLogViewer.Show(this);
            m_GrabbingLogViewer.Activate();
        }

        /// <summary>
        /// The guide's "Lire la chaîne": selects that media list and plays that channel.
        /// </summary>
        private void ManageurParametresGuideTV_WatchMediaRequested(int channel, string mediaListName)
        {
            // The list name is stored as the selected one, and SelectLastSavedPane opens its pane
            // before the channel is looked up in it.
            Configuration.Configuration.Instance.SelectedMediaList = mediaListName;
            SelectLastSavedPane();
            ActionChangeChannel(channel);
        }

        /// <summary>
        /// The guide's "Enregistrer le programme maintenant": that channel is selected and recorded live under this name
        /// for the minutes left of the show.
        /// </summary>
        private void ManageurParametresGuideTV_LiveRecordRequested(int channel, string mediaListName, string recordName, int minutes)
        {
            Configuration.Configuration.Instance.SelectedMediaList = mediaListName;
            SelectLastSavedPane();
            // A channel missing from that list records nothing. Otherwise it is a live record with
            // preview, the auto-delete setting, and no encoding.
            if (ActionChangeChannel(channel))
                ActionRecord(m_CurrentMediaListControler.SelectedMedia, recordName, minutes, true, false, false, true, null, null);
        }

        private void ManageurParametresGuideTV_ScheduleRecordRequested(int channel, string mediaListName, TVShow tvshow)
        {
            Recording.Scheduling.FRM_AjouterEnregistrement frm = new Recording.Scheduling.FRM_AjouterEnregistrement();
            frm.TopMost = this.TopMost;
            frm.MediaList = MediaManager.MediaManager.GetMediaLists();
            // The dialog opens on the given show and list through Ouvrir_ProgrammeAEnregistrer.
            frm.Ouvrir_ProgrammeAEnregistrer(mediaListName, tvshow);
            frm.ShowDialog(this);
        }

        #endregion

        #region Tools commands

        private void CmdManageMediaLists(Command cmd)
        {
            // The media lists manager: adds, edits and deletes the lists.
            GestionGroupesDeChaines.FRM_GestionGroupesDeChaines frm = new GestionGroupesDeChaines.FRM_GestionGroupesDeChaines();
            frm.TopMost = this.TopMost;
            frm.GroupesDeChaines = MediaManager.MediaManager.GetMediaLists();
            // The changed lists are applied only with OK; Cancel drops the edits made in the
            // dialog.
            if (frm.ShowDialog(this) == DialogResult.OK)
                MediaManager.MediaManager.UpdateAllMediaLists(frm.GroupesDeChaines);
        }

        private void CmdManageCurrentMediaList(Command cmd)
        {
            if (m_CurrentMediaListControler == null || m_CurrentMediaListControler.MediaList == null)
                return;
            // Only panels of the user's media lists can be edited; other controllers and the
            // excluded kinds return.
            MediaListControlPanel panel = m_CurrentMediaListControler as MediaListControlPanel;
            // The recordings and the Top 15 lists are not media lists of the user.
            if (panel == null || panel is ControlPanel.MediaListControlPanel.RecordingControlPanel.RecordingControlPanel || panel is ControlPanel.MediaListControlPanel.Top15Freebox.MediaListTop15FreeboxControlPanel)
                return;

            MediaManager.UI.FRM_GestionDUnGroupeDeChaines frm = new MediaManager.UI.FRM_GestionDUnGroupeDeChaines();
            frm.TopMost = this.TopMost;
            // The old internal file name is kept to detect a rename. A list renamed in the dialog
            // has a new InternalFileName and goes through UpdateMediaListWithNewName with the old
            // one.
            string oldName = m_CurrentMediaListControler.MediaList.InternalFileName;
            frm.GroupeDeChaines = m_CurrentMediaListControler.MediaList;
            if (frm.ShowDialogModification() == DialogResult.OK)
            {
                if (oldName != frm.GroupeDeChaines.InternalFileName)
                    MediaManager.MediaManager.UpdateMediaListWithNewName(oldName, frm.GroupeDeChaines);
                else
                    MediaManager.MediaManager.UpdateMediaList(frm.GroupeDeChaines);
            }
        }

        /// <summary>
        /// Lets the user move the panes of the navigation bar up and down
        /// </summary>
        private void CmdChangePanesOrder(Command cmd)
        {
            using (Form frm = new Form())
            {
                ListBox list = new ListBox();
                Button up = new Button();
                Button down = new Button();

                // The title is the menu text with its & access key markers removed.
                frm.Text = this.TSMI_ChangePanesOrder.Text.Replace("&", string.Empty);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.TopMost = this.TopMost;
                frm.ClientSize = new Size(300, 250);
                list.SetBounds(8, 8, 200, 200);
                up.SetBounds(216, 8, 76, 25);
                down.SetBounds(216, 39, 76, 25);
                up.Text = "▲";
                down.Text = "▼";
                frm.Controls.AddRange(new Control[] { list, up, down });
                DialogButtons.AddOkCancel(frm);

                list.DisplayMember = "Text";
                // The items are the NavItem objects themselves, shown by their Text.
                for (int i = 0; i < this.NP_NavPane.NavItems.Length; i++)
                    list.Items.Add(this.NP_NavPane.NavItems[i]);
                up.Click += delegate
                {
                    // Up swaps the selection with the item above and keeps it selected; for
                    // example, A,B,C with C selected becomes A,C,B.
                    int i = list.SelectedIndex;
                    if (i <= 0)
                        return;
                    object o = list.Items[i];
                    list.Items.RemoveAt(i);
                    list.Items.Insert(i - 1, o);
                    list.SelectedIndex = i - 1;
                };
                down.Click += delegate
                {
                    int i = list.SelectedIndex;
                    // Down does the same with the item below, and the last item cannot move.
                    if (i < 0 || i >= list.Items.Count - 1)
                        return;
                    object o = list.Items[i];
                    list.Items.RemoveAt(i);
                    list.Items.Insert(i + 1, o);
                    list.SelectedIndex = i + 1;
                };

                // Cancel keeps the old order, and the using block disposes the dialog either way.
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;

                // Each pane gets its final index in list order, then the new order is saved.
                for (int i = 0; i < list.Items.Count; i++)
                    this.NP_NavPane.ChangeNavItemIndex((NavItem)list.Items[i], i);
                SaveNavigationBarPaneState();
            }
        }

        private void CmdManageChannelsNames(Command cmd)
        {
            // The channels names are edited on a copy, kept only with OK.
            TVShows.ChannelsNames.ChannelsNamesManager copy = (TVShows.ChannelsNames.ChannelsNamesManager)TVShows.ChannelsNames.ChannelsNamesManager.Instance.Clone();
            using (Form frm = new Form())
            {
                TVShows.ChannelsNames.UI.EditeurReferentielChaines editor = new TVShows.ChannelsNames.UI.EditeurReferentielChaines();
                frm.Text = this.TSMI_ManageChannelsNames.Text.Replace("&", string.Empty);
                frm.TopMost = this.TopMost;
                // The form is sized around the editor plus margins and the room that AddOkCancel's
                // buttons need.
                frm.ClientSize = new Size(editor.Width + 16, editor.Height + 47);
                editor.Location = new Point(8, 8);
                editor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                frm.Controls.Add(editor);
                DialogButtons.AddOkCancel(frm);
                editor.ReferentielChaines = copy;

                // Cancel returns here and drops the copy with all its edits.
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // With OK, the copy becomes the instance and is saved.
            TVShows.ChannelsNames.ChannelsNamesManager.Instance = copy;
            TVShows.ChannelsNames.ChannelsNamesManager.SaveChannelsNames();
        }

        private void CmdOpenAppearanceManager(Command cmd)
        {
            Appearance.ThemeCreator.ThemeCreator frm = new Appearance.ThemeCreator.ThemeCreator();
            frm.TopMost = this.TopMost;
            frm.ShowDialog(this);
            // A theme saved or chosen in the manager is applied at once.
            if (frm.CurrentFileName != null && string.Equals(Path.GetDirectoryName(Path.GetFullPath(frm.CurrentFileName)), Path.GetFullPath(Configuration.Configuration.Instance.ThemesPath), StringComparison.CurrentCultureIgnoreCase))
                Configuration.Configuration.Instance.ThemeName = Path.GetFileNameWithoutExtension(frm.CurrentFileName);
            // Themes are reloaded in every case. The name changes only for a file whose folder is
            // ThemesPath (compared without case), so a theme file named Dark there makes Dark the
            // theme, while a file elsewhere, or none, keeps the current name.
            LoadThemes();
        }

        private void CmdEncodeVideo(Command cmd)
        {
            // Nothing happens without at least one encoding profile.
            if (Recording.Encoder.Configuration.Configuration.Instance == null || Recording.Encoder.Configuration.Configuration.Instance.EncodingProfiles == null || Recording.Encoder.Configuration.Configuration.Instance.EncodingProfiles.Length == 0)
                return;

            string source;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Messages.MultimediaFiles + "|*.avi;*.mpg;*.mpeg;*.mp4;*.mkv;*.ts;*.wmv;*.mov;*.ogg;*.ogv;*.flv|*.*|*.*";
                dialog.CheckFileExists = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                source = dialog.FileName;
            }

            // The encoding profile is chosen in a list.
            Recording.Encoder.EncodingProfile profile;
            using (Form frm = new Form())
            {
                ComboBox profiles = new ComboBox();
                frm.Text = Messages.Encode;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.TopMost = this.TopMost;
                frm.ClientSize = new Size(320, 72);
                profiles.DropDownStyle = ComboBoxStyle.DropDownList;
                profiles.SetBounds(8, 8, 304, 21);
                frm.Controls.Add(profiles);
                DialogButtons.AddOkCancel(frm);
                profiles.Items.AddRange(Recording.Encoder.Configuration.Configuration.Instance.EncodingProfiles);
                // The first profile is preselected, so OK always returns one.
                profiles.SelectedIndex = 0;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                profile = (Recording.Encoder.EncodingProfile)profiles.SelectedItem;
            }

            string destination;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The suggested name is the source name with the profile's extension, a dot added
                // when missing. For example, clip.avi with mp4 gives clip.mp4, and an empty
                // extension gives clip.
                string extension = profile.DestinationFileNameExtension ?? string.Empty;
                dialog.FileName = Path.GetFileNameWithoutExtension(source) + (extension.StartsWith(".") || extension.Length == 0 ? extension : "." + extension);
                dialog.InitialDirectory = Path.GetDirectoryName(source);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                destination = dialog.FileName;
            }

            // The manager is created on first use and kept for later encodings.
            if (m_EncoderManager == null)
                m_EncoderManager = new Recording.Encoder.EncoderManager();
            Recording.Encoder.Encoder encoder = m_EncoderManager.EncodeFile(source, destination, profile);
            encoder.Start();
            m_OSDManager.ShowOSD(OSDType.Etat, Messages.Encode + " : " + Path.GetFileName(destination));
        }

        private void CmdOpenShortcutManager(Command cmd)
        {
            FRM_ShortcutsEditor frm = new FRM_ShortcutsEditor();
            frm.TopMost = this.TopMost;
            frm.CommandManager = m_CommandManager;
            // The tooltips are reloaded only after OK, since only then may the shortcuts have
            // changed.
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadCommandsTooltip();
        }

        private void CmdManageOptions(Command cmd)
        {
            // The options dialog edits copies of the settings and publishes new ones with OK: the state
            // of the window is kept in them first, then read again from the new ones.
            SaveViewModeState();
            using (FRM_Options frm = new FRM_Options())
            {
                frm.TopMost = this.TopMost;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // m_ConfigViewMode is looked up again, since OK may have replaced the settings objects
            // it pointed into.
            m_ConfigViewMode = GetConfigurationViewMode(Configuration.Configuration.Instance.ViewMode);
            RegisterOSDParams();
            m_OSDManager.Enable = !Configuration.Configuration.Instance.DisableOSD;
            this.ShowInTaskbar = Configuration.Configuration.Instance.ShowInTaskBar;
            RefreshUIMenu();
        }

        private void TSMI_FMPTVWebSite_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                // UseShellExecute lets the shell open the web address with the default browser.
                // Any failure is shown in a message box instead.
                psi.UseShellExecute = true;
                psi.FileName = "http://www.site-logiciel.example/FreeMultiPosteTV";
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Impossible d'ouvrir le site http://www.site-logiciel.example/FreeMultiPosteTV\n\n" + ex.Message,
                    "FreeMultiPosteTV", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TSMI_AboutFMPTV_Click(object sender, EventArgs e)
        {
            using (FRM_AProposDe frm = new FRM_AProposDe())
            {
                // The about box is not hidden behind a topmost main window.
                frm.TopMost = this.TopMost;
                frm.ShowDialog(this);
            }
        }

        #endregion

        #region Menus opening

        /// <summary>
        /// Lists the media lists in the menu and the toolbar button; the current one is checked.
        /// </summary>
        private void TSB_MediaLists_DropDownOpening(object sender, EventArgs e)
        {
            // This handler is shared by the menu and the toolbar button. Each has its own
            // separator before its fixed items, and everything above that separator is rebuilt on
            // every opening.
            ToolStripDropDownItem menu = (ToolStripDropDownItem)sender;
            // The lists come before the separator of the fixed items.
            ToolStripItem separator = (menu == this.TSB_MediaLists) ? (ToolStripItem)this.toolStripMenuItem10 : (ToolStripItem)this.toolStripMenuItem9;
            while (menu.DropDownItems.Count > 0 && menu.DropDownItems[0] != separator)
                menu.DropDownItems.RemoveAt(0);

            string[] names = MediaManager.MediaManager.GetMediaListsNames();
            for (int i = 0; i < names.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(names[i]);
                // Named as its pane, so that the selected list is checked.
                item.Name = CST_MediaListPaneName + CST_SeparatorPaneName + names[i];
                item.Click += new EventHandler(MediaListItem_Click);
                menu.DropDownItems.Insert(i, item);
            }
            // The check mark is set after the items are built, since it matches on their Name.
            RefreshSelectedMediaListInMenu();
        }

        private void MediaListItem_Click(object sender, EventArgs e)
        {
            // The item's Name, prefix included, becomes the selected list, and SelectLastSavedPane
            // then opens that pane.
            Configuration.Configuration.Instance.SelectedMediaList = ((ToolStripItem)sender).Name;
            if (Configuration.Configuration.Instance.ViewMode != Configuration.Configuration.WindowViewMode.Fullscreen)
                ShowMediaGrid(true);
            SelectLastSavedPane();
            RefreshUIMenu();
        }

        #endregion
    }
}
