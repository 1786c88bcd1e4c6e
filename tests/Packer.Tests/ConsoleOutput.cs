using System;
using System.IO;

namespace Packer.Tests
{
	/// <summary>
	/// Captures what is written to the console until it is disposed. Test classes that use it
	/// share the "Console" collection, so that they do not run at the same time.
	/// </summary>
	sealed class ConsoleOutput : IDisposable
	{
		private readonly TextWriter _original = Console.Out;
		private readonly StringWriter _writer = new StringWriter();

		public ConsoleOutput()
		{
			Console.SetOut(_writer);
		}

		public override string ToString()
		{
			return _writer.ToString();
		}

		public void Dispose()
		{
			Console.SetOut(_original);
		}
	}
}
