/*
 * Holds the media settings shared across the application: folder names for media lists and images,
 * the addresses that playlists are imported from, a default media image and the list of audio
 * track languages. Instance is a plain static holder with no lazy creation, so callers must assign
 * it, for example with the result of CreateDefault, before reading it. CreateDefault fills every
 * setting, while a bare constructor leaves all of them null.
 */
namespace FreeMultiPosteTV.MediaManager.Configuration
{
    public class Configuration
    {
        /// <summary>
        /// Nothing in this class assigns the shared instance, so Instance returns null until some
        /// caller sets it.
        /// </summary>
        private static Configuration m_Instance;

        public static Configuration Instance
        {
            get { return m_Instance; }
            set { m_Instance = value; }
        }

        /// <summary>
        /// CreateDefault sets this to the relative folder name "MediaLists"; the setter accepts any
        /// value without checking it.
        /// </summary>
        private string m_MediaListPath;
        public string MediaListPath
        {
            get { return m_MediaListPath; }
            set { m_MediaListPath = value; }
        }

        private string m_MediaImagesPath;
        public string MediaImagesPath
        {
            get { return m_MediaImagesPath; }
            set { m_MediaImagesPath = value; }
        }

        /// <summary>
        /// Null on a bare Configuration; only CreateDefault attaches a new Imports with its
        /// built-in source addresses.
        /// </summary>
        private Imports m_ImportsConfiguration;
        public Imports ImportsConfiguration
        {
            get { return m_ImportsConfiguration; }
            set { m_ImportsConfiguration = value; }
        }

        /// <summary>
        /// CreateDefault sets an empty string rather than null, so callers reading the default get
        /// a non-null value.
        /// </summary>
        private string m_DefaultMediaImage;
        public string DefaultMediaImage
        {
            get { return m_DefaultMediaImage; }
            set { m_DefaultMediaImage = value; }
        }

        /// <summary>
        /// Each field below has an initializer, so every new Imports starts with its source
        /// addresses filled in; the setters replace them with any string, including null.
        /// </summary>
        public class Imports
        {
            private string m_NeufboxPlaylist = "http://televisionsurpc.neuf.fr/televisionsurpc.m3u";
            public string NeufboxPlaylist
            {
                get { return m_NeufboxPlaylist; }
                set { m_NeufboxPlaylist = value; }
            }

            private string m_FreeboxPlaylist = "http://mafreebox.freebox.fr/freeboxtv/playlist.m3u";
            public string FreeboxPlaylist
            {
                get { return m_FreeboxPlaylist; }
                set { m_FreeboxPlaylist = value; }
            }

            private string m_PlayListWebTV_UniversFreebox = "http://www.universfreebox.com/playlist/webtv.zip";
            public string PlayListWebTV_UniversFreebox
            {
                get { return m_PlayListWebTV_UniversFreebox; }
                set { m_PlayListWebTV_UniversFreebox = value; }
            }

            private string m_PlayListWebRadio_UniversFreebox = "http://www.universfreebox.com/playlist/radios.zip";
            public string PlayListWebRadio_UniversFreebox
            {
                get { return m_PlayListWebRadio_UniversFreebox; }
                set { m_PlayListWebRadio_UniversFreebox = value; }
            }

            private string m_PlayListWebcam_UniversFreebox = "http://www.universfreebox.com/playlist/webcams.zip";
            public string PlayListWebcam_UniversFreebox
            {
                get { return m_PlayListWebcam_UniversFreebox; }
                set { m_PlayListWebcam_UniversFreebox = value; }
            }

            private string m_PlayListWebRadio_TvFreePlayer = "http://www.tvfreeplayer.com/bin/tfptools/TFPradiostvs.zip";
            public string PlayListWebRadio_TvFreePlayer
            {
                get { return m_PlayListWebRadio_TvFreePlayer; }
                set { m_PlayListWebRadio_TvFreePlayer = value; }
            }

            /// <summary>
            /// Starts with the same address as the web radio entry above, but the two are separate
            /// fields, so setting one leaves the other unchanged.
            /// </summary>
            private string m_PlayListWebTV_TvFreePlayer = "http://www.tvfreeplayer.com/bin/tfptools/TFPradiostvs.zip";
            public string PlayListWebTV_TvFreePlayer
            {
                get { return m_PlayListWebTV_TvFreePlayer; }
                set { m_PlayListWebTV_TvFreePlayer = value; }
            }

            private string m_OrangePlaylist = "http://playlists.example/FreeMultiPosteTV/BouquetTV_Orange.m3u";
            public string OrangePlaylist
            {
                get { return m_OrangePlaylist; }
                set { m_OrangePlaylist = value; }
            }
        }

        /// <summary>
        /// Each inner array is a pair: index 0 is the language name shown to users and index 1 its
        /// three-letter code. For example, in the default list AvailableAudioTrack[1] is {
        /// "English", "eng" }. No code here checks that a pair has exactly two entries.
        /// </summary>
        private string[][] m_AvailableAudioTrack;
        public string[][] AvailableAudioTrack
        {
            get { return m_AvailableAudioTrack; }
            set { m_AvailableAudioTrack = value; }
        }

        /// <summary>
        /// Builds a new, fully populated object on each call and does not store it in Instance; the
        /// caller decides whether to publish it.
        /// </summary>
        public static Configuration CreateDefault()
        {
            Configuration AppConfiguration = new Configuration();
            AppConfiguration.MediaListPath = "MediaLists";
            AppConfiguration.MediaImagesPath = "MediaImages";
            AppConfiguration.ImportsConfiguration = new Imports();
            AppConfiguration.DefaultMediaImage = string.Empty;
            // Fifteen language pairs, in the order they are listed, with "fra" first.
            AppConfiguration.AvailableAudioTrack = new string[][]
            {
                new string[] { "Francais", "fra" },
                new string[] { "English", "eng" },
                new string[] { "Deutsch", "deu" },
                new string[] { "Espanol", "spa" },
                new string[] { "Portugues", "por" },
                new string[] { "Italiano", "ita" },
                new string[] { "Nederlands", "nld" },
                new string[] { "Catala", "cat" },
                new string[] { "Norsk", "nor" },
                new string[] { "Svenska", "swe" },
                new string[] { "Hrvatski", "hrv" },
                new string[] { "Magyar", "hun" },
                new string[] { "Islenska", "isl" },
                new string[] { "Suomi", "fin" },
                new string[] { "Dansk", "dan" }
            };
            return AppConfiguration;
        }
    }
}
