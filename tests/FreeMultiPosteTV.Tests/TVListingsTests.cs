/*
 * Builds XMLTV documents around the current time, writes them to the path set in a fresh TVShows
 * configuration, and loads or grabs them through XMLTV_TVShowsGrabber. The checks cover current
 * and next shows, channel name matching, rejection of a titleless show, the dropping of a show
 * with a bad date, and grabbing zip, RAR and directory-page sources from a local stub server. Load
 * and Grab turn the grabber's completion events into blocking calls with a timeout. The last tests
 * cover the guide settings' change notification, the editor keeping a negative offset, a grab with
 * no sources, and the guide control listing a media list's channels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FreeMultiPosteTV.TVListings;
using FreeMultiPosteTV.TVShows;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using MediaConfiguration = FreeMultiPosteTV.MediaManager.Configuration.Configuration;
using TVShowsConfiguration = FreeMultiPosteTV.TVShows.Configuration.Configuration;

namespace FreeMultiPosteTV.Tests
{
	public class TVListingsTests
	{
		static string XmltvDate(DateTime d)
		{
			// Appends zero seconds and a fixed +0100 offset; 20:05 ends as "200500 +0100".
			return d.ToString("yyyyMMddHHmm") + "00 +0100";
		}

		/// <summary>An XMLTV file whose channel "TF1 HD" shows one programme now and one after it.</summary>
		static string Xmltv(string programmeNow)
		{
			DateTime now = DateTime.Now;
			// One channel and a programme running from 30 to 90 minutes from now; programmeNow is
			// inserted before it.
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<!DOCTYPE tv SYSTEM \"xmltv.dtd\">\n<tv>\n" +
				"<channel id=\"C1.example\"><display-name>TF1 HD</display-name></channel>\n" +
				programmeNow +
				"<programme start=\"" + XmltvDate(now.AddMinutes(30)) + "\" stop=\"" + XmltvDate(now.AddMinutes(90)) + "\" channel=\"C1.example\">" +
				"<title lang=\"fr\">Le film</title><desc lang=\"fr\">Un film.</desc><category lang=\"fr\">Film</category></programme>\n</tv>\n";
		}

		static string ProgrammeNow(string start, string inner)
		{
			// Stops at +30 minutes, exactly when the following programme starts, so the two are
			// back to back.
			return "<programme start=\"" + start + "\" stop=\"" + XmltvDate(DateTime.Now.AddMinutes(30)) + "\" channel=\"C1.example\">" + inner + "</programme>\n";
		}

		internal static string GoodXmltv()
		{
			// Starts 30 minutes ago; its title holds " - ", which the asserts expect split into
			// Title and TitleEx, and it has two actors.
			return Xmltv(ProgrammeNow(XmltvDate(DateTime.Now.AddMinutes(-30)), "<title lang=\"fr\">Journal - Edition du soir</title><actor>A</actor><actor>B</actor>"));
		}

		static string NewSettings()
		{
			// A new directory per call; it is not removed afterwards.
			string dir = Path.Combine(Path.GetTempPath(), "fmptv-tvlistings-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			TVShowsConfiguration config = TVShowsConfiguration.CreateDefault();
			config.XMLTVPath = Path.Combine(dir, "xmltv.xml");
			// No referential file: the embedded default channel names are used.
			config.ChannelsNamesFileName = Path.Combine(dir, "ChannelsNames.xml");
			// Sets the static instance, so every grabber built afterwards reads these paths.
			TVShowsConfiguration.Instance = config;
			return dir;
		}

		static bool Load(XMLTV_TVShowsGrabber grabber)
		{
			bool? loaded = null;
			ManualResetEvent done = new ManualResetEvent(false);
			// Subscribes before LoadTVShows, so a result raised during the call is not missed; the
			// assert fires before Value could be read as null.
			grabber.TVShowsLoaded += delegate (bool ok) { loaded = ok; done.Set(); };
			grabber.LoadTVShows();
			Assert.True(done.WaitOne(15000), "TVShowsLoaded was not raised");
			return loaded.Value;
		}

		/// <summary>Forces a grab and returns how it ended.</summary>
		static GrabbingEndState Grab(XMLTV_TVShowsGrabber grabber)
		{
			GrabbingEndState? end = null;
			ManualResetEvent grabbed = new ManualResetEvent(false);
			grabber.TVShowsGrabbed += delegate (GrabbingEndState state) { end = state; grabbed.Set(); };
			grabber.StartGrabbing(0, true);
			Assert.True(grabbed.WaitOne(20000), "TVShowsGrabbed was not raised");
			return end.Value;
		}

		[Fact]
		public void LoadedListingsGiveCurrentAndNextShowThroughTheChannelNames()
		{
			NewSettings();
			File.WriteAllText(TVShowsConfiguration.Instance.XMLTVPath, GoodXmltv());
			XMLTV_TVShowsGrabber grabber = new XMLTV_TVShowsGrabber();

			Assert.True(Load(grabber));

			// "TF1 HD" in the file and "tf1" asked here both resolve to the referential's ID "TF1".
			TVShow current = grabber.FindCurrentTVShow("tf1");
			TVShow next = grabber.FindNextTVShow("tf1");
			Assert.Equal("Journal", current.Title);
			Assert.Equal("Edition du soir", current.TitleEx);
			Assert.Equal(new[] { "A", "B" }, current.Actors);
			Assert.Equal("TF1", current.Channel);
			Assert.Equal("Le film", next.Title);
			Assert.Equal("Film", next.Category);
			// A channel with no programme in the file gives null.
			Assert.Null(grabber.FindCurrentTVShow("Arte"));
		}

		[Fact]
		public void AFirstLoadKeepsEveryShowOfAChannelTheNamesListDoesNotHold()
		{
			NewSettings();
			// The GUID makes sure the name matches nothing in the names list, so the channel is
			// looked up by its raw display name.
			string name = "Mire " + Guid.NewGuid().ToString("N");
			DateTime now = DateTime.Now;
			StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<tv>\n<channel id=\"mire.local\"><display-name>" + name + "</display-name></channel>\n");
			// Three hour-long shows starting at -30, +30 and +90 minutes; the first covers now and
			// the second follows it.
			foreach (int start in new[] { -30, 30, 90 })
				xml.Append("<programme start=\"" + XmltvDate(now.AddMinutes(start)) + "\" stop=\"" + XmltvDate(now.AddMinutes(start + 60)) + "\" channel=\"mire.local\"><title>Mire " + start + "</title></programme>\n");
			File.WriteAllText(TVShowsConfiguration.Instance.XMLTVPath, xml.Append("</tv>\n").ToString());
			XMLTV_TVShowsGrabber grabber = new XMLTV_TVShowsGrabber();

			Assert.True(Load(grabber));

			Assert.Equal("Mire -30", grabber.FindCurrentTVShow(name).Title);
			Assert.Equal("Mire 30", grabber.FindNextTVShow(name).Title);
		}

		[Fact]
		public void AShowWithoutTitleFailsTheWholeLoad()
		{
			NewSettings();
			// The current programme has a description but no title.
			File.WriteAllText(TVShowsConfiguration.Instance.XMLTVPath, Xmltv(ProgrammeNow(XmltvDate(DateTime.Now.AddMinutes(-30)), "<desc>Sans titre</desc>")));
			XMLTV_TVShowsGrabber grabber = new XMLTV_TVShowsGrabber();

			Assert.False(Load(grabber));
			// One titleless show fails the whole load, so even the valid later show is missing.
			Assert.Null(grabber.FindNextTVShow("TF1"));
		}

		[Fact]
		public void AShowWithABadDateIsDroppedAndTheChannelsOtherShowsStay()
		{
			NewSettings();
			// Only the start is not in XMLTV's compact form; the stop is valid.
			File.WriteAllText(TVShowsConfiguration.Instance.XMLTVPath, Xmltv(ProgrammeNow("2026-12-14 20:00", "<title>Date illisible</title>")));
			XMLTV_TVShowsGrabber grabber = new XMLTV_TVShowsGrabber();

			Assert.True(Load(grabber));
			Assert.Null(grabber.FindCurrentTVShow("TF1"));
			// That show is dropped, so there is no current show, but the channel's later show is
			// still found.
			Assert.Equal("Le film", grabber.FindTVShow("TF1", DateTime.Now, 0).Title);
		}

		static byte[] Zip(byte[] readme, byte[] xml)
		{
			// Disposing the ZipOutputStream also closes zip; ToArray still works on a closed
			// MemoryStream.
			MemoryStream zip = new MemoryStream();
			using (ZipOutputStream zos = new ZipOutputStream(zip))
			{
				// The readme comes first, so the grabber has to pick the XML entry rather than the
				// first entry.
				zos.PutNextEntry(new ZipEntry("readme.txt"));
				zos.Write(readme, 0, readme.Length);
				zos.PutNextEntry(new ZipEntry("tvguide.xml"));
				zos.Write(xml, 0, xml.Length);
			}
			return zip.ToArray();
		}

		/// <summary>A RAR 4 archive whose entries are stored (not compressed).</summary>
		static byte[] Rar(byte[] readme, byte[] xml)
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write(new byte[] { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07, 0x00 });
			RarBlock(w, 0x73, 0, new byte[6]);
			foreach (var entry in new[] { Tuple.Create("readme.txt", readme), Tuple.Create("tvguide.xml", xml) })
			{
				MemoryStream fh = new MemoryStream();
				BinaryWriter f = new BinaryWriter(fh);
				byte[] name = Encoding.ASCII.GetBytes(entry.Item1);
				// The entries are stored, so the packed and unpacked sizes are both the data
				// length.
				f.Write((uint)entry.Item2.Length); f.Write((uint)entry.Item2.Length); f.Write((byte)2);
				f.Write((uint)Crc32(entry.Item2)); f.Write(0x50210000u); f.Write((byte)29); f.Write((byte)0x30);
				f.Write((ushort)name.Length); f.Write(0x20u); f.Write(name);
				RarBlock(w, 0x74, 0x8000, fh.ToArray());
				// Each entry's data follows its header block directly.
				w.Write(entry.Item2);
			}
			RarBlock(w, 0x7B, 0x4000, new byte[0]);
			return ms.ToArray();
		}

		static void RarBlock(BinaryWriter w, byte type, ushort flags, byte[] rest)
		{
			MemoryStream h = new MemoryStream();
			BinaryWriter b = new BinaryWriter(h);
			// The size field is 7 + rest: 2 bytes of CRC, 1 of type, 2 of flags and 2 of size,
			// then the body.
			b.Write(type); b.Write(flags); b.Write((ushort)(7 + rest.Length)); b.Write(rest);
			byte[] header = h.ToArray();
			// The block CRC is the low 16 bits of the CRC-32 over everything after the CRC field.
			w.Write((ushort)(Crc32(header) & 0xFFFF));
			w.Write(header);
		}

		static long Crc32(byte[] data)
		{
			ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();
			crc.Update(data);
			return crc.Value;
		}

		[Theory]
		[InlineData("xmltv.zip", "xmltv.zip")]
		[InlineData("xmltv.rar", "xmltv.rar")]
		[InlineData("epg-fr-complet.zip", "")] // a directory page: its link to the archive is followed
		public void AnArchivedXmltvServedOverLoopbackIsGrabbedThenLoaded(string archive, string source)
		{
			string dir = NewSettings();
			byte[] readme = Encoding.UTF8.GetBytes("not the listings"), xml = Encoding.UTF8.GetBytes(GoodXmltv());
			// The extension chooses between the zip and RAR builder; both hold the same two
			// entries.
			File.WriteAllBytes(Path.Combine(dir, archive), archive.EndsWith(".zip") ? Zip(readme, xml) : Rar(readme, xml));

			// server.Url + source points at the archive or, with an empty source, at the server
			// root.
			using (TestSupport.StubServer server = new TestSupport.StubServer(dir))
			{
				TVShowsConfiguration.Instance.AutomaticGrabbing = true;
				TVShowsConfiguration.Instance.UserPersonalXMLTVSources = true;
				// The stub server's URL is the only personal source.
				TVShowsConfiguration.Instance.PersonalXMLTVSources = new string[] { server.Url + source };

				XMLTV_TVShowsGrabber grabber = new XMLTV_TVShowsGrabber();

				Assert.Equal(GrabbingEndState.GrabbingSuccessful, Grab(grabber));
				// A successful grab must leave the grabber in its ended state before the file is
				// loaded.
				Assert.True(grabber.IsGrabbingEnded);
				Assert.True(Load(grabber));
				Assert.Equal("Journal", grabber.FindCurrentTVShow("TF1").Title);
			}
		}

		[Fact]
		public void AThemeEditOfANewTemplateIsAChangeOfTheTemplate()
		{
			ParametresGuideTV parametres = new ParametresGuideTV();
			parametres.InitialiserParametres();
			string changed = null;
			parametres.PropertyChanged += (sender, e) => changed = e.PropertyName;
			// Flipping a property of the nested theme must be reported as a change of
			// TVListingTheme itself.
			parametres.TVListingTheme.UseCategoryColor = !parametres.TVListingTheme.UseCategoryColor;
			Assert.Equal("TVListingTheme", changed);
		}

		[Fact]
		public void TheGuideEditorKeepsAnOffsetOfLessThanAnHourBackInTime()
		{
			ParametresGuideTV parametres = new ParametresGuideTV();
			parametres.InitialiserParametres();
			// Half an hour back; the editor must keep it rather than clamp it.
			parametres.Decalage = TimeSpan.FromMinutes(-30);
			using (FRM_EditeurParametresGuideTV editor = new FRM_EditeurParametresGuideTV())
			{
				editor.ParamCourant = parametres;
				Assert.Equal(TimeSpan.FromMinutes(-30), parametres.Decalage);
			}
		}

		[Fact]
		public void AGrabThatThrowsIsReportedFailed()
		{
			NewSettings();
			TVShowsConfiguration.Instance.AutomaticGrabbing = true;
			TVShowsConfiguration.Instance.UserPersonalXMLTVSources = true;
			// A null source list; the grab must report GrabbingFailed rather than throw out of the
			// grabber.
			TVShowsConfiguration.Instance.PersonalXMLTVSources = null;
			Assert.Equal(GrabbingEndState.GrabbingFailed, Grab(new XMLTV_TVShowsGrabber()));
		}

		[Fact]
		public void TheGuideListsTheShowsOfAMediaList()
		{
			string dir = NewSettings();
			File.WriteAllText(TVShowsConfiguration.Instance.XMLTVPath, GoodXmltv());
			MediaConfiguration media = MediaConfiguration.CreateDefault();
			// Media list and image folders go under the test directory, so CreateMediaList writes
			// nowhere else.
			media.MediaListPath = Path.Combine(dir, "MediaLists");
			media.MediaImagesPath = Path.Combine(dir, "MediaImages");
			MediaConfiguration.Instance = media;
			MediaList list = FreeMultiPosteTV.MediaManager.MediaManager.CreateMediaList("Guide");
			// Two channels: the first has shows in the file, the second has none.
			list.Media = new[] { new MediaListMedia { Name = "TF1", Description = "TF1", Channel = 1 }, new MediaListMedia { Name = "Arte", Description = "Arte", Channel = 7 } };
			FreeMultiPosteTV.MediaManager.MediaManager.UpdateMediaList(list);
			XMLTV_TVShowsGrabber grabber = new XMLTV_TVShowsGrabber();
			Assert.True(Load(grabber));
			ManageurGuidesTV manager = new ManageurGuidesTV(grabber);

			ParametresGuideTV parametres = new ParametresGuideTV();
			parametres.InitialiserParametres();
			// Drawn once as the list of current shows, then again as the full grid, so both
			// layouts are painted.
			parametres.GrilleComplete = false;
			parametres.GroupeDeChaines = "Guide";
			using (GuideTV guide = new GuideTV { Size = new Size(400, 300) })
			using (Bitmap bmp = new Bitmap(400, 300))
			{
				guide.ManageurGuideTV = manager;
				guide.Parametres = parametres;
				guide.CreateControl();
				// Current show of each channel, then the time grid.
				guide.DrawToBitmap(bmp, new Rectangle(0, 0, 400, 300));
				parametres.GrilleComplete = true;
				guide.DrawToBitmap(bmp, new Rectangle(0, 0, 400, 300));

				DataGridView grid = guide.Controls.Find("DGV_Chaines", true).OfType<DataGridView>().Single();
				// Each row is bound to a MediaListMedia, so the rows follow the list's order.
				MediaListMedia[] rows = grid.Rows.Cast<DataGridViewRow>().Select(r => (MediaListMedia)r.DataBoundItem).ToArray();
				Assert.Equal(new[] { "TF1", "Arte" }, rows.Select(m => m.Name));
				// false gives the current show and true the next one; the second channel has none.
				Assert.Equal("Journal", manager.RecupererProgramme(rows[0], DateTime.Now, false).Title);
				Assert.Equal("Le film", manager.RecupererProgramme(rows[0], DateTime.Now, true).Title);
				Assert.Null(manager.RecupererProgramme(rows[1], DateTime.Now, false));
			}
		}
	}
}
