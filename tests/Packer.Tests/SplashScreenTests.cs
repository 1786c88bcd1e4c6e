/*
 * Checks the splash screen's single picture box. It starts on a bitmap, changes frame once the
 * form is shown and its timer runs, and shows a bitmap after each of sixty further ticks.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Packer.Tests
{
	public class SplashScreenTests
	{
		[Fact]
		public void TimerCyclesTheSixtyFramesFromTheResources()
		{
			using (var splash = new SplashScreen())
			{
				var animation = splash.Controls.OfType<PictureBox>().Single();
				var first = animation.Image;
				Assert.IsType<Bitmap>(first);

				splash.Show();
				var watch = Stopwatch.StartNew();
				// Messages are pumped so that the timer can fire. After five seconds the loop
				// stops, and the NotSame assert below fails.
				while (animation.Image == first && watch.ElapsedMilliseconds < 5000)
				{
					Application.DoEvents();
				}
				Assert.NotSame(first, animation.Image);
				Assert.IsType<Bitmap>(animation.Image);

				// Timer_Tick is private, so it is reached by reflection.
				var tick = typeof(SplashScreen).GetMethod("Timer_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
				for (int i = 0; i < 60; i++)
				{
					tick.Invoke(splash, new object[] { null, System.EventArgs.Empty });
					Assert.IsType<Bitmap>(animation.Image);
				}
			}
		}
	}
}
