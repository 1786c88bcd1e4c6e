// Stand-in for the update launcher helper, another program that is not part of Packer. It listens
// on the helper's named pipe, prints the line that Packer's UpdateLauncher.Notify() sends, and ends.
using System;
using System.IO;
using System.IO.Pipes;

namespace Packer
{
	static class Program
	{
		private const string PipeName = "UpdateLauncher-{B74558E5-EBD1-4867-8EA6-B517A3202B11}";

		static void Main()
		{
			using (var server = new NamedPipeServerStream(PipeName, PipeDirection.In))
			{
				server.WaitForConnection();
				using (var reader = new StreamReader(server))
				{
					Console.WriteLine(reader.ReadLine());
				}
			}
		}
	}
}
