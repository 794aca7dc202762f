/*
 * Lets the user browse, add, edit and delete the stored TV guide templates. The list shows
 * template names fetched from ManageurParametresGuideTV. Selecting a name loads its parameters
 * into the GuideTV preview and enables editing and deletion. When a template name changes, the
 * list is rebuilt and the shown template is selected again by name.
 */
using System;
using System.Windows.Forms;
using FreeMultiPosteTV.MediaManager;

namespace FreeMultiPosteTV.TVListings.ZoneGuides
{
    public partial class FRM_GestionnaireModelesGuidesTV : Form
    {
        ManageurGuidesTV m_ManageurGuidesTV;

        public FRM_GestionnaireModelesGuidesTV()
        {
            InitializeComponent();
        }

        public ManageurGuidesTV ManageurGuidesTV
        {
            get { return m_ManageurGuidesTV; }
            // The guide manager is passed on to the preview control as well, so it must be set
            // before the preview draws.
            set { GuideTV.ManageurGuideTV = value; m_ManageurGuidesTV = value; }
        }
 
        private void FRM_GestionnaireModelesGuidesTV_Load(object sender, EventArgs e)
        {
            ChargerListeModeles();
            // Names are reloaded on every rename, so the list stays in step with edits made in the
            // configuration form.
            ManageurParametresGuideTV.NomParametreChange += new EventHandler(ManageurParametresGuideTV_NomParametreChange);
        }

        void ManageurParametresGuideTV_NomParametreChange(object sender, EventArgs e)
        {
            ChargerListeModeles();
            if (GuideTV.Parametres != null)
            {
                // Rebuilding the list drops the selection, so it is restored only when a template
                // is being shown.
                ReselectionnerNomActuel();
            }
        }

        private void ReselectionnerNomActuel()
        {
            for (int Index = 0; Index < LB_Modeles.Items.Count; Index++)
            {
                // The names are compared case-insensitively, and only the first match is selected.
                // If nothing matches, nothing is selected.
                if (String.Compare(GuideTV.Parametres.Nom, LB_Modeles.Items[Index].Text, true) == 0)
                {
                    LB_Modeles.Items[Index].Selected = true;
                    return;
                }
            }
        }
        
        private void ChargerListeModeles()
        {
            // The list is rebuilt from scratch, so any removed or renamed templates disappear.
            LB_Modeles.Items.Clear();
            string[] Noms = ManageurParametresGuideTV.RecupererListeParametresGuidesTV();

            foreach (string Nom in Noms)
            {
                ListViewItem item = new ListViewItem();
                item.Text = Nom;
                LB_Modeles.Items.Add(item);
            }
        }
        
        private void LB_Modeles_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // With nothing selected, the preview is cleared and Modify and Delete are disabled,
            // since they act on the current preview.
            if (LB_Modeles.SelectedIndices.Count <= 0)
            {
                GuideTV.Parametres = null;
                CMD_Modifier.Enabled = false;
                CMD_Supprimer.Enabled = false;
                return;
            }

            // MultiSelect is off, so the first selected item is the only one.
            GuideTV.Parametres = ManageurParametresGuideTV.RecupererParametreGuideTV(LB_Modeles.SelectedItems[0].Text);
            CMD_Modifier.Enabled = true;
            CMD_Supprimer.Enabled = true;
        }

        private void CMD_Modifier_Click(object sender, EventArgs e)
        {
            if (GuideTV.Parametres == null)
            {
                return;
            }

            GuideTV.Parametres.AfficherFormulaireConfiguration(MediaManager.MediaManager.GetMediaListsNames(), m_ManageurGuidesTV);
        }

        private void CMD_Supprimer_Click(object sender, EventArgs e)
        {
            if (GuideTV.Parametres == null)
            {
                return;
            }

            // The preview is cleared after the template is deleted and before the list is
            // reloaded, so it never shows a template that is gone.
            ManageurParametresGuideTV.SupprimerParametreGuide(GuideTV.Parametres);
            GuideTV.Parametres = null;
            ChargerListeModeles();
        }

        private void CMD_Ajouter_Click(object sender, EventArgs e)
        {
            // The new template gets a fixed default name, which the configuration form may change.
            // That is why the list is reloaded, and the selection restored by the current name,
            // only after the form returns.
            ParametresGuideTV NouveauParametres = ManageurParametresGuideTV.CreerParametreGuide("Modèle Guide TV");
            NouveauParametres.AfficherFormulaireConfiguration(MediaManager.MediaManager.GetMediaListsNames(), m_ManageurGuidesTV);
            ChargerListeModeles();
            GuideTV.Parametres = NouveauParametres;
            ReselectionnerNomActuel();
        }

        private void CMD_Fermer_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
