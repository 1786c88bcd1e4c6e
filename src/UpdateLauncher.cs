using System.IO;
using System.IO.Pipes;

namespace Packer
{
	class UpdateLauncher
	{
		private const string PipeName = "UpdateLauncher-{B74558E5-EBD1-4867-8EA6-B517A3202B11}";
		private const string MagicPacket = "RestartHost";

		public static void Notify()
		{
			var logger = new Logger("UpdateLauncher");

			logger.Info("Sending notification");

			using (var client = new NamedPipeClientStream(".", PipeName, PipeDirection.Out))
			{
				try
				{
					logger.Info("Connecting");
					// Connect() waits up to 5 seconds for the helper's pipe server to listen, then
					// throws TimeoutException, which is caught and logged beside IOException.
					client.Connect(5000);
					logger.Info("Connected, opening data stream");

					// Disposing the writer flushes the line and closes the pipe, which ends the
					// message.
					using (var sw = new StreamWriter(client))
					{
						logger.Info("Sending Magic Packet");
						sw.WriteLine(MagicPacket);
					}

					logger.Info("Notification successful");
				}
				catch (System.Exception ex) when (ex is IOException || ex is System.TimeoutException)
				{
					logger.Warning("Failed to notify UpdateLauncher, automatic restart won't work. Error: {0}", ex.Message);
				}
			}
		}
	}
}
