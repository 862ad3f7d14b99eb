using System.Drawing;
using System.Windows.Forms;

namespace CyveDex.Demonstrations
{
	/// <summary>
	/// The splash shown while the demonstration starts: a borderless form whose one child is the
	/// splash picture. The picture is missing art, so the child is a blank placeholder of its size.
	/// </summary>
	public class SplashForm : System.Windows.Forms.Form
	{
		public SplashForm()
		{
			PictureBox picture = new PictureBox();
			picture.Size = new Size(400, 300);
			picture.BackColor = Color.White;
			this.Controls.Add(picture);
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
		}

		/// The demonstration is built on the first idle, before a paint would come, so the splash
		/// picture is painted as soon as the splash is moved into place.
		protected override void OnLocationChanged(System.EventArgs e)
		{
			base.OnLocationChanged(e);
			if (this.Visible)
			{
				this.Controls[0].Refresh();
			}
		}
	}
}
