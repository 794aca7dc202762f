/*
 * A Windows Forms dialog that edits the TV guide theme held by the ParametresGuideTV it is given.
 * Colour and font pickers are bound through one binding source to the whole theme, and through a
 * second one to whichever category is selected in the combo box, so edits go straight into the
 * theme objects. Buttons load a theme from XML (replacing the theme object), save it with
 * XmlSerializer, and add, remove or recolour categories. Nothing is bound to real data until the
 * Parametres setter runs, so it has to be assigned before the dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.TVListings.Configuration;

namespace FreeMultiPosteTV.TVListings
{
	public class FRM_EditeurThemeGuideTV : Form
	{
		#region Constructeurs

		public FRM_EditeurThemeGuideTV()
		{
			InitializeComponent();
		}

		#endregion

		#region Propriétés publiques

		/// <summary>
		/// Must be set before any button is used, because every handler reads through it.
		/// </summary>
		private ParametresGuideTV m_Parametres;

		public ParametresGuideTV Parametres
		{
			get { return m_Parametres; }
			// The combo box is fed from the categories of the theme present at assignment time.
			set
			{
				m_Parametres = value;
				// From here every picker bound to tvListingThemeBindingSource reads and writes
				// this particular theme instance.
				tvListingThemeBindingSource.DataSource = m_Parametres.TVListingTheme;
				CB_Cats.DataSource = m_Parametres.TVListingTheme.Categories;
			}
		}

		#endregion

		#region Gestionnaires de Formulaire

		private void Charger_Click(object sender, EventArgs e)
		{
			// Cancelling the dialog leaves the theme and the bindings untouched.
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					XmlSerializer ser = new XmlSerializer(typeof(TVListingTheme));
					// The finally below closes this reader even when deserialisation throws, and
					// the outer catch then reports the error.
					TextReader reader = new StreamReader(openFileDialog.FileName);
					try
					{
						// Prohibiting DTDs makes any theme file that declares one fail to load.
						// With no resolver, nothing outside the chosen file is fetched while
						// parsing.
						XmlReaderSettings settings = new XmlReaderSettings();
						settings.DtdProcessing = DtdProcessing.Prohibit;
						settings.XmlResolver = null;
						// The whole theme object is replaced, and the editors' binding source
						// is pointed at the new instance.
						Parametres.TVListingTheme = (TVListingTheme) ser.Deserialize(XmlReader.Create(reader, settings));
						tvListingThemeBindingSource.DataSource = Parametres.TVListingTheme;
					}
					finally
					{
						reader.Close();
					}
				}
				catch (Exception exc)
				{
					// Any failure, whether I/O, bad XML or a type mismatch, only shows a message
					// and leaves the current theme unchanged.
					MessageBox.Show(this, "Impossible de charger ce fichier de thème : " + exc.Message, this.ProductName,
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void Sauvegarder_Click(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Starts as null so the finally block can tell whether the stream was ever opened.
				FileStream st = null;
				try
				{
					// FileMode.Create truncates an existing file before serialising into it.
					st = new FileStream(saveFileDialog.FileName, FileMode.Create);
					XmlSerializer ser = new XmlSerializer(typeof(TVListingTheme));
					// The theme is written as it currently stands, including every category in its
					// collection.
					ser.Serialize(st, Parametres.TVListingTheme);
				}
				catch (Exception exc)
				{
					MessageBox.Show(null, "Impossible de sauvegarder ce thème : " + exc.Message, this.ProductName,
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					// If the FileStream constructor threw, for example on a denied path, st is
					// still null and there is nothing to close.
					if (st != null)
						st.Close();
				}
			}
		}

		private void Fermer_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Gestionnaires des catégories

		private void CMD_AjouterCat_Click(object sender, EventArgs e)
		{
			// Every new category gets the same name. Adding a second one before renaming the first
			// gives duplicate names, and button1_Click then throws on them.
			TVListingThemeCategory cat = new TVListingThemeCategory();
			cat.Name = "Nouveau";
			// A new category starts from the RGB of the colours used for uncategorised programmes.
			// Alpha is not copied.
			cat.Color1 = new SerializableColor(Parametres.TVListingTheme.ColorBackgroundTVShow.R,
			                           Parametres.TVListingTheme.ColorBackgroundTVShow.G,
			                           Parametres.TVListingTheme.ColorBackgroundTVShow.B);
			cat.Color2 = new SerializableColor(Parametres.TVListingTheme.ColorBackgroundTVShow2.R,
			                           Parametres.TVListingTheme.ColorBackgroundTVShow2.G,
			                           Parametres.TVListingTheme.ColorBackgroundTVShow2.B);
			cat.BorderColor = new SerializableColor(Parametres.TVListingTheme.ColorTVShowBorder.R,
			                                    Parametres.TVListingTheme.ColorTVShowBorder.G,
			                                    Parametres.TVListingTheme.ColorTVShowBorder.B);
			// The category goes into the theme's own collection, which is the same collection the
			// Parametres setter handed to the combo box.
			Parametres.TVListingTheme.Categories.Add(cat);
		}

		private void CMD_SupprCat_Click(object sender, EventArgs e)
		{
			// Nothing happens when the list is empty or nothing is selected.
			if (CB_Cats.SelectedItem != null)
				Parametres.TVListingTheme.Categories.Remove((TVListingThemeCategory) CB_Cats.SelectedItem);
		}

		private void CB_Cats_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem can be null after the last category is removed, and the category
			// editors are then bound to nothing.
			themeGuideTVCategorieBindingSource.DataSource = (TVListingThemeCategory) CB_Cats.SelectedItem;
		}

		#endregion

		#region Générateur de couleurs

		/// <summary>
		/// Categories are sorted by name first, so colours are handed out in name order.
		/// SortedList.Add throws on a duplicate or null Name, for example two categories both still
		/// named "Nouveau".
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// Keyed by category Name, and the capacity is preset to the number of categories in
			// the combo box.
			SortedList<String, TVListingThemeCategory> list = new SortedList<string, TVListingThemeCategory>(CB_Cats.Items.Count);
			// Walks the combo box items, which are the categories of the theme that was bound when
			// the Parametres setter ran.
			foreach (TVListingThemeCategory item in CB_Cats.Items)
			{
				list.Add(item.Name, item);
			}

			// A single Random is created per click and seeded from the clock, so each click
			// produces a different palette.
			Random rnd = new Random();
			foreach (KeyValuePair<string, TVListingThemeCategory> item in list)
			{
				TVListingThemeCategory cat = item.Value;
				cat.BorderColor = new SerializableColor(Color.Black);
				cat.Color2 = new SerializableColor(Color.White);
				// Random.Next(255) returns 0 to 254, so a channel never reaches 255. Only Couleur1
				// is random. The border is always black and Couleur2 is always white.
				cat.Color1 = new SerializableColor(rnd.Next(255), rnd.Next(255), rnd.Next(255));
			}
			// The category colours are changed directly rather than through the bindings, so the
			// guide has to be told to redraw.
			Parametres.RafraichirHoraire();
		}

		#endregion

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Holds both binding sources, which is why Dispose can release them through this
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private BindingSource tvListingThemeBindingSource;
		private CtrlPolice policeTitreProgrammeCtrlPolice;
		private CtrlPolice policePasProgrammeCtrlPolice;
		private CtrlPolice policeNomChaineCtrlPolice;
		private CtrlPolice policeNavigateurHoraireCtrlPolice;
		private CtrlPolice policeNavigateurHeureCtrlPolice;
		private CtrlPolice policeHoraireProgrammeCtrlPolice;
		private CtrlPolice policeDetailProgrammeCtrlPolice;
		private CtrlCouleur couleurTitreProgrammeCtrlCouleur;
		private CtrlCouleur couleurPasProgrammeCtrlCouleur;
		private CtrlCouleur couleurNomChaineCtrlCouleur;
		private CtrlCouleur couleurNavigateurHoraireCtrlCouleur;
		private CtrlCouleur couleurNavigateurHeureCtrlCouleur;
		private CtrlCouleur couleurNavigateurFondCtrlCouleur;
		private CtrlCouleur couleurHoraireProgrammeCtrlCouleur;
		private CtrlCouleur couleurFondProgramme2CtrlCouleur;
		private CtrlCouleur couleurFondProgrammeCtrlCouleur;
		private CtrlCouleur couleurFondCtrlCouleur;
		private CtrlCouleur couleurDetailProgrammeCtrlCouleur;
		private CtrlCouleur couleurBordureProgrammeCtrlCouleur;
		private Panel panel1;
		private Button Fermer;
		private Button Charger;
		private Button Sauvegarder;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private GroupBox groupBox1;
		private Button CMD_SupprCat;
		private ComboBox CB_Cats;
		private CtrlCouleur couleur2CtrlCouleur;
		private BindingSource themeGuideTVCategorieBindingSource;
		private CtrlCouleur couleur1CtrlCouleur;
		private CtrlCouleur couleurBordureCtrlCouleur;
		private CtrlPolice policeSousTitreProgrammeCtrlPolice;
		private CtrlCouleur couleurSousTitreProgrammeCtrlCouleur;
		private Button button1;

		/// <summary>
		/// The contained components are disposed only on an explicit Dispose (disposing true), not
		/// from the finaliser path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and binds CouleurSelectionnee or PoliceSelectionnee on each picker
		/// to a theme or category property, with formatting enabled. The opaque black colours and
		/// the Microsoft Sans Serif 8.25 fonts are only initial values, and the bindings replace
		/// them once data is attached. BeginInit and EndInit on the binding sources bracket the
		/// binding setup.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Label couleurTitreProgrammeLabel;
			Label couleurPasProgrammeLabel;
			Label couleurNomChaineLabel;
			Label couleurNavigateurHoraireLabel;
			Label couleurNavigateurHeureLabel;
			Label couleurNavigateurFondLabel;
			Label couleurHoraireProgrammeLabel;
			Label couleurFondProgramme2Label;
			Label couleurFondProgrammeLabel;
			Label couleurFondLabel;
			Label couleurDetailProgrammeLabel;
			Label couleurBordureProgrammeLabel;
			Label nomLabel;
			Label couleur1Label;
			Label couleur2Label;
			Label couleurBordureLabel;
			Label couleurSousTitreProgrammeLabel;
			SerializableFont policeSousTitreProgramme = new SerializableFont();
			SerializableColor couleurSousTitreProgramme = new SerializableColor();
			SerializableColor couleurBordure = new SerializableColor();
			SerializableColor couleur2 = new SerializableColor();
			SerializableColor couleur1 = new SerializableColor();
			SerializableColor couleurBordureProgramme = new SerializableColor();
			SerializableColor couleurDetailProgramme = new SerializableColor();
			SerializableColor couleurFond = new SerializableColor();
			SerializableColor couleurFondProgramme = new SerializableColor();
			SerializableColor couleurFondProgramme2 = new SerializableColor();
			SerializableColor couleurHoraireProgramme = new SerializableColor();
			SerializableColor couleurNavigateurFond = new SerializableColor();
			SerializableColor couleurNavigateurHeure = new SerializableColor();
			SerializableColor couleurNavigateurHoraire = new SerializableColor();
			SerializableColor couleurNomChaine = new SerializableColor();
			SerializableColor couleurPasProgramme = new SerializableColor();
			SerializableColor couleurTitreProgramme = new SerializableColor();
			SerializableFont policeDetailProgramme = new SerializableFont();
			SerializableFont policeHoraireProgramme = new SerializableFont();
			SerializableFont policeNavigateurHeure = new SerializableFont();
			SerializableFont policeNavigateurHoraire = new SerializableFont();
			SerializableFont policeNomChaine = new SerializableFont();
			SerializableFont policePasProgramme = new SerializableFont();
			SerializableFont policeTitreProgramme = new SerializableFont();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_EditeurThemeGuideTV));
			this.panel1 = new Panel();
			this.policeSousTitreProgrammeCtrlPolice = new CtrlPolice();
			this.tvListingThemeBindingSource = new BindingSource(this.components);
			// Typed at once: Mono looks up each bound member when the binding is added, not at EndInit.
			this.tvListingThemeBindingSource.DataSource = typeof(TVListingTheme);
			this.couleurSousTitreProgrammeCtrlCouleur = new CtrlCouleur();
			this.groupBox1 = new GroupBox();
			this.button1 = new Button();
			this.couleurBordureCtrlCouleur = new CtrlCouleur();
			this.themeGuideTVCategorieBindingSource = new BindingSource(this.components);
			this.themeGuideTVCategorieBindingSource.DataSource = typeof(TVListingThemeCategory);
			this.couleur2CtrlCouleur = new CtrlCouleur();
			this.couleur1CtrlCouleur = new CtrlCouleur();
			this.CB_Cats = new ComboBox();
			this.CMD_SupprCat = new Button();
			this.Fermer = new Button();
			this.Charger = new Button();
			this.Sauvegarder = new Button();
			this.couleurBordureProgrammeCtrlCouleur = new CtrlCouleur();
			this.couleurDetailProgrammeCtrlCouleur = new CtrlCouleur();
			this.couleurFondCtrlCouleur = new CtrlCouleur();
			this.couleurFondProgrammeCtrlCouleur = new CtrlCouleur();
			this.couleurFondProgramme2CtrlCouleur = new CtrlCouleur();
			this.couleurHoraireProgrammeCtrlCouleur = new CtrlCouleur();
			this.couleurNavigateurFondCtrlCouleur = new CtrlCouleur();
			this.couleurNavigateurHeureCtrlCouleur = new CtrlCouleur();
			this.couleurNavigateurHoraireCtrlCouleur = new CtrlCouleur();
			this.couleurNomChaineCtrlCouleur = new CtrlCouleur();
			this.couleurPasProgrammeCtrlCouleur = new CtrlCouleur();
			this.couleurTitreProgrammeCtrlCouleur = new CtrlCouleur();
			this.policeDetailProgrammeCtrlPolice = new CtrlPolice();
			this.policeHoraireProgrammeCtrlPolice = new CtrlPolice();
			this.policeNavigateurHeureCtrlPolice = new CtrlPolice();
			this.policeNavigateurHoraireCtrlPolice = new CtrlPolice();
			this.policeNomChaineCtrlPolice = new CtrlPolice();
			this.policePasProgrammeCtrlPolice = new CtrlPolice();
			this.policeTitreProgrammeCtrlPolice = new CtrlPolice();
			this.openFileDialog = new OpenFileDialog();
			this.saveFileDialog = new SaveFileDialog();
			couleurTitreProgrammeLabel = new Label();
			couleurPasProgrammeLabel = new Label();
			couleurNomChaineLabel = new Label();
			couleurNavigateurHoraireLabel = new Label();
			couleurNavigateurHeureLabel = new Label();
			couleurNavigateurFondLabel = new Label();
			couleurHoraireProgrammeLabel = new Label();
			couleurFondProgramme2Label = new Label();
			couleurFondProgrammeLabel = new Label();
			couleurFondLabel = new Label();
			couleurDetailProgrammeLabel = new Label();
			couleurBordureProgrammeLabel = new Label();
			nomLabel = new Label();
			couleur1Label = new Label();
			couleur2Label = new Label();
			couleurBordureLabel = new Label();
			couleurSousTitreProgrammeLabel = new Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.tvListingThemeBindingSource)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.themeGuideTVCategorieBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// couleurTitreProgrammeLabel
			// 
			couleurTitreProgrammeLabel.AutoSize = true;
			couleurTitreProgrammeLabel.Location = new Point(7, 142);
			couleurTitreProgrammeLabel.Name = "couleurTitreProgrammeLabel";
			couleurTitreProgrammeLabel.Size = new Size(109, 13);
			couleurTitreProgrammeLabel.TabIndex = 8;
			couleurTitreProgrammeLabel.Text = "Titre d'un programme:";
			// 
			// couleurPasProgrammeLabel
			// 
			couleurPasProgrammeLabel.AutoSize = true;
			couleurPasProgrammeLabel.Location = new Point(7, 279);
			couleurPasProgrammeLabel.Name = "couleurPasProgrammeLabel";
			couleurPasProgrammeLabel.Size = new Size(186, 13);
			couleurPasProgrammeLabel.TabIndex = 20;
			couleurPasProgrammeLabel.Text = "Texte lorsqu'il n'y a pas de programme";
			// 
			// couleurNomChaineLabel
			// 
			couleurNomChaineLabel.AutoSize = true;
			couleurNomChaineLabel.Location = new Point(7, 223);
			couleurNomChaineLabel.Name = "couleurNomChaineLabel";
			couleurNomChaineLabel.Size = new Size(168, 13);
			couleurNomChaineLabel.TabIndex = 14;
			couleurNomChaineLabel.Text = "Nom de la chaine d'un programme";
			// 
			// couleurNavigateurHoraireLabel
			// 
			couleurNavigateurHoraireLabel.AutoSize = true;
			couleurNavigateurHoraireLabel.Location = new Point(7, 375);
			couleurNavigateurHoraireLabel.Name = "couleurNavigateurHoraireLabel";
			couleurNavigateurHoraireLabel.Size = new Size(190, 13);
			couleurNavigateurHoraireLabel.TabIndex = 28;
			couleurNavigateurHoraireLabel.Text = "Texte de l'heure principale de l'échelle:";
			// 
			// couleurNavigateurHeureLabel
			// 
			couleurNavigateurHeureLabel.AutoSize = true;
			couleurNavigateurHeureLabel.Location = new Point(7, 349);
			couleurNavigateurHeureLabel.Name = "couleurNavigateurHeureLabel";
			couleurNavigateurHeureLabel.Size = new Size(142, 13);
			couleurNavigateurHeureLabel.TabIndex = 25;
			couleurNavigateurHeureLabel.Text = "Texte de l'heure de l'échelle:";
			// 
			// couleurNavigateurFondLabel
			// 
			couleurNavigateurFondLabel.AutoSize = true;
			couleurNavigateurFondLabel.Location = new Point(7, 323);
			couleurNavigateurFondLabel.Name = "couleurNavigateurFondLabel";
			couleurNavigateurFondLabel.Size = new Size(90, 13);
			couleurNavigateurFondLabel.TabIndex = 23;
			couleurNavigateurFondLabel.Text = "Fond de l'échelle:";
			// 
			// couleurHoraireProgrammeLabel
			// 
			couleurHoraireProgrammeLabel.AutoSize = true;
			couleurHoraireProgrammeLabel.Location = new Point(7, 251);
			couleurHoraireProgrammeLabel.Name = "couleurHoraireProgrammeLabel";
			couleurHoraireProgrammeLabel.Size = new Size(122, 13);
			couleurHoraireProgrammeLabel.TabIndex = 17;
			couleurHoraireProgrammeLabel.Text = "Horaire d'un programme:";
			// 
			// couleurFondProgramme2Label
			// 
			couleurFondProgramme2Label.AutoSize = true;
			couleurFondProgramme2Label.Location = new Point(7, 114);
			couleurFondProgramme2Label.Name = "couleurFondProgramme2Label";
			couleurFondProgramme2Label.Size = new Size(182, 13);
			couleurFondProgramme2Label.TabIndex = 6;
			couleurFondProgramme2Label.Text = "Couleur 2 programme sans catégorie:";
			// 
			// couleurFondProgrammeLabel
			// 
			couleurFondProgrammeLabel.AutoSize = true;
			couleurFondProgrammeLabel.Location = new Point(7, 86);
			couleurFondProgrammeLabel.Name = "couleurFondProgrammeLabel";
			couleurFondProgrammeLabel.Size = new Size(173, 13);
			couleurFondProgrammeLabel.TabIndex = 4;
			couleurFondProgrammeLabel.Text = "Couleur programme sans catégorie:";
			// 
			// couleurFondLabel
			// 
			couleurFondLabel.AutoSize = true;
			couleurFondLabel.Location = new Point(7, 16);
			couleurFondLabel.Name = "couleurFondLabel";
			couleurFondLabel.Size = new Size(84, 13);
			couleurFondLabel.TabIndex = 0;
			couleurFondLabel.Text = "Fond de la grille:";
			// 
			// couleurDetailProgrammeLabel
			// 
			couleurDetailProgrammeLabel.AutoSize = true;
			couleurDetailProgrammeLabel.Location = new Point(7, 195);
			couleurDetailProgrammeLabel.Name = "couleurDetailProgrammeLabel";
			couleurDetailProgrammeLabel.Size = new Size(155, 13);
			couleurDetailProgrammeLabel.TabIndex = 11;
			couleurDetailProgrammeLabel.Text = "Texte du détail d'un programme";
			// 
			// couleurBordureProgrammeLabel
			// 
			couleurBordureProgrammeLabel.AutoSize = true;
			couleurBordureProgrammeLabel.Location = new Point(7, 58);
			couleurBordureProgrammeLabel.Name = "couleurBordureProgrammeLabel";
			couleurBordureProgrammeLabel.Size = new Size(125, 13);
			couleurBordureProgrammeLabel.TabIndex = 2;
			couleurBordureProgrammeLabel.Text = "Contour d'un programme:";
			// 
			// nomLabel
			// 
			nomLabel.AutoSize = true;
			nomLabel.Location = new Point(6, 21);
			nomLabel.Name = "nomLabel";
			nomLabel.Size = new Size(32, 13);
			nomLabel.TabIndex = 50;
			nomLabel.Text = "Nom:";
			// 
			// couleur1Label
			// 
			couleur1Label.AutoSize = true;
			couleur1Label.Location = new Point(6, 49);
			couleur1Label.Name = "couleur1Label";
			couleur1Label.Size = new Size(52, 13);
			couleur1Label.TabIndex = 51;
			couleur1Label.Text = "Couleur1:";
			// 
			// couleur2Label
			// 
			couleur2Label.AutoSize = true;
			couleur2Label.Location = new Point(6, 75);
			couleur2Label.Name = "couleur2Label";
			couleur2Label.Size = new Size(52, 13);
			couleur2Label.TabIndex = 52;
			couleur2Label.Text = "Couleur2:";
			// 
			// couleurBordureLabel
			// 
			couleurBordureLabel.AutoSize = true;
			couleurBordureLabel.Location = new Point(145, 49);
			couleurBordureLabel.Name = "couleurBordureLabel";
			couleurBordureLabel.Size = new Size(86, 13);
			couleurBordureLabel.TabIndex = 53;
			couleurBordureLabel.Text = "Couleur Bordure:";
			// 
			// couleurSousTitreProgrammeLabel
			// 
			couleurSousTitreProgrammeLabel.AutoSize = true;
			couleurSousTitreProgrammeLabel.Location = new Point(7, 169);
			couleurSousTitreProgrammeLabel.Name = "couleurSousTitreProgrammeLabel";
			couleurSousTitreProgrammeLabel.Size = new Size(153, 13);
			couleurSousTitreProgrammeLabel.TabIndex = 36;
			couleurSousTitreProgrammeLabel.Text = "Couleur Sous Titre Programme:";
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.policeSousTitreProgrammeCtrlPolice);
			this.panel1.Controls.Add(couleurSousTitreProgrammeLabel);
			this.panel1.Controls.Add(this.couleurSousTitreProgrammeCtrlCouleur);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.Fermer);
			this.panel1.Controls.Add(this.Charger);
			this.panel1.Controls.Add(this.Sauvegarder);
			this.panel1.Controls.Add(couleurBordureProgrammeLabel);
			this.panel1.Controls.Add(this.couleurBordureProgrammeCtrlCouleur);
			this.panel1.Controls.Add(couleurDetailProgrammeLabel);
			this.panel1.Controls.Add(this.couleurDetailProgrammeCtrlCouleur);
			this.panel1.Controls.Add(couleurFondLabel);
			this.panel1.Controls.Add(this.couleurFondCtrlCouleur);
			this.panel1.Controls.Add(couleurFondProgrammeLabel);
			this.panel1.Controls.Add(this.couleurFondProgrammeCtrlCouleur);
			this.panel1.Controls.Add(couleurFondProgramme2Label);
			this.panel1.Controls.Add(this.couleurFondProgramme2CtrlCouleur);
			this.panel1.Controls.Add(couleurHoraireProgrammeLabel);
			this.panel1.Controls.Add(this.couleurHoraireProgrammeCtrlCouleur);
			this.panel1.Controls.Add(couleurNavigateurFondLabel);
			this.panel1.Controls.Add(this.couleurNavigateurFondCtrlCouleur);
			this.panel1.Controls.Add(couleurNavigateurHeureLabel);
			this.panel1.Controls.Add(this.couleurNavigateurHeureCtrlCouleur);
			this.panel1.Controls.Add(couleurNavigateurHoraireLabel);
			this.panel1.Controls.Add(this.couleurNavigateurHoraireCtrlCouleur);
			this.panel1.Controls.Add(couleurNomChaineLabel);
			this.panel1.Controls.Add(this.couleurNomChaineCtrlCouleur);
			this.panel1.Controls.Add(couleurPasProgrammeLabel);
			this.panel1.Controls.Add(this.couleurPasProgrammeCtrlCouleur);
			this.panel1.Controls.Add(couleurTitreProgrammeLabel);
			this.panel1.Controls.Add(this.couleurTitreProgrammeCtrlCouleur);
			this.panel1.Controls.Add(this.policeDetailProgrammeCtrlPolice);
			this.panel1.Controls.Add(this.policeHoraireProgrammeCtrlPolice);
			this.panel1.Controls.Add(this.policeNavigateurHeureCtrlPolice);
			this.panel1.Controls.Add(this.policeNavigateurHoraireCtrlPolice);
			this.panel1.Controls.Add(this.policeNomChaineCtrlPolice);
			this.panel1.Controls.Add(this.policePasProgrammeCtrlPolice);
			this.panel1.Controls.Add(this.policeTitreProgrammeCtrlPolice);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(404, 554);
			this.panel1.TabIndex = 0;
			// 
			// policeSousTitreProgrammeCtrlPolice
			// 
			this.policeSousTitreProgrammeCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontTVShowTitleEx", true));
			this.policeSousTitreProgrammeCtrlPolice.Location = new Point(284, 162);
			this.policeSousTitreProgrammeCtrlPolice.Name = "policeSousTitreProgrammeCtrlPolice";
			policeSousTitreProgramme.Name = "Microsoft Sans Serif";
			policeSousTitreProgramme.Style = FontStyle.Regular;
			policeSousTitreProgramme.Size = 8.25F;
			this.policeSousTitreProgrammeCtrlPolice.PoliceSelectionnee = policeSousTitreProgramme;
			this.policeSousTitreProgrammeCtrlPolice.Size = new Size(107, 20);
			this.policeSousTitreProgrammeCtrlPolice.TabIndex = 38;
			// 
			// tvListingThemeBindingSource
			// 
			// 
			// couleurSousTitreProgrammeCtrlCouleur
			// 
			couleurSousTitreProgramme.A = 255;
			couleurSousTitreProgramme.B = 0;
			couleurSousTitreProgramme.G = 0;
			couleurSousTitreProgramme.R = 0;
			this.couleurSousTitreProgrammeCtrlCouleur.CouleurSelectionnee = couleurSousTitreProgramme;
			this.couleurSousTitreProgrammeCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorTVShowTitleEx", true));
			this.couleurSousTitreProgrammeCtrlCouleur.Location = new Point(199, 162);
			this.couleurSousTitreProgrammeCtrlCouleur.Name = "couleurSousTitreProgrammeCtrlCouleur";
			this.couleurSousTitreProgrammeCtrlCouleur.Size = new Size(79, 20);
			this.couleurSousTitreProgrammeCtrlCouleur.TabIndex = 37;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(couleurBordureLabel);
			this.groupBox1.Controls.Add(this.couleurBordureCtrlCouleur);
			this.groupBox1.Controls.Add(couleur2Label);
			this.groupBox1.Controls.Add(this.couleur2CtrlCouleur);
			this.groupBox1.Controls.Add(couleur1Label);
			this.groupBox1.Controls.Add(this.couleur1CtrlCouleur);
			this.groupBox1.Controls.Add(this.CB_Cats);
			this.groupBox1.Controls.Add(nomLabel);
			this.groupBox1.Controls.Add(this.CMD_SupprCat);
			this.groupBox1.Location = new Point(10, 402);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(385, 125);
			this.groupBox1.TabIndex = 36;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Couleurs des catégories";
			// 
			// button1
			// 
			this.button1.Location = new Point(9, 98);
			this.button1.Name = "button1";
			this.button1.Size = new Size(370, 23);
			this.button1.TabIndex = 55;
			this.button1.Text = "Générer des couleurs automatiquement pour toutes les catégories";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// couleurBordureCtrlCouleur
			// 
			couleurBordure.A = 255;
			couleurBordure.B = 0;
			couleurBordure.G = 0;
			couleurBordure.R = 0;
			this.couleurBordureCtrlCouleur.CouleurSelectionnee = couleurBordure;
			this.couleurBordureCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.themeGuideTVCategorieBindingSource, "BorderColor", true));
			this.couleurBordureCtrlCouleur.Location = new Point(237, 46);
			this.couleurBordureCtrlCouleur.Name = "couleurBordureCtrlCouleur";
			this.couleurBordureCtrlCouleur.Size = new Size(79, 20);
			this.couleurBordureCtrlCouleur.TabIndex = 54;
			// 
			// themeGuideTVCategorieBindingSource
			// 
			// 
			// couleur2CtrlCouleur
			// 
			couleur2.A = 255;
			couleur2.B = 0;
			couleur2.G = 0;
			couleur2.R = 0;
			this.couleur2CtrlCouleur.CouleurSelectionnee = couleur2;
			this.couleur2CtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.themeGuideTVCategorieBindingSource, "Color2", true));
			this.couleur2CtrlCouleur.Location = new Point(60, 72);
			this.couleur2CtrlCouleur.Name = "couleur2CtrlCouleur";
			this.couleur2CtrlCouleur.Size = new Size(79, 20);
			this.couleur2CtrlCouleur.TabIndex = 53;
			// 
			// couleur1CtrlCouleur
			// 
			couleur1.A = 255;
			couleur1.B = 0;
			couleur1.G = 0;
			couleur1.R = 0;
			this.couleur1CtrlCouleur.CouleurSelectionnee = couleur1;
			this.couleur1CtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.themeGuideTVCategorieBindingSource, "Color1", true));
			this.couleur1CtrlCouleur.Location = new Point(60, 46);
			this.couleur1CtrlCouleur.Name = "couleur1CtrlCouleur";
			this.couleur1CtrlCouleur.Size = new Size(79, 20);
			this.couleur1CtrlCouleur.TabIndex = 52;
			// 
			// CB_Cats
			// 
			this.CB_Cats.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_Cats.FormattingEnabled = true;
			this.CB_Cats.Location = new Point(60, 16);
			this.CB_Cats.Name = "CB_Cats";
			this.CB_Cats.Size = new Size(234, 21);
			this.CB_Cats.TabIndex = 51;
			this.CB_Cats.SelectedIndexChanged += new EventHandler(this.CB_Cats_SelectedIndexChanged);
			// 
			// CMD_SupprCat
			// 
			this.CMD_SupprCat.Location = new Point(307, 16);
			this.CMD_SupprCat.Name = "CMD_SupprCat";
			this.CMD_SupprCat.Size = new Size(74, 23);
			this.CMD_SupprCat.TabIndex = 40;
			this.CMD_SupprCat.Text = "Supprimer";
			this.CMD_SupprCat.UseVisualStyleBackColor = true;
			this.CMD_SupprCat.Click += new EventHandler(this.CMD_SupprCat_Click);
			// 
			// Fermer
			// 
			this.Fermer.Location = new Point(317, 528);
			this.Fermer.Name = "Fermer";
			this.Fermer.Size = new Size(74, 23);
			this.Fermer.TabIndex = 33;
			this.Fermer.Text = "Fermer";
			this.Fermer.UseVisualStyleBackColor = true;
			this.Fermer.Click += new EventHandler(this.Fermer_Click);
			// 
			// Charger
			// 
			this.Charger.Location = new Point(10, 528);
			this.Charger.Name = "Charger";
			this.Charger.Size = new Size(127, 23);
			this.Charger.TabIndex = 31;
			this.Charger.Text = "Charger un thème";
			this.Charger.UseVisualStyleBackColor = true;
			this.Charger.Click += new EventHandler(this.Charger_Click);
			// 
			// Sauvegarder
			// 
			this.Sauvegarder.Location = new Point(143, 528);
			this.Sauvegarder.Name = "Sauvegarder";
			this.Sauvegarder.Size = new Size(127, 23);
			this.Sauvegarder.TabIndex = 32;
			this.Sauvegarder.Text = "Sauvegarder ce thème";
			this.Sauvegarder.UseVisualStyleBackColor = true;
			this.Sauvegarder.Click += new EventHandler(this.Sauvegarder_Click);
			// 
			// couleurBordureProgrammeCtrlCouleur
			// 
			couleurBordureProgramme.A = 255;
			couleurBordureProgramme.B = 0;
			couleurBordureProgramme.G = 0;
			couleurBordureProgramme.R = 0;
			this.couleurBordureProgrammeCtrlCouleur.CouleurSelectionnee = couleurBordureProgramme;
			this.couleurBordureProgrammeCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorTVShowBorder", true));
			this.couleurBordureProgrammeCtrlCouleur.Location = new Point(199, 51);
			this.couleurBordureProgrammeCtrlCouleur.Name = "couleurBordureProgrammeCtrlCouleur";
			this.couleurBordureProgrammeCtrlCouleur.Size = new Size(79, 20);
			this.couleurBordureProgrammeCtrlCouleur.TabIndex = 3;
			// 
			// couleurDetailProgrammeCtrlCouleur
			// 
			couleurDetailProgramme.A = 255;
			couleurDetailProgramme.B = 0;
			couleurDetailProgramme.G = 0;
			couleurDetailProgramme.R = 0;
			this.couleurDetailProgrammeCtrlCouleur.CouleurSelectionnee = couleurDetailProgramme;
			this.couleurDetailProgrammeCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorTVShowDescription", true));
			this.couleurDetailProgrammeCtrlCouleur.Location = new Point(199, 188);
			this.couleurDetailProgrammeCtrlCouleur.Name = "couleurDetailProgrammeCtrlCouleur";
			this.couleurDetailProgrammeCtrlCouleur.Size = new Size(79, 20);
			this.couleurDetailProgrammeCtrlCouleur.TabIndex = 12;
			// 
			// couleurFondCtrlCouleur
			// 
			couleurFond.A = 255;
			couleurFond.B = 0;
			couleurFond.G = 0;
			couleurFond.R = 0;
			this.couleurFondCtrlCouleur.CouleurSelectionnee = couleurFond;
			this.couleurFondCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorBackGround", true));
			this.couleurFondCtrlCouleur.Location = new Point(199, 9);
			this.couleurFondCtrlCouleur.Name = "couleurFondCtrlCouleur";
			this.couleurFondCtrlCouleur.Size = new Size(79, 20);
			this.couleurFondCtrlCouleur.TabIndex = 1;
			// 
			// couleurFondProgrammeCtrlCouleur
			// 
			couleurFondProgramme.A = 255;
			couleurFondProgramme.B = 0;
			couleurFondProgramme.G = 0;
			couleurFondProgramme.R = 0;
			this.couleurFondProgrammeCtrlCouleur.CouleurSelectionnee = couleurFondProgramme;
			this.couleurFondProgrammeCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorBackgroundTVShow", true));
			this.couleurFondProgrammeCtrlCouleur.Location = new Point(199, 79);
			this.couleurFondProgrammeCtrlCouleur.Name = "couleurFondProgrammeCtrlCouleur";
			this.couleurFondProgrammeCtrlCouleur.Size = new Size(79, 20);
			this.couleurFondProgrammeCtrlCouleur.TabIndex = 5;
			// 
			// couleurFondProgramme2CtrlCouleur
			// 
			couleurFondProgramme2.A = 255;
			couleurFondProgramme2.B = 0;
			couleurFondProgramme2.G = 0;
			couleurFondProgramme2.R = 0;
			this.couleurFondProgramme2CtrlCouleur.CouleurSelectionnee = couleurFondProgramme2;
			this.couleurFondProgramme2CtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorBackgroundTVShow2", true));
			this.couleurFondProgramme2CtrlCouleur.Location = new Point(199, 107);
			this.couleurFondProgramme2CtrlCouleur.Name = "couleurFondProgramme2CtrlCouleur";
			this.couleurFondProgramme2CtrlCouleur.Size = new Size(79, 20);
			this.couleurFondProgramme2CtrlCouleur.TabIndex = 7;
			// 
			// couleurHoraireProgrammeCtrlCouleur
			// 
			couleurHoraireProgramme.A = 255;
			couleurHoraireProgramme.B = 0;
			couleurHoraireProgramme.G = 0;
			couleurHoraireProgramme.R = 0;
			this.couleurHoraireProgrammeCtrlCouleur.CouleurSelectionnee = couleurHoraireProgramme;
			this.couleurHoraireProgrammeCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorTVShowDate", true));
			this.couleurHoraireProgrammeCtrlCouleur.Location = new Point(199, 244);
			this.couleurHoraireProgrammeCtrlCouleur.Name = "couleurHoraireProgrammeCtrlCouleur";
			this.couleurHoraireProgrammeCtrlCouleur.Size = new Size(79, 20);
			this.couleurHoraireProgrammeCtrlCouleur.TabIndex = 18;
			// 
			// couleurNavigateurFondCtrlCouleur
			// 
			couleurNavigateurFond.A = 255;
			couleurNavigateurFond.B = 0;
			couleurNavigateurFond.G = 0;
			couleurNavigateurFond.R = 0;
			this.couleurNavigateurFondCtrlCouleur.CouleurSelectionnee = couleurNavigateurFond;
			this.couleurNavigateurFondCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorNavigatorBackground", true));
			this.couleurNavigateurFondCtrlCouleur.Location = new Point(199, 316);
			this.couleurNavigateurFondCtrlCouleur.Name = "couleurNavigateurFondCtrlCouleur";
			this.couleurNavigateurFondCtrlCouleur.Size = new Size(79, 20);
			this.couleurNavigateurFondCtrlCouleur.TabIndex = 24;
			// 
			// couleurNavigateurHeureCtrlCouleur
			// 
			couleurNavigateurHeure.A = 255;
			couleurNavigateurHeure.B = 0;
			couleurNavigateurHeure.G = 0;
			couleurNavigateurHeure.R = 0;
			this.couleurNavigateurHeureCtrlCouleur.CouleurSelectionnee = couleurNavigateurHeure;
			this.couleurNavigateurHeureCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorNavigatorHour", true));
			this.couleurNavigateurHeureCtrlCouleur.Location = new Point(199, 342);
			this.couleurNavigateurHeureCtrlCouleur.Name = "couleurNavigateurHeureCtrlCouleur";
			this.couleurNavigateurHeureCtrlCouleur.Size = new Size(79, 20);
			this.couleurNavigateurHeureCtrlCouleur.TabIndex = 26;
			// 
			// couleurNavigateurHoraireCtrlCouleur
			// 
			couleurNavigateurHoraire.A = 255;
			couleurNavigateurHoraire.B = 0;
			couleurNavigateurHoraire.G = 0;
			couleurNavigateurHoraire.R = 0;
			this.couleurNavigateurHoraireCtrlCouleur.CouleurSelectionnee = couleurNavigateurHoraire;
			this.couleurNavigateurHoraireCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorNavigatorDate", true));
			this.couleurNavigateurHoraireCtrlCouleur.Location = new Point(199, 368);
			this.couleurNavigateurHoraireCtrlCouleur.Name = "couleurNavigateurHoraireCtrlCouleur";
			this.couleurNavigateurHoraireCtrlCouleur.Size = new Size(79, 20);
			this.couleurNavigateurHoraireCtrlCouleur.TabIndex = 29;
			// 
			// couleurNomChaineCtrlCouleur
			// 
			couleurNomChaine.A = 255;
			couleurNomChaine.B = 0;
			couleurNomChaine.G = 0;
			couleurNomChaine.R = 0;
			this.couleurNomChaineCtrlCouleur.CouleurSelectionnee = couleurNomChaine;
			this.couleurNomChaineCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorChannelName", true));
			this.couleurNomChaineCtrlCouleur.Location = new Point(199, 216);
			this.couleurNomChaineCtrlCouleur.Name = "couleurNomChaineCtrlCouleur";
			this.couleurNomChaineCtrlCouleur.Size = new Size(79, 20);
			this.couleurNomChaineCtrlCouleur.TabIndex = 15;
			// 
			// couleurPasProgrammeCtrlCouleur
			// 
			couleurPasProgramme.A = 255;
			couleurPasProgramme.B = 0;
			couleurPasProgramme.G = 0;
			couleurPasProgramme.R = 0;
			this.couleurPasProgrammeCtrlCouleur.CouleurSelectionnee = couleurPasProgramme;
			this.couleurPasProgrammeCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorNoTVShow", true));
			this.couleurPasProgrammeCtrlCouleur.Location = new Point(199, 272);
			this.couleurPasProgrammeCtrlCouleur.Name = "couleurPasProgrammeCtrlCouleur";
			this.couleurPasProgrammeCtrlCouleur.Size = new Size(79, 20);
			this.couleurPasProgrammeCtrlCouleur.TabIndex = 21;
			// 
			// couleurTitreProgrammeCtrlCouleur
			// 
			couleurTitreProgramme.A = 255;
			couleurTitreProgramme.B = 0;
			couleurTitreProgramme.G = 0;
			couleurTitreProgramme.R = 0;
			this.couleurTitreProgrammeCtrlCouleur.CouleurSelectionnee = couleurTitreProgramme;
			this.couleurTitreProgrammeCtrlCouleur.DataBindings.Add(new Binding("CouleurSelectionnee", this.tvListingThemeBindingSource, "ColorTVShowTitle", true));
			this.couleurTitreProgrammeCtrlCouleur.Location = new Point(199, 135);
			this.couleurTitreProgrammeCtrlCouleur.Name = "couleurTitreProgrammeCtrlCouleur";
			this.couleurTitreProgrammeCtrlCouleur.Size = new Size(79, 20);
			this.couleurTitreProgrammeCtrlCouleur.TabIndex = 9;
			// 
			// policeDetailProgrammeCtrlPolice
			// 
			this.policeDetailProgrammeCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontTVShowDescription", true));
			this.policeDetailProgrammeCtrlPolice.Location = new Point(284, 188);
			this.policeDetailProgrammeCtrlPolice.Name = "policeDetailProgrammeCtrlPolice";
			policeDetailProgramme.Name = "Microsoft Sans Serif";
			policeDetailProgramme.Style = FontStyle.Regular;
			policeDetailProgramme.Size = 8.25F;
			this.policeDetailProgrammeCtrlPolice.PoliceSelectionnee = policeDetailProgramme;
			this.policeDetailProgrammeCtrlPolice.Size = new Size(107, 20);
			this.policeDetailProgrammeCtrlPolice.TabIndex = 13;
			// 
			// policeHoraireProgrammeCtrlPolice
			// 
			this.policeHoraireProgrammeCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontTVShowDate", true));
			this.policeHoraireProgrammeCtrlPolice.Location = new Point(284, 244);
			this.policeHoraireProgrammeCtrlPolice.Name = "policeHoraireProgrammeCtrlPolice";
			policeHoraireProgramme.Name = "Microsoft Sans Serif";
			policeHoraireProgramme.Style = FontStyle.Regular;
			policeHoraireProgramme.Size = 8.25F;
			this.policeHoraireProgrammeCtrlPolice.PoliceSelectionnee = policeHoraireProgramme;
			this.policeHoraireProgrammeCtrlPolice.Size = new Size(107, 20);
			this.policeHoraireProgrammeCtrlPolice.TabIndex = 19;
			// 
			// policeNavigateurHeureCtrlPolice
			// 
			this.policeNavigateurHeureCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontNavigatorHour", true));
			this.policeNavigateurHeureCtrlPolice.Location = new Point(284, 342);
			this.policeNavigateurHeureCtrlPolice.Name = "policeNavigateurHeureCtrlPolice";
			policeNavigateurHeure.Name = "Microsoft Sans Serif";
			policeNavigateurHeure.Style = FontStyle.Regular;
			policeNavigateurHeure.Size = 8.25F;
			this.policeNavigateurHeureCtrlPolice.PoliceSelectionnee = policeNavigateurHeure;
			this.policeNavigateurHeureCtrlPolice.Size = new Size(107, 20);
			this.policeNavigateurHeureCtrlPolice.TabIndex = 27;
			// 
			// policeNavigateurHoraireCtrlPolice
			// 
			this.policeNavigateurHoraireCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontNavigatorDate", true));
			this.policeNavigateurHoraireCtrlPolice.Location = new Point(284, 368);
			this.policeNavigateurHoraireCtrlPolice.Name = "policeNavigateurHoraireCtrlPolice";
			policeNavigateurHoraire.Name = "Microsoft Sans Serif";
			policeNavigateurHoraire.Style = FontStyle.Regular;
			policeNavigateurHoraire.Size = 8.25F;
			this.policeNavigateurHoraireCtrlPolice.PoliceSelectionnee = policeNavigateurHoraire;
			this.policeNavigateurHoraireCtrlPolice.Size = new Size(107, 20);
			this.policeNavigateurHoraireCtrlPolice.TabIndex = 30;
			// 
			// policeNomChaineCtrlPolice
			// 
			this.policeNomChaineCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontChannelName", true));
			this.policeNomChaineCtrlPolice.Location = new Point(284, 216);
			this.policeNomChaineCtrlPolice.Name = "policeNomChaineCtrlPolice";
			policeNomChaine.Name = "Microsoft Sans Serif";
			policeNomChaine.Style = FontStyle.Regular;
			policeNomChaine.Size = 8.25F;
			this.policeNomChaineCtrlPolice.PoliceSelectionnee = policeNomChaine;
			this.policeNomChaineCtrlPolice.Size = new Size(107, 20);
			this.policeNomChaineCtrlPolice.TabIndex = 16;
			// 
			// policePasProgrammeCtrlPolice
			// 
			this.policePasProgrammeCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontNoTVShow", true));
			this.policePasProgrammeCtrlPolice.Location = new Point(284, 272);
			this.policePasProgrammeCtrlPolice.Name = "policePasProgrammeCtrlPolice";
			policePasProgramme.Name = "Microsoft Sans Serif";
			policePasProgramme.Style = FontStyle.Regular;
			policePasProgramme.Size = 8.25F;
			this.policePasProgrammeCtrlPolice.PoliceSelectionnee = policePasProgramme;
			this.policePasProgrammeCtrlPolice.Size = new Size(107, 20);
			this.policePasProgrammeCtrlPolice.TabIndex = 22;
			// 
			// policeTitreProgrammeCtrlPolice
			// 
			this.policeTitreProgrammeCtrlPolice.DataBindings.Add(new Binding("PoliceSelectionnee", this.tvListingThemeBindingSource, "FontTVShowTitle", true));
			this.policeTitreProgrammeCtrlPolice.Location = new Point(284, 135);
			this.policeTitreProgrammeCtrlPolice.Name = "policeTitreProgrammeCtrlPolice";
			policeTitreProgramme.Name = "Microsoft Sans Serif";
			policeTitreProgramme.Style = FontStyle.Regular;
			policeTitreProgramme.Size = 8.25F;
			this.policeTitreProgrammeCtrlPolice.PoliceSelectionnee = policeTitreProgramme;
			this.policeTitreProgrammeCtrlPolice.Size = new Size(107, 20);
			this.policeTitreProgrammeCtrlPolice.TabIndex = 10;
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "ThemeGuideTV";
			this.openFileDialog.FileName = "ThemeGuideTV";
			this.openFileDialog.Filter = "Thèmes GuideTV|*.ThemeGuideTV";
			this.openFileDialog.InitialDirectory = ".\\Themes\\GuideTV";
			this.openFileDialog.RestoreDirectory = true;
			this.openFileDialog.Title = "Saisissez le nom du fichier de votre thème";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "ThemeGuideTV";
			this.saveFileDialog.FileName = "ThemeGuideTV";
			this.saveFileDialog.Filter = "Thèmes GuideTV|*.ThemeGuideTV";
			this.saveFileDialog.InitialDirectory = ".\\Themes\\GuideTV";
			this.saveFileDialog.RestoreDirectory = true;
			// 
			// FRM_EditeurThemeGuideTV
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(404, 554);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
			this.Name = "FRM_EditeurThemeGuideTV";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Editeur de thèmes GuideTV";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.tvListingThemeBindingSource)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.themeGuideTVCategorieBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
