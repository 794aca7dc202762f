using System;
using System.Drawing;

namespace FreeMultiPosteTV.Recording
{
    /// <summary>
    /// What a recording is: its file, its description and image for the recordings panel, and its end.
    /// </summary>
    public class RecordingParameter
    {
        private string m_Description;
        private Image m_Image;
        private DateTime m_MustEndAt = DateTime.MaxValue;
        private string m_RecordingFile;

        /// <summary>
        /// Text shown for the recording (the channel or show name)
        /// </summary>
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        /// <summary>
        /// Image shown for the recording (the channel logo), or null
        /// </summary>
        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

        /// <summary>
        /// End of the recording; DateTime.MaxValue for a recording without end
        /// </summary>
        public DateTime MustEndAt
        {
            get { return m_MustEndAt; }
            set { m_MustEndAt = value; }
        }

        /// <summary>
        /// True when the recording has no end (MustEndAt is DateTime.MaxValue)
        /// </summary>
        public bool InfiniteRecording
        {
            get { return m_MustEndAt == DateTime.MaxValue; }
        }

        /// <summary>
        /// Full name of the recorded file
        /// </summary>
        public string RecordingFile
        {
            get { return m_RecordingFile; }
            set { m_RecordingFile = value; }
        }
    }
}
