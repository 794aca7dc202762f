/*
 * Holds the encoder settings: a flag for encoding when no recording runs, an array of encoding
 * profiles and the encoder executable path. A static Instance property keeps one shared
 * configuration, but nothing here assigns it, so callers must set it before reading it.
 * CreateDefault builds a fresh object with two profiles and picks the encoder path from the
 * current platform.
 */
using System;
using System.Text;

namespace FreeMultiPosteTV.Recording.Encoder.Configuration
{
    public class Configuration
    {
        /// <summary>
        /// This starts null and changes only through the Instance setter. Nothing creates it
        /// lazily, so reading it before any assignment returns null.
        /// </summary>
        private static Configuration m_Instance = null ;

        private bool m_StartEncodingWhenNoRecorings;
        private EncodingProfile[] m_EncodingProfiles = null ;
        private string m_EncoderPath;

        public static Configuration Instance {
            get {
                return m_Instance;
            }
            set {
                m_Instance = value;
            }
        }

        public bool StartEncodingWhenNoRecorings
        {
            get
            {
                return m_StartEncodingWhenNoRecorings;
            }
            set
            {
                m_StartEncodingWhenNoRecorings = value;
            }
        }

        public EncodingProfile[] EncodingProfiles
        {
            get
            {
                return m_EncodingProfiles;
            }
            set
            {
                m_EncodingProfiles = value;
            }
        }

        public string EncoderPath
        {
            get
            {
                return m_EncoderPath;
            }
            set
            {
                m_EncoderPath = value;
            }
        }

        public static Configuration CreateDefault()
        {
            Configuration configuration = new Configuration();
            configuration.m_StartEncodingWhenNoRecorings = true;

            // The array has exactly two entries, filled by index. Both profiles use the avi
            // extension and differ only in ID, description and arguments.
            configuration.m_EncodingProfiles = new EncodingProfile[2];
            
            configuration.m_EncodingProfiles[0] = new EncodingProfile();
            configuration.m_EncodingProfiles[0].ID = "XVID";
            configuration.m_EncodingProfiles[0].Description = "XVID";
            configuration.m_EncodingProfiles[0].DestinationFileNameExtension = "avi";
            // {0} and {1} are composite format placeholders, each wrapped in quotes so a path
            // containing spaces stays one argument. {1} follows mencoder's -o output option.
            configuration.m_EncodingProfiles[0].ArgsCommandLine = "-oac mp3lame -lameopts aq=0:cbr=128 -ovc xvid -xvidencopts bitrate=1225:trellis:me_quality=6:vhq=4:chroma_opt \"{0}\" -o \"{1}\"";

            configuration.m_EncodingProfiles[1] = new EncodingProfile();
            configuration.m_EncodingProfiles[1].ID = "DIVX";
            configuration.m_EncodingProfiles[1].Description = "DIVX";
            configuration.m_EncodingProfiles[1].DestinationFileNameExtension = "avi";
            configuration.m_EncodingProfiles[1].ArgsCommandLine = "-ovc lavc -lavcopts vcodec=mpeg4:vhq:vbitrate=694 -oac mp3lame -lameopts aq=0:cbr=128 \"{0}\" -o \"{1}\"";
           
            // This is a bare file name with no directory. The Unix branch below replaces it with
            // an absolute path.
            configuration.m_EncoderPath = "Mencoder.exe";
            // Elsewhere than on Windows, the encoder is the mencoder of the system (Debian: apt mencoder).
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                configuration.m_EncoderPath = "/usr/bin/mencoder";

            return configuration;
        }
    }
}
