using System;

namespace FreeMultiPosteTV.Recording
{
    /// <summary>
    /// One recording of a RecordingsManager: a VLC recorder, then the encoding of its file if a
    /// profile was asked. RecordingsManager sets its state from the recorder and encoder events.
    /// </summary>
    public class Recording
    {
        /// <summary>
        /// States in the order a recording goes through them
        /// </summary>
        public enum RecordingStates
        {
            TryingRecording,
            Recording,
            RecordingError,
            RecordFinished,
            StartingEncoding,
            Encoding,
            EncodingError,
            EncodingStopped,
            EncodingFinished
        }

        private RecordingParameter m_RecordingParameter;
        private RecordingStates m_RecordingState = RecordingStates.TryingRecording;
        private Exception m_LastRecordingError;
        private Exception m_LastEncodingError;
        private VLC.VLC_RecorderManager.RecordInfo m_RecordInfo;
        private Encoder.EncodingProfile m_EncodingProfile;
        private string m_EncodingFileOrFolderOrEmpty;
        private object m_Tag;
        private RecordingsManager m_Manager;

        internal Recording(RecordingsManager manager, RecordingParameter recordingParameter, Encoder.EncodingProfile encodingProfile, string encodingFileOrFolderOrEmpty, object tag)
        {
            m_Manager = manager;
            m_RecordingParameter = recordingParameter;
            m_EncodingProfile = encodingProfile;
            m_EncodingFileOrFolderOrEmpty = encodingFileOrFolderOrEmpty;
            m_Tag = tag;
        }

        public RecordingParameter RecordingParameter
        {
            get { return m_RecordingParameter; }
        }

        public RecordingStates RecordingState
        {
            get { return m_RecordingState; }
            internal set { m_RecordingState = value; }
        }

        /// <summary>
        /// When the recording (or its last try) started
        /// </summary>
        public DateTime StartedAt
        {
            get { return m_RecordInfo.StartedAt; }
        }

        public Exception LastRecordingError
        {
            get { return m_LastRecordingError; }
            internal set { m_LastRecordingError = value; }
        }

        public Exception LastEncodingError
        {
            get { return m_LastEncodingError; }
            internal set { m_LastEncodingError = value; }
        }

        /// <summary>
        /// Object given when the recording was started (caller's own data)
        /// </summary>
        public object Tag
        {
            get { return m_Tag; }
        }

        /// <summary>
        /// The recorded file is deleted when the recording is removed from its manager
        /// </summary>
        public bool DeleteFileAtEnd
        {
            get { return m_RecordInfo.DeleteFileAtEnd; }
            set { m_RecordInfo.DeleteFileAtEnd = value; }
        }

        /// <summary>
        /// Percent of the encoding done, -1 when unknown
        /// </summary>
        public int GetEncodingProgress()
        {
            Encoder.Encoder encoder = m_Manager.GetEncoder(this);
            return encoder == null ? -1 : encoder.GetProgressPercent();
        }

        internal VLC.VLC_RecorderManager.RecordInfo RecordInfo
        {
            get { return m_RecordInfo; }
            set { m_RecordInfo = value; }
        }

        /// <summary>
        /// Profile the file is encoded with at the end of the recording, or null
        /// </summary>
        internal Encoder.EncodingProfile EncodingProfile
        {
            get { return m_EncodingProfile; }
            set { m_EncodingProfile = value; }
        }

        internal string EncodingFileOrFolderOrEmpty
        {
            get { return m_EncodingFileOrFolderOrEmpty; }
        }
    }
}
