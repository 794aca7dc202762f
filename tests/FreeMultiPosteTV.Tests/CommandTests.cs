/*
 * Drives the main window's commands by name through its CommandManager and checks their effect on
 * playback, view mode, volume, picture-in-picture, recording, the navigation pane and dialogs.
 * Each test first resets every configuration singleton to its defaults, with paths inside a fresh
 * temporary folder. It then writes the "Test" media list and opens FRM_Main. The tests read
 * FRM_Main's private fields by reflection and wait on VLC or recording states with time limits.
 * Dialogs that block the command are worked by a WinForms timer that ticks on the UI thread while
 * they are open.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel;
using FreeMultiPosteTV.MainUI;
using FreeMultiPosteTV.MainUI.CommandManagement;
using FreeMultiPosteTV.Recording;
using FreeMultiPosteTV.Utils.NavPane;
using FreeMultiPosteTV.VLC;
using Xunit;
using static FreeMultiPosteTV.Tests.TestSupport;
using MainConfiguration = FreeMultiPosteTV.MainUI.Configuration.Configuration;

namespace FreeMultiPosteTV.Tests
{
	/// <summary>
	/// The commands of the main window, run through its CommandManager, over a media list of two
	/// generated videos (channels 1 and 2) and a live stream on the loopback (channel 3).
	/// </summary>
	public class CommandTests : IDisposable
	{
		/// <summary>
		/// Each test instance gets its own folder, so media lists, recordings and themes never
		/// collide between tests.
		/// </summary>
		readonly string m_Dir = Path.Combine(Path.GetTempPath(), "fmptv-cmd-" + Guid.NewGuid().ToString("N"));
		readonly FRM_Main m_Window;
		readonly int m_LivePort;

		public CommandTests()
		{
			Directory.CreateDirectory(m_Dir);
			// Every test starts from fresh defaults, so settings changed by an earlier test, such
			// as view mode, volume or shortcuts, are not carried over.
			MainConfiguration.Instance = MainConfiguration.CreateDefault();
			MainConfiguration.Instance.ViewMode = MainConfiguration.WindowViewMode.Normal;
			MainConfiguration.Instance.SelectedMediaList = "Test";
			MainConfiguration.Instance.ThemesPath = Path.Combine(m_Dir, "Themes");
			// The page is an address on the loopback, so the window's fetch of it never leaves
			// this machine.
			MainConfiguration.Instance.Top15FreeboxWebPage = "http://127.0.0.1:1/audience15.xml";
			var media = FreeMultiPosteTV.MediaManager.Configuration.Configuration.CreateDefault();
			media.MediaListPath = Path.Combine(m_Dir, "MediaLists");
			media.MediaImagesPath = Path.Combine(m_Dir, "MediaImages");
			FreeMultiPosteTV.MediaManager.Configuration.Configuration.Instance = media;
			var recording = FreeMultiPosteTV.Recording.Configuration.Configuration.CreateDefault();
			recording.RecordingPath = Path.Combine(m_Dir, "Records");
			recording.SnapshotPath = recording.RecordingPath;
			recording.NbRetry = 1;
			FreeMultiPosteTV.Recording.Configuration.Configuration.Instance = recording;
			FreeMultiPosteTV.Recording.Encoder.Configuration.Configuration.Instance = FreeMultiPosteTV.Recording.Encoder.Configuration.Configuration.CreateDefault();
			var tvShows = FreeMultiPosteTV.TVShows.Configuration.Configuration.CreateDefault();
			tvShows.XMLTVPath = Path.Combine(m_Dir, "xmltv.xml");
			FreeMultiPosteTV.TVShows.Configuration.Configuration.Instance = tvShows;
			var tvListings = FreeMultiPosteTV.TVListings.Configuration.Configuration.CreateDefault();
			tvListings.TVListingsParametersPath = Path.Combine(m_Dir, "TVListings");
			tvListings.TVListingsPanelFile = Path.Combine(m_Dir, "TVListingsPanel.xml");
			FreeMultiPosteTV.TVListings.Configuration.Configuration.Instance = tvListings;
			// The templates cached by an earlier test come from its folder: they are read again from this one.
			typeof(FreeMultiPosteTV.TVListings.ManageurParametresGuideTV).GetField("m_ParametresChargees", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.Configuration.Instance = FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.Configuration.CreateDefault();

			Directory.CreateDirectory(media.MediaListPath);
			// Binding to port 0 lets the system pick a free UDP port. The client is closed at the
			// end of the using block, so the live stream and the media's MRL can use that port.
			using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
				m_LivePort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
			MediaList list = new MediaList { InternalFileName = "Test", Type = MediaListType.StaticMedias };
			list.Media = new[] { Media("Une", 1, MakeVideo(Path.Combine(m_Dir, "une.mkv"), 10)), Media("Deux", 2, MakeVideo(Path.Combine(m_Dir, "deux.mkv"), 10)), Media("Direct", 3, "udp://@127.0.0.1:" + m_LivePort) };
			// The file name matches SelectedMediaList and InternalFileName ("Test"), so the window
			// opens on this list.
			using (StreamWriter writer = new StreamWriter(Path.Combine(media.MediaListPath, "Test.fxml")))
				new XmlSerializer(typeof(MediaList)).Serialize(writer, list);

			m_Window = new FRM_Main();
			// Listing grabbing is turned off so that startup starts no download of its own.
			m_Window.CommandLine = new AppCommandLineParameters { DoNotStartTVShowGrabbing = true };
			m_Window.Show();
			// The condition never holds, so this only waits out the 300 ms while the window
			// finishes starting.
			WaitFor(() => false, 300);
		}

		public void Dispose()
		{
			// Close comes before Dispose, so the window's closing handlers run as they would for a
			// user.
			m_Window.Close();
			m_Window.Dispose();
			// Every exception is ignored, because files may still be held open while players or
			// recordings shut down.
			try { Directory.Delete(m_Dir, true); } catch { }
		}

		static MediaListMedia Media(string name, int channel, string file)
		{
			return new MediaListMedia { Name = name, Description = name, Channel = channel, MediaResource = new MediaListMediaMediaResource { Type = MediaListMediaMediaResourceType.MRL, Value = file } };
		}

		/// <summary>
		/// GetField returns null for an unknown name, so a mistyped field name ends in a
		/// NullReferenceException here.
		/// </summary>
		T Field<T>(string name)
		{
			return (T)typeof(FRM_Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Window);
		}

		Command Command(string name)
		{
			return Field<CommandManager>("m_CommandManager").Commands[name];
		}

		void Run(string name)
		{
			Command(name).Execute();
			// The condition never holds, so each command gets a 100 ms pause for its work on the
			// UI thread.
			WaitFor(() => false, 100);
		}

		VLC_UserControlsProvider Provider
		{
			// The field is read on each access, so callers see the provider the window holds at
			// that moment.
			get { return Field<VLC_UserControlsProvider>("m_CommonVLCProvider"); }
		}

		/// <summary>Plays channel 1 (the next media of a list with no selection is its first one).</summary>
		VLC_UserControl PlayFirstChannel()
		{
			Run("NextMedia");
			VLC_UserControl master = Provider.MasterVlcControl;
			// The 15 s limit leaves time for the player to open the file and start.
			Assert.True(WaitFor(() => master.VLC.State == VLC.VLC.VlcState.Playing, 15000), "channel 1 plays");
			return master;
		}

		[Fact]
		public void NextMediaPlaysTheNextChannel()
		{
			VLC_UserControl master = PlayFirstChannel();
			// The master control's Tag holds the media it is playing.
			Assert.Equal(1, ((MediaListMedia)master.Tag).Channel);

			Run("NextMedia");
			Assert.Equal(2, ((MediaListMedia)master.Tag).Channel);
			// The list selection follows the played channel, so NextMedia on channel 1 gives 2 in
			// both places.
			Assert.Equal(2, Field<IMediaListControler>("m_CurrentMediaListControler").SelectedMedia.Channel);
			Assert.True(WaitFor(() => master.VLC.State == VLC.VLC.VlcState.Playing, 15000), "channel 2 plays");
		}

		[Fact]
		public void ThePictureComesBackOnTheNextPlayAfterTheTaskbarOptionChanges()
		{
			PlayFirstChannel();
			// The taskbar option is toggled while playing, and the picture must still show on the
			// next play.
			Run("ToogleShowInTaskBar");
			Run("NextMedia");
			VLC_UserControl master = Provider.MasterVlcControl;
			Assert.True(WaitFor(() => master.VLC.State == VLC.VLC.VlcState.Playing, 15000), "channel 2 plays");
			// An extra second lets decoded frames reach the screen before the capture.
			WaitFor(() => false, 1000);

			// The test pattern is on the screen, where the view is.
			Rectangle view = master.RectangleToScreen(master.ClientRectangle);
			using (Bitmap shot = new Bitmap(view.Width, view.Height))
			{
				using (Graphics g = Graphics.FromImage(shot))
					g.CopyFromScreen(view.Location, Point.Empty, view.Size);
				int lit = 0;
				for (int x = 0; x < shot.Width; x += 4)
					for (int y = 0; y < shot.Height; y += 4)
						if (shot.GetPixel(x, y).GetBrightness() > 0.2f)
							lit++;
				// One pixel in every 4×4 block is sampled, and more than a quarter of the samples
				// must be brighter than 0.2. For a 320×240 view that is 80×60 = 4800 samples, and
				// lit×16 > 19200 needs more than 1200 lit.
				Assert.True(lit * 16 > shot.Width * shot.Height / 4, "the picture shows");
			}
		}

		[Fact]
		public void FullscreenThenNormalRestoresTheSize()
		{
			VLC_UserControl master = PlayFirstChannel();
			m_Window.Bounds = new Rectangle(40, 50, 500, 400);
			// The bounds are read back, because the window may adjust what was set, and the
			// restore is compared to that value.
			Rectangle normal = m_Window.Bounds;

			Run("FullscreenViewMode");
			Assert.Equal(MainConfiguration.WindowViewMode.Fullscreen, MainConfiguration.Instance.ViewMode);
			Assert.True(master.VLC.Fullscreen);
			// In fullscreen the video control is moved onto an FRM_Fullscreen form.
			Assert.IsType<FRM_Fullscreen>(master.FindForm());

			Run("NormalViewMode");
			Assert.Equal(MainConfiguration.WindowViewMode.Normal, MainConfiguration.Instance.ViewMode);
			Assert.False(master.VLC.Fullscreen);
			// Back in normal mode the control is a child of the provider again.
			Assert.Same(Provider, master.Parent);
			Assert.Equal(normal, m_Window.Bounds);
		}

		[Fact]
		public void MuteThenUnmuteRestoresTheVolume()
		{
			PlayFirstChannel();
			Run("VolumeDown");
			// The volume is read after VolumeDown, and it must come back to exactly this value
			// after mute and unmute.
			int volume = MainConfiguration.Instance.Volume;

			Run("Mute");
			// The Mute command marks the ToggleMute command as checked.
			Assert.True(Command("ToggleMute").Checked);
			Assert.True(MainConfiguration.Instance.Mute);

			Run("ToggleMute");
			Assert.False(Command("ToggleMute").Checked);
			Assert.False(MainConfiguration.Instance.Mute);
			Assert.Equal(volume, MainConfiguration.Instance.Volume);
			// The volume trackbar must show the restored value too, not only the configuration.
			Assert.Equal(volume, Field<FreeMultiPosteTV.Utils.ToolStripTrackBar>("TSB_Volume").Value);
		}

		[Fact]
		public void PreviousPiPFromTheFirstVideoSelectsTheLastAndClosingKeepsTheMain()
		{
			VLC_UserControl master = PlayFirstChannel();
			Run("CreateNewPiP");
			// A new PiP becomes the selected control.
			VLC_UserControl pip = Provider.SelectedVlcControl;
			Assert.NotSame(master, pip);

			Run("SelectPreviousPiP");
			Assert.Same(master, Provider.SelectedVlcControl);
			Run("SelectPreviousPiP");
			// Going back from the master wraps round to the last control, the PiP.
			Assert.Same(pip, Provider.SelectedVlcControl);

			Run("CloseCurrentPiP");
			Assert.Single(Provider.Controls.Cast<Control>());
			// Closing the PiP leaves the master alone and selected.
			Assert.Same(master, Provider.SelectedVlcControl);
			Run("CloseCurrentPiP");
			// CloseCurrentPiP with the master selected leaves it in place.
			Assert.Single(Provider.Controls.Cast<Control>());
		}

		[Fact]
		public void LiveRecordThenStopLeavesAFileAndRunsTheEndOfRecordingsAction()
		{
			// The process streams a 20 s, 160×120, 25 fps test pattern at real-time pace to the
			// port the "Direct" media listens on.
			Process live = TestSupport.Ffmpeg("-re -f lavfi -i testsrc=duration=20:size=160x120:rate=25 -f mpegts udp://127.0.0.1:" + m_LivePort + "?pkt_size=1316");
			try
			{
				// From no selection, the previous media is the first one, and before it the last one.
				Run("PreviousMedia");
				// The first PreviousMedia selects channel 1, and the second wraps round to the
				// live channel 3.
				Run("PreviousMedia");
				IMediaListControler list = Field<IMediaListControler>("m_CurrentMediaListControler");
				Assert.Equal(3, list.SelectedMedia.Channel);
				// The stand-in of the shutdown writes the request to the trace.
				StringWriter requests = new StringWriter();
				// The listener is named, so it can be removed by that name in finally.
				Trace.Listeners.Add(new TextWriterTraceListener(requests, "CommandTests"));
				// This arms the suspend request for when the recording ends.
				Run("SleepComputerAfterRecording");
				RecordingsManager manager = Field<RecordingsManager>("m_CommonRecordingsManager");

				Run("LiveRecord");
				// LiveRecord must have created exactly one recording in the manager.
				Recording.Recording recording = manager.Recordings.Single();
				Assert.True(WaitFor(() => recording.RecordingState == Recording.Recording.RecordingStates.Recording, 15000), "recording starts: " + recording.RecordingState);
				// The preview of the recording is the media selected then, and it plays.
				Assert.True(WaitFor(() => list.SelectedMedia.MediaResource.Value == recording.RecordingParameter.RecordingFile, 5000), "preview");
				VLC_UserControl master = Provider.MasterVlcControl;
				Assert.True(WaitFor(() => master.VLC.State == VLC.VLC.VlcState.Playing, 15000), "preview plays: " + master.VLC.State);
				// No shutdown request may appear while the recording is still running.
				Assert.Equal(string.Empty, requests.ToString());

				Run("LiveRecordStop");
				Assert.True(WaitFor(() => recording.RecordingState == Recording.Recording.RecordingStates.RecordFinished, 15000), "recording ends: " + recording.RecordingState);
				// The condition never holds, so this is a 300 ms pause after the recording ends
				// and before the file's length is checked.
				WaitFor(() => false, 300);
				Assert.True(new FileInfo(recording.RecordingParameter.RecordingFile).Length > 0, "recorded file");
				Assert.Equal(3, list.SelectedMedia.Channel);
				// When the recording ends, the suspend request is written to the trace.
				Assert.Contains("WindowsController (stand-in): Suspend", requests.ToString());
				// After running, the after-recording choice returns to DoNothingAfterRecording, so
				// the next recording does not suspend again.
				Assert.True(Command("DoNothingAfterRecording").Checked, "the action runs once");
			}
			finally
			{
				Trace.Listeners.Remove("CommandTests");
				// The stream runs for 20 s, so it is killed if a failure ended the test first.
				if (!live.HasExited)
					live.Kill();
			}
		}

		[Fact]
		public void ChangePanesOrderMovesTheButtonsWithThePanes()
		{
			LeftSpine spine = Field<LeftSpine>("NP_NavPane");
			LeftSpine.NavItem last = spine.NavItems[spine.NavItems.Length - 1];
			// ChangePanesOrder shows a dialog and Run waits on it. This timer ticks on the UI
			// thread while the dialog is open and plays the user's part.
			System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 };
			user.Tick += delegate
			{
				// The dialog is found as the open form holding a ListBox. Until it appears, the
				// tick does nothing.
				Form order = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Controls.OfType<ListBox>().Any());
				if (order == null)
					return;
				// The timer stops first, so the clicks below cannot run twice from a later tick.
				user.Stop();
				order.Controls.OfType<ListBox>().Single().SelectedIndex = spine.NavItems.Length - 1;
				Button up = order.Controls.OfType<Button>().First(b => b.Text == "▲");
				up.PerformClick();
				// Two clicks on ▲ move the selected last pane up, and the assertion below expects
				// it to end up first.
				up.PerformClick();
				((Button)order.AcceptButton).PerformClick();
			};
			user.Start();
			Run("ChangePanesOrder");
			user.Dispose();
			// Both strips are private to LeftSpine, so they are read by reflection.
			ToolStrip strip = (ToolStrip)typeof(LeftSpine).GetField("stackStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(spine);
			ToolStrip overflow = (ToolStrip)typeof(LeftSpine).GetField("overflowStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(spine);
			Assert.Same(last, spine.NavItems[0]);
			// The overflow row holds the same buttons in reverse order, after its drop-down.
			for (int i = 0; i < spine.NavItems.Length; i++)
				Assert.Same(spine.NavItems[i], strip.Items[i].Tag);
			for (int i = 0; i < spine.NavItems.Length; i++)
				Assert.Same(spine.NavItems[i], overflow.Items[overflow.Items.Count - 1 - i].Tag);

			// A pane's new text goes to its own buttons, and a removed pane takes its own buttons away.
			last.Text = "Renommé";
			// The renamed pane is first in the main strip and last in the overflow row, and both
			// buttons show the new text.
			Assert.Equal(new[] { "Renommé", "Renommé" }, new[] { strip.Items[0].Text, overflow.Items[overflow.Items.Count - 1].Text });
			spine.RemoveNavItem(last);
			// Only the extra overflow item that is not a pane remains beyond the pane count.
			Assert.Equal(spine.NavItems.Length + 1, overflow.Items.Count);
			Assert.DoesNotContain(overflow.Items.Cast<ToolStripItem>(), b => b.Tag == last);
		}

		[Fact]
		public void NavigationPaneKeepsItsNumberOfShownPanes()
		{
			LeftSpine spine = Field<LeftSpine>("NP_NavPane");
			spine.NavItemViewableCount = 1;
			// The panes are built again, as when a media list changes; the pane's panel then loads.
			m_Window.InitNavigationBarHandling();
			WaitFor(() => false, 300);
			// The count is stored in the configuration as NbExpendedPanes.
			Assert.Equal(1, MainConfiguration.Instance.NbExpendedPanes);
			Assert.Equal(1, spine.NavItemViewableCount);
		}

		[Fact]
		public void ShowTVListingsOpensOnePanel()
		{
			Run("ShowTVListings");
			// The second run must not open a second panel, which the Single below checks.
			Run("ShowTVListings");
			FreeMultiPosteTV.TVListings.ZoneGuides.FRM_ZoneGuide panel = Application.OpenForms.OfType<FreeMultiPosteTV.TVListings.ZoneGuides.FRM_ZoneGuide>().Single();
			Assert.True(panel.Visible);
			// The panel is closed, so it does not stay among the open forms.
			panel.Close();
		}

		[Fact]
		public void ShortcutManagerGivesTheKeysToTheCommandAndTheSettings()
		{
			CommandManager commands = Field<CommandManager>("m_CommandManager");
			System.Windows.Forms.Timer typist = new System.Windows.Forms.Timer { Interval = 200 };
			typist.Tick += delegate
			{
				FRM_ShortcutsEditor editor = Application.OpenForms.OfType<FRM_ShortcutsEditor>().FirstOrDefault();
				if (editor == null)
					return;
				typist.Stop();
				((ListView)editor.Controls["LV_Commands"]).Items[commands.Commands.IndexOf(Command("ToggleMute"))].Selected = true;
				// The key handler is invoked directly, with a null sender, as if Ctrl+Shift+K were
				// pressed in the shortcut box.
				typeof(FRM_ShortcutsEditor).GetMethod("TXT_Shortcut_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.K) });
				((Button)editor.AcceptButton).PerformClick();
			};
			typist.Start();
			Run("OpenShortcutManager");
			typist.Dispose();
			Assert.Equal("Ctrl+Shift+K", Command("ToggleMute").Shortcut.ToString());
			// Saving leaves exactly one shortcut in the configuration, tagged with the command's
			// name.
			Assert.Equal("ToggleMute", Assert.Single(MainConfiguration.Instance.Shortcuts).Tag);
		}
	}
}
