/*
 * Drives the program's start and its main window end to end from a temporary folder per test,
 * whose config subfolder XDG_CONFIG_HOME points at. Each test writes settings and media list files
 * there, then either loads the settings and opens FRM_Main in this process through the Program
 * type found by reflection, or runs the assembly under mono as a separate process. Private fields,
 * event handlers and protected On* methods are reached by reflection so the tests act as the user
 * would, and WaitFor polls until the window's asynchronous work has happened. Timers started
 * before a blocking call answer the dialog that call shows.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel;
using FreeMultiPosteTV.MainUI;
using FreeMultiPosteTV.MainUI.CommandManagement;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.TVListings;
using FreeMultiPosteTV.TVListings.ZoneGuides;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.VLC;
using Xunit;
using static FreeMultiPosteTV.Tests.TestSupport;
using MainUIConfiguration = FreeMultiPosteTV.MainUI.Configuration.Configuration;
using MediaConfiguration = FreeMultiPosteTV.MediaManager.Configuration.Configuration;
using TVShowsConfiguration = FreeMultiPosteTV.TVShows.Configuration.Configuration;
using Shortcut = FreeMultiPosteTV.MainUI.CommandManagement.Shortcut;

namespace FreeMultiPosteTV.Tests
{
	/// <summary>
	/// The program's start (Program) and its main window FRM_Main. The settings folder of the program
	/// is $XDG_CONFIG_HOME/FreeMultiPosteTV; each test has its own.
	/// </summary>
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// A fresh folder under the temp path for each test instance, named with a GUID in "N" form
		/// (32 hex digits, no dashes), so no two tests share files.
		/// </summary>
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "fmptv-main-" + Guid.NewGuid().ToString("N"));
		private readonly string m_ConfigHome;
		private readonly string m_Lists;
		/// <summary>
		/// Looked up by full name in FRM_Main's assembly, so that a type the tests cannot name
		/// directly can still be called through CallProgram.
		/// </summary>
		private static readonly Type s_Program = typeof(FRM_Main).Assembly.GetType("FreeMultiPosteTV.Program");
		/// <summary>
		/// Read when the instance is built, before any test changes the variable, so Dispose can
		/// put the earlier value back.
		/// </summary>
		private readonly string m_OldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

		public MainWindowTests()
		{
			m_ConfigHome = Path.Combine(m_Dir, "config");
			m_Lists = Path.Combine(m_Dir, "MediaLists");
			// The settings go in the FreeMultiPosteTV subfolder of config, where WriteSettings
			// writes them; the media list folder is made so the path saved below exists.
			Directory.CreateDirectory(Path.Combine(m_ConfigHome, "FreeMultiPosteTV"));
			Directory.CreateDirectory(m_Lists);

			// Saved settings: the media lists of the test, no TV shows grabbing, no address but loopback.
			MediaConfiguration media = MediaConfiguration.CreateDefault();
			media.MediaListPath = m_Lists;
			media.MediaImagesPath = Path.Combine(m_Dir, "MediaImages");
			WriteSettings("MediaManager", media);
			TVShowsConfiguration tvShows = TVShowsConfiguration.CreateDefault();
			tvShows.AutomaticGrabbing = false;
			WriteSettings("TVShows", tvShows);
			MainUIConfiguration mainUI = MainUIConfiguration.CreateDefault();
			mainUI.Top15FreeboxWebPage = "http://127.0.0.1:1/audience15.xml";
			WriteSettings("MainUI", mainUI);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_OldConfigHome);
			// Only IOException is swallowed, so a file still held open does not fail the test at
			// cleanup; any other exception still surfaces.
			try { Directory.Delete(m_Dir, true); } catch (IOException) { }
		}

		/// <summary>
		/// Serializes settings with XmlSerializer into the settings folder under name + ".xml",
		/// e.g. "MediaManager" gives MediaManager.xml; the writer is disposed before returning, so
		/// the file is complete before a window opens.
		/// </summary>
		private void WriteSettings<T>(string name, T settings)
		{
			using (StreamWriter writer = new StreamWriter(Path.Combine(m_ConfigHome, "FreeMultiPosteTV", name + ".xml")))
				new XmlSerializer(typeof(T)).Serialize(writer, settings);
		}

		/// <summary>
		/// Writes name.fxml into the media list folder with InternalFileName equal to name, type
		/// StaticMedias, then the given Media elements; name is inserted unescaped, so it must be
		/// plain XML text.
		/// </summary>
		private void WriteMediaList(string name, string mediaXml)
		{
			File.WriteAllText(Path.Combine(m_Lists, name + ".fxml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><MediaList xmlns=\"http://tempuri.org/MediaList.xsd\"><InternalFileName>" + name + "</InternalFileName><Type>StaticMedias</Type>" + mediaXml + "</MediaList>");
		}

		/// <summary>
		/// Builds one Media element; e.g. Media(2, path) gives name C2, channel 2, description
		/// "Chaine 2", type AudioVideo and path as its resource, inserted as is.
		/// </summary>
		private static string Media(int channel, string mrl)
		{
			return "<Media><Name>C" + channel + "</Name><Channel>" + channel + "</Channel><Description>Chaine " + channel + "</Description><Type>AudioVideo</Type><MediaResource>" + mrl + "</MediaResource></Media>";
		}

		/// <summary>
		/// Invokes a public static method of Program by name; args is Invoke's parameter array, so
		/// a method taking one string[] needs it wrapped in an object[].
		/// </summary>
		private static object CallProgram(string method, params object[] args)
		{
			return s_Program.GetMethod(method, BindingFlags.Public | BindingFlags.Static).Invoke(null, args);
		}

		/// <summary>
		/// Reads a non-public instance field of the form's runtime type; the cast throws if T does
		/// not match the field's value.
		/// </summary>
		private static T Field<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>Loads the settings of the test's folder as the program does and opens the window with this command line.</summary>
		private FRM_Main OpenWindow(params string[] args)
		{
			// The variable is set before LoadSettings so the settings are read from this test's
			// folder and not the user's.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_ConfigHome);
			CallProgram("LoadSettings");
			FRM_Main form = new FRM_Main();
			// Wrapping args in an object[] makes the whole string[] one argument; passed bare,
			// Invoke would take each string as a separate parameter.
			form.CommandLine = (AppCommandLineParameters)CallProgram("ParseCommandLine", new object[] { args });
			form.Show();
			// Handles the messages pending after Show once, so the window has processed them
			// before the test looks at it.
			Application.DoEvents();
			return form;
		}

		/// <summary>Closes the window, and the OSD windows it leaves in this process.</summary>
		private static void CloseWindow(FRM_Main form)
		{
			form.Close();
			form.Dispose();
			// ToList copies the forms first, since disposing one removes it from
			// Application.OpenForms while it would still be enumerated.
			foreach (Form osd in Application.OpenForms.OfType<FloatingOSDWindow>().ToList())
				osd.Dispose();
		}

		private Process StartProgram(string args, bool redirect)
		{
			// The assembly path is quoted so a path with spaces stays one argument to mono; args
			// follow as given.
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + typeof(FRM_Main).Assembly.Location + "\" " + args)
			{ UseShellExecute = false, RedirectStandardError = redirect, RedirectStandardOutput = redirect };
			// The child gets this test's settings folder through its own environment, without
			// touching the variable of the test process.
			psi.EnvironmentVariables["XDG_CONFIG_HOME"] = m_ConfigHome;
			return Process.Start(psi);
		}

		[Fact]
		public void StartWithChannelAndListSelectsAndPlaysThatChannel()
		{
			string video = MakeVideo(Path.Combine(m_Dir, "v.mkv"), 5);
			WriteMediaList("Autre liste", Media(2, Path.Combine(m_Dir, "absent.mp4")));
			// Channel 2 exists in both lists, but only "Mes Favoris" gives it a real file, so
			// playback and the selected list show that /f chose the list and /c the channel.
			WriteMediaList("Mes Favoris", Media(1, Path.Combine(m_Dir, "absent.mp4")) + Media(2, video));

			FRM_Main form = OpenWindow("/c:2", "/f:Mes Favoris");
			try
			{
				VLC_UserControlsProvider provider = Field<VLC_UserControlsProvider>(form, "m_CommonVLCProvider");
				Assert.True(WaitFor(() => provider.MasterVlcControl.VLC.IsPlaying, 15000), "the channel plays");
				IMediaListControler controler = Field<IMediaListControler>(form, "m_CurrentMediaListControler");
				Assert.Equal("Mes Favoris", controler.MediaList.InternalFileName);
				Assert.Equal(2, controler.SelectedMedia.Channel);
				// The master control's Tag holds the MediaListMedia being played, whose resource
				// must be the video's path.
				Assert.Equal(video, ((MediaListMedia)provider.MasterVlcControl.Tag).MediaResource.Value);
			}
			finally
			{
				CloseWindow(form);
			}
		}

		[Fact]
		public void FullscreenOfTheCommandLineStartsWithTheChannelAndTheWindowComesBackOverTheVideo()
		{
			string video = MakeVideo(Path.Combine(m_Dir, "v.mkv"), 10);
			WriteMediaList("Mes Favoris", Media(1, video));

			FRM_Main form = OpenWindow("/m:Fullscreen", "/c:1", "/f:Mes Favoris");
			try
			{
				// Full screen is read from the settings' view mode, polled for up to 15 seconds.
				Assert.True(WaitFor(() => MainUIConfiguration.Instance.ViewMode == MainUIConfiguration.WindowViewMode.Fullscreen, 15000), "full screen once the channel plays");
				// The mouse moves over the video: the window shows only while the mouse is near it.
				Control view = Field<VLC_UserControlsProvider>(form, "m_CommonVLCProvider").MasterVlcControl;
				// OnMouseMove is protected on Control; invoking it raises a move over the video
				// after Cursor.Position has placed the real cursor, 200 pixels right of the window
				// and then 10 pixels inside its top-left corner.
				MethodInfo onMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
				Cursor.Position = new System.Drawing.Point(form.Right + 200, form.Top + 10);
				onMouseMove.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0) });
				Assert.True(WaitFor(() => !form.Visible, 5000), "hidden away from the mouse");
				Cursor.Position = new System.Drawing.Point(form.Left + 10, form.Top + 10);
				onMouseMove.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0) });
				Assert.True(WaitFor(() => form.Visible, 5000), "shown near the mouse");

				// Mode normal leaves full screen: the full screen window closes and the video is back in the window.
				Field<CommandManager>(form, "m_CommandManager").Commands["NormalViewMode"].Execute();
				Assert.True(WaitFor(() => !Application.OpenForms.OfType<FRM_Fullscreen>().Any(), 5000), "the full screen window closes");
				// FindForm returning the main window shows the video control is back inside it.
				Assert.Same(form, view.FindForm());
			}
			finally
			{
				CloseWindow(form);
			}
		}

		/// <summary>Opens a new TV listing of this media list from the guide toolbar's drop-down, as the user does.</summary>
		private static GuideTV OpenGuide(FRM_Main form, string mediaList, out FRM_GuideTVSimple window)
		{
			// Guide parameters named "Guide" for one media list, with GrilleComplete false; the
			// drop-down's opening handler is then run as opening the menu would, and the item
			// whose text is that name is clicked.
			ParametresGuideTV parametres = ManageurParametresGuideTV.CreerParametreGuide("Guide");
			parametres.GroupeDeChaines = mediaList;
			parametres.GrilleComplete = false;
			ToolStripDropDownItem button = Field<ToolStripDropDownItem>(form, "TSB_ShowTVListings");
			typeof(FRM_Main).GetMethod("TSB_ShowTVListings_DropDownOpening", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { button, EventArgs.Empty });
			button.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == parametres.Nom).PerformClick();
			// The window is matched by reference to these parameters; Single throws if no window,
			// or more than one, shows them.
			window = Application.OpenForms.OfType<FRM_GuideTVSimple>().Single(f => f.GuideTV.Parametres == parametres);
			window.Size = new Size(500, 300);
			return window.GuideTV;
		}

		/// <summary>A click on this row of the guide, then this item of its menu.</summary>
		private static void ClickGuideRow(GuideTV guide, int row, string menuItem)
		{
			DataGridView grid = guide.Controls.Find("DGV_Chaines", true).OfType<DataGridView>().Single();
			// With cutOverflow false the row's whole rectangle is returned; the mouse-up lands 5
			// pixels right and 2 down from its corner, inside the row.
			Rectangle bounds = grid.GetRowDisplayRectangle(row, false);
			// The click is raised as a left mouse-up on the grid, then the menu item is taken from
			// GuideTV's private field of that name and clicked directly.
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 5, bounds.Y + 2, 0) });
			((ToolStripItem)typeof(GuideTV).GetField(menuItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(guide)).PerformClick();
		}

		[Fact]
		public void TheGuidesWatchRequestSelectsAndPlaysThatChannel()
		{
			string video = MakeVideo(Path.Combine(m_Dir, "v.mkv"), 5);
			WriteMediaList("Autre liste", Media(2, Path.Combine(m_Dir, "absent.mp4")));
			WriteMediaList("Mes Favoris", Media(1, Path.Combine(m_Dir, "absent.mp4")) + Media(2, video));

			// The window starts on "Autre liste", so the watch item on row 1 of a "Mes Favoris"
			// guide must switch the list as well as play the video.
			FRM_Main form = OpenWindow("/f:Autre liste");
			try
			{
				FRM_GuideTVSimple window;
				GuideTV guide = OpenGuide(form, "Mes Favoris", out window);
				ClickGuideRow(guide, 1, "lireLaChaineToolStripMenuItem");

				VLC_UserControlsProvider provider = Field<VLC_UserControlsProvider>(form, "m_CommonVLCProvider");
				Assert.True(WaitFor(() => provider.MasterVlcControl.VLC.IsPlaying, 15000), "the channel plays");
				Assert.Equal("Mes Favoris", Field<IMediaListControler>(form, "m_CurrentMediaListControler").MediaList.InternalFileName);
				Assert.Equal(video, ((MediaListMedia)provider.MasterVlcControl.Tag).MediaResource.Value);
				window.Close();
			}
			finally
			{
				CloseWindow(form);
			}
		}

		[Fact]
		public void TheGuidesRecordNowStopsAtTheShowsEndAndAClosedGuideIgnoresTheNextListingsLoad()
		{
			// The listings (TF1's show ends in 30 minutes) served on loopback and grabbed by the window's command.
			File.WriteAllText(Path.Combine(m_Dir, "xmltv.xml"), TVListingsTests.GoodXmltv());
			using (StubServer server = new StubServer(m_Dir))
			{
				TVShowsConfiguration tvShows = TVShowsConfiguration.CreateDefault();
				tvShows.UserPersonalXMLTVSources = true;
				tvShows.PersonalXMLTVSources = new string[] { server.Url + "xmltv.xml" };
				tvShows.XMLTVPath = Path.Combine(m_Dir, "grabbed.xml");
				tvShows.ChannelsNamesFileName = Path.Combine(m_Dir, "ChannelsNames.xml");
				WriteSettings("TVShows", tvShows);
				// The channel's name is changed from C1 to the name the listings use for it, so
				// the guide can match its shows.
				WriteMediaList("Mes Favoris", Media(1, MakeVideo(Path.Combine(m_Dir, "v.mkv"), 5)).Replace("<Name>C1</Name>", "<Name>TF1</Name>"));

				FRM_Main form = OpenWindow("/l", "/f:Mes Favoris");
				try
				{
					int loads = 0;
					// Counts only successful loads; a load reported as failed leaves the count
					// unchanged.
					Field<ITVShowsService>(form, "m_CommonTVShowsService").TVShowsLoaded += delegate (bool ok) { if (ok) loads++; };
					Command grab = Field<CommandManager>(form, "m_CommandManager").Commands["StartGrabbing"];
					grab.Execute();
					Assert.True(WaitFor(() => loads == 1, 20000), "the listings are grabbed and loaded");

					FRM_GuideTVSimple window;
					GuideTV guide = OpenGuide(form, "Mes Favoris", out window);
					ClickGuideRow(guide, 0, "enregistrerLePrograToolStripMenuItem");
					Recording.Recording recording = Field<Recording.RecordingsManager>(form, "m_CommonRecordingsManager").Recordings.Single();
					// The end must fall 28 to 30 minutes after now, leaving two minutes for the
					// time taken since the listings were written.
					Assert.InRange(recording.RecordingParameter.MustEndAt, DateTime.Now.AddMinutes(28), DateTime.Now.AddMinutes(30));

					// The closed guide and the closed guides manager's preview no longer listen: the next listings load leaves the program running.
					window.Close();
					GuideTV preview = null;
					// Polls every 200 ms for the templates manager; once it shows, the timer
					// stops, keeps the manager's GuideTV preview and clicks its close button. It
					// starts before the command runs so it is already ticking while the manager is
					// open.
					Timer user = new Timer { Interval = 200 };
					user.Tick += delegate
					{
						FRM_GestionnaireModelesGuidesTV manager = Application.OpenForms.OfType<FRM_GestionnaireModelesGuidesTV>().FirstOrDefault();
						if (manager == null)
							return;
						user.Stop();
						preview = Field<GuideTV>(manager, "GuideTV");
						Field<Button>(manager, "CMD_Fermer").PerformClick();
					};
					user.Start();
					Field<CommandManager>(form, "m_CommandManager").Commands["ManageTVListings"].Execute();
					user.Dispose();
					// The private ProgrammesChanges delegate of the window's guides manager; the
					// targets of its invocation list are the objects still subscribed.
					Delegate listeners = (Delegate)typeof(ManageurGuidesTV).GetField("ProgrammesChanges", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field<ManageurGuidesTV>(form, "m_ManageurGuidesTV"));
					Assert.NotNull(preview);
					// A null delegate means no listener at all; otherwise neither the closed guide
					// nor the preview may be among the targets.
					Assert.Empty((listeners == null ? new object[0] : listeners.GetInvocationList().Select(d => d.Target)).Intersect(new object[] { guide, preview }));
					Assert.True(WaitFor(() => grab.Enabled, 10000), "the grab can start again");
					grab.Execute();
					Assert.True(WaitFor(() => loads == 2, 20000), "the listings are loaded again");
					// A condition that never holds makes WaitFor spend its whole 500 ms, giving
					// the second load's handlers time to run before the window is checked.
					WaitFor(() => false, 500);
					Assert.False(form.IsDisposed);
				}
				finally
				{
					CloseWindow(form);
				}
			}
		}

		[Fact]
		public void WholeMenuBarShowsAfterAResizeAndAHiddenToolbar()
		{
			FRM_Main form = OpenWindow();
			try
			{
				MenuStrip menu = Field<MenuStrip>(form, "MS_MainMenu");
				// At its default size the window holds the menu's full width; it is then resized
				// to 1200 by 800 with the volume toolbar hidden, and DoEvents lets the layout run.
				Assert.True(menu.Right <= form.ClientSize.Width, "the default window holds the whole menu");
				form.Size = new System.Drawing.Size(1200, 800);
				Field<ToolStrip>(form, "TS_Volume").Visible = false;
				Application.DoEvents();
				Assert.True(menu.Bottom <= menu.Parent.Height, "the menu row lies inside the tool bar panel");
			}
			finally
			{
				CloseWindow(form);
			}
		}

		[Fact]
		public void LoggedErrorIsWrittenToTheLogFileInTheSettingsFolder()
		{
			// "damaged" is not XML, so reading these settings fails in the separate process
			// started with /l, whose log must then show ERROR and name the file.
			File.WriteAllText(Path.Combine(m_ConfigHome, "FreeMultiPosteTV", "Recording.xml"), "damaged");
			string log = Path.Combine(m_ConfigHome, "FreeMultiPosteTV", "FreeMultiPosteTV.log");
			Process program = StartProgram("/l", false);
			try
			{
				Assert.True(WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("ERROR"), 30000), "the settings error is logged");
				Assert.Contains("Recording.xml", File.ReadAllText(log));
			}
			finally
			{
				// Killed if still running, then awaited so that Dispose can delete the folder.
				if (!program.HasExited)
					program.Kill();
				program.WaitForExit();
			}
		}

		[Fact]
		public void SecondLaunchHandsItsArgumentsToTheRunningWindow()
		{
			// Removing the folder made by the constructor lets its reappearance serve as the sign
			// the first window has loaded.
			Directory.Delete(m_Lists);
			Process first = StartProgram("/l", false);
			try
			{
				// The running window has made its media list folder; the file association then
				// passes a bare list file to a second launch.
				Assert.True(WaitFor(() => Directory.Exists(m_Lists), 30000), "the window is loaded");
				string newList = Path.Combine(m_Dir, "Nouvelle liste.fxml");
				// A list with no InternalFileName, only its type.
				File.WriteAllText(newList, "<?xml version=\"1.0\" encoding=\"utf-8\"?><MediaList xmlns=\"http://tempuri.org/MediaList.xsd\"><Type>StaticMedias</Type></MediaList>");
				Process second = StartProgram("\"" + newList + "\"", false);
				Assert.True(second.WaitForExit(20000), "the second launch ends");
				Assert.Equal(0, second.ExitCode);

				// The second launch has already exited with code 0, so the copy under the same
				// name in the media list folder comes from the first process.
				Assert.True(WaitFor(() => File.Exists(Path.Combine(m_Lists, "Nouvelle liste.fxml")), 10000), "the running window installed the list");
				Assert.False(first.HasExited);
			}
			finally
			{
				if (!first.HasExited)
					first.Kill();
				first.WaitForExit();
			}
		}

		[Fact]
		public void SettingsChangedInTheWindowAreSavedAndReadAtTheNextStart()
		{
			FRM_Main form = OpenWindow();
			Assert.False(form.TopMost);
			Field<CommandManager>(form, "m_CommandManager").Commands["ToggleAlwaysOnTop"].Execute();
			CloseWindow(form);
			// The window is closed before SaveSettings, which writes the toggled value to the
			// test's settings folder.
			CallProgram("SaveSettings");

			// Clearing the singleton drops the value held in memory, so what the reopened window
			// shows has to come from loading.
			MainUIConfiguration.Instance = null;
			form = OpenWindow();
			try
			{
				Assert.True(MainUIConfiguration.Instance.ViewModeNormal.AlwaysOnTop);
				Assert.True(form.TopMost);
			}
			finally
			{
				CloseWindow(form);
			}
		}

		[Fact]
		public void TypedDigitsChangeChannelAndShortcutsRunTheirCommand()
		{
			MainUIConfiguration mainUI = MainUIConfiguration.CreateDefault();
			// Tagged with the command name it runs; the key pressed below is Control+M.
			Shortcut mute = new Shortcut(true, false, false, 'M');
			mute.Tag = "ToggleMute";
			mainUI.Shortcuts = new Shortcut[] { mute };
			WriteSettings("MainUI", mainUI);
			WriteMediaList("Mes Favoris", Media(1, Path.Combine(m_Dir, "a.mp4")) + Media(12, Path.Combine(m_Dir, "b.mp4")));

			FRM_Main form = OpenWindow("/f:Mes Favoris");
			try
			{
				MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
				// A top-row 1 then a keypad 2 make channel 12, not channel 1 or 2, so both kinds
				// of digit keys count.
				onKeyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.D1) });
				onKeyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.NumPad2) });
				IMediaListControler controler = Field<IMediaListControler>(form, "m_CurrentMediaListControler");
				Assert.True(WaitFor(() => controler.SelectedMedia != null && controler.SelectedMedia.Channel == 12, 5000), "channel 12 is selected");

				Assert.False(Field<bool>(form, "m_Mute"));
				onKeyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.M) });
				// The mute flag is checked at once, without WaitFor, so the shortcut's command
				// runs within the key handler.
				Assert.True(Field<bool>(form, "m_Mute"));
			}
			finally
			{
				CloseWindow(form);
			}
		}

		/// <summary>
		/// Invokes a private event handler by name with a null sender and empty arguments, as its
		/// button's click would.
		/// </summary>
		private static void Click(Form form, string handler)
		{
			form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void OptionsDialogResetsAPageAndAppliesIt()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_ConfigHome);
			CallProgram("LoadSettings");
			MainUIConfiguration.Instance.Volume = 7;
			using (FRM_Options options = new FRM_Options())
			{
				options.Show();
				Click(options, "BTN_Default_Click");
				Click(options, "BTN_OK_Click");
			}
			// Default then OK puts the volume set to 7 in memory back to 50.
			Assert.Equal(50, MainUIConfiguration.Instance.Volume);
		}

		[Fact]
		public void OsdColourPickedInTheOptionsReachesTheSettings()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_ConfigHome);
			CallProgram("LoadSettings");
			using (FRM_Options options = new FRM_Options())
			{
				options.Show();
				TabPage osdPage = (TabPage)options.Controls.Find("tabPage2", true)[0];
				((TabControl)osdPage.Parent).SelectedTab = osdPage;
				// The OSD page is selected and messages handled so its controls are ready before
				// the colour picker is found.
				Application.DoEvents();
				Control picker = options.Controls.Find("colorCtrlCouleur", true)[0];
				// The colour dialog answers red as soon as it shows.
				Timer answer = new Timer { Interval = 100 };
				answer.Tick += delegate
				{
					// The modal form is the colour dialog's window; the ColorDialog is read from
					// its private owner field and given red before OK closes it.
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
					if (dialog == null)
						return;
					answer.Stop();
					((ColorDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Color = System.Drawing.Color.Red;
					dialog.DialogResult = DialogResult.OK;
				};
				answer.Start();
				// The click goes to the picker's first child control; it returns once the dialog
				// has closed, and the timer is then disposed.
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker.Controls[0], new object[] { EventArgs.Empty });
				answer.Dispose();
				// OK takes the focus, as a click does, then applies the pages.
				Button ok = (Button)options.AcceptButton;
				ok.Focus();
				ok.PerformClick();
			}
			FreeMultiPosteTV.Utils.SerializableColor colour = MainUIConfiguration.Instance.ViewModeNormal.OSDMediaProperties.Color;
			// Only red, green and blue are compared: 255, 0, 0.
			Assert.Equal(new[] { 255, 0, 0 }, new[] { colour.R, colour.G, colour.B });
		}

		[Fact]
		public void BadSwitchShowsTheUsage()
		{
			// Output is redirected so stderr can be read, and it is read to the end before waiting
			// so a full pipe cannot stall the child.
			Process program = StartProgram("/c:2 /zz", true);
			string errors = program.StandardError.ReadToEnd();
			Assert.True(program.WaitForExit(20000));
			Assert.Equal(1, program.ExitCode);
			Assert.Contains("/zz", errors);
			// Exit code 1 with a message naming the unknown /zz and the usage of /c with its Int32
			// type.
			Assert.Contains("/c:<Int32>", errors);
		}
	}
}
