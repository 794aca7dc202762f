/*
 * Exercises the VLC playback layer end to end. A view hosted in a real form plays a generated file
 * or a dead address. A bare player's aspect, crop and deinterlace settings are read back from
 * libvlc. A recorder captures a live UDP stream from ffmpeg until its own stop time. An OSD window
 * is placed and then hides itself, and the provider docks and swaps its views. Each test instance
 * gets its own temporary directory, created in the constructor and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.OSD.Configuration;
using FreeMultiPosteTV.VLC;
using LibVLCSharp.Shared;
using static FreeMultiPosteTV.Tests.TestSupport;
using Xunit;

namespace FreeMultiPosteTV.Tests
{
	public class PlayerTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the GUID gives every test its own
		/// directory for generated videos and recordings.
		/// </summary>
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "fmptv-player-" + Guid.NewGuid().ToString("N"));

		public PlayerTests()
		{
			Directory.CreateDirectory(m_Dir);
		}

		public void Dispose()
		{
			// Only an IOException, such as a file still in use, is ignored, so cleanup cannot fail
			// a test that passed; other exceptions still propagate.
			try { Directory.Delete(m_Dir, true); } catch (IOException) { }
		}

		private static MediaPlayer Player(VLC.VLC vlc)
		{
			// Reads the private m_MediaPlayer field by reflection so a test can check what
			// actually reached the LibVLCSharp player; GetField returns null if the field is
			// renamed, and the call then throws.
			return (MediaPlayer)typeof(VLC.VLC).GetField("m_MediaPlayer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vlc);
		}

		/// <summary>Plays mrl in a view given its player before it is shown, as the main window does; colours: colours
		/// seen on the screen over the view after a second of play (0 if it did not play that long).</summary>
		private static List<VLC.VLC.VlcState> PlayInUserControl(string mrl, Func<List<VLC.VLC.VlcState>, bool> until, out string shownText, out int colours)
		{
			// Every state event in arrival order; the handler and each read lock it, so the
			// polling loop can inspect it while events keep coming.
			List<VLC.VLC.VlcState> states = new List<VLC.VLC.VlcState>();
			// Started at the first Playing state; a later Start on a running Stopwatch does
			// nothing, so the time counts from the first Playing.
			Stopwatch playing = new Stopwatch();
			// Distinct ARGB values sampled from the screen area over the view.
			HashSet<int> seen = new HashSet<int>();
			using (Form form = new Form { Width = 360, Height = 300 })
			{
				VLC_UserControl view = new VLC_UserControl { Dock = DockStyle.Fill };
				view.InitVLC(new[] { "--aout=dummy" }, "");
				form.Controls.Add(view);
				form.Show();
				view.VLC.InputStateChanged += (sender, state) => { lock (states) states.Add(state); if (state == VLC.VLC.VlcState.Playing) playing.Start(); };
				view.VLC.Play(mrl);
				WaitFor(() =>
				{
					// The screenshot is taken only once, while seen is still empty and after more
					// than 1000 ms of play; if playback ends sooner, seen stays empty and colours
					// comes out as 0.
					if (seen.Count == 0 && playing.ElapsedMilliseconds > 1000)
					{
						using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(view.Width, view.Height))
						{
							using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shot))
								g.CopyFromScreen(view.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, view.Size);
							// Samples every fourth pixel in both directions; a 100 by 80 view
							// would give 25 × 20 = 500 samples.
							for (int x = 0; x < shot.Width; x += 4)
								for (int y = 0; y < shot.Height; y += 4)
									seen.Add(shot.GetPixel(x, y).ToArgb());
						}
					}
					// until runs under the lock, so no event adds to the list while it is tested.
					lock (states) return until(states);
				}, 15000);
				WaitFor(() => false, 200); // lets the view handle the last state
				// The status text is taken from the view's first Label; First throws if the view
				// has none.
				shownText = view.Controls.OfType<Label>().First().Text;
				view.VLC.Stop();
			}
			colours = seen.Count;
			// Returns a copy so events raised after Stop cannot change the caller's list.
			lock (states) return new List<VLC.VLC.VlcState>(states);
		}

		[Fact]
		public void GeneratedVideoPlaysInTheViewUntilItsEnd()
		{
			string video = MakeVideo(Path.Combine(m_Dir, "test.mkv"));

			string text;
			int colours;
			// Stops waiting at End or Error, whichever comes first.
			List<VLC.VLC.VlcState> states = PlayInUserControl(video, s => s.Contains(VLC.VLC.VlcState.End) || s.Contains(VLC.VLC.VlcState.Error), out text, out colours);

			int playing = states.IndexOf(VLC.VLC.VlcState.Playing);
			Assert.True(playing >= 0, "states: " + string.Join(",", states));
			// End must come after the first Playing, not just appear somewhere in the list.
			Assert.True(states.IndexOf(VLC.VLC.VlcState.End) > playing, "states: " + string.Join(",", states));
			Assert.DoesNotContain(VLC.VLC.VlcState.Error, states);
			Assert.Equal("Fin de la lecture.", text);
			// More than 8 distinct sampled colours; a black or single-colour window fails here.
			Assert.True(colours > 8, "the picture did not reach the view's window (" + colours + " colours)");
		}

		[Fact]
		public void UnplayableAddressGivesTheErrorState()
		{
			string text;
			int colours;
			// Loopback port 1, where nothing is expected to listen, so opening the stream fails
			// and Error should be the only outcome.
			List<VLC.VLC.VlcState> states = PlayInUserControl("http://127.0.0.1:1/none.ts", s => s.Contains(VLC.VLC.VlcState.Error), out text, out colours);

			Assert.Contains(VLC.VLC.VlcState.Error, states);
			Assert.DoesNotContain(VLC.VLC.VlcState.Playing, states);
			Assert.Equal("Impossible de lire ce média.", text);
		}

		/// <summary>
		/// Reads variables straight from the native player object through libvlccore, loaded by its
		/// Linux shared-object name. It returns 0 on success and writes the variable into value;
		/// the type arguments are passed exactly as the test gives them.
		/// </summary>
		[DllImport("libvlccore.so.9")]
		private static extern int var_GetChecked(IntPtr obj, string name, int type, out IntPtr value);

		[Fact]
		public void AspectCropAndDeinterlaceReachLibvlc()
		{
			VLC.VLC vlc = new VLC.VLC(new[] { "--aout=dummy" }, "dummy");
			MediaPlayer player = Player(vlc);
			IntPtr value;

			vlc.Aspect = VLC.VLC.VlcAspect.aspect_16_9;
			Assert.Equal("16:9", player.AspectRatio);
			vlc.Aspect = VLC.VLC.VlcAspect.Aucun;
			// Aucun clears the ratio on the player, which reads back as null.
			Assert.Null(player.AspectRatio);

			vlc.Crop = new System.Drawing.Rectangle(10, 20, 30, 40);
			// X, Y, Width and Height are joined with '+', and the Crop getter must turn that
			// string back into the same rectangle.
			Assert.Equal("10+20+30+40", player.CropGeometry);
			Assert.Equal(new System.Drawing.Rectangle(10, 20, 30, 40), vlc.Crop);

			vlc.Desentrelacement = VLC.VLC.VlcDesentrelacement.Fondu;
			// Fondu must set the mode to "blend" and also turn deinterlacing on (1); Desactive
			// must turn it back to 0.
			Assert.Equal(0, var_GetChecked(player.NativeReference, "deinterlace-mode", 0x40, out value));
			Assert.Equal("blend", Marshal.PtrToStringAnsi(value));
			Assert.Equal(0, var_GetChecked(player.NativeReference, "deinterlace", 0x30, out value));
			Assert.Equal(1, value.ToInt64());
			vlc.Desentrelacement = VLC.VLC.VlcDesentrelacement.Desactive;
			var_GetChecked(player.NativeReference, "deinterlace", 0x30, out value);
			Assert.Equal(0, value.ToInt64());
		}

		[Fact]
		public void RecorderWritesAPlayedStreamAndStopsByItself()
		{
			int port;
			// Port 0 lets the system pick a free UDP port; the socket is released at the end of
			// the using, so the recorder can bind the same port.
			using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
				port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
			string file = Path.Combine(m_Dir, "record.ts");

			VLC_RecorderManager manager = new VLC_RecorderManager();
			ManualResetEvent ended = new ManualResetEvent(false);
			manager.AllRecordingEnded += delegate { ended.Set(); };
			// The stop time is 2 s away, while the stream lasts 10 s, so only the recorder's own
			// deadline can end the recording.
			VLC_RecorderManager.RecordInfo info = manager.CreateRecorder(null, DateTime.Now.AddSeconds(2), file, null);
			bool? stopOnError = null;
			ManualResetEvent stopped = new ManualResetEvent(false);
			info.Recorder.OnStopRecording += (sender, onError) => { stopOnError = onError; stopped.Set(); };

			// Timing starts before StartRecording; the stop is expected between 1.5 s and 4 s,
			// around the 2 s deadline.
			Stopwatch sw = Stopwatch.StartNew();
			info.Recorder.StartRecording("udp://@127.0.0.1:" + port, null);
			// -re sends in real time: a 160x120 test pattern at 25 fps for 10 s, as MPEG-TS in
			// 1316-byte datagrams (7 packets of 188 bytes).
			Process live = Ffmpeg("-re -f lavfi -i testsrc=duration=10:size=160x120:rate=25 -f mpegts udp://127.0.0.1:" + port + "?pkt_size=1316");
			try
			{
				Assert.True(stopped.WaitOne(8000), "the recording did not stop by itself");
				sw.Stop();
			}
			finally
			{
				// ffmpeg's stream outlives the recording, so it is killed whatever the outcome.
				if (!live.HasExited)
					live.Kill();
			}

			Assert.InRange(sw.ElapsedMilliseconds, 1500, 4000);
			// WaitOne(0) does not wait; it only checks that AllRecordingEnded has already fired.
			Assert.True(ended.WaitOne(0), "the manager saw no recording left");
			Assert.False(info.Recorder.IsRecording);
			Assert.True(info.Recorder.RecordHasStarted);
			// The source was still sending, so the stop came from the deadline, not from the end
			// of the stream, and not from an error (onError false).
			Assert.False(info.Recorder.RecordSourceHasEnd);
			Assert.Equal(false, stopOnError);
			Assert.True(new FileInfo(file).Length > 0);
		}

		[Fact]
		public void OSDMessageShowsOverTheViewThenHidesItself()
		{
			using (Form form = new Form { Width = 400, Height = 300, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(40, 40) })
			{
				form.Show();
				// Lists the OSD windows already open, so that Except and Single below find exactly
				// the one this manager creates; Single throws on zero or on several.
				FloatingOSDWindow[] others = Application.OpenForms.OfType<FloatingOSDWindow>().ToArray();
				OSDManager manager = new OSDManager();
				manager.ParentControl = form;
				// Places the message's corner at 90 % of the parent view; the test expects it to
				// be gone within 3000 ms of ShowOSD.
				manager.RegisterOSDParams("state", new ConfigurationOSD { PercentX = 90, PercentY = 90, ShowDelayMilliseconds = 300 });
				manager.Enable = true;
				manager.ShowOSD("state", "Chaîne 1");

				FloatingOSDWindow osd = Application.OpenForms.OfType<FloatingOSDWindow>().Except(others).Single();
				try
				{
					Assert.True(osd.Visible);
					// bottom-right corner at 90 % of the view, in screen coordinates
					System.Drawing.Point corner = form.PointToScreen(new System.Drawing.Point(form.ClientSize.Width * 9 / 10, form.ClientSize.Height * 9 / 10));
					// Integer division: a client area of 380 by 260 gives (342, 234), offset by
					// the form's screen origin.
					Assert.Equal(corner, new System.Drawing.Point(osd.Right, osd.Bottom));
					Assert.True(WaitFor(() => !osd.Visible, 3000), "the message stayed on screen");
				}
				finally
				{
					// The OSD is its own window, and the using disposes only the test form, so it
					// is disposed here.
					osd.Dispose();
				}
			}
		}

		[Fact]
		public void ProviderKeepsOneFullViewAndSwapsItWithAPiP()
		{
			using (VLC_UserControlsProvider provider = new VLC_UserControlsProvider { Size = new System.Drawing.Size(800, 600) })
			{
				VLC_UserControl main = new VLC_UserControl(), pip = new VLC_UserControl();
				provider.Controls.Add(main);
				provider.Controls.Add(pip);

				// The first view added fills the provider; the second floats as a smaller picture
				// inside the 800 by 600 bounds.
				Assert.Equal(DockStyle.Fill, main.Dock);
				Assert.Equal(DockStyle.None, pip.Dock);
				Assert.True(pip.Width < 800 && pip.Right <= 800 && pip.Bottom <= 600);

				provider.SelectedVlcControl = pip;
				// Making the selected picture-in-picture the master swaps the docking of the two
				// views.
				provider.MasterVlcControl = provider.SelectedVlcControl;
				Assert.Equal(DockStyle.Fill, pip.Dock);
				Assert.Equal(DockStyle.None, main.Dock);

				// Removing the floating view must leave the remaining one filling the provider and
				// selected.
				provider.Controls.Remove(pip);
				Assert.Equal(DockStyle.Fill, main.Dock);
				Assert.Same(main, provider.SelectedVlcControl);
			}
		}
	}
}
