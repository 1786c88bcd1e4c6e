using System;
using System.Threading;
using System.Windows.Forms;

namespace Packer
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			var splash = new SplashScreen();
			// The update steps run on a background thread so that the splash keeps animating.
			splash.Shown += (sender, e) => new Thread(() => Update(splash)) { IsBackground = true }.Start();
			Application.Run(splash);
		}

		static void Update(SplashScreen splash)
		{
			if (new UpdateServiceController().Stop())
			{
				UpdateLauncher.Notify();
			}
			splash.Invoke(new Action(splash.Close));
		}
	}
}
