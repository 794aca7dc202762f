using System;
using System.Collections.Generic;
using System.Threading;
using LibVLCSharp.Shared;

namespace FreeMultiPosteTV.VLC
{
	/// <summary>
	/// Enregistre un média dans RecordingFile par la sortie de flux (sout) de libvlc, sans affichage.
	/// Les événements sont levés sur un thread de travail.
	/// </summary>
	public class VLC_Recorder
	{
		#region Profils

		/// <summary>
		/// Profil d'enregistrement d'un flux vidéo : Command est l'option sout de libvlc, {0} y désigne
		/// le fichier d'enregistrement.
		/// </summary>
		[Serializable]
		public class VideoRecordingProfile
		{
			private string m_Name;
			private string m_Command;
			private string m_FileExtension;

			public string Name
			{
				get { return m_Name; }
				set { m_Name = value; }
			}

			public string Command
			{
				get { return m_Command; }
				set { m_Command = value; }
			}

			public string FileExtension
			{
				get { return m_FileExtension; }
				set { m_FileExtension = value; }
			}
		}

		/// <summary>
		/// Profil d'enregistrement d'un flux audio seul : le son est réencodé en Format à BitrateKBS.
		/// </summary>
		[Serializable]
		public class AudioRecordingProfile
		{
			private string m_Name;
			private string m_Format;
			private string m_BitrateKBS;
			private string m_FileExtension;

			public string Name
			{
				get { return m_Name; }
				set { m_Name = value; }
			}

			public string Format
			{
				get { return m_Format; }
				set { m_Format = value; }
			}

			public string BitrateKBS
			{
				get { return m_BitrateKBS; }
				set { m_BitrateKBS = value; }
			}

			public string FileExtension
			{
				get { return m_FileExtension; }
				set { m_FileExtension = value; }
			}

			/// <summary>
			/// Options libvlc du profil pour StartRecording ({0} : le fichier d'enregistrement).
			/// </summary>
			public string Command
			{
				get
				{
					string mux;
					switch (m_Format)
					{
						case "vorb":
						case "spx":
						case "flac":
							mux = "ogg";
							break;
						case "mp4a":
							mux = "mp4";
							break;
						default:
							mux = "raw";
							break;
					}
					return ":sout=#transcode{acodec=" + m_Format + ",ab=" + m_BitrateKBS + ",channels=2}:std{access=file,mux=" + mux + ",dst=\"{0}\"} :no-sout-video";
				}
			}
		}

		#endregion

		#region Evénements

		public delegate void RecordErrorDelegate(object sender, ref bool retry);
		public delegate void StopRecordingDelegate(object sender, bool stopOnError);

		/// <summary>
		/// Erreur de lecture de la source : retry = true relance l'enregistrement.
		/// </summary>
		public event RecordErrorDelegate OnError;
		/// <summary>
		/// Fin de la source : retry = true relance l'enregistrement.
		/// </summary>
		public event RecordErrorDelegate EndInput;
		public event StopRecordingDelegate OnStopRecording;
		/// <summary>
		/// Les données de la source arrivent dans le fichier.
		/// </summary>
		public event EventHandler Recording;

		#endregion

		#region Attributs

		/// <summary>
		/// Enregistrement direct du flux, sans réencodage, quand aucune commande n'est donnée.
		/// </summary>
		private const string DefaultCommand = ":sout=#std{access=file,mux=ts,dst=\"{0}\"}";

		private readonly object m_Lock = new object();
		private LibVLC m_LibVLC;
		private MediaPlayer m_MediaPlayer;
		private string m_RecordingFile;
		private string m_Mrl;
		private string m_Command;
		private bool m_IsRecording;
		private bool m_RecordHasStarted;
		private bool m_RecordSourceHasEnd;
		private int m_Generation;
		private DateTime m_StopAt = DateTime.MaxValue;
		private Timer m_StopTimer;

		#endregion

		/// <summary>
		/// argv : options de libvlc en plus des sorties audio et vidéo muettes (null si aucune).
		/// </summary>
		public VLC_Recorder(string[] argv)
		{
			List<string> args = new List<string>();
			args.Add("--vout=dummy");
			args.Add("--aout=dummy");
			if (argv != null)
				args.AddRange(argv);
			m_LibVLC = VLC.CreateLibVLC(args.ToArray());
			m_MediaPlayer = new MediaPlayer(m_LibVLC);
			m_MediaPlayer.Playing += new EventHandler<EventArgs>(m_MediaPlayer_Playing);
			m_MediaPlayer.EndReached += new EventHandler<EventArgs>(m_MediaPlayer_EndReached);
			m_MediaPlayer.EncounteredError += new EventHandler<EventArgs>(m_MediaPlayer_EncounteredError);
		}

		#region Propriétés

		public string RecordingFile
		{
			get { return m_RecordingFile; }
			set { m_RecordingFile = value; }
		}

		/// <summary>
		/// De StartRecording jusqu'à l'arrêt (Stop, arrêt automatique, fin ou erreur sans relance).
		/// </summary>
		public bool IsRecording
		{
			get { return m_IsRecording; }
		}

		/// <summary>
		/// La source a été ouverte et ses données arrivent dans le fichier.
		/// </summary>
		public bool RecordHasStarted
		{
			get { return m_RecordHasStarted; }
		}

