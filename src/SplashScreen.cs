/*
 * A borderless form whose timer starts on Load; a click on the form or either label, or the
 * timer's first tick, runs one handler that stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lamination_PRO{
	/// <summary>
	/// Shown modally at start and from Help, About. It closes on a click or by itself after three
	/// seconds, so the start is never held.
	/// </summary>
	public class SplashScreen : Form{
		private Label _labelName, _labelVersion;
		private Timer _timer;

		public SplashScreen(){
			InitializeComponent();
		}

		protected override void Dispose(bool disposing){
			if(disposing){
				_timer.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent(){
			_labelName = new Label();
			_labelVersion = new Label();
			_timer = new Timer();
			SuspendLayout();
			_labelName.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
			_labelName.Location = new Point(0, 40);
			_labelName.Size = new Size(400, 50);
			_labelName.Text = "Lamination PRO";
			_labelName.TextAlign = ContentAlignment.MiddleCenter;
			_labelName.Click += new EventHandler(SplashScreen_Click);
			_labelVersion.Location = new Point(0, 100);
			_labelVersion.Size = new Size(400, 30);
			_labelVersion.Text = "Version " + typeof(SplashScreen).Assembly.GetName().Version;
			_labelVersion.TextAlign = ContentAlignment.MiddleCenter;
			_labelVersion.Click += new EventHandler(SplashScreen_Click);
			_timer.Interval = 3000;
			_timer.Tick += new EventHandler(SplashScreen_Click);
			Controls.AddRange(new Control[] {_labelName, _labelVersion});
			BackColor = Color.White;
			ClientSize = new Size(400, 170);
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Lamination PRO";
			Click += new EventHandler(SplashScreen_Click);
			Load += new EventHandler(SplashScreen_Load);
			ResumeLayout(false);
		}

		private void SplashScreen_Load(object sender, EventArgs e){
			_timer.Start();
		}

		private void SplashScreen_Click(object sender, EventArgs e){
			_timer.Stop();
			Close();
		}
	}
}
