/*
 * Shows the details of one programme in a borderless form. Setting Emission fills the labels, the
 * rating stars and the date text, then calls CalculerTaille. CalculerTaille measures the texts to
 * size the window and centres it on PositionDemandee without letting it go past the top or left
 * screen edge. Any label or the form background can be dragged: MouseDown records the grab offset
 * and MouseMove applies it. Unless the pin check box is ticked, the form closes when the pointer
 * leaves it. The pin state is read from and written to the shared ConfigurationGuideTV. Load moves
 * the window to the last computed rectangle, so Emission and PositionDemandee should be set before
 * showing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.GuideTV
{
	/// <summary>
	/// Fiche d'description d'une émission.
	/// </summary>
	public class FRM_ToolTipEmission : System.Windows.Forms.Form
	{
		#region Evenement

		#region Interface Souris
		/// <summary>
		/// Stores the offset between the cursor and the form's top-left corner, both in screen
		/// coordinates. PointToScreen is needed because e.Location is relative to whichever label
		/// or form raised the event. For example, cursor at (300,200) and form at (250,180) gives
		/// an offset of (50,20).
		/// </summary>
		private void titre_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_SourisEnfoncee = true;
			m_Translation = new Point();
			Point p = ((Control)sender).PointToScreen(e.Location);
			m_Translation.X = p.X - this.Location.X;
			m_Translation.Y = p.Y - this.Location.Y;
		}

		/// <summary>
		/// Ends the drag; without it, MouseMove would keep moving the form with the cursor.
		/// </summary>
		private void titre_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_SourisEnfoncee = false;
		}

		/// <summary>
		/// Keeps the grab point under the cursor. With offset (50,20), a cursor at (320,210) places
		/// the form at (270,190).
		/// </summary>
		private void titre_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_SourisEnfoncee)
			{
				Point p = ((Control)sender).PointToScreen(e.Location);
				this.Location = new Point(p.X - m_Translation.X, p.Y - m_Translation.Y);
				Console.WriteLine(this.Location.ToString());
			}
		}
		#endregion
		#region Evenement de la fenetre
        
		private void FRM_ToolTipEmission_Leave(object sender, System.EventArgs e)
		{
           
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// A form's MouseLeave also fires when the pointer moves onto one of its child controls.
		/// Because of that, the cursor position is checked before closing.
		/// </summary>
		private void FRM_ToolTipEmission_MouseLeave(object sender, System.EventArgs e)
		{
			// Seulement si la fenetre n'est pas persistante 
			if (!checkBox1.Checked)
			{
				// Focus est perdu, on regarde si le curseur est hors des limites de la fenetre
				// Appliquer un Doevents pour forcer le calcul de position du curseur
				Application.DoEvents();
				Point p = System.Windows.Forms.Cursor.Position;
				// On ferme la fenetre si on est hors de la fenetre (dans les limites de la fenetre ? )
				if ((p.X < this.Location.X) || (p.X > this.Location.X + this.Width) || (p.Y < this.Location.Y) || (p.Y > this.Location.Y + this.Height) || (p.X > this.Location.X + this.Width) || (p.Y > this.Location.Y + this.Height))
				{
					this.Close();
				}
	            
                
			}
		}

		/// <summary>
		/// Stocker l'option persistante ou non
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// With no configuration set, the pin state lives only in the check box and is lost
			// when the form closes.
			if (m_Configuration != null)
			{
				m_Configuration.FenetreDetailProgrammePersistante = this.checkBox1.Checked;
			}
		}

		/// <summary>
		/// Plantage pour windows 2000 car la proprieté locationDemandee peut etre négative
		/// ToolTip n'appelle pas Form Load ?? Il faut enlever le tooltip
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FRM_ToolTipEmission_Load(object sender, System.EventArgs e)
		{
			// Positionner la fenetre à l'emplacement calculé
			Location = m_PositionTailleDemandee.Location;
			// Attention il ne faut pas activer le seul evenement de la fenetre car
			// il se produisait une boucle d'evenement.
			// La fenetre se positionnait sous le pointeur souris.
			// Si le pointeur passait alors sur la fenetre, la fenetre se fermait...
        
			if (m_Configuration != null)
			{
				// Setting Checked raises checkBox1_CheckedChanged, which writes the same value
				// back to the configuration.
				this.checkBox1.Checked = m_Configuration.FenetreDetailProgrammePersistante;
			}

		}
		#endregion

		#endregion

		#region Attributs

		#region Attributs interface
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.Label pays;
		private System.Windows.Forms.Label LBL_directeur;
		private System.Windows.Forms.Label directeur;
		private System.Windows.Forms.Label acteurs;
		private System.Windows.Forms.Label LBL_acteurs;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label soustitre;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox description;
		private System.Windows.Forms.Label date;
		private FreeMultiPosteTV.Utils.StarRatingControl starRating;
		private bool m_SourisEnfoncee = false;
		/// <summary>
		/// Rectangle computed by CalculerTaille and applied by Load; the constructor seeds it with
		/// the designer bounds.
		/// </summary>
		private Rectangle m_PositionTailleDemandee = new Rectangle();
		#endregion
		private ProgrammeTVEmission m_Emission = null;
		/// <summary>
		/// Offset recorded at MouseDown, used while dragging.
		/// </summary>
		private Point m_Translation;
		private System.ComponentModel.IContainer components = null;
		private FreeMultiPosteTV.Configuration.ConfigurationGuideTV m_Configuration = null;
		/// <summary>
		/// Point on which the window is centred, not its top-left corner.
		/// </summary>
		private Point m_PositionDemandee;
		#endregion

		#region Proprietés

		/// <summary>
		/// Pour être persistant entre les appels de la fiche, et savoir
		/// si l'utilisateur souhaite que la fiche reste affichée.
		/// </summary>
		public FreeMultiPosteTV.Configuration.ConfigurationGuideTV Configuration
		{
			get { return m_Configuration; }
			set	{ m_Configuration = value; }
		}

		public ProgrammeTVEmission Emission
		{
			get { return m_Emission;}
			set 
			{
				// A null programme clears every text and hides both captions but leaves the window
				// size and the rating control as they were.
				m_Emission = value;
				if (m_Emission != null)
				{
					// Définition des chmps textes
					this.titre.Text = m_Emission.Titre;
					this.soustitre.Text = m_Emission.SousTitre;
					this.description.Text = m_Emission.Description;
					this.pays.Text = m_Emission.Pays;

					// Définition acteurs
					this.acteurs.Text = string.Empty;
					// Actor names are joined with ", "; for example {"A","B"} gives "A, B".
					foreach (string a in m_Emission.Acteur)
					{
						if (this.acteurs.Text != string.Empty)
							this.acteurs.Text += ", ";
						this.acteurs.Text += a;
					}
					this.directeur.Text = m_Emission.Directeur;

					// Libelelé réalisateur et acteurs ? à afficher?
					this.LBL_acteurs.Visible = this.acteurs.Text != string.Empty;
					this.LBL_directeur.Visible = this.directeur.Text != string.Empty;

					// Définition Rating (étoiles par exemple)
					DefinirRating(m_Emission);

					// Définition du temps de l'émission
					this.date.Text = DefinirDate(m_Emission);

					// Calculer la taille 
					CalculerTaille();
				}
				else
				{
					// nettoyer les infos
					this.titre.Text = string.Empty;
					this.soustitre.Text = string.Empty;
					this.description.Text = string.Empty;
					this.pays.Text = string.Empty;
					this.acteurs.Text = string.Empty;
					this.directeur.Text = string.Empty;
					this.date.Text = string.Empty;
					this.LBL_acteurs.Visible = false;
					this.LBL_directeur.Visible = false;
				}
			}
		}

		/// <summary>
		/// Calculer le starRatingControl
		/// </summary>
		/// <param name="prgm"></param>
		private void DefinirRating(ProgrammeTVEmission prgm)
		{
			// Note is parsed as "count/filled": the part before "/" sets the number of stars and
			// the part after sets how many are filled. For example, "5/3" shows three of five
			// stars filled. "3/5" hides the control because 5 exceeds 3, and so do a missing "/",
			// a non-numeric part, a count of 100 or more, or a null Note.
			int size;
			bool masquer = false;

			if (prgm.Note != null)
			{
				size = prgm.Note.IndexOf("/");
				if (size != -1)
				{
					int taille;
					if (int.TryParse(prgm.Note.Substring(0, size), out taille))
					{
						if (taille < 100)
						{
							// Le nb of etoiles
							this.starRating.ImageCount = taille;
						}
						else
						{
							masquer = true;
						}
					}
					else
					{
						masquer = true;
					}

					int etoiles;
					if (int.TryParse(prgm.Note.Substring(size + 1), out etoiles))
					{
						if (etoiles <= taille)
						{
							// Les étoiles remplies
							this.starRating.SelectedItem = etoiles;
						}
						else
						{
							masquer = true;
						}
					}
					else
					{
						masquer = true;
					}
				}
				else
				{
					// Caractère séparateur non trouvé
					masquer = true;
				}
			}
			else
			{
				masquer = true;
			}

			// The control is shown only if every check above passed.
			this.starRating.Visible = masquer == false;

		}

		/// <summary>
		/// Définit le texte décrivant la date et heure de l'émission en prenant en
		/// compte aujourd'hui si c'est le cas.
		/// </summary>
		/// <param name="prgm"></param>
		/// <returns></returns>
		private string DefinirDate(ProgrammeTVEmission prgm)
		{
			string date;

			// calcul en secondes  
			TimeSpan duree = prgm.Fin.Subtract(prgm.Début);
      
			// formater
			string s_och = Utils.Utils.TimeSpanToString(duree);

			// Calculer la date à afficher
			if (MemeJour(DateTime.Now,prgm.Début))
				date="Aujourd\'hui de " + prgm.Début.ToShortTimeString() + " à " + prgm.Fin.ToShortTimeString() + " (" + s_och  + ")";
			else
				date="Le " + prgm.Début.ToLongDateString() + " de " + prgm.Début.ToShortTimeString() + " à " + prgm.Fin.ToShortTimeString() + " (" + s_och  + ")";

			return date;
		}

		/// <summary>
		/// Retourne vrai si deux dates sont sur le même jour
		/// </summary>
		/// <param name="jour"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public bool MemeJour(DateTime jour, DateTime date)
		{
			// Only the calendar day counts, not the time of day. 31 Dec at 23:00 and 1 Jan at
			// 00:30 are different days because both day-of-year and year differ.
			return date.DayOfYear == jour.DayOfYear && date.Year == jour.Year;
		}

		/// <summary>
		/// Emplacement souhaité : définit la position enfonction de la position centrale demandée
		/// </summary>
		public Point PositionDemandee
		{
			get { return m_PositionDemandee; }
			set 
			{ 
				// Re-runs the layout so the window is re-centred on the new point right away.
				m_PositionDemandee = value;
				CalculerTaille();
			}
		}
		#endregion

		#region Methodes

		/// <summary>
		/// Width is the wider of the title and subtitle plus 130, with a floor of 400; for example,
		/// 320 gives 450 and 200 gives 400. Height is the description wrapped to that width, plus
		/// the five label heights, plus 10. The result is centred on m_PositionDemandee and clamped
		/// to 0. For example, a centre X of 150 with width 400 gives X = 0.
		/// </summary>
		private void CalculerTaille()
		{
			// En fait reprendre les tailles de la feuille après INitializecomponent()
			using (Graphics g = this.CreateGraphics())
			{
				// Largeur de la fenetre
				int LargeurMax1 = (int)Math.Max(g.MeasureString(this.titre.Text, this.titre.Font).Width, g.MeasureString(this.soustitre.Text, this.soustitre.Font).Width);
				m_PositionTailleDemandee.Width = LargeurMax1 + 130;
				m_PositionTailleDemandee.Width = Math.Max(m_PositionTailleDemandee.Width, 400);
        
				// Hauteur de la fenetre, hauteur de la description...
				int hauteurDescription = (int)g.MeasureString(this.description.Text, this.description.Font, m_PositionTailleDemandee.Width).Height;
                
				m_PositionTailleDemandee.Height = hauteurDescription + 
					this.titre.Height + 
					this.soustitre.Height + 
					this.pays.Height +
					this.acteurs.Height +
					this.directeur.Height +
					10;
			}

			// Calculer la position demandée en fonction de la taille
			m_PositionTailleDemandee.X = Math.Max(0, m_PositionDemandee.X - m_PositionTailleDemandee.Width/2);
			m_PositionTailleDemandee.Y = Math.Max(0, m_PositionDemandee.Y - m_PositionTailleDemandee.Height/2);
			// Assigning Bounds moves and resizes the form immediately, even if it is already
			// shown.
			this.Bounds  = m_PositionTailleDemandee;
		}
		#endregion

		#region Constructeurs et finaliseurs
		public FRM_ToolTipEmission()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Seeds the rectangle with the designer size so Load has a valid rectangle even if
			// CalculerTaille never ran.
			m_PositionTailleDemandee = this.Bounds;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_ToolTipEmission));
			this.titre = new System.Windows.Forms.Label();
			this.pays = new System.Windows.Forms.Label();
			this.LBL_directeur = new System.Windows.Forms.Label();
			this.directeur = new System.Windows.Forms.Label();
			this.acteurs = new System.Windows.Forms.Label();
			this.LBL_acteurs = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.soustitre = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.description = new System.Windows.Forms.TextBox();
			this.date = new System.Windows.Forms.Label();
			this.starRating = new FreeMultiPosteTV.Utils.StarRatingControl();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.titre.Location = new System.Drawing.Point(45, 5);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(427, 28);
			this.titre.TabIndex = 0;
			this.titre.Text = "Titre émission";
			this.titre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.titre.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.titre.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			// 
			// pays
			// 
			this.pays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pays.Location = new System.Drawing.Point(323, 427);
			this.pays.Name = "pays";
			this.pays.Size = new System.Drawing.Size(149, 28);
			this.pays.TabIndex = 2;
			this.pays.Text = "France 2004";
			this.pays.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.pays.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.pays.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			// 
			// LBL_directeur
			// 
			this.LBL_directeur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LBL_directeur.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_directeur.Location = new System.Drawing.Point(15, 427);
			this.LBL_directeur.Name = "LBL_directeur";
			this.LBL_directeur.Size = new System.Drawing.Size(83, 28);
			this.LBL_directeur.TabIndex = 3;
			this.LBL_directeur.Text = "Réalisateur :";
			this.LBL_directeur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.LBL_directeur.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.LBL_directeur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			// 
			// directeur
			// 
			this.directeur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.directeur.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.directeur.Location = new System.Drawing.Point(104, 427);
			this.directeur.Name = "directeur";
			this.directeur.Size = new System.Drawing.Size(213, 28);
			this.directeur.TabIndex = 4;
			this.directeur.Text = "Le directeur";
			this.directeur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.directeur.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.directeur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			// 
			// acteurs
			// 
			this.acteurs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.acteurs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acteurs.Location = new System.Drawing.Point(104, 455);
			this.acteurs.Name = "acteurs";
			this.acteurs.Size = new System.Drawing.Size(368, 61);
			this.acteurs.TabIndex = 6;
			this.acteurs.Text = "Acteur1, Acteur 2, Acteur 3, Acteur1, Acteur 2, Acteur 3, Acteur1, Acteur 2, Act" +
				"eur 3";
			this.acteurs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.acteurs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.acteurs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			// 
			// LBL_acteurs
			// 
			this.LBL_acteurs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LBL_acteurs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_acteurs.Location = new System.Drawing.Point(15, 455);
			this.LBL_acteurs.Name = "LBL_acteurs";
			this.LBL_acteurs.Size = new System.Drawing.Size(83, 28);
			this.LBL_acteurs.TabIndex = 5;
			this.LBL_acteurs.Text = "Acteurs :";
			this.LBL_acteurs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.LBL_acteurs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.LBL_acteurs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			// 
			// checkBox1
			// 
			this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox1.BackgroundImage = FreeMultiPosteTV.Properties.Resources.pin;
			this.checkBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.checkBox1.Location = new System.Drawing.Point(17, 15);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(22, 28);
			this.checkBox1.TabIndex = 8;
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// soustitre
			// 
			this.soustitre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.soustitre.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.soustitre.Location = new System.Drawing.Point(49, 36);
			this.soustitre.Name = "soustitre";
			this.soustitre.Size = new System.Drawing.Size(321, 26);
			this.soustitre.TabIndex = 9;
			this.soustitre.Text = "Sous titre émission";
			this.soustitre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.soustitre.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.soustitre.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button1.Location = new System.Drawing.Point(17, 485);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(69, 23);
			this.button1.TabIndex = 10;
			this.button1.Text = "Fermer";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// description
			// 
			this.description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.description.BackColor = System.Drawing.SystemColors.Info;
			this.description.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.description.Location = new System.Drawing.Point(18, 85);
			this.description.Multiline = true;
			this.description.Name = "description";
			this.description.ReadOnly = true;
			this.description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.description.Size = new System.Drawing.Size(454, 339);
			this.description.TabIndex = 11;
			this.description.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			// 
			// date
			// 
			this.date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.date.Location = new System.Drawing.Point(107, 62);
			this.date.Name = "date";
			this.date.Size = new System.Drawing.Size(365, 20);
			this.date.TabIndex = 12;
			this.date.Text = "Le 4 juin 2006";
			this.date.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// starRating
			// 
			this.starRating.BottomMargin = 2;
			this.starRating.EmptyColor = System.Drawing.SystemColors.Window;
			this.starRating.EmptyImage = FreeMultiPosteTV.Properties.Resources.vote_blanc;
			this.starRating.FilledImage = FreeMultiPosteTV.Properties.Resources.vote;
			this.starRating.HoverColor = System.Drawing.SystemColors.Highlight;
			this.starRating.HoverImage = null;
			this.starRating.ImageCount = 3;
			this.starRating.ImageSpacing = 5;
			this.starRating.ImageToDraw = 0;
			this.starRating.LeftMargin = 4;
			this.starRating.Location = new System.Drawing.Point(12, 59);
			this.starRating.Name = "starRating";
			this.starRating.OutlineColor = System.Drawing.SystemColors.ControlText;
			this.starRating.RightMargin = 4;
			this.starRating.SelectedColor = System.Drawing.SystemColors.ControlText;
			this.starRating.SelectedItem = 3;
			this.starRating.Size = new System.Drawing.Size(80, 20);
			this.starRating.TabIndex = 13;
			this.starRating.TopMargin = 2;
			// 
			// FRM_ToolTipEmission
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Info;
			this.ClientSize = new System.Drawing.Size(486, 520);
			this.Controls.Add(this.starRating);
			this.Controls.Add(this.date);
			this.Controls.Add(this.description);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.soustitre);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.acteurs);
			this.Controls.Add(this.LBL_acteurs);
			this.Controls.Add(this.directeur);
			this.Controls.Add(this.LBL_directeur);
			this.Controls.Add(this.pays);
			this.Controls.Add(this.titre);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FRM_ToolTipEmission";
			this.ShowInTaskbar = false;
			this.Text = "Détail emission";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titre_MouseUp);
			this.MouseLeave += new System.EventHandler(this.FRM_ToolTipEmission_MouseLeave);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titre_MouseMove);
			this.Leave += new System.EventHandler(this.FRM_ToolTipEmission_Leave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titre_MouseDown);
			this.Load += new System.EventHandler(this.FRM_ToolTipEmission_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
