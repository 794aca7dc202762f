/*
 * Window that lists the saved TV guide parameter sets in a drop-down and shows the selected set in
 * the embedded GuideTV control. The list is filled when that control loads and rebuilt after an
 * add, a delete or a rename. Choosing an entry pushes it into GuideTV.Parametres and stores its
 * name in the configuration as the default. ManageurGuideTV must be assigned before use, since
 * Configuration reads through it. Window bounds and state are restored from the configuration on
 * load and written back on close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FreeMultiPosteTV.GuideTV
{
    public partial class FRM_GuideTV : Form
    {
        private ManageurGuidesTV m_ManageurGuideTV;

        public FRM_GuideTV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also forwards the manager to the embedded GuideTV control.
        /// </summary>
        public ManageurGuidesTV ManageurGuideTV
        {
            get { return m_ManageurGuideTV; }
            set
            {
                m_ManageurGuideTV = value;
                GuideTV.ManageurGuideTV = m_ManageurGuideTV;
            }
        }

        /// <summary>
        /// Dereferences the manager, so it fails until ManageurGuideTV has been assigned.
        /// </summary>
        public Configuration.Configuration Configuration
        {
            get { return m_ManageurGuideTV.Configuration; }
        }

        /// <summary>
        /// Loading the list waits for the GuideTV control, so selecting an item can immediately set
        /// its Parametres.
        /// </summary>
        private void GuideTV_Load(object sender, EventArgs e)
        {
            ChargerListeParametresGuidesTV();
        }

        /// <summary>
        /// Rebuilds the list from storage while keeping the selection. Handlers on the old items
        /// are detached first so they can no longer trigger reloads; each newly read item
        /// subscribes again.
        /// </summary>
        private void ChargerListeParametresGuidesTV()
        {
            // unhooks the handle
            foreach (ParametresGuideTV item in CMB_Programmes.Items)
            {
                item.PropertyChanged -= new PropertyChangedEventHandler(p_PropertyChanged);
            }

            // After reloading, this old object is likely not among the new items, so the restore
            // below matches by name. The index-0 fallback covers the case of no match.
            object sel = CMB_Programmes.SelectedItem;
            CMB_Programmes.Items.Clear();
            string[] nomFichier;
            // If the list cannot be read, a single default set is shown instead. The early return
            // skips the selection code below, so that item is added but not selected.
            try
            {
                nomFichier = ManageurParametresGuideTV.RecupererListeParametresGuidesTV();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Impossible de lire la liste des paramètres des guides TV :\n" + ex.Message + "\n\n\nUn paramète GuideTV par défaut va être automatiquement ajouté.", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ParametresGuideTV defaut = ManageurParametresGuideTV.CreerParametreGuide("Programme TV");
                CMB_Programmes.Items.Add(defaut);
                defaut.PropertyChanged += new PropertyChangedEventHandler(p_PropertyChanged);
                return;
            }
            ParametresGuideTV item;
            foreach (string f in nomFichier)
            {
                item = ManageurParametresGuideTV.RecupererParametreGuideTV(f);
                CMB_Programmes.Items.Add(item);
                item.PropertyChanged
                    += new PropertyChangedEventHandler(p_PropertyChanged);
            }
            // On the first load there is no previous selection, so the saved default name is put
            // into the text, which selects the item of that name. When nothing matches, the
            // index-0 fallback below applies.
            if (sel == null && CMB_Programmes.Items.Count > 0)
            {
                CMB_Programmes.Text = Configuration.ConfigurationGuideTV.NomParametreParDefaut;
            }
            else
            {
                foreach (ParametresGuideTV p in CMB_Programmes.Items)
                {
                    if (p.Nom == ((ParametresGuideTV)sel).Nom)
                    {
                        CMB_Programmes.SelectedItem = p;
                        break;
                    }
                }
            }
            if (CMB_Programmes.SelectedItem == null && CMB_Programmes.Items.Count > 0)
            {
                CMB_Programmes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only a rename triggers a reload; other property changes leave the list as it is.
        /// </summary>
        void p_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Nom")
            {
                // Le nom a changé, il faut ré-ordonner par nom
                ChargerListeParametresGuidesTV();
            }
        }

        /// <summary>
        /// Opens the settings form for the displayed set, with the current channel groups; nothing
        /// happens when no set is selected.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (GuideTV.Parametres == null) return;
            GuideTV.Parametres.AfficherFormulaireConfiguration(GrilleChaines.RecupererListeGroupesDesChaines(Configuration.ConfigurationChaines), m_ManageurGuideTV);
        }

        /// <summary>
        /// Creates a set, lets the user edit it, then adds and selects it. The reload then re-reads
        /// storage and restores the selection by the new set's name.
        /// </summary>
        private void CMD_Ajouter_Click(object sender, EventArgs e)
        {
            ParametresGuideTV parametres = ManageurParametresGuideTV.CreerParametreGuide("Programme TV");
            parametres.AfficherFormulaireConfiguration(GrilleChaines.RecupererListeGroupesDesChaines(Configuration.ConfigurationChaines), m_ManageurGuideTV);
            CMB_Programmes.SelectedIndex = CMB_Programmes.Items.Add(parametres);
            ChargerListeParametresGuidesTV();
        }

        /// <summary>
        /// Asks for confirmation, deletes the set from disk and clears the guide. The list is
        /// reloaded whether or not the delete failed; the deleted name no longer matches, so the
        /// first entry gets selected.
        /// </summary>
        private void CMD_Supprimer_Click(object sender, EventArgs e)
        {
            if (this.GuideTV.Parametres == null) return;
            if (MessageBox.Show("Voulez-vous vraiment supprimer le Guide TV \"" +
                this.GuideTV.Parametres.Nom + "\" ?", base.ProductName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    ManageurParametresGuideTV.SupprimerParametreGuide(this.GuideTV.Parametres);
                    this.GuideTV.Parametres = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this,
                        "Impossible de supprimer sur disque ces paramètres Guide TV :\n" + ex.Message,
                        base.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                ChargerListeParametresGuidesTV();
            }
        }

        /// <summary>
        /// Index -1 clears the guide. The text is saved as the default name, so the next first load
        /// reselects the same set.
        /// </summary>
        private void CMB_Programmes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CMB_Programmes.SelectedIndex == -1)
                this.GuideTV.Parametres = null;
            else
                this.GuideTV.Parametres = (ParametresGuideTV)CMB_Programmes.SelectedItem;

            Configuration.ConfigurationGuideTV.NomParametreParDefaut = CMB_Programmes.Text;
        }

        private void FRM_GuideTV_Load(object sender, EventArgs e)
        {
            this.Bounds = Configuration.ConfigurationGuideTV.PositionTailleFenetre;
            this.WindowState = Configuration.ConfigurationGuideTV.EtatFenetre;
        }

        /// <summary>
        /// Bounds are stored only in the Normal state, so a maximized or minimized size never
        /// overwrites them. A minimized window is recorded as Normal so that it does not reopen
        /// minimized.
        /// </summary>
        private void FRM_GuideTV_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
                Configuration.ConfigurationGuideTV.PositionTailleFenetre = Bounds;
            if (WindowState == FormWindowState.Minimized)
                Configuration.ConfigurationGuideTV.EtatFenetre = FormWindowState.Normal;
            else
                Configuration.ConfigurationGuideTV.EtatFenetre = WindowState;
        }
    }
}
