/*
 * Lists scheduled recordings in a grid bound to the array from
 * FabriqueEnregistrement.RecupererListeEnregistements, and lets the user add, edit or delete them.
 * Add and edit both open FRM_AjouterEnregistrement and pass it the channel list held in MediaList.
 * Each change ends in Rafraichir, which rebinds the grid and then updates the button states. Rows
 * are owner-drawn as three stacked text lines, with a rounded gradient highlight on selection.
 * Window bounds and state are read from the shared Configuration instance on load and written back
 * on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using FreeMultiPosteTV.Recording.Configuration;

namespace FreeMultiPosteTV.Recording.Scheduling
{
	/// <summary>
	/// Fenêtre de gestion des enregistrements programmés.
	/// </summary>
	public partial class FRM_Enregistrements : Form
	{
		/// <summary>
		/// Initialise une nouvelle instance de la classe FRM_Enregistrements.
		/// </summary>
		public FRM_Enregistrements() {
			this.InitializeComponent();
		}


		/// <summary>
		/// Obtient ou définit le groupe de chaînes associé à la fenêtre.
		/// </summary>
		public List<global::MediaList> MediaList {
			// The list is handed as is to every add or edit dialog, so it should be set before
			// those buttons are used.
			get {
				return this.m_GroupeChaines;
			}
			set {
				this.m_GroupeChaines = value;
			}
		}

		/// <summary>
		/// Obtient ou définit le groupe de chaînes à sélectionner initialement.
		/// </summary>
		public string GroupeChainesSelectionne {
			// Only new recordings use this value, through Ouvrir_NouvelEnregistrement; editing an
			// existing recording ignores it.
			get {
				return this.m_GroupeChainesSelectionne;
			}
			set {
				this.m_GroupeChainesSelectionne = value;
			}
		}


		private void CMD_Ajouter_Click(object sender, EventArgs e) {
			// Créer le dialogue d'ajout.
			FRM_AjouterEnregistrement frm_AjouterEnregistrement = new FRM_AjouterEnregistrement();
			frm_AjouterEnregistrement.TopMost = this.TopMost;
			frm_AjouterEnregistrement.MediaList = this.m_GroupeChaines;
			frm_AjouterEnregistrement.Ouvrir_NouvelEnregistrement(this.m_GroupeChainesSelectionne);
			// The grid is refreshed only on OK, so a cancelled dialog leaves the list untouched.
			if (frm_AjouterEnregistrement.ShowDialog() == DialogResult.OK) {
				// Rafraîchir la liste si l'ajout a bien eu lieu.
				this.Rafraichir();
			}
		}

		private void DGV_Enregistrements_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			// Header cells have a row index of -1, so only data rows are custom-drawn and headers
			// keep their default painting.
			if ((e.RowIndex >= 0)) {
				bool selectionne = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
				// The helper is pointed at this event's Graphics so its rounded-shape calls draw
				// onto the cell being painted.
				this.m_ExtendedGraphics.Graphics = e.Graphics;
				// The back colour is filled first to clear the cell. Selected rows then get an
				// opaque vertical gradient with corner radius 8.
				using (Brush brushCouleurFondCellule = new SolidBrush(e.CellStyle.BackColor)) {
					e.Graphics.FillRectangle(brushCouleurFondCellule, e.CellBounds);
				} // using
				if (selectionne) {
					using (System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, this.m_CouleurDebutFond, this.m_CouleurFinFond, System.Drawing.Drawing2D.LinearGradientMode.Vertical)) {
						this.m_ExtendedGraphics.FillRoundRectangle(linearGradientBrush, e.CellBounds, 8);
					}
					using (Pen p = new Pen(this.m_CouleurEncadrementSelection)) {
						// The border is 1 pixel narrower and 2 pixels shorter than the cell, so
						// its edges stay inside the cell bounds.
						this.m_ExtendedGraphics.DrawRoundRectangle(p, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 2, 8);
					}
				}
				// The cast holds because the binding source is fed an EnregistrementBase array in
				// Rafraichir.
				EnregistrementBase enregistrementBase = (EnregistrementBase)this.DGV_Enregistrements.Rows[e.RowIndex].DataBoundItem;
				Image ic = null;
				int widthIcon;
				if (ic != null) {
					e.Graphics.DrawImage(ic, e.CellBounds.X + 2, Math.Max((e.CellBounds.Y + 1), (e.CellBounds.Y + ((e.CellBounds.Height - ic.Height) / 2))), ic.Width, ic.Height);
					widthIcon = ic.Width;
				} else {
					widthIcon = 0;
				}
				// The file name, next run text and periodicity are stacked 4 pixels right of any
				// icon. If both fonts are 16 pixels high, the lines start at Y+1, Y+20 (16+4) and
				// Y+36 (16+2+16+2).
				e.Graphics.DrawString(enregistrementBase.NomFichier, this.m_FontChaine, this.m_CouleurTexte, (e.CellBounds.X + widthIcon + 4), (e.CellBounds.Y + 1), StringFormat.GenericDefault);
				e.Graphics.DrawString(enregistrementBase.TexteProchainLancement, this.m_FontProgramme, this.m_CouleurTexte, (e.CellBounds.X + widthIcon + 4), (e.CellBounds.Y + this.m_FontChaine.Height + 4), StringFormat.GenericDefault);
				e.Graphics.DrawString(enregistrementBase.TextePeriodicite, this.m_FontHeure, this.m_CouleurTexte, (e.CellBounds.X + widthIcon + 4), (e.CellBounds.Y + this.m_FontChaine.Height + 2 + this.m_FontProgramme.Height + 2), StringFormat.GenericDefault);
				if (selectionne) {
					// A second gradient at alpha 50 out of 255 is laid over the text, tinting it
					// with the selection colours.
					using (System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, System.Drawing.Color.FromArgb(50, this.m_CouleurDebutFond.R, this.m_CouleurDebutFond.G, this.m_CouleurDebutFond.B), System.Drawing.Color.FromArgb(50, this.m_CouleurFinFond.R, this.m_CouleurFinFond.G, this.m_CouleurFinFond.B), System.Drawing.Drawing2D.LinearGradientMode.Vertical)) {
						this.m_ExtendedGraphics.FillRoundRectangle(linearGradientBrush, e.CellBounds, 8);
					} // using
				}
				// Marking the event handled stops the grid from painting its default content over
				// this drawing.
				e.Handled = true;
			}
		}


		/// <summary>
		/// Rafraîchir la liste des enregistrement avec les données actuelles du logiciel.
		/// </summary>
		private void CMD_Rafraichir_Click(object sender, EventArgs e) {
			this.Rafraichir();
		}

		/// <summary>
		/// Rafraîchir la liste des enregistrement avec les données actuelles du logiciel.
		/// </summary>
		private void Rafraichir() {
			EnregistrementBase[] arrayEnregistrementsBase = FabriqueEnregistrement.RecupererListeEnregistements();
			// Replacing the data source rebuilds every row, so the buttons are then resynced to
			// the new selection.
			this.enregistrementBaseBindingSource.DataSource = arrayEnregistrementsBase;
			this.MAJEtatBoutons();
		}

		private void FRM_Enregistrements_Load(object sender, EventArgs e) {
			// Bounds and state saved by FormClosing are restored before the first load of the
			// list.
			this.Bounds = Configuration.Configuration.Instance.WindowLocationSize;
			this.WindowState = Configuration.Configuration.Instance.WindowState;
			// Rafraîchit la liste des enregistrements
			this.Rafraichir();
		}
		
		private void CMD_Supprimer_Click(object sender, EventArgs e) {
			if (this.DGV_Enregistrements.SelectedCells.Count > 0) {
				// Only the row of the first selected cell is used, so a multi-cell selection still
				// acts on one recording.
				EnregistrementBase enregistrementBase = (EnregistrementBase)this.DGV_Enregistrements.Rows[this.DGV_Enregistrements.SelectedCells[0].RowIndex].DataBoundItem;
				if (MessageBox.Show(this, ("Voulez-vous vraiment supprimer l'enregistrement \"" + enregistrementBase.NomFichier + "\" ?"), ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					// Deletion goes by NomTache, not by the displayed file name, and happens only
					// after a Yes answer.
					FabriqueEnregistrement.EffacerEnregistrement(enregistrementBase.NomTache);
					this.Rafraichir();
				}
			}
		}
		
		private void DGV_Enregistrements_SelectionChanged(object sender, EventArgs e) {
			this.MAJEtatBoutons();
		}

		private void MAJEtatBoutons() {
			// Delete and edit are enabled only while at least one cell is selected.
			bool selection = this.DGV_Enregistrements.SelectedCells.Count > 0;
			this.CMD_Supprimer.Enabled = selection;
			this.CMD_Modifier.Enabled = selection;
		}

		private void CMD_Modifier_Click(object sender, EventArgs e) {
			if (this.DGV_Enregistrements.SelectedCells.Count > 0) {
				EnregistrementBase enregistrementBase = (EnregistrementBase)this.DGV_Enregistrements.Rows[this.DGV_Enregistrements.SelectedCells[0].RowIndex].DataBoundItem;
				FRM_AjouterEnregistrement frm_AjouterEnregistrement = new FRM_AjouterEnregistrement();
				frm_AjouterEnregistrement.TopMost = this.TopMost;
				frm_AjouterEnregistrement.MediaList = m_GroupeChaines;
				frm_AjouterEnregistrement.Ouvrir_EnregistrementExistant(enregistrementBase);
				// Unlike adding, the grid is refreshed whatever the dialog returns.
				frm_AjouterEnregistrement.ShowDialog();
				this.Rafraichir();
			}
		}
		
		private void DGV_Enregistrements_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			// A double-click takes the same path as the edit button, including its selection
			// check.
			this.CMD_Modifier.PerformClick();
		}

		private void CMD_Fermer_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void FRM_Enregistrements_FormClosing(object sender, FormClosingEventArgs e) {
			// Bounds are saved only in the Normal state, so a maximized or minimized size never
			// replaces the last normal size.
			if (this.WindowState == FormWindowState.Normal) {
				Configuration.Configuration.Instance.WindowLocationSize = this.Bounds;
			}
			// A minimized window is stored as Normal so it does not reopen minimized, while
			// Maximized is kept.
			if (this.WindowState == FormWindowState.Minimized) {
				Configuration.Configuration.Instance.WindowState = FormWindowState.Normal;
			} else {
				Configuration.Configuration.Instance.WindowState = this.WindowState;
			}
		}
}
}
