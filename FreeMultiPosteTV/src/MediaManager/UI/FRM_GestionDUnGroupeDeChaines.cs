/*
 * Edits one channel group (a MediaList) in a modal dialog, either a new one through
 * ShowDialogAjouter or an existing one through ShowDialogModification, which needs GroupeDeChaines
 * set first. Channels live in the working list m_Chaines. Each handler that changes them reassigns
 * m_Chaines and then pushes m_Chaines.ToArray() into the ListeChainesSimple grid, except the move
 * buttons, which let the grid reorder and copy its order back. Import entries hand the current
 * channels to FRM_ImportateurDeChaines with an importer delegate and take its list back on OK, and
 * the add and edit entries do the same through FRM_MediaEditor. A group is either static, keeping
 * the edited channels, or dynamic, keeping a folder, filters and a sort order; the radio buttons
 * and the tabs mirror each other, and nothing is written into the group until CMD_Ajouter_Click
 * passes its checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using FreeMultiPosteTV.MediaManager.Imports;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.MediaManager.Configuration;
using System.IO;
using System.Windows.Forms;
using static FreeMultiPosteTV.MediaManager.Imports.Imports;


namespace FreeMultiPosteTV.MediaManager.UI
{
    public partial class FRM_GestionDUnGroupeDeChaines : Form
    {
        /// <summary>
        /// Working list of the static channels, in display order. The grid shows a ToArray snapshot
        /// of it, so after any change here the grid must be reassigned to stay in step, and the
        /// import handlers read the grid back as their starting list.
        /// </summary>
        private List<MediaListMedia> m_Chaines;
        /// <summary>
        /// Group being edited. Its name, image, type, media array and folder settings are assigned
        /// only in CMD_Ajouter_Click, so a cancelled dialog leaves those fields as they were.
        /// </summary>
        private MediaList m_GroupeDeChaines;

        public FRM_GestionDUnGroupeDeChaines()
        {
            InitializeComponent();
            string[] values;

            // Both combo boxes list enum names in Enum.GetNames order, and the code treats a combo
            // index and the enum's numeric value as the same number: CMD_Ajouter_Click casts
            // SelectedIndex to the enum, and ShowDialogModification sets SelectedIndex from the
            // cast value. The item order must therefore not be changed.
            values = Enum.GetNames(typeof(OrderType));
            this.CB_SortBy.Items.AddRange(values);

            values = Enum.GetNames(typeof(MediaListMediaFromFolderOrderSortDirection));
            this.CB_SortDirection.Items.AddRange(values);

            // Index 0 gives a new dynamic group a sort field and direction without the user having
            // to pick them.
            this.CB_SortBy.SelectedIndex = 0;
            this.CB_SortDirection.SelectedIndex = 0;
        }

        /// <summary>
        /// The caller sets this before ShowDialogModification, which reads it with no null check,
        /// and reads it after an OK result to get the saved group. ShowDialogAjouter replaces it
        /// with a new MediaList.
        /// </summary>
        public MediaList GroupeDeChaines
        {
            get { return m_GroupeDeChaines; }
            set { m_GroupeDeChaines = value; }
        }

        public System.Windows.Forms.DialogResult ShowDialogAjouter()
        {
            this.CMD_Ajouter.Text = "Ajouter ce groupe de chaîne";
            // Starts from an empty group and an empty channel list. The name and image boxes keep
            // whatever text they already hold.
            m_GroupeDeChaines = new MediaList();
            m_Chaines = new List<MediaListMedia>();

            this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            this.TXT_NomGroupe.Focus();
            this.TXT_NomGroupe.SelectAll();

            // Returns OK only when CMD_Ajouter_Click passes its checks; the Annuler button carries
            // DialogResult.Cancel.
            return ShowDialog();
        }

        public System.Windows.Forms.DialogResult ShowDialogModification()
        {
            this.CMD_Ajouter.Text = "Enregistrer ce groupe de chaîne";
            // The group's InternalFileName serves as the editable name, which is why the name box
            // filters out characters forbidden in file names.
            this.TXT_NomGroupe.Text = m_GroupeDeChaines.InternalFileName;
            this.TXT_Image.Text = m_GroupeDeChaines.Image;
            // Passing false keeps a missing or unreadable icon silent while the dialog opens.
            ChargerImage(false);
            // Each channel goes through Helpers.CloneMedia into the working list, which the grid
            // then shows. The group's own Media array is replaced only when the user saves.
            m_Chaines = new List<MediaListMedia>(m_GroupeDeChaines.Media.Length);

            foreach (MediaListMedia chaine in m_GroupeDeChaines.Media)
            {
                m_Chaines.Add(MediaManager.Helpers.CloneMedia(chaine));
            }

            this.ListeChainesSimple.Chaines = m_Chaines.ToArray();

            // Checking RB_Dynamic fires RB_CheckedChanged, which switches to the folder tab. The
            // combo indexes come straight from the stored enum values, so those values must fall
            // inside the listed names.
            if (m_GroupeDeChaines.Type == MediaListType.MediasFromFolder)
            {
                this.RB_Dynamic.Checked = true;
                this.TXT_Filters.Text = m_GroupeDeChaines.MediaFromFolder.Filters;
                this.TXT_FolderSource.Text = m_GroupeDeChaines.MediaFromFolder.FolderPath;
                this.CB_SortBy.SelectedIndex = (int)m_GroupeDeChaines.MediaFromFolder.Order.Value;
                this.CB_SortDirection.SelectedIndex = (int)m_GroupeDeChaines.MediaFromFolder.Order.SortDirection;
            }
            else
            {
                this.RB_Static.Checked = true;
            }
            

            TXT_NomGroupe.Focus();

            this.TXT_NomGroupe.SelectAll();

            return ShowDialog();
        }

        /// <summary>
        /// Drops any typed character that UsefulMethods flags as forbidden in file names, because
        /// the name is stored as InternalFileName. Setting Handled stops the character from
        /// reaching the box.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (FreeMultiPosteTV.Utils.UsefulMethods.IsForbiddenCharForFileName(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void CMD_Ajouter_Click(object sender, EventArgs e)
        {
            // The checks depend on the radio buttons, not on which tab is shown. Either failure
            // shows a warning and returns before DialogResult is set, so the dialog stays open.
            if (this.RB_Static.Checked)
            {

                // Covers a form whose working list was never filled, so the duplicate check and
                // the save below get an empty list.
                if (m_Chaines == null)
                {
                    m_Chaines = new List<MediaListMedia>();
                }
                // The reported channel is the later one of the first repeated pair; for example,
                // channels 4, 7, 4 report the third channel.
                MediaListMedia mediaEnConflit = VerifierNumeroDeCanaux();
                if (mediaEnConflit != null)
                {
                    MessageBox.Show("Au moins deux chaînes portent le même numéro de canal (\"" + mediaEnConflit.Description + "\".\nToutes les chaînes doivent avoir un numéro de canal unique.\nVeuillez utiliser le bouton \"Gestion des canaux\" ou éditer les chaînes fautives.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // Blank or whitespace-only paths are refused. The path is not checked for
                // existence.
                if (this.TXT_FolderSource.Text == null ||  this.TXT_FolderSource.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez choisir le dossier source à partir duquel la liste des chaînes sera générée.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Setting DialogResult ends the modal dialog with OK once this handler returns. The
            // fields below are written first, so the caller sees the updated group.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            m_GroupeDeChaines.InternalFileName = TXT_NomGroupe.Text;
            m_GroupeDeChaines.Image = TXT_Image.Text;
            if (this.RB_Static.Checked)
            {
                // Static groups keep the edited channels and drop any folder settings left over
                // from a previous dynamic type.
                m_GroupeDeChaines.Type = MediaListType.StaticMedias;
                m_GroupeDeChaines.Media = m_Chaines.ToArray();
                m_GroupeDeChaines.MediaFromFolder = null;
            }
            else
            {
                // Dynamic groups store an empty channel array and a fresh folder description. The
                // sort choices are turned back into enums by casting the combo indexes.
                m_GroupeDeChaines.Type = MediaListType.MediasFromFolder;
                m_GroupeDeChaines.Media = new MediaListMedia[0];
                m_GroupeDeChaines.MediaFromFolder = new MediaListMediaFromFolder();
                m_GroupeDeChaines.MediaFromFolder.Filters = this.TXT_Filters.Text;
                m_GroupeDeChaines.MediaFromFolder.FolderPath = this.TXT_FolderSource.Text;
                m_GroupeDeChaines.MediaFromFolder.Order = new MediaListMediaFromFolderOrder();
                m_GroupeDeChaines.MediaFromFolder.Order.Value = ((OrderType)this.CB_SortBy.SelectedIndex);
                m_GroupeDeChaines.MediaFromFolder.Order.SortDirection = ((MediaListMediaFromFolderOrderSortDirection)this.CB_SortDirection.SelectedIndex);

            }
            Close();

        }

        /// <summary>
        /// Scans the working list in order, keeping every channel number seen so far. It returns
        /// the first channel whose number is already in that list, or null when all numbers are
        /// distinct or the list is empty. For channels 1, 2, 1, 2 it returns the third item. The
        /// save button and both conflict-numbering steps rely on this order.
        /// </summary>
        private MediaListMedia VerifierNumeroDeCanaux()
        {
            List<int> canauxOccpes = new List<int>();
            foreach (MediaListMedia media in m_Chaines)
            {
                if (canauxOccpes.Contains(media.Channel))
                {
                    return media;
                }
                else
                {
                    canauxOccpes.Add(media.Channel);
                }
            }

            return null;
        }

        private List<MediaListMedia> FusionnerGroupesDeChaines(List<MediaListMedia> list, List<MediaListMedia> chaines)
        {
            List<MediaListMedia> resultat = new List<MediaListMedia>();
            foreach (MediaListMedia chaine in list)
            {
                resultat.Add(chaine);
            }
            MediaList mediaList = new MediaList();
            mediaList.Media = resultat.ToArray();
            for (int i = chaines.Count - 1; i >= 0; i--)
            {
                if (MediaManager.Helpers.IndexOfMedia(mediaList, chaines[i]) == -1)
                {
                    resultat.Insert(0, chaines[i]);
                }
            }


            return resultat;
        }
        
        private void TXT_NomGroupe_TextChanged(object sender, EventArgs e)
        {
            // Only an empty name disables the save button; a name made only of spaces is accepted.
            this.CMD_Ajouter.Enabled = (this.TXT_NomGroupe.Text != null && TXT_NomGroupe.Text != String.Empty);
        }

        private void CMD_ParcourirImage_Click(object sender, EventArgs e)
        {
            // The browser starts in the configured media image folder, and only the file name is
            // kept, because ChargerImage always combines the text with MediaImagesPath.
            this.openFileDialog.InitialDirectory = Configuration.Configuration.Instance.MediaImagesPath;
            this.openFileDialog.FileName = this.TXT_Image.Text;
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                TXT_Image.Text = Path.GetFileName(this.openFileDialog.FileName);
                ChargerImage(true);
            }
        }

        private void ChargerImage(bool afficherErr)
        {
            // Clears the picture first, so a failed load leaves it empty instead of showing the
            // previous icon. The text is combined with MediaImagesPath and loaded with
            // Image.FromFile. Any exception is swallowed and is shown only when afficherErr is
            // true: the browse button and focus loss pass true, while opening an existing group
            // passes false.
            try
            {
                this.PB_Image.Image = null;
                string chemin = Path.Combine(Configuration.Configuration.Instance.MediaImagesPath, this.TXT_Image.Text);
                this.PB_Image.Image = Image.FromFile(chemin);
            }
            catch (Exception ex)
            {
                if (afficherErr)
                {
                    MessageBox.Show("Impossible de charger l'image : " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void TXT_Image_Leave(object sender, EventArgs e)
        {
            try
            {                
                // Strips any folder typed by hand, to match the file-name-only form the browse
                // button stores. An exception from GetFileName is ignored, and the load below
                // still runs and reports the failure.
                TXT_Image.Text = Path.GetFileName(this.TXT_Image.Text);
            }
            catch {}
            ChargerImage(true);
        }

        private void importerDesChaînesDeLaFreeboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All the import entries follow one pattern. FRM_ImportateurDeChaines receives the
            // grid's current channels in ChainesDejaDispo plus an importer delegate, and on OK its
            // ChainesDejaDispo becomes the whole new working list; on any other result nothing
            // changes.
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            // Copying TopMost keeps the child dialog from opening behind this one when this form
            // is topmost.
            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue va vous permettre d'importer toutes les chaînes TV disponibles dans le service multiposte de votre Freebox", "Freebox");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurFreebox);
            // The TV and radio entries both call ImportateurFreebox and differ only by this
            // Parametre value.
            frm.Parametre = "TV";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The importer's list replaces the working list outright, and the grid is refilled
                // from it.
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDesChaînesDeLaNeufboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue va vous permettre d'importer toutes les chaînes TV le service multiposte de votre Neufbox", "Neufbox");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            // No Parametre is set for this importer, nor for ImportateurOrange below; only the
            // delegate and the labels differ.
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurNeufbox);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerLesChaîneDuBouquetTVOrangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue va vous permettre d'importer toutes les chaînes du bouquet TV Orange", "Orange");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurOrange);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDesRadiosDeLaFreeboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue va vous permettre d'importer toutes les radios disponibles dans le service multiposte de votre Freebox", "Freebox");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurFreebox);
            // The only difference from the TV entry's call to ImportateurFreebox.
            frm.Parametre = "Radio";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDesWebTVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue permet d'importer la liste de Web TV disponible sur le site http://www.universfreebox.com", "WebTV");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            // The Web TV, Web radio and webcam entries differ only by delegate and labels, and
            // none of them sets Parametre.
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurWebTV);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDesWebRadioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue permet d'importer la liste de Web radio disponible sur le site http://www.universfreebox.com", "WebRadio");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurWebRadio);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDesWebcamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue permet d'importer la liste de Webcam disponible sur le site http://www.universfreebox.com", "Webcam");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurWebCam);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file dialog comes first, and cancelling it opens nothing. The chosen archive
            // path reaches ImportateurFichierZippesAvecM3U through Parametre.
            if (openFileDialogImportateurZipM3U.ShowDialog() == DialogResult.OK)
            {

                FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                    = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

                frm.TopMost = TopMost;

                frm.Parametre = openFileDialogImportateurZipM3U.FileName;

                frm.InitIntitules("Cette boite de dialogue permet d'importer les fichiers M3U se trouvant dans l'archive " + openFileDialogImportateurZipM3U.FileName
                    , "");

                frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
                frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurFichierZippesAvecM3U);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                    this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
                }
            }
        }

        private void importerUnFichierM3UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chosen playlist path is handed to ImportateurFichierM3U through Parametre. A
            // cancelled file dialog ends the handler.
            if (this.openFileDialogImportateurM3U.ShowDialog() == DialogResult.OK)
            {
                FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                    = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

                frm.TopMost = TopMost;

                frm.Parametre = openFileDialogImportateurM3U.FileName;

                frm.InitIntitules("Cette boite de dialogue permet d'importer les chaînes se trouvant dans le fichier M3U : " + openFileDialogImportateurM3U.FileName
                    , "");

                frm.ChainesDejaDispo = ListeChainesSimple.Chaines;
                frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurFichierM3U);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                    this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
                }
            }
        }

        private void CMD_Toutselectionner_Click(object sender, EventArgs e)
        {
            this.ListeChainesSimple.ToutSelectionner();
        }

        private void CMD_ToutDeselectionner_Click(object sender, EventArgs e)
        {
            this.ListeChainesSimple.ToutDeselectionner();
        }

        private void CMD_AjouterChaines_Click(object sender, EventArgs e)
        {
            // Each of the three command buttons opens its context menu just below itself, using
            // the button height as the vertical offset.
            this.CMS_AjouterChaines.Show(CMD_AjouterChaines, 0, CMD_AjouterChaines.Height);
        }

        private void CMD_ImporterChaines_Click(object sender, EventArgs e)
        {
            this.CMS_ImporterChaines.Show(CMD_ImporterChaines, 0, CMD_ImporterChaines.Height);
        }

        private void CMD_Canaux_Click(object sender, EventArgs e)
        {
            this.CMS_Canaux.Show(CMD_Canaux, 0, CMD_Canaux.Height);
        }

        private void CMD_Supprimer_Click(object sender, EventArgs e)
        {
            List<MediaListMedia> chainesSelect = this.ListeChainesSimple.ChainesSelectionnees;
            // Returns silently when nothing is selected. Otherwise the selection count goes into
            // the confirmation message.
            if (chainesSelect.Count == 0)
            {
                return;
            }

            if (MessageBox.Show("Vous êtes sur le point de supprimer " + chainesSelect.Count + " chaîne(s).\nVoulez-vous continuer ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Each selected channel is removed from the working list with List.Remove, which
                // takes out the first equal entry, and is then dropped from the selection until
                // the selection is empty. The grid is refilled once, at the end.
                while (chainesSelect.Count > 0)
                {
                    m_Chaines.Remove(chainesSelect[0]);
                    chainesSelect.RemoveAt(0);
                }
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        

        }

        private void CMD_Haut_Click(object sender, EventArgs e)
        {
            // The grid reorders its own rows, then the working list is rebuilt from the grid so
            // the saved order and the numbering steps follow what is displayed.
            this.ListeChainesSimple.DeplacerCellulesSelectionneesVersLeHaut();
            m_Chaines = new List<MediaListMedia>(this.ListeChainesSimple.Chaines);
        }

        private void CMD_Bas_Click(object sender, EventArgs e)
        {
            this.ListeChainesSimple.DeplacerCellulesSelectionneesVersLeBas();
            m_Chaines = new List<MediaListMedia>(this.ListeChainesSimple.Chaines);
        }

        private void ajouterUneChaînePersonnaliséeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRM_MediaEditor frmMediaEditor = new FRM_MediaEditor();

            // The editor works on a temporary MediaList wrapping a snapshot array of the working
            // list. After the dialog closes, whatever its result, the working list is reloaded
            // from ParentMediaList.Media, so the editor's changes count only if it puts them
            // there.
            MediaList parentMediaList = new MediaList();
            parentMediaList.Media = m_Chaines.ToArray();
            frmMediaEditor.ParentMediaList = parentMediaList;
            frmMediaEditor.AddMode = true;
            frmMediaEditor.CloseWhenModifiedOrAdded = false;

            // FindForm called on a Form returns that form itself, so this copies this dialog's own
            // TopMost.
            Form parent = this.FindForm();
            if (parent != null)
            {
                frmMediaEditor.TopMost = parent.TopMost;
            }

            frmMediaEditor.ShowDialog();


            m_Chaines = new List<MediaListMedia>(frmMediaEditor.ParentMediaList.Media);
            ListeChainesSimple.Chaines = m_Chaines.ToArray();
        }

        private void f_ListeChainesChange(object sender, EventArgs e)
        {
        }

        private void CMD_Modifier_Click(object sender, EventArgs e)
        {
            // Edits only the first selected channel; the grid's edit request takes the same path
            // through PerformClick. The working list and the grid are reloaded from the editor's
            // media afterwards.
            if (ListeChainesSimple.ChainesSelectionnees.Count > 0)
            {
                FRM_MediaEditor frmMediaEditor = new FRM_MediaEditor();
                MediaList parentMediaList = new MediaList();
                parentMediaList.Media = m_Chaines.ToArray();
                frmMediaEditor.ParentMediaList = parentMediaList;
                frmMediaEditor.AddMode = false;
                frmMediaEditor.MediaToEdit = ListeChainesSimple.ChainesSelectionnees[0];

                Form parent = this.FindForm();
                if (parent != null)
                {
                    frmMediaEditor.TopMost = parent.TopMost;
                }

                frmMediaEditor.ShowDialog();
                m_Chaines = new List<MediaListMedia>(frmMediaEditor.ParentMediaList.Media);
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
            else
            {
                MessageBox.Show("Veuillez sélectionner la chaîne que vous voulez éditer.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Renumbers every channel in list order from the entered start: with a start of 5 and
            // three channels, they get 5, 6 and 7. A value that does not parse as an integer
            // cancels with a warning and leaves the numbers unchanged.
            FRM_Input frm = new FRM_Input();
            frm.TopMost = TopMost;
            frm.Texte = "Vous êtes sur le point de regénérer un numéro de canal pour toutes les chaînes.\nInscrivez ci-dessous à partir de quel numéro de canal la numérotation doit commencer.";
            frm.Valeur = "1";

            if (frm.ShowDialog() == DialogResult.OK)
            {
                int numero;
                bool result = Int32.TryParse(frm.Valeur, out numero);
                if (!result)
                {
                    MessageBox.Show("Le numéro de canal saisie est incorrect.\nLa numérotation est annulée.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                for (int i = 0; i < m_Chaines.Count; i++)
                {
                    m_Chaines[i].Channel = numero + i;
                }
                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MediaListMedia mediaEnConflit;
            mediaEnConflit = VerifierNumeroDeCanaux();
            // Returns with an information message when no number is repeated, so the input box
            // opens only when there is something to renumber.
            if (mediaEnConflit == null)
            {
                MessageBox.Show("Il n'y a aucune chaîne en conflit.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FRM_Input frm = new FRM_Input();
            frm.TopMost = TopMost;
            frm.Texte = "Vous êtes sur le point de regénérer un numéro de canal pour toutes les chaînes qui ont des numéros de canaux occupés par d'autres.\nInscrivez ci-dessous à partir de quel numéro de canal la numérotation doit commencer.";

            // The default start is one above the highest channel, so accepting it cannot collide
            // with any number in use.
            int numero = TrouverCanalMax();

            frm.Valeur = numero.ToString();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                bool result = Int32.TryParse(frm.Valeur, out numero);
                if (!result)
                {
                    MessageBox.Show("Le numéro de canal saisie est incorrect.\nLa numérotation est annulée.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Each pass gives the currently reported duplicate the next number and rescans.
                // For channels 1, 2, 1, 2 with a start of 3, the third item becomes 3 and then the
                // fourth becomes 4. If the start collides, the same item is renumbered again with
                // the next value; numero only grows, so the loop ends.
                while (mediaEnConflit != null)
                {
                    mediaEnConflit.Channel = numero;
                    numero++;
                    mediaEnConflit = VerifierNumeroDeCanaux();
                }

                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }

        }

        private int TrouverCanalMax()
        {
            // Returns one more than the highest channel, with 1 as the floor: channels 3, 7 and 2
            // give 8, while an empty list or only numbers below 1 give 1.
            int canalMax = 1;
            foreach (MediaListMedia media in m_Chaines)
            {
                if (media.Channel >= canalMax)
                {
                    canalMax = media.Channel + 1;
                }
            }
            return canalMax;
        }

        private void générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A selection is required because numbering starts at the first selected channel.
            if (this.ListeChainesSimple.ChainesSelectionnees.Count <= 0)
            {
                MessageBox.Show("Veuillez sélectionner la chaîne à partir de laquelle commencer la numérotation.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            int numero = TrouverCanalMax();

            FRM_Input frm = new FRM_Input();
            frm.TopMost = TopMost;
            frm.Texte = "Vous êtes sur le point de regénérer un numéro de canal pour toutes les chaînes à partir de la première chaîne sélectionnée.\nInscrivez ci-dessous à partir de quel numéro de canal la numérotation doit commencer.";

            frm.Valeur = numero.ToString();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                bool result = Int32.TryParse(frm.Valeur, out numero);
                if (!result)
                {
                    // Unlike the other numbering entries, an unparsable value here cancels without
                    // a message.
                    return;
                }
                // Walks the working list in order and starts at the item that is == the first
                // selected channel, renumbering it and every later item; earlier items keep their
                // numbers. For A 1, B 2, C 3 with B selected and a start of 10, the result is A 1,
                // B 10, C 11.
                bool commencerANumeroter = false;
                foreach (MediaListMedia media in m_Chaines)
                {
                    if (media == this.ListeChainesSimple.ChainesSelectionnees[0])
                    {
                        commencerANumeroter = true;
                    }
                    if (commencerANumeroter)
                    {
                        media.Channel = numero;
                        numero++;
                    }
                }

                ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue permet d'importer la liste de Web TV disponible sur le site http://www.TvFreePlayer.org", "WebTV");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurWebTV_TvFreePlayer);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

            frm.TopMost = TopMost;

            frm.InitIntitules("Cette boite de dialogue permet d'importer la liste de Web Radio disponible sur le site http://www.TvFreePlayer.org", "WebRadio");

            frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
            frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurWebRadio_TvFreePlayer);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
            }
        }

        private void importerDepuisUnFichierXMLTVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Suggests xmltv.xml as the file name. The chosen path reaches ImportateurXMLTV
            // through Parametre.
            this.openFileDialogImportateurXMLTV.FileName = "xmltv.xml";
            if (this.openFileDialogImportateurXMLTV.ShowDialog() == DialogResult.OK)
            {
                FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines frm
                    = new FreeMultiPosteTV.GestionChaines.FRM_ImportateurDeChaines();

                frm.TopMost = TopMost;

                frm.Parametre = openFileDialogImportateurXMLTV.FileName;

                frm.InitIntitules("Cette boite de dialogue permet d'importer une liste de chaîne de puis un fichier XMLTV"
                    , "Chaînes");

                frm.ChainesDejaDispo = this.ListeChainesSimple.Chaines;
                frm.FonctionImportationChaines = new FreeMultiPosteTV.MediaManager.Imports.Imports.DelegueImportateurChaines(FreeMultiPosteTV.MediaManager.Imports.Imports.ImportateurXMLTV);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_Chaines = new List<MediaListMedia>(frm.ChainesDejaDispo);
                    this.ListeChainesSimple.Chaines = m_Chaines.ToArray();
                }
            }
        }

        private void TC_MediaListSources_Selected(object sender, TabControlEventArgs e)
        {
            // The tabs and the radio buttons mirror each other. Selecting a tab checks the
            // matching radio, whose CheckedChanged handler then finds the tab already matching and
            // changes nothing, so the two handlers do not loop.
            if (this.TC_MediaListSources.SelectedTab == this.TP_Static)
            {
                if (this.RB_Static.Checked == false)
                {
                    this.RB_Static.Checked = true;
                }
            }
            else
            {
                if (this.RB_Dynamic.Checked == false)
                {
                    this.RB_Dynamic.Checked = true;
                }
            }
        }

        private void RB_Static_CheckedChanged(object sender, EventArgs e)
        {
            RB_CheckedChanged();
        }

        private void RB_Dynamic_CheckedChanged(object sender, EventArgs e)
        {
            RB_CheckedChanged();
        }

        private void RB_CheckedChanged()
        {
            // Runs for both radio buttons on every switch, once for the one that unchecks and once
            // for the one that checks; the comparisons make the second call change nothing.
            // CMD_Ajouter_Click reads the radio, not the tab, to pick the saved type.
            if (this.RB_Static.Checked)
            {
                if (this.TC_MediaListSources.SelectedTab != this.TP_Static)
                {
                    this.TC_MediaListSources.SelectedTab = this.TP_Static;
                }
            }
            else
            {
                if (this.TC_MediaListSources.SelectedTab == this.TP_Static)
                {
                    this.TC_MediaListSources.SelectedTab = this.TP_Dynamic;
                }
            }
        }

        private void CMD_ChooseFolderSource_Click(object sender, EventArgs e)
        {
            // Seeds the browser with the current path so it opens there. Cancelling leaves the
            // text as it was.
            this.FolderBrowserDialog.SelectedPath = this.TXT_FolderSource.Text;
            if (this.FolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {                
                this.TXT_FolderSource.Text = this.FolderBrowserDialog.SelectedPath;
            }
        }

        private void ListeChainesSimple_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows Messages.InvalidFormat as a warning for each data error the channel grid
            // raises.
            MessageBox.Show(Messages.InvalidFormat, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ListeChainesSimple_EditItemRequested(object sender, EventArgs e)
        {
            // Edit requests from the grid reuse the edit button's handler, so the selection check
            // and the reload happen in one place.
            this.CMD_Modifier.PerformClick();
        }


    }
}
