/*
 * Animates a splash form by swapping its picture on a WinForms timer through numbered frame
 * resources, and keeps the window from being activated when shown.
 */
using System.Windows.Forms;
using Packer.Properties;

namespace Packer
{
	public partial class SplashScreen : Form
	{
		const int PictureNumber = 60;
		const int FramesPerSeconds = 30;
		const string ImageName = "_2s_rotating_anim_30fps_{0}";

		System.Windows.Forms.Timer timer;
		int frame;

		public SplashScreen()
		{
			timer = new System.Windows.Forms.Timer();
			// Integer division makes 1000 / 30 equal 33 ms, which is about 30 frames per second.
			timer.Interval = 1000 / FramesPerSeconds;
			timer.Tick += new System.EventHandler(this.Timer_Tick);
			timer.Start();
			Disposed += (sender, e) => timer.Dispose();

			InitializeComponent();
		}

		void Timer_Tick(object sender, System.EventArgs e)
		{
			// After 59 the frame wraps back to 0, and the D5 format turns 7 into 00007 to build
			// the resource key.
			frame = (frame + 1) % PictureNumber;
			var key = string.Format(ImageName, frame.ToString("D5"));
			var previous = animation.Image;
			animation.Image = (System.Drawing.Image)Resources.ResourceManager.GetObject(key);
			// Each lookup makes a new bitmap, so the one it replaces is freed here.
			previous?.Dispose();
		}

		const int WS_EX_NOACTIVATE = 0x08000000;

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle = cp.ExStyle | WS_EX_NOACTIVATE;
				return cp;
			}
		}
	}
}
