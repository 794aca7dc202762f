using System;
using System.Collections.Generic;
using System.Drawing;
using LibVLCSharp.Shared;

namespace FreeMultiPosteTV.VLC
{
	/// <summary>
	/// Lecteur libvlc (LibVLCSharp) : la vidéo est dessinée dans la fenêtre donnée par SetParent.
	/// Les événements de libvlc arrivent sur les threads de libvlc.
	/// </summary>
	public class VLC
	{
		#region Enums et délégués

		/// <summary>
		/// Etat de la lecture en cours, dans l'ordre où il évolue.
		/// </summary>
		public enum VlcState
		{
			Init,
			Opening,
			Buffering,
			Playing,
			End,
			Error
		}

		/// <summary>
		/// Aspects proposés, dans l'ordre où les commandes les font défiler.
		/// </summary>
		public enum VlcAspect
		{
			Aucun,
			aspect_1_1,
			aspect_4_3,
			aspect_16_9,
			aspect_16_10,
			aspect_221_100,
			aspect_5_4
		}

		/// <summary>
		/// Modes de désentrelacement de libvlc (Desactive = aucun).
		/// </summary>
		public enum VlcDesentrelacement
		{
			Desactive,
			Fondu,
			Bob,
			Neglige,
			Lineaire,
			Moyenne,
			X
		}

		public delegate void InputStateChangedDelegate(VLC sender, VlcState newState);

		#endregion

		#region Evénements

		public event EventHandler OnPlay;
		public event EventHandler OnStop;
		public event EventHandler FullscreenChanged;
		public event EventHandler CropChanged;
		public event InputStateChangedDelegate InputStateChanged;

		#endregion

		#region Attributs

		private static bool m_CoreInitialized;

		private LibVLC m_LibVLC;
		private MediaPlayer m_MediaPlayer;
		private bool m_ManageFullscreen = true;
		private bool m_ManageCrop = true;
		private bool m_Fullscreen;
		private Rectangle m_Crop = Rectangle.Empty;
		private bool m_IsPlaying;
		private VlcState m_State = VlcState.Init;

		#endregion

		/// <summary>
		/// Crée le lecteur. argv : options de libvlc (ex. "--aout=dummy"), vout : module de sortie vidéo
		/// (vide pour celui par défaut).
		/// </summary>
		public VLC(string[] argv, string vout)
		{
			List<string> args = new List<string>();
			if (argv != null)
				args.AddRange(argv);
			if (!string.IsNullOrEmpty(vout))
				args.Add("--vout=" + vout);

			m_LibVLC = CreateLibVLC(args.ToArray());
			m_MediaPlayer = new MediaPlayer(m_LibVLC);
			// Souris et clavier restent à la fenêtre hôte
			m_MediaPlayer.EnableMouseInput = false;
			m_MediaPlayer.EnableKeyInput = false;

			m_MediaPlayer.Opening += new EventHandler<EventArgs>(m_MediaPlayer_Opening);
			m_MediaPlayer.Buffering += new EventHandler<MediaPlayerBufferingEventArgs>(m_MediaPlayer_Buffering);
			m_MediaPlayer.Playing += new EventHandler<EventArgs>(m_MediaPlayer_Playing);
			m_MediaPlayer.EndReached += new EventHandler<EventArgs>(m_MediaPlayer_EndReached);
			m_MediaPlayer.EncounteredError += new EventHandler<EventArgs>(m_MediaPlayer_EncounteredError);
		}

		/// <summary>
		/// Instance libvlc partagée par le lecteur et l'enregistreur (charge libvlc au premier appel).
		/// </summary>
		internal static LibVLC CreateLibVLC(string[] args)
		{
			lock (typeof(VLC))
			{
				if (!m_CoreInitialized)
				{
					Core.Initialize();
					m_CoreInitialized = true;
				}
			}
			return new LibVLC(args);
		}

		/// <summary>
		/// Forme libvlc d'une adresse : un chemin local ou une URL (http://, udp://, rtsp://, file:// ...).
		/// </summary>
		internal static Media CreateMedia(LibVLC libVLC, string mrl)
		{
			Uri uri;
			// "C:\..." se lit comme une URL de schéma "c" : un schéma d'une lettre est un lecteur Windows
			if (Uri.TryCreate(mrl, UriKind.Absolute, out uri) && !uri.IsFile && uri.Scheme.Length > 1)
				return new Media(libVLC, mrl, FromType.FromLocation);
			if (mrl.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
				return new Media(libVLC, mrl, FromType.FromLocation);
			return new Media(libVLC, mrl, FromType.FromPath);
		}

		/// <summary>
		/// Dessine la vidéo dans la fenêtre handle (libvlc suit d'elle-même sa taille).
		/// </summary>
		public void SetParent(IntPtr handle, Size size)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
				m_MediaPlayer.XWindow = (uint)handle.ToInt64();
			else
				m_MediaPlayer.Hwnd = handle;
		}

