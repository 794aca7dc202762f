/*
 * Creates, tracks and recycles VLC_Recorder instances wrapped in RecordInfo objects, and raises
 * events when one is created, removed or fails, or when the last one stops recording. Removed
 * records go to a trash list that CreateRecorder draws from before building a new recorder. A side
 * table holds per-record retry state that the recorder error and end-of-input handlers use to
 * decide whether the recorder retries. The record lists are guarded by lock(this), and public
 * readers work on array snapshots.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using FreeMultiPosteTV.Log;

namespace FreeMultiPosteTV.VLC
{
	public class VLC_RecorderManager
	{
		List<RecordInfo> m_Recordings;
		/// <summary>
		/// Maps each live RecordInfo to its InternalRecordInfo; filled in CreateRecorder and
		/// emptied in RemoveRecorder, so a reused record starts again with NbTry at zero.
		/// </summary>
		Hashtable m_RecordingsInfo;

		private class InternalRecordInfo
		{
			public int NbTry;
			public DateTime LastTry;
			/// <summary>
			/// Copied from RecordSourceHasEnd when recording starts; when true, an end of input is
			/// accepted instead of retried.
			/// </summary>
			public bool EndInputAuthorized;
		}

		public class RecordInfo
		{
			private bool m_DeleteFileAtEnd;
			private System.Drawing.Image m_Image;
			private VLC_Recorder m_Recorder;
			private DateTime m_StartedAt;
			private DateTime m_MustEndAt;
			private bool m_Error;
			private string m_ErrorMessage;
			private object m_Tag;

			internal RecordInfo(VLC_Recorder recorder)
			{
				m_Recorder = recorder;
			}

			public bool DeleteFileAtEnd
			{
				get { return m_DeleteFileAtEnd; }
				set { m_DeleteFileAtEnd = value; }
			}

			public System.Drawing.Image Image
			{
				get { return m_Image; }
				internal set { m_Image = value; }
			}

			public VLC_Recorder Recorder
			{
				get { return m_Recorder; }
			}

			public DateTime StartedAt
			{
				get { return m_StartedAt; }
				internal set { m_StartedAt = value; }
			}

			public DateTime MustEndAt
			{
				get { return m_MustEndAt; }
				internal set
				{
					m_MustEndAt = value;
					SetEndDate();
				}
			}

			/// <summary>
			/// DateTime.MaxValue means no end and passes 0; otherwise passes the seconds left, so
			/// an end 90 s from now gives 90, and a past date gives a negative value.
			/// </summary>
			private void SetEndDate()
			{
				if (Recorder != null)
				{
					DateTime infDate = DateTime.MaxValue;
					if (infDate.Equals(m_MustEndAt))
					{
						Recorder.SetAutomatiqueStop(0);
					}
					else
					{
						TimeSpan delta = m_MustEndAt.Subtract(DateTime.Now);
						Recorder.SetAutomatiqueStop(delta.TotalSeconds);
					}
				}
			}

			public bool Error
			{
				get { return m_Error; }
				set { m_Error = value; }
			}

			public string ErrorMessage
			{
				get { return m_ErrorMessage; }
				set { m_ErrorMessage = value; }
			}

			public object Tag
			{
				get { return m_Tag; }
				set { m_Tag = value; }
			}
		}

		public delegate void RecordErrorDelegate(RecordInfo vlc);
		public event RecordErrorDelegate RecordError;

		public delegate void RecordInfoDelegate(RecordInfo vlc);
		public event RecordInfoDelegate RecorderRemoved;
		public event RecordInfoDelegate RecorderCreated;

		public event EventHandler AllRecordingEnded;

		/// <summary>
		/// Records removed from m_Recordings, kept so CreateRecorder can reuse their recorders,
		/// oldest first.
		/// </summary>
		List<RecordInfo> m_RecordingsTrash;

		public VLC_RecorderManager()
		{
			m_RecordingsInfo = new Hashtable();
			m_RecordingsTrash = new List<RecordInfo>();

			m_Recordings = new List<RecordInfo>();

			m_NbRetry = 3;
			m_NbSecondsBeforeRetry = 10;
		}

		public RecordInfo[] Recordings
		{
			get
			{
				lock (this)
				{
					return m_Recordings.ToArray();
				}
			}
		}

		int m_NbRetry;
		public int NbRetry
		{
			get
			{
				return m_NbRetry;
			}
			set
			{
				m_NbRetry = value;
			}
		}

		int m_NbSecondsBeforeRetry;

		public int NbSecondsBeforeRetry
		{
			get
			{
				return m_NbSecondsBeforeRetry;
			}
			set
			{
				m_NbSecondsBeforeRetry = value;
			}
		}

		/// <summary>
		/// Resets every field of a reused record; RecordingFile is assigned before MustEndAt
		/// because the MustEndAt setter immediately pushes the stop delay to the recorder.
		/// RecorderCreated is raised after the lock is released.
		/// </summary>
		public RecordInfo CreateRecorder(System.Drawing.Image image, DateTime mustEndAt, string recordingFile, object recorderTag)
		{
			RecordInfo rec;
			lock (this)
			{
				if (m_RecordingsTrash.Count != 0)
				{
					rec = m_RecordingsTrash[0];
					m_RecordingsTrash.RemoveAt(0);
				}
				else
				{
					rec = new RecordInfo(new VLC_Recorder(null));
				}
				rec.Tag = recorderTag;
				rec.Recorder.RecordingFile = recordingFile;
				rec.Image = image;
				rec.MustEndAt = mustEndAt;
				rec.StartedAt = DateTime.Now;
				rec.Error = false;
				rec.DeleteFileAtEnd = false;
				m_Recordings.Add(rec);
				m_RecordingsInfo.Add(rec, new InternalRecordInfo());
				// Handlers are detached before being added, so a reused recorder calls each
				// handler once.
				rec.Recorder.OnError -= new VLC_Recorder.RecordErrorDelegate(rec_OnError);
				rec.Recorder.EndInput -= new VLC_Recorder.RecordErrorDelegate(rec_EndInput);
				rec.Recorder.OnStopRecording -= new VLC_Recorder.StopRecordingDelegate(rec_OnStopRecording);
				rec.Recorder.Recording -= new EventHandler(rec_Recording);
				rec.Recorder.OnError += new VLC_Recorder.RecordErrorDelegate(rec_OnError);
				rec.Recorder.EndInput += new VLC_Recorder.RecordErrorDelegate(rec_EndInput);
				rec.Recorder.OnStopRecording += new VLC_Recorder.StopRecordingDelegate(rec_OnStopRecording);
				rec.Recorder.Recording += new EventHandler(rec_Recording);
			}

			if (RecorderCreated != null)
			{
				RecorderCreated(rec);
			}

			return rec;
		}

		/// <summary>
		/// Returns at once for a record that is not live, so a second removal neither raises
		/// RecorderRemoved nor adds the record to the trash twice.
		/// </summary>
		public void RemoveRecorder(RecordInfo vLC_Recorder)
		{
			lock (this)
			{
				if (!m_Recordings.Contains(vLC_Recorder))
					return; // nothing to do, already removed

				if (vLC_Recorder.Recorder.IsRecording)
					vLC_Recorder.Recorder.Stop();

				m_RecordingsTrash.Add(vLC_Recorder);

				m_Recordings.Remove(vLC_Recorder);
				m_RecordingsInfo.Remove(vLC_Recorder);

				if (vLC_Recorder.DeleteFileAtEnd)
				{
					try
					{

						File.Delete(vLC_Recorder.Recorder.RecordingFile);
					}
					catch (Exception ex)
					{
						LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToDeleteRecordingFile, ex, this);
					}
					// Cleared so a record reused from the trash does not delete its next file.
					vLC_Recorder.DeleteFileAtEnd = false;
				}
			}

			if (RecorderRemoved != null)
				RecorderRemoved(vLC_Recorder);

		}

		public void RemoveAllRecorder()
		{
			// Each call removes the current head, so the loop ends when the list is empty.
			while (m_Recordings.Count > 0)
				RemoveRecorder(m_Recordings[0]);
		}

		/// <summary>
		/// Raises AllRecordingEnded only when no record in a snapshot of the list is still
		/// recording.
		/// </summary>
		void rec_OnStopRecording(object sender, bool stopOnError)
		{
			RecordInfo[] recordInfo = Recordings;

			foreach (RecordInfo ri in recordInfo)
			{
				if (ri.Recorder.IsRecording)
					return; // still one recording
			}

			if (AllRecordingEnded != null)
				AllRecordingEnded(this, EventArgs.Empty);
		}

		public bool AtLeastOneRecording
		{
			get
			{
				RecordInfo[] recordInfo = Recordings;

				foreach (RecordInfo ri in recordInfo)
				{
					if (ri.Recorder.IsRecording)
						return true; // still one recording
				}

				return false;
			}
		}

		/// <summary>
		/// Runs when a recorder starts recording: refreshes the end-of-input rule and clears the
		/// error state. The sender must belong to a live record, since its RecordInfo is looked up
		/// as the table key.
		/// </summary>
		void rec_Recording(object sender, EventArgs e)
		{
			InternalRecordInfo iri = (InternalRecordInfo)m_RecordingsInfo[FindRecordInfo((VLC_Recorder)sender)];
			iri.EndInputAuthorized = ((VLC_Recorder)sender).RecordSourceHasEnd;
			RecordInfo recordInfo = FindRecordInfo((VLC_Recorder)sender);
			recordInfo.Error = false;
			recordInfo.StartedAt = DateTime.Now;
		}

		/// <summary>
		/// Sets retry only for a source not known to end; for example, a source with
		/// RecordSourceHasEnd true ends with retry false and no error handling.
		/// </summary>
		void rec_EndInput(object sender, ref bool retry)
		{
			retry = ((InternalRecordInfo)m_RecordingsInfo[FindRecordInfo((VLC_Recorder)sender)]).EndInputAuthorized == false; // retry only if not autorized
			if (retry) // retry
				rec_OnError(sender, ref retry);
		}

		/// <summary>
		/// With the default NbRetry of 3, errors one to four each raise NbTry (to 1, 2, 3, 4) and
		/// retry. The fifth error finds 4 &gt; 3 and becomes critical. Each retry blocks the
		/// calling thread for NbSecondsBeforeRetry seconds before returning.
		/// </summary>
		void rec_OnError(object sender, ref bool retry)
		{
			InternalRecordInfo iri = (InternalRecordInfo)m_RecordingsInfo[FindRecordInfo((VLC_Recorder)sender)];
			if (iri.NbTry > NbRetry)
			{
				// we keep info in RecordInfo and specify it's an error ...
				CriticalError((VLC_Recorder)sender);
				retry = false;
			}
			else
			{
				// we prepare retry
				iri.NbTry++;
				LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.RecordingErrorTryOneMoreTime, ((VLC_Recorder)sender).RecordingFile, iri.NbTry.ToString()), this);
				retry = true;
				System.Threading.Thread.Sleep(NbSecondsBeforeRetry * 1000);
			}

			// LastTry is recorded on both paths.
			iri.LastTry = DateTime.Now;
		}

		/// <summary>
		/// Always logs. Error, ErrorMessage and the RecordError event are only set or raised when a
		/// handler is attached.
		/// </summary>
		void CriticalError(VLC_Recorder vLC_Recorder)
		{
			//make this assez heavy, but it's ok, only in error case
			LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.RecordingCriticalError, vLC_Recorder.RecordingFile), this);
			if (RecordError != null)
			{
				RecordInfo recordInfo = FindRecordInfo(vLC_Recorder);
				recordInfo.Error = true;
				recordInfo.ErrorMessage = Messages.UnableToRecord;
				RecordError(recordInfo);
			}
		}

		/// <summary>
		/// Compares recorders by reference and returns null for a recorder whose record is not
		/// live, for example one sitting in the trash.
		/// </summary>
		RecordInfo FindRecordInfo(VLC_Recorder vLC_Recorder)
		{
			lock (this)
			{
				foreach (RecordInfo ri in m_Recordings)
				{
					if (ri.Recorder == vLC_Recorder)
						return ri;
				}
			}
			return null;
		}

		/// <summary>
		/// Stops recorders but leaves their records in the live list; RemoveRecorder is still
		/// needed to recycle them.
		/// </summary>
		public void StopAllRecordings()
		{
			RecordInfo[] recordInfo = Recordings;

			foreach (RecordInfo ri in recordInfo)
			{
				if (ri.Recorder.IsRecording)
					ri.Recorder.Stop();
			}
		}
	}
}
