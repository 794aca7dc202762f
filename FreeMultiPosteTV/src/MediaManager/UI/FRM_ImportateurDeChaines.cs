/*
 * Runs one channel importer on demand and lets the user choose from what it found. Importer marks
 * the form busy and calls FonctionImportationChaines with Parametre and with Avancement as the
 * callback. Avancement pumps window messages, so the stop button and closing the form can set
 * m_Arret, which the importer reads as a stop. Found channels are kept in m_ChainesImportees in
 * the same order as the checklist rows, and OK uses the checked row indices to pick them for the
 * merge.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FreeMultiPosteTV.MediaManager.Imports;

namespace FreeMultiPosteTV.GestionChaines
{
    /// <summary>
    /// Lance un importateur de chaînes (FonctionImportationChaines, avec Parametre), affiche les
    /// chaînes trouvées à cocher, et sur OK ajoute les chaînes cochées à ChainesDejaDispo, qui
    /// devient alors la liste complète du groupe. Une chaîne déjà présente sous le même nom est
    /// remplacée à sa place par la chaîne importée ; les autres sont ajoutées à la fin.
    /// </summary>
    public class FRM_ImportateurDeChaines : Form
    {
        private Label LBL_Intitule;
        private Button CMD_Importer;
        private Button CMD_Arreter;
        private ProgressBar PB_Avancement;
        private CheckedListBox CLB_Chaines;
        private Button CMD_ToutCocher;
        private Button CMD_ToutDecocher;
        private Button CMD_OK;
        private Button CMD_Annuler;

        /// <summary>
        /// Never null: the setter replaces null with an empty array, so OK can always copy it.
        /// </summary>
        private MediaListMedia[] m_ChainesDejaDispo = new MediaListMedia[0];
        private Imports.DelegueImportateurChaines m_FonctionImportationChaines;
        private object m_Parametre;
        /// <summary>
        /// Item i is the channel shown in row i of CLB_Chaines; Importer clears and refills both
        /// together.
        /// </summary>
        private List<MediaListMedia> m_ChainesImportees = new List<MediaListMedia>();
        /// <summary>
        /// Cleared when each import starts, set by the stop button or by closing the form, and read
        /// by Avancement.
        /// </summary>
        private bool m_Arret;

        public FRM_ImportateurDeChaines()
        {
            InitializeComponent();
        }

        /// <summary>
        /// texte explique l'importation ; categorie (par exemple "Freebox") complète le titre.
        /// </summary>
        public void InitIntitules(string texte, string categorie)
        {
            LBL_Intitule.Text = texte;
            if (!string.IsNullOrEmpty(categorie))
            {
                Text = "Importation de chaînes - " + categorie;
            }
        }

        public MediaListMedia[] ChainesDejaDispo
        {
            get { return m_ChainesDejaDispo; }
            set { m_ChainesDejaDispo = value == null ? new MediaListMedia[0] : value; }
        }

        public Imports.DelegueImportateurChaines FonctionImportationChaines
        {
            get { return m_FonctionImportationChaines; }
            set { m_FonctionImportationChaines = value; }
        }

        public object Parametre
        {
            get { return m_Parametre; }
            set { m_Parametre = value; }
        }

        /// <summary>
        /// Importe les chaînes et les affiche cochées. Une erreur de l'importateur est affichée et
        /// laisse la liste vide.
        /// </summary>
        private void Importer()
        {
            m_ChainesImportees.Clear();
            CLB_Chaines.Items.Clear();
            m_Arret = false;
            CMD_Importer.Enabled = false;
            CMD_Arreter.Enabled = true;
            PB_Avancement.Style = ProgressBarStyle.Marquee;
            List<MediaListMedia> chaines = null;
            try
            {
                // The call runs on the UI thread and returns only when the import ends, while
                // clicks are handled through the DoEvents in Avancement. A null
                // FonctionImportationChaines throws here and is reported like any importer error.
                chaines = m_FonctionImportationChaines(new Imports.DelegueAvancementImportateurChaines(Avancement), m_Parametre);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "L'importation des chaînes a échoué : " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                PB_Avancement.Style = ProgressBarStyle.Blocks;
                CMD_Importer.Enabled = true;
                CMD_Arreter.Enabled = false;
            }
            // A stopped import returns null: nothing is shown.
            if (chaines != null)
            {
                m_ChainesImportees.AddRange(chaines);
                foreach (MediaListMedia chaine in chaines)
                {
                    CLB_Chaines.Items.Add(chaine.Channel + " - " + chaine.Description, true);
                }
            }
            // Rows are added checked, so a non-empty result enables OK, and an empty, stopped or
            // failed import disables it.
            CMD_OK.Enabled = CLB_Chaines.CheckedIndices.Count > 0;
        }

        /// <summary>
        /// Appelé par l'importateur : garde la fenêtre vivante et dit s'il faut continuer.
        /// </summary>
        private bool Avancement(int avancement)
        {
            Application.DoEvents();
            return !m_Arret;
        }

        private void CMD_Importer_Click(object sender, EventArgs e)
        {
            Importer();
        }

        private void CMD_Arreter_Click(object sender, EventArgs e)
        {
            m_Arret = true;
        }

        private void CMD_ToutCocher_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CLB_Chaines.Items.Count; i++)
            {
                CLB_Chaines.SetItemChecked(i, true);
            }
        }

        private void CMD_ToutDecocher_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CLB_Chaines.Items.Count; i++)
            {
                CLB_Chaines.SetItemChecked(i, false);
            }
        }

        private void CLB_Chaines_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The new state is not applied yet when ItemCheck is raised.
            int cochees = CLB_Chaines.CheckedIndices.Count + (e.NewValue == CheckState.Checked ? 1 : 0) - (e.CurrentValue == CheckState.Checked ? 1 : 0);
            // With 3 rows checked and one being unchecked, CheckedIndices still counts 3, so the
            // count is 3 + 0 - 1 = 2.
            CMD_OK.Enabled = cochees > 0;
        }

        private void CMD_OK_Click(object sender, EventArgs e)
        {
            // Existing channels keep their positions. A checked channel replaces the first one
            // whose Name matches, ignoring case. Since resultat grows during the loop, two checked
            // channels with the same name leave only the later one.
            List<MediaListMedia> resultat = new List<MediaListMedia>(m_ChainesDejaDispo);
            foreach (int indice in CLB_Chaines.CheckedIndices)
            {
                MediaListMedia chaine = m_ChainesImportees[indice];
                int existante = resultat.FindIndex(delegate(MediaListMedia m) { return string.Equals(m.Name, chaine.Name, StringComparison.CurrentCultureIgnoreCase); });
                if (existante != -1)
                {
                    resultat[existante] = chaine;
                }
                else
                {
                    resultat.Add(chaine);
                }
            }
            m_ChainesDejaDispo = resultat.ToArray();
            // The caller reads the merged list back through ChainesDejaDispo; Annuler leaves that
            // list as it was set.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void FRM_ImportateurDeChaines_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during an import stops it.
            m_Arret = true;
        }

        private void InitializeComponent()
        {
            this.LBL_Intitule = new Label();
            this.CMD_Importer = new Button();
            this.CMD_Arreter = new Button();
            this.PB_Avancement = new ProgressBar();
            this.CLB_Chaines = new CheckedListBox();
            this.CMD_ToutCocher = new Button();
            this.CMD_ToutDecocher = new Button();
            this.CMD_OK = new Button();
            this.CMD_Annuler = new Button();
            this.SuspendLayout();
            //
            // LBL_Intitule
            //
            this.LBL_Intitule.Location = new System.Drawing.Point(12, 9);
            this.LBL_Intitule.Name = "LBL_Intitule";
            this.LBL_Intitule.Size = new System.Drawing.Size(460, 45);
            //
            // CMD_Importer
            //
            this.CMD_Importer.Location = new System.Drawing.Point(12, 60);
            this.CMD_Importer.Name = "CMD_Importer";
            this.CMD_Importer.Size = new System.Drawing.Size(100, 23);
            this.CMD_Importer.TabIndex = 0;
            this.CMD_Importer.Text = "Importer";
            this.CMD_Importer.Click += new EventHandler(this.CMD_Importer_Click);
            //
            // CMD_Arreter
            //
            this.CMD_Arreter.Enabled = false;
            this.CMD_Arreter.Location = new System.Drawing.Point(118, 60);
            this.CMD_Arreter.Name = "CMD_Arreter";
            this.CMD_Arreter.Size = new System.Drawing.Size(75, 23);
            this.CMD_Arreter.TabIndex = 1;
            this.CMD_Arreter.Text = "Arrêter";
            this.CMD_Arreter.Click += new EventHandler(this.CMD_Arreter_Click);
            //
            // PB_Avancement
            //
            this.PB_Avancement.Location = new System.Drawing.Point(199, 60);
            this.PB_Avancement.Name = "PB_Avancement";
            this.PB_Avancement.Size = new System.Drawing.Size(273, 23);
            //
            // CLB_Chaines
            //
            this.CLB_Chaines.CheckOnClick = true;
            this.CLB_Chaines.Location = new System.Drawing.Point(12, 90);
            this.CLB_Chaines.Name = "CLB_Chaines";
            this.CLB_Chaines.Size = new System.Drawing.Size(460, 244);
            this.CLB_Chaines.TabIndex = 2;
            this.CLB_Chaines.ItemCheck += new ItemCheckEventHandler(this.CLB_Chaines_ItemCheck);
            //
            // CMD_ToutCocher
            //
            this.CMD_ToutCocher.Location = new System.Drawing.Point(12, 342);
            this.CMD_ToutCocher.Name = "CMD_ToutCocher";
            this.CMD_ToutCocher.Size = new System.Drawing.Size(100, 23);
            this.CMD_ToutCocher.TabIndex = 3;
            this.CMD_ToutCocher.Text = "Tout cocher";
            this.CMD_ToutCocher.Click += new EventHandler(this.CMD_ToutCocher_Click);
            //
            // CMD_ToutDecocher
            //
            this.CMD_ToutDecocher.Location = new System.Drawing.Point(118, 342);
            this.CMD_ToutDecocher.Name = "CMD_ToutDecocher";
            this.CMD_ToutDecocher.Size = new System.Drawing.Size(100, 23);
            this.CMD_ToutDecocher.TabIndex = 4;
            this.CMD_ToutDecocher.Text = "Tout décocher";
            this.CMD_ToutDecocher.Click += new EventHandler(this.CMD_ToutDecocher_Click);
            //
            // CMD_OK
            //
            this.CMD_OK.Enabled = false;
            this.CMD_OK.Location = new System.Drawing.Point(316, 342);
            this.CMD_OK.Name = "CMD_OK";
            this.CMD_OK.Size = new System.Drawing.Size(75, 23);
            this.CMD_OK.TabIndex = 5;
            this.CMD_OK.Text = "OK";
            this.CMD_OK.Click += new EventHandler(this.CMD_OK_Click);
            //
            // CMD_Annuler
            //
            this.CMD_Annuler.DialogResult = DialogResult.Cancel;
            this.CMD_Annuler.Location = new System.Drawing.Point(397, 342);
            this.CMD_Annuler.Name = "CMD_Annuler";
            this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
            this.CMD_Annuler.TabIndex = 6;
            this.CMD_Annuler.Text = "Annuler";
            //
            // FRM_ImportateurDeChaines
            //
            this.CancelButton = this.CMD_Annuler;
            this.ClientSize = new System.Drawing.Size(484, 377);
            this.Controls.Add(this.LBL_Intitule);
            this.Controls.Add(this.CMD_Importer);
            this.Controls.Add(this.CMD_Arreter);
            this.Controls.Add(this.PB_Avancement);
            this.Controls.Add(this.CLB_Chaines);
            this.Controls.Add(this.CMD_ToutCocher);
            this.Controls.Add(this.CMD_ToutDecocher);
            this.Controls.Add(this.CMD_OK);
            this.Controls.Add(this.CMD_Annuler);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_ImportateurDeChaines";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Importation de chaînes";
            this.FormClosing += new FormClosingEventHandler(this.FRM_ImportateurDeChaines_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
