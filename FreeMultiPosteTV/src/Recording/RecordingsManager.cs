/*
 * Keeps the application's recordings and turns the events of the VLC recorder manager and of the
 * encoding service into recording states. StartRecording builds a Recording and its RecordInfo,
 * subscribes to the recorder, lists it, raises RecordingAdded and then starts the recorder. When a
 * recorder stops without error, the recording becomes RecordFinished and, if it still has a
 * profile, StartingEncoding; an encoding request then goes to the service. Encoder events are
 * matched back to their recording and mapped to the encoding states. The list is locked only to
 * copy, add or remove, so lookups run on a copy.
 */
using System;
using System.Collections.Generic;

namespace FreeMultiPosteTV.Recording
{
    /// <summary>
    /// The recordings of the application: each one is recorded by a VLC_Recorder of its
    /// VLC_RecorderManager, then encoded by its EncodingService when a profile was given. Their events
    /// become the recording states. Events may come from worker threads: callers re-invoke.
    /// </summary>
    public class RecordingsManager : IDisposable
    {
        #region Events

        /// <summary>
        /// Used by all three recording events; handlers get the recording whose state, list
        /// membership or progress changed.
        /// </summary>
        public delegate void RecordingStateChangedDelegate(RecordingsManager sender, Recording recording);

        public event RecordingStateChangedDelegate RecordingStateChanged;
        public event RecordingStateChangedDelegate RecordingAdded;
        public event RecordingStateChangedDelegate RecordingRemoved;
        public event EventHandler OnDisposing;

        #endregion

        #region Private members

        /// <summary>
        /// Also the lock object for the list; it is held only briefly, never while events are
        /// raised.
        /// </summary>
        private List<Recording> m_Recordings;
        private VLC.VLC_RecorderManager m_RecorderManager;
        private Encoder.EncodingService m_EncodingService;

        #endregion

        #region Constructor

        public RecordingsManager()
        {
            m_Recordings = new List<Recording>();

            m_RecorderManager = new VLC.VLC_RecorderManager();
            // The retry settings are read once here, so the configuration instance must be set
            // before this constructor runs, and later changes don't reach the recorder manager.
            m_RecorderManager.NbRetry = Configuration.Configuration.Instance.NbRetry;
            m_RecorderManager.NbSecondsBeforeRetry = Configuration.Configuration.Instance.NbSecondsBeforeRetry;
            m_RecorderManager.RecordError += new VLC.VLC_RecorderManager.RecordErrorDelegate(m_RecorderManager_RecordError);

            // The service is given the recorder manager, and encoders are looked up through a
            // recording's RecordInfo.
            m_EncodingService = new Encoder.EncodingService(m_RecorderManager);
            m_EncodingService.EncoderStateChanged += new Encoder.EncodingService.EncoderStateChangedDelegate(m_EncodingService_EncoderStateChanged);
            m_EncodingService.EncoderProgressChanged += new Encoder.EncodingService.EncoderStateChangedDelegate(m_EncodingService_EncoderProgressChanged);
        }

        #endregion

        #region Public members

        public Recording[] Recordings
        {
            get
            {
                // Returns a copy, so callers and the loops below can iterate while other threads
                // add or remove recordings.
                lock (m_Recordings)
                    return m_Recordings.ToArray();
            }
        }

