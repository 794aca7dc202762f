/*
 * A dialog for editing the layout of a grid of TV guides. Assigning Zone copies the caller's zone
 * into a working zone, m_Zone. It then rebuilds every position of that working zone as a clickable
 * GT cell and shows it in P_PanelZoneGuide. The left list shows the sizing style of each row or
 * column, depending on which radio is checked, and changes to the size mode are written straight
 * into m_Zone. A clicked cell can receive a guide template name or change how many rows and
 * columns it spans. OK clears m_Zone, copies it into the caller's zone and builds a GuideTV for
 * each named cell; Cancel closes without copying back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.TVListings.ZoneGuides
{
	public class FRM_EditeurZoneGuides : Form
	{
		/// <summary>
		/// Handed to every GuideTV built in CMD_OKClick and to the template manager dialog, so it
		/// must be set before OK is pressed.
		/// </summary>
		ManageurGuidesTV m_ManageurGuideTV;
		/// <summary>
		/// Raised while code fills the sizing radios and spinners, so that their CheckedChanged and
		/// ValueChanged handlers do not write back into m_Zone.
		/// </summary>
		bool m_DesactiverChangementModeDimensionnement = false;
		/// <summary>
		/// The selected cell, or null when nothing is selected. It is painted red while selected
		/// and restored by AnnulerDernierCelluleCliquee.
		/// </summary>
		GT m_DernierCelluleCliquee = null;
		/// <summary>
		/// Raised while code assigns the span spinners, so that the two span handlers return at
		/// once instead of reshaping the grid.
		/// </summary>
		bool m_NePasMAJDebordement;
		/// <summary>
		/// m_ZoneAModifier is the caller's zone and is written only in CMD_OKClick; m_Zone is the
		/// working zone that is displayed and edited.
		/// </summary>
		ZoneGuides m_ZoneAModifier, m_Zone;

		public ManageurGuidesTV ManageurGuideTV
		{
			get { return m_ManageurGuideTV; }
			set { m_ManageurGuideTV = value; }
		}
		
		public FRM_EditeurZoneGuides()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		
		/// <summary>
		/// The getter returns the caller's zone, not the working zone. The setter rebuilds the
		/// whole editor from the value it receives.
		/// </summary>
		public ZoneGuides Zone
		{
			get { return m_ZoneAModifier; }
			
			set {
				m_ZoneAModifier = value;
				// On crée une zone intermédiaire pour éditer
				m_Zone = new ZoneGuides();
				// Every later step in this setter works on m_Zone, so the caller's zone is not
				// touched until OK.
				m_Zone.Copier(m_ZoneAModifier);
				
				// Si aucune ligne ou colonne, on en créé une par défaut
				if (m_Zone.NbLignes == 0)
					m_Zone.AjouterLigne();
				// This guarantees at least one row and one column. CMD_SupprimerClick keeps the
				// same minimum.
				if (m_Zone.NbColonnes == 0)
					m_Zone.AjouterColonne();
				
				// On enregistre les cellules non vides pour les recréer après
				List<ZoneGuides.Cellule> lstCellules = new List<ZoneGuides.Cellule>();
				// Each occupied cell is recorded with its position, spans and template name, then
				// removed and disposed. This lets every position be refilled with editor cells.
				// Occupied cells are cast to GuideTV here.
				for (int cpty = 0; cpty < m_Zone.NbLignes; cpty++)
				{
					for (int cptx = 0; cptx < m_Zone.NbColonnes; cptx++)
					{
						GuideTV g = (GuideTV) m_Zone.RecupererCellule(cptx, cpty);
						if (g != null)
						{
							ZoneGuides.Cellule c = new ZoneGuides.Cellule();
							c.DebordementColonne = m_Zone.RecupererDebordementColonneCellule(g);
							c.DebordementLigne = m_Zone.RecupererDebordementLigneCellule(g);
							c.Point = new Point(cptx, cpty);
							c.NomGuideTV = g.Parametres.Nom;
							lstCellules.Add(c);
							m_Zone.SupprimerCellule(cptx, cpty);
							g.Dispose();
						}
					}
				}
				
				// Recréation des cellules non vides
				for (int cpt = 0; cpt < lstCellules.Count; cpt++)
				{
					// Named cells come back as blue GT cells with the same name and position, and
					// their spans are applied again. A span of 1 is not set. For example, a cell
					// saved at (0,1) with column span 2 gets DefinirDebordementColonne(je, 2).
					GT je = new GT(lstCellules[cpt].Point.X, lstCellules[cpt].Point.Y, lstCellules[cpt].NomGuideTV);
					je.Margin = new Padding(0);
					je.Click += CelluleCliquee;
					je.Dock = DockStyle.Fill;
					je.BackColor = Color.Blue;
					m_Zone.AjouterCellule(lstCellules[cpt].Point.X, lstCellules[cpt].Point.Y, je);
					if (lstCellules[cpt].DebordementColonne != 1)
						m_Zone.DefinirDebordementColonne(je, lstCellules[cpt].DebordementColonne);
					if (lstCellules[cpt].DebordementLigne != 1)
						m_Zone.DefinirDebordementLigne(je, lstCellules[cpt].DebordementLigne);
				}
				
				// Empilage des cellules vides
				for (int cpty = 0; cpty < m_Zone.NbLignes; cpty++)
				{
					// Any position still empty after that loop gets an unnamed GT, so that it can
					// be clicked and can receive a guide.
					for (int cptx = 0; cptx < m_Zone.NbColonnes; cptx++)
					{
						if (m_Zone.RecupererCellule(cptx, cpty) == null)
						{
							GT g = new GT(cptx, cpty, string.Empty);
							g.Margin = new Padding(0);
							g.Click += CelluleCliquee;
							g.Dock = DockStyle.Fill;
							m_Zone.AjouterCellule(cptx, cpty, g);
						}
					}
				}
				
				// On traite la liste 
				RemplirListe();
				// On recréé le panelZone
				P_PanelZoneGuide.Controls.Clear();
				// The panel's previous content is dropped, and the working zone fills the panel.
				P_PanelZoneGuide.Controls.Add(m_Zone);
				m_Zone.Dock = DockStyle.Fill;
			}
		}
		
		/// <summary>
		/// A cell that has a name goes back to blue, and an unnamed cell goes back to the default
		/// control color. The labels and the cell group box are then reset to the no-selection
		/// state.
		/// </summary>
		void AnnulerDernierCelluleCliquee()
		{
			if (m_DernierCelluleCliquee != null)
			{
				if (m_DernierCelluleCliquee.Nom != string.Empty)
					m_DernierCelluleCliquee.BackColor = Color.Blue;
				else m_DernierCelluleCliquee.BackColor = Color.FromKnownColor(KnownColor.Control);
			}
			m_DernierCelluleCliquee = null;
			LBL_CelluleSelectionnee.Text = "X : ...   Y : ...";
			LBL_NomCelluleSelectionnee.Text = "Aucune sélection";
			GB_Cellule.Enabled = false;
		}
		
		/// <summary>
		/// AnnulerDernierCelluleCliquee runs first so that the previous cell loses its red. For a
		/// named cell, each spinner's Maximum is the number of rows or columns left from the cell's
		/// position: Y=1 in a 4-row grid allows up to 3. Maximum is assigned before Value because
		/// NumericUpDown throws when Value exceeds Maximum.
		/// </summary>
		void CelluleCliquee(object sender, EventArgs e)
		{
			AnnulerDernierCelluleCliquee();
			GB_Cellule.Enabled = true;
			m_DernierCelluleCliquee = (GT) sender;
			m_DernierCelluleCliquee.BackColor = Color.Red;
			LBL_CelluleSelectionnee.Text = "X: " + m_DernierCelluleCliquee.X + "   Y: " + m_DernierCelluleCliquee.Y;
			LBL_NomCelluleSelectionnee.Text = m_DernierCelluleCliquee.Nom;
			if (!string.IsNullOrEmpty(m_DernierCelluleCliquee.Nom))
			{
				m_NePasMAJDebordement = true;
				NUD_DebordementLigne.Maximum = m_Zone.NbLignes - m_DernierCelluleCliquee.Y;
				NUD_DebordementLigne.Value = m_Zone.RecupererDebordementLigneCellule(m_DernierCelluleCliquee);
				NUD_DebordementColonne.Maximum = m_Zone.NbColonnes - m_DernierCelluleCliquee.X;
				NUD_DebordementColonne.Value = m_Zone.RecupererDebordementColonneCellule(m_DernierCelluleCliquee);
				m_NePasMAJDebordement = false;
			}
			
			RafraichirGUI_Cellule();
			GB_Cellule.Enabled = !string.IsNullOrEmpty(m_DernierCelluleCliquee.Nom);
		}
		
		/// <summary>
		/// This expects a selected cell. On an empty cell only adding is possible, and only when at
		/// least one template is listed. On a named cell only removing is possible.
		/// </summary>
		void RafraichirGUI_Cellule()
		{
			if (m_DernierCelluleCliquee.Nom == string.Empty)
			{
				CMD_AjouterGuide.Enabled = CB_ModelesGuidesTV.Items.Count > 0;
				CB_ModelesGuidesTV.Enabled = CMD_AjouterGuide.Enabled;
				CMD_SupprimerGuide.Enabled = false;
				GB_Cellule.Enabled = false;
			}
			else
			{
				CMD_AjouterGuide.Enabled = false;
				CB_ModelesGuidesTV.Enabled = CMD_AjouterGuide.Enabled;
				CMD_SupprimerGuide.Enabled = true;
				GB_Cellule.Enabled = true;
			}
		}
		
		/// <summary>
		/// The item count is the index just past the last row or column, so this appends.
		/// </summary>
		void CMD_AjouterClick(object sender, EventArgs e)
		{
			Inserer(LV_LignesColonnes.Items.Count);
		}
		
		/// <summary>
		/// This inserts before the first selected item, or appends when nothing is selected.
		/// </summary>
		void CMD_InsererClick(object sender, EventArgs e)
		{
			if (LV_LignesColonnes.SelectedIndices.Count == 0)
				Inserer(LV_LignesColonnes.Items.Count);
			else
				Inserer(LV_LignesColonnes.SelectedIndices[0]);
		}
		
		/// <summary>
		/// DesactiverAffichage and ActiverAffichage bracket the change. The row or column is
		/// inserted into m_Zone and into the list at the same index, then filled with unnamed GT
		/// cells. For example, inserting a row at index 1 in a 3-column grid adds cells at (0,1),
		/// (1,1) and (2,1).
		/// </summary>
		void Inserer(int indice)
		{
			m_Zone.DesactiverAffichage();
			if (RB_Lignes.Checked)
			{
				// Ajout d'une ligne
				ZoneGuides.StyleLigne sl = m_Zone.InsererLigne(indice);
				
				// Ajout dans la liste
				ListViewItem ns = LV_LignesColonnes.Items.Insert(indice, m_Zone.NbLignes.ToString());
				ns.SubItems.Add(sl.TypeTaille.ToString());
				// The size column stays blank for Automatique, the same as in RemplirListe.
				if (sl.TypeTaille != ZoneGuides.TypesTaille.Automatique)
					ns.SubItems.Add(sl.Hauteur.ToString());
				else
					ns.SubItems.Add(string.Empty);
				
				// Empilage des nouvelles cellules
				for (int cptC = 0; cptC < m_Zone.NbColonnes; cptC++)
				{
					// Ajout d'une cellule vide à m_Zone
					GT g = new GT(cptC, indice, string.Empty);
					g.Margin = new Padding(0);
					g.Click += this.CelluleCliquee;
					g.Dock = DockStyle.Fill;
					m_Zone.AjouterCellule(cptC, indice, g);
				}
			}
			else
			{
				// Ajout d'une colonne
				ZoneGuides.StyleColonne sc = m_Zone.InsererColonne(indice);
				
				// Ajout dans la liste
				ListViewItem ns = LV_LignesColonnes.Items.Insert(indice, m_Zone.NbColonnes.ToString());
				ns.SubItems.Add(sc.TypeTaille.ToString());
				if (sc.TypeTaille != ZoneGuides.TypesTaille.Automatique)
					ns.SubItems.Add(sc.Longueur.ToString());
				else
					ns.SubItems.Add(string.Empty);
				
				// Empilage des nouvelles cellules
				for (int cpt = 0; cpt < m_Zone.NbLignes; cpt++)
				{
					// Ajout d'une cellule vide à m_Zone
					GT g = new GT(indice, cpt, string.Empty);
					g.Margin = new Padding(0);
					g.Click += this.CelluleCliquee;
					g.Dock = DockStyle.Fill;
					m_Zone.AjouterCellule(indice, cpt, g);
				}
			}
			m_Zone.ActiverAffichage();
		}
		
		/// <summary>
		/// Nothing happens without a selection, and the last remaining row or column is refused
		/// with a warning. The selection is cleared first, so no removed cell stays selected. The
		/// zone and the list are both cut at the same selected index.
		/// </summary>
		void CMD_SupprimerClick(object sender, EventArgs e)
		{
			if (LV_LignesColonnes.SelectedIndices.Count == 0)
				return;
			
			if (RB_Lignes.Checked && m_Zone.NbLignes <= 1)
			{
				MessageBox.Show("La ligne restante ne peut être supprimée car il en faut au moins une.",
				                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (RB_Colonnes.Checked && m_Zone.NbColonnes <= 1)
			{
				MessageBox.Show("La colonne restante ne peut être supprimée car il en faut au moins une.",
				                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			AnnulerDernierCelluleCliquee();
			m_Zone.DesactiverAffichage();
			if (RB_Lignes.Checked)
			{
				m_Zone.SupprimerLigne(LV_LignesColonnes.SelectedIndices[0]);
			}
			else
			{
				m_Zone.SupprimerColonne(LV_LignesColonnes.SelectedIndices[0]);
			}
			LV_LignesColonnes.Items.RemoveAt(LV_LignesColonnes.SelectedIndices[0]);
			m_Zone.ActiverAffichage();
		}
		
		/// <summary>
		/// RB_Colonnes has no handler of its own. This one fires on both checking and unchecking of
		/// RB_Lignes, so switching either radio refills the list. Refilling drops the list
		/// selection, so the sizing group is disabled until a new item is picked.
		/// </summary>
		void RB_LignesCheckedChanged(object sender, EventArgs e)
		{
			GB_Mode.Enabled = false;
			RemplirListe();
			if (RB_Lignes.Checked)
				LV_LignesColonnes.Columns[0].Text = "Lignes";
			else
				LV_LignesColonnes.Columns[0].Text = "Colonnes";
		}

		/// <summary>
		/// Items are numbered from 1, and their order follows the row or column index in m_Zone.
		/// That is why list indices are passed straight to m_Zone.
		/// </summary>
		void RemplirListe()
		{
			LV_LignesColonnes.Items.Clear();
			if (RB_Lignes.Checked)
			{
				for (int cpt = 0; cpt < m_Zone.NbLignes; cpt++)
				{
					ZoneGuides.StyleLigne sl = m_Zone.RecupererLigne(cpt);
					ListViewItem ns = LV_LignesColonnes.Items.Add((cpt + 1).ToString());
					ns.SubItems.Add(sl.TypeTaille.ToString());
					if (sl.TypeTaille != ZoneGuides.TypesTaille.Automatique)
						ns.SubItems.Add(sl.Hauteur.ToString());
					else
						ns.SubItems.Add(string.Empty);
				}
			}
			else
			{
				for (int cpt = 0; cpt < m_Zone.NbColonnes; cpt++)
				{
					ZoneGuides.StyleColonne sc = m_Zone.RecupererColonne(cpt);
					ListViewItem ns = LV_LignesColonnes.Items.Add((cpt + 1).ToString());
					ns.SubItems.Add(sc.TypeTaille.ToString());
					if (sc.TypeTaille != ZoneGuides.TypesTaille.Automatique)
						ns.SubItems.Add(sc.Longueur.ToString());
					else
						ns.SubItems.Add(string.Empty);
				}
			}
		}
		
		/// <summary>
		/// This updates sub-items 1 and 2 in place. Only the style that matches the checked radio
		/// is read, so the other argument may be null.
		/// </summary>
		void RechargerLigne(int index, ZoneGuides.StyleLigne sl, ZoneGuides.StyleColonne sc)
		{
			if (RB_Lignes.Checked)
			{
				ListViewItem ns = LV_LignesColonnes.Items[index];
				ns.SubItems[1].Text = sl.TypeTaille.ToString();
				if (sl.TypeTaille != ZoneGuides.TypesTaille.Automatique)
					ns.SubItems[2].Text = sl.Hauteur.ToString();
				else
					ns.SubItems[2].Text = string.Empty;
			}
			else
			{
				ListViewItem ns = LV_LignesColonnes.Items[index];
				ns.SubItems[1].Text = sc.TypeTaille.ToString();
				if (sc.TypeTaille != ZoneGuides.TypesTaille.Automatique)
					ns.SubItems[2].Text = sc.Longueur.ToString();
				else
					ns.SubItems[2].Text = string.Empty;
			}
		}
		
		/// <summary>
		/// Both spinners are reset to 0 before the stored size is loaded, so the spinner for the
		/// mode not in use shows 0. The flag stays raised throughout, so none of these assignments
		/// is written back.
		/// </summary>
		void LV_LignesColonnesSelectedIndexChanged(object sender, EventArgs e)
		{
			if (LV_LignesColonnes.SelectedIndices.Count == 0)
			{
				GB_Mode.Enabled = false;
				return;
			}
			if (!GB_Mode.Enabled)
				GB_Mode.Enabled = true;
			
			m_DesactiverChangementModeDimensionnement = true;
			int index = LV_LignesColonnes.SelectedIndices[0];
			if (RB_Lignes.Checked)
			{
				ZoneGuides.StyleLigne sl = m_Zone.RecupererLigne(index);
				NUD_Absolue.Value = 0;
				NUD_Pourcentage.Value = 0;
				if (sl.TypeTaille == ZoneGuides.TypesTaille.Absolue)
				{
					RB_Absolue.Checked = true;
					NUD_Absolue.Value = (decimal) sl.Hauteur;
				}
				else if (sl.TypeTaille == ZoneGuides.TypesTaille.Pourcentage)
				{
					RB_Pourcentage.Checked = true;
					NUD_Pourcentage.Value = (decimal) sl.Hauteur;
				}
				else
					RB_Automatique.Checked = true;
			}
			else
			{
				ZoneGuides.StyleColonne sc = m_Zone.RecupererColonne(index);
				NUD_Absolue.Value = 0;
				NUD_Pourcentage.Value = 0;
				if (sc.TypeTaille == ZoneGuides.TypesTaille.Absolue)
				{
					RB_Absolue.Checked = true;
					NUD_Absolue.Value = (decimal) sc.Longueur;
				}
				else if (sc.TypeTaille == ZoneGuides.TypesTaille.Pourcentage)
				{
					RB_Pourcentage.Checked = true;
					NUD_Pourcentage.Value = (decimal) sc.Longueur;
				}
				else
					RB_Automatique.Checked = true;
			}
			m_DesactiverChangementModeDimensionnement = false;
		}
		
		/// <summary>
		/// This and the four handlers below all lead to ChangementModeDimensionnement, which reads
		/// the whole radio and spinner state at once.
		/// </summary>
		void RB_AbsolueCheckedChanged(object sender, EventArgs e)
		{
			ChangementModeDimensionnement();
		}
		
		void RB_PourcentageCheckedChanged(object sender, EventArgs e)
		{
			ChangementModeDimensionnement();
		}
		
		void RB_AutomatiqueCheckedChanged(object sender, EventArgs e)
		{
			ChangementModeDimensionnement();
		}

		void NUD_AbsolueValueChanged(object sender, EventArgs e)
		{
			ChangementModeDimensionnement();
		}

		void NUD_PourcentageValueChanged(object sender, EventArgs e)
		{
			ChangementModeDimensionnement();
		}
		
		/// <summary>
		/// The stored style of the selected row or column gets the checked mode and the size from
		/// the matching spinner; Automatique keeps the stored size. For example, with Pourcentage
		/// checked and 25 in NUD_Pourcentage, a row's Hauteur becomes 25f. The style is then
		/// written back and its list line refreshed.
		/// </summary>
		void ChangementModeDimensionnement()
		{
			if (m_DesactiverChangementModeDimensionnement)
				return;
			if (LV_LignesColonnes.SelectedIndices.Count == 0)
				return;
			m_Zone.DesactiverAffichage();
			// Raised for the rest of the update, so that the change does not re-enter this method
			// through the control handlers.
			m_DesactiverChangementModeDimensionnement = true;
			int index = LV_LignesColonnes.SelectedIndices[0];
			if (RB_Lignes.Checked)
			{
				ZoneGuides.StyleLigne sl = m_Zone.RecupererLigne(index);
				if (RB_Absolue.Checked)
				{
					sl.TypeTaille = ZoneGuides.TypesTaille.Absolue;
					sl.Hauteur = (float) NUD_Absolue.Value;
				}
				else if (RB_Pourcentage.Checked)
				{
					sl.TypeTaille = ZoneGuides.TypesTaille.Pourcentage;
					sl.Hauteur = (float) NUD_Pourcentage.Value;
				}
				else
				{
					sl.TypeTaille = ZoneGuides.TypesTaille.Automatique;
				}
				m_Zone.ModifierLigne(index, sl);
				RechargerLigne(index, sl, null);
			}
			else
			{
				ZoneGuides.StyleColonne sc = m_Zone.RecupererColonne(index);
				if (RB_Absolue.Checked)
				{
					sc.TypeTaille = ZoneGuides.TypesTaille.Absolue;
					sc.Longueur = (float) NUD_Absolue.Value;
				}
				else if (RB_Pourcentage.Checked)
				{
					sc.TypeTaille = ZoneGuides.TypesTaille.Pourcentage;
					sc.Longueur = (float) NUD_Pourcentage.Value;
				}
				else
				{
					sc.TypeTaille = ZoneGuides.TypesTaille.Automatique;
				}
				m_Zone.ModifierColonne(index, sc);
				RechargerLigne(index, null, sc);
			}
			m_DesactiverChangementModeDimensionnement = false;
			m_Zone.ActiverAffichage();
		}
		
		/// <summary>
		/// When the caller gave no zone, an empty one goes through the setter and ends with one row
		/// and one column. Calling the radio handler fills the list and sets the first column's
		/// header.
		/// </summary>
		void FRM_EditeurZoneGuidesLoad(object sender, EventArgs e)
		{
			if (Zone == null)
				Zone = new ZoneGuides();
			ChargerListeDesModelesGuidesTV();
			RB_LignesCheckedChanged(null, null);
		}
		
		/// <summary>
		/// The combo's text is used later as the template name stored in a cell and looked up again
		/// on OK.
		/// </summary>
		void ChargerListeDesModelesGuidesTV()
		{
			CB_ModelesGuidesTV.Items.Clear();
			CB_ModelesGuidesTV.Items.AddRange(ManageurParametresGuideTV.RecupererListeParametresGuidesTV());
		}
		
		/// <summary>
		/// Only the working zone was edited, so closing here copies nothing back.
		/// </summary>
		void CMD_AnnulerClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		
		/// <summary>
		/// This works only on a selected empty cell with a template chosen. Calling CelluleCliquee
		/// again repaints the now named cell, loads its span spinners and switches the buttons.
		/// </summary>
		void CMD_AjouterGuideClick(object sender, EventArgs e)
		{
			if (m_DernierCelluleCliquee == null || m_DernierCelluleCliquee.Nom != string.Empty)
				return;
			if (string.IsNullOrEmpty(CB_ModelesGuidesTV.Text))
				return;
			
			m_DernierCelluleCliquee.Nom = CB_ModelesGuidesTV.Text;
			CelluleCliquee(m_DernierCelluleCliquee, null);
		}
		
		/// <summary>
		/// The name is cleared, but the cell keeps its red until another selection restores it.
		/// </summary>
		void CMD_SupprimerGuideClick(object sender, EventArgs e)
		{
			if (m_DernierCelluleCliquee == null || m_DernierCelluleCliquee.Nom == string.Empty)
				return;
			
			m_DernierCelluleCliquee.Nom = string.Empty;
			RafraichirGUI_Cellule();
		}
		
		/// <summary>
		/// Every cell is removed from m_Zone, named or not, so that no cells are left in it when it
		/// is copied. Each recorded name is then turned back into a GuideTV, with parameters looked
		/// up through ManageurParametresGuideTV, at its saved position. Spans other than 1 are
		/// applied again.
		/// </summary>
		void CMD_OKClick(object sender, EventArgs e)
		{
			// On traite les cellules nommées de m_Zone
			List<ZoneGuides.Cellule> lstCellules = new List<ZoneGuides.Cellule>();
			for (int cpty = 0; cpty < m_Zone.NbLignes; cpty++)
			{
				for (int cptx = 0; cptx < m_Zone.NbColonnes; cptx++)
				{
					GT g = (GT) m_Zone.RecupererCellule(cptx, cpty);
					if (g != null)
					{
						if (g.Nom != string.Empty)
						{
							// On enregistre les cellules
							ZoneGuides.Cellule c = new ZoneGuides.Cellule();
							c.DebordementLigne = m_Zone.RecupererDebordementLigneCellule(g);
							c.DebordementColonne = m_Zone.RecupererDebordementColonneCellule(g);
							c.NomGuideTV = g.Nom;
							c.Point = new Point(cptx, cpty);
							lstCellules.Add(c);
						}
						// On supprime les cellules de m_Zone
						m_Zone.SupprimerCellule(cptx, cpty);
					}
				}
			}
			// On applique nos changements en copiant m_Zone dans m_ZoneAModifier
			m_ZoneAModifier.Copier(m_Zone);
			
			// recréer les cellules nommées
			for (int cpt = 0; cpt < lstCellules.Count; cpt++)
			{
				ZoneGuides.Cellule c = lstCellules[cpt];
				GuideTV g = new GuideTV();
				g.ManageurGuideTV = ManageurGuideTV;
				g.Parametres = ManageurParametresGuideTV.RecupererParametreGuideTV(c.NomGuideTV);
				m_ZoneAModifier.AjouterCellule(c.Point.X, c.Point.Y, g);
				if (c.DebordementColonne != 1)
					m_ZoneAModifier.DefinirDebordementColonne(g, c.DebordementColonne);
				if (c.DebordementLigne != 1)
					m_ZoneAModifier.DefinirDebordementLigne(g, c.DebordementLigne);
			}
			this.DialogResult = DialogResult.OK;
			Close();
		}
		
		/// <summary>
		/// The manager dialog is modal. The template list is reloaded after it closes, so templates
		/// it changed show up in the combo.
		/// </summary>
		void CMD_GererModeles_Click(object sender, EventArgs e)
		{
			FRM_GestionnaireModelesGuidesTV f = new FRM_GestionnaireModelesGuidesTV();
			f.ManageurGuidesTV = ManageurGuideTV;
			f.ShowDialog();
			f.Dispose();
			ChargerListeDesModelesGuidesTV();
		}

		/// <summary>
		/// The span grows or shrinks by the rows just past or just before its end. For example, a
		/// cell at Y=1 with span 2 covers rows 1 and 2, and raising the span to 3 examines row 3,
		/// that is Y + ancien. Each position from Y + ancien up to the new span is examined in turn.
		/// </summary>
		void NUD_DebordementLigne_ValueChanged(object sender, EventArgs e)
		{
			// Growing a span removes each empty cell it will cover, skipping positions past the
			// last row. Shrinking sets the new span first and then recreates unnamed cells in the
			// freed rows. Going from 3 to 1 at Y=1 recreates cells at Y=2 and Y=3.
			if (m_NePasMAJDebordement)
				return;
			// teste si on ajoute ou supprime une ligne
			int ancien = m_Zone.RecupererDebordementLigneCellule(m_DernierCelluleCliquee);
			int nouveau = (int) NUD_DebordementLigne.Value;
			if (nouveau > ancien)
			{
				// On veut ajouter une ligne, on doit vérifier s'il n'y a pas de cellule nommée à supprimer dans cette nouvelle ligne
				for (int cpt = ancien; cpt < nouveau; cpt++)
				{
					if (m_DernierCelluleCliquee.Y + cpt < m_Zone.NbLignes)
					{
						GT g = (GT) m_Zone.RecupererCellule(m_DernierCelluleCliquee.X, m_DernierCelluleCliquee.Y + cpt);
						if (g.Nom != string.Empty)
						{
							// The flag stops this change from re-entering the handler, so the span
							// stops just before the row holding a named cell.
							m_NePasMAJDebordement = true;
							NUD_DebordementLigne.Value = cpt;
							m_NePasMAJDebordement = false;
							nouveau = cpt;
							break;
						}
						else
						{
							// Cellule vide, donc on la supprime
							m_Zone.SupprimerCellule(m_DernierCelluleCliquee.X, m_DernierCelluleCliquee.Y + cpt);
						}
					}
				}
				// On peut alors lui ajouter sa ligne
				m_Zone.DefinirDebordementLigne(m_DernierCelluleCliquee, nouveau);
			}
			else
			{
				// On veut retirer une ligne
				m_Zone.DefinirDebordementLigne(m_DernierCelluleCliquee, nouveau);
				// On remet des cellules vides dans la ligne effacée
				for (int cpt = nouveau; cpt < ancien; cpt++)
				{
					GT je = new GT(m_DernierCelluleCliquee.X, m_DernierCelluleCliquee.Y + cpt, string.Empty);
					je.Margin = new Padding(0);
					je.Click += CelluleCliquee;
					je.Dock = DockStyle.Fill;
					if (je.Nom != string.Empty)
						je.BackColor = Color.Blue;
					m_Zone.AjouterCellule(m_DernierCelluleCliquee.X, m_DernierCelluleCliquee.Y + cpt, je);
				}
			}
		}

		/// <summary>
		/// This mirrors the row handler along X. For example, a cell at X=0 in 4 columns raised
		/// from span 1 to 3 removes the empty cell at X=1. It then meets a named cell at X=2, so
		/// the span and the spinner both stop at 2.
		/// </summary>
		void NUD_DebordementColonne_ValueChanged(object sender, EventArgs e)
		{
			if (m_NePasMAJDebordement)
				return;
			// teste si on ajoute ou supprime une Colonne
			int ancien = m_Zone.RecupererDebordementColonneCellule(m_DernierCelluleCliquee);
			int nouveau = (int) NUD_DebordementColonne.Value;
			if (nouveau > ancien)
			{
				// On veut ajouter une Colonne, on doit vérifier s'il n'y a pas de cellule nommée à supprimer dans cette nouvelle Colonne
				for (int cpt = ancien; cpt < nouveau; cpt++)
				{
					if (m_DernierCelluleCliquee.X + cpt < m_Zone.NbColonnes)
					{
						GT g = (GT) m_Zone.RecupererCellule(m_DernierCelluleCliquee.X + cpt, m_DernierCelluleCliquee.Y);
						if (g.Nom != string.Empty)
						{
							m_NePasMAJDebordement = true;
							NUD_DebordementColonne.Value = cpt;
							m_NePasMAJDebordement = false;
							nouveau = cpt;
							break;
						}
						else
						{
							// Cellule vide, donc on la supprime
							m_Zone.SupprimerCellule(m_DernierCelluleCliquee.X + cpt, m_DernierCelluleCliquee.Y);
						}
					}
				}
				// On peut alors lui ajouter sa Colonne
				m_Zone.DefinirDebordementColonne(m_DernierCelluleCliquee, nouveau);
			}
			else
			{
				// On veut retirer une Colonne
				m_Zone.DefinirDebordementColonne(m_DernierCelluleCliquee, nouveau);
				// On remet des cellules vides dans la Colonne effacée
				for (int cpt = nouveau; cpt < ancien; cpt++)
				{
					GT je = new GT(m_DernierCelluleCliquee.X + cpt, m_DernierCelluleCliquee.Y, string.Empty);
					je.Margin = new Padding(0);
					je.Click += CelluleCliquee;
					je.Dock = DockStyle.Fill;
					if (je.Nom != string.Empty)
						je.BackColor = Color.Blue;
					m_Zone.AjouterCellule(m_DernierCelluleCliquee.X + cpt, m_DernierCelluleCliquee.Y, je);
				}
			}
		}
		#region windows forms stuff

		/// <summary>
		/// components holds designer-created components. The base call disposes the form's
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires every handler used above, gives NUD_Absolue an int.MaxValue
		/// maximum and sets both span spinners to a minimum and start value of 1.
		/// </summary>
		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_EditeurZoneGuides));
			this.GB_Cellule = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.NUD_DebordementColonne = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.NUD_DebordementLigne = new System.Windows.Forms.NumericUpDown();
			this.LBL_NomCelluleSelectionnee = new System.Windows.Forms.Label();
			this.CMD_SupprimerGuide = new System.Windows.Forms.Button();
			this.LBL_CelluleSelectionnee = new System.Windows.Forms.Label();
			this.CMD_Annuler = new System.Windows.Forms.Button();
			this.CMD_OK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.RB_Lignes = new System.Windows.Forms.RadioButton();
			this.RB_Colonnes = new System.Windows.Forms.RadioButton();
			this.LV_LignesColonnes = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.CMD_Ajouter = new System.Windows.Forms.Button();
			this.CMD_Supprimer = new System.Windows.Forms.Button();
			this.CMD_Inserer = new System.Windows.Forms.Button();
			this.GB_Mode = new System.Windows.Forms.GroupBox();
			this.NUD_Pourcentage = new System.Windows.Forms.NumericUpDown();
			this.NUD_Absolue = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.RB_Automatique = new System.Windows.Forms.RadioButton();
			this.RB_Pourcentage = new System.Windows.Forms.RadioButton();
			this.RB_Absolue = new System.Windows.Forms.RadioButton();
			this.listView1 = new System.Windows.Forms.ListView();
			this.CB_ModelesGuidesTV = new System.Windows.Forms.ComboBox();
			this.CMD_AjouterGuide = new System.Windows.Forms.Button();
			this.P_PanelZoneGuide = new System.Windows.Forms.Panel();
			this.CMD_GererModeles = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.GB_Cellule.SuspendLayout();
			this.GB_Mode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Pourcentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Absolue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DebordementLigne)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DebordementColonne)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GB_Cellule
			// 
			this.GB_Cellule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.GB_Cellule.Controls.Add(this.label6);
			this.GB_Cellule.Controls.Add(this.label7);
			this.GB_Cellule.Controls.Add(this.NUD_DebordementColonne);
			this.GB_Cellule.Controls.Add(this.label5);
			this.GB_Cellule.Controls.Add(this.label3);
			this.GB_Cellule.Controls.Add(this.NUD_DebordementLigne);
			this.GB_Cellule.Controls.Add(this.LBL_NomCelluleSelectionnee);
			this.GB_Cellule.Controls.Add(this.CMD_SupprimerGuide);
			this.GB_Cellule.Controls.Add(this.LBL_CelluleSelectionnee);
			this.GB_Cellule.Enabled = false;
			this.GB_Cellule.Location = new System.Drawing.Point(285, 317);
			this.GB_Cellule.Name = "GB_Cellule";
			this.GB_Cellule.Size = new System.Drawing.Size(259, 99);
			this.GB_Cellule.TabIndex = 7;
			this.GB_Cellule.TabStop = false;
			this.GB_Cellule.Text = "Cellule sélectionnée";
			// 
			// CMD_GererModeles
			// 
			this.CMD_GererModeles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_GererModeles.Location = new System.Drawing.Point(229, 19);
			this.CMD_GererModeles.Name = "CMD_GererModeles";
			this.CMD_GererModeles.Size = new System.Drawing.Size(24, 21);
			this.CMD_GererModeles.TabIndex = 5;
			this.CMD_GererModeles.Text = "...";
			this.CMD_GererModeles.UseVisualStyleBackColor = true;
			this.CMD_GererModeles.Click += new System.EventHandler(this.CMD_GererModeles_Click);
			// 
			// CB_ModelesGuidesTV
			// 
			this.CB_ModelesGuidesTV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CB_ModelesGuidesTV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_ModelesGuidesTV.FormattingEnabled = true;
			this.CB_ModelesGuidesTV.Location = new System.Drawing.Point(88, 19);
			this.CB_ModelesGuidesTV.Name = "CB_ModelesGuidesTV";
			this.CB_ModelesGuidesTV.Size = new System.Drawing.Size(134, 21);
			this.CB_ModelesGuidesTV.TabIndex = 4;
			// 
			// LBL_NomCelluleSelectionnee
			// 
			this.LBL_NomCelluleSelectionnee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.LBL_NomCelluleSelectionnee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_NomCelluleSelectionnee.Location = new System.Drawing.Point(6, 14);
			this.LBL_NomCelluleSelectionnee.Name = "LBL_NomCelluleSelectionnee";
			this.LBL_NomCelluleSelectionnee.Size = new System.Drawing.Size(165, 18);
			this.LBL_NomCelluleSelectionnee.TabIndex = 3;
			this.LBL_NomCelluleSelectionnee.Text = "Aucune sélection";
			// 
			// CMD_SupprimerGuide
			// 
			this.CMD_SupprimerGuide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_SupprimerGuide.Location = new System.Drawing.Point(180, 14);
			this.CMD_SupprimerGuide.Name = "CMD_SupprimerGuide";
			this.CMD_SupprimerGuide.Size = new System.Drawing.Size(73, 23);
			this.CMD_SupprimerGuide.TabIndex = 2;
			this.CMD_SupprimerGuide.Text = "Supprimer";
			this.CMD_SupprimerGuide.UseVisualStyleBackColor = true;
			this.CMD_SupprimerGuide.Click += new System.EventHandler(this.CMD_SupprimerGuideClick);
			// 
			// CMD_AjouterGuide
			// 
			this.CMD_AjouterGuide.Location = new System.Drawing.Point(9, 17);
			this.CMD_AjouterGuide.Name = "CMD_AjouterGuide";
			this.CMD_AjouterGuide.Size = new System.Drawing.Size(73, 23);
			this.CMD_AjouterGuide.TabIndex = 1;
			this.CMD_AjouterGuide.Text = "Ajouter";
			this.CMD_AjouterGuide.UseVisualStyleBackColor = true;
			this.CMD_AjouterGuide.Click += new System.EventHandler(this.CMD_AjouterGuideClick);
			// 
			// LBL_CelluleSelectionnee
			// 
			this.LBL_CelluleSelectionnee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_CelluleSelectionnee.Location = new System.Drawing.Point(6, 32);
			this.LBL_CelluleSelectionnee.Name = "LBL_CelluleSelectionnee";
			this.LBL_CelluleSelectionnee.Size = new System.Drawing.Size(76, 18);
			this.LBL_CelluleSelectionnee.TabIndex = 0;
			this.LBL_CelluleSelectionnee.Text = "X : ...    Y : ...";
			// 
			// CMD_Annuler
			// 
			this.CMD_Annuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CMD_Annuler.Location = new System.Drawing.Point(469, 514);
			this.CMD_Annuler.Name = "CMD_Annuler";
			this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
			this.CMD_Annuler.TabIndex = 8;
			this.CMD_Annuler.Text = "Annuler";
			this.CMD_Annuler.UseVisualStyleBackColor = true;
			this.CMD_Annuler.Click += new System.EventHandler(this.CMD_AnnulerClick);
			// 
			// CMD_OK
			// 
			this.CMD_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CMD_OK.Location = new System.Drawing.Point(388, 514);
			this.CMD_OK.Name = "CMD_OK";
			this.CMD_OK.Size = new System.Drawing.Size(75, 23);
			this.CMD_OK.TabIndex = 9;
			this.CMD_OK.Text = "OK";
			this.CMD_OK.UseVisualStyleBackColor = true;
			this.CMD_OK.Click += new System.EventHandler(this.CMD_OKClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 26);
			this.label1.TabIndex = 10;
			this.label1.Text = "Afficher :";
			// 
			// RB_Lignes
			// 
			this.RB_Lignes.Checked = true;
			this.RB_Lignes.Location = new System.Drawing.Point(78, 5);
			this.RB_Lignes.Name = "RB_Lignes";
			this.RB_Lignes.Size = new System.Drawing.Size(72, 24);
			this.RB_Lignes.TabIndex = 11;
			this.RB_Lignes.TabStop = true;
			this.RB_Lignes.Text = "Les lignes";
			this.RB_Lignes.UseVisualStyleBackColor = true;
			this.RB_Lignes.CheckedChanged += new System.EventHandler(this.RB_LignesCheckedChanged);
			// 
			// RB_Colonnes
			// 
			this.RB_Colonnes.Location = new System.Drawing.Point(156, 5);
			this.RB_Colonnes.Name = "RB_Colonnes";
			this.RB_Colonnes.Size = new System.Drawing.Size(101, 24);
			this.RB_Colonnes.TabIndex = 12;
			this.RB_Colonnes.Text = "Les colonnes";
			this.RB_Colonnes.UseVisualStyleBackColor = true;
			// 
			// LV_LignesColonnes
			// 
			this.LV_LignesColonnes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left)));
			this.LV_LignesColonnes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1,
									this.columnHeader2,
									this.columnHeader3});
			this.LV_LignesColonnes.FullRowSelect = true;
			this.LV_LignesColonnes.HideSelection = false;
			this.LV_LignesColonnes.Location = new System.Drawing.Point(12, 38);
			this.LV_LignesColonnes.Name = "LV_LignesColonnes";
			this.LV_LignesColonnes.Size = new System.Drawing.Size(267, 429);
			this.LV_LignesColonnes.TabIndex = 13;
			this.LV_LignesColonnes.UseCompatibleStateImageBehavior = false;
			this.LV_LignesColonnes.View = System.Windows.Forms.View.Details;
			this.LV_LignesColonnes.SelectedIndexChanged += new System.EventHandler(this.LV_LignesColonnesSelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Colonne";
			this.columnHeader1.Width = 74;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Mode de dimensionnement";
			this.columnHeader2.Width = 145;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Taille";
			this.columnHeader3.Width = 43;
			// 
			// CMD_Ajouter
			// 
			this.CMD_Ajouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CMD_Ajouter.Location = new System.Drawing.Point(12, 473);
			this.CMD_Ajouter.Name = "CMD_Ajouter";
			this.CMD_Ajouter.Size = new System.Drawing.Size(75, 23);
			this.CMD_Ajouter.TabIndex = 14;
			this.CMD_Ajouter.Text = "Ajouter";
			this.CMD_Ajouter.UseVisualStyleBackColor = true;
			this.CMD_Ajouter.Click += new System.EventHandler(this.CMD_AjouterClick);
			// 
			// CMD_Supprimer
			// 
			this.CMD_Supprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CMD_Supprimer.Location = new System.Drawing.Point(93, 473);
			this.CMD_Supprimer.Name = "CMD_Supprimer";
			this.CMD_Supprimer.Size = new System.Drawing.Size(75, 23);
			this.CMD_Supprimer.TabIndex = 15;
			this.CMD_Supprimer.Text = "Supprimer";
			this.CMD_Supprimer.UseVisualStyleBackColor = true;
			this.CMD_Supprimer.Click += new System.EventHandler(this.CMD_SupprimerClick);
			// 
			// CMD_Inserer
			// 
			this.CMD_Inserer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CMD_Inserer.Location = new System.Drawing.Point(174, 473);
			this.CMD_Inserer.Name = "CMD_Inserer";
			this.CMD_Inserer.Size = new System.Drawing.Size(75, 23);
			this.CMD_Inserer.TabIndex = 16;
			this.CMD_Inserer.Text = "Insérer";
			this.CMD_Inserer.UseVisualStyleBackColor = true;
			this.CMD_Inserer.Click += new System.EventHandler(this.CMD_InsererClick);
			// 
			// GB_Mode
			// 
			this.GB_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.GB_Mode.Controls.Add(this.NUD_Pourcentage);
			this.GB_Mode.Controls.Add(this.NUD_Absolue);
			this.GB_Mode.Controls.Add(this.label4);
			this.GB_Mode.Controls.Add(this.label2);
			this.GB_Mode.Controls.Add(this.RB_Automatique);
			this.GB_Mode.Controls.Add(this.RB_Pourcentage);
			this.GB_Mode.Controls.Add(this.RB_Absolue);
			this.GB_Mode.Enabled = false;
			this.GB_Mode.Location = new System.Drawing.Point(285, 38);
			this.GB_Mode.Name = "GB_Mode";
			this.GB_Mode.Size = new System.Drawing.Size(259, 95);
			this.GB_Mode.TabIndex = 17;
			this.GB_Mode.TabStop = false;
			this.GB_Mode.Text = "Mode de dimensionnement";
			// 
			// NUD_Pourcentage
			// 
			this.NUD_Pourcentage.Location = new System.Drawing.Point(99, 48);
			this.NUD_Pourcentage.Name = "NUD_Pourcentage";
			this.NUD_Pourcentage.Size = new System.Drawing.Size(62, 20);
			this.NUD_Pourcentage.TabIndex = 24;
			this.NUD_Pourcentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NUD_Pourcentage.ValueChanged += new System.EventHandler(this.NUD_PourcentageValueChanged);
			// 
			// NUD_Absolue
			// 
			this.NUD_Absolue.Location = new System.Drawing.Point(99, 24);
			this.NUD_Absolue.Maximum = int.MaxValue;
			this.NUD_Absolue.Name = "NUD_Absolue";
			this.NUD_Absolue.Size = new System.Drawing.Size(62, 20);
			this.NUD_Absolue.TabIndex = 18;
			this.NUD_Absolue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NUD_Absolue.ValueChanged += new System.EventHandler(this.NUD_AbsolueValueChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(167, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 26);
			this.label4.TabIndex = 23;
			this.label4.Text = "%";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(167, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 26);
			this.label2.TabIndex = 18;
			this.label2.Text = "pixels";
			// 
			// RB_Automatique
			// 
			this.RB_Automatique.Location = new System.Drawing.Point(6, 68);
			this.RB_Automatique.Name = "RB_Automatique";
			this.RB_Automatique.Size = new System.Drawing.Size(87, 24);
			this.RB_Automatique.TabIndex = 20;
			this.RB_Automatique.TabStop = true;
			this.RB_Automatique.Text = "Automatique";
			this.RB_Automatique.UseVisualStyleBackColor = true;
			this.RB_Automatique.CheckedChanged += new System.EventHandler(this.RB_AutomatiqueCheckedChanged);
			// 
			// RB_Pourcentage
			// 
			this.RB_Pourcentage.Location = new System.Drawing.Point(6, 44);
			this.RB_Pourcentage.Name = "RB_Pourcentage";
			this.RB_Pourcentage.Size = new System.Drawing.Size(87, 24);
			this.RB_Pourcentage.TabIndex = 19;
			this.RB_Pourcentage.TabStop = true;
			this.RB_Pourcentage.Text = "Pourcentage";
			this.RB_Pourcentage.UseVisualStyleBackColor = true;
			this.RB_Pourcentage.CheckedChanged += new System.EventHandler(this.RB_PourcentageCheckedChanged);
			// 
			// RB_Absolue
			// 
			this.RB_Absolue.Location = new System.Drawing.Point(6, 20);
			this.RB_Absolue.Name = "RB_Absolue";
			this.RB_Absolue.Size = new System.Drawing.Size(87, 24);
			this.RB_Absolue.TabIndex = 18;
			this.RB_Absolue.TabStop = true;
			this.RB_Absolue.Text = "Absolue";
			this.RB_Absolue.UseVisualStyleBackColor = true;
			this.RB_Absolue.CheckedChanged += new System.EventHandler(this.RB_AbsolueCheckedChanged);
			// 
			// listView1
			// 
			this.listView1.Location = new System.Drawing.Point(12, 38);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(267, 143);
			this.listView1.TabIndex = 13;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// P_PanelZoneGuide
			// 
			this.P_PanelZoneGuide.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.P_PanelZoneGuide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.P_PanelZoneGuide.Location = new System.Drawing.Point(285, 139);
			this.P_PanelZoneGuide.Name = "P_PanelZoneGuide";
			this.P_PanelZoneGuide.Size = new System.Drawing.Size(259, 172);
			this.P_PanelZoneGuide.TabIndex = 18;
			// 
			// NUD_DebordementLigne
			// 
			this.NUD_DebordementLigne.Location = new System.Drawing.Point(80, 52);
			this.NUD_DebordementLigne.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.NUD_DebordementLigne.Name = "NUD_DebordementLigne";
			this.NUD_DebordementLigne.Size = new System.Drawing.Size(56, 20);
			this.NUD_DebordementLigne.TabIndex = 6;
			this.NUD_DebordementLigne.Value = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.NUD_DebordementLigne.ValueChanged += new System.EventHandler(this.NUD_DebordementLigne_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Déborde sur";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(142, 54);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "ligne(s)";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(142, 76);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "Colonne(s)";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 76);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Déborde sur";
			// 
			// NUD_DebordementColonne
			// 
			this.NUD_DebordementColonne.Location = new System.Drawing.Point(80, 74);
			this.NUD_DebordementColonne.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.NUD_DebordementColonne.Name = "NUD_DebordementColonne";
			this.NUD_DebordementColonne.Size = new System.Drawing.Size(56, 20);
			this.NUD_DebordementColonne.TabIndex = 8;
			this.NUD_DebordementColonne.Value = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.NUD_DebordementColonne.ValueChanged += new System.EventHandler(this.NUD_DebordementColonne_ValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.CMD_AjouterGuide);
			this.groupBox1.Controls.Add(this.CB_ModelesGuidesTV);
			this.groupBox1.Controls.Add(this.CMD_GererModeles);
			this.groupBox1.Location = new System.Drawing.Point(285, 422);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(259, 45);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ajouter une guide TV";
			// 
			// FRM_EditeurZoneGuides
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(553, 544);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.P_PanelZoneGuide);
			this.Controls.Add(this.GB_Mode);
			this.Controls.Add(this.CMD_Inserer);
			this.Controls.Add(this.CMD_Supprimer);
			this.Controls.Add(this.CMD_Ajouter);
			this.Controls.Add(this.LV_LignesColonnes);
			this.Controls.Add(this.RB_Colonnes);
			this.Controls.Add(this.RB_Lignes);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CMD_OK);
			this.Controls.Add(this.CMD_Annuler);
			this.Controls.Add(this.GB_Cellule);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FRM_EditeurZoneGuides";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Personnalisation du panneau de guides TV";
			this.Load += new System.EventHandler(this.FRM_EditeurZoneGuidesLoad);
			this.GB_Cellule.ResumeLayout(false);
			this.GB_Cellule.PerformLayout();
			this.GB_Mode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NUD_Pourcentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Absolue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DebordementLigne)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DebordementColonne)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This panel holds only the working zone, which the Zone setter replaces.
		/// </summary>
		private Panel P_PanelZoneGuide;
		private GroupBox GB_Cellule;
		private Label LBL_CelluleSelectionnee;
		private Button CMD_Annuler;
		private Button CMD_OK;
		private Button CMD_AjouterGuide;
		private RadioButton RB_Absolue;
		private RadioButton RB_Pourcentage;
		private RadioButton RB_Automatique;
		private NumericUpDown NUD_Absolue;
		private NumericUpDown NUD_Pourcentage;
		private GroupBox GB_Mode;
		private Button CMD_Inserer;
		private Button CMD_Supprimer;
		private Button CMD_Ajouter;
		/// <summary>
		/// Row i of this list stands for row or column i of m_Zone, depending on which radio is
		/// checked.
		/// </summary>
		private ListView LV_LignesColonnes;
		private RadioButton RB_Colonnes;
		private RadioButton RB_Lignes;
		private Button CMD_SupprimerGuide;
		private Label label4;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader1;
		private ListView listView1;
		private Label label2;
		private Label label1;
		private Label LBL_NomCelluleSelectionnee;
		private Button CMD_GererModeles;
		private ComboBox CB_ModelesGuidesTV;
		private Label label6;
		private Label label7;
		private NumericUpDown NUD_DebordementColonne;
		private Label label5;
		private Label label3;
		private NumericUpDown NUD_DebordementLigne;
		private GroupBox groupBox1;
		#endregion
	}
}
