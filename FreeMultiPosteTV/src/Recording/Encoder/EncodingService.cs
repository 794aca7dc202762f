using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.Recording.Encoder
{
    /// <summary>
    /// Provides encoding capabilities.
    /// The service aim to encodes only after the record has finished.
    /// Some setting on the configuration can alter this behaviour however.
    /// </summary>
    public class EncodingService : IDisposable
    {
        #region Internal classes

        /// <summary>
        /// Represents an encoding request
        /// </summary>
        public class EncodingRequest
        {
            /// <summary>
            /// record info to encode - mandatory
            /// </summary>
            public VLC.VLC_RecorderManager.RecordInfo RecordInfo;
            /// <summary>
            /// The encoding profile that should be used - mandatory
            /// </summary>
            public EncodingProfile EncodingProfile;
            /// <summary>
            /// Represents the destination path of the encoded file.
            /// You can set it to a directory or a fully qualified filename (with extension). In both cases the directory
            /// will be created automatically if it does not exist. In the second case
            /// the file extension must match the profile's extension.
            /// You can also set it to null or empty - in this case the default behaviour is applied : the encoded
            /// file will be named per the original file with its original extension changed to match the profile and
            /// saved in the same folder as the original file.
            /// </summary>
            public string EncodingFileOrFolderOrEmpty;
        }

        #endregion

        #region Events

        public delegate void EncoderStateChangedDelegate(EncodingService encodingService, Encoder encoder);
        public event EncoderStateChangedDelegate EncoderStateChanged;
        public event EncoderStateChangedDelegate EncoderProgressChanged;
        public event EventHandler AllEncodingTaskEnded;

        #endregion

        #region Private members

        List<EncodingRequest> m_EncodingRequests;
        VLC.VLC_RecorderManager m_RecorderManager;
        /// <summary>
        /// Associate a record info with an encoding task, if any.
        /// If the value is null, it means that an encoding request exists, but the actual encoding process hasn't started yet.
        /// </summary>
        Dictionary<VLC.VLC_RecorderManager.RecordInfo, Encoder> m_EncodingStates;
        Encoder m_CurrentEncodingTask;
        bool m_IsDisposed;

        #endregion

        #region Constructor

        /// <summary>
        /// constructor requires the recordermanager to get access to records
        /// </summary>
        /// <param name="recorderManager"></param>
        public EncodingService(VLC.VLC_RecorderManager recorderManager)
        {
            m_IsDisposed = false;
            m_CurrentEncodingTask = null;
            m_EncodingStates = new Dictionary<VLC.VLC_RecorderManager.RecordInfo, Encoder>();
            m_EncodingRequests = new List<EncodingRequest>();
            m_RecorderManager = recorderManager;
            // A request that waits for no recording to run is looked at again when the last one stops.
            m_RecorderManager.AllRecordingEnded += new EventHandler(m_RecorderManager_AllRecordingEnded);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Finds the existing encoding profile from his name.
        /// You can then modify it and replace it into the Configuration.EncodingProfiles array in case user want some
        /// changes to be saved.
        /// </summary>
        /// <param name="name">The name of the encoding profile to search for</param>
        /// <returns></returns>
        public static EncodingProfile FindExistingEncodingProfile(string name)
        {
            if (Configuration.Configuration.Instance.EncodingProfiles == null) return null;
            foreach (EncodingProfile ep in Configuration.Configuration.Instance.EncodingProfiles)
            {
                // The match is case-insensitive, and the first matching ID wins when IDs repeat.
                if (string.Compare(ep.ID, name, true) == 0) return ep;
            }
            return null;
        }

        /// <summary>
        /// Append an encoding request, which will be processed according to the current settings
        /// </summary>
        /// <param name="er"></param>
        public void AddEncodingRequest(EncodingRequest er)
        {
            m_EncodingRequests.Add(er);
            // A record may be queued more than once, but it gets only one state entry and one
            // OnStopRecording subscription. The state then tracks whichever encoder ran last for
            // that record.
            if (! m_EncodingStates.ContainsKey(er.RecordInfo))
            {
                // Null means queued but not started, and GetEncodingState maps it to Pending.
                m_EncodingStates.Add(er.RecordInfo, null);
                er.RecordInfo.Recorder.OnStopRecording += new VLC.VLC_Recorder.StopRecordingDelegate(Recorder_OnStopRecording);
            }
            // This runs right away in case the recording has already stopped; otherwise the stop
            // event triggers it later.
            ProcessEncodingTask();
        }

        void Recorder_OnStopRecording(object sender, bool stopOnError)
        {
            ProcessEncodingTask();
        }

        void m_RecorderManager_AllRecordingEnded(object sender, EventArgs e)
        {
            ProcessEncodingTask();
        }

        #endregion

        #region Private methods

        void ProcessEncodingTask()
        {
            if (m_IsDisposed) return;
          
            // add additional condition for a new encoding task
            if (!m_RecorderManager.AtLeastOneRecording ||
                   !Configuration.Configuration.Instance.StartEncodingWhenNoRecorings)
            {
                // Only one encoder runs at a time, so a request waits here while
                // m_CurrentEncodingTask is set; it is picked up again when that task ends or a
                // recorder stops.
                if (m_CurrentEncodingTask == null && m_EncodingRequests.Count>0)
                {
                    EncodingRequest er = FindRequest();
                    // No queued request has a finished recording yet, so nothing starts; a later
                    // OnStopRecording or AllRecordingEnded call retries.
                    if (er == null) return;

                    // we remove the request from the queue
                    m_EncodingRequests.Remove(er);

                    // we build the destination filename
                    string destFileOrEmpty = er.EncodingFileOrFolderOrEmpty;
                    string sourceFile = er.RecordInfo.Recorder.RecordingFile;

                    if (!string.IsNullOrEmpty(destFileOrEmpty))
                    {
                        // A trailing backslash, or the platform's separator, marks a folder. For example, "D:\Out\"
                        // with source "C:\Rec\show.ts" and extension "mp4" gives "D:\Out\show.mp4".
                        if (destFileOrEmpty.EndsWith("\\") || destFileOrEmpty.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        {
                            // it's ending with a backslash : we project the source filename with the profile extension and folder
                            destFileOrEmpty = Path.Combine(destFileOrEmpty, Path.GetFileNameWithoutExtension(sourceFile));
                            // DestinationFileNameExtension is appended after a '.' that is added
                            // here, so it is expected without its own leading dot.
                            destFileOrEmpty = destFileOrEmpty + '.' + er.EncodingProfile.DestinationFileNameExtension;
                        }
                        else
                        {
                            // it's not ending with a backslash : maybe we should change the extension of the file
                            // if there is no extension provided
                            if (string.IsNullOrEmpty(Path.GetExtension(destFileOrEmpty)))
                            {
                                // An explicit extension is kept as given, even if it differs from
                                // the profile's extension; only a missing one is filled in.
                                destFileOrEmpty = destFileOrEmpty + '.' + er.EncodingProfile.DestinationFileNameExtension;
                            }
                        }
                        
                        // create destination folder if necessary
                        string destFolder = Path.GetDirectoryName(destFileOrEmpty);
                        // A bare file name has no directory part, so nothing is created and the
                        // file goes to the current directory.
                        if (!string.IsNullOrEmpty(destFolder) && !Directory.Exists(destFolder))
                            Directory.CreateDirectory(destFolder);
                    
                    }
                    else
                    {
                        // if returned destFileOrEmpty is empty string we use the default behaviour
                        // i.e. name the file as the source filename but change extension and save the file 
                        // in the same folder as source.
                        destFileOrEmpty = Path.Combine(Path.GetDirectoryName(sourceFile),
                            Path.GetFileNameWithoutExtension(sourceFile) + '.' + er.EncodingProfile.DestinationFileNameExtension);

                    }
                    
                    


                    // we make sure the destination filename is unique
                    destFileOrEmpty = UsefulMethods.GenerateUniqueFilename(destFileOrEmpty);

                    m_CurrentEncodingTask = new Encoder(sourceFile, destFileOrEmpty,
                        er.EncodingProfile);
                    // This replaces the null placeholder, so GetEncodingState stops reporting
                    // Pending from the placeholder and follows the encoder's own state.
                    m_EncodingStates[er.RecordInfo] = m_CurrentEncodingTask;
                    // Every handler added here must be removed in NextEncodingTask. Removing a
                    // newly created delegate works because delegates for the same target and
                    // method compare equal.
                    m_CurrentEncodingTask.EncodingError += new EventHandler(m_CurrentEncodingTask_EncodingError);
                    m_CurrentEncodingTask.EncodingFinished += new EventHandler(m_CurrentEncodingTask_EncodingFinished);
                    m_CurrentEncodingTask.EncodingStarted += new EventHandler(m_CurrentEncodingTask_EncodingStarted);
                    m_CurrentEncodingTask.EncodingStopped += new EventHandler(m_CurrentEncodingTask_EncodingStopped);
                    m_CurrentEncodingTask.CurrentProgressPercentChanged += new EventHandler(m_CurrentEncodingTask_CurrentProgressPercentChanged);
                    // Handlers are attached before Start so that a start, error or finish raised
                    // during Start is not missed.
                    m_CurrentEncodingTask.Start();
                }
            }
        }

        EncodingRequest FindRequest()
        {
            for (int i = 0 ; i < m_EncodingRequests.Count ; i++)
            {
                // RecordHasStarted excludes recordings that are scheduled but not yet begun, which
                // are also not recording. Only a recording that has run and then stopped is
                // eligible.
                if (m_EncodingRequests[i].RecordInfo.Recorder.RecordHasStarted && !m_EncodingRequests[i].RecordInfo.Recorder.IsRecording)
                    return m_EncodingRequests[i];
            }
            return null;
        }

        public enum EncodingState
        {
            Unknown = 0,
            Pending,
            Running,
            Aborted,
            Error,
            Finished
        }

        /// <summary>
        /// Gets the state of an encoding request
        /// </summary>
        /// <param name="ri"></param>
        /// <returns></returns>
        public EncodingState GetEncodingState(VLC.VLC_RecorderManager.RecordInfo ri)
        {
            // Unknown means the record was never queued; entries are never removed, so ended jobs
            // keep their last state.
            if (!m_EncodingStates.ContainsKey(ri)) return EncodingState.Unknown;
            Encoder e = m_EncodingStates[ri];
            if (e == null) return EncodingState.Pending;
            switch (e.State)
            {
                case Encoder.EncoderState.NotStarted: 
                    return EncodingState.Pending;
                case Encoder.EncoderState.Encoding:
                    return EncodingState.Running;
                case Encoder.EncoderState.Error:
                    return EncodingState.Error;
                case Encoder.EncoderState.Finished:
                    return EncodingState.Finished;
                case Encoder.EncoderState.Stopped:
                    return EncodingState.Aborted;
            }
            // This is reached only for an encoder state not listed above.
            return EncodingState.Unknown;

        }

        public Encoder GetEncoder(VLC.VLC_RecorderManager.RecordInfo recorder)
        {
            if (!m_EncodingStates.ContainsKey(recorder)) return null;
            return m_EncodingStates[recorder];
        }

        public int RequestsPendingCount
        {
            get
            {
                // This counts only requests not yet handed to an encoder; the running encoder is
                // not included.
                return m_EncodingRequests.Count;
            }
        }

        void NextEncodingTask()
        {
            m_CurrentEncodingTask.EncodingError -= new EventHandler(m_CurrentEncodingTask_EncodingError);
            m_CurrentEncodingTask.EncodingFinished -= new EventHandler(m_CurrentEncodingTask_EncodingFinished);
            m_CurrentEncodingTask.EncodingStarted -= new EventHandler(m_CurrentEncodingTask_EncodingStarted);
            m_CurrentEncodingTask.EncodingStopped -= new EventHandler(m_CurrentEncodingTask_EncodingStopped);
            m_CurrentEncodingTask.CurrentProgressPercentChanged -= new EventHandler(m_CurrentEncodingTask_CurrentProgressPercentChanged);
            // The encoder is disposed here, so the state-changed event raised afterwards by the
            // caller passes an encoder that has already been disposed.
            m_CurrentEncodingTask.Dispose();
            m_CurrentEncodingTask = null;
            // The queue is checked only after the finished task is cleared, so
            // AllEncodingTaskEnded fires once the last encoder ends and no request is waiting.
            if (m_EncodingRequests.Count == 0)
            {
                if (AllEncodingTaskEnded != null)
                    AllEncodingTaskEnded(this, EventArgs.Empty);
            }
            else ProcessEncodingTask();
        }

        void m_CurrentEncodingTask_CurrentProgressPercentChanged(object sender, EventArgs e)
        {
            if (EncoderProgressChanged != null)
                EncoderProgressChanged(this, (Encoder)sender);
        }

        void m_CurrentEncodingTask_EncodingStarted(object sender, EventArgs e)
        {
            if (EncoderStateChanged != null)
                EncoderStateChanged(this, (Encoder)sender);
        }

        void m_CurrentEncodingTask_EncodingStopped(object sender, EventArgs e)
        {
            // NextEncodingTask runs first, so subscribers see the ended encoder's state only after
            // the next task may already be running.
            NextEncodingTask();
            if (EncoderStateChanged != null)
                EncoderStateChanged(this, (Encoder)sender);
        }

        void m_CurrentEncodingTask_EncodingFinished(object sender, EventArgs e)
        {
            NextEncodingTask();
            if (EncoderStateChanged != null)
                EncoderStateChanged(this, (Encoder)sender);
        }

        void m_CurrentEncodingTask_EncodingError(object sender, EventArgs e)
        {
            NextEncodingTask();
            if (EncoderStateChanged != null)
                EncoderStateChanged(this, (Encoder)sender);
        }
        public void Dispose()
        {
            // Setting the flag first blocks ProcessEncodingTask, so the stop events triggered by
            // Stop cannot start a further queued task.
            m_IsDisposed = true;
            if (m_CurrentEncodingTask != null)
                m_CurrentEncodingTask.Stop();
        }
        #endregion
    }
}
