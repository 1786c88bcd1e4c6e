/*
 * A plain Exception subtype that adds no members; both constructors forward to Exception.
 */
using System;

namespace Packer.Helpers
{
	class DirectorySkippedException : Exception
	{
		public DirectorySkippedException() : base()
		{

		}

		public DirectorySkippedException(string message)
			: base(message)
		{

		}
	}
}
