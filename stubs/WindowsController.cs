// Stand-in for Mentalis' WindowsController (FreeMultiPosteTV.Utils.Mentalis), which put the machine to
// sleep or shut it down (ExitWindowsEx / SetSuspendState) after a recording. Here the machine is never
// acted on: the request is only written to the trace.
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
		public static void ExitWindows(RestartOptions how, bool force)
		{
			Trace.WriteLine("WindowsController (stand-in): " + how + (force ? " (forcé)" : "") + " demandé, non exécuté.");
		}
	}
}