		#region Lecture

		/// <summary>
		/// Lit un média : chemin local ou URL, avec ses options libvlc (":option=valeur").
		/// </summary>
		public void Play(string mrl, params string[] options)
		{
			m_IsPlaying = true;
			SetState(VlcState.Init);
			if (OnPlay != null)
				OnPlay(this, EventArgs.Empty);

			using (Media media = CreateMedia(m_LibVLC, mrl))
			{
				if (options != null)
				{
					foreach (string option in options)
						media.AddOption(option);
				}
				// libvlc réutiliserait la sortie vidéo précédente, avec son désentrelacement et sa fenêtre
				m_MediaPlayer.Stop();
				m_MediaPlayer.Play(media);
			}
		}

		/// <summary>
		/// Arrête la lecture en cours.
		/// </summary>
		public void Stop()
		{
			m_IsPlaying = false;
			m_MediaPlayer.Stop();
			if (OnStop != null)
				OnStop(this, EventArgs.Empty);
		}

		/// <summary>
		/// Met en pause (true) ou reprend (false) la lecture.
		/// </summary>
		public bool Pause
		{
			get { return m_MediaPlayer.State == VLCState.Paused; }
			set { m_MediaPlayer.SetPause(value); }
		}

		/// <summary>
		/// Un média est ouvert, en cours de lecture ou en pause (de Play jusqu'à Stop, la fin ou une erreur).
		/// </summary>
		public bool IsPlaying
		{
			get { return m_IsPlaying; }
		}

		public VlcState State
		{
			get { return m_State; }
		}

		/// <summary>
		/// Position de lecture en millisecondes.
		/// </summary>
		public long Time
		{
			get { return m_MediaPlayer.Time; }
			set { m_MediaPlayer.Time = value; }
		}

		/// <summary>
		/// Position de lecture de 0 (début) à 1 (fin).
		/// </summary>
		public float Position
		{
			get { return m_MediaPlayer.Position; }
			set { m_MediaPlayer.Position = value; }
		}

		/// <summary>
		/// Volume de 0 à 100 (jusqu'à 200 amplifié).
		/// </summary>
		public int Volume
		{
			get { return m_MediaPlayer.Volume; }
			set { m_MediaPlayer.Volume = value; }
		}

		public bool Mute
		{
			get { return m_MediaPlayer.Mute; }
			set { m_MediaPlayer.Mute = value; }
		}

		/// <summary>
		/// Enregistre l'image en cours dans file (format choisi par l'extension, png par défaut).
		/// </summary>
		public bool TakeSnapshot(string file)
		{
			return m_MediaPlayer.TakeSnapshot(0, file, 0, 0);
		}

		#endregion

		#region Pistes

		/// <summary>
		/// Noms des pistes audio du média en cours.
		/// </summary>
		public string[] AudioTracks
		{
			get { return TrackNames(m_MediaPlayer.AudioTrackDescription); }
		}

		/// <summary>
		/// Index dans AudioTracks de la piste audio jouée (-1 si aucune).
		/// </summary>
		public int AudioTrack
		{
			get { return TrackIndex(m_MediaPlayer.AudioTrackDescription, m_MediaPlayer.AudioTrack); }
			set { m_MediaPlayer.SetAudioTrack(m_MediaPlayer.AudioTrackDescription[value].Id); }
		}

		/// <summary>
		/// Noms des sous-titres du média en cours.
		/// </summary>
		public string[] SubtitleTracks
		{
			get { return TrackNames(m_MediaPlayer.SpuDescription); }
		}

		/// <summary>
		/// Index dans SubtitleTracks du sous-titre affiché (-1 si aucun).
		/// </summary>
		public int SubtitleTrack
		{
			get { return TrackIndex(m_MediaPlayer.SpuDescription, m_MediaPlayer.Spu); }
			set { m_MediaPlayer.SetSpu(m_MediaPlayer.SpuDescription[value].Id); }
		}

