/*
 * Holds the player's user settings as private fields behind get/set properties, together with the
 * enums those settings use. The constructor sets the starting value of most settings. Every
 * property is a plain pass-through to its field with no checks, so any value is stored as given: a
 * null string, a negative delay or a volume above 100. Fields the constructor does not touch keep
 * their language defaults: null for strings and collections, false for flags, 0 for numbers and
 * the first member for enums. The main form reads and writes these values through
 * Configuration.Configuration.Instance when it applies aspect, deinterlacing, layout and
 * navigation choices.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using FreeMultiPosteTV.VLC;
using System.Drawing;
using FreeMultiPosteTV.Recording;
using FreeMultiPosteTV.MediaManager.Zattoo;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.MediaManager.SFR;
using FreeMultiPosteTV.MediaManager.Canalplus;
using System.Windows.Forms;
using FreeMultiPosteTV.Extensions.Scripting;
using FreeMultiPosteTV.MainUI.Configuration.Converters;

namespace FreeMultiPosteTV.MainUI.Configuration
{
    /// <summary>
    /// Configuration of the media player
    /// </summary>
    public partial class Configuration 
    {
        #region Constructor
        /// <summary>
        /// Configuration constructor
        /// </summary>
        public Configuration()
        {
            // Starting values for a new configuration: no forced aspect, deinterlacing set to
            // Neglige, maximized view, preview layout, shortcuts on, and controls auto-hidden.
            // Settings not listed in this constructor, such as BestRatioAspectList,
            // MediaOptionAppend, the sort keys, SplitterDistancePercent, ErrConcealment and the
            // SFR and Canalplus options, keep their language defaults.
            m_aspect = VLC.VLC.VlcAspect.Aucun;
            m_alwaysOnTop = false;
            m_deinterlaceMode = DeinterlaceMode.Neglige;
            m_viewMode = WindowViewMode.maximized;
            m_autoRollupFullScreenMode = true;
            m_autoHidePanelControls = true;
            // 2000 ms is two seconds. The value is only stored here, and nothing in this class
            // limits it to a positive number.
            m_autoHidePanelControlsDelayMs = 2000;
            m_showControlsAboveVLCInPiP = false;
            m_enableShortcuts = true;
            // The navigation bar starts on a list named "Internet". The main form's
            // SelectLastSavedPane compares this string with pane names, first in full and then
            // with the text after its separator. If no pane matches, no pane is selected.
            m_selectedMediaList = "Internet";
            // Empty rather than null, so string members can be called on the setting without a
            // null check until something assigns null through the property.
            m_selectedMedia = string.Empty;
            m_sortMediaListDescending = false;
            m_showMediasOnAllMediaListToo = false;
            m_sortMediaInFavoriteDescending = false;
            // 430 is the splitter distance. SplitterDistancePercent is not set here, so it starts
            // at 0.
            m_splitterDistance = 430;
            m_panelLayout = PanelLayoutMode.preview;
            m_autoRefreshMenus = false;
            m_showListLastSelectedMedia = false;
            m_repositionPiP = true;
            m_windowRectBounds = Rectangle.Empty;
            // The second assignment overrides the first, so the field starts as null. Because the
            // type is Rectangle?, a caller can tell "no bounds stored" from a stored empty
            // rectangle.
            m_windowRectBounds = null;
            // Nullable like WindowRectBounds. It starts as Maximized, but null can still be
            // assigned through WindowState.
            m_windowState = FormWindowState.Maximized;
            m_disableScreenSaverWhenFullScreenMode = true;
            m_statusBarVisible = true;
            m_statusBarColorizeEPGItems = false;
            // Alert defaults: the decrease starts 1 minute ahead, the lowered volume is 33, the
            // restore value is 50, and the alert is shown 5 minutes ahead. The property summaries
            // give minutes for the timings and a percentage of the maximum volume for the decrease
            // value.
            m_alertDecreaseVolumeBeforeMinutes = 1;
            m_alertDecreaseVolumeValue = 33;
            m_alertRestaureVolumeValue = 50;
            m_displayAlertBeforeMinutes = 5;
            m_flashFullscreenToGetAttention = true;
            m_flashTaskBarToGetAttention = true;
            m_showActiveProgramShowTime = true;
            m_showActiveProgramShowTotalRemainingTime = true;
            m_showActiveProgramShowChannelTitle = true;
            m_recorderAllwaysShowApplication = false;
            m_recorderWMCompatible = true;
            // The recorder paths start empty, not null. Code that tests them with
            // string.IsNullOrEmpty sees "not configured" either way.
            m_recorderFilePath = string.Empty;
            m_recorderBatchOnceScriptPath = string.Empty;
            m_recorderBatchLoopScriptPath = string.Empty;
            m_recorderVLCApplicationPath = string.Empty;
            // Both VLC argument defaults hold the {RECORDING_FULL_FILE_NAME} token inside the
            // quoted dst value. The class stores the text exactly as written and substitutes
            // nothing in it.
            m_recorderVLCArgs_CBR = "--no-sout-all --sout-keep --sout=#transcode{ venc=ffmpeg, vcodec=mpeg2video, vcodec=mpgv, vb=4000, scale=1, fps=25, maxrate=20000000,width=720,height=576, aspect=16:9,acodec=mpga,ab=160,deinterlace,audio-sync=1, channels=2, samplerate=44100 }:std{access=file, mux=ps,dst=\"{RECORDING_FULL_FILE_NAME}\"}";
            m_recorderVLCArgs_VBR = "--no-sout-all --sout-keep --sout=#transcode{ venc=ffmpeg, vcodec=mpeg2video, vcodec=mpgv, vb=4000, scale=1, fps=25, maxrate=20000000,width=720,height=576, aspect=16:9,acodec=mpga,ab=160,deinterlace,audio-sync=1, channels=2, samplerate=44100 }:std{access=file, mux=ps,dst=\"{RECORDING_FULL_FILE_NAME}\"}";
            // A space-separated run of brace tokens, stored verbatim. Nothing in this class
            // expands the tokens or checks their names.
            m_recorderFileNamePattern = "{CHANNEL} {PROGRAM_NAME} {PROGRAM_START} {PROGRAM_END} {ICON_FAVORITE} {ICON_NEW} {ICON_HD}";
            // Refresh intervals: 12 hours for TV shows, 72 hours (three days) for medias, and 1
            // minute for the refresh loop.
            m_refreshTVShowsIntervalHours = 12;
            m_refreshMediasIntervalHours = 72;
            m_refreshLoopIntervalInMinutes = 1;
            m_refreshLoopWithPause = true;
            m_refreshLoopFilePath = string.Empty;
            // Default argument text for the refresh-loop application, kept as one string and not
            // split into separate arguments here.
            m_refreshLoopArgumentList = "refresh /wizz /tvshows /medias";
            // Takes the WebName of Encoding.Default when the object is built. The default
            // therefore depends on the runtime and the machine's code page, not on a fixed name.
            m_refreshLoopEncoding = System.Text.Encoding.Default.WebName;
            m_refreshLoopUseHttp = true;
            // 12777 lies within UInt16's 0–65535 range. Because of that, the int literal converts
            // implicitly to the ushort field.
            m_refreshLoopHttpPort = 12777;
            m_refreshLoopHttpUsername = string.Empty;
            // The HTTP credentials start empty, and the properties store any value unchanged.
            m_refreshLoopHttpPassword = string.Empty;
            m_muteDuringAds = false;
            m_cleanDeprecatedRegistry = true;
            m_useCache = true;
            // MaximumOfPiP starts at 10. No setter in this class enforces that bound against other
            // values.
            m_maximumOfPiP = 10;
            m_stillImagesDelayForNextMediaInLoop = 30;
            m_moveCurrentMediaToHistory = true;
            m_moveCurrentMediaToHistoryImplicit = true;
            // The Zattoo credentials start empty and the server defaults to Suisse. The SFR and
            // Canalplus options below are not set here and start at their type defaults.
            m_MediaManager_Options_ZattooUsername = string.Empty;
            m_MediaManager_Options_ZattooPassword = string.Empty;
            m_MediaManager_Options_ZattooServer = eMediaManager_ZattooServer.Suisse;
            // Extensions start enabled. The same field is reachable both directly, since it is
            // public, and through EnableExtensions.
            m_enableExtensions = true;
        }
        #endregion

        #region Public members
        #region VLC default options
        /// <summary>
        /// Starts as Aucun. CmdNextAspect, CmdPreviousAspect and the fixed-aspect commands in the
        /// main form write this value and then copy it to the selected VLC control.
        /// </summary>
        private VLC.VLC.VlcAspect m_aspect;
        /// <summary>
        /// Initial aspect
        /// </summary>
        public VLC.VLC.VlcAspect Aspect
        {
            get { return m_aspect; }
            set { m_aspect = value; }
        }

        /// <summary>
        /// Not set by the constructor, so it is null until assigned. Callers that parse it must
        /// handle null.
        /// </summary>
        private string m_bestRatioAspectList;
        /// <summary>
        /// Get or set the list of aspect usefull for best ration
        /// </summary>
        public string BestRatioAspectList
        {
            get { return m_bestRatioAspectList; }
            set { m_bestRatioAspectList = value; }
        }
        #region DeinterlaceMode enum
        /// <summary>
        /// Deinterlace mode enum
        /// </summary>
        public enum DeinterlaceMode
        {
            /// <summary>
            /// Discard
            /// </summary>
            Neglige,
            /// <summary>
            /// Linear algorithme
            /// </summary>
            Lineaire,
            /// <summary>
            /// X deinterlace algorithme
            /// </summary>
            X
        }
        #endregion
        /// <summary>
        /// Written by the main form's three global deinterlace commands. A media that has its own
        /// deinterlace setting keeps that setting on screen, whatever value is stored here.
        /// </summary>
        private DeinterlaceMode m_deinterlaceMode;
        /// <summary>
        /// Get or set the desinterlace mode
        /// </summary>
        public DeinterlaceMode GlobalDeinterlaceMode
        {
            get { return m_deinterlaceMode; }
            set { m_deinterlaceMode = value; }
        }
        /// <summary>
        /// Not set by the constructor, so it starts as null.
        /// </summary>
        private string m_mediaOptionAppend;
        /// <summary>
        /// Default VLC options
        /// </summary>
        public string MediaOptionAppend
        {
            get { return m_mediaOptionAppend; }
            set { m_mediaOptionAppend = value; }
        }
        #endregion
        #region WindowViewMode enum
        /// <summary>
        /// Window view mode
        /// </summary>
        public enum WindowViewMode 
        {
            /// <summary>
            /// Fullscreen
            /// </summary>
            Fullscreen,
            /// <summary>
            /// Minimal window
            /// </summary>
            Minimal,
            /// <summary>
            /// Normal window
            /// </summary>
            Normal,
            /// <summary>
            /// Lower-case and undocumented, but it is the constructor's default view mode. As the
            /// fourth member it has the value 3.
            /// </summary>
            maximized
        }
        #endregion
        /// <summary>
        /// Starts as maximized. The main form's timer compares this with Fullscreen to decide
        /// whether to keep the screen saver away.
        /// </summary>
        private WindowViewMode m_viewMode;
        /// <summary>
        /// View mode
        /// </summary>
        public WindowViewMode ViewMode
        {
            get { return m_viewMode; }
            set { m_viewMode = value; }
        }
        
        private bool m_autoRollupFullScreenMode;
        /// <summary>
        /// Auto rollup mode
        /// </summary>
        public bool AutoRollupFullScreenMode
        {
            get { return m_autoRollupFullScreenMode; }
            set { m_autoRollupFullScreenMode = value; }
        }

        private bool m_autoHidePanelControls;
        /// <summary>
        /// Autohide panel controls
        /// </summary>
        public bool AutoHidePanelControls
        {
            get { return m_autoHidePanelControls; }
            set { m_autoHidePanelControls = value; }
        }

        private int m_autoHidePanelControlsDelayMs;
        /// <summary>
        /// Autohide panel controls delay
        /// </summary>
        public int AutoHidePanelControlsDelayMs
        {
            get { return m_autoHidePanelControlsDelayMs; }
            set { m_autoHidePanelControlsDelayMs = value; }
        }

        /// <summary>
        /// Set to 30 by the constructor. The unit is not fixed in this class.
        /// </summary>
        private int m_stillImagesDelayForNextMediaInLoop;
        /// <summary>
        /// Get or set the still image delay for next media in loop playing
        /// </summary>
        public int StillImagesDelayForNextMediaInLoop
        {
            get { return m_stillImagesDelayForNextMediaInLoop; }
            set { m_stillImagesDelayForNextMediaInLoop = value; }
        }

        private bool m_showControlsAboveVLCInPiP;
        /// <summary>
        /// Show buttons above VLC panel in PiP
        /// </summary>
        public bool ShowControlsAboveVLCInPiP
        {
            get { return m_showControlsAboveVLCInPiP; }
            set { m_showControlsAboveVLCInPiP = value; }
        }

        private bool m_enableShortcuts;
        /// <summary>
        /// Flag indicating if shortcuts are available
        /// </summary>
        public bool EnableShortcuts
        {
            get { return m_enableShortcuts; }
            set { m_enableShortcuts = value; }
        }
        #endregion

        #region Navigation and sorting
        /// <summary>
        /// May hold either a bare list name or a pane name that contains the main form's separator.
        /// GetSelectedMediaListName returns the text after the separator. A list rename rewrites a
        /// trailing old name here.
        /// </summary>
        private string m_selectedMediaList;
        /// <summary>
        /// Last selected list on navigation bar
        /// </summary>
        public string SelectedMediaList
        {
            get { return m_selectedMediaList; }
            set { m_selectedMediaList = value; }
        }

        /// <summary>
        /// Starts as an empty string, meaning no media has been recorded as last played.
        /// </summary>
        private string m_selectedMedia;
        /// <summary>
        /// Get or set the last played media
        /// </summary>
        public string SelectedMedia
        {
            get { return m_selectedMedia; }
            set { m_selectedMedia = value; }
        }

        #region ViewMediaPaneSortKeys enum
        /// <summary>
        /// Sorting key for the mediapane
        /// </summary>
        public enum ViewMediaPaneSortKeys
        {
            /// <summary>
            /// Numeric index
            /// </summary>
            Index,
            /// <summary>
            /// Media name
            /// </summary>
            MediaName,
            /// <summary>
            /// Last availability date
            /// </summary>
            LastAvalailabilityDateTime,
            /// <summary>
            /// The undocumented members continue the numbering: Desordre is 3, EpisodeNameUnix 4,
            /// ProgramInProgressInTVShowService 5 and WithAudioDescription 6. Reordering the
            /// members would change these values.
            /// </summary>
            Desordre,
            EpisodeNameUnix,
            ProgramInProgressInTVShowService,
            WithAudioDescription,
        };
        #endregion

        #region lists
        /// <summary>
        /// Not set by the constructor, so it starts as Index, the enum's first member (value 0).
        /// </summary>
        private ViewMediaPaneSortKeys m_sortMediaListKey;
        /// <summary>
        /// Sorting key for navigation bar
        /// </summary>
        public ViewMediaPaneSortKeys SortMediaListKey
        {
            get { return m_sortMediaListKey; }
            set { m_sortMediaListKey = value; }
        }

        private bool m_sortMediaListDescending;
        /// <summary>
        /// Sorting direction for naviation bar
        /// </summary>
        public bool SortMediaListDescending
        {
            get { return m_sortMediaListDescending; }
            set { m_sortMediaListDescending = value; }
        }

        /// <summary>
        /// Not created by the constructor, so it is null until a list is assigned. Adding to it
        /// before then throws.
        /// </summary>
        private List<ViewMediaPaneSortKeys> m_sortMediaListDescendingKeys;
        /// <summary>
        /// Keys where sorting is descending
        /// </summary>
        public List<ViewMediaPaneSortKeys> SortMediaListDescendingKeys
        {
            get { return m_sortMediaListDescendingKeys; }
            set { m_sortMediaListDescendingKeys = value; }
        }

        /// <summary>
        /// Maps a string key to a list of sort keys. The constructor does not create the
        /// dictionary, so it stays null until assigned, and lookups before then throw.
        /// </summary>
        private Dictionary<string, List<ViewMediaPaneSortKeys>> m_sortMediaListKeyPerList;
        /// <summary>
        /// Store sorting key for each list of media
        /// </summary>
        public Dictionary<string, List<ViewMediaPaneSortKeys>> SortMediaListKeyPerList
        {
            get { return m_sortMediaListKeyPerList; }
            set { m_sortMediaListKeyPerList = value; }
        }

        /// <summary>
        /// Not set by the constructor, so the favorites sort also starts as Index, with
        /// SortMediaInFavoriteDescending false.
        /// </summary>
        private ViewMediaPaneSortKeys m_sortMediaInFavoriteKey;
        /// <summary>
        /// Sorting key for favorites
        /// </summary>
        public ViewMediaPaneSortKeys SortMediaInFavoriteKey
        {
            get { return m_sortMediaInFavoriteKey; }
            set { m_sortMediaInFavoriteKey = value; }
        }

        private bool m_sortMediaInFavoriteDescending;
        /// <summary>
        /// Sorting direction for favorites
        /// </summary>
        public bool SortMediaInFavoriteDescending
        {
            get { return m_sortMediaInFavoriteDescending; }
            set { m_sortMediaInFavoriteDescending = value; }
        }

        /// <summary>
        /// False by default; the constructor sets it explicitly.
        /// </summary>
        private bool m_showMediasOnAllMediaListToo;
        public bool ShowMediasOnAllMediaListToo
        {
            get { return m_showMediasOnAllMediaListToo; }
            set { m_showMediasOnAllMediaListToo = value; }
        }
        #endregion

        /// <summary>
        /// False by default. The setter only stores the flag.
        /// </summary>
        private bool m_autoRefreshMenus;
        /// <summary>
        /// Enable refresh menu even if it is't displayed
        /// </summary>
        public bool AutoRefreshMenus
        {
            get { return m_autoRefreshMenus; }
            set { m_autoRefreshMenus = value; }
        }        

        /// <summary>
        /// In the same unit as the splitter control's distance. It starts at 430.
        /// </summary>
        private int m_splitterDistance;
        /// <summary>
        /// Splitter distance between panels
        /// </summary>
        public int SplitterDistance
        {
            get { return m_splitterDistance; }
            set { m_splitterDistance = value; }
        }

        /// <summary>
        /// Meant as a percentage by its summary, but stored as any int, with no clamping to 0–100.
        /// It starts at 0.
        /// </summary>
        private int m_splitterDistancePercent;
        /// <summary>
        /// Distance from left or from top in pourcentage of current client window.
        /// </summary>
        public int SplitterDistancePercent
        {
            get { return m_splitterDistancePercent; }
            set { m_splitterDistancePercent = value; }
        }

        
        #region PanelLayoutMode enum
        /// <summary>
        /// Panel layout mode
        /// </summary>
        public enum PanelLayoutMode
        {
            /// <summary>
            /// First position picture above the panel
            /// </summary>
            preview,
            /// <summary>
            /// Display grid at left
            /// </summary>
            MediaGridAtLeft,
            /// <summary>
            /// Displays grid at the right
            /// </summary>
            MediaGridAtRight,
            /// <summary>
            /// Displays grid above
            /// </summary>
            MediaGridAtTop,
            /// <summary>
            /// Displays grid below
            /// </summary>
            MediaGridAtBottom,
            /// <summary>
            /// Channel logo
            /// </summary>
            ChannelLogo
        }
        #endregion
        /// <summary>
        /// Starts as preview. The main form's layout commands pass one of the MediaGridAt values to
        /// ChangePanelLayout.
        /// </summary>
        private PanelLayoutMode m_panelLayout;
        /// <summary>
        /// Display mode with grid
        /// </summary>
        public PanelLayoutMode PanelLayout
        {
            get { return m_panelLayout; }
            set { m_panelLayout = value; }
        }

        /// <summary>
        /// False by default.
        /// </summary>
        private bool m_showListLastSelectedMedia;
        public bool ShowListLastSelectedMedia
        {
            get { return m_showListLastSelectedMedia; }
            set { m_showListLastSelectedMedia = value; }
        } 
        #endregion

        #region Configuration for new PiP
        /// <summary>
        /// True by default.
        /// </summary>
        private bool m_repositionPiP;
        /// <summary>
        /// If true, automatic repositionning of PiP when connect available
        /// </summary>
        public bool RepositionPiP
        {
            get { return m_repositionPiP; }
            set { m_repositionPiP = value; }
        }
        /// <summary>
        /// Null by default. See the constructor: null means no bounds have been stored.
        /// </summary>
        private Rectangle? m_windowRectBounds;
        /// <summary>
        /// Last size and position opened window
        /// </summary>
        public Rectangle? WindowRectBounds
        {
            get { return m_windowRectBounds; }
            set { m_windowRectBounds = value; }
        }
        /// <summary>
        /// Maximized by default, but nullable, so null can be assigned through WindowState.
        /// </summary>
        private FormWindowState? m_windowState;
        public FormWindowState? WindowState
        {
            get { return m_windowState; }
            set { m_windowState = value; }
        }

        /// <summary>
        /// True by default. The main form acts on it only while ViewMode is Fullscreen.
        /// </summary>
        private bool m_disableScreenSaverWhenFullScreenMode;
        /// <summary>
        /// Get or set if the screen saver must be desactivated when the view mode is full screen
        /// </summary>
        public bool DisableScreenSaverWhenFullScreenMode
        {
            get { return m_disableScreenSaverWhenFullScreenMode; }
            set { m_disableScreenSaverWhenFullScreenMode = value; }
        }
        #endregion

        #region Status bar config
        
        private bool m_statusBarVisible;
        /// <summary>
        /// Displays status bar
        /// </summary>
        public bool StatusBarVisible
        {
            get { return m_statusBarVisible; }
            set { m_statusBarVisible = value; }
        }

        private bool m_statusBarColorizeEPGItems;
        /// <summary>
        /// Colorize background and text of EPG tree
        /// </summary>
        public bool StatusBarColorizeEPGItems
        {
            get { return m_statusBarColorizeEPGItems; }
            set { m_statusBarColorizeEPGItems = value; }
        }

        /// <summary>
        /// 1 by default, in minutes according to the summary.
        /// </summary>
        private int m_alertDecreaseVolumeBeforeMinutes;
        /// <summary>
        /// Atart alert for decreasing volume in minutes
        /// </summary>
        public int AlertDecreaseVolumeBeforeMinutes
        {
            get { return m_alertDecreaseVolumeBeforeMinutes; }
            set { m_alertDecreaseVolumeBeforeMinutes = value; }
        }
        /// <summary>
        /// 33 by default. Nothing here keeps it within 0–100.
        /// </summary>
        private int m_alertDecreaseVolumeValue;
        /// <summary>
        /// Value in percentage of max volume for decrease volume during alerts
        /// </summary>
        public int AlertDecreaseVolumeValue
        {
            get { return m_alertDecreaseVolumeValue; }
            set { m_alertDecreaseVolumeValue = value; }
        }
        /// <summary>
        /// 50 by default. Although the summary speaks of null, the type is int, so the field can
        /// hold any int.
        /// </summary>
        private int m_alertRestaureVolumeValue;
        /// <summary>
        /// If not null, restaurer volume with m_alertRestaureVolumeValue for alerts
        /// </summary>
        public int AlertRestaureVolumeValue
        {
            get { return m_alertRestaureVolumeValue; }
            set { m_alertRestaureVolumeValue = value; }
        }
        /// <summary>
        /// 5 by default, in minutes according to the summary.
        /// </summary>
        private int m_displayAlertBeforeMinutes;
        /// <summary>
        /// Display alert before showing TVShow occurence
        /// </summary>
        public int DisplayAlertBeforeMinutes
        {
            get { return m_displayAlertBeforeMinutes; }
            set { m_displayAlertBeforeMinutes = value; }
        }

        /// <summary>
        /// Both attention-flashing flags are true by default.
        /// </summary>
        private bool m_flashFullscreenToGetAttention;
        public bool FlashFullscreenToGetAttention
        {
            get { return m_flashFullscreenToGetAttention; }
            set { m_flashFullscreenToGetAttention = value; }
        }
        private bool m_flashTaskBarToGetAttention;
        public bool FlashTaskBarToGetAttention
        {
            get { return m_flashTaskBarToGetAttention; }
            set { m_flashTaskBarToGetAttention = value; }
        }

        /// <summary>
        /// Declared with an int base. The members are numbered 0 to 3 in order: OnlyCurrent,
        /// HierarchyCircular, HierarchyBestEPGItem, HierarchyUpComing.
        /// </summary>
        public enum SummaryAppearnceKind : int
        {
            OnlyCurrent,
            HierarchyCircular,
            HierarchyBestEPGItem,
            HierarchyUpComing
        }

        /// <summary>
        /// Not set by the constructor, so it starts as OnlyCurrent (0).
        /// </summary>
        private SummaryAppearnceKind m_selectedSummaryAppearance;
        public SummaryAppearnceKind SelectedSummaryAppearance
        {
            get { return m_selectedSummaryAppearance; }
            set { m_selectedSummaryAppearance = value; }
        }

        /// <summary>
        /// The three active-program display flags are all true by default.
        /// </summary>
        private bool m_showActiveProgramShowTime;
        public bool ShowActiveProgramShowTime
        {
            get { return m_showActiveProgramShowTime; }
            set { m_showActiveProgramShowTime = value; }
        }
        private bool m_showActiveProgramShowTotalRemainingTime;
        public bool ShowActiveProgramShowTotalRemainingTime
        {
            get { return m_showActiveProgramShowTotalRemainingTime; }
            set { m_showActiveProgramShowTotalRemainingTime = value; }
        }
        private bool m_showActiveProgramShowChannelTitle;
        public bool ShowActiveProgramShowChannelTitle
        {
            get { return m_showActiveProgramShowChannelTitle; }
            set { m_showActiveProgramShowChannelTitle = value; }
        }
        #endregion

        

        #region Recordings
        
        #region RecorderType enum
        /// <summary>
        /// Type of recording
        /// </summary>
        public enum RecorderType
        {
            /// <summary>
            /// VLC built in recording
            /// </summary>
            VLC_Internal,
            /// <summary>
            /// External file
            /// </summary>
            SpecificExe
        }
        #endregion

        /// <summary>
        /// False by default.
        /// </summary>
        private bool m_recorderAllwaysShowApplication;
        /// <summary>
        /// For specifc batch, show application during recording
        /// </summary>
        public bool RecorderAllwaysShowApplication
        {
            get { return m_recorderAllwaysShowApplication; }
            set { m_recorderAllwaysShowApplication = value; }
        }

        /// <summary>
        /// True by default.
        /// </summary>
        private bool m_recorderWMCompatible;
        /// <summary>
        /// For specifc batch, compatible with WMC
        /// </summary>
        public bool RecorderWMCompatible
        {
            get { return m_recorderWMCompatible; }
            set { m_recorderWMCompatible = value; }
        }

        private string m_recorderFilePath;
        /// <summary>
        /// For specified application, store the path
        /// </summary>
        public string RecorderFilePath
        {
            get { return m_recorderFilePath; }
            set { m_recorderFilePath = value; }
        }

        private string m_recorderBatchOnceScriptPath;
        /// <summary>
        /// For specific batch, store script path
        /// </summary>
        public string RecorderBatchOnceScriptPath
        {
            get { return m_recorderBatchOnceScriptPath; }
            set { m_recorderBatchOnceScriptPath = value; }
        }
        private string m_recorderBatchLoopScriptPath;
        /// <summary>
        /// For specific batch, store batch loop script path
        /// </summary>
        public string RecorderBatchLoopScriptPath
        {
            get { return m_recorderBatchLoopScriptPath; }
            set { m_recorderBatchLoopScriptPath = value; }
        }

        private string m_recorderVLCApplicationPath;
        /// <summary>
        /// For VLC recording, store VLC path
        /// </summary>
        public string RecorderVLCApplicationPath
        {
            get { return m_recorderVLCApplicationPath; }
            set { m_recorderVLCApplicationPath = value; }
        }
        /// <summary>
        /// See the constructor for the shared default text and its file-name token.
        /// </summary>
        private string m_recorderVLCArgs_CBR;
        /// <summary>
        /// For VLC recording, store args for constant bit rate recording
        /// </summary>
        public string RecorderVLCArgs_CBR
        {
            get { return m_recorderVLCArgs_CBR; }
            set { m_recorderVLCArgs_CBR = value; }
        }
        private string m_recorderVLCArgs_VBR;
        /// <summary>
        /// For VLC recording, store args for variable bit rate recording
        /// </summary>
        public string RecorderVLCArgs_VBR
        {
            get { return m_recorderVLCArgs_VBR; }
            set { m_recorderVLCArgs_VBR = value; }
        }

        /// <summary>
        /// Holds the brace-token pattern set by the constructor. Any string, including an empty
        /// one, is accepted.
        /// </summary>
        private string m_recorderFileNamePattern;
        public string RecorderFileNamePattern
        {
            get { return m_recorderFileNamePattern; }
            set { m_recorderFileNamePattern = value; }
        }
        #endregion

        #region Coffee Break
        /// <summary>
        /// 12 by default.
        /// </summary>
        private int m_refreshTVShowsIntervalHours;
        /// <summary>
        /// Interval between refresh of TV shows
        /// </summary>
        public int RefreshTVShowsIntervalHours
        {
            get { return m_refreshTVShowsIntervalHours; }
            set { m_refreshTVShowsIntervalHours = value; }
        }

        /// <summary>
        /// 72 by default.
        /// </summary>
        private int m_refreshMediasIntervalHours;
        /// <summary>
        /// Interval between refresh medias
        /// </summary>
        public int RefreshMediasIntervalHours
        {
            get { return m_refreshMediasIntervalHours; }
            set { m_refreshMediasIntervalHours = value; }
        }

        /// <summary>
        /// 1 by default. The setter accepts 0 or negative values unchanged.
        /// </summary>
        private int m_refreshLoopIntervalInMinutes;
        /// <summary>
        /// Interval between refresh loop in minutes
        /// </summary>
        public int RefreshLoopIntervalInMinutes
        {
            get { return m_refreshLoopIntervalInMinutes; }
            set { m_refreshLoopIntervalInMinutes = value; }
        }

        private bool m_refreshLoopWithPause;
        /// <summary>
        /// Loop with pause or not
        /// </summary>
        public bool RefreshLoopWithPause
        {
            get { return m_refreshLoopWithPause; }
            set { m_refreshLoopWithPause = value; }
        }

        private string m_refreshLoopFilePath;
        /// <summary>
        /// Application path for refreshing by loop
        /// </summary>
        public string RefreshLoopFilePath
        {
            get { return m_refreshLoopFilePath; }
            set { m_refreshLoopFilePath = value; }
        }

        private string m_refreshLoopArgumentList;
        /// <summary>
        /// Argument list for app
        /// </summary>
        public string RefreshLoopArgumentList
        {
            get { return m_refreshLoopArgumentList; }
            set { m_refreshLoopArgumentList = value; }
        }

        /// <summary>
        /// Holds an encoding web name as text, not an Encoding object. Turning it back into an
        /// encoding is left to the reader of the setting.
        /// </summary>
        private string m_refreshLoopEncoding;
        /// <summary>
        /// Encoding for sending messages
        /// </summary>
        public string RefreshLoopEncoding
        {
            get { return m_refreshLoopEncoding; }
            set { m_refreshLoopEncoding = value; }
        }

        private bool m_refreshLoopUseHttp;
        /// <summary>
        /// Use http channel
        /// </summary>
        public bool RefreshLoopUseHttp
        {
            get { return m_refreshLoopUseHttp; }
            set { m_refreshLoopUseHttp = value; }
        }
        /// <summary>
        /// Stored as UInt16, so only values 0–65535 can be assigned and a negative port cannot be
        /// represented.
        /// </summary>
        private UInt16 m_refreshLoopHttpPort;
        /// <summary>
        /// Http port for communication
        /// </summary>
        public UInt16 RefreshLoopHttpPort
        {
            get { return m_refreshLoopHttpPort; }
            set { m_refreshLoopHttpPort = value; }
        }
        private string m_refreshLoopHttpUsername;
        /// <summary>
        /// User name for http authorisation
        /// </summary>
        public string RefreshLoopHttpUsername
        {
            get { return m_refreshLoopHttpUsername; }
            set { m_refreshLoopHttpUsername = value; }
        }
        /// <summary>
        /// Kept as a plain string field, like the Zattoo password below.
        /// </summary>
        private string m_refreshLoopHttpPassword;
        /// <summary>
        /// Password for http authorisation
        /// </summary>
        public string RefreshLoopHttpPassword
        {
            get { return m_refreshLoopHttpPassword; }
            set { m_refreshLoopHttpPassword = value; }
        }

        #endregion

        /// <summary>
        /// False by default.
        /// </summary>
        private bool m_muteDuringAds;
        /// <summary>
        /// Mute sound during ads
        /// </summary>
        public bool MuteDuringAds
        {
            get { return m_muteDuringAds; }
            set { m_muteDuringAds = value; }
        }
        /// <summary>
        /// True by default.
        /// </summary>
        private bool m_cleanDeprecatedRegistry;
        /// <summary>
        /// Clean windows registry (deprecated usage)
        /// </summary>
        public bool CleanDeprecatedRegistry
        {
            get { return m_cleanDeprecatedRegistry; }
            set { m_cleanDeprecatedRegistry = value; }
        }
        /// <summary>
        /// True by default.
        /// </summary>
        private bool m_useCache;
        /// <summary>
        /// Use cache for media retrieval
        /// </summary>
        public bool UseCache
        {
            get { return m_useCache; }
            set { m_useCache = value; }
        }

        /// <summary>
        /// Not set by the constructor, so it is null until assigned.
        /// </summary>
        private string m_errConcealment;
        public string ErrConcealment
        {
            get { return m_errConcealment; }
            set { m_errConcealment = value; }
        }
        private int m_maximumOfPiP;
        public int MaximumOfPiP
        {
            get { return m_maximumOfPiP; }
            set { m_maximumOfPiP = value; }
        }

        private bool m_moveCurrentMediaToHistory;
        /// <summary>
        /// Automatically move media in history folder
        /// </summary>
        public bool MoveCurrentMediaToHistory
        {
            get { return m_moveCurrentMediaToHistory; }
            set { m_moveCurrentMediaToHistory = value; }
        }

        /// <summary>
        /// True by default, as is MoveCurrentMediaToHistory.
        /// </summary>
        private bool m_moveCurrentMediaToHistoryImplicit;
        /// <summary>
        /// Move current media to history folder only if related media list is fake
        /// </summary>
        public bool MoveCurrentMediaToHistoryImplicit
        {
            get { return m_moveCurrentMediaToHistoryImplicit; }
            set { m_moveCurrentMediaToHistoryImplicit = value; }
        }


        #region Zattoo services
        private string  m_MediaManager_Options_ZattooUsername;
        public string  MediaManager_Options_ZattooUsername
        {
            get { return m_MediaManager_Options_ZattooUsername; }
            set { m_MediaManager_Options_ZattooUsername = value; }
        }
        private string m_MediaManager_Options_ZattooPassword;
        public string MediaManager_Options_ZattooPassword
        {
            get { return m_MediaManager_Options_ZattooPassword; }
            set { m_MediaManager_Options_ZattooPassword = value; }
        }
        /// <summary>
        /// Suisse by default.
        /// </summary>
        private eMediaManager_ZattooServer m_MediaManager_Options_ZattooServer;
        public eMediaManager_ZattooServer MediaManager_Options_ZattooServer
        {
            get { return m_MediaManager_Options_ZattooServer; }
            set { m_MediaManager_Options_ZattooServer = value; }
        }
        #endregion

        #region SFR services
        /// <summary>
        /// None of the SFR options are set by the constructor: the language string starts as null
        /// and the three enum settings start at their first member.
        /// </summary>
        private string m_MediaManager_Options_SFRLyonLanguage;
        public string MediaManager_Options_SFRLyonLanguage
        {
            get { return m_MediaManager_Options_SFRLyonLanguage; }
            set { m_MediaManager_Options_SFRLyonLanguage = value; }
        }
        private SFR_LyonItemFormat m_MediaManager_Options_SFRLyonItemFormat;
        public SFR_LyonItemFormat MediaManager_Options_SFRLyonItemFormat
        {
            get { return m_MediaManager_Options_SFRLyonItemFormat; }
            set { m_MediaManager_Options_SFRLyonItemFormat = value; }
        }
        private SFR_LyonStreamProfile m_MediaManager_Options_SFRLyonStreamProfile;
        public SFR_LyonStreamProfile MediaManager_Options_SFRLyonStreamProfile
        {
            get { return m_MediaManager_Options_SFRLyonStreamProfile; }
            set { m_MediaManager_Options_SFRLyonStreamProfile = value; }
        }
        private SFR_LyonDeviceProfiles m_MediaManager_Options_SFRLyonDeviceProfiles;
        public SFR_LyonDeviceProfiles MediaManager_Options_SFRLyonDeviceProfiles
        {
            get { return m_MediaManager_Options_SFRLyonDeviceProfiles; }
            set { m_MediaManager_Options_SFRLyonDeviceProfiles = value; }
        }
        #endregion

        #region Canalplus services
        /// <summary>
        /// Not set by the constructor, so the Canalplus options start as false, the first member of
        /// eMediaManager_Canalplus_ConnectionType, and a null proxy file name.
        /// </summary>
        private bool m_MediaManager_Options_CanalplusServices_UseMpdPlayerForStreaming;
        public bool MediaManager_Options_CanalplusServices_UseMpdPlayerForStreaming
        {
            get { return m_MediaManager_Options_CanalplusServices_UseMpdPlayerForStreaming; }
            set { m_MediaManager_Options_CanalplusServices_UseMpdPlayerForStreaming = value; }
        }
        private eMediaManager_Canalplus_ConnectionType m_MediaManager_Options_CanalplusServices_ConnectionType;
        public eMediaManager_Canalplus_ConnectionType MediaManager_Options_CanalplusServices_ConnectionType
        {
            get { return m_MediaManager_Options_CanalplusServices_ConnectionType; }
            set { m_MediaManager_Options_CanalplusServices_ConnectionType = value; }
        }
        private string m_MediaManager_Options_CanalplusServices_ConnectionTypeProxyFileName;
        public string MediaManager_Options_CanalplusServices_ConnectionTypeProxyFileName
        {
            get { return m_MediaManager_Options_CanalplusServices_ConnectionTypeProxyFileName; }
            set { m_MediaManager_Options_CanalplusServices_ConnectionTypeProxyFileName = value; }
        }
        #endregion

        /// <summary>
        /// Set to true by the constructor. Code can read or write it directly or through
        /// EnableExtensions; both act on the same field.
        /// </summary>
        public bool m_enableExtensions;

        public bool EnableExtensions
        {
            get { return m_enableExtensions; }
            set { m_enableExtensions = value; }
        }

    }
}
