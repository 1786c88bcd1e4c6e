// Stand-in for the Windows service control manager, which Mono does not implement on Linux.
// Packer.csproj compiles it into Packer in place of System.ServiceProcess when the build is not
// on Windows. A service is the process whose id is written in "<service name>.pid" in the temp
// folder: it is Running while that process lives, and Stopped when it has ended or there is no
// such file. Stop() sends that process SIGTERM.
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus
	{
		Stopped = 1,
		Running = 4
	}

	public class TimeoutException : SystemException
	{
		public TimeoutException(string message)
			: base(message)
		{
		}
	}

	public class ServiceController : IDisposable
	{
		private const int PollMilliseconds = 250;

		private readonly string _pidFile;

		public ServiceController(string name)
		{
			_pidFile = Path.Combine(Path.GetTempPath(), name + ".pid");
		}

		public ServiceControllerStatus Status
		{
			get
			{
				return FindProcessId() == null ? ServiceControllerStatus.Stopped : ServiceControllerStatus.Running;
			}
		}

		public void Stop()
		{
			var id = FindProcessId();
			if (id != null)
			{
				using (var kill = Process.Start("kill", "-TERM " + id))
				{
					kill.WaitForExit();
				}
			}
		}

		public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
		{
			var watch = Stopwatch.StartNew();
			while (Status != desiredStatus)
			{
				if (watch.Elapsed >= timeout)
				{
					throw new TimeoutException("The service did not reach the status " + desiredStatus + " in time.");
				}

				Thread.Sleep(PollMilliseconds);
			}
		}

		public void Dispose()
		{
		}

		private int? FindProcessId()
		{
			int id;
			if (!File.Exists(_pidFile) || !int.TryParse(File.ReadAllText(_pidFile).Trim(), out id))
			{
				return null;
			}

			try
			{
				using (var process = Process.GetProcessById(id))
				{
					return process.HasExited ? null : (int?)id;
				}
			}
			catch (ArgumentException)
			{
				return null;
			}
		}
	}
}
