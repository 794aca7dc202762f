using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FreeMultiPosteTV.Tests
{
	/// <summary>Helpers that several test classes use.</summary>
	internal static class TestSupport
	{
		/// <summary>Pumps the UI until the condition holds or the time is out.</summary>
		public static bool WaitFor(Func<bool> condition, int ms)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!condition() && sw.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return condition();
		}

		/// <summary>Starts Debian's ffmpeg with these arguments.</summary>
		public static Process Ffmpeg(string args)
		{
			return Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -nostdin " + args) { UseShellExecute = false });
		}

		/// <summary>Writes a test video (MPEG-2 picture, MP2 sound) of 2 seconds, or the seconds given, to file.</summary>
		public static string MakeVideo(string file, int seconds = 2)
		{
			Ffmpeg("-f lavfi -i testsrc=duration=" + seconds + ":size=160x120:rate=25 -f lavfi -i sine=duration=" + seconds + " -c:v mpeg2video -c:a mp2 -y \"" + file + "\"").WaitForExit();
			Assert.True(File.Exists(file), "ffmpeg made the test video");
			return file;
		}

		/// <summary>The loopback server of stubs/ (python3 stubs/http_server.py) on a free port, serving stubs/www or the folder given.</summary>
		public sealed class StubServer : IDisposable
		{
			private readonly Process m_Process;
			public readonly string Url;

			public StubServer(string folder = null)
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				while (!File.Exists(Path.Combine(dir, "stubs", "http_server.py")))
					dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
				ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "http_server.py") + "\" --port 0" + (folder == null ? "" : " --dir \"" + folder + "\""))
				{ UseShellExecute = false, RedirectStandardOutput = true };
				m_Process = Process.Start(psi);
				string line = m_Process.StandardOutput.ReadLine(); // "Serving FOLDER on http://127.0.0.1:PORT/"
				Url = line.Substring(line.LastIndexOf("http://", StringComparison.Ordinal));
			}

			public void Dispose()
			{
				try { m_Process.Kill(); } catch (InvalidOperationException) { }
				m_Process.WaitForExit(5000);
				m_Process.Dispose();
			}
		}
	}
}
