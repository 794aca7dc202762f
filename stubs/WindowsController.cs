// Stand-in for Mentalis' WindowsController (FreeMultiPosteTV.Utils.Mentalis), which put the machine to
// sleep or shut it down (ExitWindowsEx / SetSuspendState) after a recording. Here the machine is never
// acted on: the request is only recorded (Requests) and written to the trace.
using System.Collections.Generic;
using System.Diagnostics;

namespace FreeMultiPosteTV.Utils.Mentalis
{
	public enum RestartOptions
	{
		ShutDown = 1,
		Suspend = -1
	}

	public static class WindowsController
	{
		private static readonly List<RestartOptions> s_Requests = new List<RestartOptions>();

		/// <summary>
		/// The requests received so far, oldest first.
		/// </summary>
		public static RestartOptions[] Requests
		{
			get { lock (s_Requests) return s_Requests.ToArray(); }
		}

		public static void ExitWindows(RestartOptions how, bool force)
		{
			lock (s_Requests)
				s_Requests.Add(how);
			Trace.WriteLine("WindowsController (stand-in): " + how + (force ? " (forcé)" : "") + " demandé, non exécuté.");
		}
	}
}
