/*
 * Builds the main window's runtime objects and switches the window between normal, minimal and
 * full-screen display modes. PreLoad has to run before the Load event. It reads the configuration
 * and the command-line arguments, then creates the programme collector, both channel grids, the
 * OSD manager, the input hook and the typing timer, and picks the starting mode. The Load handler
 * then restores the window, starts the channel or a recording, and can post the switch to full
 * screen. ActionChangerMode saves the outgoing mode's layout, sets the window chrome and reloads
 * the incoming mode's stored layout. In full screen a global input hook turns double-clicks into
 * leaving full screen and typed text into channel changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.Theme;
using FreeMultiPosteTV.Properties;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.Raccourcis;
using FreeMultiPosteTV.ChoixCanal;
using FreeMultiPosteTV.UserActivityHook;
using FreeMultiPosteTV.ProgrammeTV;
using FreeMultiPosteTV.GuideTV;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.AudienceFreebox;
using FreeMultiPosteTV.LigneDeCommande;

namespace FreeMultiPosteTV
{
    public partial class FRM_Principale : Form
    {
        /// <summary>
        /// Only the designer controls are built here. PreLoad creates the grids, the OSD manager
        /// and the mode settings that the Load handler reads.
        /// </summary>
        public FRM_Principale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PreLoad and the Load handler both read these arguments, so they are expected to be
        /// assigned before either runs.
        /// </summary>
        public ArgumentsApplication ArgumentsLigneDeCommande
        {
            get { return m_ArgumentsLigneDeCommande; }
            set { m_ArgumentsLigneDeCommande = value; }
        }

        /// <summary>
        /// Pushes edited settings onto controls that already exist, without rebuilding them. The
        /// collector gets only its new settings; the collector object chosen in PreLoad stays in
        /// place.
        /// </summary>
        private void RechargerConfiguration()
        {
            TimerRafraichirBarreEtat.Interval = m_Configuration.ConfigurationChaines.IntervalRafraichissementListe;
            volumetoolStripTrackBar.TrackBar.SmallChange = m_Configuration.IncrementationVolume;
            // The large step is twice the small one, e.g. an increment of 5 moves the bar by 5 per
            // arrow key and by 10 per page key.
            volumetoolStripTrackBar.TrackBar.LargeChange = m_Configuration.IncrementationVolume * 2;
            volumetoolStripTrackBar2.TrackBar.SmallChange = m_Configuration.IncrementationVolume;
            volumetoolStripTrackBar2.TrackBar.LargeChange = m_Configuration.IncrementationVolume * 2;

            FreeMultiPosteTV.VLC.VLC.NomFenetreVLCPleinEcran = m_Configuration.NomFenetreVLCPleinEcran;

            GrilleChaines.Configuration = m_Configuration;

            m_CollecteurPrgmTV.Configuration = m_Configuration.ConfigAcquisitionProgrammes;
            GrilleAudienceFreebox.Configuration = m_Configuration;
            this.ShowInTaskbar = m_Configuration.AfficherDansLaBarreDesTaches;
        }

        public void PreLoad()
        {
            // Sets the UI texts of the Eyefinder toolbar control before any pane or button is
            // built.
            TD.Eyefinder.EyefinderLanguage.AddRemoveButtonsText = "Ajouter ou supprimer des boutons";
            TD.Eyefinder.EyefinderLanguage.MoreButtonsText = "Afficher plus de boutons";
            TD.Eyefinder.EyefinderLanguage.FewerButtonsText = "Afficher moins de boutons";
            TD.Eyefinder.EyefinderLanguage.PaneOptionsText = "Gérer les groupes de chaînes";
            TD.Eyefinder.EyefinderLanguage.ConfigureButtonsText = "Configurer les boutons";

            // DefinirConfigurationModeCourant reads ModeAffichage from this instance, so it must
            // come after the assignment and before anything uses m_ConfigurationModeCourant.
            m_Configuration = FreeMultiPosteTV.Configuration.Configuration.Instance;
            DefinirConfigurationModeCourant();
            FreeMultiPosteTV.Theme.ManageurThemes.AppliquerTheme(m_Configuration.NomThemeChoisi, m_Configuration);
            ToolStripContainer.ChargerLesEtats(m_Configuration.AgencementBarresDOutils);

            // The status strip's visibility is taken from the saved toolbar layout of the current
            // mode, keyed by the mode's name.
            m_BarreEtatActive = ToolStripContainer.BarreOutilVisible(m_Configuration.ModeAffichage.ToString(), "StatusStrip");

            // Volume runs from 0 to 100 with ticks every 25, so ticks appear at 0, 25, 50, 75 and
            // 100.
            volumetoolStripTrackBar.TrackBar.Maximum = 100;
            volumetoolStripTrackBar.TrackBar.SmallChange = m_Configuration.IncrementationVolume;
            volumetoolStripTrackBar.TrackBar.LargeChange = m_Configuration.IncrementationVolume * 2;
            volumetoolStripTrackBar.TrackBar.TickFrequency = 25;
            volumetoolStripTrackBar.TrackBar.TickStyle = TickStyle.BottomRight;

            volumetoolStripTrackBar2.TrackBar.Maximum = 100;
            volumetoolStripTrackBar2.TrackBar.SmallChange = m_Configuration.IncrementationVolume;
            volumetoolStripTrackBar2.TrackBar.LargeChange = m_Configuration.IncrementationVolume * 2;
            volumetoolStripTrackBar2.TrackBar.TickFrequency = 25;
            volumetoolStripTrackBar2.TrackBar.TickStyle = TickStyle.BottomRight;

            navigationEnrToolStripTrackBar.TrackBar.Maximum = 100;
            navigationEnrToolStripTrackBar.TrackBar.SmallChange = 10;
            navigationEnrToolStripTrackBar.TrackBar.LargeChange = 20;
            navigationEnrToolStripTrackBar.TrackBar.TickFrequency = 25;
            navigationEnrToolStripTrackBar.TrackBar.TickStyle = TickStyle.BottomRight;
            // Both recording-navigation bars start at their end value, 100.
            navigationEnrToolStripTrackBar.TrackBar.Value = 100;

            navigationEnrToolStripTrackBar2.TrackBar.Maximum = 100;
            navigationEnrToolStripTrackBar2.TrackBar.SmallChange = 10;
            navigationEnrToolStripTrackBar2.TrackBar.LargeChange = 20;
            navigationEnrToolStripTrackBar2.TrackBar.TickFrequency = 25;
            navigationEnrToolStripTrackBar2.TrackBar.TickStyle = TickStyle.BottomRight;
            navigationEnrToolStripTrackBar2.TrackBar.Value = 100;
            // The collector type is fixed here for the life of the form; the guide manager below
            // is told which kind was chosen.
            if (m_Configuration.ConfigAcquisitionProgrammes.UtiliserXMLTV)
            {
                m_CollecteurPrgmTV = new CollecteurProgrammesTV_XMLTV();
            }
            else
            {
                m_CollecteurPrgmTV = new CollecteurProgrammesTV_FreeTV();
            }
            
            m_CollecteurPrgmTV.Configuration = m_Configuration.ConfigAcquisitionProgrammes;
            // Handlers are attached before Init and before the acquisition starts, so no progress
            // or completion event is missed.
            m_CollecteurPrgmTV.AvancementAcquisition += new EvenementAvancementAcquisition(m_CollecteurPrgmTV_AvancementAcquisition);
            m_CollecteurPrgmTV.AcquisitionTerminee += new EvenementAcquisitionTerminee(m_CollecteurPrgmTV_AcquisitionTerminee);
            m_CollecteurPrgmTV.Init();

            SynchroniserActionsRaccourcis();
            FreeMultiPosteTV.VLC.VLC.NomFenetreVLCPleinEcran = m_Configuration.NomFenetreVLCPleinEcran;

            this.KeyPreview = true;

            // The system double-click interval, in milliseconds, is the window in which the hook
            // treats two clicks in the VLC full-screen window as a double-click.
            m_TempsDoubleClick = GetDoubleClickTime();
            m_TempsDernierClick = 0;

            // These delegates are built once and posted with BeginInvoke from the hook callbacks,
            // so the work runs on the UI thread.
            m_VerifierPositionSouris = delegate() { VerifierPositionSouris(); };
            m_ActionDesactiverPleinEcran = delegate() { ActionDesactiverPleinEcran(); };

            // The hook is only created here; ConfigurerPleinEcran starts it and
            // ConfigurerSortieDePleinEcran stops it.
            m_UserActivityHook = new UserActivityHook.UserActivityHook();

            m_UserActivityHook.KeyDown  += new UserActivityHook.UserActivityHook.KeyUpDownEventHandler(m_UserActivityHook_KeyDown);
            m_UserActivityHook.OnMouseActivity += new UserActivityHook.UserActivityHook.MouseEventHandler(m_UserActivityHook_OnMouseActivity);

            m_ManageurOSD = new FreeMultiPosteTV.OSD.ManageurOSD(this.VLC);

            GrilleChaines = new GrilleChaines();

            GrilleChaines.Dock = System.Windows.Forms.DockStyle.Fill;
            GrilleChaines.Configuration = m_Configuration;
            GrilleChaines.CollecteurProgrammesTV = this.m_CollecteurPrgmTV;

           
            // The channel list is loaded before the grid's events are attached, so handlers are
            // not fired by the initial fill.
            ActionChargerListeDesChaines();
            GrilleChaines.PiPDemande += new GrilleChaines.EvenementChaineChoisie(GrilleChaines_PiPDemande);
            GrilleChaines.ChaineChoisie += new GrilleChaines.EvenementChaineChoisie(GrilleChaines_ChaineChoisie);
            GrilleChaines.GroupesDeChainesChange += new GrilleChaines.EvenementGroupesDeChainesChange(GrilleChaines_GroupesDeChainesChange);

            GrilleAudienceFreebox = new GrilleAudienceFreebox();

            GrilleAudienceFreebox.Dock = System.Windows.Forms.DockStyle.Fill;

            GrilleAudienceFreebox.Configuration = m_Configuration;
            GrilleAudienceFreebox.VLC = this.VLC;
            GrilleAudienceFreebox.CollecteurProgrammesTV = m_CollecteurPrgmTV;
            GrilleAudienceFreebox.ManageurOSD = m_ManageurOSD;

            // The audience grid gets the channel grid as its master grid, and it shares the same
            // PiP handler as the channel grid.
            GrilleAudienceFreebox.GrilleMaitre = this.GrilleChaines;


            GrilleAudienceFreebox.PiPDemande += new GrilleChaines.EvenementChaineChoisie(GrilleChaines_PiPDemande);
            // Called once by hand so that state which depends on the channel groups matches the
            // groups just loaded.
            GrilleChaines_GroupesDeChainesChange();
            // Each keystroke restarts this 1.5 second timer. When it fires, the typed text is
            // taken as a channel number or name.
            m_TimerPourFinFrappeTouche = new Timer();
            m_TimerPourFinFrappeTouche.Interval = 1500;
            m_TimerPourFinFrappeTouche.Tick += new EventHandler(m_TimerPourFinFrappeTouche_Tick);
            // A display mode given on the command line overrides the saved one; for any other
            // value the saved mode is kept.
            switch (ArgumentsLigneDeCommande.ModeAffichage)
            {
                case ArgumentsApplication.ChoixModeAffichage.Normal: m_Configuration.ModeAffichage = FreeMultiPosteTV.Configuration.ModeAffichage.ModeNormal; break;
                case ArgumentsApplication.ChoixModeAffichage.Minimal: m_Configuration.ModeAffichage = FreeMultiPosteTV.Configuration.ModeAffichage.ModeMinimal; break;
                case ArgumentsApplication.ChoixModeAffichage.PleinEcran: m_Configuration.ModeAffichage = FreeMultiPosteTV.Configuration.ModeAffichage.ModePleinEcran; break;
                default: break;
            }
            // Full screen is demoted to normal here because ActionChangerMode refuses full screen
            // while VLC is not playing. The Load handler enters full screen later if it is wanted.
            if (m_Configuration.ModeAffichage == FreeMultiPosteTV.Configuration.ModeAffichage.ModePleinEcran)
            {
                m_Configuration.ModeAffichage = FreeMultiPosteTV.Configuration.ModeAffichage.ModeNormal;
            }

            // With premierChargement true, no outgoing layout is saved and the same-mode check is
            // skipped, so the stored layout of the starting mode is applied.
            ActionChangerMode(m_Configuration.ModeAffichage, true);
            // When playback will not start at launch, or a channel was given on the command line,
            // the grid's last-watched index is set to the saved current channel.
            if (!m_Configuration.LancerTVAuDemarrage || (ArgumentsLigneDeCommande.Canal >= 0))
            {
                GrilleChaines.IndiceDerniereChaineRegardee = m_Configuration.ChaineCourante;
            }

            // ShowInTaskbar is only ever turned off here; otherwise the value set in the designer
            // stays.
            if (!m_Configuration.AfficherDansLaBarreDesTaches)
            {
                this.ShowInTaskbar = false;
            }

            // Volume and mute from the configuration are applied through the same actions the user
            // triggers.
            ActionVolume(m_Configuration.Volume);
            ActionMuet(m_Configuration.Muet);

            //-----------Guide TV----------------
            m_ManageurGuidesTV = new ManageurGuidesTV(m_Configuration, m_CollecteurPrgmTV, (!m_Configuration.ConfigAcquisitionProgrammes.UtiliserXMLTV));
            // The guide manager built above gets true as its last argument only when programmes do
            // not come from XMLTV.
            m_ManageurGuidesTV.BoiteDialogueFreeMultiposteTV = this;
            // Open guide windows are keyed by their parameters, so the same parameter set is never
            // open in two windows.
            m_FenetresOuverte = new Dictionary<ParametresGuideTV, FRM_GuideTVSimple>();
            ChargerListeGuidesTVSurToolBar();
            // The toolbar guide buttons are rebuilt whenever guide parameters are added, renamed
            // or deleted.
            EnregistrerEvenementManageurParametresGuideTV(true);
            //-----------PIP----------------------
            m_FenetrePiP = null;
            // PiP starts off with no window. ActionChangerMode reads m_PiPActive to decide whether
            // to re-show the PiP window.
            m_PiPActive = false;
            EnregistrerDifferentsTypeOSD();
            // Programme acquisition is started unless the command line asked to skip it.
            if (!m_ArgumentsLigneDeCommande.NePasLancerAcquisitionProgrammes)
            {
                m_CollecteurPrgmTV.Demarrer(3000);
            }
            // Processes pending window messages before PreLoad returns.
            Application.DoEvents();
        }

        /// <summary>
        /// One handler serves the add, rename and delete events, because each of them only needs
        /// the buttons rebuilt.
        /// </summary>
        void ManageurParametresGuideTV_ParametreAjoute(object sender, EventArgs e)
        {
            ChargerListeGuidesTVSurToolBar();
        }

        /// <summary>
        /// Rebuilds the guide buttons from the current parameter list. The toolbar's first item is
        /// kept, and every item after it is a guide button.
        /// </summary>
        private void ChargerListeGuidesTVSurToolBar()
        {
            string[] listeGuidesTV = ManageurParametresGuideTV.RecupererListeParametresGuidesTV();
            // The count is capped by the configured maximum, e.g. a maximum of 5 with 3 saved
            // guides gives 3 buttons at positions 1 to 3.
            int nbBoutonsGuideTvMax = Math.Min(m_Configuration.ConfigurationGuideTV.NbParametresGuidesDansMenuDeAppPrincipale,listeGuidesTV.Length);
            // Removing at index 1 each time strips all guide buttons and leaves item 0 in place.
            while (TS_GuideTV.Items.Count>1)
            {
                TS_GuideTV.Items.RemoveAt(1);
            };
            for (int i = 0; i < nbBoutonsGuideTvMax; i++)
            {
                ToolStripButton bouton = new ToolStripButton(listeGuidesTV[i]);
                bouton.DisplayStyle = ToolStripItemDisplayStyle.Text;
                TS_GuideTV.Items.Add(bouton);
                bouton.Click += new EventHandler(BoutonGuideTV_Click);
            };
        }

        void BoutonGuideTV_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton bouton = (ToolStripButton)sender;
                // One is subtracted because item 0 is not a guide button, so button position 1
                // maps to list entry 0.
                int index = TS_GuideTV.Items.IndexOf(bouton)-1;
                string nom = ManageurParametresGuideTV.RecupererListeParametresGuidesTV()[index];
                ParametresGuideTV parametres = ManageurParametresGuideTV.RecupererParametreGuideTV(nom);
                FRM_GuideTVSimple frm;

                // A window already open for these parameters is brought to the front instead of
                // being opened twice.
                if (m_FenetresOuverte.ContainsKey(parametres))
                {
                    frm = m_FenetresOuverte[parametres];
                    frm.Activate();
                }
                else
                {
                    frm = new FRM_GuideTVSimple();
                    GuideTV.GuideTV guideTV = new GuideTV.GuideTV();
                    guideTV.ManageurGuideTV = m_ManageurGuidesTV;
                    guideTV.Parametres = parametres;
                    frm.GuideTV = guideTV;
                    // The guide window takes the main form's topmost state so it is not hidden
                    // behind it.
                    frm.TopMost = this.TopMost;
                    m_FenetresOuverte.Add(parametres,frm);
                    // The close handler removes the dictionary entry, so the next click opens a
                    // new window.
                    frm.FormClosed += new FormClosedEventHandler(FRM_GuideTVSimple_FormClosed);
                    frm.Show();
                };
            }
            catch(Exception exception)
            {
                // Any failure, such as a list that no longer matches the buttons or a missing
                // parameter set, is reported in a message box instead of being thrown.
                MessageBox.Show(this,"Impossible d'afficher ce guide TV :\n" + exception.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

        /// <summary>
        /// Removes the closed window using the same Parametres object that was its key when it was
        /// added, then disposes the form.
        /// </summary>
        void FRM_GuideTVSimple_FormClosed(object sender, FormClosedEventArgs e)
        {
            FRM_GuideTVSimple frm = (FRM_GuideTVSimple)sender;
            m_FenetresOuverte.Remove(frm.GuideTV.Parametres);
            frm.Dispose();
            frm = null;
        }

        private void FermerToutesLesFenetresGuideTV()
        {
            // The windows are copied to an array first. Each Close raises FormClosed, which
            // removes the entry from the dictionary, and doing that during the foreach would
            // throw.
            FRM_GuideTVSimple[] listeFormulaires = new FRM_GuideTVSimple[m_FenetresOuverte.Count];
            int i = 0;
            foreach (KeyValuePair<ParametresGuideTV, FRM_GuideTVSimple> keyValue in m_FenetresOuverte)
            {
                listeFormulaires[i] = keyValue.Value;
                i++;
            };
            for(i = 0;i<listeFormulaires.Length;i++)
            {
                listeFormulaires[i].Close();
            };
            // Clears any entries whose window did not remove itself when it closed.
            m_FenetresOuverte.Clear();
        }

        /// <summary>
        /// Passing false detaches the handlers. A new delegate for the same method and target
        /// counts as equal, so -= removes the handler added earlier.
        /// </summary>
        private void EnregistrerEvenementManageurParametresGuideTV(bool enregistrer)
        {
            if (enregistrer)
            {
                ManageurParametresGuideTV.ParametreAjoute += new EventHandler(ManageurParametresGuideTV_ParametreAjoute);
                ManageurParametresGuideTV.NomParametreChange += new EventHandler(ManageurParametresGuideTV_ParametreAjoute);
                ManageurParametresGuideTV.ParametreSupprime += new EventHandler(ManageurParametresGuideTV_ParametreAjoute);
            }
            else
            {
                ManageurParametresGuideTV.ParametreAjoute -= new EventHandler(ManageurParametresGuideTV_ParametreAjoute);
                ManageurParametresGuideTV.NomParametreChange -= new EventHandler(ManageurParametresGuideTV_ParametreAjoute);
                ManageurParametresGuideTV.ParametreSupprime -= new EventHandler(ManageurParametresGuideTV_ParametreAjoute);
            }
        }

        /// <summary>
        /// Applies the stored geometry of the mode chosen in PreLoad, then starts the channel or
        /// recording requested by the configuration or the command line.
        /// </summary>
        private void FRM_Principale_Load(object sender, EventArgs e)
        {
            this.Bounds = m_ConfigurationModeCourant.PositionTailleFenetre;
            this.WindowState = m_ConfigurationModeCourant.EtatFenetre;
            if (m_Configuration.LancerTVAuDemarrage || (ArgumentsLigneDeCommande.Canal >= 0))
            {
                if (ArgumentsLigneDeCommande.Canal >= 0)
                {
                    // A command-line channel number is turned into a grid index and becomes the
                    // current channel.
                    m_Configuration.ChaineCourante = GrilleChaines.ConvertirCanalEnIndice(ArgumentsLigneDeCommande.Canal);
                };
                GrilleChaines.IndiceChaineCourrante = m_Configuration.ChaineCourante;
                GrilleChaines.IndiceDerniereChaineRegardee = m_Configuration.DerniereChaineRegardee;
            }
            // A recording asked for on the command line starts on the current channel, then takes
            // the given name, stop mode and duration.
            if (ArgumentsLigneDeCommande.Enregistrement)
            {
                ActionEnregistrerChaine(GrilleChaines.ChaineCourrante);
                ActionDefinirNomEnregistrementEnCours(ArgumentsLigneDeCommande.NomEnregistrement);
                ActionChangerModeArretEnregistrement(ArgumentsLigneDeCommande.ModeArretEnregistement);
                ActionActiverArretEnregistementAutomatique((int)ArgumentsLigneDeCommande.DureeEnregistrement);

            }

            if (ArgumentsLigneDeCommande.Enregistrement || m_Configuration.LancerTVAuDemarrage || (ArgumentsLigneDeCommande.Canal >= 0))
            {
                // Full screen is entered only when something was started, because
                // ActionChangerMode refuses full screen while VLC is not playing.
                if (m_Configuration.DemarrerEnPleinEcran || (ArgumentsLigneDeCommande.ModeAffichage == ArgumentsApplication.ChoixModeAffichage.PleinEcran))
                {
                    // This sleep blocks the UI thread for the configured delay before the switch
                    // is queued.
                    System.Threading.Thread.Sleep(m_Configuration.AttenteAvantDemarrageAppliEnPleinEcran);
                    // BeginInvoke queues the switch to run after Load has returned, once the
                    // window is fully shown.
                    BeginInvoke(new EvenementSansPararmetre(ActionChangerModePleinEcran));
                };
            }

            TimerRafraichirBarreEtat.Interval = m_Configuration.ConfigurationChaines.IntervalRafraichissementListe;
            TimerRafraichirBarreEtat.Start();
            // The toolbar buttons are synced with the mode settings, the mute state and the PiP
            // state.
            RafraichirBoutons();

            RafraichirBoutonsEnregistrement();
            // The OSD is turned on only at the end of loading, so the startup steps show no
            // overlay.
            m_ManageurOSD.Actif = true;
            m_FormulaireCharge = true;
        }

        

        /// <summary>
        /// The collector may raise this event from another thread. The handler then posts itself to
        /// the UI thread with the same argument and returns.
        /// </summary>
        void m_CollecteurPrgmTV_AcquisitionTerminee(bool acquisitionAnnulee)
        {
            if (InvokeRequired)
            {
                EvenementAcquisitionTerminee delegateCall = new EvenementAcquisitionTerminee(m_CollecteurPrgmTV_AcquisitionTerminee);
                object[] args = new object[] { acquisitionAnnulee };
                BeginInvoke(delegateCall, args);
            }
            else
            {
                // A cancelled acquisition resets the bar to 0. A finished one sets it to 100 and
                // refreshes the programmes shown in the channel grid.
                if (acquisitionAnnulee)
                {
                    toolStripProgressBarAcquisition.ToolTipText = "Acquisition du programme TV annulée";
                    toolStripProgressBarAcquisition.Value = 0;
                }
                else
                {
                    toolStripProgressBarAcquisition.ToolTipText = "Acquisition du programme TV terminée";
                    toolStripProgressBarAcquisition.Value = 100;
                    GrilleChaines.RafraichirProgrammes();
                };
            };
        }

        /// <summary>
        /// Progress arrives as a percentage and is used as the bar value directly. This relies on
        /// the bar's range covering 0 to 100.
        /// </summary>
        void m_CollecteurPrgmTV_AvancementAcquisition(int avancementPourcentage)
        {
            if (InvokeRequired)
            {
                EvenementAvancementAcquisition delegateCall = new EvenementAvancementAcquisition(m_CollecteurPrgmTV_AvancementAcquisition);
                object[] args = new object[] { avancementPourcentage };
                BeginInvoke(delegateCall, args);
            }
            else
            {
                toolStripProgressBarAcquisition.Value = avancementPourcentage;
                toolStripProgressBarAcquisition.ToolTipText = "Acquisition du programme TV (" + avancementPourcentage.ToString() + "%)";
            };
        }

        /// <summary>
        /// Runs from the global hook, which is only active in full screen. All window work is
        /// posted to the UI thread with BeginInvoke.
        /// </summary>
        private void m_UserActivityHook_OnMouseActivity(object sender, MouseEventArgs e, UserActivityHook.UserActivityHook.MouseMessage message, ref bool propagate)
        {
            if (message == UserActivityHook.UserActivityHook.MouseMessage.WM_MOUSEMOVE)
            {
                // Every mouse move queues a check of whether the auto-hidden window should be
                // shown or hidden.
                BeginInvoke(m_VerifierPositionSouris);
            }
            else if (message == UserActivityHook.UserActivityHook.MouseMessage.WM_LBUTTONUP)
            {
                if (FreeMultiPosteTV.VLC.VLC.VLCPleinEcranALeFocus())
                {
                    // A button release records the time of the first click. E.g. with a 500 ms
                    // interval, a release at tick 10000 followed by a press at 10300 gives 300 <
                    // 500, so full screen is left and the click is swallowed.
                    if (Environment.TickCount - m_TempsDernierClick < m_TempsDoubleClick)
                    {
                        BeginInvoke(m_ActionDesactiverPleinEcran);
                        propagate = false;
                    }
                    else
                    {
                        m_TempsDernierClick = Environment.TickCount;
                    };
                };
            }
            else if (message == FreeMultiPosteTV.UserActivityHook.UserActivityHook.MouseMessage.WM_LBUTTONDOWN)
            {
                // The press of a second click inside the interval leaves full screen at once.
                // Setting propagate to false keeps the click from reaching the VLC window.
                if (FreeMultiPosteTV.VLC.VLC.VLCPleinEcranALeFocus())
                {
                    if (Environment.TickCount - m_TempsDernierClick < m_TempsDoubleClick)
                    {
                        BeginInvoke(m_ActionDesactiverPleinEcran);
                        propagate = false;
                    };
                };
            };
        }

        /// <summary>
        /// Keys pressed while VLC's full-screen window has focus are handled here and are not
        /// passed on to that window.
        /// </summary>
        void m_UserActivityHook_KeyDown(object sender, KeyEventArgs e, ref bool propagate)
        {
            if (FreeMultiPosteTV.VLC.VLC.VLCPleinEcranALeFocus())
            {
                GererTouche(e);
                propagate = false;
            };
        }

        /// <summary>
        /// Shows the window when the cursor comes near it and hides it when the cursor moves away.
        /// Nothing happens unless auto-hide is enabled.
        /// </summary>
        void VerifierPositionSouris()
        {
            if (m_Configuration.MasquerAutomatiquementEnPleinEcran)
            {
                // The bounds are widened by 25 pixels on each side. E.g. (100,100,800,600) becomes
                // (75,75,850,650), so a cursor at (80,90) counts as near.
                Rectangle positionFenetre = this.Bounds;
                positionFenetre.X -= 25;
                positionFenetre.Y -= 25;
                positionFenetre.Width += 50;
                positionFenetre.Height += 50;

                Boolean doitEtreVisible = positionFenetre.Contains(Cursor.Position);
                if (doitEtreVisible != this.Visible)
                {
                    // A minimized or maximized window is restored to normal before it is shown.
                    if ((doitEtreVisible)&&(this.WindowState!=FormWindowState.Normal))
                    {
                        this.WindowState = FormWindowState.Normal;
                    };
                    this.Visible = doitEtreVisible;
                };
            }
        }

        /// <summary>
        /// Checks shortcuts first. Other keys build a text buffer that is shown in the OSD and
        /// taken as a channel number or name once the timer fires.
        /// </summary>
        public void GererTouche(KeyEventArgs e)
        {
            // Stopping the timer here means each keystroke restarts the 1.5 second pause.
            m_TimerPourFinFrappeTouche.Stop();
            if (GererRaccourcis(e) == false)
            {
                char car;
                car = Raccourci.ConvertirKeycodeEnChar(e.KeyData);
                // Only letters, digits and punctuation are added to the buffer. The key code is
                // first converted to a character.
                if ((Char.IsLetterOrDigit(car) == true) || (Char.IsPunctuation(car) == true))
                {
                    m_TexteEntreeParLutilisateur += car;
                }
                else if (car == 8)
                {
                    // Code 8 (backspace) removes the last character. Nothing happens when the
                    // buffer is null or empty.
                    if ((m_TexteEntreeParLutilisateur != null) && (m_TexteEntreeParLutilisateur.Length > 0))
                    {
                        m_TexteEntreeParLutilisateur = m_TexteEntreeParLutilisateur.Substring(0, m_TexteEntreeParLutilisateur.Length - 1);
                    };
                };
                // Code 27 (escape) cancels the typing: the OSD is hidden, the buffer is cleared
                // and the timer stays stopped. Any other key re-shows the buffer and restarts the
                // timer.
                if(car == 27)
                {
                    m_ManageurOSD.Masquer(TypeOSD.FrappeUtilisateur);
                    m_TexteEntreeParLutilisateur = String.Empty;
                }
                else
                {
                    m_ManageurOSD.Afficher(TypeOSD.FrappeUtilisateur, m_TexteEntreeParLutilisateur);
                    m_TimerPourFinFrappeTouche.Start();
                };
                
            }
            else
            {
                // A key that matched a shortcut discards any partly typed text.
                m_TexteEntreeParLutilisateur = String.Empty;
            };
        }

        /// <summary>
        /// Stopping the timer makes it fire only once per typing pause.
        /// </summary>
        void m_TimerPourFinFrappeTouche_Tick(object sender, EventArgs e)
        {
            m_TimerPourFinFrappeTouche.Stop();
            m_ManageurOSD.Masquer(TypeOSD.FrappeUtilisateur);
            int canal;
            // The buffer "12" becomes ActionChangerChaine(12), while text such as "Arte" goes to
            // the overload that takes a name. An empty buffer left by backspacing is not numeric,
            // so it takes the name path.
            if (int.TryParse(m_TexteEntreeParLutilisateur,out canal))
            {
                ActionChangerChaine(canal);
            }
            else
            {
                ActionChangerChaine(m_TexteEntreeParLutilisateur);
            };
            m_TexteEntreeParLutilisateur = String.Empty;
        }

        /// <summary>
        /// Returns false without changing anything when full screen is asked while VLC is not
        /// playing, or when the mode asked is already active (outside first load). Returns true
        /// once the mode has been switched.
        /// </summary>
        private bool ActionChangerMode(ModeAffichage NxMode, bool premierChargement)
        {
            if ((NxMode == ModeAffichage.ModePleinEcran) && (VLC.EnTrainDeJouer == false))
            {
                return false;
            };
            if (premierChargement == false)
            {
                if (NxMode == m_Configuration.ModeAffichage)
                {
                    return false;
                };
                // The OSD is off during the switch and turned back on at the end. The window is
                // made visible because auto-hide may have hidden it.
                m_ManageurOSD.Actif = false;
                if (this.Visible == false)
                {
                    this.Visible = true;
                };
                // The outgoing mode's layout must be saved while its settings are still current,
                // before m_ConfigurationModeCourant is switched below.
                SauvegarderEtatModeCourant();
                if (m_Configuration.ModeAffichage == FreeMultiPosteTV.Configuration.ModeAffichage.ModePleinEcran)
                {
                    ConfigurerSortieDePleinEcran();
                };
            };
            // Sets the window chrome for the new mode. Full screen also turns on VLC full screen
            // and runs ConfigurerPleinEcran.
            switch (NxMode)
            {
                case ModeAffichage.ModeNormal:
                    {
                        this.ControlBox = true;
                        this.MinimizeBox = true;
                        this.MaximizeBox = true;
                        VLC.PleinEcran = false;
                        this.Text = "FreeMultiposteTV";
                        break;
                    };
                case ModeAffichage.ModeMinimal:
                    {
                        this.ControlBox = false;
                        this.Text = String.Empty;
                        VLC.PleinEcran = false;
                        break;
                    };
                case ModeAffichage.ModePleinEcran:
                    {
                        VLC.PleinEcran = true;
                        this.ControlBox = true;
                        this.Text = "FreeMultiposteTV";
                        this.MinimizeBox = false;
                        this.MaximizeBox = false;
                        this.Text = String.Empty;
                        ConfigurerPleinEcran();
                        break;
                    };
            };
            // On first load the previous mode and the new mode end up the same, because
            // ModeAffichage already holds NxMode.
            m_Configuration.ModePrecedent = m_Configuration.ModeAffichage;
            m_Configuration.ModeAffichage = NxMode;
            DefinirConfigurationModeCourant();
            ChargerEtatModeCourant(premierChargement);
            // The splitter is restored from the new mode's settings after its layout has been
            // loaded.
            SplitContainer.SplitterDistance = m_ConfigurationModeCourant.TailleListeChaines;
            // The PiP window is re-shown with false when leaving full screen and with true when
            // entering it. Other mode changes leave PiP as it is.
            if (m_PiPActive)
            {
                if (m_Configuration.ModePrecedent == ModeAffichage.ModePleinEcran)
                {
                    ReafficherPIP(false);
                }
                else if (m_Configuration.ModeAffichage == ModeAffichage.ModePleinEcran)
                {
                    ReafficherPIP(true);
                };
            };
            if (premierChargement == false)
            {
                m_ManageurOSD.Actif = true;
                // The OSD configuration is applied again for the new mode.
                DefinirConfigurationOSD();
            };
            return true;
        }

        /// <summary>
        /// Points m_ConfigurationModeCourant at the settings of the active mode. Any mode other
        /// than minimal or full screen uses the normal settings.
        /// </summary>
        private void DefinirConfigurationModeCourant()
        {
            switch (m_Configuration.ModeAffichage)
            {
                case ModeAffichage.ModeMinimal: m_ConfigurationModeCourant = m_Configuration.ConfigMinimal; break;
                case ModeAffichage.ModePleinEcran: m_ConfigurationModeCourant = m_Configuration.ConfigPleinEcran; break;
                default: m_ConfigurationModeCourant = m_Configuration.ConfigNormal; break;
            };
        }

        /// <summary>
        /// Applies the stored settings of the new mode. On first load the window geometry is
        /// skipped, because the Load handler applies it.
        /// </summary>
        private void ChargerEtatModeCourant(bool premierChargement)
        {
            if (premierChargement == false)
            {
                // Bounds are restored unless normal and minimal share one geometry and neither
                // mode is full screen. E.g. with sharing on, normal to minimal keeps the window
                // where it is, while normal to full screen applies the full-screen bounds.
                if ((m_Configuration.MemeTaillePositionModeNormalEtMinimal == false) || (m_Configuration.ModeAffichage == ModeAffichage.ModePleinEcran) || (m_Configuration.ModePrecedent == ModeAffichage.ModePleinEcran))
                {
                    // The window is put back to normal before full-screen bounds are applied, so
                    // they are not applied to a maximized or minimized window.
                    if ((m_Configuration.ModeAffichage == ModeAffichage.ModePleinEcran) && (this.WindowState != FormWindowState.Normal))
                    {
                        this.WindowState = FormWindowState.Normal;
                    };
                    this.Bounds = m_ConfigurationModeCourant.PositionTailleFenetre;
                };
                if ((m_Configuration.ModeAffichage != ModeAffichage.ModePleinEcran) && (this.WindowState != m_ConfigurationModeCourant.EtatFenetre))
                {
                    this.WindowState = m_ConfigurationModeCourant.EtatFenetre;
                };
            };
            // Full screen always stays on top and leaves the channel list's visibility alone. The
            // other modes use their stored topmost and list settings.
            if (m_Configuration.ModeAffichage != ModeAffichage.ModePleinEcran)
            {
                ActionPremierPlan(m_ConfigurationModeCourant.ToujoursDevant);
                ActionAfficherGrilleChaines(m_ConfigurationModeCourant.AfficherListeChaine);
            }
            else
            {
                ActionPremierPlan(true);
            };
            ActionChangerOrganisation(m_ConfigurationModeCourant.ModeOrganisation);
            // The mode name is the key for the stored toolbar layout and for the status-strip
            // visibility.
            string nom = m_Configuration.ModeAffichage.ToString();
            ToolStripContainer.ChargerEtat(nom);
            m_BarreEtatActive = ToolStripContainer.BarreOutilVisible(nom, "StatusStrip");
            RafraichirBoutons();
        }

        /// <summary>
        /// Stores the outgoing mode's toolbars, splitter, bounds and window state in its settings.
        /// </summary>
        private void SauvegarderEtatModeCourant()
        {
            // A minimized window saves nothing but a normal state, so coming back to this mode
            // restores it instead of minimizing it.
            if (this.WindowState != FormWindowState.Minimized)
            {
                ToolStripContainer.SauvegarderEtat(m_Configuration.ModeAffichage.ToString());
                m_ConfigurationModeCourant.TailleListeChaines = SplitContainer.SplitterDistance;
                // Bounds are saved only when the window is not maximized, so the stored normal
                // geometry is not overwritten by the maximized size.
                if (this.WindowState != FormWindowState.Maximized)
                {
                    m_ConfigurationModeCourant.PositionTailleFenetre = this.Bounds;
                };
                m_ConfigurationModeCourant.EtatFenetre = this.WindowState;
            }
            else
            {
                m_ConfigurationModeCourant.EtatFenetre = FormWindowState.Normal;
            };
        }

        /// <summary>
        /// The OSD is drawn on the desktop, the layout and topmost menu items are disabled, and the
        /// split panel that holds the VLC control is collapsed.
        /// </summary>
        private void ConfigurerPleinEcran()
        {
            m_ManageurOSD.AppliquerAuBureauWindows = true;
            listeDesChainesToolStripMenuItem.Enabled = false;
            gaucheToolStripMenuItem.Enabled = false;
            droiteToolStripMenuItem.Enabled = false;
            hautToolStripMenuItem.Enabled = false;
            basToolStripMenuItem.Enabled = false;
            toujoursAuPremierPlanToolStripMenuItem.Enabled = false;
            if (SplitContainer.Panel2.Contains(VLC))
            {
                SplitContainer.Panel2Collapsed = true;
            }
            else
            {
                SplitContainer.Panel1Collapsed = true;
            };
            // With auto-hide on, the window starts hidden, and mouse moves seen by the hook bring
            // it back.
            if (m_Configuration.MasquerAutomatiquementEnPleinEcran)
            {
                Visible = false;
            };
            // Starting the hook lets mouse clicks and keys in VLC's own full-screen window reach
            // this form.
            m_UserActivityHook.Start();
        }

        /// <summary>
        /// Reverses ConfigurerPleinEcran: the OSD is no longer drawn on the desktop, the panel is
        /// shown again, the menu items are enabled and the window is made visible.
        /// </summary>
        private void ConfigurerSortieDePleinEcran()
        {
            m_ManageurOSD.AppliquerAuBureauWindows = false;
            if (SplitContainer.Panel2.Contains(VLC))
            {
                SplitContainer.Panel2Collapsed = false;
            }
            else
            {
                SplitContainer.Panel1Collapsed = false;
            };
            listeDesChainesToolStripMenuItem.Enabled = true;
            gaucheToolStripMenuItem.Enabled = true;
            droiteToolStripMenuItem.Enabled = true;
            hautToolStripMenuItem.Enabled = true;
            basToolStripMenuItem.Enabled = true;
            toujoursAuPremierPlanToolStripMenuItem.Enabled = true;
            if (this.Visible == false)
            {
                this.Visible = true;
            };
            // The hook runs only in full screen, so it is stopped when leaving full screen.
            m_UserActivityHook.Stop();
        }

        /// <summary>
        /// Syncs the toolbar toggle buttons with the current mode's settings, the status-strip
        /// flag, the VLC mute state and the PiP state. The mute button's image changes with its
        /// checked state.
        /// </summary>
        private void RafraichirBoutons()
        {
            TSB_ToujoursDevant.Checked = m_ConfigurationModeCourant.ToujoursDevant;
            TSB_AfficherBarreETat.Checked = m_BarreEtatActive;
            TSB_Muet.Checked = VLC.Muet;
            if (TSB_Muet.Checked)
            {
                TSB_Muet.Image = Resources.muet;
            }
            else
            {
                TSB_Muet.Image = Resources.son;
            }
            TSB_GrilleChaines.Checked = m_ConfigurationModeCourant.AfficherListeChaine;
            TSB_PiP.Checked = m_PiPActive;
        }
    }
}
