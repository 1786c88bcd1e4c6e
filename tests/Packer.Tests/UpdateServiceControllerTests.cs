/*
 * Starts a shell process as the update service and writes its id to sysatoUpdaterService.pid in
 * the temp folder. The tests check that UpdateServiceController.Stop ends it, reports a process
 * that ignores SIGTERM after the time-out, and treats a missing file as already stopped. Dispose
 * deletes the file and kills any leftover process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Packer.Tests
{
	[Collection("Console")]
	public class UpdateServiceControllerTests : IDisposable
	{
		private static readonly string PidFile = Path.Combine(Path.GetTempPath(), "sysatoUpdaterService.pid");

		private Process _service;

		[Fact]
		public void StopsTheRunningService()
		{
			StartService("");

			Assert.True(new UpdateServiceController().Stop());
			Assert.True(_service.WaitForExit(1000));
		}

		[Fact]
		public void ReportsAServiceThatIgnoresTheStopAfterTheTimeOut()
		{
			// The empty trap makes the shell ignore SIGTERM, and an ignored signal stays ignored
			// across exec into sleep. Stop must therefore time out.
			StartService("trap '' TERM;");

			using (var output = new ConsoleOutput())
			{
				var watch = Stopwatch.StartNew();
				Assert.False(new UpdateServiceController().Stop());
				Assert.InRange(watch.Elapsed.TotalSeconds, 4.5, 10);
				Assert.Contains("Failed to stop service. Current status: Running", output.ToString());
			}
			Assert.False(_service.HasExited);
		}

		[Fact]
		public void ReportsAServiceWithNoProcessAsAlreadyStopped()
		{
			File.Delete(PidFile);

			using (var output = new ConsoleOutput())
			{
				Assert.True(new UpdateServiceController().Stop());
				Assert.Contains("Service already stopped", output.ToString());
			}
		}

		private void StartService(string trap)
		{
			var start = new ProcessStartInfo("sh", "-c \"" + trap + " echo ready; exec sleep 60\"")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true
			};
			_service = Process.Start(start);
			// The shell has set its trap once it says it is ready.
			_service.StandardOutput.ReadLine();
			// The file is written only after the ready line, so the process has set its trap
			// before it can be found and stopped.
			File.WriteAllText(PidFile, _service.Id.ToString());
		}

		public void Dispose()
		{
			File.Delete(PidFile);
			if (_service != null)
			{
				if (!_service.HasExited)
				{
					_service.Kill();
				}
				_service.Dispose();
			}
		}
	}
}
