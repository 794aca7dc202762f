using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.VLC
{
	/// <summary>
	/// Fenêtre sans bordure qui couvre l'écran donné ; VLC_UserControl s'y place en plein écran.
	/// </summary>
	public class FRM_Fullscreen : Form
	{
		public FRM_Fullscreen(Rectangle screenBounds)
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.Manual;
			this.ShowInTaskbar = false;
			this.BackColor = Color.Black;
			this.Bounds = screenBounds;
			this.TopMost = true;
			this.Text = "FreeMultiPosteTV";
		}
	}
}
