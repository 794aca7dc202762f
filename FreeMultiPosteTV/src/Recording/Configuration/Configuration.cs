/*
 * Holds the application's recording settings: output folders, password and retry options, window
 * placement, shutdown and playback flags, and two arrays of VLC recording profiles with the index
 * chosen in each. The object is a plain bag of get/set properties whose setters store whatever
 * they are given, with no checks. CreateDefault builds a fully populated instance, and the static
 * Instance slot lets the rest of the program share one configuration. CreateDefault never fills
 * that slot itself, so a caller has to assign Instance before any code reads settings through it.
 */
using System.Windows.Forms;
using System.Drawing;
using static FreeMultiPosteTV.VLC.VLC_Recorder;

namespace FreeMultiPosteTV.Recording.Configuration
{
	/// <summary>
	/// Configuration du RecordingController
	/// </summary>
	public class Configuration
	{
		/// <summary>
		/// Shared slot behind Instance. It is null until some caller assigns it, and nothing here
		/// locks around reads or writes.
		/// </summary>
		private static Configuration m_Instance;
		
		/// <summary>
		/// Plain pass-through to m_Instance. Reading it before anything has been assigned returns
		/// null, so callers that dereference it depend on setup having run first.
		/// </summary>
		public static Configuration Instance {
			get { return m_Instance; }
			set { m_Instance = value; }
		}
		
		
		/// <summary>
		/// CreateDefault sets this to the relative name "Records". Nothing in this class makes it
		/// absolute or checks that the folder exists.
		/// </summary>
		private string m_RecordingPath;
		/// <summary>
		/// Chemin d'accès pour les enregistrements VLC
		/// </summary>
		public string RecordingPath
		{
			get { return m_RecordingPath; }
			set { m_RecordingPath = value; }
		}
		
		/// <summary>
		/// Defaults to the same "Records" folder as RecordingPath, so snapshots and recordings
		/// share one folder unless one of them is changed.
		/// </summary>
		private string m_SnapshotPath;
		/// <summary>
		/// Chemin d'accès pour les prises de vue VLC
		/// </summary>
		public string SnapshotPath
		{
			get { return m_SnapshotPath; }
			set { m_SnapshotPath = value; }
		}
		
		private bool m_AskPasswordToSchedule;
		/// <summary>
		/// Indique si l'application doit demander le mot de passe lors de l'ajout d'une programmation
		/// </summary>
		public bool AskPasswordToSchedule
		{
			get { return m_AskPasswordToSchedule; }
			set { m_AskPasswordToSchedule = value; }
		}
		
		/// <summary>
		/// A Rectangle holds X, Y, Width and Height. The default (30,30,350,300) places a 350×300
		/// window with its top-left corner at 30,30.
		/// </summary>
		private Rectangle m_WindowLocationSize;
		/// <summary>
		/// Indique la dernière taille et positionnement
		/// </summary>
		public Rectangle WindowLocationSize
		{
			get { return m_WindowLocationSize; }
			set { m_WindowLocationSize = value; }
		}
				
		/// <summary>
		/// Uses the Windows Forms enum. CreateDefault sets it to Normal, neither minimized nor
		/// maximized.
		/// </summary>
		private FormWindowState m_WindowState;
		/// <summary>
		/// Indique l'état de la fenêtre
		/// </summary>
		public FormWindowState WindowState
		{
			get { return m_WindowState; }
			set { m_WindowState = value; }
		}
				
		/// <summary>
		/// Defaults to 10. The setter accepts any int, including zero or a negative number.
		/// </summary>
		private int m_NbSecondsBeforeRetry;
		/// <summary>
		/// Temps en secondes avant nouvelle tentative d'enregistrement
		/// </summary>
		public int NbSecondsBeforeRetry
		{
			get { return m_NbSecondsBeforeRetry; }
			set { m_NbSecondsBeforeRetry = value; }
		}
		
		/// <summary>
		/// Defaults to 3. As with the delay above, the value is stored without any range check.
		/// </summary>
		private int m_NbRetry;
		/// <summary>
		/// Nombre de tentatives d'enregistrement
		/// </summary>
		public int NbRetry
		{
			get { return m_NbRetry; }
			set { m_NbRetry = value; }
		}
		
