using System;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.OSD.FloatingWindow;

namespace FreeMultiPosteTV.OSD.FloatingWindow
{
	/// <summary>
	/// Manière dont la fenêtre flottante apparaît.
	/// </summary>
	public enum AnimateMode
	{
		Blend
	}
}

namespace FreeMultiPosteTV.OSD
{
	/// <summary>
	/// Fenêtre flottante sans bordure, au premier plan et sans prendre le focus, qui affiche un texte
	/// par-dessus la vidéo puis se masque d'elle-même. Son fond est transparent.
	/// </summary>
	public class FloatingOSDWindow : Form
	{
		/// <summary>
		/// Couleur de fond rendue transparente (TransparencyKey).
		/// </summary>
		private static readonly Color FondTransparent = Color.FromArgb(1, 2, 3);

		private Timer m_TimerMasquage;
		private string m_Texte;
		private Color m_Couleur;
		private Font m_Font;

		public FloatingOSDWindow()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.Manual;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.BackColor = FondTransparent;
			this.TransparencyKey = FondTransparent;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);

			m_TimerMasquage = new Timer();
			m_TimerMasquage.Tick += new EventHandler(m_TimerMasquage_Tick);
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		/// <summary>
		/// Prépare le texte et la taille de la fenêtre (Width et Height) avant ShowFromPrecomputedDatas.
		/// alpha : opacité de 0 à 255, dureeMs : temps d'affichage, largeurMax : largeur disponible.
		/// </summary>
		public void PrecomputeDatas(byte alpha, Color couleur, Font font, int dureeMs, AnimateMode mode, uint dureeAnimationMs, string texte, int largeurMax)
		{
			m_Texte = texte;
			m_Couleur = couleur;
			m_Font = font;
			m_TimerMasquage.Interval = Math.Max(1, dureeMs);
			this.Opacity = alpha / 255.0;

			Size taille = TextRenderer.MeasureText(texte, font, new Size(Math.Max(1, largeurMax), int.MaxValue), TextFormatFlags.WordBreak);
			// Place pour le contour du texte
			this.Size = new Size(taille.Width + 4, taille.Height + 4);
		}

		/// <summary>
		/// Affiche la fenêtre préparée à la position donnée (coordonnées écran).
		/// </summary>
		public void ShowFromPrecomputedDatas(Point position)
		{
			m_TimerMasquage.Stop();
			this.Location = position;
			if (!this.Visible)
				this.Show();
			this.Invalidate();
			m_TimerMasquage.Start();
		}

		private void m_TimerMasquage_Tick(object sender, EventArgs e)
		{
			m_TimerMasquage.Stop();
			this.Hide();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_Texte == null)
				return;

			Rectangle zone = new Rectangle(2, 2, this.ClientSize.Width - 4, this.ClientSize.Height - 4);
			// Contour sombre pour rester lisible sur toute image
			for (int dx = -1; dx <= 1; dx++)
			{
				for (int dy = -1; dy <= 1; dy++)
				{
					if (dx != 0 || dy != 0)
					{
						Rectangle decale = zone;
						decale.Offset(dx, dy);
						TextRenderer.DrawText(e.Graphics, m_Texte, m_Font, decale, Color.Black, TextFormatFlags.WordBreak);
					}
				}
			}
			TextRenderer.DrawText(e.Graphics, m_Texte, m_Font, zone, m_Couleur, TextFormatFlags.WordBreak);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_TimerMasquage.Dispose();
			base.Dispose(disposing);
		}
	}
}
