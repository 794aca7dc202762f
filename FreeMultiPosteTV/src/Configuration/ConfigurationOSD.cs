/*
 * Police and Couleur store a font as name, size and style, and a colour as R, G, B and A. They
 * build the GDI+ Font, Color and SolidBrush only on first internal access and cache them. Every
 * setter clears the cache, so the next access rebuilds the object from the current values.
 * ConfigurationOSD groups one Couleur and one Police with transparency, display time, animation
 * and screen-position percentages for the on-screen display. Its percentage setters reject values
 * above 100.
 */
using System;
using System.Drawing;
using FreeMultiPosteTV.OSD.FloatingWindow;

namespace FreeMultiPosteTV.Configuration
{
	/// <summary>
	/// Police permettant de stocker les informations sur la police sélectionnée
	/// </summary>
	public class Police
	{
		/// <summary>
		/// Cached font; null means the Font property must build a new one from m_Nom, m_Taille and
		/// m_Style.
		/// </summary>
		private Font m_font = null;
		private string m_Nom = "Arial";
		/// <summary>
		/// The defaults Arial, 22, Bold apply only to the parameterless constructor; the
		/// two-argument constructor forces FontStyle.Regular.
		/// </summary>
		private float m_Taille = 22;
		private FontStyle m_Style = FontStyle.Bold;

		public Police() {}

		public Police(string nom, float taille)
		{
			DefinirFont(nom, taille, System.Drawing.FontStyle.Regular);
		}

		/// <summary>
		/// Définir le font d'un seul coup
		/// </summary>
		/// <param name="nom"></param>
		/// <param name="taille"></param>
		/// <param name="fs"></param>
		public void DefinirFont(string nom, float taille, System.Drawing.FontStyle fs)
		{
			m_Nom = nom; 
			m_Taille = taille;
			m_Style = fs;
			// Dropping the cached Font makes the next read of Font reflect the new name, size and
			// style instead of the old ones.
			m_font = null;
		}


		public Police(string nom, float taille, System.Drawing.FontStyle fs)
		{
			DefinirFont(nom, taille, fs);
		}

		public string Nom { 
			get { return m_Nom; } 
			set  { 
				m_Nom = value; 
				m_font=null;
			} 
		}
		public float Taille	{	
			get	{ return m_Taille; }	
			set 
			{ 				
				m_Taille = value;
				m_font=null;
			}	
		}
		public System.Drawing.FontStyle Style
		{
			get { return m_Style;} 
			set 
			{ 
				m_Style = value;
				m_font=null;
			}
		}

		internal Font Font 
		{
			get 
			{ 
				// Built lazily, so a series of setter calls creates just one Font on the next
				// read.
				if (m_font==null) 
					m_font = new Font(Nom, Taille,Style);
				return m_font;
			}
		}
	}

	/// <summary>
	/// Couleur permettant de stocker les informations sur la couleur sélectionnée
	/// </summary>
	public class Couleur
	{
		private System.Drawing.SolidBrush m_SolidBrush = null;
		/// <summary>
		/// Default colour is R=100, G=255, B=100 with full opacity (A=255).
		/// </summary>
		private int m_R=0x64;
		private int m_G=0xFF;
		private int m_B=0x64;
		private int m_A=0xFF;
		/// <summary>
		/// Color.Empty marks "not yet computed"; the Color property fills it on demand.
		/// </summary>
		private System.Drawing.Color m_couleur = System.Drawing.Color.Empty;

		public Couleur() {}

		public Couleur(Color col) {
			m_R = col.R;
			m_G = col.G;
			m_B = col.B;
			m_A = col.A;
		}

