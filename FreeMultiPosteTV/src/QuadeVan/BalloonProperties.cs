using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace QuadeVan
{
	/// <summary>
    /// Propriété des balisettes d'aide
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class BalloonProperties
	{
		int 	_BorderWidth;
		int 	_CornerRadius;
		int		_MaxWidth;
		string 	_Text;
		string	_Caption;
		Color 	_BorderColor;
		Color 	_BalloonColor;
		Color	_TextColor;
		Size 	_AnchorSize;
		Size 	_MaxIconSize;
		Font	_Font;
		Bitmap	_Icon;
        int     _AutoHideDelay;
        int     _DelayedHideDelay;

        /// <summary>
        /// Constructeur
        /// </summary>
		public BalloonProperties()
		{
            // Defaults: a 2-pixel border, 10-pixel corner radius, 20x20 anchor, 24x24 icon and a
            // maximum width of 400. A null icon means none is set. ExpandableObjectConverter lets
            // a property grid show these as nested fields.
            _BorderWidth = 2;
            _CornerRadius = 10;
            _Text = "";
            _Caption = "";
            _BorderColor = Color.Black;
            _BalloonColor = SystemColors.Info;
            _TextColor = Color.Black;
            _AnchorSize = new Size(20, 20);
            _MaxIconSize = new Size(24, 24);
            _MaxWidth = 400;
            _Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _Icon = null;
            _AutoHideDelay = 0;
            _DelayedHideDelay = 0;
		}

        /// <summary>
        /// Titre
        /// </summary>
		public string Caption
		{
			get{return this._Caption;}
			set{this._Caption = value;}
		}

        /// <summary>
        /// Couleur du texte
        /// </summary>
        public Color TextColor
		{
			get { return this._TextColor; }
			set { this._TextColor = value; }
		}

        /// <summary>
        /// Police de caractère du texte
        /// </summary>
		public Font Font
		{
			get { return this._Font; }
			set { this._Font = value; }
		}

        /// <summary>
        /// Epaisseur de la bordure en pixels
        /// </summary>
		public int BorderWidth
		{
			get{return this._BorderWidth;}
			set{this._BorderWidth = value;}
		}

        /// <summary>
        /// Rayon du cercle des coins de la balisette
        /// </summary>
		public  int CornerRadius
		{
			get{return this._CornerRadius;}
			set{this._CornerRadius = value;}
		}

        /// <summary>
        /// Couleur de la bordure
        /// </summary>
		public Color BorderColor
		{
			get{return this._BorderColor;}
			set{this._BorderColor = value;}
		}

        /// <summary>
        /// Couleur de fond de la balisette
        /// </summary>
		public Color BalloonColor
		{
			get{return this._BalloonColor;}
			set{this._BalloonColor = value;}
		}

        /// <summary>
        /// Taille de l'encard de lièaison avec le controle
        /// </summary>
		public Size AnchorSize
		{
			get{return this._AnchorSize;}
			set{this._AnchorSize = value;}
		}

        /// <summary>
        /// Taille maximale de l'icône incluse dans la balisette
        /// </summary>
		public Size MaxIconSize
		{
			get{return this._MaxIconSize;}
			set{this._MaxIconSize = value;}
		}

        /// <summary>
        /// Largeur maximale de la balisette
        /// </summary>
        public int MaxWidth
        {
            get { return this._MaxWidth; }
            set { this._MaxWidth = value; }
        }

        /// <summary>
        /// Taille mininum de la balisette princale (sans le texte)
        /// </summary>
		public Size MinSize
		{
			get
			{
                int iHeight, iWidth;
                // With the defaults, height = 20*2 + 2*2 + 40 = 84, and width = 20*2 + 2*2 + 30
                // (AnchorOffset) + 40 = 114.
                iHeight = this.AnchorSize.Height * 2 + this.BorderWidth * 2 + 40;
                iWidth = this.AnchorSize.Width * 2 + this.BorderWidth * 2 + this.AnchorOffset + 40;
				return new Size(iWidth,iHeight);
			}
		}

        /// <summary>
        /// Taille horizontale de décalage (par rapport au centre de l'élément)
        /// </summary>
		public int HorizontalMargin
		{
			// Both margins follow CornerRadius: 20 with the default radius of 10. Changing the
			// radius moves them and AnchorOffset together.
			get{return this._CornerRadius * 2;}
		}

        /// <summary>
        /// Taille verticale de décalage (par rapport au centre de l'élement)
        /// </summary>
		public int VerticalMargin
		{
			get{return this._CornerRadius * 2;}
		}

        /// <summary>
        /// Taille du décalage reçu du bord de la balisette
        /// </summary>
		public int AnchorOffset
		{
			// The default radius of 10 gives 10*2 + 10 = 30. This value also feeds MinSize.Width.
			get{return this._CornerRadius * 2 + 10;}
		}

        /// <summary>
        /// Délai avant masquage automatique de la balisette
        /// </summary>
        public int AutoHideDelay
        {
            get { return this._AutoHideDelay; }
            set { this._AutoHideDelay = value; }
        }

        /// <summary>
        /// Délai de masquage différé de la balisette
        /// </summary>
        public int DelayedHideDelay
        {
            get { return this._DelayedHideDelay; }
            set { this._DelayedHideDelay = value; }
        }

        /// <summary>
        /// Texte de la balisette
        /// </summary>
		public string Text
		{
			get{return this._Text;} 
			set{this._Text = value;} 
		}

        /// <summary>
        /// Icône de la balisette
        /// </summary>
		public Bitmap Icon
		{
			get{return this._Icon;} 
			set{this._Icon = value;} 
		}
	}
}
