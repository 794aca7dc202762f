using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic.ApplicationServices;
using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MainUI;

namespace FreeMultiPosteTV
{
	/// <summary>
	/// The program's start: one instance runs the main window; a second launch hands its command line
	/// to it (FRM_Main.ProcessParameters) and ends. The first instance reads the settings from the
	/// user's settings folder at start and writes them there on exit.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Name of the program in the registry (file association)
		/// </summary>
		private const string CST_RegistryAppName = "FreeMultiPosteTV";

		/// <summary>
		/// Extensions opened by the program: a theme, a media list
		/// </summary>
		private const string CST_ThemeExtension = ".fth";
		private const string CST_MediaListExtension = ".fxml";

		/// <summary>
		/// The user's settings folder
		/// </summary>
		private static string SettingsFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FreeMultiPosteTV"); }
		}

		[STAThread]
		static int Main(string[] args)
		{
			// The log (App.config): a file in the settings folder.
			log4net.Config.XmlConfigurator.Configure();
			args = GetFullPaths(args);
			AppCommandLineParameters parameters = ParseCommandLine(args);
			if (parameters == null)
				return 1;

			// The relative paths of the settings (media lists, themes...) are the program's folder.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

			SingleInstanceApplication application = new SingleInstanceApplication(parameters);
			try
			{
				application.Run(args);
			}
			finally
			{
				// Only the instance that ran the window keeps its settings.
				if (application.Started)
					SaveSettings();
			}
			return 0;
		}

		/// <summary>
		/// The parameters of a command line; null (the usage is shown) when a switch is wrong. A bare
		/// path, as the file association passes it, is a theme or a media list by its extension.
		/// </summary>
		public static AppCommandLineParameters ParseCommandLine(string[] args)
		{
			AppCommandLineParameters parameters = new AppCommandLineParameters();
			if (args.Length == 1 && File.Exists(args[0]))
			{
				string extension = Path.GetExtension(args[0]);
				if (string.Equals(extension, CST_ThemeExtension, StringComparison.OrdinalIgnoreCase))
					args = new string[] { "/fth:" + args[0] };
				else if (string.Equals(extension, CST_MediaListExtension, StringComparison.OrdinalIgnoreCase))
					args = new string[] { "/fxml:" + args[0] };
			}

			if (!Parser.ParseArgumentsWithUsage(args, parameters))
				return null;
			return parameters;
		}

		/// <summary>
		/// The theme and media list files of a command line with their full paths: the command line
		/// may go to a running instance, whose current folder differs.
		/// </summary>
		private static string[] GetFullPaths(string[] args)
		{
			string[] fullArgs = (string[])args.Clone();
			for (int i = 0; i < fullArgs.Length; i++)
			{
				string arg = fullArgs[i];
				foreach (string prefix in new string[] { "/fth:", "/fxml:" })
				{
					if (arg.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && arg.Length > prefix.Length)
						fullArgs[i] = arg.Substring(0, prefix.Length) + Path.GetFullPath(arg.Substring(prefix.Length));
				}
				if (File.Exists(arg))
					fullArgs[i] = Path.GetFullPath(arg);
			}
			return fullArgs;
		}

		#region Settings

		/// <summary>
		/// Reads every settings singleton from the settings folder; a missing or unreadable file gives
		/// the defaults.
		/// </summary>
		public static void LoadSettings()
		{
			MainUI.Configuration.Configuration.Instance = Load("MainUI", MainUI.Configuration.Configuration.CreateDefault);
			MediaManager.Configuration.Configuration.Instance = Load("MediaManager", MediaManager.Configuration.Configuration.CreateDefault);
			ControlPanel.MediaListControlPanel.Configuration.Configuration.Instance = Load("MediaListControlPanel", ControlPanel.MediaListControlPanel.Configuration.Configuration.CreateDefault);
			TVShows.Configuration.Configuration.Instance = Load("TVShows", TVShows.Configuration.Configuration.CreateDefault);
			TVListings.Configuration.Configuration.Instance = Load("TVListings", TVListings.Configuration.Configuration.CreateDefault);
			Recording.Configuration.Configuration.Instance = Load("Recording", Recording.Configuration.Configuration.CreateDefault);
			Recording.Encoder.Configuration.Configuration.Instance = Load("Encoder", Recording.Encoder.Configuration.Configuration.CreateDefault);
		}

		/// <summary>
		/// Writes every settings singleton to the settings folder
		/// </summary>
		public static void SaveSettings()
		{
			Save("MainUI", MainUI.Configuration.Configuration.Instance);
			Save("MediaManager", MediaManager.Configuration.Configuration.Instance);
			Save("MediaListControlPanel", ControlPanel.MediaListControlPanel.Configuration.Configuration.Instance);
			Save("TVShows", TVShows.Configuration.Configuration.Instance);
			Save("TVListings", TVListings.Configuration.Configuration.Instance);
			Save("Recording", Recording.Configuration.Configuration.Instance);
			Save("Encoder", Recording.Encoder.Configuration.Configuration.Instance);
		}

		private static string GetSettingsFile(string name)
		{
			return Path.Combine(SettingsFolder, name + ".xml");
		}

		private static T Load<T>(string name, Func<T> createDefault) where T : class
		{
			string file = GetSettingsFile(name);
			if (File.Exists(file))
			{
				try
				{
					using (StreamReader reader = new StreamReader(file))
						return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
				}
				catch (Exception ex)
				{
					LogManager.Message(LogManager.MessageLevel.Erreur, file, ex, typeof(Program));
				}
			}
			return createDefault();
		}

		private static void Save<T>(string name, T settings) where T : class
		{
			if (settings == null)
				return;
			string file = GetSettingsFile(name);
			try
			{
				Directory.CreateDirectory(SettingsFolder);
				using (StreamWriter writer = new StreamWriter(file))
					new XmlSerializer(typeof(T)).Serialize(writer, settings);
			}
			catch (Exception ex)
			{
				LogManager.Message(LogManager.MessageLevel.Erreur, file, ex, typeof(Program));
			}
		}

		#endregion

		/// <summary>
		/// The single instance of the program, whose main form is FRM_Main
		/// </summary>
		private class SingleInstanceApplication : WindowsFormsApplicationBase
		{
			private AppCommandLineParameters m_Parameters;

			private bool m_Started;

			public SingleInstanceApplication(AppCommandLineParameters parameters)
			{
				m_Parameters = parameters;
				this.IsSingleInstance = true;
				this.EnableVisualStyles = !parameters.NoXPStyle;
				this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
			}

			/// <summary>
			/// True in the first instance, once its settings are loaded
			/// </summary>
			public bool Started
			{
				get { return m_Started; }
			}

			/// <summary>
			/// The first instance: its settings are loaded and the file association is kept up to date
			/// </summary>
			protected override bool OnStartup(StartupEventArgs eventArgs)
			{
				LoadSettings();
				m_Started = true;

				new FileAssociationRegistrator(Application.ExecutablePath, CST_RegistryAppName, new string[] { CST_ThemeExtension, CST_MediaListExtension }).CreateUpdate();

				return base.OnStartup(eventArgs);
			}

			protected override void OnCreateMainForm()
			{
				FRM_Main main = new FRM_Main();
				main.CommandLine = m_Parameters;
				this.MainForm = main;
			}

			/// <summary>
			/// A second launch: its command line goes to the main window
			/// </summary>
			protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
			{
				base.OnStartupNextInstance(eventArgs);

				string[] args = new string[eventArgs.CommandLine.Count];
				eventArgs.CommandLine.CopyTo(args, 0);
				AppCommandLineParameters parameters = ParseCommandLine(args);
				if (parameters != null)
					((FRM_Main)this.MainForm).ProcessParameters(this, parameters);
			}
		}
	}
}
