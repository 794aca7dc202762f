/*
 * Shows an array of channel objects in a grid bound to that array, so row i is always the element
 * at index i. Assigning Chaines rebinds the grid and clears the selection. The move methods swap
 * elements inside that same array, and Rafraichir then repaints the grid and selects the moved
 * objects again. The MRL column has no bound property, so CellFormatting fills it. Double clicks
 * and conversion errors are passed on as this control's own events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FreeMultiPosteTV.MediaManager.UI
{
    /// <summary>
    /// Grille simple des chaînes d'un groupe (canal, description, identifiant, MRL). Le canal, la
    /// description et l'identifiant s'éditent dans la grille, directement dans les objets de
    /// Chaines ; le MRL est en lecture seule.
    /// </summary>
    public class ListeChainesSimple : UserControl
    {
        private DataGridView DGV_Chaines;
        private DataGridViewTextBoxColumn COL_Canal;
        private DataGridViewTextBoxColumn COL_Description;
        private DataGridViewTextBoxColumn COL_Nom;
        private DataGridViewTextBoxColumn COL_MRL;

        /// <summary>
        /// The bound array itself. The move methods reorder it in place, so the caller's reference
        /// sees the new order.
        /// </summary>
        private MediaListMedia[] m_Chaines;

        /// <summary>
        /// Levé sur un double clic d'une ligne, pour demander l'édition de la chaîne.
        /// </summary>
        public event EventHandler EditItemRequested;

        /// <summary>
        /// Levé quand une valeur saisie ne peut pas être convertie (par exemple un canal non
        /// numérique).
        /// </summary>
        public event DataGridViewDataErrorEventHandler DataError;

        public ListeChainesSimple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaînes affichées, dans l'ordre de la grille. Le tableau est celui que la grille
        /// réordonne lors des déplacements.
        /// </summary>
        public MediaListMedia[] Chaines
        {
            get { return m_Chaines; }
            set
            {
                m_Chaines = value;
                // Clearing the source first makes the grid rebind even when the same array is
                // assigned again.
                DGV_Chaines.DataSource = null;
                if (m_Chaines != null)
                {
                    DGV_Chaines.DataSource = m_Chaines;
                }
                // Ensures no row starts selected after binding.
                ToutDeselectionner();
            }
        }

        /// <summary>
        /// Nouvelle liste des chaînes sélectionnées, dans l'ordre de la grille.
        /// </summary>
        public List<MediaListMedia> ChainesSelectionnees
        {
            get
            {
                List<MediaListMedia> selection = new List<MediaListMedia>();
                if (m_Chaines == null)
                {
                    return selection;
                }
                foreach (DataGridViewRow ligne in DGV_Chaines.Rows)
                {
                    // Row index is used as array index. The bound check guards against a grid that
                    // has more rows than the array.
                    if (ligne.Selected && ligne.Index < m_Chaines.Length)
                    {
                        selection.Add(m_Chaines[ligne.Index]);
                    }
                }
                return selection;
            }
        }

        public void ToutSelectionner()
        {
            DGV_Chaines.SelectAll();
        }

        public void ToutDeselectionner()
        {
            DGV_Chaines.ClearSelection();
        }

        /// <summary>
        /// Chaque chaîne sélectionnée monte d'une ligne, sauf si la ligne au-dessus est la première
        /// ou elle-même sélectionnée et bloquée. La sélection suit les chaînes déplacées.
        /// </summary>
        public void DeplacerCellulesSelectionneesVersLeHaut()
        {
            if (m_Chaines == null)
            {
                return;
            }
            // Items are matched with List.Contains, so the selection follows the objects rather
            // than their row numbers.
            List<MediaListMedia> selection = ChainesSelectionnees;
            bool[] bloque = new bool[m_Chaines.Length];
            // Going top-down lets a blocked item block the selected item just below it. With
            // [A,B,C,D] and B, C selected, B swaps with A, then C swaps with A, giving [B,C,A,D].
            // With A, B selected, A is blocked at index 0, then B is blocked by A, so nothing
            // moves.
            for (int i = 0; i < m_Chaines.Length; i++)
            {
                if (!selection.Contains(m_Chaines[i]))
                {
                    continue;
                }
                if (i == 0 || bloque[i - 1])
                {
                    bloque[i] = true;
                    continue;
                }
                MediaListMedia tmp = m_Chaines[i - 1];
                m_Chaines[i - 1] = m_Chaines[i];
                m_Chaines[i] = tmp;
            }
            Rafraichir(selection);
        }

        /// <summary>
        /// Chaque chaîne sélectionnée descend d'une ligne, sauf si elle est la dernière ou bloquée
        /// par une chaîne sélectionnée en dessous. La sélection suit les chaînes déplacées.
        /// </summary>
        public void DeplacerCellulesSelectionneesVersLeBas()
        {
            if (m_Chaines == null)
            {
                return;
            }
            List<MediaListMedia> selection = ChainesSelectionnees;
            bool[] bloque = new bool[m_Chaines.Length];
            // Mirror of the upward move, walking bottom-up. With [A,B,C] and C selected, C is last
            // and blocked, so nothing changes.
            for (int i = m_Chaines.Length - 1; i >= 0; i--)
            {
                if (!selection.Contains(m_Chaines[i]))
                {
                    continue;
                }
                if (i == m_Chaines.Length - 1 || bloque[i + 1])
                {
                    bloque[i] = true;
                    continue;
                }
                MediaListMedia tmp = m_Chaines[i + 1];
                m_Chaines[i + 1] = m_Chaines[i];
                m_Chaines[i] = tmp;
            }
            Rafraichir(selection);
        }

        private void Rafraichir(List<MediaListMedia> selection)
        {
            // The array raises no change notice, so the grid is repainted to show the swapped
            // elements.
            DGV_Chaines.Refresh();
            DGV_Chaines.ClearSelection();
            // Rows are reselected by content, since each moved object now sits at a new index.
            for (int i = 0; i < m_Chaines.Length && i < DGV_Chaines.Rows.Count; i++)
            {
                if (selection.Contains(m_Chaines[i]))
                {
                    DGV_Chaines.Rows[i].Selected = true;
                }
            }
        }

        private void DGV_Chaines_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // MRL is not bound to a property, so its text is taken from MediaResource.Value. It is
            // empty when there is no resource. FormattingApplied stops further formatting of that
            // value.
            if (e.ColumnIndex == COL_MRL.Index && m_Chaines != null && e.RowIndex >= 0 && e.RowIndex < m_Chaines.Length)
            {
                MediaListMediaMediaResource resource = m_Chaines[e.RowIndex].MediaResource;
                e.Value = resource == null ? string.Empty : resource.Value;
                e.FormattingApplied = true;
            }
        }

        private void DGV_Chaines_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which must not request an edit.
            if (e.RowIndex >= 0 && EditItemRequested != null)
            {
                EditItemRequested(this, EventArgs.Empty);
            }
        }

        private void DGV_Chaines_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (DataError != null)
            {
                // The handler gets the grid's own event args, so any changes it makes to Cancel or
                // ThrowException act on the grid.
                DataError(this, e);
            }
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only these four columns appear. Columns are not sortable,
        /// which keeps row order equal to array order as the other methods require.
        /// </summary>
        private void InitializeComponent()
        {
            this.DGV_Chaines = new DataGridView();
            this.COL_Canal = new DataGridViewTextBoxColumn();
            this.COL_Description = new DataGridViewTextBoxColumn();
            this.COL_Nom = new DataGridViewTextBoxColumn();
            this.COL_MRL = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Chaines)).BeginInit();
            this.SuspendLayout();
            //
            // COL_Canal
            //
            this.COL_Canal.DataPropertyName = "Channel";
            this.COL_Canal.HeaderText = "Canal";
            this.COL_Canal.Width = 50;
            this.COL_Canal.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // COL_Description
            //
            this.COL_Description.DataPropertyName = "Description";
            this.COL_Description.HeaderText = "Description";
            this.COL_Description.Width = 150;
            this.COL_Description.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // COL_Nom
            //
            this.COL_Nom.DataPropertyName = "Name";
            this.COL_Nom.HeaderText = "Identifiant";
            this.COL_Nom.Width = 120;
            this.COL_Nom.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // COL_MRL
            //
            this.COL_MRL.HeaderText = "MRL";
            this.COL_MRL.ReadOnly = true;
            this.COL_MRL.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.COL_MRL.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // DGV_Chaines
            //
            this.DGV_Chaines.AllowUserToAddRows = false;
            this.DGV_Chaines.AllowUserToDeleteRows = false;
            this.DGV_Chaines.AllowUserToResizeRows = false;
            this.DGV_Chaines.AutoGenerateColumns = false;
            this.DGV_Chaines.Columns.AddRange(new DataGridViewColumn[] { this.COL_Canal, this.COL_Description, this.COL_Nom, this.COL_MRL });
            this.DGV_Chaines.Dock = DockStyle.Fill;
            this.DGV_Chaines.MultiSelect = true;
            this.DGV_Chaines.Name = "DGV_Chaines";
            this.DGV_Chaines.RowHeadersVisible = false;
            this.DGV_Chaines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Chaines.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DGV_Chaines_CellFormatting);
            this.DGV_Chaines.CellDoubleClick += new DataGridViewCellEventHandler(this.DGV_Chaines_CellDoubleClick);
            this.DGV_Chaines.DataError += new DataGridViewDataErrorEventHandler(this.DGV_Chaines_DataError);
            //
            // ListeChainesSimple
            //
            this.Controls.Add(this.DGV_Chaines);
            this.Name = "ListeChainesSimple";
            this.Size = new System.Drawing.Size(532, 196);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Chaines)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
