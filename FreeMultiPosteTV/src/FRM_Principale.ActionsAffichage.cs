/*
 * Holds the user actions of the main TV window. They cover toolbar visibility, switching between
 * normal, minimal and full-screen display, placing the channel list around the video in the split
 * container, and choosing a channel by number, name prefix or group. Other actions show the
 * current and next programme on the OSD and status bar, set volume, mute, always-on-top, aspect
 * ratio and crop, open the configuration, recording and guide forms, and stop a recording,
 * optionally followed by quitting, suspend or shutdown. Global settings live in m_Configuration
 * and per-mode settings (layout, list visibility, topmost) in m_ConfigurationModeCourant. Channel
 * selection always goes through GrilleChaines, and switching group before searching by number
 * makes the search run over the list of the newly selected group.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.Enregistrement;
using FreeMultiPosteTV.Enregistrement.Programmation;
using FreeMultiPosteTV.Enregistrement.Action;
using FreeMultiPosteTV.GuideTV;
using FreeMultiPosteTV.Raccourcis;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.Utils.Mentalis;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.Message.Freebox;
using TD.Eyefinder;

namespace FreeMultiPosteTV
{
    public partial class FRM_Principale : Form
    {
        #region Boutons

        /// <summary>
        /// Rafraichir les boutons du volume
        /// </summary>
        private void RafraichirBoutonsVolume()
        {
            // Both volume track bars take the value stored in the configuration, not the one read
            // back from the player, so they show whatever m_Configuration.Volume holds when this
            // runs.
            this.volumetoolStripTrackBar.Value = this.m_Configuration.Volume;
            this.volumetoolStripTrackBar2.Value = this.m_Configuration.Volume;
        }

        #endregion

        #region Actions

        #region Affichage, Mode et organisation de la fenêtre



        /// <summary>
        /// Action pour masquer/afficher la barre d'outils du menu
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilMenu",
            "Afficher/masquer le menu", true, false, false, 'K')]
        public void ActionInverserAffichageBarreOutilMenu()
        {
            // Each toolbar action only flips the strip's Visible flag; nothing is written to the
            // configuration here, so the change lasts only while the window lives.
            this.TS_Menu.Visible = !this.TS_Menu.Visible;
        }

        /// <summary>
        /// Action pour masquer/afficher la barre d'outils du son
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilSon", "Afficher/masquer la barre d'outil de gestion du son")]
        public void ActionInverserAffichageBarreOutilSon()
        {
            this.TS_Son.Visible = !this.TS_Son.Visible;
        }

        /// <summary>
        /// Action pour masquer/afficher la barre d'outils de l'affichage
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilAffichage",
            "Afficher/masquer la barre d'outil de gestion de l'affichage")]
        public void ActionInverserAffichageBarreOutilAffichage()
        {
            this.TS_Affichage.Visible = !this.TS_Affichage.Visible;
        }

        /// <summary>
        /// Action pour masquer/afficher la barre d'outils de gestion des chaines
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilChaines",
            "Afficher/masquer la barre d'outil de gestion des chaines")]
        public void ActionInverserAffichageBarreOutilChaines()
        {
            this.TS_Chaines.Visible = !this.TS_Chaines.Visible;
        }

        /// <summary>
        /// Action pour masquer/afficher la barre d'outils de gestion des enregistrements
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilEnregistrement",
            "Afficher/masquer la barre d'outil de gestion des enregistrements")]
        private void ActionInverserAffichageBarreOutilEnregistrement()
        {
            this.TS_Enregistrement.Visible = !this.TS_Enregistrement.Visible;
        }

        /// <summary>
        /// Action pour masquer/afficher la barre d'outils de navigation dans les enregistrements
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilNavigationEnregistrement",
            "Afficher/masquer la barre d'outil de navigation")]
        private void ActionInverserAffichageBarreOutilNavigationEnregistrement()
        {
            this.TS_NavigationEnregistrement.Visible = !this.TS_NavigationEnregistrement.Visible;
        }


        /// <summary>
        /// Action pour masquer/afficher la barre d'outils des guides TV
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilGuidesTV",
            "Afficher/masquer la barre d'outil des guides TV")]
        private void ActionInverserAffichageBarreOutilGuidesTV()
        {
            this.TS_GuideTV.Visible = !this.TS_GuideTV.Visible;
        }

        /// <summary>
        /// Action pour masquer/afficher la barre d'outils avec le bouton quitter
        /// </summary>
        [AttributMethodeAction("InverserAffichageBarreOutilQuitter",
            "Afficher/masquer la barre d'outil avec le bouton quitter")]
        public void ActionInverserAffichageBarreOutilQuitter()
        {
            this.TS_Quitter.Visible = !this.TS_Quitter.Visible;
        }

        /// <summary>
        /// Action pour désactiver le mode plein écran
        /// </summary>
        [AttributMethodeAction("DesactiverPleinEcran", "Sort du mode plein écran")]
        public void ActionDesactiverPleinEcran()
        {
            // Outside full screen this action does nothing, so the same shortcut can be pressed in
            // any mode without changing the current layout.
            if (this.m_Configuration.ModeAffichage == Configuration.ModeAffichage.ModePleinEcran)
            {
                this.ActionModePrecedent();
            }
        }

        /// <summary>
        /// Action qui passe en mode précédent (mode courant != mode précédent)
        /// </summary>
        [AttributMethodeAction("ModePrecedent", "Utilise le dernier mode d'affichage utilisé", true, false, false, ' ')]
        public void ActionModePrecedent()
        {
            // When the stored previous mode equals the current one, switching to it would change
            // nothing, so a substitute is chosen: from normal go to minimal, from any other mode
            // go to normal. Example: current and previous both ModeNormal, so previous becomes
            // ModeMinimal and the window switches to minimal.
            if (this.m_Configuration.ModePrecedent == this.m_Configuration.ModeAffichage)
            {
                if (this.m_Configuration.ModeAffichage == Configuration.ModeAffichage.ModeNormal)
                {
                    this.m_Configuration.ModePrecedent = Configuration.ModeAffichage.ModeMinimal;
                }
                else
                {
                    this.m_Configuration.ModePrecedent = Configuration.ModeAffichage.ModeNormal;
                }
            }
            // The target is always read back from ModePrecedent after the substitution above, so
            // the fallback chosen there is the mode actually applied.
            this.ActionChangerMode(this.m_Configuration.ModePrecedent, false);
        }

        /// <summary>
        /// Action lorsqu'un appui sur le mode normal
        /// </summary>
        [AttributMethodeAction("ChangerModeNormal", "Affichage en mode normal", true, false, false, '&')]
        public void ActionChangerModeNormal()
        {
            // The three mode actions pass the same second argument as ActionModePrecedent and
            // ActionPleinEcran, so every mode switch in this file goes through ActionChangerMode
            // the same way.
            this.ActionChangerMode(Configuration.ModeAffichage.ModeNormal, false);
        }

        /// <summary>
        /// Action lorsqu'un appui sur le mode minimal
        /// </summary>
        [AttributMethodeAction("ChangerModeMinimal", "Affichage en mode sans fenêtre", true, false, false, 'é')]
        public void ActionChangerModeMinimal()
        {
            this.ActionChangerMode(Configuration.ModeAffichage.ModeMinimal, false);
        }

        /// <summary>
        /// Action lorsqu'un appui sur le mode plein écran
        /// </summary>
        [AttributMethodeAction("ChangerModePleinEcran", "Affichage en mode plein écran", true, false, false, '"')]
        public void ActionChangerModePleinEcran()
        {
            this.ActionChangerMode(Configuration.ModeAffichage.ModePleinEcran, false);
        }




        /// <summary>
        /// Action lorsqu'un appui sur l'organisation .\/
        /// </summary>
        [AttributMethodeAction("ChangerOrganisationGauche", "Affiche la liste des chaines à Gauche")]
        public void ActionChangerOrganisationGauche()
        {
            // The four organisation actions differ only in the layout value they pass; all checks
            // and control moves happen in ActionChangerOrganisation.
            this.ActionChangerOrganisation(Configuration.ModeOrganisation.ListeChainesGauche);
        }

        /// <summary>
        /// Action lorsqu'un appui sur l'organisatoin ./\
        /// </summary>
        [AttributMethodeAction("ChangerOrganisationDroite", "Affiche la liste des chaines à Droite")]
        public void ActionChangerOrganisationDroite()
        {
            this.ActionChangerOrganisation(Configuration.ModeOrganisation.ListeChainesDroite);
        }

        /// <summary>
        /// Action lorsqu'un appui sur l'organisation  .,.
        ///                                            .´.
        /// </summary>
        [AttributMethodeAction("ChangerOrganisationHaut", "Affiche la liste des chaines en Haut")]
        public void ActionChangerOrganisationHaut()
        {
            this.ActionChangerOrganisation(Configuration.ModeOrganisation.ListeChainesHaut);
        }

        /// <summary>
        /// Action lorsqu'un appui sur l'organisation .´.
        ///                                           .,.
        /// </summary>
        [AttributMethodeAction("ChangerOrganisationBas", "Affiche la liste des chaines en Bas")]
        public void ActionChangerOrganisationBas()
        {
            this.ActionChangerOrganisation(Configuration.ModeOrganisation.ListeChainesBas);
        }

        /// <summary>
        /// Action pour changer l'organisation de la fenêtre
        /// </summary>
        /// <param name="nxMode">nouvelle organisation</param>
        private void ActionChangerOrganisation(Configuration.ModeOrganisation nxMode)
        {
            // Layout requests are dropped in full screen, not deferred: ModeOrganisation is left
            // unchanged, so the earlier layout applies again after leaving full screen.
            if (this.m_Configuration.ModeAffichage == Configuration.ModeAffichage.ModePleinEcran)
            {
                return;
            }

            // Top and bottom layouts stack the panels, so the split uses Horizontal orientation.
            // Left and right place them side by side with Vertical. Orientation is only assigned
            // when it differs, which avoids a needless relayout.
            if ((nxMode == Configuration.ModeOrganisation.ListeChainesBas) ||
                (nxMode == Configuration.ModeOrganisation.ListeChainesHaut))
            {
                if (this.SplitContainer.Orientation != Orientation.Horizontal)
                {
                    this.SplitContainer.Orientation = Orientation.Horizontal;
                }

                if (nxMode == Configuration.ModeOrganisation.ListeChainesHaut)
                {
                    // La liste des chaines en haut, la vidéo en bas
                    if (!this.SplitContainer.Panel1.Controls.Contains(this.NB_NavigationBar))
                    {
                        // In WinForms, adding a control to a new parent's Controls removes it from
                        // its old parent, so these two Adds move the list and the video between
                        // panels rather than duplicating them. The Contains test skips the move
                        // when the wanted control is already in Panel1.
                        this.SplitContainer.Panel1.Controls.Add(this.NB_NavigationBar);
                        this.SplitContainer.Panel2.Controls.Add(this.VLC);
                    }
                }
                else
                {
                    // La vidéo en haut, la liste des chaines en bas
                    if (!this.SplitContainer.Panel1.Controls.Contains(this.VLC))
                    {
                        // Same swap as above with the video first. Only Panel1 is tested because
                        // the two controls are expected to occupy one panel each.
                        this.SplitContainer.Panel1.Controls.Add(this.VLC);
                        this.SplitContainer.Panel2.Controls.Add(this.NB_NavigationBar);
                    }
                }
            }
            else
            {
                if (this.SplitContainer.Orientation != Orientation.Vertical)
                {
                    this.SplitContainer.Orientation = Orientation.Vertical;
                }

                if (nxMode == Configuration.ModeOrganisation.ListeChainesDroite)
                {
                    // La vidéo à gauche, la liste des chaines à droite
                    if (!this.SplitContainer.Panel1.Controls.Contains(this.VLC))
                    {
                        // Vertical split with the video in Panel1 (left) and the channel list in
                        // Panel2 (right).
                        this.SplitContainer.Panel1.Controls.Add(this.VLC);
                        this.SplitContainer.Panel2.Controls.Add(this.NB_NavigationBar);
                    }
                }
                else
                {
                    // La liste des chaines à gauche, la vidéo à droite
                    if (!this.SplitContainer.Panel1.Controls.Contains(this.NB_NavigationBar))
                    {
                        // Vertical split with the channel list in Panel1 (left) and the video in
                        // Panel2 (right).
                        this.SplitContainer.Panel1.Controls.Add(this.NB_NavigationBar);
                        this.SplitContainer.Panel2.Controls.Add(this.VLC);
                    }
                }
            }

            // The layout is recorded in the current mode's settings only after the controls have
            // been placed, so a request refused in full screen leaves the stored value untouched.
            this.m_ConfigurationModeCourant.ModeOrganisation = nxMode;
        }

        #endregion

        #region Action sur le contenu de la fenêtre

        /// <summary>
        /// Action qui change une chaine
        /// </summary>
        public void ActionChangerChaine(uint canal, string groupedechaine)
        {
            // The group is changed before searching by number so that the canal lookup runs over
            // the channels GrilleChaines holds after the group switch, not over the previous
            // group's list.
            this.ActionChangerGroupeDeChaine(groupedechaine);
            this.ActionChangerChaine((int)canal);
        }

        /// <summary>
        /// Action qui change une chaine
        /// </summary>
        public void ActionChangerChaine(int canal)
        {
            // Linear search over the loaded channels in list order; index tracks the position, and
            // the first channel whose Canal matches becomes current. Example: channels with Canal
            // 1, 2, 4 and canal 4 gives index 2. No match leaves the selection unchanged.
            int index = 0;
            foreach (FreeMultiPosteTV.ChainesChaine chaine in this.GrilleChaines.Chaines.Chaine)
            {
                if (chaine.Canal == canal)
                {// Si c'est la chaine recherchée
                    // On selectionne la chaine
                    this.GrilleChaines.IndiceChaineCourrante = index;
                    break;
                }
                index++;
            }
        }

        /// <summary>
        /// Action qui change une chaine
        /// </summary>
        public void ActionChangerChaine(string debutNom)
        {
            // A null or empty prefix is ignored. Without this check, StartsWith("") would be true
            // for every description and the first channel would always be selected.
            if (debutNom == null || debutNom == string.Empty)
            {
                return;
            }
            // Both sides are lowered with the current culture, so matching ignores case. Example:
            // "fra" matches a description "France 2". The first match in list order wins, even if
            // a later name fits better.
            debutNom = debutNom.ToLower();

            int index = 0;
            foreach (FreeMultiPosteTV.ChainesChaine chaine in this.GrilleChaines.Chaines.Chaine)
            {
                if (chaine.Description.ToLower().StartsWith(debutNom))
                {// Si c'est la chaine recherchée
                    // On selectionne la chaine
                    this.GrilleChaines.IndiceChaineCourrante = index;
                    break;
                }
                index++;
            }
        }

        /// <summary>
        /// Mettre à jour la barre d'état en fonction de la télé en cours
        /// </summary>
        private void ActionMettreAJourBarreEtat()
        {
            // Nothing is updated while there is no current channel or while the status bar is
            // hidden. The labels then keep their old text until ActionAfficherBarreEtat(true)
            // calls this method again.
            if ((this.GrilleChaines.ChaineCourrante == null) || (!this.m_BarreEtatActive))
            {
                return;
            }

            // The chaineInvalide out value is required by the collector's methods but is not read
            // in this method.
            bool chaineInvalide = false;

            // Recuperer l'emission actuel de la chaine
            FreeMultiPosteTV.ProgrammeTVEmission emission = this.m_CollecteurPrgmTV.RecupererEmissionActuelle(this.GrilleChaines.ChaineCourrante, out chaineInvalide);
            if (emission != null)
            {
                // The progress value is an unsigned percentage from the collector, shown after the
                // title, for example "Journal (45%)".
                uint avancement = this.m_CollecteurPrgmTV.RecupererAvancement(emission);

                this.toolStripStatusLabelProgramme.Text = emission.Titre + " (" + avancement.ToString() + "%)";

                // Recuperer l'emission suivante de la chaine
                FreeMultiPosteTV.ProgrammeTVEmission emissionSuivante = this.m_CollecteurPrgmTV.RecupererEmissionSuivante(this.GrilleChaines.ChaineCourrante, out chaineInvalide);
                // The next programme is only looked up when a current one exists; otherwise both
                // labels are cleared below.
                if (emissionSuivante != null)
                {
                    this.toolStripStatusLabelProgrammeSuivant.Text = emissionSuivante.Titre;
                }
                else
                {
                    // Cleared so that a title left over from a previously shown channel does not
                    // stay next to the new one.
                    this.toolStripStatusLabelProgrammeSuivant.Text = string.Empty;
                }

            }
            else
            {
                this.toolStripStatusLabelProgramme.Text = string.Empty;
                this.toolStripStatusLabelProgrammeSuivant.Text = string.Empty;
            }

            // The channel name label is updated whether or not programme data was found.
            this.toolStripStatusLabelNomChaine.Text = this.GrilleChaines.ChaineCourrante.Description;


        }


        /// <summary>
        /// Action lorsqu'un appui sur l'affichage le programme et la chaine
        /// </summary>
        [AttributMethodeAction("AfficherProgrammeEtChaine", "Affiche le programme en cours et la chaine", true, false, false, 'I')]
        public void ActionAfficherProgrammeEtChaine()
        {
            // Without a current channel the OSD and status bar are left exactly as they were.
            if (this.GrilleChaines.ChaineCourrante == null)
            {
                return;
            }

            // Affichage de la chaine
            this.m_ManageurOSD.Afficher(TypeOSD.Chaine, this.GrilleChaines.ChaineCourrante.Description);

            // As in ActionMettreAJourBarreEtat, the out flag is filled by the collector but never
            // read here.
            bool chaineInvalide = false;

            // Recuperer l'emission actuel de la chaine
            FreeMultiPosteTV.ProgrammeTVEmission emission = this.m_CollecteurPrgmTV.RecupererEmissionActuelle(this.GrilleChaines.ChaineCourrante, out chaineInvalide);
            string Message = string.Empty;
            if (emission != null)
            {
                uint avancement = this.m_CollecteurPrgmTV.RecupererAvancement(emission);
                // The OSD text is the title, the subtitle in parentheses when it is not empty,
                // then the progress on a second line. Example: title "Météo" with an empty
                // subtitle and 12 percent gives "Météo " followed by a newline and "12%".
                Message = string.Format("{0} {1}\n{2}", emission.Titre, (emission.SousTitre == string.Empty ? "" : "(" + emission.SousTitre + ")"), avancement.ToString() + "%");
                // Affichage de l'emission
                this.m_ManageurOSD.Afficher(TypeOSD.Programme, Message);
                // Unlike ActionMettreAJourBarreEtat, this writes the status bar labels even while
                // the status bar is hidden, so they are current when it is shown again.
                this.toolStripStatusLabelProgramme.Text = emission.Titre + " (" + avancement.ToString() + "%)";

                // Recuperer l'emission suivante de la chaine
                FreeMultiPosteTV.ProgrammeTVEmission emissionSuivante = this.m_CollecteurPrgmTV.RecupererEmissionSuivante(this.GrilleChaines.ChaineCourrante, out chaineInvalide);
                if (emissionSuivante != null)
                {
                    // Affichage de l'emission
                    this.m_ManageurOSD.Afficher(TypeOSD.ProgrammeSuivant, emissionSuivante.Titre);
                    this.toolStripStatusLabelProgrammeSuivant.Text = emissionSuivante.Titre;
                }
                else
                {
                    // Hides the next-programme OSD so a value shown for an earlier channel does
                    // not stay on screen.
                    this.m_ManageurOSD.Masquer(TypeOSD.ProgrammeSuivant);
                    this.toolStripStatusLabelProgrammeSuivant.Text = string.Empty;
                }

            }
            else
            {
                // Masquer l'affichage de l'emission
                this.m_ManageurOSD.Masquer(TypeOSD.Programme);
                this.m_ManageurOSD.Masquer(TypeOSD.ProgrammeSuivant);
                this.toolStripStatusLabelProgramme.Text = string.Empty;
            }

            // Mettre à jour la barre d'état pour les programmes
            this.toolStripStatusLabelNomChaine.Text = this.GrilleChaines.ChaineCourrante.Description;


        }

        [AttributMethodeAction("ChargerListeDesChaines", "Recharger la liste des chaines")]
        public void ActionChargerListeDesChaines()
        {
            // Reloads the grid from the currently selected channel file without changing group or
            // pane.
            this.GrilleChaines.ChargerChaines();
        }

        #endregion

        #region Son

        /// <summary>
        /// Action lorsqu'un appui sur le bouton muet off/on
        /// </summary>
        [AttributMethodeAction("InverserMuet", "Muet On/off", true, false, false, 'M')]
        public void ActionInverserMuet()
        {
            // The toggle reads the player's own Muet state, so it stays consistent even when mute
            // was changed through ActionMuet or another path.
            this.ActionMuet(!this.VLC.Muet);
        }

        public void ActionMuet(bool muet)
        {
            this.VLC.Muet = muet;
            // Buttons are refreshed after the player state changes so their checked state reflects
            // the new value.
            this.RafraichirBoutons();
        }




        #endregion

        #region Action sur le plein écran

        /// <summary>
        /// Descripteur pour le plein écran
        /// </summary>
        /// <param name="actif"></param>
        public void ActionPleinEcran(bool actif)
        {
            // Leaving full screen through this method goes straight to ModePrecedent, without the
            // fallback ActionModePrecedent applies when the previous mode equals the current one.
            if (actif)
            {
                // passage en mode plein écran
                this.ActionChangerMode(Configuration.ModeAffichage.ModePleinEcran, false);
            }
            else
            {
                // Retour au dernier mode
                this.ActionChangerMode(this.m_Configuration.ModePrecedent, false);
            }
        }
        #endregion

        #region Augmenter/Diminuer Volume

        /// <summary>
        /// Action d'augmentation du volume
        /// </summary>
        [AttributMethodeAction("AugmenterVolume", "Augmenter le volume", true, false, false, '+')]
        public void ActionAugmenterVolume()
        {
            // The step comes from IncrementationVolume. No bound is checked here, so any clamping
            // is left to the VLC.Volume setter. Only the buttons are refreshed, not the volume
            // track bars.
            this.VLC.Volume += this.m_Configuration.IncrementationVolume;
            this.RafraichirBoutons();
        }

        /// <summary>
        /// Action de diminution du volume
        /// </summary>
        [AttributMethodeAction("DiminuerVolume", "Diminuer le volume", true, false, false, '-')]
        public void ActionDiminuerVolume()
        {
            // Mirror of the increase action: subtracts the same configured step and refreshes the
            // buttons but not the track bars.
            this.VLC.Volume -= this.m_Configuration.IncrementationVolume;
            this.RafraichirBoutons();
        }

        /// <summary>
        /// Action Volume x %
        /// </summary>
        /// <param name="res">Volume</param>
        private void ActionVolume(int res)
        {
            // Unlike the step actions, setting an absolute volume also refreshes the two track
            // bars through RafraichirBoutonsVolume.
            this.VLC.Volume = res;
            this.RafraichirBoutons();
            this.RafraichirBoutonsVolume();
        }
        #endregion



        #region Action sur le Premier plan

        /// <summary>
        /// Action lorsqu'un appui sur le Premier plan on off
        /// </summary>
        [AttributMethodeAction("PremierPlan", "Fenêtre toujours au premier plan oui/non", true, false, false, 'T')]
        public void ActionInverserPremierPlan()
        {
            // The current topmost state is read from the per-mode settings, not from the form, so
            // toggling starts from the value stored for the active display mode.
            this.ActionPremierPlan(!this.m_ConfigurationModeCourant.ToujoursDevant);
        }

        private void ActionPremierPlan(bool p)
        {
            // The form flag and the stored setting are set together so later toggles and mode
            // reloads agree with what is on screen.
            this.TopMost = p;
            this.m_ConfigurationModeCourant.ToujoursDevant = p;

            // The status label and an OSD message both report the new state, so the change is
            // visible even when the status bar is hidden.
            if (p)
            {
                this.toolStripStatusLabelPremierPlan.Text = "Premier plan";
                this.m_ManageurOSD.Afficher(TypeOSD.Etat, "Premier plan activé");
            }
            else
            {
                this.toolStripStatusLabelPremierPlan.Text = "Normal";
                this.m_ManageurOSD.Afficher(TypeOSD.Etat, "Premier plan désactivé");
            }
            this.RafraichirBoutons();
        }
        #endregion

        #region Action sur la barre d'état

        /// <summary>
        /// Action lors de l'affichage de la barre d'état
        /// </summary>
        [AttributMethodeAction("AfficherBarreEtat", "Afficher la barre d'état oui/non", true, false, false, 'E')]
        public void ActionAfficherBarreEtat()
        {
            // The status bar toggle is driven by the m_BarreEtatActive field, which the
            // two-argument overload keeps in step with StatusStrip.Visible.
            this.ActionAfficherBarreEtat(!this.m_BarreEtatActive);
        }

        private void ActionAfficherBarreEtat(bool p)
        {
            this.StatusStrip.Visible = p;
            this.m_BarreEtatActive = p;
            // The refresh must come after m_BarreEtatActive is set, because
            // ActionMettreAJourBarreEtat returns early while the flag is false. Showing the bar
            // therefore immediately fills labels that may have gone stale while it was hidden.
            this.ActionMettreAJourBarreEtat();
            this.RafraichirBoutons();
        }
        #endregion

        #region Action sur le parcours des chaines

        /// <summary>
        /// Action lors du changement de chaine vers la suivante
        /// </summary>
        [AttributMethodeAction("ChaineSuivante", "Aller à la chaine suivante", false, false, false, '+')]
        public void ActionChaineSuivante()
        {
            // Moving through channels is delegated to the grid; this file does not handle
            // wrap-around at either end of the list.
            this.GrilleChaines.ChaineSuivante();
        }

        /// <summary>
        /// Action lors du changement de chaine vers la précédente
        /// </summary>
        [AttributMethodeAction("ChainePrecedente", "Aller à la chaine précédent", false, false, false, '-')]
        public void ActionChainePrecedente()
        {
            this.GrilleChaines.ChainePrecedente();
        }

        /// <summary>
        /// Action lors du changement sur la derniere chaine
        /// </summary>
        [AttributMethodeAction("DerniereChaineRegardee", "Aller à la dernière chaine regardée", true, false, false, 'D')]
        public void ActionDerniereChaineRegardee()
        {
            // Returning to the last watched channel is tracked by GrilleChaines, not by this form.
            this.GrilleChaines.DerniereChaine();
        }
        #endregion

        #region Action PiP

        /// <summary>
        /// Action pour afficher/masquer la fenetre Picture in Picture
        /// </summary>
        [AttributMethodeAction("ActiverDesactiverPiP", "Activer/désactiver le PiP")]
        private void ActionActiverDesactiverPiP()
        {
            // The m_PiPActive flag chooses between showing and hiding the picture-in-picture
            // window.
            if (!this.m_PiPActive)
            {
                this.AfficherPIP();
            }
            else
            {
                this.MasquerPiP();
            }
        }
        #endregion

        #region Action sur l'aspect

        /// <summary>
        /// Action lors du changement d'aspect ration
        /// </summary>
        [AttributMethodeAction("CycleAspectRatio", "Changer l'aspect ratio de l'image", true, false, false, 'A')]
        public void ActionCycleAspectRatio()
        {
            // The aspect ratio cycles by integer arithmetic over the enum: with N names, value N-1
            // wraps to 0. Example with seven names: 6 gives (6+1)%7 = 0. This relies on the enum
            // values being numbered 0 to N-1, and the starting value is read from
            // m_Configuration.Aspect.
            int count = Enum.GetNames(typeof(VLC.VLC.Aspect)).Length;
            int asp = (int)this.m_Configuration.Aspect;
            asp = (asp + 1) % count;
            this.ActionChangerAspectRatio((VLC.VLC.Aspect)asp);
        }
        #endregion

        #region Action sur le rognage

        /// <summary>
        /// Action lors du changement de rognage
        /// </summary>
        [AttributMethodeAction("CycleCrop", "Changer le rognage de l'image", true, false, false, 'Z')]
        public void ActionCycleCrop()
        {
            // Same cycling rule as the aspect ratio, applied to the Rognage enum and starting from
            // m_Configuration.Rognage.
            int count = Enum.GetNames(typeof(VLC.VLC.Rognage)).Length;
            int rog = (int)this.m_Configuration.Rognage;
            rog = (rog + 1) % count;
            this.ActionChangerCrop((VLC.VLC.Rognage)rog);
        }

        /// <summary>
        /// Action pour changer le format de l'écran
        /// </summary>
        /// <param name="aspect">nouveau format</param>
        private void ActionChangerAspectRatio(FreeMultiPosteTV.VLC.VLC.Aspect aspect)
        {
            string message;

            // Each known aspect gets a readable OSD message. An unlisted value gets an empty
            // message but is still passed to the player below.
            switch (aspect)
            {
                case FreeMultiPosteTV.VLC.VLC.Aspect.Aucun:
                    message = "Aucun aspect";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_1_1:
                    message = "Aspect 1:1";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_4_3:
                    message = "Aspect 4:3";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_16_9:
                    message = "Aspect 16:9";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_16_10:
                    message = "Aspect 16:10";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_221_100:
                    message = "Aspect 221:100";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Aspect.aspect_5_4:
                    message = "Aspect 5:4";
                    break;
                default:
                    message = string.Empty;
                    break;
            }
            // The OSD message is shown before the player is asked to change aspect, so it appears
            // even if that call takes time.
            this.m_ManageurOSD.Afficher(TypeOSD.Etat, message);
            this.VLC.ChangerAspect(aspect);
        }

        /// <summary>
        /// Action pour changer le rognage de l'écran
        /// </summary>
        /// <param name="rognage">nouveau rognage</param>
        private void ActionChangerCrop(FreeMultiPosteTV.VLC.VLC.Rognage rognage)
        {
            string message;

            // Same mapping pattern as the aspect ratio: one message per known crop value and an
            // empty message otherwise, with the value always forwarded to VLC.ChangerRognage.
            switch (rognage)
            {
                case FreeMultiPosteTV.VLC.VLC.Rognage.Aucun:
                    message = "Aucun rognage";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_1_1:
                    message = "Rognage 1:1";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_4_3:
                    message = "Rognage 4:3";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_16_9:
                    message = "Rognage 16:9";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_16_10:
                    message = "Rognage 16:10";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_221_100:
                    message = "Rognage 221:100";
                    break;
                case FreeMultiPosteTV.VLC.VLC.Rognage.rognage_5_4:
                    message = "Rognage 5:4";
                    break;
                default:
                    message = string.Empty;
                    break;
            }
            this.m_ManageurOSD.Afficher(TypeOSD.Etat, message);
            this.VLC.ChangerRognage(rognage);
        }
        #endregion

        #region Grille des chaines

        /// <summary>
        /// Action pour afficher la grille des chaines
        /// </summary>
        [AttributMethodeAction("InverserAfficherGrilleChaines", "Afficher la liste des chaines oui/non", true, false, false, 'L')]
        public void ActionInverserAfficherGrilleChaines()
        {
            // In full screen there is no side panel to collapse, so this action hides or shows the
            // whole form instead. The window is first returned to Normal state so that a minimized
            // or maximized window reappears normally.
            if (this.m_Configuration.ModeAffichage == Configuration.ModeAffichage.ModePleinEcran)
            {
                if (this.WindowState != FormWindowState.Normal)
                    this.WindowState = FormWindowState.Normal;

                this.Visible = !this.Visible;
            }
            else
            {
                this.ActionAfficherGrilleChaines(!this.m_ConfigurationModeCourant.AfficherListeChaine);
            }
        }

        /// <summary>
        /// Action pour afficher la grille des chaines
        /// </summary>
        /// <param name="etat">boolean</param>
        private void ActionAfficherGrilleChaines(bool etat)
        {
            // Guards the direct call path as well: the list panel is never collapsed or expanded
            // while in full screen.
            if (this.m_Configuration.ModeAffichage == Configuration.ModeAffichage.ModePleinEcran)
            {
                return;
            }

            // The panel holding the list depends on the layout: if the video is in Panel1, the
            // list is in Panel2, otherwise the list is in Panel1. Control.Contains also finds the
            // video when it is nested deeper.
            if (this.SplitContainer.Panel1.Contains(this.VLC))
            {
                // A collapsed value equal to etat means the panel is in the wrong state. Example:
                // etat true (show) with Panel2Collapsed true sets it to false; if it is already
                // false, nothing is assigned.
                if (this.SplitContainer.Panel2Collapsed == etat)
                {
                    this.SplitContainer.Panel2Collapsed = !etat;
                }
            }
            else
            {
                if (this.SplitContainer.Panel1Collapsed == etat)
                {
                    this.SplitContainer.Panel1Collapsed = !etat;
                }
            }

            // The visibility is stored in the current mode's settings so
            // ActionInverserAfficherGrilleChaines toggles from it next time.
            this.m_ConfigurationModeCourant.AfficherListeChaine = etat;
            this.RafraichirBoutons();
        }
        #endregion

        /// <summary>
        /// Action pour vider le cache des programmes TV
        /// </summary>
        [AttributMethodeAction("ViderCacheDesProgrammesTV", "Vider le cache des programmes TV")]
        public void ActionViderCacheDesProgrammesTV()
        {
            // A failure while emptying the cache is reported in an error box and the success
            // message is skipped by the return.
            try
            {
                this.m_CollecteurPrgmTV.ViderCache();
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Erreur pendant la suppression du cache :\n" + e.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(this, "Le cache des programmes TV a été vidé.", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Action pour ouvrir l'editeur de groupes de chaines favoris
        /// </summary>
        [AttributMethodeAction("OuvrirEditeurDeGroupeDeChaines", "Ouvrir l'éditeur des groupes de chaines favoris")]
        public void ActionOuvrirEditeurDeGroupeDeChaines()
        {
            // The navigation panel's group state is saved before the editor opens, so the editor
            // starts from what the panel currently shows.
            this.SauvegarderGroupesDeChainesInvisibleDansPanneauNavigation();
            this.GrilleChaines.OuvrirEditeurGroupesDeChaines();
        }

        /// <summary>
        /// Action pour ouvrir l'editeur de création d'un groupe de chaines favoris
        /// </summary>
        [AttributMethodeAction("OuvrirEditeurAjoutDUnGroupeDeChaines", "Ouvrir l'éditeur de création d'un groupe de chaines favoris")]
        private void OuvrirEditeurAjoutDUnGroupeDeChaines()
        {
            // Same order as for the group editor: save the navigation panel state first, then open
            // the creation editor.
            this.SauvegarderGroupesDeChainesInvisibleDansPanneauNavigation();
            this.GrilleChaines.OuvrirEditeurAjoutDUnGroupeDeChaines();
        }

        /// <summary>
        /// Action pour ouvrir le formulaire de configuration
        /// </summary>
        [AttributMethodeAction("OuvrirLeFormulaireDeConfiguration", "Ouvrir le formulaire de configuration")]
        public void ActionOuvrirLeFormulaireDeConfiguration()
        {
            // The form receives the live configuration object, so its edits act directly on
            // m_Configuration. The form is modal and inherits topmost so it is not hidden behind
            // the main window.
            FreeMultiPosteTV.Configuration.FRM_Configuration fConfig = new FreeMultiPosteTV.Configuration.FRM_Configuration();
            fConfig.Configuration = this.m_Configuration;
            if (this.TopMost)
            {
                fConfig.TopMost = true;
            }
            fConfig.ShowDialog();
            // After the dialog closes, whatever its result, the guide toolbar list and the
            // configuration are reloaded so changes made in the form take effect.
            this.ChargerListeGuidesTVSurToolBar();

            this.RechargerConfiguration();
        }

        #region Action sur les enregistrements
        /// <summary>
        /// Création d'un enregistrement
        /// </summary>
        [AttributMethodeAction("CreerUnEnregistrement", "Création d'un enregistrement", true, false, false, 'N')]
        public void ActionCreerUnEnregistrement()
        {
            // Modal creation form, given the channel groups and the current group file so the new
            // recording starts on the channel list being watched.
            FRM_AjouterEnregistrement fEnr = new FRM_AjouterEnregistrement();
            fEnr.TopMost = this.TopMost;

            fEnr.GroupeChaines = this.GrilleChaines.RecupererListeGroupesDesChaines();
            fEnr.Ouvrir_NouvelEnregistrement(this.m_Configuration.ConfigurationChaines.FichierChainesCourant);
            fEnr.ShowDialog();
        }

        /// <summary>
        /// Afficher le formulaire de gestion des enregistrements 
        /// </summary>
        [AttributMethodeAction("GererLesEnregistrement", "Affiche le formulaire de gestion des enregistrements")]
        public void ActionGererLesEnregistrement()
        {
            // Non-modal management form sharing the live configuration and channel grid, so the
            // main window stays usable while it is open.
            FRM_Enregistrements fEnr = new FRM_Enregistrements();
            fEnr.TopMost = this.TopMost;
            fEnr.Configuration = this.m_Configuration;
            fEnr.GrilleChaines = this.GrilleChaines;
            fEnr.GroupeChaines = this.GrilleChaines.RecupererListeGroupesDesChaines();
            fEnr.GroupeChainesSelectionne = this.m_Configuration.ConfigurationChaines.FichierChainesCourant;
            fEnr.Show();
        }

        #endregion

        #region Action sur les programmes TV

        /// <summary>
        /// Action pour arréter la collecte des programmes TV
        /// </summary>
        [AttributMethodeAction("ArreterAcquisitionProgrammmesTV", "Arrêter l'acquisition des programmes TV")]
        public void ActionArreterAcquisitionProgrammmesTV()
        {
            // Stopping is only requested while an acquisition is running, so repeating the action
            // has no effect.
            if (!this.m_CollecteurPrgmTV.AcquisitionEstTerminee)
            {
                this.m_CollecteurPrgmTV.Arreter();
            }
        }

        /// <summary>
        /// Action pour démarrer la collecte des programmes TV
        /// </summary>
        [AttributMethodeAction("DemarrerAcquisitionProgrammmesTV", "Démarrer l'acquisition des programmes TV")]
        public void ActionDemarrerAcquisitionProgrammmesTV()
        {
            // Restarting is only allowed once the previous acquisition has finished, which avoids
            // two acquisitions running together.
            if (this.m_CollecteurPrgmTV.AcquisitionEstTerminee)
            {
                this.m_CollecteurPrgmTV.Demarrer(0);
            }
        }
        #endregion

        /// <summary>
        /// Action pour quitter l'application
        /// </summary>
        [AttributMethodeAction("Quitter", "Quitter le programme")]
        private void ActionQuitter()
        {
            // Closing the main form is also the path used after a recording ends in
            // QuitterApplication mode.
            this.Close();
        }

        #region Action guide TV

        /// <summary>
        /// Action pour afficher le guide TV
        /// </summary>
        [AttributMethodeAction("AfficherLeGuideTV", "Afficher le guide TV", true, false, false, 'G')]
        public void ActionAfficherLeGuideTV()
        {
            // The guide form is non-modal and shares the guide manager. The FormClosed handler is
            // attached after Show, before the form can close.
            FRM_GuideTV fGuideTV = new FRM_GuideTV();
            fGuideTV.TopMost = this.TopMost;
            fGuideTV.ManageurGuideTV = this.m_ManageurGuidesTV;
            fGuideTV.Show();
            fGuideTV.FormClosed += new FormClosedEventHandler(form_FormClosed);
        }

        #endregion

        #region Action sur arrêt d'enregistrement
        /// <summary>
        /// Action pour arrêter l'enregistrement en cours
        /// </summary>
        [AttributMethodeAction("ArreterEnregistrement", "Arrêter l'enregistrement en cours", true, true, false, 'A')]
        public void ActionArreterEnregistrement()
        {
            // Does nothing when no recording is in progress, so the shortcut is harmless
            // otherwise.
            if (!this.VLC.EnregistrementEnCours)
            {
                return;
            }


            this.m_ManageurOSD.Afficher(TypeOSD.Etat, "Arrêt de l'enregistrement...");

            // Arrêter le timer d'arret d'enregistrement
            this.TimerGestionEnregistement.Stop();

            // Retirer l'effet désactiver arrêt automatique
            this.ActionDesactiverArretEnregistementAutomatique();

            // Arrêter l'enregistrement
            this.VLC.ArreterEnregistrement(this.m_Configuration.ConfigurationEnregistements.DossierParDefautEnregistrements + "\\" + this.m_NomEnregistrementEnCours);

            // Rafraichir les boutons
            this.RafraichirBoutonsEnregistrement();

            // Affichage de la fin de l'enregistrement
            this.m_ManageurOSD.Afficher(TypeOSD.Etat, "Enregistrement terminé");
            // The grid colour returns to blue once the recording has ended.
            this.GrilleChaines.ModeCouleur = GrilleChaines.ModeCouleurGrille.Bleu;

            // On regarde si l'on doit quitter/eteindre/mettre en veille l'application
            switch (this.m_ModeArretEnregistrement)
            {
                case ControleArretAutomatique.ModeApresArret.QuitterApplication:
                    this.ActionQuitter();
                    break;
                case ControleArretAutomatique.ModeApresArret.MettreEnVeille:
                    this.ActionMettreEnVeilleOrdinateur();
                    break;
                case ControleArretAutomatique.ModeApresArret.Eteindre:
                    this.ActionEteindreOrdinateur();
                    break;
                case ControleArretAutomatique.ModeApresArret.NeRienFaire:
                default:
                    break;
            }
        }

        [AttributMethodeAction("EteindreOrdinateur", "Eteindre l'ordinateur")]
        public void ActionEteindreOrdinateur()
        {
            try
            {
                // ForcerArret from the configuration is passed with the shutdown request; any
                // exception is shown to the user instead of being propagated.
                WindowsController.ExitWindows(RestartOptions.ShutDown, this.m_Configuration.ForcerArret);
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Impossible d'arrêter l'ordinateur :\n" + e.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [AttributMethodeAction("MettreEnVeilleOrdinateur", "Mettre en veille l'ordinateur")]
        public void ActionMettreEnVeilleOrdinateur()
        {
            try
            {
                // Same call as shutdown but with Suspend, so errors are reported in the same way.
                WindowsController.ExitWindows(RestartOptions.Suspend, this.m_Configuration.ForcerArret);
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Impossible de mettre eb veille l'ordinateur :\n" + e.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Action sur les groupes de chaines

        /// <summary>
        /// Action pour changer le groupe de chaine associé à la grille
        /// </summary>
        /// <param name="nom">nom du groupe de chaines</param>
        private void ActionChangerGroupeDeChaine(string nom)
        {
            // Avant de remplir le groupe on vérifie que l'on n'est pas sur
            // le panneau des audiences
            if ((NB_NavigationBar.SelectedPane != null) &&
                (NB_NavigationBar.SelectedPane.Name == "Audience15Freebox"))
            {
                if (this.m_FormulaireCharge)
                {
                    this.GrilleAudienceFreebox.DemarrerAcquisition();
                }
                return;
            }
            this.GrilleAudienceFreebox.ArreterAcquisition();


            // Looks for a pane whose text equals the group name, ignoring case, that is not
            // already selected. Selecting it and returning means the group file and channel list
            // are not changed here. When the matching pane is already selected, or none matches,
            // the loop falls through and the group is loaded below.
            for (int i = 0; i < this.NB_NavigationBar.Controls.Count; i++)
            {
                if ((string.Compare(this.NB_NavigationBar.Controls[i].Text, nom, true) == 0)
                    && ((NavigationPane)this.NB_NavigationBar.SelectedPane != (NavigationPane)this.NB_NavigationBar.Controls[i]))
                {
                    this.NB_NavigationBar.SelectedPane = (NavigationPane)this.NB_NavigationBar.Controls[i];
                    return;
                }
            }

            // Records the group as the current channel file before reloading, so ChargerChaines
            // and later recording forms use it.
            this.m_Configuration.ConfigurationChaines.FichierChainesCourant = nom;

            if (this.NB_NavigationBar.SelectedPane != null)
            {
                // The single grid control is moved into the selected pane, because adding it
                // reparents it from whichever pane held it before.
                this.NB_NavigationBar.SelectedPane.Controls.Add(this.GrilleChaines);
            }
            this.GrilleChaines.ChargerChaines();

            // Rafraichissement eventuelle de la liste des chaines de la fenêtre PiP
            if (this.m_FenetrePiP != null)
            {
                // The picture-in-picture window, when open, is given the newly loaded channel list
                // so both windows offer the same channels.
                this.m_FenetrePiP.Chaines = this.GrilleChaines.Chaines;
            }
        }

        #endregion

        #endregion

    }
}