        /// <summary>
        /// True while a recording is being recorded or encoded
        /// </summary>
        public bool AtLeastOnRecordingIsActive
        {
            get
            {
                // For example, one recording in RecordFinished and another in StartingEncoding
                // gives true through the second one; error, stopped and finished states never
                // count.
                foreach (Recording r in Recordings)
                {
                    switch (r.RecordingState)
                    {
                        case Recording.RecordingStates.TryingRecording:
                        case Recording.RecordingStates.Recording:
                        case Recording.RecordingStates.StartingEncoding:
                        case Recording.RecordingStates.Encoding:
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Starts recording mrl (a file or an URL) into recordingParameter.RecordingFile.
        /// recordingCommand is the Command of a VLC_Recorder.VideoRecordingProfile or AudioRecordingProfile
        /// ({0} is the file), null to copy the stream as it is. When encodingProfile is not null, the file
        /// is encoded at the end of the recording into encodingFileOrFolderOrEmpty (see
        /// EncodingService.EncodingRequest). tag is kept in Recording.Tag.
        /// </summary>
        public Recording StartRecording(string mrl, string recordingCommand, RecordingParameter recordingParameter, Encoder.EncodingProfile encodingProfile, string encodingFileOrFolderOrEmpty, object tag)
        {
            Recording recording = new Recording(this, recordingParameter, encodingProfile, encodingFileOrFolderOrEmpty, tag);
            // The recording is passed to CreateRecorder so that the RecordError handler can get it
            // back from the record info's Tag.
            VLC.VLC_RecorderManager.RecordInfo ri = m_RecorderManager.CreateRecorder(recordingParameter.Image, recordingParameter.MustEndAt, recordingParameter.RecordingFile, recording);
            recording.RecordInfo = ri;
            ri.Recorder.Recording += new EventHandler(Recorder_Recording);
            ri.Recorder.OnStopRecording += new VLC.VLC_Recorder.StopRecordingDelegate(Recorder_OnStopRecording);

            // The recording is listed and RecordingAdded raised before the recorder starts, so a
            // Recording event from the recorder can already find it.
            lock (m_Recordings)
                m_Recordings.Add(recording);
            if (RecordingAdded != null)
                RecordingAdded(this, recording);

            ri.Recorder.StartRecording(mrl, recordingCommand);
            return recording;
        }

        /// <summary>
        /// Changes the profile the recording is encoded with when it ends (null: no encoding)
        /// </summary>
        public void SetEncodingProfile(Recording recording, Encoder.EncodingProfile encodingProfile)
        {
            recording.EncodingProfile = encodingProfile;
        }

        /// <summary>
        /// Stops the recording, or its encoding when it is being encoded
        /// </summary>
        public void StopRecording(Recording recording)
        {
            // While the recorder runs, only the recording is stopped; its stop event then queues
            // the encoding if a profile is set.
            if (recording.RecordInfo.Recorder.IsRecording)
            {
                recording.RecordInfo.Recorder.Stop();
                return;
            }
            Encoder.Encoder encoder = GetEncoder(recording);
            // An encoder that exists but isn't in the Encoding state is left as it is.
            if (encoder != null && encoder.State == Encoder.Encoder.EncoderState.Encoding)
                encoder.Stop();
        }

        public void StopAllRecordings()
        {
            m_RecorderManager.StopAllRecordings();
        }

        /// <summary>
        /// Stops the recording and removes it from the list (its file is deleted if DeleteFileAtEnd)
        /// </summary>
        public void RemoveRecording(Recording recording)
        {
            lock (m_Recordings)
            {
                // A recording that isn't listed, or was already removed, returns here, so
                // RecordingRemoved is raised once at most.
                if (!m_Recordings.Remove(recording))
                    return;
            }
            // New delegate instances still unsubscribe, because delegates with the same target and
            // method are equal.
            recording.RecordInfo.Recorder.Recording -= new EventHandler(Recorder_Recording);
            recording.RecordInfo.Recorder.OnStopRecording -= new VLC.VLC_Recorder.StopRecordingDelegate(Recorder_OnStopRecording);
            m_RecorderManager.RemoveRecorder(recording.RecordInfo);
            if (RecordingRemoved != null)
                RecordingRemoved(this, recording);
        }

        public void Dispose()
        {
            // Listeners get OnDisposing before the encoding service is disposed and the recordings
            // are stopped.
            if (OnDisposing != null)
                OnDisposing(this, EventArgs.Empty);
            m_EncodingService.Dispose();
            m_RecorderManager.StopAllRecordings();
        }

        #endregion

        #region Private methods

        internal Encoder.Encoder GetEncoder(Recording recording)
        {
            return m_EncodingService.GetEncoder(recording.RecordInfo);
        }

        /// <summary>
        /// Compares references: the sender must be the very recorder of a listed recording. Events
        /// from removed recordings find nothing and are ignored.
        /// </summary>
        private Recording FindRecording(object recorder)
        {
            foreach (Recording r in Recordings)
            {
                if (r.RecordInfo.Recorder == recorder)
                    return r;
            }
            return null;
        }

        private void SetState(Recording recording, Recording.RecordingStates state)
        {
            recording.RecordingState = state;
            if (RecordingStateChanged != null)
                RecordingStateChanged(this, recording);
        }

        private void Recorder_Recording(object sender, EventArgs e)
        {
            Recording recording = FindRecording(sender);
            if (recording != null)
                SetState(recording, Recording.RecordingStates.Recording);
        }

        /// <summary>
        /// stopOnError tells a failed recording from a normal end.
        /// </summary>
        private void Recorder_OnStopRecording(object sender, bool stopOnError)
        {
            Recording recording = FindRecording(sender);
            if (recording == null)
                return;
            if (stopOnError)
            {
                // RecordError has already set the error when the tries are exhausted.
                if (recording.RecordingState != Recording.RecordingStates.RecordingError)
                    SetRecordingError(recording);
                return;
            }
            // Listeners get two RecordingStateChanged calls when a profile is set: RecordFinished,
            // then StartingEncoding.
            SetState(recording, Recording.RecordingStates.RecordFinished);
            if (recording.EncodingProfile != null)
            {
                // The request is made at the end of the recording, so that the profile can change
                // until then; the service starts the encoder when no other recording prevents it.
                SetState(recording, Recording.RecordingStates.StartingEncoding);
                // The profile and destination are read from the recording at this point, so a
                // SetEncodingProfile call made before the recording ends is the one used.
                Encoder.EncodingService.EncodingRequest er = new Encoder.EncodingService.EncodingRequest();
                er.RecordInfo = recording.RecordInfo;
                er.EncodingProfile = recording.EncodingProfile;
                er.EncodingFileOrFolderOrEmpty = recording.EncodingFileOrFolderOrEmpty;
                m_EncodingService.AddEncodingRequest(er);
            }
        }

        /// <summary>
        /// The recording is taken from the record info's Tag rather than the list, and a tag that
        /// isn't a Recording is ignored.
        /// </summary>
        private void m_RecorderManager_RecordError(VLC.VLC_RecorderManager.RecordInfo ri)
        {
            Recording recording = ri.Tag as Recording;
            if (recording != null)
                SetRecordingError(recording);
        }

        private void SetRecordingError(Recording recording)
        {
            // The recorder's own error message is kept when there is one; otherwise the generic
            // localized message is used.
            recording.LastRecordingError = new ApplicationException(recording.RecordInfo.ErrorMessage ?? VLC.Messages.UnableToRecord);
            SetState(recording, Recording.RecordingStates.RecordingError);
        }

        /// <summary>
        /// Asks the service for each listed recording's encoder in turn and returns the first whose
        /// encoder is this one, or null.
        /// </summary>
        private Recording FindRecording(Encoder.Encoder encoder)
        {
            foreach (Recording r in Recordings)
            {
                if (GetEncoder(r) == encoder)
                    return r;
            }
            return null;
        }

        private void m_EncodingService_EncoderStateChanged(Encoder.EncodingService encodingService, Encoder.Encoder encoder)
        {
            Recording recording = FindRecording(encoder);
            if (recording == null)
                return;
            // Encoder states not listed here leave the recording state as it is.
            switch (encoder.State)
            {
                case Encoder.Encoder.EncoderState.Encoding:
                    SetState(recording, Recording.RecordingStates.Encoding);
                    break;
                case Encoder.Encoder.EncoderState.Error:
                    // The encoder's error is copied before the state changes, so listeners reading
                    // LastEncodingError see it.
                    recording.LastEncodingError = encoder.LastError;
                    SetState(recording, Recording.RecordingStates.EncodingError);
                    break;
                case Encoder.Encoder.EncoderState.Stopped:
                    SetState(recording, Recording.RecordingStates.EncodingStopped);
                    break;
                case Encoder.Encoder.EncoderState.Finished:
                    SetState(recording, Recording.RecordingStates.EncodingFinished);
                    break;
            }
        }

        /// <summary>
        /// Progress is reported through RecordingStateChanged without changing the state; listeners
        /// read the percent with Recording.GetEncodingProgress.
        /// </summary>
        private void m_EncodingService_EncoderProgressChanged(Encoder.EncodingService encodingService, Encoder.Encoder encoder)
        {
            Recording recording = FindRecording(encoder);
            if (recording != null && RecordingStateChanged != null)
                RecordingStateChanged(this, recording);
        }

        #endregion
    }
}