		/// <summary>
		/// Array of profiles whose Command carries a VLC ":sout" chain. The setter stores the
		/// caller's array reference as given. A replacement array can differ in length from the 10
		/// entries CreateDefault builds.
		/// </summary>
		private VideoRecordingProfile[] m_VideoRecordingProfile;
		/// <summary>
		/// Liste de profiles d'enregistrements vidéos VLC
		/// </summary>
		public VideoRecordingProfile[] VideoRecordingProfile
		{
			get { return m_VideoRecordingProfile; }
			set { m_VideoRecordingProfile = value; }
		}
		
		/// <summary>
		/// CreateDefault fills this with 17 entries that give a codec name and bitrate as strings,
		/// not a sout command. The setter stores the array reference it receives.
		/// </summary>
		private AudioRecordingProfile[] m_AudioRecordingProfile;
		/// <summary>
		/// Liste des profiles d'enregistrements audios VLC
		/// </summary>
		public AudioRecordingProfile[] AudioRecordingProfile
		{
			get { return m_AudioRecordingProfile; }
			set { m_AudioRecordingProfile = value; }
		}
		
		/// <summary>
		/// Any int is accepted, so this only selects a profile when it lies within the bounds of
		/// AudioRecordingProfile. The default 2 picks "MP3 192 Kb/s".
		/// </summary>
		private int m_SelectedAudioRecordingProfileIndex;
		/// <summary>
		/// Indique l'index sélectionné de la liste des profiles d'enregistrement audio VLC
		/// </summary>
		public int SelectedAudioRecordingProfileIndex
		{
			get { return m_SelectedAudioRecordingProfileIndex; }
			set { m_SelectedAudioRecordingProfileIndex = value; }
		}
		
		/// <summary>
		/// Works like the audio index but for VideoRecordingProfile. The default 0 picks "MPEG PS",
		/// the plain file copy with no transcoding.
		/// </summary>
		private int m_SelectedVideoRecordingProfileIndex;
		/// <summary>
		/// Indique l'index sélectionné de la liste des profiles d'enregistrement vidéo VLC
		/// </summary>
		public int SelectedVideoRecordingProfileIndex
		{
			get { return m_SelectedVideoRecordingProfileIndex; }
			set { m_SelectedVideoRecordingProfileIndex = value; }
		}
		
		/// <summary>
		/// CreateDefault sets this to false as its final step, after building the profile arrays.
		/// </summary>
		private bool m_ForceShutdownWhenRequired;
		/// <summary>
		/// Indique si on doit forcer l'extinction quand cochée
		/// </summary>
		public bool ForceShutdownWhenRequired
		{
			get { return m_ForceShutdownWhenRequired; }
			set { m_ForceShutdownWhenRequired = value; }
		}
		
		/// <summary>
		/// Defaults to true, so by default playback is stopped before a recording starts.
		/// </summary>
		private bool m_StopAllMediaPlayingBeforeRecording;
		/// <summary>
		/// Indique si on arrête toutes les lectures avant d'enregistrer
		/// </summary>
		public bool StopAllMediaPlayingBeforeRecording
		{
			get { return m_StopAllMediaPlayingBeforeRecording; }
			set { m_StopAllMediaPlayingBeforeRecording = value; }
		}
		
		/// <summary>
		/// Defaults to false, so by default a live recording's file is kept.
		/// </summary>
		private bool m_AutomaticallyDeleteRecordingFileFromUserLiveRecord;
		/// <summary>
		/// Indique si on efface automatiquement un fichier enregistré par VLC depuis un live
		/// </summary>
		public bool AutomaticallyDeleteRecordingFileFromUserLiveRecord
		{
			get { return m_AutomaticallyDeleteRecordingFileFromUserLiveRecord; }
			set { m_AutomaticallyDeleteRecordingFileFromUserLiveRecord = value; }
		}
		
