namespace XShrink
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// The about box: it shows the picture given as BackgroundImage at its own size.
	/// </summary>
	public class InfoForm : System.Windows.Forms.Form
	{
		public InfoForm()
		{
			this.FormBorderStyle				= System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.StartPosition					= System.Windows.Forms.FormStartPosition.CenterParent;
			this.ShowInTaskbar					= false;
			this.Text							= "X-Shrink";
		}

		protected override void OnBackgroundImageChanged(System.EventArgs e)
		{
			base.OnBackgroundImageChanged(e);
			this.ClientSize						= this.BackgroundImage.Size;
		}
	}
}
