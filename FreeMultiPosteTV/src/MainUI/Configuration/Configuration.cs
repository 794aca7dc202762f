/*
 * Holds the main window's user settings as a mutable object graph that XmlSerializer can read and
 * write: top-level properties, three ConfigurationViewMode instances (one for each WindowViewMode
 * value), and nested pane and OSD settings. CreateDefault is the public way to get fresh settings.
 * It deserializes an XML resource embedded in the assembly, then sizes the fullscreen window from
 * the primary screen. LoadDefaultValues builds a comparable graph field by field in code,
 * allocating every nested object before it sets values on it. One shared copy sits in the static
 * Instance property, which this class only stores and never fills, so callers must assign it
 * before reading it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using FreeMultiPosteTV.VLC;
using System.Reflection;

namespace FreeMultiPosteTV.MainUI.Configuration
{
    /// <summary>
    /// Every public property is a bare get/set pair with no validation, so volume, seconds or pane
    /// counts can hold any value. XmlSerializer and LoadDefaultValues both rely on the implicit
    /// public parameterless constructor. Adding a constructor with parameters, without also
    /// declaring a parameterless one, would break both.
    /// </summary>
    public class Configuration
    {
        #region MenuViewC

        /// <summary>
        /// A name and visibility pair kept in the PanesState array. No code here checks names for
        /// duplicates or ties them to real panes.
        /// </summary>
        public class PaneState
        {
            private string m_Name;
            private bool m_Visible;

            public string Name
            {
                get { return m_Name; }
                set { m_Name = value; }
            }

            public bool Visible
            {
                get { return m_Visible; }
                set { m_Visible = value; }
            }

        }

        private PaneState[] m_PanesState;
        /// <summary>
        /// LoadDefaultValues sets this array to null, and an XML file without the element also
        /// leaves it null, so readers must handle null as well as empty.
        /// </summary>
        public PaneState[] PanesState
        {
            get { return m_PanesState; }
            set { m_PanesState = value; }
        }

        private int m_NbExpendedPanes;
        /// <summary>
        /// A plain int with no check against the length of PanesState. It starts at 0 in the code
        /// defaults.
        /// </summary>
        public int NbExpendedPanes
        {
            get { return m_NbExpendedPanes; }
            set { m_NbExpendedPanes = value; }
        }
        #endregion MenuViewC

        #region static_attributes
        /// <summary>
        /// A static field, so one value is shared by the whole application domain, and assignments
        /// from different threads are not synchronised.
        /// </summary>
        private static Configuration m_Instance;

        #endregion  static_attributes

        #region static_members
        /// <summary>
        /// Returns null until some caller assigns a Configuration, for example the result of
        /// CreateDefault.
        /// </summary>
        public static Configuration Instance
        {
            get { return m_Instance; }
            set { m_Instance = value; }
        }
        #endregion  static_members

        #region ViewManagement
        /// <summary>
        /// Its three values match the three ConfigurationViewMode properties below. XmlSerializer
        /// writes enum values by member name, so renaming a member makes previously saved files
        /// fail to load.
        /// </summary>
        public enum WindowViewMode
        {
            Normal,
            Small,
            Fullscreen
        }

        /// <summary>
        /// LoadDefaultValues picks MediaGridAtLeft for all three view modes. As with the other
        /// enums, the member names are what end up in the XML.
        /// </summary>
        public enum PanelLayoutMode
        {
            MediaGridAtLeft,
            MediaGridAtRight,
            MediaGridAtTop,
            MediaGridAtBottom
        }

        private bool m_UseSameWindowSizeForSmallAndNormalView;
        public bool UseSameWindowSizeForSmallAndNormalView
        {
            get { return m_UseSameWindowSizeForSmallAndNormalView; }
            set { m_UseSameWindowSizeForSmallAndNormalView = value; }
        }


        private WindowViewMode m_ViewMode;
        public WindowViewMode ViewMode
        {
            get { return m_ViewMode; }
            set { m_ViewMode = value; }
        }

        /// <summary>
        /// Kept apart from ViewMode. The code defaults start it at Small while ViewMode is Normal,
        /// so the two differ from the first run.
        /// </summary>
        private WindowViewMode m_LastViewMode;
        public WindowViewMode LastViewMode
        {
            get { return m_LastViewMode; }
            set { m_LastViewMode = value; }
        }

        /// <summary>
        /// Groups the window, layout and OSD settings for one view mode. Its reference-type fields
        /// start null, both after new ConfigurationViewMode() and when the XML omits them. For that
        /// reason LoadDefaultValues gives each mode five fresh ConfigurationOSD objects. Because
        /// each mode has separate instances, editing one mode's OSD settings does not change
        /// another's. Assigning the same object to two modes would make them share it.
        /// </summary>
        public class ConfigurationViewMode
        {
            private FormWindowState m_WindowState;
            private bool m_AlwaysOnTop;
            private bool m_ShowStatusBar;
            private PanelLayoutMode m_PanelLayout;
            private bool m_ShowMediaGrid;
            private int m_MediaGridWidth;
            /// <summary>
            /// Rectangle is a struct, so the property getter returns a copy. A statement like
            /// WindowLocationSize.Width = x does not compile. Assign a whole new Rectangle instead,
            /// as CreateDefault does.
            /// </summary>
            private Rectangle m_WindowLocationSize;
            private FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD m_OSDStateProperties;
            private FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD m_OSDMediaProperties;
            private FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD m_OSDTVShowProperties;
            private FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD m_OSDNextTVShowProperties;
            private FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD m_OSDUserCommandProperties;

            public FormWindowState WindowState
            {
                get { return m_WindowState; }
                set { m_WindowState = value; }
            }

            public bool AlwaysOnTop
            {
                get { return m_AlwaysOnTop; }
                set { m_AlwaysOnTop = value; }
            }

            public bool ShowStatusBar
            {
                get { return m_ShowStatusBar; }
                set { m_ShowStatusBar = value; }
            }

            public PanelLayoutMode PanelLayout
            {
                get { return m_PanelLayout; }
                set { m_PanelLayout = value; }
            }

            public bool ShowMediaGrid
            {
                get { return m_ShowMediaGrid; }
                set { m_ShowMediaGrid = value; }
            }

            public int MediaGridWidth
            {
                get { return m_MediaGridWidth; }
                set { m_MediaGridWidth = value; }
            }

            public Rectangle WindowLocationSize
            {
                get { return m_WindowLocationSize; }
                set { m_WindowLocationSize = value; }
            }
            public FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD OSDStateProperties
            {
                get { return m_OSDStateProperties; }
                set { m_OSDStateProperties = value; }
            }
            public FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD OSDMediaProperties
            {
                get { return m_OSDMediaProperties; }
                set { m_OSDMediaProperties = value; }
            }
            public FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD OSDTVShowProperties
            {
                get { return m_OSDTVShowProperties; }
                set { m_OSDTVShowProperties = value; }
            }
            public FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD OSDNextTVShowProperties
            {
                get { return m_OSDNextTVShowProperties; }
                set { m_OSDNextTVShowProperties = value; }
            }
            public FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD OSDUserCommandProperties
            {
                get { return m_OSDUserCommandProperties; }
                set { m_OSDUserCommandProperties = value; }
            }
        }

        /// <summary>
        /// One ConfigurationViewMode for each WindowViewMode value. CreateDefault writes through
        /// ViewModeFullscreen, so the default XML must contain that element or the call throws a
        /// NullReferenceException.
        /// </summary>
        private ConfigurationViewMode m_ViewModeSmall;
        public ConfigurationViewMode ViewModeSmall
        {
            get { return m_ViewModeSmall; }
            set { m_ViewModeSmall = value; }
        }

        private ConfigurationViewMode m_ViewModeFullscreen;
        public ConfigurationViewMode ViewModeFullscreen
        {
            get { return m_ViewModeFullscreen; }
            set { m_ViewModeFullscreen = value; }
        }

        private ConfigurationViewMode m_ViewModeNormal;
        public ConfigurationViewMode ViewModeNormal
        {
            get { return m_ViewModeNormal; }
            set { m_ViewModeNormal = value; }
        }

        #endregion  ViewManagement

        /// <summary>
        /// Not set by LoadDefaultValues, so it stays null unless the XML supplies it.
        /// </summary>
        private CommandManagement.Shortcut[] m_Shortcuts;
        public CommandManagement.Shortcut[] Shortcuts
        {
            get { return m_Shortcuts; }
            set { m_Shortcuts = value; }
        }

        private string m_SelectedMediaList;
        public string SelectedMediaList
        {
            get { return m_SelectedMediaList; }
            set { m_SelectedMediaList = value; }
        }

        private string m_ToolbarLayout;
        public string ToolbarLayout
        {
            get { return m_ToolbarLayout; }
            set { m_ToolbarLayout = value; }
        }

        /// <summary>
        /// The code defaults give 50. Nothing here clamps the value to a range.
        /// </summary>
        private int m_Volume;
        public int Volume
        {
            get { return m_Volume; }
            set { m_Volume = value; }
        }

        private bool m_Mute;
        public bool Mute
        {
            //ACCESSORS
            get { return m_Mute; }

            set { m_Mute = value; }
        }

        private bool m_ShowInTaskBar;
        public bool ShowInTaskBar
        {
            get { return m_ShowInTaskBar; }
            set { m_ShowInTaskBar = value; }
        }

        private bool m_HideWhenMinimized;
        public bool HideWhenMinimized
        {
            get { return m_HideWhenMinimized; }
            set { m_HideWhenMinimized = value; }
        }

        /// <summary>
        /// Whole seconds stored as an int. Both this and ForwardTimeInSeconds default to 5 in
        /// LoadDefaultValues.
        /// </summary>
        private int m_RewindTimeInSeconds;
        public int RewindTimeInSeconds
        {
            get { return m_RewindTimeInSeconds; }
            set { m_RewindTimeInSeconds = value; }
        }

        private int m_ForwardTimeInSeconds;
        public int ForwardTimeInSeconds
        {
            get { return m_ForwardTimeInSeconds; }
            set { m_ForwardTimeInSeconds = value; }
        }

        /// <summary>
        /// Desactive is pinned to 0, so it is the value of a new instance and of a file that omits
        /// the element. The other members count up from 1. XML stores them by name, so their order
        /// can change but their names cannot.
        /// </summary>
        public enum DeinterlaceMode
        {
            Desactive = 0,
            Fondu,
            Bob,
            Neglige,
            Lineaire,
            Moyenne,
            X
        }

        /// <summary>
        /// The code defaults choose Fondu, which is 1 by the implicit numbering above.
        /// </summary>
        private DeinterlaceMode m_GlobalDeinterlaceMode;
        public DeinterlaceMode GlobalDeinterlaceMode
        {
            get { return m_GlobalDeinterlaceMode; }
            set { m_GlobalDeinterlaceMode = value; }
        }

        /// <summary>
        /// These defaults are relative paths with backslashes. Where they point depends on how
        /// callers combine them with a base directory.
        /// </summary>
        private string m_ToolStripRendererAssembliesPath;
        public string ToolStripRendererAssembliesPath
        {
            get { return m_ToolStripRendererAssembliesPath; }
            set { m_ToolStripRendererAssembliesPath = value; }
        }

        private string m_ThemesPath;
        public string ThemesPath
        {
            get { return m_ThemesPath; }
            set { m_ThemesPath = value; }
        }

        private string m_ThemeName;
        public string ThemeName
        {
            get { return m_ThemeName; }
            set { m_ThemeName = value; }
        }

        private string m_Top15FreeboxWebPage;
        public string Top15FreeboxWebPage
        {
            get { return m_Top15FreeboxWebPage; }
            set { m_Top15FreeboxWebPage = value; }
        }

        private bool m_Overlay;
        public bool Overlay
        {
            get { return m_Overlay; }
            set { m_Overlay = value; }
        }

        private bool m_DisableOSD;
        public bool DisableOSD
        {
            get { return m_DisableOSD; }
            set { m_DisableOSD = value; }
        }

        private bool m_LaunchLastMediaAtStartUp;
        public bool LaunchLastMediaAtStartUp
        {
            get { return m_LaunchLastMediaAtStartUp; }
            set { m_LaunchLastMediaAtStartUp = value; }
        }

        /// <summary>
        /// LoadDefaultValues sets this to null together with LaunchLastMediaAtStartUp = false, so a
        /// caller reading it must allow for null.
        /// </summary>
        private MediaListMedia m_LastMediaShown;
        public MediaListMedia LastMediaShown
        {
            get { return m_LastMediaShown; }
            set { m_LastMediaShown = value; }
        }

        private VLC.VLC.VlcAspect m_Aspect;
        public VLC.VLC.VlcAspect Aspect
        {
            get { return m_Aspect; }
            set { m_Aspect = value; }
        }

        private string m_VLCOutputModule;
        public string VLCOutputModule
        {
            get { return m_VLCOutputModule; }
            set { m_VLCOutputModule = value; }
        }

        /// <summary>
        /// The code defaults fill this with a fresh array from GetDefaultVLCRtpClientPort, so each
        /// Configuration owns its own array.
        /// </summary>
        private int[] m_VLCRtpClientPort;
        public int[] VLCRtpClientPort
        {
            get { return m_VLCRtpClientPort; }
            set { m_VLCRtpClientPort = value; }
        }

        /// <summary>
        /// Reads the embedded XML defaults, then replaces the fullscreen mode's rectangle with one
        /// anchored at (0,0), 300 pixels wide and as tall as the primary screen's working area. For
        /// example, a working area 1040 pixels high gives (0, 0, 300, 1040). Any exception from
        /// loading, such as a missing resource or malformed XML, propagates to the caller. The
        /// returned object is not stored in Instance.
        /// </summary>
        public static Configuration CreateDefault()
        {
            // Load default from embedded ressource
            Configuration defaultConfiguration = LoadDefaultValuesFromEmbeddedFile();

            // Specify size depending on screen resolution
            defaultConfiguration.ViewModeFullscreen.WindowLocationSize =
                new Rectangle(0, 0, 300, Screen.PrimaryScreen.WorkingArea.Height);

            return defaultConfiguration;
        }

        /// <summary>
        /// The French comment explains that the port list is fixed so it stays the same on every
        /// start, which keeps the history working. The list runs from 33360 to 33400 in steps of 2,
        /// giving (33400 - 33360) / 2 + 1 = 21 ports.
        /// </summary>
        public static int[] GetDefaultVLCRtpClientPort()
        {
            //On determine un nombre suffisant de flux qui sera identique à chaque démarrage de l'appli
            //afin que l'historique fonctionne bien

            int[] listePorts = new int[] { 33360, 33362, 33364, 33366, 33368,
                                              33370, 33372, 33374, 33376, 33378,
                                              33380, 33382, 33384, 33386, 33388,
                                              33390, 33392, 33394, 33396, 33398,
                                              33400 };
            // A new array is built on every call, so a caller that changes the result does not
            // affect later defaults.
            return listePorts;
        }
               
        /// <summary>
        /// Defaults to false in LoadDefaultValues.
        /// </summary>
        private bool m_DisableScreenSaverWhenFullScreenMode;
        public bool DisableScreenSaverWhenFullScreenMode
        {
            get { return m_DisableScreenSaverWhenFullScreenMode; }
            set { m_DisableScreenSaverWhenFullScreenMode = value; }
        }

        /// <summary>
        /// QuitApp is explicitly 0, so it is the value of an uninitialised field and the choice in
        /// the code defaults. Hibernate and Shutdown follow as 1 and 2.
        /// </summary>
        public enum SleepServiceAction
        {
            QuitApp = 0,
            Hibernate,
            Shutdown
        }

        private SleepServiceAction m_WhenSleepServiceFire;
        public SleepServiceAction WhenSleepServiceFire
        {
            get { return m_WhenSleepServiceFire; }
            set { m_WhenSleepServiceFire = value; }
        }

        /// <summary>
        /// Builds defaults entirely in code, without the embedded XML. The order matters. The three
        /// view modes are created before their properties are set. The OSD objects are created
        /// before their PercentX/PercentY values are written further down. Swapping either step
        /// would throw a NullReferenceException.
        /// </summary>
        private static Configuration LoadDefaultValues()
        {
            // The implicit constructor leaves every field at its zero value, and the lines below
            // overwrite them.
            Configuration defaultConfiguration = new Configuration();

            // These match the zero values the fields already hold, so they only spell out the
            // defaults.
            defaultConfiguration.m_PanesState = null;
            defaultConfiguration.m_NbExpendedPanes = 0;

            // Three separate objects, so a later change to one mode's settings cannot leak into
            // another.
            defaultConfiguration.m_ViewModeSmall = new ConfigurationViewMode();
            defaultConfiguration.m_ViewModeFullscreen = new ConfigurationViewMode();
            defaultConfiguration.m_ViewModeNormal = new ConfigurationViewMode();

            //Specify normal size
            defaultConfiguration.m_ViewModeNormal.WindowState = FormWindowState.Normal;
            defaultConfiguration.m_ViewModeNormal.AlwaysOnTop = false;
            defaultConfiguration.m_ViewModeNormal.ShowStatusBar = true;
            defaultConfiguration.m_ViewModeNormal.PanelLayout = PanelLayoutMode.MediaGridAtLeft;
            defaultConfiguration.m_ViewModeNormal.ShowMediaGrid = true;
            defaultConfiguration.m_ViewModeNormal.MediaGridWidth = 200;
            // Normal and Small share the same default rectangle: position (100, 150), size 400 by
            // 400.
            defaultConfiguration.m_ViewModeNormal.WindowLocationSize = new Rectangle(100, 150, 400, 400);
            defaultConfiguration.m_ViewModeNormal.OSDStateProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeNormal.OSDMediaProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeNormal.OSDTVShowProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeNormal.OSDNextTVShowProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeNormal.OSDUserCommandProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();

            // No WindowLocationSize is set for fullscreen here, so it keeps the empty Rectangle.
            // CreateDefault sizes that mode only on its embedded-file path.
            defaultConfiguration.m_ViewModeFullscreen.WindowState = FormWindowState.Normal;
            defaultConfiguration.m_ViewModeFullscreen.AlwaysOnTop = false;
            defaultConfiguration.m_ViewModeFullscreen.ShowStatusBar = true;
            defaultConfiguration.m_ViewModeFullscreen.PanelLayout = PanelLayoutMode.MediaGridAtLeft;
            defaultConfiguration.m_ViewModeFullscreen.ShowMediaGrid = true;
            defaultConfiguration.m_ViewModeFullscreen.MediaGridWidth = 200;
            defaultConfiguration.m_ViewModeFullscreen.OSDStateProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeFullscreen.OSDMediaProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeFullscreen.OSDTVShowProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeFullscreen.OSDNextTVShowProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeFullscreen.OSDUserCommandProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
                        

            defaultConfiguration.m_ViewModeSmall.WindowState = FormWindowState.Normal;
            defaultConfiguration.m_ViewModeSmall.AlwaysOnTop = false;
            defaultConfiguration.m_ViewModeSmall.ShowStatusBar = true;
            defaultConfiguration.m_ViewModeSmall.PanelLayout = PanelLayoutMode.MediaGridAtLeft;
            defaultConfiguration.m_ViewModeSmall.ShowMediaGrid = true;
            defaultConfiguration.m_ViewModeSmall.MediaGridWidth = 200;
            defaultConfiguration.m_ViewModeSmall.WindowLocationSize = new Rectangle(100, 150, 400, 400);
            defaultConfiguration.m_ViewModeSmall.OSDStateProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeSmall.OSDMediaProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeSmall.OSDTVShowProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeSmall.OSDNextTVShowProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();
            defaultConfiguration.m_ViewModeSmall.OSDUserCommandProperties = new FreeMultiPosteTV.OSD.Configuration.ConfigurationOSD();

            defaultConfiguration.m_UseSameWindowSizeForSmallAndNormalView = false;
            defaultConfiguration.m_ViewMode = WindowViewMode.Normal;
            // Starts different from ViewMode (Normal), matching the LastViewMode note above.
            defaultConfiguration.m_LastViewMode = WindowViewMode.Small;
            defaultConfiguration.m_Volume = 50;
            defaultConfiguration.m_Mute = false;
            defaultConfiguration.m_ShowInTaskBar = true;
            defaultConfiguration.m_HideWhenMinimized = false;            
            defaultConfiguration.m_RewindTimeInSeconds = 5;
            defaultConfiguration.m_ForwardTimeInSeconds = 5;

            // The stored value is 1, because only Desactive is pinned to 0.
            defaultConfiguration.m_GlobalDeinterlaceMode = DeinterlaceMode.Fondu;

            defaultConfiguration.m_ToolStripRendererAssembliesPath = @"config\Appearance\ToolStripRenderers";
            defaultConfiguration.m_ThemeName = "Default";
            defaultConfiguration.m_ThemesPath = @"config\Appearance\Themes";
            defaultConfiguration.m_Top15FreeboxWebPage = @"http://audience.free.fr/audience15.xml";
            
            defaultConfiguration.m_Overlay = false;
            defaultConfiguration.m_DisableOSD = false;
            defaultConfiguration.m_LaunchLastMediaAtStartUp = false;
            defaultConfiguration.m_LastMediaShown = null;
            defaultConfiguration.m_Aspect = VLC.VLC.VlcAspect.Aucun;
            defaultConfiguration.m_VLCOutputModule = String.Empty;
            // Uses the shared port list of 21 even numbers from 33360 to 33400.
            defaultConfiguration.m_VLCRtpClientPort = GetDefaultVLCRtpClientPort();

            defaultConfiguration.m_DisableScreenSaverWhenFullScreenMode = false;

            defaultConfiguration.m_WhenSleepServiceFire = SleepServiceAction.QuitApp;
            // Each OSD gets a PercentX/PercentY pair, and the same five pairs repeat for all three
            // view modes. For example, the user-command OSD gets X 50, Y 0, and the state OSD gets
            // X 100, Y 70. These writes need the ConfigurationOSD instances created above.
            defaultConfiguration.ViewModeFullscreen.OSDMediaProperties.PercentX = 0;
            defaultConfiguration.ViewModeFullscreen.OSDMediaProperties.PercentY = 0;
            defaultConfiguration.ViewModeFullscreen.OSDUserCommandProperties.PercentX = 50;
            defaultConfiguration.ViewModeFullscreen.OSDUserCommandProperties.PercentY = 0;
            defaultConfiguration.ViewModeFullscreen.OSDTVShowProperties.PercentX = 0;
            defaultConfiguration.ViewModeFullscreen.OSDTVShowProperties.PercentY = 100;
            defaultConfiguration.ViewModeFullscreen.OSDStateProperties.PercentX = 100;
            defaultConfiguration.ViewModeFullscreen.OSDStateProperties.PercentY = 70;
            defaultConfiguration.ViewModeFullscreen.OSDNextTVShowProperties.PercentX = 100;
            defaultConfiguration.ViewModeFullscreen.OSDNextTVShowProperties.PercentY = 100;

            // Same pairs as fullscreen, written into the normal mode's own OSD objects.
            defaultConfiguration.ViewModeNormal.OSDMediaProperties.PercentX = 0;
            defaultConfiguration.ViewModeNormal.OSDMediaProperties.PercentY = 0;
            defaultConfiguration.ViewModeNormal.OSDUserCommandProperties.PercentX = 50;
            defaultConfiguration.ViewModeNormal.OSDUserCommandProperties.PercentY = 0;
            defaultConfiguration.ViewModeNormal.OSDTVShowProperties.PercentX = 0;
            defaultConfiguration.ViewModeNormal.OSDTVShowProperties.PercentY = 100;
            defaultConfiguration.ViewModeNormal.OSDStateProperties.PercentX = 100;
            defaultConfiguration.ViewModeNormal.OSDStateProperties.PercentY = 70;
            defaultConfiguration.ViewModeNormal.OSDNextTVShowProperties.PercentX = 100;
            defaultConfiguration.ViewModeNormal.OSDNextTVShowProperties.PercentY = 100;

            // Same pairs again for the small mode, so the three modes start out alike but stay
            // independent.
            defaultConfiguration.ViewModeSmall.OSDMediaProperties.PercentX = 0;
            defaultConfiguration.ViewModeSmall.OSDMediaProperties.PercentY = 0;
            defaultConfiguration.ViewModeSmall.OSDUserCommandProperties.PercentX = 50;
            defaultConfiguration.ViewModeSmall.OSDUserCommandProperties.PercentY = 0;
            defaultConfiguration.ViewModeSmall.OSDTVShowProperties.PercentX = 0;
            defaultConfiguration.ViewModeSmall.OSDTVShowProperties.PercentY = 100;
            defaultConfiguration.ViewModeSmall.OSDStateProperties.PercentX = 100;
            defaultConfiguration.ViewModeSmall.OSDStateProperties.PercentY = 70;
            defaultConfiguration.ViewModeSmall.OSDNextTVShowProperties.PercentX = 100;
            defaultConfiguration.ViewModeSmall.OSDNextTVShowProperties.PercentY = 100;

            return defaultConfiguration;
        }

        /// <summary>
        /// Deserializes the defaults from an XML file compiled into the assembly. The resource name
        /// must match the manifest name exactly: default namespace, folder path and file name
        /// joined by dots. If it does not match, GetManifestResourceStream returns null and this
        /// method throws instead of returning.
        /// </summary>
        private static Configuration LoadDefaultValuesFromEmbeddedFile()
        {
            // Loading configuration fom embedded xml file on compilation time
            Stream ressourceConfigurationFile = Assembly.GetExecutingAssembly().GetManifestResourceStream("FreeMultiPosteTV.MainUI.Configuration.DefaultMainUI.xml");
            Configuration loadedDefaultConfiguration;
            try
            {
                // StreamReader detects the encoding from a byte-order mark and otherwise reads
                // UTF-8.
                StreamReader tmpReader = new StreamReader(ressourceConfigurationFile);
                // The serializer expects the root element to be named after the Configuration
                // type. Building it for a type can be slow the first time.
                XmlSerializer tmpSerializer = new XmlSerializer(typeof(Configuration));
                // XmlSerializer creates the object with the parameterless constructor and sets
                // only the elements present in the file. Any setting the file omits keeps its zero
                // value (null, 0, false or the first enum member), not the value LoadDefaultValues
                // would give.
                loadedDefaultConfiguration = (Configuration)tmpSerializer.Deserialize(tmpReader);
            }
            finally
            {
                // Runs on success and on failure alike, so the resource stream is released even
                // when deserialization throws. The exception still reaches CreateDefault's caller.
                ressourceConfigurationFile.Close();
            }

            // Reached only if deserialization succeeded, so the value is a fully read object,
            // never a partial one.
            return loadedDefaultConfiguration;
        }
    }
}
