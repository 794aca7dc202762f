/*
 * Checks shared pieces one by one: the command-line parser on a relaunch line and on a bad switch,
 * delivery to LogManager observers, clamping in the tool strip track bar, binding of the colour
 * picker to theme settings, shortcut matching, duration text for another day, and the sleep
 * timer's stop and zero cases.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.Utils;
using XComponent.SliderBar;
using Xunit;

namespace FreeMultiPosteTV.Tests
{
	public class SharedTests
	{
		[Fact]
		public void ParserReadsTheRelaunchLine()
		{
			// The line LigneDeCommande.DemarrageFreeMultiposteTV builds for channel 2 of "Mes Favoris", recording 30 min.
			string line = "/e /d:" + 30 + " " + "/f:\"" + "Mes Favoris" + "\" /c:" + 2 + " /m:Normal";
			var p = new AppCommandLineParameters();
			// The splitter must keep the quoted "Mes Favoris" together as one value.
			Assert.True(Parser.ParseArgumentsWithUsage(UsefulMethods.ParseCommandLineParameters(line), p));
			Assert.True(p.DoRecord);
			Assert.Equal(30u, p.RecordingDuration);
			Assert.Equal("Mes Favoris", p.MediaList);
			Assert.Equal(2, p.Channel);
			Assert.Equal(AppCommandLineParameters.ViewMode.Normal, p.ModeAffichage);
			// No after-recording switch is given, so the default DoNothing must remain.
			Assert.Equal(AppCommandLineParameters.ActionsAfterRecording.DoNothing, p.AfterRecording);
		}

		[Fact]
		public void ParserRefusesABadSwitchAndShowsTheUsage()
		{
			// Console.Error is redirected to capture the usage text; the finally restores it so
			// later tests write to the real stream.
			TextWriter old = Console.Error;
			var err = new StringWriter();
			Console.SetError(err);
			try
			{
				Assert.False(Parser.ParseArgumentsWithUsage(new[] { "/z:1", "/c:3" }, new AppCommandLineParameters()));
			}
			finally
			{
				Console.SetError(old);
			}
			Assert.Contains("/z:1", err.ToString());
			// The usage must echo the rejected switch and list the description of each switch.
			Assert.Contains("Canal de la chaine à lancer.", err.ToString());
		}

		private class Observer : LogManager.ILogManagerObserver
		{
			public LogManager.LogEvent Last;
			public void NewLogEvent(LogManager.LogEvent logEvent) { Last = logEvent; }
		}

		[Fact]
		public void LogManagerHandsTheEventToItsObservers()
		{
			var observer = new Observer();
			var ex = new InvalidOperationException("boom");
			// LogManager is static, so the observer is removed in the finally to keep it from
			// seeing later tests' messages.
			LogManager.RegisterObserver(observer);
			try
			{
				LogManager.Message(LogManager.MessageLevel.Erreur, "Echec", ex, typeof(SharedTests));
			}
			finally
			{
				LogManager.UnregisterObserver(observer);
			}
			Assert.Equal(LogManager.MessageLevel.Erreur, observer.Last.Level);
			Assert.Equal("Echec", observer.Last.Message);
			Assert.Same(ex, observer.Last.Exception);
			Assert.Equal(typeof(SharedTests), observer.Last.SourceType);
		}

		[Fact]
		public void TrackBarKeepsItsValueWithinRange()
		{
			var item = new ToolStripTrackBar();
			int changes = 0;
			item.ValueChanged += (s, e) => changes++;
			// Trace: 150 clamps to 100, -5 to 0, then 80; lowering Maximum to 50 pulls the value
			// down to 50, so ValueChanged fires four times.
			item.TrackBar.Maximum = 100;
			item.Value = 150;
			Assert.Equal(100, item.Value);
			item.Value = -5;
			Assert.Equal(0, item.Value);
			item.Value = 80;
			item.TrackBar.Maximum = 50;
			Assert.Equal(50, item.Value);
			Assert.Equal(4, changes);
		}

		[Fact]
		public void ColourPickerWritesTheChosenColourIntoTheBoundTheme()
		{
			var settings = MACTrackBarSettings.LoadDefault();
			string changed = null;
			settings.PropertyChanged += (s, e) => changed = e.PropertyName;
			using (var picker = new CtrlCouleur())
			{
				// OnPropertyChanged pushes each new CouleurSelectionnee into TextColor at once.
				picker.DataBindings.Add(new Binding("CouleurSelectionnee", settings, "TextColor", true, DataSourceUpdateMode.OnPropertyChanged));
				// The control has no parent form, so it needs its own BindingContext before the
				// binding takes effect.
				picker.BindingContext = new BindingContext();
				picker.CreateControl();
				picker.CouleurSelectionnee = new SerializableColor(Color.OrangeRed);
			}
			Assert.Equal("TextColor", changed);
			// Only red and green are compared.
			Assert.Equal(Color.OrangeRed.R, settings.TextColor.R);
			Assert.Equal(Color.OrangeRed.G, settings.TextColor.G);
		}

		[Fact]
		public void ShortcutMatchesItsKeyThroughTheNativeStandIn()
		{
			// Built with its first flag set and the key 'k', it must match Control+K but not
			// Control+L.
			var shortcut = new FreeMultiPosteTV.MainUI.CommandManagement.Shortcut(true, false, false, 'k');
			Assert.True(shortcut.MatchWith(new KeyEventArgs(Keys.Control | Keys.K)));
			Assert.False(shortcut.MatchWith(new KeyEventArgs(Keys.Control | Keys.L)));
		}

		[Fact]
		public void DurationOfAnotherDayNamesTheDay()
		{
			// Yesterday from 20:00 to 21:30, so the text must name the day and show 1 h 30.
			DateTime start = DateTime.Today.AddDays(-1).AddHours(20);
			string text = FreeMultiPosteTV.Utils.TimeSpanUtils.TimeSpanUtils.DurationToString(start, start.AddMinutes(90));
			Assert.Contains(start.ToLongDateString(), text);
			Assert.Contains("1 h 30", text);
		}

		[Fact]
		public void ASleepTimerTurnedOffNeverElapses()
		{
			using (SleepService sleep = new SleepService())
			{
				int elapsed = 0;
				sleep.TimeElapsed += delegate { elapsed++; };
				// A 1 s timer stopped at once must not fire during the 2.5 s wait.
				sleep.SetRemainingTime(TimeSpan.FromSeconds(1));
				sleep.Stop();
				Assert.False(TestSupport.WaitFor(() => elapsed > 0, 2500), "elapsed after Stop");

				// A zero remaining time must not fire either.
				sleep.SetRemainingTime(TimeSpan.Zero);
				Assert.False(TestSupport.WaitFor(() => elapsed > 0, 2500), "elapsed after a zero time");
			}
		}
	}
}