		/// <summary>
		/// La source a une durée (un fichier) : sa fin est normale. Un flux en direct n'en a pas.
		/// </summary>
		public bool RecordSourceHasEnd
		{
			get { return m_RecordSourceHasEnd; }
		}

		#endregion

		#region Méthodes publiques

		/// <summary>
		/// Enregistre mrl (chemin ou URL) dans RecordingFile. recordingCommand : la commande d'un profil
		/// (VideoRecordingProfile.Command, AudioRecordingProfile.Command) où {0} est le fichier ; null
		/// pour copier le flux tel quel (MPEG TS).
		/// </summary>
		public void StartRecording(string mrl, string recordingCommand)
		{
			if (m_IsRecording)
				Stop();

			lock (m_Lock)
			{
				m_Mrl = mrl;
				m_Command = string.IsNullOrEmpty(recordingCommand) ? DefaultCommand : recordingCommand;
				m_IsRecording = true;
				m_RecordHasStarted = false;
				m_RecordSourceHasEnd = false;
				StartInput(false);
				ArmAutomatiqueStop();
			}
		}

		public void Stop()
		{
			StopRecording(false);
		}

		/// <summary>
		/// Arrête l'enregistrement dans seconds secondes (0 : pas d'arrêt automatique ; négatif : dès
		/// le début).
		/// </summary>
		public void SetAutomatiqueStop(double seconds)
		{
			lock (m_Lock)
			{
				if (seconds == 0)
					m_StopAt = DateTime.MaxValue;
				else
					m_StopAt = DateTime.Now.AddSeconds(seconds);

				if (m_IsRecording)
					ArmAutomatiqueStop();
			}
		}

		#endregion

		#region Méthodes privées

		private void StartInput(bool append)
		{
			m_Generation++;
			using (Media media = VLC.CreateMedia(m_LibVLC, m_Mrl))
			{
				// Plusieurs options se suivent, séparées par " :"
				foreach (string option in m_Command.Replace("{0}", m_RecordingFile).Split(new string[] { " :" }, StringSplitOptions.RemoveEmptyEntries))
				{
					string opt = option.Trim();
					media.AddOption(opt.StartsWith(":") ? opt : ":" + opt);
				}
				// Une relance complète le fichier au lieu de l'écraser
				if (append)
					media.AddOption(":sout-file-append");
				m_MediaPlayer.Play(media);
			}
		}

		private void ArmAutomatiqueStop()
		{
			if (m_StopTimer != null)
			{
				m_StopTimer.Dispose();
				m_StopTimer = null;
			}
			if (m_StopAt == DateTime.MaxValue)
				return;

			double ms = Math.Max(0, m_StopAt.Subtract(DateTime.Now).TotalMilliseconds);
			m_StopTimer = new Timer(new TimerCallback(AutomatiqueStop), null, (long)ms, Timeout.Infinite);
		}

		private void AutomatiqueStop(object state)
		{
			StopRecording(false);
		}

		private void StopRecording(bool stopOnError)
		{
			lock (m_Lock)
			{
				if (!m_IsRecording)
					return;
				m_IsRecording = false;
				m_Generation++;
				if (m_StopTimer != null)
				{
					m_StopTimer.Dispose();
					m_StopTimer = null;
				}
				m_MediaPlayer.Stop();
			}

			if (OnStopRecording != null)
				OnStopRecording(this, stopOnError);
		}

		/// <summary>
		/// Fin ou erreur de la source : demande s'il faut relancer, sinon arrête.
		/// </summary>
		private void InputEnded(bool error, int generation)
		{
			lock (m_Lock)
			{
				if (!m_IsRecording || generation != m_Generation)
					return;
			}

			bool retry = false;
			RecordErrorDelegate handler = error ? OnError : EndInput;
			if (handler != null)
				handler(this, ref retry);

			if (retry)
			{
				lock (m_Lock)
				{
					if (!m_IsRecording)
						return;
					m_MediaPlayer.Stop();
					m_RecordHasStarted = false;
					StartInput(true);
				}
			}
			else
			{
				StopRecording(error || !m_RecordSourceHasEnd);
			}
		}

		// Les événements de libvlc ne doivent pas rappeler libvlc sur son propre thread :
		// la suite est faite sur un thread de travail.

		private void m_MediaPlayer_Playing(object sender, EventArgs e)
		{
			int generation = m_Generation;
			ThreadPool.QueueUserWorkItem(delegate
			{
				lock (m_Lock)
				{
					if (!m_IsRecording || generation != m_Generation)
						return;
					m_RecordHasStarted = true;
					m_RecordSourceHasEnd = m_MediaPlayer.Length > 0;
				}
				if (Recording != null)
					Recording(this, EventArgs.Empty);
			});
		}

		private void m_MediaPlayer_EndReached(object sender, EventArgs e)
		{
			int generation = m_Generation;
			ThreadPool.QueueUserWorkItem(delegate { InputEnded(false, generation); });
		}

		private void m_MediaPlayer_EncounteredError(object sender, EventArgs e)
		{
			int generation = m_Generation;
			ThreadPool.QueueUserWorkItem(delegate { InputEnded(true, generation); });
		}

		#endregion
	}
}
