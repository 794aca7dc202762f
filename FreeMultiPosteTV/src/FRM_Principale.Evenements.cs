using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.Configuration.Attributs;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.PiP;
using FreeMultiPosteTV.Properties;
using FreeMultiPosteTV.Raccourcis;
using FreeMultiPosteTV.Streaming;
using FreeMultiPosteTV.Theme;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.VLC;
using AttributMethodeAction = FreeMultiPosteTV.Raccourcis.AttributMethodeAction;
using TD.Eyefinder;
using Action = FreeMultiPosteTV.Raccourcis.Action;

namespace FreeMultiPosteTV
{
	public partial class FRM_Principale : Form
	{
		

		#region Gestion clic sur les bouttons de l'interface
		/// <summary>
		/// Action effectué quand on clique sur le bouton Afficher / Masquer lancerment de l'enregistrement
		/// </summary>
		private void TSB_AfficherMasquerEnrEnCours_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageEnregistementEnCours();
		}
		/// <summary>
		/// Action effectué quand on clique sur le sous menu Afficher / Masquer l'enregistrement en cours
		/// </summary>
		private void afficherMasquerLenregistrementEnCoursToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionInverserAffichageEnregistementEnCours();
		}
		/// <summary>
		/// Action effectué lorqu'on clique sur le bouton Guide TV
		/// </summary>
		private void afficherLeGuideTVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionAfficherLeGuideTV();
		}
		/// <summary>
		/// Action effectué lorqu'on ferme la fenêtre du guide tv
		/// </summary>
		private void form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The guide list on the toolbar is reloaded once the guide window closes.
			ChargerListeGuidesTVSurToolBar();
		}
		/// <summary>
		/// Action effectué quand on clique sur le bouton Guide TV
		/// </summary>
		private void TSB_GuideTV_Click(object sender, EventArgs e)
		{
			ActionAfficherLeGuideTV();
		}
		/// <summary>
		/// Action effectué quand on clique sur le menu A Propos de FreeMultiPosteTV
		/// </summary>
		private void aProposDeFreeMultiPosteTVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FRM_AProposDe frm=new FRM_AProposDe();
			// The about box copies TopMost so it is not hidden behind a topmost main window.
			frm.TopMost = TopMost;
			frm.ShowDialog();
		}
		/// <summary>
		/// Action effectué quand on clique sur la sous-menu Enregistrer le direct
		/// </summary>
		private void enregistrerLeDirectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionEnregistrerLeDirect();
		}
		/// <summary>
		/// Action effectué quand on clique sur le sous-menu arrêter l'enregistrement
		/// </summary>
		private void arrêterLenregistrementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionArreterEnregistrement();
		}
		/// <summary>
		/// Action effectué lorsque le nom du fichier de l'enregistrement change
		/// </summary>
		private void TST_NomEnrApresSaFin_TextChanged(object sender, EventArgs e)
		{
			ActionDefinirNomEnregistrementEnCours(((ToolStripTextBox)sender).Text);
		}
		/// <summary>
		/// Action effectué lorsque l'utilisateur saisi une lettre dans le champs nom du fichier d'enregistrement
		/// </summary>
		private void TST_NomEnrApresSaFin_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marking the key handled discards characters not allowed in file names. Only typed
			// keys pass through here.
			if (Utils.Utils.EstUnCaractereInterditDansUnNomDeFichier(e.KeyChar))
				e.Handled = true;
		}
		/// <summary>
		/// Action effectué quand on lache le bouton de la souris sur la barre de navigation dans l'enregistrement
		/// </summary>
		public void m_navigationEnrToolStripTrackBar_MouseUp(Object sender, EventArgs e)
		{
			// Inverse of the position shown in the bar: a bar value of 50 seeks to 0.5 of the
			// recording.
			ActionChangerPositionLecture(((TrackBar) sender).Value/100f);
		}
		/// <summary>
		/// Action effectué quand on clique sur le bouton Enregistrer le direct
		/// </summary>
		private void TSB_Enregistrer_Click(object sender, EventArgs e)
		{
			ActionEnregistrerLeDirect();
		}
		/// <summary>
		/// Action effectué quand on clique sur le bouton Enregistrer le direct avec pause
		/// </summary>
		private void pauseSurLeDirectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionEnregistrerLeDirectAvecPause();
		}
		/// <summary>
		/// Action effectué quand on clique sur le bouton Enregistrer le direct avec pause
		/// </summary>
		private void TSB_EnregistementPause_Click(object sender, EventArgs e)
		{
			ActionEnregistrerLeDirectAvecPause();
		}
		/// <summary>
		/// Action effectué quand on clique sur le bouton Arreter l'enregistrement
		/// </summary>
		private void TSB_ArreterEnregistrement_ButtonClick(object sender, EventArgs e)
		{
			ActionArreterEnregistrement();
		}
		private void TSB_LecturePause_Click(object sender, EventArgs e)
		{
			ActionInverserJouerPause();
		}
		private void TSB_RetourArriere_Click(object sender, EventArgs e)
		{
			ActionReculer();
		}
		private void TSB_Avancer_Click(object sender, EventArgs e)
		{
			ActionAvancer();
		}
		private void TSB_AllerAuDirect_Click(object sender, EventArgs e)
		{
			ActionRejoidreLeDirect();
		}
		#endregion
		#region Gestion clic sur les sous menus de l'interface
		private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionPause();
		}
		private void reculerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionReculer();
		}
		private void avancerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionAvancer();
		}
		private void rejoindreLeDirectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionRejoidreLeDirect();
		}
		private void désactiverLarrêtAutomatiqueToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionDesactiverArretEnregistementAutomatique();
		}
		/// <summary>
		/// Lorsque la valeur du temps pour le timer est changée
		/// </summary>
		private void arretAutoToolStrip_ValueChanged(object sender, EventArgs e)
		{
			ActionActiverArretEnregistementAutomatique(((ToolStripControleArretAutomatique)sender).MinutesRestantes);
		} 
		/// <summary>
		/// Arrêt automatique de l'enregistrement changé
		/// </summary>
		private void arretAutoToolStrip_CheckedChanged(object sender, EventArgs e)
		{
			if (((ToolStripControleArretAutomatique)sender).ArretAutomatique)
				ActionActiverArretEnregistementAutomatique();
			else
				ActionDesactiverArretEnregistementAutomatique();
		}
		/// <summary>
		/// Mode après arrêt changé
		/// </summary>
		private void arretAutoToolStrip_ApresArretChange(object sender, EventArgs e)
		{
			ActionChangerModeArretEnregistrement(((ToolStripControleArretAutomatique)sender).ApresArret);
		}
		

		#endregion
		#region Gestion des events du VLC
		/// <summary>
		/// Action effectuée quand le VLC change de position dans l'enregistrement
		/// </summary>
		private void VLC_PositionChange()
		{
			RafraichirNavigationBar();
			// The cast truncates: a position of 0.999 displays as 99%.
			m_ManageurOSD.Afficher(TypeOSD.Etat, ((int)(VLC.PositionLecture * 100)) + "% du direct");
		}
		/// <summary>
		/// Action effectué quand le volume à changé
		/// </summary>
		private void VLC_VolumeChange()
		{
			// Volume and mute are saved into the configuration on every change.
			m_Configuration.Volume = VLC.Volume;
			m_ManageurOSD.Afficher(TypeOSD.Etat, "Volume " + VLC.Volume + "%");
		}
		/// <summary>
		/// Action effectué quand le muet change
		/// </summary>
		private void VLC_MuetChange()
		{
			m_Configuration.Muet = VLC.Muet;
			m_ManageurOSD.Afficher(TypeOSD.Etat, VLC.Muet ? "Muet actif" : "Muet inactif");
		}

		private void VLC_PleinEcranDemande()
		{
			ActionChangerMode(ModeAffichage.ModePleinEcran, false);
		}
		private void VLC_BoutonDroit()
		{
			// Right click is ignored in full screen. Normal switches to minimal, and every other
			// mode returns to normal.
			if (m_Configuration.ModeAffichage == ModeAffichage.ModePleinEcran)
				return;
			switch (m_Configuration.ModeAffichage)
			{
				case ModeAffichage.ModeNormal:
					ActionChangerMode(ModeAffichage.ModeMinimal, false);
					break;
				default:
					ActionChangerMode(ModeAffichage.ModeNormal, false);
					break;
			}
		}
		#endregion
		#region Gestionnaire des Raccourcis
		/// <summary>
		/// Builds the action table from the public methods carrying AttributMethodeAction, since
		/// GetMethods() without binding flags returns public members only. A saved action whose
		/// name matches an attribute, ignoring case, keeps its user shortcut. A method with no
		/// saved match gets the attribute's default shortcut. Saved actions that match no method
		/// are dropped when the list is rebuilt.
		/// </summary>
		void SynchroniserActionsRaccourcis()
		{
			MethodInfo[] infos=GetType().GetMethods();

			m_ListeActionsRaccourcis=new Dictionary<Action, System.Reflection.MethodInfo>();
			foreach (var methodInfo in infos)
			{
				// A method counts only when exactly one attribute is declared on it directly,
				// since inherited ones are not looked up.
				object[] objS = methodInfo.GetCustomAttributes(typeof(AttributMethodeAction), false);
				if (objS.Length == 1)
				{
					var attribut = (AttributMethodeAction)objS[0];

					bool trouve = false;
					foreach (var action in m_Configuration.Raccourcis)
					{
						if (string.Compare(action.Nom, attribut.IdAction, true) == 0)
						{
							trouve = true;
							// Removing the matched entry means it can never be claimed by a second
							// method; the break right after it keeps the foreach from iterating a
							// modified list.
							m_Configuration.Raccourcis.Remove(action);
							m_ListeActionsRaccourcis.Add(action, methodInfo);
							break;
						}
					}
					if (!trouve)
					{
						var action = new Action {Nom = attribut.IdAction, Description = attribut.Description, Raccourci = attribut.Raccourcis};
						m_ListeActionsRaccourcis.Add(action, methodInfo);
					}
				}
			}
			m_Configuration.Raccourcis=new List<Action>();
			foreach (var action in m_ListeActionsRaccourcis.Keys)
				m_Configuration.Raccourcis.Add(action);
		}
		/// <summary>
		/// Affiche le menu des Raccourcis
		/// </summary>
		[AttributMethodeAction("AfficherMenuDesRaccourcis", "Affiche la fenêtre qui gère les raccourcis",true, false, false, 'R')]
		public void AfficherMenuDesRaccourcis()
		{
			if (m_FrmEditeurRaccouris==null||m_FrmEditeurRaccouris.IsDisposed)
			{
				m_FrmEditeurRaccouris = new FRM_EditeurRaccouris();
				m_FrmEditeurRaccouris.Actions = m_Configuration.Raccourcis;
				m_FrmEditeurRaccouris.TopMost = true;
			}
			// The editor is reused while it exists and is not disposed. Its Actions are assigned
			// only when it is created.
			m_FrmEditeurRaccouris.Show();
		}
		/// <summary>
		/// Gère les raccourcis
		/// </summary>
		public bool GererRaccourcis(KeyEventArgs e)
		{
			foreach (var raccourci in m_ListeActionsRaccourcis.Keys)
			{
				if (raccourci.Raccourci.Correspond(e))
				{
					// Every mapped method is invoked with no arguments, so an action method must
					// take no parameters. The first matching shortcut wins, and returning true
					// tells the caller the key was consumed.
					m_ListeActionsRaccourcis[raccourci].Invoke(this, null);
					return true;
				}
			}
			return false;
		}
		#endregion
		#region Gestion des Etats de présentations
		/// <summary>
		/// Enregistre les différents types d'OSD
		/// </summary>
		private void EnregistrerDifferentsTypeOSD()
		{
			m_ManageurOSD.Enregistrer(TypeOSD.Etat, m_ConfigurationModeCourant.PropietesOSDEtat);
			m_ManageurOSD.Enregistrer(TypeOSD.Chaine, m_ConfigurationModeCourant.PropietesOSDChaine);
			m_ManageurOSD.Enregistrer(TypeOSD.Programme, m_ConfigurationModeCourant.PropietesOSDProgramme);
			m_ManageurOSD.Enregistrer(TypeOSD.ProgrammeSuivant, m_ConfigurationModeCourant.PropietesOSDProgrammeSuivant);
			m_ManageurOSD.Enregistrer(TypeOSD.FrappeUtilisateur, m_ConfigurationModeCourant.PropietesOSDFrappeUtilisateur);
		}
		/// <summary>
		/// Definit la configuration des OSD
		/// </summary>
		private void DefinirConfigurationOSD()
		{
			m_ManageurOSD.ChangerConfig(TypeOSD.Etat, m_ConfigurationModeCourant.PropietesOSDEtat );
			m_ManageurOSD.ChangerConfig(TypeOSD.Chaine, m_ConfigurationModeCourant.PropietesOSDChaine);
			m_ManageurOSD.ChangerConfig(TypeOSD.Programme, m_ConfigurationModeCourant.PropietesOSDProgramme);
			m_ManageurOSD.ChangerConfig(TypeOSD.ProgrammeSuivant, m_ConfigurationModeCourant.PropietesOSDProgrammeSuivant);
			m_ManageurOSD.ChangerConfig(TypeOSD.FrappeUtilisateur, m_ConfigurationModeCourant.PropietesOSDFrappeUtilisateur);
		}
		#endregion
		#region Edition des groupes de chaines
		/// <summary>
		/// Action pour ouvrir l'éditeur de groupe de chaines
		/// </summary>
		private void editeurDesGroupesDeChainesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionOuvrirEditeurDeGroupeDeChaines();
		}

		private void groupeDeChainesDisponiblesToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			// The last two entries of this drop-down are fixed items, not groups. Only the group
			// entries before them get a check mark.
			for (int i=0; i<groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems.Count-2;i++)
			{
				var item = (ToolStripMenuItem) groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems[i];
				item.Checked = m_Configuration.ConfigurationChaines.FichierChainesCourant == item.Text; 
			}
		}

		/// <summary>
		/// Ouverture de la liste des groupes de chaines
		/// </summary>
		private void TSB_GroupesDeChaines_DropDownOpening(object sender, EventArgs e)
		{
			for (int i=0; i<TSB_GroupesDeChaines.DropDownItems.Count-2;i++)
			{
				var item = (ToolStripMenuItem) TSB_GroupesDeChaines.DropDownItems[i];
				item.Checked = m_Configuration.ConfigurationChaines.FichierChainesCourant == item.Text; 
			}
		}
		/// <summary>
		/// Compléter la liste et le menue des groupes de chaines
		/// </summary>
		private void GrilleChaines_GroupesDeChainesChange()
		{
			//On supprime les éléments actuel
			// ReSharper disable DoNotCallOverridableMethodsInConstructor
			while (NB_NavigationBar.Controls.Count > 0)
				NB_NavigationBar.Controls.RemoveAt(0);
			// Removes from the front until only the two fixed trailing items remain, unhooking the
			// click handler that was attached when each item was created.
			while ( groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems.Count>2)
			{
				var item = (ToolStripMenuItem) groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems[0];
				item.Click -= tsmi_Click;
				groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems.RemoveAt(0);
			}
			while (TSB_GroupesDeChaines.DropDownItems.Count > 2)
			{
				var item = (ToolStripMenuItem)TSB_GroupesDeChaines.DropDownItems[0];
				item.Click -= tsmi_Click;
				TSB_GroupesDeChaines.DropDownItems.RemoveAt(0);
			}
			//On complète le menu et la listRef
			List<GroupeChaines> gc = GrilleChaines.RecupererListeGroupesDesChaines();
			foreach (var g in gc)
			{
				//Menu
				var tsmi = new ToolStripMenuItem(g.Nom);
				// Inserting at Count - 2 keeps the groups in list order, ahead of the two fixed
				// trailing items.
				groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems.Insert(groupeDeChainesDisponiblesToolStripMenuItem.DropDownItems.Count - 2, tsmi);
				tsmi.Click += tsmi_Click;
			}
			foreach (var g in gc)
			{
				//Menu
				var tsmi = new ToolStripMenuItem(g.Nom);
				TSB_GroupesDeChaines.DropDownItems.Insert(TSB_GroupesDeChaines.DropDownItems.Count - 2, tsmi);
				tsmi.Click += tsmi_Click;
			}
			//Navigation bar
			var panes=new List<NavigationPane>();
			NavigationPane npToSelect=null;
			var dimSumAudiance = new NavigationPane
			                     	{
			                     		Name = "Audience15Freebox",
			                     		LargeImage = Resources.Audience15Freebox,
			                     		Text = "Audience 15 Freebox"
			                     	};
			panes.Add(dimSumAudiance);
			foreach (GroupeChaines grp in gc)
			{
				var np = new NavigationPane {Text = grp.Nom, LargeImage = ChargerImageGroupeChaineNavigationPane(grp)};
				// Each group is inserted at index 1 so the audience pane stays first, which puts
				// the groups in reverse order: groups A, B, C give panes Audience, C, B, A.
				panes.Insert(1, np); //Le écran d'audience est en premier
				// Pane selection compares names ignoring case, while the menu check marks use
				// exact equality.
				if (String.Compare(m_Configuration.ConfigurationChaines.FichierChainesCourant, grp.Nom, true) == 0)
					npToSelect = np;
			}
			NB_NavigationBar.Controls.AddRange(panes.ToArray());
			//Selectionne le bon élément dans la nav bar
			if (npToSelect != null)
				NB_NavigationBar.SelectedPane = npToSelect;
			dimSumAudiance.Controls.Add(GrilleAudienceFreebox);
			ChargerGroupesDeChainesInvisibleDansPanneauNavigation();
			// ReSharper restore DoNotCallOverridableMethodsInConstructor
		}
		/// <summary>
		/// Charge une image utilisé par le navigation pane définit dans un groupe de chaine
		/// </summary>
		/// <param name="grp"></param>
		/// <returns></returns>
		private Image ChargerImageGroupeChaineNavigationPane(GroupeChaines grp)
		{
			// A group with no image name, a missing file or an unreadable image gives a pane
			// without an image. Image.FromFile keeps the file open while the image lives.
			if (grp.Chaines.Image == null||grp.Chaines.Image==String.Empty)
				return null;
			string nf = Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines, grp.Chaines.Image);
			if (File.Exists(nf))
			{
				try
				{
					return Image.FromFile(nf);
				}
				// ReSharper disable EmptyGeneralCatchClause
				catch
				// ReSharper restore EmptyGeneralCatchClause
				{
				}
			}
			return null;
		}

		/// <summary>
		/// Action effectué lorsque je click sur le menu portant le nom d'un groupe de chaines
		/// </summary>
		
		void tsmi_Click(object sender, EventArgs e)
		{
			var tsmi = (ToolStripMenuItem) sender;
			ActionChangerGroupeDeChaine(tsmi.Text);
		}
		#endregion
		/// <summary>
		/// Actions effectuée quand l'utilisateur quitte le logiciel
		/// </summary>
		private void TSB_Quitter_Click(object sender, EventArgs e)
		{
			ActionQuitter();
		}
		/// <summary>
		/// Cette méthode détermine le nom du future enregistrement
		/// </summary>
		private string DeterminerNomFichierEnregistrement()
		{
			bool direct;
			DateTime maintenant = DateTime.Now;
			ProgrammeTVEmission emission = m_CollecteurPrgmTV.RecupererEmissionActuelle(GrilleChaines.ChaineCourrante, out direct);
			string nf;
			// With no known programme, or while the live flag is set, the name holds only the time
			// and channel. Example: "yyyy_MM_dd_HH_mm_ss <Id> - <Titre>.mpeg"; the space after the
			// seconds comes from the format string.
			if (emission == null || direct)
				nf = maintenant.ToString("yyyy_MM_dd_HH_mm_ss ") + GrilleChaines.ChaineCourrante.Id;
			else
				nf = maintenant.ToString("yyyy_MM_dd_HH_mm_ss ") + GrilleChaines.ChaineCourrante.Id + " - " + emission.Titre;
			nf += ".mpeg";
			return Utils.Utils.RemoveDiacritics(Utils.Utils.TransformerEnNomDeFichier(nf));
		}
		/// <summary>
		/// Rafraichit les navigation bar
		/// </summary>
		private void RafraichirNavigationBar()
		{
			if (VLC.EnregistrementEnCours)
			{
				try
				{
					// The bar holds the position × 100, so 0.456 shows as 45. TrackBar.Value
					// throws outside Minimum..Maximum; the throw is swallowed and the bar keeps
					// its previous value.
					navigationEnrToolStripTrackBar.TrackBar.Value = (int) (VLC.PositionLecture*100);
					navigationEnrToolStripTrackBar2.TrackBar.Value = navigationEnrToolStripTrackBar.TrackBar.Value;
				}
					// ReSharper disable EmptyGeneralCatchClause
				catch (Exception)
					// ReSharper restore EmptyGeneralCatchClause
				{
				}
			}
		}
		/// <summary>
		/// Rafraichit les boutons de pilotage de l'enregistrement
		/// </summary>
		private void RafraichirBoutonsEnregistrement()
		{
			// While recording, both record buttons are disabled, and the transport controls work
			// only while playing and not paused. Play/pause stays enabled when paused so playback
			// can resume.
			if (VLC.EnregistrementEnCours)
			{
				TSB_ArreterEnregistrement.Enabled = true;
				TSB_NomFichierEnregistrement.Enabled = true;
				TSB_Enregistrer.Enabled = false;
				TSB_EnregistementPause.Enabled = false;
				TSB_AfficherMasquerEnrEnCours.Enabled = true;

				if (VLC.EnTrainDeJouer)
				{
					TSB_RetourArriere.Enabled = !VLC.EnPause;
					TSB_LecturePause.Enabled = true;
					TSB_Avancer.Enabled = !VLC.EnPause;
					navigationEnrToolStripTrackBar.Enabled = !VLC.EnPause;
					navigationEnrToolStripTrackBar2.Enabled = !VLC.EnPause;
					TSB_AllerAuDirect.Enabled = !VLC.EnPause;
					TSB_AfficherMasquerEnrEnCours.Checked = true;
				}
				else
				{
					TSB_RetourArriere.Enabled = false;
					TSB_LecturePause.Enabled = false;
					TSB_Avancer.Enabled = false;
					navigationEnrToolStripTrackBar.Enabled = false;
					navigationEnrToolStripTrackBar2.Enabled = false;
					TSB_AllerAuDirect.Enabled = false;
					TSB_AfficherMasquerEnrEnCours.Checked = false;
				}
				TSB_LecturePause.Checked = VLC.EnPause;
				TSB_EnregistementPause.Checked = true;
				TSB_Enregistrer.Checked = true;
				arretAutoToolStrip.Enabled = true;
			}
			else
			{
				TSB_ArreterEnregistrement.Enabled = false;
				TSB_NomFichierEnregistrement.Enabled = false;
				TSB_Enregistrer.Enabled = true;
				TSB_EnregistementPause.Enabled = true;

				TSB_RetourArriere.Enabled = false;
				TSB_LecturePause.Enabled = false;
				TSB_Avancer.Enabled = false;
				navigationEnrToolStripTrackBar.Enabled = false;
				navigationEnrToolStripTrackBar2.Enabled = false;
				TSB_AllerAuDirect.Enabled = false;
				TSB_AfficherMasquerEnrEnCours.Enabled = false;

				TSB_LecturePause.Checked = false;
				TSB_EnregistementPause.Checked = false;
				TSB_Enregistrer.Checked = false;
				arretAutoToolStrip.Enabled = false;
			}
			//Menu
			arrêterLenregistrementToolStripMenuItem.Enabled = TSB_ArreterEnregistrement.Enabled;
			définirLeNomDuFichierEnregistréToolStripMenuItem.Enabled = TSB_NomFichierEnregistrement.Enabled ;
			avancerToolStripMenuItem.Enabled = TSB_Avancer.Enabled;
			reculerToolStripMenuItem.Enabled = TSB_RetourArriere.Enabled ;
			pauseToolStripMenuItem.Enabled = TSB_LecturePause.Enabled;
			enregistrerLeDirectToolStripMenuItem.Enabled = TSB_Enregistrer.Enabled;
			pauseSurLeDirectToolStripMenuItem.Enabled = TSB_EnregistementPause.Enabled ;
			rejoindreLeDirectToolStripMenuItem.Enabled = TSB_AllerAuDirect.Enabled;

			arretAutoToolStrip1.Enabled = arretAutoToolStrip.Enabled;
		}
		/// <summary>
		/// Tick du timer de gestion des enregistrements
		/// </summary>
		private void TimerGestionEnregistement_Tick(object sender, EventArgs e)
		{
			RafraichirInfoEnregistrement();
		}
		private void RafraichirInfoEnregistrement()
		{
			navigationEnrToolStripTrackBar.TrackBar.Value = (int)(VLC.PositionLecture * 100);
			navigationEnrToolStripTrackBar2.TrackBar.Value = navigationEnrToolStripTrackBar.TrackBar.Value;
		}

		private void RafraichirControleArretAutomatique()
		{

			// Zero minutes shows no text on the stop button rather than "0".
			if (m_MinutesRestanteAvantFinEnr == 0)
				TSB_ArreterEnregistrement.Text = string.Empty;
			else
				TSB_ArreterEnregistrement.Text = m_MinutesRestanteAvantFinEnr.ToString();
			// Auto-stop counts as on exactly when its timer object exists. Both auto-stop controls
			// get the same values.
			arretAutoToolStrip.ArretAutomatique = !(m_TimerArretEnrAuto == null);
			arretAutoToolStrip.MinutesRestantes = m_MinutesRestanteAvantFinEnr;
			arretAutoToolStrip.ApresArret = m_ModeArretEnregistrement;

			arretAutoToolStrip1.ArretAutomatique = !(m_TimerArretEnrAuto == null);
			arretAutoToolStrip1.MinutesRestantes = m_MinutesRestanteAvantFinEnr;
			arretAutoToolStrip1.ApresArret = m_ModeArretEnregistrement;
			
		}
		#region Gestion des événement des controles Arrêt automatiques
		/// <summary>
		/// Tick pour le décompte des minutes avant l'arret automatique de l'enregistrement
		/// </summary>
		private void m_TimerArretEnrAuto_Tick(Object sender, EventArgs e)
		{
			// One minute is taken per tick, and the recording stops when the count reaches exactly
			// zero. The return skips updating the label of the stopped recording.
			m_MinutesRestanteAvantFinEnr -= 1;
			if (m_MinutesRestanteAvantFinEnr == 0)
			{
				ActionArreterEnregistrement();
				return;
			}
			TSB_ArreterEnregistrement.Text = m_MinutesRestanteAvantFinEnr.ToString();
		}
		#endregion
		/// <summary>
		/// Ouvre une fenêtre PiP pour la chaine <c>chaineChoisie</c>
		/// </summary>
		/// <param name="chaineChoisie">chaineChoisie Chaine à afficher</param>
		private void ActionAfficherChaineDansPiP(ChainesChaine chaineChoisie)
		{
			// An active PiP only switches channel; otherwise it is created and shown.
			if (m_PiPActive)
				m_FenetrePiP.VLC.LireChaine(chaineChoisie);
			else
				AfficherPIP(chaineChoisie);
		}
		/// <summary>
		/// Reaffiche le PiP
		/// </summary>
		private void ReafficherPIP(bool pleinecran)
		{
			// Three cases. On entering full screen with no visible container, the PiP control
			// moves from the VLC overlay into a floating form. In full screen with the form
			// already shown, the form is only activated. On leaving full screen, the control goes
			// back onto the VLC control.
			if ((m_FormulairePiP == null || !m_FormulairePiP.Visible) && pleinecran)
			{
				VLC.Controls.Remove(m_FenetrePiP);
				if (m_FormulairePiP == null)
					m_FormulairePiP = new FRM_ConteneurPiP();
				m_FenetrePiP.Dock = DockStyle.Fill;
				m_FormulairePiP.Controls.Add(m_FenetrePiP);
				// ReSharper disable DoNotCallOverridableMethodsInConstructor
				m_FormulairePiP.PositionTaille = m_FormulairePiP.Bounds;
				// ReSharper restore DoNotCallOverridableMethodsInConstructor
				m_FormulairePiP.Show();
			}
			else if (m_FormulairePiP != null && m_FormulairePiP.Visible && pleinecran)
				m_FormulairePiP.Activate();
			else if (m_FormulairePiP != null && m_FormulairePiP.Visible && !pleinecran)
			{
				m_FormulairePiP.Controls.Remove(m_FenetrePiP);
				// BeginInvoke runs Hide after the current message has been handled rather than in
				// the middle of it.
				m_FormulairePiP.BeginInvoke(new EvenementSansPararmetre(m_FormulairePiP.Hide));
				m_FenetrePiP.Dock = DockStyle.None;
				VLC.Controls.Add(m_FenetrePiP);
				m_FenetrePiP.BringToFront();
			}
		}
		/// <summary>
		/// Affiche le PiP
		/// </summary>
		private void AfficherPIP()
		{
			AfficherPIP(null);
		}
		/// <summary>
		/// Affiche le PiP et lance la lecture de <c>chaineChoisie</c>
		/// </summary>
		/// <param name="chaineChoisie">chaine à lire</param>
		private void AfficherPIP(ChainesChaine chaineChoisie)
		{
			// The PiP control is created once and reused; its Configuration is set only at
			// creation. The channel list and start index are refreshed on every call.
			if (m_FenetrePiP == null)
			{
				m_FenetrePiP = new FreeMultiPosteTV.PiP.PiP();
				m_FenetrePiP.Configuration = m_Configuration;
			}
			m_FenetrePiP.Chaines = GrilleChaines.Chaines;
			if (chaineChoisie == null)
				m_FenetrePiP.IndiceChaineALancerAuDemarrage = GrilleChaines.IndiceDerniereChaineRegardee;
			else
				m_FenetrePiP.IndiceChaineALancerAuDemarrage = GrilleChaines.ConvertirCanalEnIndice((int) chaineChoisie.Canal);
			m_FenetrePiP.VLC.Volume = VLC.Volume;
			// The PiP starts muted so only the main player is heard.
			m_FenetrePiP.VLC.Muet = true;

			// These handlers are attached on every show and detached in MasquerPiP. Calls stay
			// paired because ActionAfficherChaineDansPiP only shows the PiP when it is not already
			// active; otherwise each event would fire once per extra subscription.
			m_FenetrePiP.IntervertirChaines += m_FenetrePiP_IntervertirChaines;
			m_FenetrePiP.VLC.MuetChange += VLC_MuetChange1;
			m_FenetrePiP.DemandeAQuitter += m_FenetrePiP_DemandeAQuitter;
			
			//Affichage normal
			if (m_Configuration.ModeAffichage != ModeAffichage.ModePleinEcran)
			{
				m_FenetrePiP.Dock = DockStyle.None; 
				VLC.Controls.Add(m_FenetrePiP);
				m_FenetrePiP.BringToFront();
			}
			else//Affichage plein ecran
			{
				if (m_FormulairePiP == null)
					m_FormulairePiP = new FRM_ConteneurPiP();
				m_FenetrePiP.Dock = DockStyle.Fill;
				m_FormulairePiP.Controls.Add(m_FenetrePiP);
				m_FormulairePiP.Show();
			}
			//Configuration rapide
			m_PiPActive = true;
			//Relance la lecture
			if (VLC.EnTrainDeJouer)
				VLC.Relecture();
			
			//Mettre à jour Boutons
			RafraichirBoutons();
		}

		void m_FenetrePiP_DemandeAQuitter(object sender, EventArgs e)
		{
			MasquerPiP();
		}
		/// <summary>
		/// Masque le PiP
		/// </summary>
		private void MasquerPiP()
		{
			m_FenetrePiP.VLC.Arreter();
			m_FenetrePiP.IntervertirChaines -= m_FenetrePiP_IntervertirChaines;
			m_FenetrePiP.VLC.MuetChange -= VLC_MuetChange1;
			m_FenetrePiP.DemandeAQuitter -= m_FenetrePiP_DemandeAQuitter;
			// The control is removed from whichever parent matches the current mode, so it must
			// sit where AfficherPIP or ReafficherPIP last put it.
			if (m_Configuration.ModeAffichage != ModeAffichage.ModePleinEcran)
				VLC.Controls.Remove(m_FenetrePiP);
			else
			{
				m_FormulairePiP.Controls.Remove(m_FenetrePiP);
				m_FormulairePiP.BeginInvoke(new EvenementSansPararmetre(m_FormulairePiP.Hide));
			}
			//L'affiche plus
			m_PiPActive = false;

			//Mettre à jour Boutons
			RafraichirBoutons();
		}
		/// <summary>
		/// L'utilisateur a cliqué sur Muet depuis la fenêtre du PiP
		/// </summary>
		private void VLC_MuetChange1()
		{
			// When the PiP is unmuted it takes the main volume. The opposite of its mute state is
			// then passed to ActionMuet.
			if (!m_FenetrePiP.VLC.Muet)
				m_FenetrePiP.VLC.Volume = VLC.Volume;
			ActionMuet(!m_FenetrePiP.VLC.Muet);
		}
		/// <summary>
		/// Gestion de d'intervertion de chaine avec le PiP
		/// </summary>
		void m_FenetrePiP_IntervertirChaines(object sender, EventArgs e)
		{
			// Swaps the channels of the main view and the PiP.
			int i = m_FenetrePiP.IndiceChaineSelectionnee;
			m_FenetrePiP.IndiceChaineSelectionnee = GrilleChaines.IndiceChaineCourrante;
			GrilleChaines.IndiceChaineCourrante = i;
		}
		/// <summary>
		/// Click sur l'écran
		/// </summary>
		void VLC_MouseDown(object sender, MouseEventArgs e)
		{
			//Muet
			if (m_PiPActive&&m_Configuration.ConfigurationPiP.ActiverSonPiPQuandOnCliqueDessus&&VLC.Muet)
				m_FenetrePiP.VLC.Muet = true;
		}
		/// <summary>
		/// Rafraichissement du split container
		/// </summary>
		// ReSharper disable OccursInBlock

		private void SplitContainerAudienceFreeboxEtChaines_Paint(object sender, PaintEventArgs e)
		{
			ProfessionalColorTable ctp = ManageurThemes.RecupererTableCouleursActuels();

			var r = ((SplitContainer) sender).SplitterRectangle;
			int width;
			int preferredWidth = 9, dotSize = 4, dotRSize = 1, dotDouble = 2; 

			// LinearGradientBrush throws on a rectangle with zero width or height, so an empty
			// splitter is not painted.
			if (r.Width > 0 && r.Height > 0)
			{
				Graphics g = e.Graphics;

				Color gradientBegin = ctp.OverflowButtonGradientMiddle;
				Color gradientEnd = ctp.OverflowButtonGradientEnd;

				using (Brush gradientBrush = new LinearGradientBrush(r, gradientBegin, gradientEnd, LinearGradientMode.Vertical))
				{
					g.FillRectangle(gradientBrush, r);
				}

				//Draw the dots
				if (r.Width > dotSize && r.Height > dotSize)
				{
					// A 100-pixel splitter gives 100 / 4 = 25 dots, capped at 9, and x = (100 - 9
					// × 4) / 2 = 32 centres them.
					width = Math.Min(r.Width / dotSize, preferredWidth);
					int x = (r.Width - width * dotSize) / 2;
					int y = r.Y + dotRSize;
					
					Brush darkBrush = new SolidBrush(ctp.GripDark);
					Brush borderBrush = new SolidBrush(ctp.ToolStripBorder);
					Brush backgroundBrush = new SolidBrush(ctp.ToolStripDropDownBackground);
					for (int i = 0; i < width; i++)
					{
						// Draw order matters: each later fill paints over part of the previous
						// one, the 1-pixel border dot landing on the offset background square.
						g.FillRectangle(darkBrush,x , y, dotDouble, dotDouble);
						g.FillRectangle(backgroundBrush,x+dotRSize, y+dotRSize,dotDouble, dotDouble);
						g.FillRectangle(borderBrush, x+dotRSize, y+dotRSize, dotRSize, dotRSize);
						x += dotSize;
					}
					darkBrush.Dispose();
					borderBrush.Dispose();
					backgroundBrush.Dispose();
				}
			}
		}



		/// <summary>
		/// Capture écran
		/// </summary>
		private void capturerLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ActionCaptureEcran();
		}
		
		// ReSharper restore OccursInBlock
	}
}
