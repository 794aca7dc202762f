/*
 * Drives a page wizard that creates, modifies or deletes favourite channel lists. Before each
 * switch, wizard1_BeforeSwitchPages picks the real target page from the chosen action and the
 * ticked channel sources. After each switch, wizard1_AfterSwitchPages fills the page just shown:
 * channel imports, saved list names, or the summary label. One list of selected channels is shared
 * by all three source pages. A modification preloads that list from the saved file, then reuses
 * the creation pages. The Next button is enabled or disabled by the control handlers at the
 * bottom, so each page waits until its input is valid.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using FreeMultiPosteTV.Configuration;
using LanmeVia.Controls;

namespace FreeMultiPosteTV
{
    /// <summary>
    /// Assistant wizard permettant de configuer les liste de chaînes favories
    /// </summary>
    public partial class FRM_AssistantCreationGroupeDeChaines : Form
    {
        /// <summary>
        /// Selected channels shared by the Freebox, WebTV and WebRadio list controls, which all
        /// receive this same instance. It starts empty for a creation and is replaced by the saved
        /// channels when a list is modified.
        /// </summary>
        private List<ChainesChaine> m_ChainesSelectionnees;

        /// <summary>
        /// Constructeur du formulaire
        /// </summary>
        public FRM_AssistantCreationGroupeDeChaines()
        {
            InitializeComponent();

            // Created after InitializeComponent. It exists before any page handler hands it to a
            // list control.
            m_ChainesSelectionnees = new List<ChainesChaine>();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Au chargement du formulaire
        /// </summary>
        private void FRM_AssistantCreationGroupeDeChaines_Load(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Evenement lorsqu'on click sur le bouton de changement de page après ou avant
        /// </summary>
        private void wizard1_AfterSwitchPages(object sender, Wizard.AfterSwitchPagesEventArgs e)
        {
            // Runs after the page has changed, so e.NewIndex here is the index chosen by
            // wizard1_BeforeSwitchPages. It may differ from the page order declared in the
            // designer.
            WizardPage page = wizard1.Pages[e.NewIndex];

            // Si on appuye sur le bouton suivant
            if (e.NextButtonUsed)
            {
                // Pages are filled only when reached with Next. Going back keeps whatever the page
                // already shows.
                if (page == wizardPageFreeBox)
                {
                    try
                    {
                        // The control gets the shared selection list before the freshly imported
                        // channels are assigned. The channel list is reloaded from the source on
                        // every visit.
                        listeChainesSimpleFreebox.Chaines = null;
                        listeChainesSimpleFreebox.ChainesSelectionnees = m_ChainesSelectionnees;
                        listeChainesSimpleFreebox.Chaines = GrilleChaines.ImporterLesChainesDeLaFreebox().Chaine;
                    }
                    catch (Exception ex)
                    {
                        // An import failure is only reported. The user stays on the page with an
                        // empty or partial list.
                        MessageBox.Show(ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                if (page == wizardPageWebTV)
                {
                    try
                    {
                        listeChainesSimpleWebTV.Chaines = null;
                        listeChainesSimpleWebTV.ChainesSelectionnees = m_ChainesSelectionnees;
                        listeChainesSimpleWebTV.Chaines = GrilleChaines.ImporterLesChainesWebTV().Chaine;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // This test heads the else-if chain below. The later branches are checked only
                // when the page is not the WebRadio page.
                if (page == wizardPageWebRadio)
                {
                    try
                    {
                        listeChainesSimpleWebRadio.Chaines = null;
                        listeChainesSimpleWebRadio.ChainesSelectionnees = m_ChainesSelectionnees;
                        listeChainesSimpleWebRadio.Chaines = GrilleChaines.ImporterLesChainesWebRadio().Chaine;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (page == wizardPageCreerDebut)
                {
                    // In modify mode the name box is filled with the chosen list's name. When the
                    // text changes, txtCreerNomListe_TextChanged recomputes whether Next is
                    // allowed.
                    if (rbModifier.Checked)
                    {
                        txtCreerNomListe.Text = cmbListeAModifier.Text;
                    }
                    else
                    {
                        // In create mode, Next stays off until a name is typed and at least one
                        // source box is ticked. The TextChanged and CheckedChanged handlers turn
                        // it back on.
                        wizard1.NextEnabled = false;
                    }
                }
                else if (page == wizardPageModifierDebut)
                {
                    try
                    {
                        // Clearing DataSource first forces the combo box to rebind, so list names
                        // are fetched fresh on each visit.
                        cmbListeAModifier.DataSource = null;
                        cmbListeAModifier.DataSource = GrilleChaines.RecupererListeGroupesDesChaines(Configuration.Configuration.Instance.ConfigurationChaines);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Impossible de récupérer la liste des favoris :\n" + ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Binding a data source normally selects the first item. Resetting to -1 makes
                    // the user choose explicitly, and Next stays off until
                    // cmbListeAModifier_SelectedIndexChanged sees an index of 0 or more.
                    cmbListeAModifier.SelectedIndex = -1;
                    wizard1.NextEnabled = false;
                }
                else if (page == wizardPageSupprimerDebut)
                {
                    try
                    {
                        cmbListeASupprimer.DataSource = null;
                        cmbListeASupprimer.DataSource = GrilleChaines.RecupererListeGroupesDesChaines(Configuration.Configuration.Instance.ConfigurationChaines);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Impossible de récupérer la liste des favoris :\n" + ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    cmbListeASupprimer.SelectedIndex = -1;
                    wizard1.NextEnabled = false;
                }
                else if (page == wizardPageSupprimerResume)
                {
                    // Copies the name picked on the previous page so the confirmation shows which
                    // list will be deleted.
                    lblTitreListeASupprimer.Text = cmbListeASupprimer.Text;
                }
           

            }

        }

        private void cmdSelectionnerToutFreebox_Click(object sender, EventArgs e)
        {
            listeChainesSimpleFreebox.ToutSelectionner();
        }

        private void cmdDeselectionnerToutFreebox_Click(object sender, EventArgs e)
        {
            listeChainesSimpleFreebox.ToutDeselectionner();
        }

        /// <summary>
        /// Evenement lorsque l'on effectue un changement de page juste avant
        /// </summary>
        private void wizard1_BeforeSwitchPages(object sender, Wizard.BeforeSwitchPagesEventArgs e)
        {
            // Starts from the page the wizard proposed. If no branch below matches, that proposal
            // is kept. For example, going back from the Freebox page has no branch of its own.
            WizardPage nextPage = wizard1.Pages[e.NewIndex];
            WizardPage currentPage = wizard1.Pages[e.OldIndex];


                // Forward navigation follows the source boxes in a fixed order: Freebox, WebTV,
                // WebRadio, custom channels, then the customise page. Each source page jumps to
                // the next ticked one. With only WebRadio ticked, the path is CreerDebut,
                // WebRadio, PersonnaliserListeChaines, CreerModifierResume, Fin.
                if (e.NextButtonUsed)
                {
                    #region "Création"
                    if (currentPage == wizardPageQueFaire)
                    {
                        // The radio buttons start unchecked. If none has been clicked, the last
                        // branch sends the user to the deletion page.
                        if (rbCreer.Checked)
                        {
                            nextPage = wizardPageCreerDebut;
                        }
                        else if (rbModifier.Checked)
                        {
                            nextPage = wizardPageModifierDebut;
                        }
                        else
                        {
                            nextPage = wizardPageSupprimerDebut;
                        }
                    }
                    else if (currentPage == wizardPageCreerDebut)
                    {
                        if (chkListeFreebox.Checked)
                        {
                            nextPage = wizardPageFreeBox;
                        }
                        else if (chkListeWebTV.Checked)
                        {
                            nextPage = wizardPageWebTV;
                        }
                        else if (chkListeWebRadio.Checked)
                        {
                            nextPage = wizardPageWebRadio;
                        }
                        else if (chkListePerso.Checked)
                        {
                            nextPage = wizardPageChainesPerso;
                        }
                        else
                        {
                            nextPage = wizardPagePersonnaliserListeChaines;
                        }
                    }
                    else if (currentPage == wizardPageFreeBox)
                    {
                        if (chkListeWebTV.Checked)
                        {
                            nextPage = wizardPageWebTV;
                        }
                        else if (chkListeWebRadio.Checked)
                        {
                            nextPage = wizardPageWebRadio;
                        }
                        else if (chkListePerso.Checked)
                        {
                            nextPage = wizardPageChainesPerso;
                        }
                        else
                        {
                            nextPage = wizardPagePersonnaliserListeChaines;
                        }
                    }
                    else if (currentPage == wizardPageWebTV)
                    {
                        if (chkListeWebRadio.Checked)
                        {
                            nextPage = wizardPageWebRadio;
                        }
                        else if (chkListePerso.Checked)
                        {
                            nextPage = wizardPageChainesPerso;
                        }
                        else
                        {
                            nextPage = wizardPagePersonnaliserListeChaines;
                        }
                    }
                    else if (currentPage == wizardPageWebRadio)
                    {
                        if (chkListePerso.Checked)
                        {
                            nextPage = wizardPageChainesPerso;
                        }
                        else
                        {
                            nextPage = wizardPagePersonnaliserListeChaines;
                        }
                    }
                    else if (currentPage == wizardPageChainesPerso)
                    {
                        nextPage = wizardPagePersonnaliserListeChaines;
                    }
                    else if (currentPage == wizardPagePersonnaliserListeChaines)
                    {
                        nextPage = wizardPageCreerModifierResume;
                    }

                #endregion
                    #region "modification"
                    else if (currentPage == wizardPageModifierDebut)
                    {
                        // Modification reuses the creation pages. From here the flow continues
                        // through CreerDebut exactly as a new list would.
                        nextPage = wizardPageCreerDebut;
                        try
                        {
                            // Loads the file of the chosen list and replaces the shared selection
                            // with a new list built from it. The source pages therefore open with
                            // the saved channels already selected.
                            m_ChainesSelectionnees = new List<ChainesChaine>(GrilleChaines.ChargerChaines(GrilleChaines.RecupererNomFichierListeChaines(Configuration.Configuration.Instance, cmbListeAModifier.Text)).Chaine);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Impossible de charger la liste des favoris :\n" + ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // On a load failure, the switch is flagged as cancelled and the error
                            // is shown.
                            e.Cancel = true;
                        }
                    }
                    #endregion
                    #region "Suppression"
                    else if (currentPage == wizardPageSupprimerDebut)
                    {
                        nextPage = wizardPageSupprimerResume;
                    }
                    else if (currentPage == wizardPageSupprimerResume)
                    {
                        try
                        {
                            // The file path is derived from the configuration and the list name
                            // shown in the combo box. File.Delete raises no error if the file is
                            // already absent.
                            File.Delete(GrilleChaines.RecupererNomFichierListeChaines(FreeMultiPosteTV.Configuration.Configuration.Instance, cmbListeASupprimer.Text));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Impossible de supprimer la liste de favoris :\n" + ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // A deletion failure flags the switch as cancelled. nextPage is still
                            // set to the finish page below.
                            e.Cancel = true;
                        }

                        nextPage = wizardPageFin;
                    }
                    #endregion
                    else if (currentPage == wizardPageCreerModifierResume)
                    {
                        nextPage = wizardPageFin;
                    }
                }
                else
                {
                    // Si on clique sur le bouton précédent on récupère les liste des chaînes suivant les cases cochée
                    if (currentPage == wizardPageCreerDebut)
                    {
                        // Going back from the name page returns to whichever page led there: the
                        // action choice for a creation, the list choice for a modification.
                        if (rbCreer.Checked)
                        {
                            nextPage = wizardPageQueFaire;
                        }
                        else
                        {
                            nextPage = wizardPageModifierDebut;
                        }
                    }
                    else if (currentPage == wizardPageWebTV)
                    {
                        if (chkListeFreebox.Checked)
                        {
                            nextPage = wizardPageFreeBox;
                        }
                        else
                        {
                            nextPage = wizardPageCreerDebut;
                        }
                    }
                    else if (currentPage == wizardPageWebRadio)
                    {
                        // Backward navigation mirrors the forward order. Each page returns to the
                        // closest earlier source page whose box is ticked, or to CreerDebut if
                        // none is.
                        if (chkListeWebTV.Checked)
                        {
                            nextPage = wizardPageWebTV;
                        }
                        else if (chkListeFreebox.Checked)
                        {
                            nextPage = wizardPageFreeBox;
                        }
                        else
                        {
                            nextPage = wizardPageCreerDebut;
                        }
                    }
                    else if (currentPage == wizardPageChainesPerso)
                    {
                        if (chkListeWebRadio.Checked)
                        {
                            nextPage = wizardPageWebRadio;
                        }
                        else if (chkListeWebTV.Checked)
                        {
                            nextPage = wizardPageWebTV;
                        }
                        else if (chkListeFreebox.Checked)
                        {
                            nextPage = wizardPageFreeBox;
                        }
                        else
                        {
                            nextPage = wizardPageCreerDebut;
                        }
                    }
                    else if (currentPage == wizardPagePersonnaliserListeChaines)
                    {
                        // From the customise page, the nearest ticked source is tested first:
                        // custom, then WebRadio, then WebTV, then Freebox.
                        if (chkListePerso.Checked)
                        {
                            nextPage = wizardPageChainesPerso;
                        }
                        else if (chkListeWebRadio.Checked)
                        {
                            nextPage = wizardPageWebRadio;
                        }
                        else if (chkListeWebTV.Checked)
                        {
                            nextPage = wizardPageWebTV;
                        }
                        else if (chkListeFreebox.Checked)
                        {
                            nextPage = wizardPageFreeBox;
                        }
                        else
                        {
                            nextPage = wizardPageCreerDebut;
                        }
                    }
                    else if (currentPage == wizardPageModifierDebut)
                    {
                        nextPage = wizardPageQueFaire;
                    }
                    else if (currentPage == wizardPageSupprimerDebut)
                    {
                        nextPage = wizardPageQueFaire;
                    }
                    else if (currentPage == wizardPageSupprimerResume)
                    {
                        nextPage = wizardPageSupprimerDebut;
                    }
                    else if (currentPage == wizardPageCreerModifierResume)
                    {
                        nextPage = wizardPagePersonnaliserListeChaines;
                    }


                }

                // Writing the index back into the event args is what redirects the wizard.
                // nextPage must be one of wizard1.Pages, or IndexOf gives -1.
                e.NewIndex = wizard1.Pages.IndexOf(nextPage);
           
        }

        private void txtCreerNomListe_TextChanged(object sender, EventArgs e)
        {
            // Next needs a non-empty name and at least one ticked source. With name "Sport" and
            // only WebTV ticked, the result is true; with an empty name, it is false whatever is
            // ticked.
            wizard1.NextEnabled = (txtCreerNomListe.Text != null) && (txtCreerNomListe.Text != string.Empty) && ((chkListeFreebox.Checked) || (chkListeWebTV.Checked) || (chkListeWebRadio.Checked) || chkListePerso.Checked);
        }

        /// <summary>
        /// Shared by all four source check boxes. It applies the same rule as the name box handler,
        /// so ticking or unticking any source re-evaluates Next.
        /// </summary>
        private void chkListeFreebox_CheckedChanged(object sender, EventArgs e)
        {
            wizard1.NextEnabled = (txtCreerNomListe.Text != null) && (txtCreerNomListe.Text != string.Empty) && ((chkListeFreebox.Checked) || (chkListeWebTV.Checked) || (chkListeWebRadio.Checked) || chkListePerso.Checked);
        }

        private void cmbListeAModifier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by both the modify and delete combo boxes, so it reads the sender rather than
            // a fixed control. An index of -1 (nothing chosen) disables Next.
            wizard1.NextEnabled = (((ComboBox)sender).SelectedIndex >= 0);
        }

        /// <summary>
        /// Shared by all three action radio buttons. Their AutoCheck is off in the designer, so the
        /// check state is set only here.
        /// </summary>
        private void rbCreer_MouseClick(object sender, MouseEventArgs e)
        {
            // On rend juste les boutons radios visible en cochant juste pour qu'ils ne soit pas interractif

            RadioButton bt = (RadioButton)sender;
            // Checks the clicked button, then clears the other two. Exactly one action is checked
            // after any click.
            bt.Checked = true;

            if (rbCreer != bt)
            {
                rbCreer.Checked = false;
            }
            if (rbModifier != bt)
            {
                rbModifier.Checked = false;
            }
            if (rbSupprimer != bt)
            {
                rbSupprimer.Checked = false;
            }
        }

    


    }
}
