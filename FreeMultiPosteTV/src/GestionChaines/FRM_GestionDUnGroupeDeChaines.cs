/*
 * Edits one channel group in a modal dialog. The caller sets Configuration, and for an edit also
 * GroupeDeChaines, then calls ShowDialogAjouter or ShowDialogModification. Every change the user
 * makes is applied to the private working list m_Chaines: adding, importing, deleting, moving and
 * renumbering channels. After each change a fresh array from that list is pushed into
 * ListeChainesSimple for display. Only CMD_Ajouter_Click writes the name, image and channels back
 * into the group, and it first checks that the list is non-empty and that channel numbers are
 * unique. Imported channels come from FRM_ImportateurDeChaines, which is driven by an importer
 * delegate, and are merged into the working list by Id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FreeMultiPosteTV.Utils;


namespace FreeMultiPosteTV.GestionChaines
{
    public partial class FRM_GestionDUnGroupeDeChaines : Form
    {
        #region Constructeu/Destructeur

        /// <summary>
        /// Only builds the controls, so m_Chaines stays null until one of the ShowDialog methods
        /// fills it. CMD_Ajouter_Click tests for that null.
        /// </summary>
        public FRM_GestionDUnGroupeDeChaines()
        {
            InitializeComponent();
            
 
        }

        #endregion

        #region Propriétés
        /// <summary>
        /// Must be set before the dialog is shown: ChargerImage and CMD_ParcourirImage_Click read
        /// ConfigurationChaines.DossierImagesChaines from it, and every importer dialog receives
        /// it.
        /// </summary>
        public FreeMultiPosteTV.Configuration.Configuration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }

        /// <summary>
        /// Must be set before ShowDialogModification, which reads Nom, Chaines.Image and
        /// Chaines.Chaine from it. ShowDialogAjouter replaces it with a new group, which is only
        /// filled in when the user confirms.
        /// </summary>
        public GroupeChaines GroupeDeChaines
        {
            get { return m_GroupeDeChaines ; }
            set { m_GroupeDeChaines = value; }
        }
        #endregion

        #region Méthode

        /// <summary>
        /// Starts from a new GroupeChaines and an empty working list, so the grid opens with no
        /// channels. The name box keeps whatever text it already holds.
        /// </summary>
        public DialogResult ShowDialogAjouter()
        {
            CMD_Ajouter.Text = "Ajouter ce groupe de chaîne";
            m_GroupeDeChaines = new GroupeChaines();
            m_Chaines = new List<ChainesChaine>();
            ListeChainesSimple.Chaines = m_Chaines.ToArray();
            TXT_NomGroupe.Focus();
            TXT_NomGroupe.SelectAll();
            return ShowDialog();
        }

        /// <summary>
        /// Fills the fields from the existing group and loads its icon with afficherErr false, so a
        /// missing image file leaves the picture blank without a message when the dialog opens.
        /// </summary>
        public DialogResult ShowDialogModification()
        {
            CMD_Ajouter.Text = "Enregistrer ce groupe de chaîne";

            TXT_NomGroupe.Text   = m_GroupeDeChaines.Nom;
            TXT_Image.Text       = m_GroupeDeChaines.Chaines.Image;
            ChargerImage(false);
            
            // The working list holds copies made by Utils.Utils.DeepClone, not the group's own
            // channel objects. Renumbering or editing here therefore does not reach the group
            // until CMD_Ajouter_Click stores the list.
            m_Chaines = new List<ChainesChaine>(m_GroupeDeChaines.Chaines.Chaine.Length);
            foreach (ChainesChaine c in m_GroupeDeChaines.Chaines.Chaine)
            {
                m_Chaines.Add((ChainesChaine)Utils.Utils.DeepClone(c));
            }
           
           
            ListeChainesSimple.Chaines = m_Chaines.ToArray();
            TXT_NomGroupe.Focus();
            TXT_NomGroupe.SelectAll();
            return ShowDialog();
        }
        #endregion

        #region Eventhandler
        /// <summary>
        /// Setting Handled drops every typed character that
        /// Utils.EstUnCaractereInterditDansUnNomDeFichier rejects, so it never reaches the group
        /// name box.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Utils.Utils.EstUnCaractereInterditDansUnNomDeFichier(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Two checks come before anything is written: the list must hold at least one channel, and
        /// no two channels may share a Canal. Either failure shows a warning and returns with the
        /// group unchanged.
        /// </summary>
        private void CMD_Ajouter_Click(object sender, EventArgs e)
        {
            if (m_Chaines == null || m_Chaines.Count == 0)
            {
                MessageBox.Show("Vous devez au moins avoir une chaîne dans ce groupe afin de pouvoir l'ajouter",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Gets the first channel whose number repeats an earlier one, or null when every
            // number is unique.
            ChainesChaine cc = VerifierNumeroDeCanaux();
            if (cc != null)
            {
                MessageBox.Show("Au moins deux chaînes portent le même numéro de canal (\"" + cc.Description 
                        + "\".\nToutes les chaînes doivent avoir un numéro de canal unique.\nVeuillez utiliser le bouton \"Gestion des canaux\" ou éditer les chaînes fautives.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
               
          
            // The group receives a new Chaines object whose Chaine array comes from ToArray on the
            // working list, in the list's current order. That order reflects any up/down moves,
            // because CMD_Haut_Click and CMD_Bas_Click rebuild m_Chaines from the grid.
            DialogResult = DialogResult.OK;

            m_GroupeDeChaines.Nom = TXT_NomGroupe.Text;
        
            m_GroupeDeChaines.Chaines = new GestionChaines.Chaines();
            m_GroupeDeChaines.Chaines.Chaine = m_Chaines.ToArray();
            m_GroupeDeChaines.Chaines.Image = TXT_Image.Text;

            Close();
        }

        /// <summary>
        /// Scans m_Chaines in list order, remembering each Canal seen so far, and returns the later
        /// channel of the first repeated pair. For Canal values 5, 7, 5 it returns the third
        /// channel; for an empty list or all-distinct numbers it returns null.
        /// </summary>
        private ChainesChaine VerifierNumeroDeCanaux()
        {
            List<uint> NumerosCanal = new List<uint>();
            foreach (ChainesChaine Chaine in m_Chaines)
            {
                if (NumerosCanal.Contains(Chaine.Canal))
                {
                    return Chaine;
                }
                else
                {
                    NumerosCanal.Add(Chaine.Canal);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Retourne une copie de list, précédée des chaînes de chaines qui n'y figurent pas encore
        /// </summary>
        /// <param name="list"></param>
        /// <param name="chaines"></param>
        private List<ChainesChaine> FusionnerGroupesDeChaines(List<ChainesChaine> list, List<ChainesChaine> chaines)
        {
            // Copies list as-is, then inserts the missing channels from chaines in front of that
            // copy.
            List<ChainesChaine> arrayOfChaines = new List<ChainesChaine>();
            foreach (ChainesChaine Chaine in list)
            {
                arrayOfChaines.Add(Chaine);
            }

            // Walks chaines backwards and always inserts at index 0, which keeps their original
            // relative order. With list [X] and chaines [A, B], both new, B is inserted first
            // giving [B, X], then A giving [A, B, X]. The import handlers pass the imported
            // selection as list and m_Chaines as chaines. Existing channels therefore come first,
            // and when an import shares an Id with an existing channel, the imported object is
            // kept and the existing one dropped.
            for (int k = chaines.Count - 1; k >= 0; k--)
            {
               
                if (!ChaineExiste(chaines[k], arrayOfChaines))
                {
                    arrayOfChaines.Insert(0, chaines[k]);
                }

            }

            return arrayOfChaines;
        }

        /// <summary>
        /// Ids are compared with string.Compare using ignoreCase true, so "ABC" and "abc" count as
        /// the same channel. The scan is linear over l.
        /// </summary>
        private bool ChaineExiste(ChainesChaine c, List<ChainesChaine> l)
        {
            foreach (ChainesChaine cc in l)
            {
                if (string.Compare(cc.Id, c.Id, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

       

        /// <summary>
        /// Disables the commit button whenever the group name is empty, so a group cannot be
        /// confirmed through that button without a name.
        /// </summary>
        private void TXT_NomGroupe_TextChanged(object sender, EventArgs e)
        {
            CMD_Ajouter.Enabled = TXT_NomGroupe.Text != null && TXT_NomGroupe.Text != String.Empty;
        }

        /// <summary>
        /// Opens the file chooser in the configured image folder but keeps only the chosen file's
        /// name. ChargerImage always resolves that name against the same folder, so an image picked
        /// from another folder will fail to load.
        /// </summary>
        private void CMD_ParcourirImage_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = m_Configuration.ConfigurationChaines.DossierImagesChaines;
            openFileDialog.FileName         = TXT_Image.Text;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                TXT_Image.Text = Path.GetFileName(openFileDialog.FileName);
                ChargerImage(true);
            }
        }

        /// <summary>
        /// The picture is cleared before loading, so a failed load leaves it blank rather than
        /// still showing the previous icon. Image.FromFile throws when the combined path is missing
        /// or not a readable image; the exception is caught here, and afficherErr decides whether
        /// the user is told.
        /// </summary>
        private void ChargerImage(bool afficherErr)
        {
            try
            {
                PB_Image.Image = null;
                String NomComplet = Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines, TXT_Image.Text);
                PB_Image.Image = Image.FromFile(NomComplet);
                
            }
            catch (Exception ex)
            {
                if (afficherErr)
                { 
                    MessageBox.Show("Impossible de charger l'image : " + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Reduces whatever the user typed to its file-name part before reloading the icon. Any
        /// exception from Path.GetFileName is ignored and the text is left as typed.
        /// </summary>
        private void TXT_Image_Leave(object sender, EventArgs e)
        {
            try
            {
                TXT_Image.Text = Path.GetFileName(TXT_Image.Text);
            }
            catch{}

            ChargerImage(true);
        }

        /// <summary>
        /// Every import handler follows the same sequence: pass the configuration and the channels
        /// currently shown, so the importer knows what is already present, plus the importer
        /// delegate. Only on OK are the user's selected channels merged into the working list and
        /// the grid refreshed.
        /// </summary>
        private void importerDesChaînesDeLaFreeboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRM_ImportateurDeChaines f = new FRM_ImportateurDeChaines();
            f.Configuration = m_Configuration;
            f.InitIntitules("Cette boite de dialogue va vous permettre d'importer toutes les chaînes disponibles dans le service multiposte de votre Freebox", "Freebox");
            f.ChainesDejaDispo = ListeChainesSimple.Chaines;
            f.FonctionImportationChaines = new ImportateursChaines.DelegueImportateurChaines(ImportateursChaines.ImportateurFreebox);
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = FusionnerGroupesDeChaines(f.ChainesSelectionnees, m_Chaines);
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        /// <summary>
        /// Same import sequence as the handler above, using ImportateurWebTV.
        /// </summary>
        private void importerDesWebTVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRM_ImportateurDeChaines f = new FRM_ImportateurDeChaines();
            f.Configuration = m_Configuration;
            f.InitIntitules("Cette boite de dialogue permet d'importer la liste de Web TV disponible sur le site http://www.universfreebox.com", "WebTV");
            f.ChainesDejaDispo = ListeChainesSimple.Chaines;
            f.FonctionImportationChaines = new ImportateursChaines.DelegueImportateurChaines(ImportateursChaines.ImportateurWebTV);
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = FusionnerGroupesDeChaines(f.ChainesSelectionnees, m_Chaines);
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        /// <summary>
        /// Same import sequence, using ImportateurWebRadio.
        /// </summary>
        private void importerDesWebRadioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRM_ImportateurDeChaines f = new FRM_ImportateurDeChaines();
            f.Configuration = m_Configuration;         
            f.InitIntitules("Cette boite de dialogue permet d'importer la liste de Web radio disponible sur le site http://www.universfreebox.com", "WebRadio");
            f.ChainesDejaDispo = ListeChainesSimple.Chaines;
            f.FonctionImportationChaines = new ImportateursChaines.DelegueImportateurChaines(ImportateursChaines.ImportateurWebRadio);
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = FusionnerGroupesDeChaines(f.ChainesSelectionnees, m_Chaines);
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        /// <summary>
        /// Same import sequence, using ImportateurWebCam.
        /// </summary>
        private void importerDesWebcamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRM_ImportateurDeChaines f = new FRM_ImportateurDeChaines();
            f.Configuration = m_Configuration;           
            f.InitIntitules("Cette boite de dialogue permet d'importer la liste de Webcam disponible sur le site http://www.universfreebox.com", "Webcam");
            f.ChainesDejaDispo = ListeChainesSimple.Chaines;
            f.FonctionImportationChaines = new ImportateursChaines.DelegueImportateurChaines(ImportateursChaines.ImportateurWebCam);
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = FusionnerGroupesDeChaines(f.ChainesSelectionnees, m_Chaines);
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        /// <summary>
        /// The zip archive is chosen first and its path is handed to the importer through
        /// Parametre. Cancelling the file chooser skips the importer entirely.
        /// </summary>
        private void importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialogImportateurZipM3U.ShowDialog() == DialogResult.OK)
            {
                FRM_ImportateurDeChaines f = new FRM_ImportateurDeChaines();
                f.Configuration = m_Configuration;
                f.Parametre     = openFileDialogImportateurZipM3U.FileName;
                f.InitIntitules("Cette boite de dialogue permet d'importer les fichiers M3U se trouvant dans l'archive " + openFileDialogImportateurZipM3U.FileName, "");
                
                f.ChainesDejaDispo = ListeChainesSimple.Chaines;
                f.FonctionImportationChaines = new ImportateursChaines.DelegueImportateurChaines(ImportateursChaines.ImportateurFichierZippesAvecM3U);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    m_Chaines = FusionnerGroupesDeChaines(f.ChainesSelectionnees, m_Chaines);
                    ListeChainesSimple.Chaines = m_Chaines.ToArray();
                }
            }
        }

        private void CMD_Toutselectionner_Click(object sender, EventArgs e)
        {
            ListeChainesSimple.ToutSelectionner();
        }

        private void CMD_ToutDeselectionner_Click(object sender, EventArgs e)
        {
            ListeChainesSimple.ToutDeselectionner();
        }

        /// <summary>
        /// Pops the add menu directly under its button: x is 0 and y is the button's height, in the
        /// button's own coordinates.
        /// </summary>
        private void CMD_AjouterChaines_Click(object sender, EventArgs e)
        {
            CMS_AjouterChaines.Show(CMD_AjouterChaines, 0, CMD_AjouterChaines.Height);
        }

        /// <summary>
        /// Pops the import menu directly under its button.
        /// </summary>
        private void CMD_ImporterChaines_Click(object sender, EventArgs e)
        {
            CMS_ImporterChaines.Show(CMD_ImporterChaines, 0, CMD_ImporterChaines.Height);
        }

        /// <summary>
        /// Pops the channel-numbering menu directly under its button.
        /// </summary>
        private void CMD_Canaux_Click(object sender, EventArgs e)
        {
            CMS_Canaux.Show(CMD_Canaux, 0, CMD_Canaux.Height);
        }

        /// <summary>
        /// Works on the checked channels. Nothing happens when none are checked, and nothing is
        /// removed unless the user answers Yes.
        /// </summary>
        private void CMD_Supprimer_Click(object sender, EventArgs e)
        {
            List<ChainesChaine> listChaineSelectionee = ListeChainesSimple.ChainesSelectionnees;

            if (listChaineSelectionee.Count == 0)
            {
                return;
            }

            if (MessageBox.Show("Vous êtes sur le point de supprimer " + listChaineSelectionee.Count.ToString() + " chaîne(s).\nVoulez-vous continuer ?",
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // Repeatedly removes the first checked channel from m_Chaines and then from the
                // checked list until that list is empty. The grid is then rebuilt from the working
                // list.
                while (listChaineSelectionee.Count > 0)
                {
                    m_Chaines.Remove(listChaineSelectionee[0]);
                    listChaineSelectionee.RemoveAt(0);
                }
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        /// <summary>
        /// The grid reorders its own rows, so the working list is rebuilt from the grid to keep the
        /// order stored by CMD_Ajouter_Click matching what is displayed.
        /// </summary>
        private void CMD_Haut_Click(object sender, EventArgs e)
        {
            ListeChainesSimple.DeplacerCellulesSelectionneesVersLeHaut();
            m_Chaines = new List<ChainesChaine>(ListeChainesSimple.Chaines);
        }

        /// <summary>
        /// Same as the move-up handler, for moving checked channels down.
        /// </summary>
        private void CMD_Bas_Click(object sender, EventArgs e)
        {
            ListeChainesSimple.DeplacerCellulesSelectionneesVersLeBas();
            m_Chaines = new List<ChainesChaine>(ListeChainesSimple.Chaines);
        }

        /// <summary>
        /// FRM_GestionChaine receives the working list itself through ParentChaineAModifier, plus
        /// the position of the first checked channel as IndiceAjout when one is checked. It signals
        /// changes through ListeChainesChange, which f_ListeChainesChange answers by redisplaying
        /// m_Chaines.
        /// </summary>
        private void ajouterUneChaînePersonnaliséeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRM_GestionChaine f = new FRM_GestionChaine();
            f.TopMost = TopMost;
            f.ListeChainesChange += new EventHandler(f_ListeChainesChange);
            
           
            f.ParentChaineAModifier = m_Chaines;
            if (ListeChainesSimple.ChainesSelectionnees.Count > 0)
            {
                f.IndiceAjout = m_Chaines.IndexOf(ListeChainesSimple.ChainesSelectionnees[0]);
            }
            
            f.Ouvrir_PourAjout();

         
        }

        /// <summary>
        /// Redisplays the working list after FRM_GestionChaine has changed it.
        /// </summary>
        private void f_ListeChainesChange(object sender, EventArgs e)
        {
            ListeChainesSimple.Chaines = m_Chaines.ToArray();
        }

        /// <summary>
        /// Opens FRM_GestionChaine on the first checked channel, with the working list as its
        /// parent list. Without a checked channel it only shows a warning.
        /// </summary>
        private void CMD_Modifier_Click(object sender, EventArgs e)
        {
            if (ListeChainesSimple.ChainesSelectionnees.Count > 0)
            {
                FRM_GestionChaine f = new FRM_GestionChaine();
                f.ListeChainesChange += new EventHandler(f_ListeChainesChange );
                f.TopMost = TopMost ;
   
                f.ParentChaineAModifier = m_Chaines;
                f.ChaineAModifier = ListeChainesSimple.ChainesSelectionnees[0];

                f.Ouvrir_PourModification();


            }
            else
            {
                MessageBox.Show("Veuillez cocher la chaîne que vous voulez éditer.", Application.ProductName,
                    MessageBoxButtons.OK , MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Numbers every channel consecutively in list order, starting from the value entered
        /// (default 1). A start of 10 with three channels gives 10, 11, 12. Input that
        /// uint.TryParse rejects, such as text or a negative number, cancels the whole renumbering.
        /// </summary>
        private void regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uint n;

            FRM_Input f = new FRM_Input();
            f.TopMost = TopMost;
            f.Texte = "Vous êtes sur le point de regénérer un numéro de canal pour toutes les chaînes.\nInscrivez ci-dessous à partir de quel numéro de canal la numérotation doit commencer.";
            f.Valeur = "1";
            if (f.ShowDialog() == DialogResult.OK)
            {
                bool b = uint.TryParse(f.Valeur, out n);
                if (!b)
                {
                    MessageBox.Show("Le numéro de canal saisie est incorrect.\nLa numérotation est annulée.", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (ChainesChaine chaine in m_Chaines)
                {
                    chaine.Canal = n;
                    n++;
                }
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        /// <summary>
        /// Only acts when a conflict exists. It proposes one past the highest number in use as the
        /// starting value.
        /// </summary>
        private void générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChainesChaine chaine;
            chaine = VerifierNumeroDeCanaux();
            if (chaine == null)
            {
                MessageBox.Show("Il n'y a aucune chaîne en conflit.", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            //on trouve le canal supérieur le plus élévé
            uint n = TrouverCanalMax();


            FRM_Input f = new FRM_Input();
            f.TopMost = TopMost;
            f.Texte = "Vous êtes sur le point de regénérer un numéro de canal pour toutes les chaînes qui ont des numéros de canaux occupés par d'autres.\nInscrivez ci-dessous à partir de quel numéro de canal la numérotation doit commencer.";
            f.Valeur = n.ToString();
            if (f.ShowDialog() == DialogResult.OK)
            {
                bool b = uint.TryParse(f.Valeur, out n);
                if (!b)
                {
                    MessageBox.Show("Le numéro de canal saisie est incorrect.\nLa numérotation est annulée.", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Each pass gives the current conflicting channel the next number, then rescans.
                // Because VerifierNumeroDeCanaux returns the later duplicate, the earlier channel
                // keeps its number. For Canal 1, 2, 1 the proposal is 3, the third channel becomes
                // 3, and the rescan finds nothing. If the entered start collides with a number
                // already in use, the renumbered channel becomes the later duplicate and is bumped
                // again on the next pass.
                while (chaine != null)
                {
                    chaine.Canal = n;
                    n++;
                    chaine = VerifierNumeroDeCanaux();
                }
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        /// <summary>
        /// Retourne le canal le plus grand pris par une des chaînes de ce groupe de chaîne + 1
        /// </summary>
        /// <returns></returns>
        private uint TrouverCanalMax()
        {
 
            // Starting at 1 makes an empty group return 1. For Canal values 4, 9 and 2 the loop
            // ends with n equal to 10.
            uint n = 1;
            //on trouve le canal supérieur le plus élévé
            foreach (ChainesChaine c in m_Chaines)
            {
                if (c.Canal >= n)
                {
                    n = c.Canal + 1;
                }
            }
            return n;
        }

        /// <summary>
        /// Renumbers from the first checked channel, inclusive, to the end of the list. Channels
        /// before it keep their numbers. Unlike the other two numbering handlers, invalid input
        /// here returns without any message.
        /// </summary>
        private void générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListeChainesSimple.ChainesSelectionnees.Count <= 0)
            {
                MessageBox.Show("Veuillez cocher la chaîne à partir de laquelle commencer la numérotation.", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            uint n = TrouverCanalMax ();

            FRM_Input f = new FRM_Input();
            f.TopMost = TopMost;
            f.Texte = "Vous êtes sur le point de regénérer un numéro de canal pour toutes les chaînes à partir de la première chaîne cochée.\nInscrivez ci-dessous à partir de quel numéro de canal la numérotation doit commencer.";
            f.Valeur = n.ToString();
            if (f.ShowDialog() == DialogResult.OK)
            {
                bool b = uint.TryParse(f.Valeur, out n);
                if (!b)
                {
                    return;           
                }

                // debut turns true when the loop reaches the first checked channel and stays true,
                // so that channel and every later one receive consecutive numbers from the entered
                // start.
                bool debut = false;
                foreach (ChainesChaine c in m_Chaines)
                {
                    if (c == ListeChainesSimple.ChainesSelectionnees[0] )
                    {
                        debut = true;
                    }

                    if (debut)
                    {
                        c.Canal = n;
                        n++;
                    }
                }
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }
        #endregion
       
      
    }
}
