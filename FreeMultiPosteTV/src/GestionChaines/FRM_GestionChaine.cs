/*
 * Adds or edits channel entries in a list supplied by the caller, through a modal dialog whose
 * controls are bound to a working copy rather than to the list item itself. In edit mode the
 * chosen chain is copied, edited, and copied back only when the Modifier button is clicked. In add
 * mode a fresh chain is prepared, inserted into the list on click, and replaced by another fresh
 * chain. Every text or value change re-runs the same validation, which enables the commit button
 * and fills the error and warning labels. The caller must set ParentChaineAModifier (plus
 * ChaineAModifier or IndiceAjout) before calling an Ouvrir method, and ListeChainesChange fires
 * after each commit.
 */
namespace FreeMultiPosteTV.GestionChaines
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.IO;

    using FreeMultiPosteTV.Configuration;

    /// <summary>
    /// Classe permettant de gérer l'ajout/modif d'une chaîne
    /// </summary>
    public partial class FRM_GestionChaine : Form
    {
        /// <summary>
        /// Indique que nous sommes en cours d'ajout
        /// </summary>
        private bool m_ModeAjout;

        /// <summary>
        /// Evenement modification de la liste des chaînes
        /// </summary>
        public event EventHandler ListeChainesChange;

        #region Constructeur
        
        /// <summary>
        /// Constructeur
        /// </summary>
        public FRM_GestionChaine()
        {
            // Must run before any property is set, because the ChaineAModifier and ChaineEnEdition
            // setters write to controls created here.
            this.InitializeComponent();
        }
        #endregion

        #region Propriétés

        /// <summary>
        /// Indice à laquelle une chaîne est ajoutée
        /// </summary>
        public int IndiceAjout
        {
            get
            {
                return this.m_IndiceAjout;
            }

            set
            {
                this.m_IndiceAjout = value;
                // Negative positions are clamped to 0, so a value of -2 inserts at the head of the
                // list.
                if (this.m_IndiceAjout < 0)
                {
                    this.m_IndiceAjout = 0;
                }
            }
        }

        /// <summary>
        /// Chaîne à modifier
        /// </summary>
        public ChainesChaine ChaineAModifier
        {
            get
            {
                return this.m_ChaineAModifier;
            }

            set
            {
                // Both the original reference and a separate copy are kept. Switching chains with
                // the arrows replaces the copy, so unsaved edits to the previous chain are
                // dropped.
                this.m_ChaineAModifier = value;
                this.RafraichirBoutonChangementChaine();

                if (this.m_ChaineAModifier != null)
                {
                    ChainesChaine copieChaine = new ChainesChaine();
                    GrilleChaines.CopierChaine(this.ChaineAModifier, copieChaine);

                    // A chain without cropping still gets default crop values in the copy, so the
                    // four bound crop inputs always have a target; the checkbox, not this object,
                    // records whether cropping is used.
                    if (copieChaine.ReductionImage == null)
                    {
                        copieChaine.ReductionImage = new ChainesChaineReductionImage();
                        copieChaine.ReductionImage.Longeur = 688;
                        copieChaine.ReductionImage.Hauteur = 544;
                        copieChaine.ReductionImage.DeplacementX = 16;
                        copieChaine.ReductionImage.DeplacementY = 16;
                    }
                    
                    this.ChaineEnEdition = copieChaine;

                    // Tested on the original rather than the copy, because the copy has just been
                    // given a ReductionImage in every case.
                    this.CHK_UtiliserCrop.Checked = (this.ChaineAModifier.ReductionImage != null);
                }
                else
                {
                    this.ChaineEnEdition = null;
                }
                // Placed last so that a chain just loaded shows a disabled commit button, even if
                // binding change events enabled it.
                this.CMD_AjouterModifier.Enabled = false;
            }
        }

        /// <summary>
        /// Chaîne en cours d'édition
        /// </summary>
        private ChainesChaine ChaineEnEdition
        {
            get
            {
                return this.m_ChaineEnEdition;
            }

            set
            {
                // Messages are cleared first so text left over from the previous chain never stays
                // visible if validation finds nothing this time.
                this.LBL_Error.Text = this.LBL_Warning.Text = string.Empty;
                this.m_ChaineEnEdition = value;
                // Rebinding pushes every field of the new object into the controls. Their change
                // handlers then fire and re-validate against it.
                this.chaineBindingSource.DataSource = this.m_ChaineEnEdition;
                // Processes pending window messages before the picture is loaded.
                Application.DoEvents();
                this.ChargerImageChaine();
                // Called directly so the crop inputs follow the checkbox state even when Checked
                // does not change and the event would not fire.
                this.CHK_UtiliserCrop_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Liste des chaînes parentes aux modifications
        /// </summary>
        public List<ChainesChaine> ParentChaineAModifier
        {
            get
            {
                return this.m_ParentChaineAModifier;
            }

            set
            {
                this.m_ParentChaineAModifier = value;
            }
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Ouvrir le formulaire pour la modification d'une chaîne
        /// </summary>
        public void Ouvrir_PourModification()
        {
            // Both arrows start enabled; the Load handler then narrows them to the chain's real
            // position.
            this.CMD_Haut.Enabled = this.CMD_Bas.Enabled = true;
            this.CMD_AjouterModifier.Enabled = false;
            this.CMD_AjouterModifier.Text = "Modifier";
            this.m_ModeAjout = false;
            this.ShowDialog();
        }

        /// <summary>
        /// Ouvrir le formulaire pour l'ajout d'une chaîne
        /// </summary>
        public void Ouvrir_PourAjout()
        {
            this.CMD_Haut.Enabled = this.CMD_Bas.Enabled = false;
            this.CMD_AjouterModifier.Enabled = false;
            this.CMD_AjouterModifier.Text = "Ajouter";
            m_ModeAjout = true;
            // Requires ParentChaineAModifier to be set already, since the proposed channel number
            // is computed from it.
            this.PreparerChaineAAjouter();
            this.ShowDialog();
        }

        /// <summary>
        /// Préparer la chaîne à ajouter en proposant une identifiant aléatoire
        /// </summary>
        private void PreparerChaineAAjouter()
        {
            ChainesChaine chaine = new ChainesChaine();
            // The tick count makes a default identifier that is probably new. Uniqueness is still
            // checked by the usual validation once the text box is bound.
            chaine.Id = "Chaine " + System.Environment.TickCount.ToString();
            chaine.Canal = this.TrouverCanalMax();
            chaine.Categorie = "Perso";
            this.ChaineEnEdition = chaine;
        }

        /// <summary>
        /// Trouver le prochain numéro de canal avec un identifiant unique
        /// </summary>
        /// <returns>Le prochain numéro de canal valide</returns>
        private uint TrouverCanalMax()
        {
            // Returns one more than the highest channel in the list, and at least 1. Channels 3, 7
            // and 5 give 8; an empty list gives 1.
            uint maximum = 1;

            foreach (ChainesChaine chaine in this.ParentChaineAModifier)
            {
                if (chaine.Canal >= maximum)
                {
                    maximum = chaine.Canal + 1;
                }
            }

            return maximum;
        }
        #endregion

        /// <summary>
        /// Modification de la description
        /// </summary>
        private void descriptionTextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.RafraichirBoutons();
        }

        /// <summary>
        /// Modification de la MRL
        /// </summary>
        private void mRLTextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.RafraichirBoutons();
        }

        /// <summary>
        /// Modification du canal
        /// </summary>
        private void canalNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            this.RafraichirBoutons();
        }

        /// <summary>
        /// Modification du nom de l'image
        /// </summary>
        private void imageTextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.RafraichirBoutons();
        }

        /// <summary>
        /// Rafraichir les boutons
        /// </summary>
        private void RafraichirBoutons()
        {
            bool canalNEstPasUnique = this.IdenfiantNEstPasUnique();
            // Commit needs a unique identifier and non-empty description, MRL and identifier. The
            // image and the crop values are not required.
            this.CMD_AjouterModifier.Enabled = !canalNEstPasUnique && this.descriptionTextBox.Text != null && this.descriptionTextBox.Text != string.Empty && this.mRLTextBox.Text != null && this.mRLTextBox.Text != string.Empty && this.idTextBox.Text != null && this.idTextBox.Text != string.Empty;
            // A duplicate channel only sets a warning; its result is ignored, so it never blocks
            // the commit.
            this.CanalNEstPasUnique();
        }

        /// <summary>
        /// Controler si l'identifiant n'est pas unique
        /// </summary>
        /// <returns>True=pas unique</returns>
        private bool IdenfiantNEstPasUnique()
        {
            // Comparisons ignore case. In edit mode the check is skipped while the text still
            // matches the original identifier, so the chain is not reported as clashing with
            // itself; changing "Chaine A" to "chaine a" counts as unchanged.
            if (this.m_ModeAjout || string.Compare(this.m_ChaineAModifier.Id, this.idTextBox.Text, true) != 0)
            {
                foreach (ChainesChaine chaine in this.ParentChaineAModifier)
                {
                    if (string.Compare(chaine.Id, this.idTextBox.Text, true) == 0)
                    {
                        this.LBL_Error.Text = "Cette identifiant de chaîne est déjà utilisé";
                        return true;
                    }
                }
            }

            this.LBL_Error.Text = string.Empty;
            return false;
        }

        /// <summary>
        /// Ajouter ou modifier la chaîne
        /// </summary>
        private void CMD_AjouterModifier_Click(object sender, System.EventArgs e)
        {
            if (this.m_ModeAjout)
            {
                // The bound object itself goes into the list. PreparerChaineAAjouter then rebinds
                // the form to a new object, so later typing does not alter the inserted chain.
                this.ParentChaineAModifier.Insert(this.IndiceAjout, this.ChaineEnEdition);

                // The next chain added goes right after this one: with IndiceAjout at 3, this
                // insert uses 3 and the next uses 4.
                this.IndiceAjout++;

                this.PreparerChaineAAjouter();
            }
            else
            {
                // An unchecked box discards the default crop values placed on the copy, so the
                // original ends up with no ReductionImage.
                if (!this.CHK_UtiliserCrop.Checked)
                {
                    this.m_ChaineEnEdition.ReductionImage = null;
                }

                GrilleChaines.CopierChaine(this.m_ChaineEnEdition, this.m_ChaineAModifier);
            }

            this.RafraichirBoutons();
            // Runs after RafraichirBoutons so the button stays disabled until the user changes
            // something again.
            this.CMD_AjouterModifier.Enabled = false;

            if (this.ListeChainesChange != null)
            {
                // Raised with null event arguments.
                this.ListeChainesChange(this, null);
            }
        }

        /// <summary>
        /// Contrôle l'identifiant
        /// </summary>
        private void idTextBox_Leave(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Contrôle l'unicité du canal
        /// </summary>
        private void canalNumericUpDown_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Controler que le canal existe déjà
        /// </summary>
        /// <returns>True=existe déjà</returns>
        private bool CanalNEstPasUnique()
        {
            // Same skip rule as the identifier check, comparing the original channel with the
            // up-down value converted to uint.
            if (this.m_ModeAjout || this.m_ChaineAModifier.Canal != (uint)this.canalNumericUpDown.Value)
            {
                foreach (ChainesChaine chaine in this.ParentChaineAModifier)
                {
                    if ((uint)this.canalNumericUpDown.Value == chaine.Canal)
                    {
                        this.LBL_Warning.Text = "Ce numéro de canal est utilisé par une autre chaîne";
                        return true;
                    }
                }
            }

            this.LBL_Warning.Text = string.Empty;
            return false;
        }

        /// <summary>
        /// Fermer
        /// </summary>
        private void CMD_Fermer_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Modification de la chaîne
        /// </summary>
        private void idTextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.RafraichirBoutons();
        }

        /// <summary>
        /// Modification de l'image de la chaîne
        /// </summary>
        private void imageTextBox_Leave(object sender, System.EventArgs e)
        {
            this.ChargerImageChaine();
        }

        /// <summary>
        /// Charger l'image de la chaîne
        /// </summary>
        private void ChargerImageChaine()
        {
            // An empty name clears the picture instead of pointing at the images folder itself.
            if (this.imageTextBox.Text == null || this.imageTextBox.Text == string.Empty)
            {
                this.PB_Image.ImageLocation = null;
                return;
            }

            // Image names are relative to the configured channel images folder, and ImageLocation
            // loads the file from the combined path.
            this.PB_Image.ImageLocation = Path.Combine(Configuration.Instance.ConfigurationChaines.DossierImagesChaines, this.imageTextBox.Text);
        }

        /// <summary>
        /// Ouvrir une image
        /// </summary>
        private void CMD_ParcourirImage_Click(object sender, System.EventArgs e)
        {
            this.openFileDialog.InitialDirectory = Configuration.Instance.ConfigurationChaines.DossierImagesChaines;
            // Only a file name is stored in the text box, so a picture picked from another folder
            // is still looked up in the configured images folder.
            this.openFileDialog.FileName = this.imageTextBox.Text;
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.imageTextBox.Text = Path.GetFileName(this.openFileDialog.FileName);
                // Called explicitly because the Leave handler does not run when the text is set
                // from code.
                this.ChargerImageChaine();
            }
        }

        /// <summary>
        /// Method de chargement
        /// </summary>
        private void FRM_GestionChaine_Load(object sender, System.EventArgs e)
        {
            // Makes the picture, the arrow buttons and the commit button match the chain bound
            // before the form was shown.
            this.ChargerImageChaine();
            this.RafraichirBoutonChangementChaine();
            this.CMD_AjouterModifier.Enabled = false;
        }

        /// <summary>
        /// On modifie la chaine juste au dessus celle-ci
        /// </summary>
        private void CMD_Haut_Click(object sender, System.EventArgs e)
        {
            // IndexOf matches by reference, so this uses the original chain and not the edited
            // copy.
            int indice = this.ParentChaineAModifier.IndexOf(this.m_ChaineAModifier);
            // Nothing happens at the top of the list (index 0) or when the chain is not in the
            // list (-1).
            if (indice <= 0)
            {
                return;
            }

            this.ChaineAModifier = this.ParentChaineAModifier[indice - 1];
        }

        /// <summary>
        /// On modifie la chaine juste en dessous celle-ci
        /// </summary>
        private void CMD_Bas_Click(object sender, System.EventArgs e)
        {
            int indice = this.ParentChaineAModifier.IndexOf(this.m_ChaineAModifier);
            if (indice >= this.ParentChaineAModifier.Count - 1)
            {
                return;
            }

            // Going through the ChaineAModifier setter reloads the copy, the bindings and the
            // arrow states for the neighbour.
            this.ChaineAModifier = this.ParentChaineAModifier[indice + 1];
        }

        /// <summary>
        /// Rafraichir les boutons de changement de chaine
        /// </summary>
        private void RafraichirBoutonChangementChaine()
        {
            // In add mode the arrows stay disabled as Ouvrir_PourAjout left them, and no original
            // chain exists to locate.
            if (this.m_ModeAjout)
            {
                return;
            }

            int indice = this.ParentChaineAModifier.IndexOf(this.m_ChaineAModifier);
            if (indice <= 0)
            {
                this.CMD_Haut.Enabled = false;
            }
            else
            {
                this.CMD_Haut.Enabled = true;
            }

            // For a three-chain list with the current chain at index 2, up is enabled and down is
            // disabled.
            if (indice >= this.ParentChaineAModifier.Count - 1)
            {
                this.CMD_Bas.Enabled = false;
            }
            else
            {
                this.CMD_Bas.Enabled = true;
            }
        }

        /// <summary>
        /// On change l'utilisation ou non du crop
        /// </summary>
        private void CHK_UtiliserCrop_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the checkbox decides whether the crop values are kept when changes are
            // committed.
            this.longeurNumericUpDown.Enabled = this.hauteurNumericUpDown.Enabled = this.deplacementXNumericUpDown.Enabled = this.deplacementYNumericUpDown.Enabled = this.CHK_UtiliserCrop.Checked;
            this.RafraichirBoutons();
        }

        /// <summary>
        /// On rafraichit les boutons à chaque changement
        /// </summary>
        private void longeurNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // Shared by all four crop inputs, so any crop change re-validates and can enable the
            // commit button.
            this.RafraichirBoutons();
        }
    }
}
