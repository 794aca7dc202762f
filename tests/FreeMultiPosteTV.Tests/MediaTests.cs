/*
 * Checks media lists and their importers against a fresh temporary folder set as the MediaManager
 * configuration. The tests cover save and reload through MediaManager, a rename onto an existing
 * list, the duplicate-channel check of the group screen, and folder lists sorted by date and by
 * name. They also cover playlist and zip imports from a local StubServer and the audience panel.
 * The class registers itself as a LogManager observer for its whole life, so tests can wait for
 * errors logged from other threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Top15Freebox;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MediaManager.UI;
using static FreeMultiPosteTV.Tests.TestSupport;
using Xunit;
using MediaConfiguration = FreeMultiPosteTV.MediaManager.Configuration.Configuration;
using Manager = FreeMultiPosteTV.MediaManager.MediaManager;

namespace FreeMultiPosteTV.Tests
{
	/// <summary>
	/// The test class is its own log observer, so each test reads the events raised during its run.
	/// </summary>
	public class MediaTests : IDisposable, LogManager.ILogManagerObserver
	{
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "fmptv-media-" + Guid.NewGuid().ToString("N"));
		private readonly List<LogManager.LogEvent> m_Log = new List<LogManager.LogEvent>();

		public MediaTests()
		{
			Directory.CreateDirectory(m_Dir);
			MediaConfiguration config = MediaConfiguration.CreateDefault();
			config.MediaListPath = Path.Combine(m_Dir, "MediaLists");
			config.MediaImagesPath = Path.Combine(m_Dir, "MediaImages");
			MediaConfiguration.Instance = config;
			// LogManager keeps its observers statically, so registration here is undone in
			// Dispose.
			LogManager.RegisterObserver(this);
		}

		public void Dispose()
		{
			LogManager.UnregisterObserver(this);
			// Only an IOException while deleting the folder is ignored.
			try { Directory.Delete(m_Dir, true); } catch (IOException) { }
		}

		public void NewLogEvent(LogManager.LogEvent logEvent)
		{
			lock (m_Log) m_Log.Add(logEvent);
		}

		private static MediaListMedia Media(string name, int channel, MediaListMediaMediaResourceType type, string value)
		{
			MediaListMedia m = new MediaListMedia { Name = name, Description = name, Channel = channel };
			m.MediaResource = new MediaListMediaMediaResource { Type = type, Value = value };
			return m;
		}

		[Fact]
		public void ListRoundTripsThroughMediaManagerAndGroupScreenRefusesDuplicateChannels()
		{
			MediaList list = Manager.CreateMediaList("Ma liste");
			list.Media = new[]
			{
				Media("France 2", 2, MediaListMediaMediaResourceType.MRL, "http://127.0.0.1:8080/mire.mp4"),
				Media("Tuner", 7, MediaListMediaMediaResourceType.MRLEx, ":dshow-vdev=carte\ndshow://"),
			};
			list.Media[1].Crop = new MediaListMediaCrop { Top = 4, Bottom = 8 };
			list.Media[1].Deinterlace = MediaListMediaDeinterlace.Linear;
			// XmlSerializer writes Deinterlace only when DeinterlaceSpecified is true, so the
			// value would be lost without the flag.
			list.Media[1].DeinterlaceSpecified = true;
			Manager.UpdateMediaList(list);

			// The folder is new, so the saved list is the only one.
			Assert.Equal(new[] { "Ma liste" }, Manager.GetMediaListsNames());
			MediaList reloaded = Manager.GetMediaList("Ma liste");
			Assert.Equal(new[] { "France 2:2", "Tuner:7" }, reloaded.Media.Select(m => m.Name + ":" + m.Channel));
			Assert.Equal(MediaListMediaMediaResourceType.MRLEx, reloaded.Media[1].MediaResource.Type);
			// The newline inside the MRLEx value must survive the XML round trip unchanged.
			Assert.Equal(":dshow-vdev=carte\ndshow://", reloaded.Media[1].MediaResource.Value);
			Assert.Equal(8, reloaded.Media[1].Crop.Bottom);
			Assert.Equal(MediaListMediaDeinterlace.Linear, reloaded.Media[1].Deinterlace);
			// The first media never set the flag, so it comes back false.
			Assert.False(reloaded.Media[0].DeinterlaceSpecified);

			// Renamed as a list that exists, a list keeps its own name, so its next save leaves the other list alone.
			MediaList other = Manager.CreateMediaList("Autre");
			other.InternalFileName = "Ma liste";
			MethodInfo rename = typeof(Manager).GetMethod("UpdateMediaListWithNewName", BindingFlags.NonPublic | BindingFlags.Static);
			// Reflection wraps the method's exception in a TargetInvocationException, hence
			// ThrowsAny and not Throws.
			Assert.ThrowsAny<Exception>(() => rename.Invoke(null, new object[] { "Autre", other }));
			Manager.UpdateMediaList(other);
			// "Ma liste" still holds its two media after the other list is saved.
			Assert.Equal(2, Manager.GetMediaList("Ma liste").Media.Length);

			// The group screen works on clones of the channels; two of them sharing a number block the save.
			using (FRM_GestionDUnGroupeDeChaines frm = new FRM_GestionDUnGroupeDeChaines())
			{
				// Channel 2 now appears twice, on the first and the second media.
				reloaded.Media[1].Channel = 2;
				List<MediaListMedia> chaines = reloaded.Media.ToList();
				// The form's private channel list is replaced with this one, so the check runs on
				// these objects.
				typeof(FRM_GestionDUnGroupeDeChaines).GetField("m_Chaines", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, chaines);
				MethodInfo verifier = typeof(FRM_GestionDUnGroupeDeChaines).GetMethod("VerifierNumeroDeCanaux", BindingFlags.NonPublic | BindingFlags.Instance);
				// The check returns the second media of the duplicate pair.
				Assert.Same(chaines[1], verifier.Invoke(frm, null));
				chaines[1].Channel = 3;
				// Once every number is unique, the check returns null.
				Assert.Null(verifier.Invoke(frm, null));
			}
		}

		[Fact]
		public void FolderListOrdersFilesByDateAndByName()
		{
			string folder = Path.Combine(m_Dir, "Videos");
			Directory.CreateDirectory(folder);
			string[] names = { "b.avi", "c.avi", "a.avi" };
			for (int i = 0; i < names.Length; i++)
			{
				string file = Path.Combine(folder, names[i]);
				File.WriteAllText(file, "");
				File.SetLastWriteTime(file, new DateTime(2020, 1, 1).AddHours(i)); // b oldest, a newest
			}
			// The "*.avi" filter leaves this file out of the list.
			File.WriteAllText(Path.Combine(folder, "notes.txt"), "");

			MediaList list = Manager.CreateMediaList("Dossier");
			list.Type = MediaListType.MediasFromFolder;
			list.MediaFromFolder = new MediaListMediaFromFolder { FolderPath = folder, Filters = "*.avi" };
			list.MediaFromFolder.Order = new MediaListMediaFromFolderOrder { Value = OrderType.ByDate, SortDirection = MediaListMediaFromFolderOrderSortDirection.Desc };
			Manager.UpdateMediaList(list);
			MediaList byDate = Manager.GetMediaList("Dossier");
			// Descending by date gives a (hour 2), c (hour 1), then b (hour 0). Channels are
			// numbered from 1 in that order, and Description is the file name without its
			// extension.
			Assert.Equal(new[] { "a:1", "c:2", "b:3" }, byDate.Media.Select(m => m.Description + ":" + m.Channel));
			// The resource value is the file's full path.
			Assert.Equal(Path.Combine(folder, "a.avi"), byDate.Media[0].MediaResource.Value);

			byDate.MediaFromFolder.Order = new MediaListMediaFromFolderOrder { Value = OrderType.ByName };
			Manager.UpdateMediaList(byDate);
			// With no sort direction set, the order by name comes out a, b, c.
			Assert.Equal(new[] { "a", "b", "c" }, Manager.GetMediaList("Dossier").Media.Select(m => m.Description));
		}

		[Fact]
		public void FreeboxImporterTurnsTheServedPlaylistIntoChannels()
		{
			using (StubServer server = new StubServer())
			{
				MediaConfiguration.Instance.ImportsConfiguration.FreeboxPlaylist = server.Url + "freeboxtv/playlist.m3u";
				// The importer reads the playlist address from the configuration set just above.
				List<MediaListMedia> chaines = FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurFreebox(null, "TV");

				Assert.Equal(new[] { "2 France 2", "3 France 3", "5 France 5", "6 M6", "12 NRJ 12" }, chaines.Select(c => c.Channel + " " + c.Name));
				Assert.Equal("http://127.0.0.1:8080/mire.mp4", chaines[0].MediaResource.Value);
				// The image name is the channel name with ".jpg" appended.
				Assert.Equal("France 2.jpg", chaines[0].Image);

				// A page that is not a playlist is refused.
				MediaConfiguration.Instance.ImportsConfiguration.FreeboxPlaylist = server.Url + "audience15.xml";
				// A page that is not a playlist raises an ApplicationException.
				Assert.Throws<ApplicationException>(() => FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurFreebox(null, "TV"));
			}
		}

		[Fact]
		public void FreeboxImporterSkipsTheBlankLineAtTheEndOfThePlaylist()
		{
			// "#EXTINF:0,2 - France 2" gives channel 2 named "France 2", and the empty lines after
			// the address must give no extra channel.
			File.WriteAllText(Path.Combine(m_Dir, "playlist.m3u"), "#EXTM3U\n#EXTINF:0,2 - France 2\nhttp://127.0.0.1:8080/mire.mp4\n\n");
			using (StubServer server = new StubServer(m_Dir))
			{
				MediaConfiguration.Instance.ImportsConfiguration.FreeboxPlaylist = server.Url + "playlist.m3u";
				Assert.Equal(new[] { "2 France 2" }, FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurFreebox(null, "TV").Select(c => c.Channel + " " + c.Name));
			}
		}

		[Fact]
		public void WebTVImporterReportsAFailedDownload()
		{
			using (StubServer server = new StubServer(m_Dir))
			using (Form form = new Form())
			{
				form.Show();
				MediaConfiguration.Instance.ImportsConfiguration.PlayListWebTV_UniversFreebox = server.Url + "absent.zip";
				// The failed download reaches the caller as a WebException.
				Assert.Throws<System.Net.WebException>(() => FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurWebTV(null, null));
			}
		}

		[Fact]
		public void Top15PanelFillsItsRowsFromTheServedAudienceAndLogsAMissingFile()
		{
			using (StubServer server = new StubServer())
			using (Form form = new Form { Width = 300, Height = 400 })
			{
				MediaConfiguration.Instance.ImportsConfiguration.FreeboxPlaylist = server.Url + "freeboxtv/playlist.m3u";
				MediaListTop15FreeboxControlPanel panel = new MediaListTop15FreeboxControlPanel { Dock = DockStyle.Fill };
				form.Controls.Add(panel);
				form.Show();

				panel.Top15FreeboxWebPage = server.Url + "audience15.xml";
				// The refresh finishes in the background, so the test waits until the list holds
				// three media.
				panel.RefreshTVShows();
				Assert.True(WaitFor(() => panel.MediaList != null && panel.MediaList.Media.Length == 3, 15000));
				MediaListMedia[] rows = panel.MediaList.Media;
				Assert.Equal(new[] { "M6", "France 2", "Arte" }, rows.Select(m => m.Name));
				// Rows are matched to the box's channels; a channel the box lacks has no resource.
				Assert.Equal(6, rows[0].Channel);
				Assert.Equal("http://127.0.0.1:8080/mire.mp4", rows[1].MediaResource.Value);
				Assert.Null(rows[2].MediaResource);

				using (MediaListTop15FreeboxControlPanel missing = new MediaListTop15FreeboxControlPanel())
				{
					form.Controls.Add(missing);
					missing.Top15FreeboxWebPage = server.Url + "absent.xml";
					missing.RefreshTVShows();
					// Only events whose Source is the failing panel count, and they are read under
					// the same lock as NewLogEvent.
					Func<LogManager.LogEvent> logged = () => { lock (m_Log) return m_Log.FirstOrDefault(l => l.Source == missing); };
					Assert.True(WaitFor(() => logged() != null, 15000));
					Assert.Equal(LogManager.MessageLevel.Erreur, logged().Level);
					Assert.Equal("Impossible de télécharger le top 15 Freebox.", logged().Message);
					Assert.IsType<System.Net.WebException>(logged().Exception);
					// A failed download leaves the panel's MediaList null.
					Assert.Null(missing.MediaList);
				}
			}
		}
	}
}
