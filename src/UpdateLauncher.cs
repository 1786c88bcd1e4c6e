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
					// Connect() has no timeout, so it blocks until the helper's pipe server is
					// listening. Only IOException is caught and logged.
					client.Connect();
					logger.Info("Connected, opening data stream");

					// Disposing the writer flushes the line and closes the pipe, which ends the
					// message.
					using (var sw = new StreamWriter(client))
					{
						logger.Info("Sending Magic Packet");
						sw.WriteLine(MagicPacket);
					}
				}
				catch (IOException ex)
				{
					logger.Warning("Failed to notify UpdateLauncher, automatic restart won't work. Error: {0}", ex.Message);
				}
			}

			logger.Info("Notification successful");
		}
	}
}