		/// <summary>
		/// Crée une nouvelle configuration par défaut
		/// </summary>
		public static Configuration CreateDefault() {
			// Uses the implicit parameterless constructor and writes the backing fields directly
			// rather than going through the properties. Every call returns a fresh object with its
			// own arrays.
			Configuration configuration = new Configuration();
			// A relative path. Where it lands on disk depends on how it is resolved when the path
			// is used.
			configuration.m_RecordingPath = "Records";
			configuration.m_SnapshotPath = "Records";
			configuration.m_AskPasswordToSchedule = true;
			configuration.m_WindowLocationSize = new Rectangle(30,30,350,300);
			configuration.m_WindowState = FormWindowState.Normal;
			configuration.m_NbSecondsBeforeRetry = 10;
			configuration.m_NbRetry = 3;
			configuration.m_StopAllMediaPlayingBeforeRecording = true;
			configuration.m_SelectedVideoRecordingProfileIndex = 0;
			// Index 2 in the audio array built below is the 192 Kb/s MP3 entry.
			configuration.m_SelectedAudioRecordingProfileIndex = 2;
			configuration.m_AutomaticallyDeleteRecordingFileFromUserLiveRecord = false;
			
			
			// Every slot from 0 to 9 is assigned below, so no entry of the default array is null.
			configuration.m_VideoRecordingProfile = new VideoRecordingProfile[10];
			configuration.m_VideoRecordingProfile[0] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[0].Name = "MPEG PS";
			// In a verbatim string, "" yields one quote character, so the file destination becomes
			// dst="{0}" with the {0} slot inside quotes. The chain has no transcode step, so the
			// incoming stream is written to a file unchanged, wrapped in an MPEG program stream
			// (mux=ps). A trailing space follows the closing brace.
			configuration.m_VideoRecordingProfile[0].Command = @":sout=#duplicate{dst=std{access=file,mux=ps,dst=""{0}""}} ";
			configuration.m_VideoRecordingProfile[0].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[1] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[1].Name = "MPEG TS";
			// Same as entry 0 except mux=ts, which writes an MPEG transport stream, while the
			// extension stays "mpg".
			configuration.m_VideoRecordingProfile[1].Command = @":sout=#duplicate{dst=std{access=file,mux=ts,dst=""{0}""}} ";
			configuration.m_VideoRecordingProfile[1].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[2] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[2].Name = "MP2V 2048 MPEG PS";
			// This transcodes to MPEG-2 video at 2048 kb/s and 25 fps, with 128 kb/s stereo MP3
			// audio. Unlike entries 0 and 1, the duplicate also sends the stream to display, so it
			// plays while it records.
			configuration.m_VideoRecordingProfile[2].Command = @":sout=#transcode{vcodec=mp2v,vb=2048,fps=25,scale=1,acodec=mp3,ab=128,channels=2}:duplicate{dst=display,dst=std{access=file,mux=ps,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[2].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[3] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[3].Name = "MP2V 2048 MPEG TS";
			// Same transcode as entry 2, including the display destination, but the file is muxed
			// as a transport stream.
			configuration.m_VideoRecordingProfile[3].Command = @":sout=#transcode{vcodec=mp2v,vb=2048,fps=25,scale=1,acodec=mp3,ab=128,channels=2}:duplicate{dst=display,dst=std{access=file,mux=ts,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[3].FileExtension = "mpg";

			configuration.m_VideoRecordingProfile[4] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[4].Name = "MP2V 1024 MPEG PS";
			// Identical to entry 2 except the video bitrate is 1024 kb/s, half of 2048.
			configuration.m_VideoRecordingProfile[4].Command = @":sout=#transcode{vcodec=mp2v,vb=1024,fps=25,scale=1,acodec=mp3,ab=128,channels=2}:duplicate{dst=display,dst=std{access=file,mux=ps,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[4].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[5] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[5].Name = "MP2V 1024 MPEG TS";
			// Transport-stream version of entry 4 at 1024 kb/s.
			configuration.m_VideoRecordingProfile[5].Command = @":sout=#transcode{vcodec=mp2v,vb=1024,fps=25,scale=1,acodec=mp3,ab=128,channels=2}:duplicate{dst=display,dst=std{access=file,mux=ts,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[5].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[6] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[6].Name = "MP2V 512 MPEG PS";
			// The 512 kb/s PS variant. Audio stays at 128 kb/s MP3 stereo and the frame rate at
			// 25.
			configuration.m_VideoRecordingProfile[6].Command = @":sout=#transcode{vcodec=mp2v,vb=512,fps=25,scale=1,acodec=mp3,ab=128,channels=2}:duplicate{dst=display,dst=std{access=file,mux=ps,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[6].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[7] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[7].Name = "MP2V 512 MPEG TS";
			// Transport-stream version of entry 6 at 512 kb/s.
			configuration.m_VideoRecordingProfile[7].Command = @":sout=#transcode{vcodec=mp2v,vb=512,fps=25,scale=1,acodec=mp3,ab=128,channels=2}:duplicate{dst=display,dst=std{access=file,mux=ts,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[7].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[8] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[8].Name = "H264 MPGA 512";
			// Transcodes to H.264 video at 512 kb/s with MPEG audio at 192 kb/s, and sets no fps.
			// It has no display destination, so nothing is shown while recording. The output is
			// muxed as TS but still gets the "mpg" extension.
			configuration.m_VideoRecordingProfile[8].Command = @":sout=#transcode{vcodec=h264,vb=512,scale=1,acodec=mpga,ab=192,channels=2}:duplicate{dst=std{access=file,mux=ts,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[8].FileExtension = "mpg";
			
			configuration.m_VideoRecordingProfile[9] = new VideoRecordingProfile();
			configuration.m_VideoRecordingProfile[9].Name = "H264 MPGA 256";
			// Same as entry 8 with the video bitrate halved to 256 kb/s.
			configuration.m_VideoRecordingProfile[9].Command = @":sout=#transcode{vcodec=h264,vb=256,scale=1,acodec=mpga,ab=192,channels=2}:duplicate{dst=std{access=file,mux=ts,dst=""{0}""}}";
			configuration.m_VideoRecordingProfile[9].FileExtension = "mpg";

			
			// Slots 0 to 16 are each assigned below. Each entry stores FileExtension, Name, Format
			// and BitrateKBS, with the bitrate kept as a string.
			configuration.m_AudioRecordingProfile = new AudioRecordingProfile[17];
			
			configuration.m_AudioRecordingProfile[0] = new AudioRecordingProfile();
			// For this entry, as for most, the file extension equals the Format codec name.
			configuration.m_AudioRecordingProfile[0].FileExtension = "mp3";
			configuration.m_AudioRecordingProfile[0].Name = "MP3 64 Kb/s";
			configuration.m_AudioRecordingProfile[0].Format = "mp3";
			configuration.m_AudioRecordingProfile[0].BitrateKBS = "64";
			
			configuration.m_AudioRecordingProfile[1] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[1].FileExtension = "mp3";
			configuration.m_AudioRecordingProfile[1].Name = "MP3 128 Kb/s";
			configuration.m_AudioRecordingProfile[1].Format = "mp3";
			configuration.m_AudioRecordingProfile[1].BitrateKBS = "128";
			
			configuration.m_AudioRecordingProfile[2] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[2].FileExtension = "mp3";
			configuration.m_AudioRecordingProfile[2].Name = "MP3 192 Kb/s";
			configuration.m_AudioRecordingProfile[2].Format = "mp3";
			configuration.m_AudioRecordingProfile[2].BitrateKBS = "192";
			
			configuration.m_AudioRecordingProfile[3] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[3].FileExtension = "mp3";
			configuration.m_AudioRecordingProfile[3].Name = "MP3 256 Kb/s";
			configuration.m_AudioRecordingProfile[3].Format = "mp3";
			configuration.m_AudioRecordingProfile[3].BitrateKBS = "256";
			
			configuration.m_AudioRecordingProfile[4] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[4].FileExtension = "mpga";
			// The MPEG Audio pair uses "mpga" for both extension and format, at 128 and 256.
			configuration.m_AudioRecordingProfile[4].Name = "MPEG Audio 128 Kb/s";
			configuration.m_AudioRecordingProfile[4].Format = "mpga";
			configuration.m_AudioRecordingProfile[4].BitrateKBS = "128";
			
			configuration.m_AudioRecordingProfile[5] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[5].FileExtension = "mpga";
			configuration.m_AudioRecordingProfile[5].Name = "MPEG Audio 256 Kb/s";
			configuration.m_AudioRecordingProfile[5].Format = "mpga";
			configuration.m_AudioRecordingProfile[5].BitrateKBS = "256";
			
			configuration.m_AudioRecordingProfile[6] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[6].FileExtension = "mp2a";
			// The name describes MPEG-1 Layer 2 audio. Format and extension are both "mp2a".
			configuration.m_AudioRecordingProfile[6].Name = "MPEG-1-Layer 2 - Audio : format DVD 128 Kb/s";
			configuration.m_AudioRecordingProfile[6].Format = "mp2a";
			configuration.m_AudioRecordingProfile[6].BitrateKBS = "128";
			
			configuration.m_AudioRecordingProfile[7] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[7].FileExtension = "mp2a";
			configuration.m_AudioRecordingProfile[7].Name = "MPEG-1-Layer 2 - Audio : format DVD 256 Kb/s";
			configuration.m_AudioRecordingProfile[7].Format = "mp2a";
			configuration.m_AudioRecordingProfile[7].BitrateKBS = "256";
			
			configuration.m_AudioRecordingProfile[8] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[8].FileExtension = "mp4a";
			// Entries 8 to 16 carry "(Expérimental)" in their display name. The code treats them
			// no differently from the others.
			configuration.m_AudioRecordingProfile[8].Name = "(Expérimental) MPEG-4 audio : format Apple quicktime 128 Kb/s";
			configuration.m_AudioRecordingProfile[8].Format = "mp4a";
			configuration.m_AudioRecordingProfile[8].BitrateKBS = "128";
			
			configuration.m_AudioRecordingProfile[9] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[9].FileExtension = "mp4a";
			configuration.m_AudioRecordingProfile[9].Name = "(Expérimental) MPEG-4 audio : format Apple quicktime 256 Kb/s";
			configuration.m_AudioRecordingProfile[9].Format = "mp4a";
			configuration.m_AudioRecordingProfile[9].BitrateKBS = "256";
			
			configuration.m_AudioRecordingProfile[10] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[10].FileExtension = "a52";
			// AC3 entries use "a52" both as the codec name and as the file extension.
			configuration.m_AudioRecordingProfile[10].Name = "(Expérimental) AC3 dolby digital 128 Kb/s";
			configuration.m_AudioRecordingProfile[10].Format = "a52";
			configuration.m_AudioRecordingProfile[10].BitrateKBS = "128";
			
			configuration.m_AudioRecordingProfile[11] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[11].FileExtension = "a52";
			configuration.m_AudioRecordingProfile[11].Name = "(Expérimental) AC3 dolby digital 256 Kb/s";
			configuration.m_AudioRecordingProfile[11].Format = "a52";
			configuration.m_AudioRecordingProfile[11].BitrateKBS = "256";
			
			configuration.m_AudioRecordingProfile[12] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[12].FileExtension = "ogg";
			configuration.m_AudioRecordingProfile[12].Name = "(Expérimental) Vorbis 128 Kb/s";
			// Vorbis is the one entry where Format ("vorb") differs from FileExtension ("ogg").
			// Code that builds a file name from Format instead of FileExtension would produce a
			// different name here.
			configuration.m_AudioRecordingProfile[12].Format = "vorb";
			configuration.m_AudioRecordingProfile[12].BitrateKBS = "128";
			
			configuration.m_AudioRecordingProfile[13] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[13].FileExtension = "ogg";
			configuration.m_AudioRecordingProfile[13].Name = "(Expérimental) Vorbis 256 Kb/s";
			configuration.m_AudioRecordingProfile[13].Format = "vorb";
			configuration.m_AudioRecordingProfile[13].BitrateKBS = "256";
			
			configuration.m_AudioRecordingProfile[14] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[14].FileExtension = "flac";
			configuration.m_AudioRecordingProfile[14].Name = "(Expérimental) FLAC : Codec de compression audio sans perte";
			configuration.m_AudioRecordingProfile[14].Format = "flac";
			// A bitrate of "128" is stored even though the name shows none. The entry follows the
			// same four-field shape as the rest.
			configuration.m_AudioRecordingProfile[14].BitrateKBS = "128";
			
			configuration.m_AudioRecordingProfile[15] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[15].FileExtension = "spx";
			// Speex entries use "spx" for both codec and extension. The two differ only in
			// bitrate, 128 here and 256 in entry 16.
			configuration.m_AudioRecordingProfile[15].Name = "(Expérimental) Speex : format de compression open source spécialisé dans les échantillons vocaux. 128 Kb/s";
			configuration.m_AudioRecordingProfile[15].Format = "spx";
			configuration.m_AudioRecordingProfile[15].BitrateKBS = "128";

			// Last of the 17 slots. After this line both default arrays are fully populated.
			configuration.m_AudioRecordingProfile[16] = new AudioRecordingProfile();
			configuration.m_AudioRecordingProfile[16].FileExtension = "spx";
			configuration.m_AudioRecordingProfile[16].Name = "(Expérimental) Speex : format de compression open source spécialisé dans les échantillons vocaux. 256 Kb/s";
			configuration.m_AudioRecordingProfile[16].Format = "spx";
			configuration.m_AudioRecordingProfile[16].BitrateKBS = "256";
			
			configuration.m_ForceShutdownWhenRequired = false;
			// The new object is returned without being stored in Instance. A caller that wants it
			// shared assigns it there.
			return configuration;
		}
		
	}
}
