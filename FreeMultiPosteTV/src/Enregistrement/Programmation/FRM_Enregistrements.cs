/*
 * Lists scheduled recordings in a single-column grid bound to the EnregistrementBase array from
 * FabriqueEnregistrement.RecupererListeEnregistements, and draws every row itself. Add and edit
 * open FRM_AjouterEnregistrement modally, and delete asks for confirmation and removes the
 * recording by NomTache. Refreshing goes through Rafraichir, which rebinds the list and then
 * re-enables or disables the edit and delete buttons. Configuration must be assigned before the
 * form loads, because Load reads the window bounds and state from it and FormClosing writes them
 * back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Extended;
using System.Drawing.Drawing2D;

namespace FreeMultiPosteTV.Enregistrement.Programmation
{
    public partial class FRM_Enregistrements : Form
    {
        /// <summary>
        /// Handed to FRM_AjouterEnregistrement on add and edit; this form never reads its contents.
        /// </summary>
        private List<GroupeChaines> m_GroupeChaines = null;
        /// <summary>
        /// Passed to Ouvrir_NouvelEnregistrement when a new recording is started.
        /// </summary>
        private string m_GroupeChainesSelectionne = null;
        private GrilleChaines m_GrilleChaines = null;
        /// <summary>
        /// Null until the Configuration property is set; Load and FormClosing dereference it
        /// without a check and throw if it was never assigned.
        /// </summary>
        private Configuration.Configuration m_Configuration;

        // Outils de tracé
        private ExtendedGraphics m_ExtendedGraphics = new ExtendedGraphics(null);

        private Color m_CouleurDebutFond = Color.FromArgb(0xff, 250, 255, 250);
        private Color m_CouleurFinFond = Color.FromArgb(0xff, 180, 250, 180);
        private Color m_CouleurEncadrementSelection = Color.FromArgb(80, 255, 80);
        private Brush m_CouleurTexte = Brushes.Black;
        private Font m_FontHeure = new Font("Tahoma", 7.0f);
        private Font m_FontProgramme = new Font("Tahoma", 7.0f);
        /// <summary>
        /// Its Height sets how far the second and third text lines sit below the first.
        /// </summary>
        private Font m_FontChaine = new Font("Tahoma", 8.0f, FontStyle.Bold);

        /// <summary>
        /// Only builds the controls; no data is loaded until the Load event calls Rafraichir.
        /// </summary>
        public FRM_Enregistrements()
        {
            InitializeComponent();
        }

        public List<GroupeChaines> GroupeChaines
        {
            get { return m_GroupeChaines; }
            set { m_GroupeChaines = value; }
        }

        public string GroupeChainesSelectionne
        {
            get { return m_GroupeChainesSelectionne; }
            set { m_GroupeChainesSelectionne = value; }
        }

        public GrilleChaines GrilleChaines
        {
            get { return m_GrilleChaines; }
            set { m_GrilleChaines = value; }
        }

        /// <summary>
        /// Copies TopMost so that the dialog stays on the same z-order level as this form. The grid
        /// is rebuilt only when the dialog returns OK, so a cancelled add leaves it untouched.
        /// </summary>
        private void CMD_Ajouter_Click(object sender, EventArgs e)
        {
            FRM_AjouterEnregistrement FRM_AjouterEnregistrement = new FRM_AjouterEnregistrement();
            FRM_AjouterEnregistrement.TopMost = TopMost;
            FRM_AjouterEnregistrement.GroupeChaines = m_GroupeChaines;
            FRM_AjouterEnregistrement.Ouvrir_NouvelEnregistrement(m_GroupeChainesSelectionne);

            if (FRM_AjouterEnregistrement.ShowDialog() == DialogResult.OK)
                Rafraichir();
        }

        /// <summary>
        /// Paints each data row completely by hand. Rows with index -1 are headers, which are
        /// hidden anyway, so they are left to default painting.
        /// </summary>
        private void DGV_Enregistrements_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                bool bSelected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;

                m_ExtendedGraphics.Graphics = e.Graphics;
                // Clears the cell to its style background first so nothing from an earlier paint
                // shows through.
                using (Brush fond = new SolidBrush(e.CellStyle.BackColor))
                {
                    e.Graphics.FillRectangle(fond, e.CellBounds);
                }
                
                if (bSelected)
                {
                    // A selected row gets an opaque rounded gradient with radius 8, then a border
                    // 1 px narrower and 2 px shorter so its right and bottom edges stay inside the
                    // cell.
                    using (LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds, m_CouleurDebutFond, m_CouleurFinFond,
                        LinearGradientMode.Vertical))
                    {
                        m_ExtendedGraphics.FillRoundRectangle(brush, e.CellBounds, 8);
                    }

                    using (Pen pen = new Pen(m_CouleurEncadrementSelection))
                    {
                        m_ExtendedGraphics.DrawRoundRectangle(pen
                            , e.CellBounds.X, e.CellBounds.Y
                            , e.CellBounds.Width - 1, e.CellBounds.Height - 2
                            , 8);
                    }
                }


                // Each row's DataBoundItem is one element of the array bound in Rafraichir.
                EnregistrementBase enregistrement = (EnregistrementBase)(DGV_Enregistrements.Rows[e.RowIndex].DataBoundItem);

                // The logo is centred vertically, but Math.Max keeps its top at least 1 px below
                // the cell. With a 45 px row and a 30 px image the offset is (45-30)/2 = 7; with a
                // 50 px image it is -2, so Y+1 is used.
                Image image = GrilleChaines.ChargerImageChaine(enregistrement.GroupeDeChaines, enregistrement.CanalChaine);
                // Text is shifted right by the logo width, or starts at X+4 when there is no logo.
                int larogeurFant = 0;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, e.CellBounds.X + 2
                        , Math.Max(e.CellBounds.Y + 1, e.CellBounds.Y + (e.CellBounds.Height - image.Height) / 2)
                        , image.Width, image.Height);

                    larogeurFant = image.Width;
                }

                // Three text lines: the bold NomFichier at top+1, the next launch text at the
                // chain font height + 4, and the periodicity text at both font heights + 4.
                e.Graphics.DrawString(enregistrement.NomFichier, m_FontChaine, m_CouleurTexte, e.CellBounds.X + larogeurFant + 4, e.CellBounds.Y + 1
                  , StringFormat.GenericDefault);

                e.Graphics.DrawString(enregistrement.TexteProchainLancement, m_FontProgramme, m_CouleurTexte, e.CellBounds.X + larogeurFant + 4
                    , e.CellBounds.Y + m_FontChaine.Height + 4, StringFormat.GenericDefault);

                e.Graphics.DrawString(enregistrement.TextePeriodicite, m_FontHeure, m_CouleurTexte, e.CellBounds.X + larogeurFant + 4
                    , (e.CellBounds.Y + m_FontChaine.Height + 2 + m_FontProgramme.Height + 2), StringFormat.GenericDefault);


                // A translucent (alpha 50) gradient is laid over the finished text, so the
                // selection tint covers it too.
                if (bSelected)
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds,
                        Color.FromArgb(50, m_CouleurDebutFond.R, m_CouleurDebutFond.G, m_CouleurDebutFond.B),
                        Color.FromArgb(50, m_CouleurFinFond.R, m_CouleurFinFond.G, m_CouleurFinFond.B),
                        LinearGradientMode.Vertical))
                    {
                        m_ExtendedGraphics.FillRoundRectangle(brush, e.CellBounds, 8);
                    }
                }
    
                // Marks the cell as fully painted, which suppresses the grid's default drawing and
                // its text.
                e.Handled = true;
            }
        }

        private void CMD_Rafraichir_Click(object sender, EventArgs e)
        {
            Rafraichir();
        }

        /// <summary>
        /// Replaces the binding source's data with a freshly fetched array. An empty array leaves
        /// no selection, so the edit and delete buttons end up disabled.
        /// </summary>
        private void Rafraichir()
        {
            EnregistrementBase[] ListeEnregistrements = FabriqueEnregistrement.RecupererListeEnregistements();
            enregistrementBaseBindingSource.DataSource = ListeEnregistrements;

            MAJEtatBoutons();
        }

        /// <summary>
        /// Bounds are applied before WindowState, so a saved maximized state still keeps the saved
        /// normal rectangle as the one to restore to.
        /// </summary>
        private void FRM_Enregistrements_Load(object sender, EventArgs e)
        {
            Bounds = m_Configuration.PositionTailleFenetreEnregistrements;
            WindowState = m_Configuration.EtatFenetreEnregistrements;

            Rafraichir();
        }

        /// <summary>
        /// Only the row of the first selected cell is used, since MultiSelect is false. Nothing is
        /// deleted or refreshed unless the user answers Yes.
        /// </summary>
        private void CMD_Supprimer_Click(object sender, EventArgs e)
        {
            if (DGV_Enregistrements.SelectedCells.Count > 0)
            {
                EnregistrementBase enregistremnent = (EnregistrementBase)(DGV_Enregistrements.Rows[DGV_Enregistrements.SelectedCells[0].RowIndex].DataBoundItem);

                if (MessageBox.Show(this, "Voulez-vous vraiment supprimer l'enregistrement \"" + enregistremnent.NomFichier + "\" ?", this.ProductName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FabriqueEnregistrement.EffacerEnregistrement(enregistremnent.NomTache);

                    Rafraichir();
                }
            }
        }

        private void DGV_Enregistrements_SelectionChanged(object sender, EventArgs e)
        {
            MAJEtatBoutons();
        }

        // Met à jour l'état des boutons, en fonction du contenu de la grille
        private void MAJEtatBoutons()
        {
            // s'il y a des données dans la grille
            if (DGV_Enregistrements.SelectedCells.Count > 0)
            {
                CMD_Supprimer.Enabled = true;
                CMD_Modifier.Enabled = true;
            }
            else // sinon
            {
                CMD_Supprimer.Enabled = false;
                CMD_Modifier.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike add, this path refreshes whatever the dialog returns.
        /// </summary>
        private void CMD_Modifier_Click(object sender, EventArgs e)
        {
            if (DGV_Enregistrements.SelectedCells.Count > 0)
            {
                EnregistrementBase enregistremnent = (EnregistrementBase)(DGV_Enregistrements.Rows[DGV_Enregistrements.SelectedCells[0].RowIndex].DataBoundItem);

                FRM_AjouterEnregistrement FRM_AjouterEnregistrement = new FRM_AjouterEnregistrement();
                FRM_AjouterEnregistrement.TopMost = TopMost;
                FRM_AjouterEnregistrement.GroupeChaines = m_GroupeChaines;
                FRM_AjouterEnregistrement.Ouvrir_EnregistrementExistant(enregistremnent);

                FRM_AjouterEnregistrement.ShowDialog();

                Rafraichir();
            }
        }

        public Configuration.Configuration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }

        /// <summary>
        /// Routes through the Modify button so that the same selection check and dialog flow apply.
        /// </summary>
        private void DGV_Enregistrements_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CMD_Modifier.PerformClick();
        }

        private void CMD_Fermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Bounds are saved only in the Normal state, because a maximized or minimized window does
        /// not report the user's rectangle. A minimized state is stored as Normal so the window
        /// never reopens minimized.
        /// </summary>
        private void FRM_Enregistrements_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
                m_Configuration.PositionTailleFenetreEnregistrements = Bounds;

            if (WindowState == FormWindowState.Minimized)
                m_Configuration.EtatFenetreEnregistrements = FormWindowState.Normal;
            else
                m_Configuration.EtatFenetreEnregistrements = WindowState;
        }
    }
}
