/*
 * Dialog that shows channel groups (MediaList objects) in a ListView and lets the user add, edit
 * or delete them. The caller hands in the list through GroupesDeChaines, whose setter rebuilds the
 * view; every later change goes to that same list object and is followed by another rebuild. Each
 * rebuild first reloads the icons from the groups' image files, keyed by group name, then adds one
 * item per group with the group stored in its Tag. Add and edit go through a separate group
 * editor, and the resulting name is made unique before the view is rebuilt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace FreeMultiPosteTV.GestionGroupesDeChaines
{
    public partial class FRM_GestionGroupesDeChaines : Form
    {
        /// <summary>
        /// Shared by all handlers and changed in place, so the list object the caller assigned sees
        /// the additions and deletions.
        /// </summary>
        private List<MediaList> m_GroupesDeChaines;

        public FRM_GestionGroupesDeChaines()
        {
            InitializeComponent();
        }


        /// <summary>
        /// MultiSelect is off, so at most one item is selected; its Tag holds the MediaList set
        /// during reload. Null when nothing is selected.
        /// </summary>
        private MediaList GroupeDeChainesSelectionne
        {
            get 
            {
                if (LV_GroupesDeChaines.SelectedItems.Count > 0)
                    return ((MediaList)LV_GroupesDeChaines.SelectedItems[0].Tag);
                else
                    return null;
            }
        }


        public List<MediaList> GroupesDeChaines
        {
            get 
            {
                // Created on first read so a caller reading it before any assignment gets an empty
                // list rather than null.
                if (m_GroupesDeChaines == null)
                    m_GroupesDeChaines = new List<MediaList>();
                return m_GroupesDeChaines; 
            }
            set 
            { 
                m_GroupesDeChaines = value;
                RechargerListeDesGroupesDeChaines();
            }
        }


        private void RechargerListeDesGroupesDeChaines()
        {
            // Images are loaded before items are created because each item looks up its icon index
            // by group name in the table ChargerImages returns.
            LV_GroupesDeChaines.Items.Clear();

            // Chargement des images
            Hashtable ht = ChargerImages();

            LV_GroupesDeChaines.SmallImageList = IL_Images;
            LV_GroupesDeChaines.LargeImageList = IL_Images;

            foreach (MediaList gc in GroupesDeChaines)
            {
                // A group without a media array gets an empty one, so the label shows "(0
                // chaînes)" instead of failing on Length.
                if (gc.Media == null)
                    gc.Media = new MediaListMedia[0];

                ListViewItem lvi = new ListViewItem();
                // The index is -1 when the group has no loadable image, which leaves the item
                // without an icon; the lookup finds every name because both loops walk the same
                // list.
                lvi.ImageIndex = (int)ht[gc.InternalFileName];
                lvi.Text = gc.InternalFileName + " (" + gc.Media.Length.ToString() + " chaînes)";
                lvi.Tag = gc;
                LV_GroupesDeChaines.Items.Add(lvi);
            }
        }


        private Hashtable ChargerImages()
        {
            // Maps each group name to its index in IL_Images, or to -1 when no image was loaded.
            Hashtable ht = new Hashtable();

            IL_Images.Images.Clear();

            // Chargement des images des groupes de chaînes
            foreach (MediaList gc in GroupesDeChaines)
            {
                Image img = null;
                // Any failure while reading the file, such as a bad path or an unreadable image,
                // is swallowed and the group just gets no icon.
                try
                {
                    if (gc.Image != null)
                    {
                        string image = Path.Combine(MediaManager.Configuration.Configuration.Instance.MediaImagesPath, gc.Image);
                        if (File.Exists(image))
                        {
                            img = Image.FromFile(image);
                        }
                    }
                }
                catch
                {
                }
                int imageIndex = -1;
                if (img != null)
                {
                    // Keyed by group name; two groups with the same exact name would clash here
                    // and in ht.Add, which RendreNomUnique guards against for groups added or
                    // edited in this form.
                    IL_Images.Images.Add(gc.InternalFileName, img);

                    imageIndex = IL_Images.Images.IndexOfKey(gc.InternalFileName);
                }

                ht.Add(gc.InternalFileName, imageIndex);
            }

            return ht;
        }


        private void CMD_OK_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so a modal caller receives OK when the form closes.
            this.Close();
        }

        private void CMD_Supprimer_Click(object sender, EventArgs e)
        {
            if (GroupeDeChainesSelectionne != null)
            {
                if (MessageBox.Show("Voulez-vraiment supprimer le groupe de chaîne \"" + GroupeDeChainesSelectionne.InternalFileName + "\" ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    m_GroupesDeChaines.Remove(GroupeDeChainesSelectionne);
                    RechargerListeDesGroupesDeChaines();
                    // Reloading emptied the selection, so the handler is called by hand to disable
                    // Modifier and Supprimer; it ignores its arguments, so passing null is fine.
                    LV_GroupesDeChaines_ItemSelectionChanged(null, null);
                }
            }
        }

        private void LV_GroupesDeChaines_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            CMD_Supprimer.Enabled = GroupeDeChainesSelectionne != null;            
            CMD_Modifier.Enabled = GroupeDeChainesSelectionne != null;
        }

        private void CMD_Ajouter_Click(object sender, EventArgs e)
        {
            MediaManager.UI.FRM_GestionDUnGroupeDeChaines frmSelecteurChaine = new MediaManager.UI.FRM_GestionDUnGroupeDeChaines();
            // The editor copies TopMost so it is not hidden behind this form when this one is
            // topmost.
            frmSelecteurChaine.TopMost = this.TopMost;
            if (frmSelecteurChaine.ShowDialogAjouter() == DialogResult.OK)
            {
                // The new group is not in the list yet, so its name is compared against every
                // existing group.
                RendreNomUnique(frmSelecteurChaine.GroupeDeChaines);
                m_GroupesDeChaines.Add(frmSelecteurChaine.GroupeDeChaines);
                RechargerListeDesGroupesDeChaines();
            }
        }

        /// <summary>
        /// Suffixes go on the original name, not stacked: if "Sport" and "Sport (2)" exist, the
        /// group becomes "Sport (3)".
        /// </summary>
        private void RendreNomUnique(MediaList groupeChaines)
        {
            // Suffixes start at 2, so the first clash turns "Sport" into "Sport (2)".
            int index = 2;
            string nomOri = groupeChaines.InternalFileName;
            while (NomGroupeDeChaineExiste(groupeChaines))
            {
                groupeChaines.InternalFileName = nomOri + " (" + index.ToString() + ")";
                index++;
            }
        }

        private bool NomGroupeDeChaineExiste(MediaList groupeChaines)
        {
            foreach (MediaList gc in m_GroupesDeChaines)
            {
                // Case-insensitive, so "sport" clashes with "Sport". The group itself is skipped,
                // so an edited group keeping its own name is not a clash.
                if (!object.ReferenceEquals(gc, groupeChaines) && string.Compare(gc.InternalFileName, groupeChaines.InternalFileName, true) == 0)
                    return true;
            }
            return false;
        }

        private void CMD_Modifier_Click(object sender, EventArgs e)
        {
            if (GroupeDeChainesSelectionne == null)
                return;
            MediaManager.UI.FRM_GestionDUnGroupeDeChaines frmSelecteurChaine = new MediaManager.UI.FRM_GestionDUnGroupeDeChaines();
            frmSelecteurChaine.TopMost = this.TopMost;
            frmSelecteurChaine.GroupeDeChaines = GroupeDeChainesSelectionne;
            if (frmSelecteurChaine.ShowDialogModification() == DialogResult.OK)
            {
                RendreNomUnique(frmSelecteurChaine.GroupeDeChaines);
                // Rebuilt after OK so each item's text and icon are read again from the groups.
                RechargerListeDesGroupesDeChaines();
            }
        }

        private void LV_GroupesDeChaines_ItemActivate_1(object sender, EventArgs e)
        {
            // Activating an item, for example by double-click, opens it for editing just as the
            // Modifier button does.
            CMD_Modifier_Click(sender, e);
        }
    }
}
