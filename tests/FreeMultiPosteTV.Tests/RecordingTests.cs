/*
 * Drives recording through RecordingsManager from a generated video, a missing file or a silent
 * UDP address. It checks the sequence of states, the files left behind, and that an encode waits
 * while another recording runs. Other tests save schedule entries through FabriqueEnregistrement,
 * read them back with their properties and next run, and set up the schedule dialog from a show or
 * from nothing. The constructor replaces the recording and encoder configuration instances with
 * defaults and points the scheduled-task store at the test's directory, so every test starts from
 * the same settings and an empty task list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FreeMultiPosteTV.Recording;
using FreeMultiPosteTV.Recording.Scheduling;
using FreeMultiPosteTV.Recording.Scheduling.Controles;
using Xunit;
using States = FreeMultiPosteTV.Recording.Recording.RecordingStates;

namespace FreeMultiPosteTV.Tests
{
	public class RecordingTests : IDisposable
	{
		/// <summary>
		/// New per test instance, so the task store and recorded files of one test are never seen
		/// by another.
		/// </summary>
		readonly string m_Dir = Path.Combine(Path.GetTempPath(), "fmptv-rec-" + Guid.NewGuid().ToString("N"));

		public RecordingTests()
		{
			Directory.CreateDirectory(m_Dir);
			FreeMultiPosteTV.Recording.Configuration.Configuration.Instance = FreeMultiPosteTV.Recording.Configuration.Configuration.CreateDefault();
			// One attempt and no delay, so an unplayable source reaches RecordingError without
			// waiting between retries.
			FreeMultiPosteTV.Recording.Configuration.Configuration.Instance.NbRetry = 1;
			FreeMultiPosteTV.Recording.Configuration.Configuration.Instance.NbSecondsBeforeRetry = 0;
			FreeMultiPosteTV.Recording.Encoder.Configuration.Configuration.Instance = FreeMultiPosteTV.Recording.Encoder.Configuration.Configuration.CreateDefault();
			// The store lives in the fresh directory, so RecupererListeEnregistements returns only
			// what the current test saved.
			TaskScheduler.ScheduledTasks.StoreFile = Path.Combine(m_Dir, "tasks.xml");
		}

		public void Dispose()
		{
			// Any failure to delete is ignored so cleanup cannot fail a test.
			try { Directory.Delete(m_Dir, true); } catch { }
		}

		/// <summary>
		/// Records mrl through a RecordingsManager and waits for the last state; returns the states seen,
		/// the first being the state at RecordingAdded.
		/// </summary>
		List<States> Record(string mrl, string encodingProfile, States last, out Recording.Recording recording)
		{
			var states = new List<States>();
			var done = new ManualResetEvent(false);
			using (var manager = new RecordingsManager())
			{
				// Records the state the recording has when it is added; the expected sequences
				// below start with it.
				manager.RecordingAdded += (m, r) => states.Add(r.RecordingState);
				manager.RecordingStateChanged += (m, r) =>
				{
					// A state raised twice in a row is kept once, so Recording, Recording,
					// RecordFinished is stored as Recording, RecordFinished.
					lock (states)
						if (states.Count == 0 || states[states.Count - 1] != r.RecordingState)
							states.Add(r.RecordingState);
					// Either error state also ends the wait, so a failing run stops early and
					// shows its states in the asserts instead of timing out.
					if (r.RecordingState == last || r.RecordingState == States.RecordingError || r.RecordingState == States.EncodingError)
						done.Set();
				};
				var parameter = new RecordingParameter { Description = "Test", RecordingFile = Path.Combine(m_Dir, "rec.mpg") };
				// Uses the command of the first video recording profile from the default
				// configuration.
				string command = FreeMultiPosteTV.Recording.Configuration.Configuration.Instance.VideoRecordingProfile[0].Command;
				recording = manager.StartRecording(mrl, command, parameter,
					encodingProfile == null ? null : FreeMultiPosteTV.Recording.Encoder.EncodingService.FindExistingEncodingProfile(encodingProfile), null, null);
				// Waits up to 30 s; the message lists the states seen so far.
				Assert.True(done.WaitOne(30000), "no final state; states: " + string.Join(",", states));
				// The copy is made before the manager is disposed, and under the same lock the
				// handler uses.
				lock (states)
					return new List<States>(states);
			}
		}

		[Fact]
		public void LiveRecordingOfAVideoLeavesAFile()
		{
			Recording.Recording r;
			var states = Record(TestSupport.MakeVideo(Path.Combine(m_Dir, "source.mkv")), null, States.RecordFinished, out r);
			// The exact order is checked, so an extra or missing state fails the test.
			Assert.Equal("TryingRecording,Recording,RecordFinished", string.Join(",", states));
			Assert.True(new FileInfo(r.RecordingParameter.RecordingFile).Length > 10000, "recorded file");
		}

		[Fact]
		public void RecordingWithAProfileIsEncodedAfterwards()
		{
			Recording.Recording r;
			// With an encoding profile the chain continues past RecordFinished through the three
			// encoding states.
			var states = Record(TestSupport.MakeVideo(Path.Combine(m_Dir, "source.mkv")), "DIVX", States.EncodingFinished, out r);
			Assert.Equal("TryingRecording,Recording,RecordFinished,StartingEncoding,Encoding,EncodingFinished", string.Join(",", states));
			// The encoded output is expected beside rec.mpg under the name rec.avi.
			Assert.True(new FileInfo(Path.Combine(m_Dir, "rec.avi")).Length > 10000, "encoded file");
		}

		[Fact]
		public void AnEncodingQueuedWhileAnotherRecordingRunsStartsWhenThatRecordingStops()
		{
			var queued = new ManualResetEvent(false);
			var encoding = new ManualResetEvent(false);
			using (var manager = new RecordingsManager())
			{
				manager.RecordingStateChanged += (m, r) =>
				{
					if (r.RecordingState == States.StartingEncoding) queued.Set();
					if (r.RecordingState == States.Encoding) encoding.Set();
				};
				string command = FreeMultiPosteTV.Recording.Configuration.Configuration.Instance.VideoRecordingProfile[0].Command;
				// A loopback address that nobody sends to: recorded until stopped.
				int port;
				using (var udp = new System.Net.Sockets.UdpClient(0))
					port = ((System.Net.IPEndPoint)udp.Client.LocalEndPoint).Port;
				Recording.Recording other = manager.StartRecording("udp://@127.0.0.1:" + port, command, new RecordingParameter { Description = "A", RecordingFile = Path.Combine(m_Dir, "a.mpg") }, null, null, null);
				manager.StartRecording(TestSupport.MakeVideo(Path.Combine(m_Dir, "source.mkv")), command, new RecordingParameter { Description = "B", RecordingFile = Path.Combine(m_Dir, "rec.mpg") },
					FreeMultiPosteTV.Recording.Encoder.EncodingService.FindExistingEncodingProfile("DIVX"), null, null);

				// Recording B comes from a short finite video, so it ends and its encode is
				// queued.
				Assert.True(queued.WaitOne(30000), "the encoded recording ends and is queued");
				// Waits 1.5 s and expects no Encoding while A still runs.
				Assert.False(encoding.WaitOne(1500), "no encoding while the other recording runs");
				manager.StopRecording(other);
				// Stopping A must release the queued encode within 15 s.
				Assert.True(encoding.WaitOne(15000), "the encoding starts when the other recording stops");
			}
		}

		[Fact]
		public void RecordingOfAnUnplayableAddressEndsInError()
		{
			Recording.Recording r;
			// A path that does not exist is the source, so recording cannot start.
			var states = Record(Path.Combine(m_Dir, "missing.mpg"), null, States.RecordingError, out r);
			Assert.Equal(States.RecordingError, states[states.Count - 1]);
			// The failure must leave its error on the recording.
			Assert.NotNull(r.LastRecordingError);
		}

		[Fact]
		public void WeeklyRecordingReadsBackWithItsNextRun()
		{
			EnregistrementBase enr = FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.ChaqueSemaine, null);
			// Day flags are set by property name through TypeDescriptor, so the test needs no
			// compile-time access to the weekly type; a renamed property makes the lookup null and
			// the call throw.
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(enr);
			props["Lundi"].SetValue(enr, false);
			props["Jeudi"].SetValue(enr, true);
			enr.HeureDebut = DateTime.Today.AddHours(20).AddMinutes(30);
			enr.NomFichier = "Journal";
			enr.CanalChaine = 5;
			enr.GroupeDeChaines = "Mes Favoris";
			enr.ProfileEncodage = "DIVX";
			enr.DureeEnregistrement = 45;
			enr.Sauvegarder();

			// The store file is fresh, so the entry just saved is the only one.
			EnregistrementBase[] list = FabriqueEnregistrement.RecupererListeEnregistements();
			Assert.Single(list);
			EnregistrementBase back = list[0];
			props = TypeDescriptor.GetProperties(back);
			Assert.Equal("EnregistrementChaqueSemaine", back.GetType().Name);
			Assert.True((bool)props["Jeudi"].GetValue(back));
			Assert.False((bool)props["Lundi"].GetValue(back));
			Assert.Equal(20, back.HeureDebut.Hour);
			Assert.Equal(30, back.HeureDebut.Minute);
			Assert.Equal(5, back.CanalChaine);
			Assert.Equal("Mes Favoris", back.GroupeDeChaines);
			Assert.Equal("Journal", back.NomFichier);
			Assert.Equal("DIVX", back.ProfileEncodage);
			Assert.True(back.Actif);

			// Starts at today 20:30 and steps a day at a time until a Thursday strictly after now.
			// On a Thursday at 19:00 this gives today; on a Thursday at 21:00 it gives next
			// Thursday.
			DateTime next = DateTime.Today.AddHours(20).AddMinutes(30);
			while (next.DayOfWeek != DayOfWeek.Thursday || next <= DateTime.Now)
				next = next.AddDays(1);
			// The text is the long date, " à ", then the short time, both in the current culture.
			Assert.Equal(next.ToLongDateString() + " à " + next.ToShortTimeString(), back.TexteProchainLancement);
		}

		[Fact]
		public void DisabledOneOffRecordingReadsBackInactive()
		{
			EnregistrementBase enr = FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.UneFois, null);
			// Three days ahead at 9:15, so the date is in the future whatever day the test runs.
			DateTime start = DateTime.Today.AddDays(3).AddHours(9).AddMinutes(15);
			enr.HeureDebut = start;
			enr.NomFichier = "Film";
			enr.Actif = false;
			enr.Sauvegarder();

			EnregistrementBase back = FabriqueEnregistrement.RecupererListeEnregistements()[0];
			Assert.IsType<EnregistrementUneFois>(back);
			Assert.False(back.Actif);
			// The whole DateTime must round-trip, not only the time of day.
			Assert.Equal(start, back.HeureDebut);
		}

		[Fact]
		public void TheScheduleDialogKeepsTheShowsDayAndGivesAListToANewRecordingWithout()
		{
			// A single list holding one channel, number 7.
			MediaList list = new MediaList { InternalFileName = "Mes Favoris", Media = new[] { new MediaListMedia { Name = "Mire", Description = "Mire", Channel = 7 } } };
			FreeMultiPosteTV.TVShows.TVShow show = new FreeMultiPosteTV.TVShows.TVShow { Title = "Film", Start = DateTime.Today.AddDays(2).AddHours(20), End = DateTime.Today.AddDays(2).AddHours(21) };
			using (FRM_AjouterEnregistrement frm = new FRM_AjouterEnregistrement())
			{
				frm.MediaList = new List<MediaList> { list };
				// The dialog's embedded control and its start picker are private fields, read by
				// reflection; GetValue throws if either field is renamed.
				CtrlEnregistrement ctrl = (CtrlEnregistrement)typeof(FRM_AjouterEnregistrement).GetField("enregistrement1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
				DateTimePicker start = (DateTimePicker)typeof(CtrlEnregistrement).GetField("heureDebutDateTimePicker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);

				// Opening the dialog for a show must put the show's start into the picker.
				frm.Ouvrir_ProgrammeAEnregistrer("Mes Favoris", show);
				Assert.Equal(show.Start, start.Value);

				// With null, the new entry must take the list set through MediaList and its
				// channel 7.
				frm.Ouvrir_NouvelEnregistrement(null);
				Assert.Equal("Mes Favoris", ctrl.Enregistrement.GroupeDeChaines);
				Assert.Equal(7, ctrl.Enregistrement.CanalChaine);
			}
		}
	}
}