		/// <summary>
		/// Only the three colour channels are set here, so alpha keeps its default of 255 (opaque).
		/// </summary>
		public Couleur(int r, int g, int b) {
			m_R = r;
			m_G = g;
			m_B = b;
		}
		public int R	{ 
			get { return m_R; }
			set { 
				m_R = value; 
				m_couleur = Color.Empty;
				m_SolidBrush = null;
			} 
		}
		public int G {
			get { return m_G; } 
			set { 
				m_G = value;  
				m_couleur = Color.Empty;
				m_SolidBrush = null;
			} 
		}
		public int B	{
			get { return m_B; } 
			set { 
				m_B = value;  
				m_couleur = Color.Empty;
				m_SolidBrush = null;
			} 
		}
		public int A	{
			get { return m_A; } 
			set { 
				m_A = value;  
				m_couleur=Color.Empty;
				m_SolidBrush = null;
			} 
		}

		internal Color Color { 
			get 
			{ 
				// Color.FromArgb throws ArgumentException if any component is outside 0–255.
				// Because the setters accept any int, such a value only fails here, on first use.
				if (m_couleur == System.Drawing.Color.Empty) 
					m_couleur = System.Drawing.Color.FromArgb(A,R,G,B);
				return m_couleur; 
			} 
		}
		internal SolidBrush SolidBrush {
			get 
			{
				if (m_SolidBrush == null)
				{
					// The brush is built from Color, which is why every channel setter resets both
					// m_couleur and m_SolidBrush.
					m_SolidBrush = new System.Drawing.SolidBrush(Color);
				}
				return m_SolidBrush;
			}
		}
	}

	/// <summary>
	/// Renseigne les propriétés d'OSD
	/// </summary>
	public class ConfigurationOSD
	{
		#region Attributs
		/// <summary>
		/// Default 0xFF, the maximum of a byte.
		/// </summary>
		byte m_Transparence = 0xFF;
		Couleur m_Couleur = new Couleur();
		Police m_Police = new Police();
		AnimateMode m_ModeAnimation;
		/// <summary>
		/// Display time in milliseconds; the default is 6 seconds.
		/// </summary>
		int m_NbMilliSecondes = 6000;
		/// <summary>
		/// The animation duration and the X/Y percentages have no initializer, so they start at 0.
		/// </summary>
		uint m_NbMilliSecondesAnimation;
		ushort m_PourcentageX;
		ushort m_PourcentageY;
		bool m_AjusterTaillePoliceAutomatiquement = true;
		#endregion

		#region Proprietés
		public byte Transparence
		{
			get { return m_Transparence; }
			set { m_Transparence = value; }
		}

		public Couleur Couleur
		{
			get { return m_Couleur; }
			set { m_Couleur = value; }
		}

		public Police Police
		{
			get { return m_Police; }
			set { m_Police = value; }
		}

		public int NbMilliSecondes
		{
			get { return m_NbMilliSecondes; }
			set { m_NbMilliSecondes = value; }
		}
		public AnimateMode ModeAnimation
		{
			get { return m_ModeAnimation; }
			set { m_ModeAnimation = value;}
		}
		public uint NbMilliSecondesAnimation
		{
			get { return m_NbMilliSecondesAnimation; }
			set { m_NbMilliSecondesAnimation=value; }
		}
		public ushort PourcentageX
		{
			get { return m_PourcentageX; }
			set 
			{
				// ushort already excludes negative values, so only 0–100 is accepted. For example,
				// 101 throws and the previous value is kept.
				if (value > 100)
				{
					throw new System.ApplicationException("Le pourcentage doit être exprimé entre 0 et 100");
				}
				m_PourcentageX = value;
			}
		}
		public ushort PourcentageY
		{
			get { return m_PourcentageY; }
			set 
			{
				if (value > 100)
				{
					throw new System.ApplicationException("Le pourcentage doit être exprimé entre 0 et 100");
				}
				m_PourcentageY = value;
			}
		}
		public bool AjusterTaillePoliceAutomatiquement
		{
			get { return m_AjusterTaillePoliceAutomatiquement; }
			set { m_AjusterTaillePoliceAutomatiquement = value; }
		}
		#endregion
	}
}