		private static string[] TrackNames(LibVLCSharp.Shared.Structures.TrackDescription[] tracks)
		{
			string[] names = new string[tracks.Length];
			for (int i = 0; i < tracks.Length; i++)
				names[i] = tracks[i].Name;
			return names;
		}

		private static int TrackIndex(LibVLCSharp.Shared.Structures.TrackDescription[] tracks, int id)
		{
			for (int i = 0; i < tracks.Length; i++)
			{
				if (tracks[i].Id == id)
					return i;
			}
			return -1;
		}

		#endregion

		#region Correction vidéo

		/// <summary>
		/// Quand false, le plein écran est laissé à l'hôte (FullscreenChanged seul est levé).
		/// </summary>
		public bool ManageFullscreen
		{
			set { m_ManageFullscreen = value; }
		}

		/// <summary>
		/// Quand false, le rognage est laissé à l'hôte (CropChanged seul est levé).
		/// </summary>
		public bool ManageCrop
		{
			set { m_ManageCrop = value; }
		}

		public bool Fullscreen
		{
			get { return m_Fullscreen; }
			set
			{
				if (m_Fullscreen == value)
					return;
				m_Fullscreen = value;
				if (m_ManageFullscreen)
					m_MediaPlayer.Fullscreen = value;
				if (FullscreenChanged != null)
					FullscreenChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Marges de rognage : X gauche, Y haut, Width droite, Height bas (en pixels).
		/// </summary>
		public Rectangle Crop
		{
			get { return m_Crop; }
			set
			{
				m_Crop = value;
				if (m_ManageCrop)
				{
					if (m_Crop == Rectangle.Empty)
						m_MediaPlayer.CropGeometry = null;
					else
						m_MediaPlayer.CropGeometry = string.Format("{0}+{1}+{2}+{3}", Math.Max(0, m_Crop.X), Math.Max(0, m_Crop.Y), Math.Max(0, m_Crop.Width), Math.Max(0, m_Crop.Height));
				}
				if (CropChanged != null)
					CropChanged(this, EventArgs.Empty);
			}
		}

		public VlcAspect Aspect
		{
			set
			{
				string ratio = null;
				switch (value)
				{
					case VlcAspect.aspect_1_1: ratio = "1:1"; break;
					case VlcAspect.aspect_4_3: ratio = "4:3"; break;
					case VlcAspect.aspect_16_9: ratio = "16:9"; break;
					case VlcAspect.aspect_16_10: ratio = "16:10"; break;
					case VlcAspect.aspect_221_100: ratio = "221:100"; break;
					case VlcAspect.aspect_5_4: ratio = "5:4"; break;
				}
				m_MediaPlayer.AspectRatio = ratio;
			}
		}

		public VlcDesentrelacement Desentrelacement
		{
			set
			{
				string mode = string.Empty;
				switch (value)
				{
					case VlcDesentrelacement.Fondu: mode = "blend"; break;
					case VlcDesentrelacement.Bob: mode = "bob"; break;
					case VlcDesentrelacement.Neglige: mode = "discard"; break;
					case VlcDesentrelacement.Lineaire: mode = "linear"; break;
					case VlcDesentrelacement.Moyenne: mode = "mean"; break;
					case VlcDesentrelacement.X: mode = "x"; break;
				}
				m_MediaPlayer.SetDeinterlace(mode);
			}
		}

		#endregion

		#region Evénements libvlc

		private void SetState(VlcState state)
		{
			// Buffering est levé à chaque pourcentage : seul un changement d'état est signalé
			if (m_State == state && state != VlcState.Init)
				return;
			m_State = state;
			if (state == VlcState.End || state == VlcState.Error)
				m_IsPlaying = false;
			if (InputStateChanged != null)
				InputStateChanged(this, state);
		}

		private void m_MediaPlayer_Opening(object sender, EventArgs e)
		{
			SetState(VlcState.Opening);
		}

		private void m_MediaPlayer_Buffering(object sender, MediaPlayerBufferingEventArgs e)
		{
			// libvlc signale encore la mémoire tampon pendant la lecture
			if (m_State != VlcState.Playing)
				SetState(VlcState.Buffering);
		}

		private void m_MediaPlayer_Playing(object sender, EventArgs e)
		{
			SetState(VlcState.Playing);
		}

		private void m_MediaPlayer_EndReached(object sender, EventArgs e)
		{
			SetState(VlcState.End);
		}

		private void m_MediaPlayer_EncounteredError(object sender, EventArgs e)
		{
			SetState(VlcState.Error);
		}

		#endregion
	}
}
