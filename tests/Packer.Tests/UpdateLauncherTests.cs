/*
 * Tests UpdateLauncher.Notify against its named pipe. When a server listens, Notify must send the
 * line RestartHost and log success. When none listens, it must give up after about five seconds
 * and log a warning. Both tests capture the console, so they share the Console collection.
 */
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;
using Xunit;

namespace Packer.Tests
{
	[Collection("Console")]
	public class UpdateLauncherTests
	{
		private const string PipeName = "UpdateLauncher-{B74558E5-EBD1-4867-8EA6-B517A3202B11}";

		[Fact]
		public void SendsRestartHostToTheListeningHelper()
		{
			using (var server = new NamedPipeServerStream(PipeName, PipeDirection.In))
			using (var output = new ConsoleOutput())
			{
				// The server waits on another task so that Notify can run on this thread.
				// Wait(5000) keeps a lost message from hanging the test.
				var received = Task.Run(() =>
				{
					server.WaitForConnection();
					return new StreamReader(server).ReadLine();
				});

				UpdateLauncher.Notify();

				Assert.True(received.Wait(5000));
				Assert.Equal("RestartHost", received.Result);
				Assert.Contains("Notification successful", output.ToString());
			}
		}

		[Fact]
		public void WarnsAfterTheTimeOutWhenNoHelperListens()
		{
			using (var output = new ConsoleOutput())
			{
				var watch = Stopwatch.StartNew();
				Assert.True(Task.Run(() => UpdateLauncher.Notify()).Wait(10000));

				Assert.True(watch.Elapsed.TotalSeconds >= 4.5);
				Assert.Contains("Failed to notify UpdateLauncher, automatic restart won't work", output.ToString());
				Assert.DoesNotContain("Notification successful", output.ToString());
			}
		}
	}
}
