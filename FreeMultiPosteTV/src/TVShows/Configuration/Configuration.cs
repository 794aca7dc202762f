/*
 * Holds the TV-listings settings as one mutable object, shared through a static slot.
 * CreateDefault builds a filled-in instance, but nothing here assigns it to Instance, so Instance
 * stays null until a caller sets it. Every property is a plain get/set with no checks, so null,
 * empty or negative values are stored as given.
 */
namespace FreeMultiPosteTV.TVShows.Configuration
{
    public class Configuration
    {
        #region static
        /// <summary>
        /// Starts null and is never filled by this class, so reading Instance before an assignment
        /// returns null. Assigning it replaces the object seen by every later reader.
        /// </summary>
        private static Configuration m_Instance = null;
        public static Configuration Instance
        {
            get
            {
                return m_Instance;
            }
            set
            {
                m_Instance = value;
            }
        }
        #endregion

        #region fields

        private string m_XMLTVPath = null;
        /// <summary>
        /// Zero only until set; CreateDefault puts 3 here.
        /// </summary>
        private int m_NumberOfDayBeforeXMLTVIsOld = 0;
        private bool m_UseExternalGrabber = false;
        private string m_ExternalGrabberExePath = null;
        private string m_ExternalGrabberCommandLineArgs = null;
        /// <summary>
        /// The class itself never reads this flag; it is stored beside the two source lists and
        /// nothing here chooses between them.
        /// </summary>
        private bool m_UserPersonalXMLTVSources = false;
        private string[] m_PersonalXMLTVSources = null;
        private string[] m_DefaultXMLTVSources = null;
        private string m_DefaultXMLTVSourcesAddress = null;
        private string m_ChannelsNamesFileName = null;
        private bool m_AutomaticGrabbing = false;
        #endregion

        #region properties
        public string XMLTVPath
        {
            get { return m_XMLTVPath; }
            set { m_XMLTVPath = value; }
        }

        public int NumberOfDayBeforeXMLTVIsOld
        {
            get { return m_NumberOfDayBeforeXMLTVIsOld; }
            set { m_NumberOfDayBeforeXMLTVIsOld = value; }
        }

        public bool UseExternalGrabber
        {
            get { return m_UseExternalGrabber; }
            set { m_UseExternalGrabber = value; }
        }

        public string ExternalGrabberExePath
        {
            get { return m_ExternalGrabberExePath; }
            set { m_ExternalGrabberExePath = value; }
        }

        public string ExternalGrabberCommandLineArgs
        {
            get { return m_ExternalGrabberCommandLineArgs; }
            set { m_ExternalGrabberCommandLineArgs = value; }
        }

        public bool UserPersonalXMLTVSources
        {
            get { return m_UserPersonalXMLTVSources; }
            set { m_UserPersonalXMLTVSources = value; }
        }

        /// <summary>
        /// The getter hands back the stored array itself, so changing its elements changes this
        /// configuration too.
        /// </summary>
        public string[] PersonalXMLTVSources
        {
            get { return m_PersonalXMLTVSources; }
            set { m_PersonalXMLTVSources = value; }
        }

        public string[] DefaultXMLTVSources
        {
            get { return m_DefaultXMLTVSources; }
            set { m_DefaultXMLTVSources = value; }
        }

        public string DefaultXMLTVSourcesAddress
        {
            get { return m_DefaultXMLTVSourcesAddress; }
            set { m_DefaultXMLTVSourcesAddress = value; }
        }

        public string ChannelsNamesFileName
        {
            get { return m_ChannelsNamesFileName; }
            set { m_ChannelsNamesFileName = value; }
        }

        public bool AutomaticGrabbing
        {
            get { return m_AutomaticGrabbing; }
            set { m_AutomaticGrabbing = value; }
        }



        #endregion

        /// <summary>
        /// Builds a new object on every call and leaves Instance untouched, so a caller wanting it
        /// shared must assign the result.
        /// </summary>
        public static Configuration CreateDefault()
        {
            Configuration l_resultConfiguration = new Configuration();

            l_resultConfiguration.XMLTVPath = "xmltv.xml";
            l_resultConfiguration.NumberOfDayBeforeXMLTVIsOld = 3;

            l_resultConfiguration.UseExternalGrabber = false;
            l_resultConfiguration.ExternalGrabberExePath = "c:\\xmltv\\xmltv.exe";
            l_resultConfiguration.ExternalGrabberCommandLineArgs = "tv_grab_fr --slow";

            l_resultConfiguration.UserPersonalXMLTVSources = false;
            // Both lists start as empty arrays rather than null, so a caller can loop over them
            // without a null check.
            l_resultConfiguration.PersonalXMLTVSources = new string[] { };
            l_resultConfiguration.DefaultXMLTVSources = new string[] { };
            l_resultConfiguration.DefaultXMLTVSourcesAddress = "http://tvlistings.example/FreeMultiPosteTV/xmltv.dat";

            l_resultConfiguration.ChannelsNamesFileName = "ChannelsNames.xml";

            // Automatic grabbing starts on, while UseExternalGrabber above starts off.
            l_resultConfiguration.AutomaticGrabbing = true;


            return l_resultConfiguration;
        }
    }
}
