/*
 * Mutable settings holder whose constructor sets the defaults: null Arguments, RunFromArchivePath
 * true, and both Force flags false.
 */
namespace Packer
{
	class RunOptions
	{
		public string Arguments { get; set; }
		public bool RunFromArchivePath { get; set; }
		public bool ForceNonElevated { get; set; }
		public bool ForceWaitForExit { get; set; }

		public RunOptions()
		{
			Arguments = null;
			RunFromArchivePath = true;
			ForceNonElevated = false;
			ForceWaitForExit = false;
		}
	}
}
