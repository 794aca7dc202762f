using System.Drawing;
using System.Xml.Serialization;


namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// Cette classe permet de sérialiser une polices de caractères pour la charger/sauvegarder dans un fichier.
	/// Le principe est que l'on puisse configurer le nom, la taille et le fonts directement en tapant en left xml.
	/// </summary>
    [XmlRoot(ElementName = "Font")]
	public class SerializableFont
	{
		/// <summary>
		/// Cached Font built on first read of Font; every setter clears it so the next read
		/// rebuilds with the current name, size and style.
		/// </summary>
		private Font m_font=null;
		private string m_Name="Arial";
		private float m_Size=22;
		private FontStyle m_Style=FontStyle.Bold;

		/// <summary>
		/// Parameterless constructor for XmlSerializer; defaults Arial, 22, Bold stay until the XML
		/// overrides them.
		/// </summary>
		public SerializableFont() { }

		public SerializableFont(string nom,float taille)
		{
			DefinirFont(nom, taille, FontStyle.Regular);
		}

		public void DefinirFont(string nom, float taille, FontStyle fs)
		{
			this.m_Name=nom;
			this.m_Size=taille;
			this.m_Style=fs;
			this.m_font=null;
		}

		public SerializableFont(string nom, float taille, FontStyle fs)
		{
			DefinirFont(nom,taille,fs);
		}

		public string Name { get { return this.m_Name; } set { this.m_Name = value; this.m_font = null; } }
		public float Size  { get { return this.m_Size; } set { this.m_Size = value; this.m_font = null; } }
		public FontStyle Style { get { return this.m_Style; } set { this.m_Style = value; this.m_font = null; } }

		/// <summary>
		/// Internal, so XmlSerializer only writes Name, Size and Style, never the Font object.
		/// </summary>
		internal Font Font
		{
			get 
			{ 
				if(this.m_font==null)
					m_font =new Font(this.Name,this.Size,this.Style);

				return this.m_font;
			}
		}
	}
}
