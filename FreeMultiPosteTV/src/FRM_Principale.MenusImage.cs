/*
 * Drives the main form's image menus (deinterlacing, aspect ratio, crop) and its channel-group
 * navigation bar. Each DropDownOpening handler rebuilds the check marks from m_Configuration just
 * before the menu appears, so the menu shows the stored setting, not the last item clicked. Each
 * Click handler passes one fixed enum value to an Action method that does the work. Pane
 * visibility moves between m_Configuration and the navigation bar in both directions: one method
 * loads it, and the other saves it back as the names of hidden panes plus the visible-pane count.
 * When the form is deactivated, every on-screen display is hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.Configuration;


namespace FreeMultiPosteTV
{
	/// <summary>
	/// Description résumée de FRM_Principale.
	/// </summary>
	public partial class FRM_Principale : System.Windows.Forms.Form
	{
        private delegate void EvenementSansPararmetre();

        /// <summary>
        /// Each OSD kind has an explicit integer, 0 to 4, so casting between TypeOSD and int gives
        /// fixed numbers.
        /// </summary>
        internal enum TypeOSD : int
        {
            Etat = 0,
            Chaine = 1,
            Programme = 2,
            ProgrammeSuivant = 3,
            FrappeUtilisateur = 4,
        }

        /// <summary>
        /// Every item is unchecked before one is checked. Without this, the previously checked mode
        /// would stay ticked next to the current one. If m_Configuration.Desentrelacement matches
        /// none of the seven cases, the menu opens with nothing checked.
        /// </summary>
        private void désentrelacementToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            aucunToolStripMenuItem.Checked = false;
            fonduToolStripMenuItem.Checked = false;
            bobToolStripMenuItem.Checked = false;
            négligéToolStripMenuItem.Checked = false;
            linéaireToolStripMenuItem.Checked = false;
            moyenneToolStripMenuItem.Checked = false;
            xToolStripMenuItem.Checked = false;
            switch (m_Configuration.Desentrelacement)
            {
                case FreeMultiPosteTV.VLC.VLC.Desentrelacement.Desactive:
                    aucunToolStripMenuItem.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Desentrelacement.Fondu:
                    fonduToolStripMenuItem.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Desentrelacement.Bob:
                    bobToolStripMenuItem.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Desentrelacement.Neglige:
                    négligéToolStripMenuItem.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Desentrelacement.Lineaire:
                    linéaireToolStripMenuItem.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Desentrelacement.Moyenne:
                    moyenneToolStripMenuItem.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Desentrelacement.X:
                    xToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Each deinterlacing item forwards to its own Action method. The check mark is not set
        /// here; it is recomputed from m_Configuration the next time the menu opens.
        /// </summary>
        private void aucunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionDesentrelacementAucun();
        }

        private void fonduToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionDesentrelacementFondu();
        }

        private void bobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionDesentrelacementBob();
        }

        private void négligéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionDesentrelacementNeglige();
        }

        private void linéaireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionDesentrelacementLineaire();
        }

        private void moyenneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionDesentrelacementMoyenne();
        }

        private void xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionDesentrelacementX();
        }

        /// <summary>
        /// SelectedPane can be null, for example when no pane is selected. The pane's caption text
        /// is passed as the group name, so a caption that differs from its group's name would not
        /// select that group.
        /// </summary>
        private void NB_NavigationBar_SelectedPaneChanged(object sender, EventArgs e)
        {
            if (NB_NavigationBar.SelectedPane == null)
                return;
            ActionChangerGroupeDeChaine(NB_NavigationBar.SelectedPane.Text);
        }

        /// <summary>
        /// Applies the stored list of hidden group names to the navigation bar's panes. A pane
        /// stays listed unless its Text matches a stored name.
        /// </summary>
        private void ChargerGroupesDeChainesInvisibleDansPanneauNavigation()
        {
            bool lVisible;
            int lIndexGroupeDeChaineInvisible;
            foreach (TD.Eyefinder.NavigationPane lPanellePanneau in NB_NavigationBar.Controls)
            {
                lVisible = true;
                // A null list means nothing has been stored yet, so every pane is listed.
                if(m_Configuration.GroupesDeChainesInvisibleDansPanneauNavigation!=null)
                {
                    for(lIndexGroupeDeChaineInvisible=0;lIndexGroupeDeChaineInvisible<m_Configuration.GroupesDeChainesInvisibleDansPanneauNavigation.Length;lIndexGroupeDeChaineInvisible++)
                    {
                        // The comparison ignores case. For example, a stored "favoris" hides a
                        // pane captioned "Favoris". The loop stops at the first match.
                        if(string.Compare(m_Configuration.GroupesDeChainesInvisibleDansPanneauNavigation[lIndexGroupeDeChaineInvisible],lPanellePanneau.Text,true)==0)
                        {
                            lVisible=false;
                            break;
                        }
                    }
                    // Listed is written for every pane, so a pane hidden before can become visible
                    // again when its name is no longer in the list.
                    lPanellePanneau.Listed = lVisible;
                }
                else
                {
                    lPanellePanneau.Listed = true;
                }
            }
            // The visible-pane count is applied after the Listed flags have been set on every
            // pane.
            NB_NavigationBar.ShowPanes = m_Configuration.NbPanneauxVisibles;
            
        }
        /// <summary>
        /// Mirrors the loading method. It stores the Text of each unlisted pane and the current
        /// ShowPanes count. Names are saved with their on-screen case; loading ignores case anyway.
        /// </summary>
        private void SauvegarderGroupesDeChainesInvisibleDansPanneauNavigation()
        {
            List<string> lGroupesDeChainesInvisibles = new List<string>();
            foreach (TD.Eyefinder.NavigationPane lPanellePanneau in NB_NavigationBar.Controls)
            {
                if (!lPanellePanneau.Listed)
                {
                    lGroupesDeChainesInvisibles.Add(lPanellePanneau.Text);   
                }  
            }
            // An empty array is stored when every pane is listed, so the setting is no longer
            // null. Loading it lists every pane, just as a null list does.
            m_Configuration.GroupesDeChainesInvisibleDansPanneauNavigation = lGroupesDeChainesInvisibles.ToArray();
            m_Configuration.NbPanneauxVisibles = NB_NavigationBar.ShowPanes;
        }

        /// <summary>
        /// The aspect items map one-to-one onto VLC.Aspect values. This one clears the forced
        /// ratio; items 17 to 22 select 1:1, 4:3, 16:9, 16:10, 2.21:1 and 5:4.
        /// </summary>
        private void aucunToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect.Aucun);

        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect.aspect_1_1);

        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect.aspect_4_3);

        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect.aspect_16_9);

        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect.aspect_16_10);

        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect.aspect_221_100);

        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect.aspect_5_4);

        }

        /// <summary>
        /// The crop items follow the same pattern with VLC.Rognage. This one removes cropping;
        /// items 23 to 28 select 1:1, 4:3, 16:9, 16:10, 2.21:1 and 5:4.
        /// </summary>
        private void aucunToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage.Aucun);

        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage.rognage_1_1);
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage.rognage_4_3);

        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage.rognage_16_9);

        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage.rognage_16_10);

        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage.rognage_221_100);

        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage.rognage_5_4);

        }

        /// <summary>
        /// Same clear-then-check pattern as the deinterlacing menu, driven by
        /// m_Configuration.Aspect. Item 17 stands for 1:1, and so on up to item 22 for 5:4,
        /// matching the click handlers above.
        /// </summary>
        private void aspectToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            aucunToolStripMenuItem1.Checked = false;
            toolStripMenuItem17.Checked = false;
            toolStripMenuItem18.Checked = false;
            toolStripMenuItem19.Checked = false;
            toolStripMenuItem20.Checked = false;
            toolStripMenuItem21.Checked = false;
            toolStripMenuItem22.Checked = false;
            switch (m_Configuration.Aspect)
            {
                case FreeMultiPosteTV.VLC.VLC.Aspect.Aucun:
                    aucunToolStripMenuItem1.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_1_1:
                    toolStripMenuItem17.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_4_3:
                    toolStripMenuItem18.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_16_9:
                    toolStripMenuItem19.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_16_10:
                    toolStripMenuItem20.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_221_100:
                    toolStripMenuItem21.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_5_4:
                    toolStripMenuItem22.Checked = true;
                    break;
            }

        }

        /// <summary>
        /// Same clear-then-check pattern, driven by m_Configuration.Rognage. Items 23 to 28 line up
        /// with the crop click handlers. An unmatched value leaves every item unchecked.
        /// </summary>
        private void rognageToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            aucunToolStripMenuItem2.Checked = false;
            toolStripMenuItem23.Checked = false;
            toolStripMenuItem24.Checked = false;
            toolStripMenuItem25.Checked = false;
            toolStripMenuItem26.Checked = false;
            toolStripMenuItem27.Checked = false;
            toolStripMenuItem28.Checked = false;
            switch (m_Configuration.Rognage)
            {
                case FreeMultiPosteTV.VLC.VLC.Rognage.Aucun:
                    aucunToolStripMenuItem2.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_1_1:
                    toolStripMenuItem23.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_4_3:
                    toolStripMenuItem24.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_16_9:
                    toolStripMenuItem25.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_16_10:
                    toolStripMenuItem26.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_221_100:
                    toolStripMenuItem27.Checked = true;
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_5_4:
                    toolStripMenuItem28.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The navigation bar's options request opens the same channel-group editor as the two
        /// favourites menu items below.
        /// </summary>
        private void NB_NavigationBar_ShowNavigationPaneOptions(object sender, EventArgs e)
        {
            ActionOuvrirEditeurDeGroupeDeChaines();
        }
        /// <summary>
        /// When the main form loses activation, all OSD elements are hidden through m_ManageurOSD.
        /// </summary>
        private void FRM_Principale_Deactivate(object sender, EventArgs e)
        {
            m_ManageurOSD.MasquerTout();
        }

        /// <summary>
        /// Two separate menu items, probably in different menus, both lead to the channel-group
        /// editor.
        /// </summary>
        private void ajouterDesFavorisToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ActionOuvrirEditeurDeGroupeDeChaines();
        }

        private void ajouterDesFavorisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActionOuvrirEditeurDeGroupeDeChaines();
        }
  	}
}
