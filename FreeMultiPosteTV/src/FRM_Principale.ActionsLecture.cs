/*
 * Binds user commands to the form's playback, recording, display and menu behaviour. Methods
 * tagged with AttributMethodeAction are the named commands, each with a description and a key
 * character. Each command first checks the VLC member's state flags (EnregistrementEnCours,
 * EnTrainDeJouer, EnPause) and returns quietly when its precondition fails, then reports the
 * outcome through the OSD manager. The event handlers below them mostly forward menu, toolbar,
 * tray-icon and window events to these commands or to Action methods kept in other parts of the
 * class, and keep menu check marks in step with the configuration. Closing runs a fixed shutdown
 * sequence that saves state and stops background work.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Isis.Updater;
using EyeFinder;

using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.FormeVLCInternet;
using FreeMultiPosteTV.EPG;
using FreeMultiPosteTV.Enregistrements;
using FreeMultiPosteTV.Raccourcis;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.Utils.MessageBoxExLib;
using FreeMultiPosteTV.GuideTV;
using FreeMultiPosteTV.GuideTV.FormesGuideTV;
using FreeMultiPosteTV.Surveillance;
using FreeMultiPosteTV.GuideTV.Requetes;

namespace FreeMultiPosteTV
{
	/// <summary>
	/// Formulaire principal de FreeMultiposteTV
	/// </summary>
	public partial class FRM_Principale : System.Windows.Forms.Form
	{

		#region EnregistrerLeDirectAvecPause

		/// <summary>
		/// Starts recording the current channel, then pauses playback of that recording. Nothing
		/// happens if a recording is already running. The pause only takes effect if playback of
		/// the recording actually started, because ActionPause requires EnTrainDeJouer.
		/// </summary>
		[AttributMethodeAction("EnregistrerLeDirectAvecPause", "Enregistrer le direct en faisant une pause", true, true, false, 'O')]
		public void ActionEnregistrerLeDirectAvecPause()
		{
			if (VLC.EnregistrementEnCours)
				return;

			this.ActionEnregistrerLeDirect();
			this.ActionPause();
		}

		#endregion

		#region Play.ActionSwitchPlayPause

		/// <summary>
		/// Toggles on EnPause alone. ActionPause and ActionJouer each re-check that a recording
		/// exists, so with no recording this does nothing.
		/// </summary>
		[AttributMethodeAction("InverserJouerPause", "Lecture/Pause sur l'enregistrement en cours", true, true, false, 'X')]
		public void ActionInverserJouerPause()
		{
			if (!VLC.EnPause)
				this.ActionPause();
			else
				this.ActionJouer();
		}

		#endregion

		#region Play.ActionPlay

		/// <summary>
		/// Only resumes a recording that is currently paused. After resuming, it refreshes both the
		/// recording buttons and the navigation bar so they show the playing state.
		/// </summary>
		[AttributMethodeAction("Jouer", "Lit l'enregistrement en cours")]
		public void ActionJouer()
		{
			if (!VLC.EnregistrementEnCours || !VLC.EnPause)
				return;

			VLC.Lecture();
			RafraichirBoutonsEnregistrement();
			RafraichirNavigationBar();

			m_ManageurOSD.Afficher(TypeOSD.Etat, "Lecture");
		}

		#endregion

		#region Play.ActionPause

		/// <summary>
		/// Only pauses while a recording exists and is playing. The navigation bar is not refreshed
		/// here, unlike in ActionJouer.
		/// </summary>
		[AttributMethodeAction("Pause", "Met en pause la lecture de l'enregistrement en cours")]
		public void ActionPause()
		{
			if (!VLC.EnregistrementEnCours || !VLC.EnTrainDeJouer)
				return;

			VLC.Pause();
			RafraichirBoutonsEnregistrement();
			m_ManageurOSD.Afficher(TypeOSD.Etat, "Pause");
		}

		#endregion

		#region Navigation.Backward

		/// <summary>
		/// Moves the read position back by the configured step, converted into a fraction of the
		/// recording's length so far. The length is measured as the time since
		/// VLC.DebutEnregistrement.
		/// </summary>
		[AttributMethodeAction("Reculer", "Reculer sur la lecture de l'enregistrement en cours", true, true, false, '-')]
		public void ActionReculer()
		{
			if (!VLC.EnregistrementEnCours || !VLC.EnTrainDeJouer)
				return;

			// determiner le temps en seconde écoulé entre le début de l'enregistrement et maintenant
			DateTime debutEnregistrement = VLC.DebutEnregistrement;
			DateTime debutDecalage = DateTime.Now;
			TimeSpan delais = debutDecalage.Subtract(debutEnregistrement);

			// calcule de la durée en fonction de la postion courante
			float pourcentagePosition = ((float)m_Configuration.NavigationAvant) / ((float)delais.TotalSeconds);

			VLC.PositionLecture = VLC.PositionLecture - pourcentagePosition;
		}

		#endregion

		#region Navigation.Forward

		/// <summary>
		/// Mirror of ActionReculer: the same fraction is computed from the configured step and the
		/// elapsed recording time, but added to the position instead of subtracted.
		/// </summary>
		[AttributMethodeAction("Avancer", "Avancer sur la lecture de l'enregistrement en cours", true, true, false, '+')]
		public void ActionAvancer()
		{
			if (!VLC.EnregistrementEnCours || !VLC.EnTrainDeJouer)
				return;

			// determiner le temps en seconde écoulé entre le début de l'enregistrement et maintenant
			DateTime debutEnregistrement = VLC.DebutEnregistrement;
			DateTime debutDecalage = DateTime.Now;
			TimeSpan delais = debutDecalage.Subtract(debutEnregistrement);

			// calcule de la durée en fonction de la postion courante
			float pourcentagePosition = ((float)m_Configuration.NavigationAvant) / ((float)delais.TotalSeconds);

			VLC.PositionLecture = VLC.PositionLecture + pourcentagePosition;
		}

		#endregion

		#region Navigation.ActionToRealTime

		/// <summary>
		/// Position 1 is the end of the recording made so far, so this jumps back to live. Unlike
		/// the seek commands, it does not require the recording to be playing.
		/// </summary>
		[AttributMethodeAction("RejoindreLeDirect", "Rejoindre le direct", true, true, false, 'D')]
		public void ActionRejoidreLeDirect()
		{
			if (!VLC.EnregistrementEnCours)
				return;

			VLC.PositionLecture= 1f;
		}

		/// <summary>
		/// Changer la position de lecture dans l'enregistrement en cours
		/// </summary>
		/// <param name="pourcentagePosition">nouvelle position de lecture</param>
		private void ActionChangerPositionLecture(float pourcentagePosition)
		{
			VLC.PositionLecture = pourcentagePosition;
		}
		#endregion

		#region File.ActionScreenCapture

		/// <summary>
		/// Captures the current image only while something is playing. The OSD shows the absolute
		/// form of the configured capture folder, or the exception message if the capture throws.
		/// </summary>
		[AttributMethodeAction("CaptureEcran", "Capturer l'image à l'écran", true, false, false, 'C')]
		public void ActionCaptureEcran()
		{
			if (VLC.EnTrainDeJouer)
			{
				try
				{
					VLC.CaptureEcran(m_Configuration.CheminImagesCaptureEcran, m_Configuration.ExtensionImagesCaptureEcran);
					m_ManageurOSD.Afficher(TypeOSD.Etat, "Image capturée\n" + System.IO.Path.GetFullPath(m_Configuration.CheminImagesCaptureEcran));
				}
				catch (Exception ex)
				{
					m_ManageurOSD.Afficher(TypeOSD.Etat, "La capture à échouée :\n" + ex.Message);
				}
			}
		}

		#endregion

		#region ActionChangeRecordName

		/// <summary>
		/// A null or empty value falls back to the generated default file name. Any value is then
		/// passed through TransformerEnNomDeFichier before being stored in
		/// m_NomEnregistrementEnCours.
		/// </summary>
		private void ActionDefinirNomEnregistrementEnCours(string value)
		{
			if (value == null || value == String.Empty)
				value = this.DeterminerNomFichierEnregistrement();

			// on ne laissera jamais de "/"" dans le nom de fichier d'enregistement (ce serait fatal)
			m_NomEnregistrementEnCours = FreeMultiPosteTV.Utils.Utils.TransformerEnNomDeFichier(value);

			// mettre a jour les affichages
			if (TST_NomFichierEnregistrement.Text != m_NomEnregistrementEnCours)
				TST_NomFichierEnregistrement.Text = m_NomEnregistrementEnCours;
			// The transformed name can differ from what the user typed, so both name boxes are
			// rewritten whenever they do not match the stored name. This keeps them showing the
			// real file name.
			if (TST_NomEnrApresSaFin.Text != m_NomEnregistrementEnCours)
				TST_NomEnrApresSaFin.Text = m_NomEnregistrementEnCours;
		}

		#endregion

		#region EnregistrerLeDirect command

		/// <summary>
		/// Stops the recording if one is running, otherwise starts recording the live channel.
		/// </summary>
		[AttributMethodeAction("AlternerEnregistrerLeDirectArreter", "Alterner enregistrer/arrêter l'enregistrement du direct", true, true, false, 'E')]
		public void ActionAlternerEnregistrerLeDirectArreter()
		{
			if (VLC.EnregistrementEnCours)
				this.ActionArreterEnregistrement();
			else
				this.ActionEnregistrerLeDirect();
		}

		/// <summary>
		/// Same toggle as above, but a new recording starts paused.
		/// </summary>
		[AttributMethodeAction("AlternerEnregistrerLeDirectAvecPauseArreter", "Alterner enregistrer avec pause/arrêter l'enregistrement du direct", true, true, false, 'P')]
		public void ActionAlternerEnregistrerLeDirectAvecPauseArreter()
		{
			if (VLC.EnregistrementEnCours)
				this.ActionArreterEnregistrement();
			else
				this.ActionEnregistrerLeDirectAvecPause();
		}

		/// <summary>
		/// Records only while the live stream is playing. The channel recorded is the grid's
		/// current channel.
		/// </summary>
		[AttributMethodeAction("EnregistrerLeDirect", "Enregistrer le direct", true, true, false, 'R')]
		public void ActionEnregistrerLeDirect()
		{
			if (!VLC.EnTrainDeJouer)
				return;

			this.ActionEnregistrerChaine(this.GrilleChaines.ChaineCourrante);
		}

		/// <summary>
		/// Starting a second recording is refused silently. The generated name is stored before
		/// calling Enregistrer, so m_NomEnregistrementEnCours is set even when the recording fails
		/// to start.
		/// </summary>
		public void ActionEnregistrerChaine(ChainesChaine chaine)
		{
			if (this.VLC.EnregistrementEnCours)
				return;

			m_ManageurOSD.Afficher(TypeOSD.Etat, "Démarrage de l'enregistrement...");
			m_NomEnregistrementEnCours = DeterminerNomFichierEnregistrement();
			String message;

			// The target path is the default recordings folder plus a backslash plus the generated
			// name, muxed as ts. On failure the player's message is shown and nothing else
			// changes.
			if ( !this.VLC.Enregistrer(chaine, m_Configuration.ConfigurationEnregistements.DossierParDefautEnregistrements + "\\" + m_NomEnregistrementEnCours,
				FreeMultiPosteTV.VLC.VLC.MuxEnregistrementVLC.ts, out message) )
			{
				m_ManageurOSD.Afficher(TypeOSD.Etat, message);
				return;
			}

			// Playback of the recording is started only when the configuration asks for it. The
			// management timer runs only if that playback succeeds, and message then holds any
			// playback error text.
			if (m_Configuration.ConfigurationEnregistements.ParDefautAfficherLEnregistrementEnCours)
				if (this.VLC.DemarrerLectureEnregistement(out message))
					TimerGestionEnregistement.Start();

			// Both navigation trackbars are set to 100, their end value, since a new recording is
			// watched live.
			navigationEnrToolStripTrackBar.Value = 100;
			navigationEnrToolStripTrackBar2.Value = 100;

			RafraichirBoutonsEnregistrement();

			// An empty message means success. Any other text is appended to the OSD notice as the
			// reason playback could not start.
			if (message == string.Empty)
				message = "Enregistrement...";
			else
				message = "Enregistrement...\n\n(La lecture de l'enregistrement\nn'a pu se lancer :\n" + message + ")";
			m_ManageurOSD.Afficher(TypeOSD.Etat, message);
			// The channel grid turns red to signal that a recording is in progress.
			this.GrilleChaines.ModeCouleur = GrilleChaines.ModeCouleurGrille.Rouge;
		}
		#endregion
		
		#region ActionStopRecord
		
		/// <summary>
		/// Désactiver l'arrêt automatique de l'enregistrement
		/// </summary>
		[AttributMethodeAction("DesactiverArretEnregistementAutomatique", "Désactiver l'arrêt automatique de l'enregistrement")]
		public void ActionDesactiverArretEnregistementAutomatique()
		{
			// Stops and discards the auto-stop timer and resets the remaining minutes to 0.
			// Because of that reset, a later call to ActionActiverArretEnregistementAutomatique
			// with a positive count builds a fresh timer.
			if (m_TimerArretEnrAuto == null)
				return;
			
			m_TimerArretEnrAuto.Stop();
			m_TimerArretEnrAuto = null;
			m_MinutesRestanteAvantFinEnr = 0;
			
			this.RafraichirControleArretAutomatique();
		}

		/// <summary>
		/// Activer l'arrêt automatique de l'enregistrement dans 15 minutes
		/// </summary>
		[AttributMethodeAction("ActiverArretEnregistementAutomatique", "Activer l'arrêt automatique de l'enregistrement dans 15 minutes")]
		public void ActionActiverArretEnregistementAutomatique()
		{
			// When a countdown is already running, this does nothing, so it never resets an active
			// countdown. Otherwise it starts a 15-minute countdown.
			if (m_TimerArretEnrAuto != null)
				return;

			ActionActiverArretEnregistementAutomatique(15);
		}

		/// <summary>
		/// Activr l'arrêt automatique de l'enregistrement dans "minutes" minutes
		/// </summary>
		/// <param name="minutes">menutes avant l'arrêt de l'enregistrement</param>
		public void ActionActiverArretEnregistementAutomatique(int minutes)
		{
			// Asking for the count already pending is ignored. A positive count creates the
			// one-minute timer on first use and wires m_TimerArretEnrAuto_Tick once per timer
			// instance; otherwise it stops the existing timer and restarts it with the new count.
			// A zero or negative count only refreshes the display.
			if (minutes == m_MinutesRestanteAvantFinEnr)
				return;
			
			if (minutes > 0)
			{
				// mise à jour du timer
				if (m_TimerArretEnrAuto == null)
				{
					m_MinutesRestanteAvantFinEnr = minutes;
					
					m_TimerArretEnrAuto = new System.Windows.Forms.Timer();
					m_TimerArretEnrAuto.Interval = 60000; // interval d'une minute
					m_TimerArretEnrAuto.Tick += new EventHandler(m_TimerArretEnrAuto_Tick);
				}
				else
				{
					m_TimerArretEnrAuto.Stop();
					m_MinutesRestanteAvantFinEnr = minutes;
				}
				
				// demarrer le timer
				m_TimerArretEnrAuto.Start();
			}
			
			// mettre a jours l'affichage
			this.RafraichirControleArretAutomatique();
			
		}
		
		/// <summary>
		/// Chosen mode for what happens once the auto-stop ends the recording. It defaults to
		/// EtreAverti and is shown by RafraichirControleArretAutomatique.
		/// </summary>
		ControleArretAutomatique.ModeApresArret m_ModeArretEnregistrement = ControleArretAutomatique.ModeApresArret.EtreAverti;
		
		/// <summary>
		/// Setting the same mode again is a no-op. Any other value is stored and the auto-stop
		/// control is redrawn.
		/// </summary>
		private void ActionChangerModeArretEnregistrement(ControleArretAutomatique.ModeApresArret modeApresArret)
		{
			if (modeApresArret == m_ModeArretEnregistrement)
				return;
			
			m_ModeArretEnregistrement = modeApresArret;
			this.RafraichirControleArretAutomatique();
		}
		
		
		#endregion
		
		#region Alt+Shift+E
	
		/// <summary>
		/// Acts only while recording. It hides the recording's playback when it is playing, and
		/// shows it otherwise.
		/// </summary>
		[AttributMethodeAction("InverserAffichageEnregistementEnCours", "Afficher/Masquer l'enregistrement en cours")]
		public void ActionInverserAffichageEnregistementEnCours()
		{
			if (!VLC.EnregistrementEnCours)
				return;

			if (VLC.EnTrainDeJouer)
				this.ActionMasquerEnregistementEnCours();
			else
				this.ActionAfficherEnregistementEnCours();
		}
		#endregion
		#region Alt+D
	
		/// <summary>
		/// Stops the recording management timer before stopping playback of the recording, then
		/// refreshes the buttons. The recording check comes first, so this does nothing when no
		/// recording exists.
		/// </summary>
		[AttributMethodeAction("MasquerEnregistementEnCours", "Masquer l'enregistrement en cours")]
		public void ActionMasquerEnregistementEnCours()
		{
			if (!VLC.EnregistrementEnCours)
				return;
			
			this.TimerGestionEnregistement.Stop();
			this.VLC.ArreterLectureEnregistrement();
			this.RafraichirBoutonsEnregistrement();
		}
		#endregion
		#region Alt+A
		/// <summary>
		/// Needs a running recording that is not already being played. The management timer starts
		/// only if DemarrerLectureEnregistement succeeds, and either outcome is reported in the
		/// OSD.
		/// </summary>
		[AttributMethodeAction("AfficherEnregistementEnCours", "Afficher l'enregistrement en cours")]
		public void ActionAfficherEnregistementEnCours()
		{
			if (!VLC.EnregistrementEnCours || VLC.EnTrainDeJouer)
				return;
			
			string message = string.Empty;
			
			if (!this.VLC.DemarrerLectureEnregistement(out message))
				message = "Impossible de lire l'enregistrement :\n" + message;
			else
			{
				message = "Lecture de l'enregistrement";
				this.TimerGestionEnregistement.Start();
			}
			
			this.m_ManageurOSD.Afficher(TypeOSD.Etat, message);
			this.RafraichirBoutonsEnregistrement();
		}
		#endregion
		#region Alt+1

		/// <summary>
		/// The seven deinterlacing commands each pass one Desentrelacement value to
		/// ChangerDesentrelacement, with no state checks of their own.
		/// </summary>
		[AttributMethodeAction("DesentrelacementAucun", "Mode de Désentrelacement : Aucun")]
		public void ActionDesentrelacementAucun()
		{
			this.VLC.ChangerDesentrelacement(FreeMultiPosteTV.VLC.VLC.Desentrelacement.Desactive);
		}

		#endregion

		#region Alt+2

		[AttributMethodeAction("DesentrelacementFondu", "Mode de Désentrelacement : Fondu")]
		public void ActionDesentrelacementFondu()
		{
			this.VLC.ChangerDesentrelacement(FreeMultiPosteTV.VLC.VLC.Desentrelacement.Fondu);
		}

		#endregion

		#region Alt+3

		[AttributMethodeAction("DesentrelacementBob", "Mode de Désentrelacement : Bob")]
		public void ActionDesentrelacementBob()
		{
			this.VLC.ChangerDesentrelacement(FreeMultiPosteTV.VLC.VLC.Desentrelacement.Bob);
		}

		#endregion

		#region Alt+4

		[AttributMethodeAction("DesentrelacementNeglige", "Mode de Désentrelacement : Négligé")]
		public void ActionDesentrelacementNeglige()
		{
			this.VLC.ChangerDesentrelacement(FreeMultiPosteTV.VLC.VLC.Desentrelacement.Neglige);
		}

		#endregion

		#region Alt+5

		[AttributMethodeAction("DesentrelacementLineaire", "Mode de Désentrelacement : Linéaire")]
		public void ActionDesentrelacementLineaire()
		{
			this.VLC.ChangerDesentrelacement(FreeMultiPosteTV.VLC.VLC.Desentrelacement.Lineaire);
		}

		#endregion

		#region Alt+6

		[AttributMethodeAction("DesentrelacementMoyenne", "Mode de Désentrelacement : Moyenne")]
		public void ActionDesentrelacementMoyenne()
		{
			this.VLC.ChangerDesentrelacement(FreeMultiPosteTV.VLC.VLC.Desentrelacement.Moyenne);
		}

		#endregion

		#region Alt+7

		[AttributMethodeAction("DesentrelacementX", "Mode de Désentrelacement : X")]
		public void ActionDesentrelacementX()
		{
			this.VLC.ChangerDesentrelacement(FreeMultiPosteTV.VLC.VLC.Desentrelacement.X);
		}

		#endregion

		#region ?.WebSite

		/// <summary>
		/// UseShellExecute lets the operating system open the web address with its default handler.
		/// Any failure is shown in an error box owned by this form.
		/// </summary>
		private void siteInternetDeFreeMultiposteTVToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				ProcessStartInfo psi = new ProcessStartInfo();

				psi.UseShellExecute = true;
				psi.FileName = "http://www.site-logiciel.example/FreeMultiPosteTV";
				Process.Start(psi);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "Impossible d'ouvrir le site " + "http://www.site-logiciel.example/FreeMultiPosteTV" + "\n\n" + ex.Message,
					this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region File.Exit

		private void quitterToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			this.ActionQuitter();
		}

		#endregion

		#region Info.ShowProgramAndChannel

		private void informationSurLaChaineEnCoursToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ActionAfficherProgrammeEtChaine();
		}

		#endregion

		#region Sound.Volume

		private void m_TrackBarVolume_ValueChanged(object sender, EventArgs e)
		{
			this.ActionVolume(((TrackBar)sender).Value);
		}

		#endregion

		#region Channel.Choose

		private void GrilleChaines_PiPDemande(ChainesChaine chaineChoisie)
		{
			this.ActionAfficherChaineDansPiP(chaineChoisie);
		}

		/// <summary>
		/// While the form is still loading and the command line requested a recording, channel
		/// picks are ignored. During a recording, switching is refused with a hint about opening
		/// another instance.
		/// </summary>
		private void GrilleChaines_ChaineChoisie(ChainesChaine chaineChoisie)
		{
			if(m_FormulaireCharge == false && ArgumentsLigneDeCommande.Enregistrement == true)
				return;

			if(this.VLC.EnregistrementEnCours)
			{
				m_ManageurOSD.Afficher(TypeOSD.Etat, "Changement de chaine impossible\npendant un enregistrement.\nPour ouvrir une nouvelle instance : \nclic droit sur la chaine voulue.");
				return;
			}

			this.ActionAfficherProgrammeEtChaine();

			// The current channel index is saved in the configuration only when the stream
			// actually starts.
			if (this.VLC.LireChaine(chaineChoisie))
				m_Configuration.ChaineCourante = this.GrilleChaines.IndiceChaineCourrante;
			else
				m_ManageurOSD.Afficher(TypeOSD.Etat, "Impossible de lire le flux");
		}

		#endregion

		#region Misc.Tick

		/// <summary>
		/// Each tick updates the status bar and reloads the program info shown in the channel grid.
		/// </summary>
		private void TimerRafraichirBarreEtat_Tick(object sender, System.EventArgs e)
		{
            ActionMettreAJourBarreEtat();
			this.GrilleChaines.RafraichirProgrammes();
		}

		#endregion

		private void quitterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ActionQuitter();
		}

		#region Menu

		/// <summary>
		/// The mute item's check mark is synced from the player each time the sound menu opens.
		/// </summary>
		private void TSI_Son_DropDownOpening(object sender, System.EventArgs e)
		{
			muetToolStripMenuItem.Checked = VLC.Muet;
		}

		#endregion

		#region Sound

		private void muetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Passes the opposite of the current mute state, so each click toggles it.
			ActionMuet(VLC.Muet == false);
		}

		#endregion

		#region Display

		private void normalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerMode(ModeAffichage.ModeNormal, false);
		}

		private void sansFenêtreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerMode(ModeAffichage.ModeMinimal, false);
		}

		private void pleinÉcranToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerMode(ModeAffichage.ModePleinEcran, false);
		}

		#endregion

		#region DisplayChannelView

		/// <summary>
		/// All four placement items are cleared first, then only the one matching the current
		/// mode's organisation is checked. A value outside these four cases leaves none checked.
		/// </summary>
		private void listeDesChainesToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			this.gaucheToolStripMenuItem.Checked = false;
			this.droiteToolStripMenuItem.Checked = false;
			this.hautToolStripMenuItem.Checked = false;
			this.basToolStripMenuItem.Checked = false;
			switch(m_ConfigurationModeCourant.ModeOrganisation)
			{
				case ModeOrganisation.ListeChainesGauche:
					this.gaucheToolStripMenuItem.Checked = true;
					break;
				case ModeOrganisation.ListeChainesDroite:
					this.droiteToolStripMenuItem.Checked = true;
					break;
				case ModeOrganisation.ListeChainesHaut:
					this.hautToolStripMenuItem.Checked = true;
					break;
				case ModeOrganisation.ListeChainesBas:
					this.basToolStripMenuItem.Checked = true;
					break;
			}
		}

		private void gaucheToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerOrganisation(ModeOrganisation.ListeChainesGauche);
		}

		private void droiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerOrganisation(ModeOrganisation.ListeChainesDroite);
		}

		private void hautToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerOrganisation(ModeOrganisation.ListeChainesHaut);
		}

		private void basToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerOrganisation(ModeOrganisation.ListeChainesBas);
		}

		#endregion

		#region Outils

		#region AlwaysOnTop

		private void toujoursAuPremierPlanToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Toggles against the current mode's own ToujoursDevant setting, not a global one.
            ActionPremierPlan(!m_ConfigurationModeCourant.ToujoursDevant);
		}

		#endregion

		#region Status

		private void afficherLaBarreDétatToolStripMenuItem_Click(object sender, EventArgs e)
		{
            ActionAfficherBarreEtat(!m_BarreEtatActive);
		}

		#endregion

		#region CommandsStendard

		private void chainePrécédenteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionChainePrecedente();
		}

		private void chaineSuivanteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionChaineSuivante();
		}

		private void dernièreChaineRegardéeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionDerniereChaineRegardee();
		}

		private void afficherLaGrilleDesChainesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionAfficherGrilleChaines(!m_ConfigurationModeCourant.AfficherListeChaine);
		}

		#endregion

		#region Menu

		/// <summary>
		/// Check marks are synced from the current mode and the status-bar flag. The toolbar items
		/// are then pulled back from the context menu into this menu, since both menus share the
		/// same items.
		/// </summary>
		private void TSI_Affichage_DropDownOpening(object sender, System.EventArgs e)
		{
			toujoursAuPremierPlanToolStripMenuItem.Checked = m_ConfigurationModeCourant.ToujoursDevant;
			afficherLaBarreDétatToolStripMenuItem.Checked = m_BarreEtatActive;
			afficherLaGrilleDesChainesToolStripMenuItem.Checked = m_ConfigurationModeCourant.AfficherListeChaine;

			MettreMenuBarresOutilsDansMenuPrincipal();
		}

		#endregion

		#endregion

		#region DisplayAppearance

		#region Menu

		private void barresDoutilsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			MettreAJourMenuBarresOutils();
		}

		/// <summary>
		/// Each check mark mirrors the visibility of its matching toolstrip at the moment the menu
		/// opens.
		/// </summary>
		private void MettreAJourMenuBarresOutils()
		{
			menuToolStripMenuItem.Checked = TS_Menu.Visible;
			sonToolStripMenuItem.Checked = TS_Son.Visible;
			affichageToolStripMenuItem.Checked = TS_Affichage.Visible;
			chainesToolStripMenuItem1.Checked = TS_Chaines.Visible;

			enregistrementToolStripMenuItem.Checked = TS_Enregistrement.Visible;
			navigationEnregistrementToolStripMenuItem.Checked = TS_NavigationEnregistrement.Visible;

			guidesTVToolStripMenuItem.Checked = TS_GuideTV.Visible;
			quitterToolStripMenuItem1.Checked = TS_Quitter.Visible;
		}

		#endregion
		#region ContextualMenu

		/// <summary>
		/// A mouse press on the top toolstrip panel moves the toolbar items into the context menu
		/// before it shows.
		/// </summary>
		private void ToolStripContainer_TopToolStripPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MettreMenuBarresOutilsDansMenuContextuel();
		}

		private void MettreMenuBarresOutilsDansMenuPrincipal()
		{
			// A ToolStripItem has only one owner, so Add moves it out of the source collection.
			// The source shrinks on each pass, which is why index 0 is always taken and the loop
			// ends.
			while (CMS_BarresOutils.Items.Count > 0)
				barresDoutilsToolStripMenuItem.DropDownItems.Add(CMS_BarresOutils.Items[0]);
		}

		private void MettreMenuBarresOutilsDansMenuContextuel()
		{
			// Reverse move of the same shared items, from the main menu's drop-down back to the
			// context menu.
			while (barresDoutilsToolStripMenuItem.DropDownItems.Count > 0)
				CMS_BarresOutils.Items.Add(barresDoutilsToolStripMenuItem.DropDownItems[0]);
		}

		private void CMS_BarresOutils_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			MettreAJourMenuBarresOutils();
		}

		#endregion

		private void menuToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilMenu();
		}

		private void sonToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilSon();
		}

		private void affichageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilAffichage();
		}

		private void chainesToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilChaines();
		}

		private void enregistrementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilEnregistrement();
		}

		private void navigationEnregistrementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilNavigationEnregistrement();
		}

		private void guidesTVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilGuidesTV();
		}

		private void quitterToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageBarreOutilQuitter();
		}

		#endregion

		#region Software.Closing

		/// <summary>
		/// Shutdown order: optional confirmation, stop the activity hook, hide and disable OSDs,
		/// save mode and group state, stop guide acquisition, stop any recording, save guide
		/// parameters, close guide windows, then write guide settings to disk.
		/// </summary>
		private void FRM_Principale_FormClosing(object sender, FormClosingEventArgs e)
		{
			// verfier qu'un enregistrement n'est pas en cours
			if (m_Configuration.ConfirmationPourQuitterPendantEnregistrement && VLC.EnregistrementEnCours)
			{
				// confirmer avec l'utilisateur
				MessageBoxEx mbex = new MessageBoxEx();
				mbex.Caption = this.ProductName;
				mbex.Text = "Un enregistrement est en cours.\nVoulez-vous vraiment quitter " + this.ProductName + " ?";
				mbex.Icon = MessageBoxExIcon.Question;
				mbex.AllowSaveResponse = true;
				mbex.SaveResponseText = "La prochaine fois quitter sans demander";
				mbex.AddButtons(MessageBoxButtons.YesNo);
				mbex.Font = m_Configuration.PoliceBoiteDeDialogue.Font;
				mbex.TopMost = this.TopMost;

				string response = mbex.Show();

				// Ticking the save-response box turns off future confirmations, and it does so
				// even when the answer is No. Any answer other than Yes cancels the close.
				m_Configuration.ConfirmationPourQuitterPendantEnregistrement = (mbex.SaveResponse == false);
				if (response != DialogResult.Yes.ToString())
				{
					e.Cancel = true;
					return;
				}
			}

			// Stopper la surveillance de l'activité utilisateur
			m_UserActivityHook.Stop();

			// Masquer tout les OSDs et Tooltips
			m_ManageurOSD.MasquerTout();
			// The OSD manager is disabled after hiding everything, so the later shutdown steps
			// cannot raise new OSDs.
			m_ManageurOSD.Actif = false;

			//Sauvegarde de l'état du mode courant
			this.SauvegarderEtatModeCourant();
			// sauvegarder l'état des groupes de chaines invisibles
			this.SauvegarderGroupesDeChainesInvisibleDansPanneauNavigation();

			// arrêter l'acquisition des guides TV
			m_CollecteurPrgmTV.Arreter();
			GrilleAudienceFreebox.ArreterAcquisition();

			// arrêter un enregistrement en cour
			if (VLC.EnregistrementEnCours == true)
				this.ActionArreterEnregistrement();

			// sauvegarder définitivement les paramètres des guide TV
			EnregistrerEvenementManageurParametresGuideTV(false);
			
			// fermer toutes les fenêtres du guide TV
			FermerToutesLesFenetresGuideTV();
			// Errors while writing the guide settings to disk are swallowed, so they never block
			// closing.
			try
			{
				FreeMultiPosteTV.GuideTV.ManageurParametresGuideTV.MettreAJourSurDisque();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The toolbar layout is saved into the configuration. Messages are then pumped until the
		/// program-guide acquisition, asked to stop in FormClosing, reports that it has finished.
		/// </summary>
		private void FRM_Principale_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_Configuration.AgencementBarresDOutils = this.ToolStripContainer.SauvegarderLesEtats();

			while (!m_CollecteurPrgmTV.AcquisitionEstTerminee)
			{
				Application.DoEvents();
			}
		}
		#endregion

		#region DisplayMode

		#region Menu

		/// <summary>
		/// Same clear-then-check pattern as the channel list menu, driven by the global display
		/// mode.
		/// </summary>
		private void modeToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			this.normalToolStripMenuItem.Checked = false;
			this.sansFenêtreToolStripMenuItem.Checked = false;
			this.pleinÉcranToolStripMenuItem.Checked = false;

			switch (m_Configuration.ModeAffichage)
			{
				case ModeAffichage.ModeNormal:
					this.normalToolStripMenuItem.Checked = true;
					break;
				case ModeAffichage.ModeMinimal:
					this.sansFenêtreToolStripMenuItem.Checked = true;
					break;
				case ModeAffichage.ModePleinEcran:
					this.pleinÉcranToolStripMenuItem.Checked = true;
					break;
			}
		}

		#endregion
		#endregion

		#region Aide

		#region Raccourcis

		private void gestionDesRaccourcisToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AfficherMenuDesRaccourcis();
		}

		#endregion

		/// <summary>
		/// Every key press on the form goes through GererTouche.
		/// </summary>
		private void FRM_Principale_KeyDown(object sender, KeyEventArgs e)
		{
			GererTouche(e);
		}

		#endregion

		#region TaskBar Menu Events

		/// <summary>
		/// A left click on the tray icon behaves like the tray menu's show item. Null sender and
		/// args are passed since that handler does not use them.
		/// </summary>
		private void NotifyIcon_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				afficherToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// Show is enabled only while the form is hidden, and reduce only while it is visible.
		/// </summary>
		private void CMS_NotifyIcon_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			afficherToolStripMenuItem.Enabled = !Visible;
			reduireToolStripMenuItem.Enabled = !afficherToolStripMenuItem.Enabled;
		}

		/// <summary>
		/// Restores the window state saved for the current mode by reduireToolStripMenuItem_Click,
		/// then brings the form to the front.
		/// </summary>
		private void afficherToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// restauration de l'état courant de la fenetre
			if (WindowState == FormWindowState.Minimized)
			{
				if (Visible == false)
					Visible = true;

				// appliquer l'état en fonction du mode
				WindowState = m_ConfigurationModeCourant.EtatFenetre;
			}

			// la faire passer au premier plan
			Activate();
		}

		/// <summary>
		/// Records whether the window was normal or maximized in the current mode's settings before
		/// hiding and minimizing it. This lets the show command restore the same state.
		/// </summary>
		private void reduireToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// sauvegarder l'état de la fenetre : normale/agrandie
			if (WindowState != FormWindowState.Minimized)
			{
				// masquer la fenetre
				if (Visible == true)
					Visible = false;

				// changer d'état
				m_ConfigurationModeCourant.EtatFenetre = WindowState;
				WindowState = FormWindowState.Minimized;
			}
		}

		#endregion

		#region Modal OSD

		/// <summary>
		/// Acts only once the form has loaded, and each resize or minimize hides all OSDs. When the
		/// form should not appear in the taskbar, or its minimized icon is hidden, minimizing hides
		/// the form. Restoring shows it again, except in full-screen mode.
		/// </summary>
		private void FRM_Principale_SizeChanged(object sender, EventArgs e)
		{
			if (m_FormulaireCharge)
			{
				m_ManageurOSD.MasquerTout();

				if ((m_Configuration.AfficherDansLaBarreDesTaches == false) || (m_Configuration.MasquerLIconeReduite == true))
				{
					if (WindowState == FormWindowState.Minimized)
						{
							if (Visible == true)
								Visible = false;
						}
					else
					{
						if ((m_Configuration.ModeAffichage != ModeAffichage.ModePleinEcran) && (Visible == false))
							Visible = true;
					}
				}
			}
		}

		/// <summary>
		/// OSDs are hidden on every move after loading.
		/// </summary>
		private void FRM_Principale_Move(object sender, EventArgs e)
		{
			if (m_FormulaireCharge)
				m_ManageurOSD.MasquerTout();
		}

		#endregion

		/// <summary>
		/// Affiche le formulaire de configuration
		/// </summary>
		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionOuvrirLeFormulaireDeConfiguration();
		}

		#region Help

		/// <summary>
		/// Vider le cache des programmes
		/// </summary>
		private void viderLeCacheDesProgrammesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionViderCacheDesProgrammesTV();
		}

		/// <summary>
		/// Starting acquisition and clearing the cache are enabled only when no acquisition is
		/// running. Stopping is enabled only while one is running.
		/// </summary>
		private void TSI_PrgmTV_DropDownOpening(object sender, EventArgs e)
		{
			acquisitionDuProgrammeTVToolStripMenuItem.Enabled = this.m_CollecteurPrgmTV.AcquisitionEstTerminee;
			arrêterLacquisitionToolStripMenuItem.Enabled = !acquisitionDuProgrammeTVToolStripMenuItem.Enabled;
			viderLeCacheDesProgrammesToolStripMenuItem.Enabled = acquisitionDuProgrammeTVToolStripMenuItem.Enabled;
		}

		private void acquisitionDuProgrammeTVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionDemarrerAcquisitionProgrammmesTV();
		}

		private void arrêterLacquisitionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionArreterAcquisitionProgrammmesTV();
		}

		#endregion

		private void modeNormalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerModeNormal();
		}

		private void modeMinimalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerModeMinimal();
		}

		private void modePleinÉcranToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActionChangerModePleinEcran();
		}

		#region  === ToolBar ===

		#region  ToolBarButton Display
		/// <summary>
		/// The split button's main part goes back to the previous display mode.
		/// </summary>
		private void toolStripSplitButton1_ButtonClick(object sender, System.EventArgs e)
		{
			ActionModePrecedent();
		}
		/// <summary>
		/// These toolbar buttons invert a setting and then refresh all buttons so their pressed
		/// state matches.
		/// </summary>
		private void TSB_GrilleChaines_Click(object sender, System.EventArgs e)
		{
			ActionInverserAfficherGrilleChaines();
			RafraichirBoutons();
		}
		private void TSB_ToujoursDevant_Click(object sender, System.EventArgs e)
		{
			ActionInverserPremierPlan();
			RafraichirBoutons();
		}
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			ActionAfficherBarreEtat();
			RafraichirBoutons();
		}
		#endregion
		#region  ToolBarButton Navigation
		private void TSB_PiP_Click(object sender, System.EventArgs e)
		{
			this.ActionActiverDesactiverPiP();
		}
		private void TSB_DerniereChaineRegardee_Click(object sender, System.EventArgs e)
		{
			ActionDerniereChaineRegardee();
		}
		private void TSB_ChainePrecedente_Click(object sender, System.EventArgs e)
		{
			ActionChainePrecedente();
		}
		private void TSB_ChaineSuivante_Click(object sender, System.EventArgs e)
		{
			ActionChaineSuivante();
		}
		private void TSB_AfficherInfoChaine_Click(object sender, System.EventArgs e)
		{
			ActionAfficherProgrammeEtChaine();
			RafraichirBoutons();
		}
		#endregion
		#region ToolBarButton Audio
		/// <summary>
		/// The mute button toggles the sound and refreshes the buttons so its pressed state
		/// follows.
		/// </summary>
		private void TSB_Muet_Click(object sender, System.EventArgs e)
		{
			ActionInverserMuet();
			RafraichirBoutons();
		}

		#endregion

		#endregion

		#region === ToolButtons Recording ===

		private void ajouterUneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionCreerUnEnregistrement();
		}

		private void gérerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionGererLesEnregistrement();
		}
		#endregion



	}
}
