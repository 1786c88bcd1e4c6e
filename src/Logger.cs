/*
 * Writes each message to the console as one line: the local time to the millisecond, a level, the
 * logger's name and the message built by string.Format.
 */
using System;

namespace Packer
{
	class Logger
	{
		private readonly string _name;

		public Logger(string name)
		{
			_name = name;
		}

		public void Info(string format, params object[] args)
		{
			Write("INFO", format, args);
		}

		public void Warning(string format, params object[] args)
		{
			Write("WARNING", format, args);
		}

		public void Error(string format, params object[] args)
		{
			Write("ERROR", format, args);
		}

		private void Write(string level, string format, object[] args)
		{
			// A format with braces but no matching args throws FormatException here.
			Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}: {3}", DateTime.Now, level, _name, string.Format(format, args));
		}
	}
}
