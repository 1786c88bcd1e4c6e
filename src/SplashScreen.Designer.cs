namespace Packer
{
	partial class SplashScreen
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.animation = new System.Windows.Forms.PictureBox();
			this.splashText = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.animation)).BeginInit();
			this.SuspendLayout();
			// 
			// animation
			// 
			this.animation.Image = global::Packer.Properties.Resources._2s_rotating_anim_30fps_00000;
			this.animation.Location = new System.Drawing.Point(95, 85);
			this.animation.Margin = new System.Windows.Forms.Padding(0);
			this.animation.Name = "animation";
			this.animation.Size = new System.Drawing.Size(110, 110);
			this.animation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.animation.TabIndex = 0;
			this.animation.TabStop = false;
			// 
			// splashText
			// 
			this.splashText.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.splashText.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.splashText.ForeColor = System.Drawing.Color.DarkOrange;
			this.splashText.Location = new System.Drawing.Point(0, 235);
			this.splashText.Name = "splashText";
			this.splashText.Size = new System.Drawing.Size(300, 40);
			this.splashText.TabIndex = 1;
			this.splashText.Text = "join.me is starting...";
			this.splashText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// SplashScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(300, 300);
			this.ControlBox = false;
			this.Controls.Add(this.splashText);
			this.Controls.Add(this.animation);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximumSize = new System.Drawing.Size(316, 316);
			this.MinimumSize = new System.Drawing.Size(316, 316);
			this.Name = "SplashScreen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.animation)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.PictureBox animation;
		private System.Windows.Forms.Label splashText;
	}
}
