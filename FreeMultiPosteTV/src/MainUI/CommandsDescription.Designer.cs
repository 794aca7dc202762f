namespace FreeMultiPosteTV.MainUI {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommandsDescription {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommandsDescription() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FreeMultiPosteTV.MainUI.CommandsDescription", typeof(CommandsDescription).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Maintient la fenêtre principale affichée au premier plan.
        /// </summary>
        internal static string CmdAlwaysOnTopDescription {
            get {
                return ResourceManager.GetString("CmdAlwaysOnTopDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionne l&apos;aspect 1:1, c.-à-d. un pixel vidéo est représenté à l&apos;écran par un pixel carré
        ///(et non pas forcément par un pixel carré avec la vidéo d&apos;origine).
        /// </summary>
        internal static string CmdAspect_1_1Description {
            get {
                return ResourceManager.GetString("CmdAspect_1_1Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionne l&apos;aspect 16:10.
        ///
        ///En cas de fenêtre 16/9, cela va impliquer des bandes noires à droite et à gauche.
        /// </summary>
        internal static string CmdAspect_16_10Description {
            get {
                return ResourceManager.GetString("CmdAspect_16_10Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionne l&apos;aspect 16:9.
        ///
        ///La vidéo sera donc étirée pour occuper l&apos;écran en entier.
        /// </summary>
        internal static string CmdAspect_16_9Description {
            get {
                return ResourceManager.GetString("CmdAspect_16_9Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionne l&apos;aspect 2.21:1.
        ///
        ///En pratique, cela sert notamment à regarder des films qui sont au format CinemaScope/2:35.
        /// </summary>
        internal static string CmdAspect_221_100Description {
            get {
                return ResourceManager.GetString("CmdAspect_221_100Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionne l&apos;aspect 4:3.
        ///
        ///En cas de fenêtre 16/9, cela va impliquer des bandes noires à droite et à gauche.
        /// </summary>
        internal static string CmdAspect_4_3Description {
            get {
                return ResourceManager.GetString("CmdAspect_4_3Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionne l&apos;aspect 5:4.
        ///
        ///En cas de fenêtre 16/9, cela va impliquer des bandes noires à droite et à gauche.
        /// </summary>
        internal static string CmdAspect_5_4Description {
            get {
                return ResourceManager.GetString("CmdAspect_5_4Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réaffiche les fenêtres dans l&apos;ordre dans lequelles elles apparaissent dans le menu &quot;Fenêtre&quot;..
        /// </summary>
        internal static string CmdChangePanesOrderDescription {
            get {
                return ResourceManager.GetString("CmdChangePanesOrderDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ferme la caméra PiP actuelle..
        /// </summary>
        internal static string CmdCloseCurrentPiPDescription {
            get {
                return ResourceManager.GetString("CmdCloseCurrentPiPDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvre une webcam dans une image-dans-l&apos;image..
        /// </summary>
        internal static string CmdCreateNewPiPDescription {
            get {
                return ResourceManager.GetString("CmdCreateNewPiPDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceGlobalBlendDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceGlobalBlendDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceGlobalBobDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceGlobalBobDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceGlobalDiscardDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceGlobalDiscardDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceGlobalLinearDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceGlobalLinearDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceGlobalMeanDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceGlobalMeanDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceGlobalNoneDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceGlobalNoneDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceGlobalXDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceGlobalXDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceMediaBlendDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceMediaBlendDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceMediaBobDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceMediaBobDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceMediaDiscardDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceMediaDiscardDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceMediaLinearDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceMediaLinearDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceMediaMeanDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceMediaMeanDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceMediaNoneDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceMediaNoneDescription", resourceCulture);
            }
        }
        
        internal static string CmdDeinterlaceMediaXDescription {
            get {
                return ResourceManager.GetString("CmdDeinterlaceMediaXDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ne fait rien après un enregistrement..
        /// </summary>
        internal static string CmdDoNothingAfterRecordingDescription {
            get {
                return ResourceManager.GetString("CmdDoNothingAfterRecordingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilise le processeur / la carte graphique pour encoder l&apos;image (pas le son) lors d&apos;un enregistrement vidéo..
        /// </summary>
        internal static string CmdEncodeVideoDescription {
            get {
                return ResourceManager.GetString("CmdEncodeVideoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passe à l&apos;élément suivant de la liste de diffusion..
        /// </summary>
        internal static string CmdForwardDescription {
            get {
                return ResourceManager.GetString("CmdForwardDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche la vidéo en plein écran..
        /// </summary>
        internal static string CmdFullscreenViewModeDescription {
            get {
                return ResourceManager.GetString("CmdFullscreenViewModeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ferme la grille de médias..
        /// </summary>
        internal static string CmdHideMediaGridDescription {
            get {
                return ResourceManager.GetString("CmdHideMediaGridDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cache la barre d&apos;état..
        /// </summary>
        internal static string CmdHideStatusBarDescription {
            get {
                return ResourceManager.GetString("CmdHideStatusBarDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permute la caméra PiP actuelle avec la vidéo en plein écran..
        /// </summary>
        internal static string CmdInvertCurrentPiPDescription {
            get {
                return ResourceManager.GetString("CmdInvertCurrentPiPDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche le dernier média ouvert..
        /// </summary>
        internal static string CmdLastMediaDescription {
            get {
                return ResourceManager.GetString("CmdLastMediaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commence un enregistrement direct vidéo et son..
        /// </summary>
        internal static string CmdLiveRecordDescription {
            get {
                return ResourceManager.GetString("CmdLiveRecordDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commence un enregistrement direct son seul..
        /// </summary>
        internal static string CmdLiveRecordOnlySoundDescription {
            get {
                return ResourceManager.GetString("CmdLiveRecordOnlySoundDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet de mettre en pause l&apos;enregistrement audio actuel..
        /// </summary>
        internal static string CmdLiveRecordPauseDescription {
            get {
                return ResourceManager.GetString("CmdLiveRecordPauseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet d&apos;arrêter l&apos;enregistrement audio actuel..
        /// </summary>
        internal static string CmdLiveRecordStopDescription {
            get {
                return ResourceManager.GetString("CmdLiveRecordStopDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commence un enregistrement direct vidéo et son sans aperÃ§u.
        ///
        ///Valable seulement avec un profil d&apos;encodage comme le %PROFILE_WEBSITE%.
        /// </summary>
        internal static string CmdLiveRecordWithoutPreviewDescription {
            get {
                return ResourceManager.GetString("CmdLiveRecordWithoutPreviewDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche la fenêtre &quot;Noms de chaines&quot;..
        /// </summary>
        internal static string CmdManageChannelsNamesDescription {
            get {
                return ResourceManager.GetString("CmdManageChannelsNamesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche le gestionnaire de la liste de diffusion actuelle..
        /// </summary>
        internal static string CmdManageCurrentMediaListDescription {
            get {
                return ResourceManager.GetString("CmdManageCurrentMediaListDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche le gestionnaire des listes de diffusion..
        /// </summary>
        internal static string CmdManageMediaListsDescription {
            get {
                return ResourceManager.GetString("CmdManageMediaListsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche le gestionnaire des options..
        /// </summary>
        internal static string CmdManageOptionsDescription {
            get {
                return ResourceManager.GetString("CmdManageOptionsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche le gestionnaire des programmations..
        /// </summary>
        internal static string CmdManageRecordsDescription {
            get {
                return ResourceManager.GetString("CmdManageRecordsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche le gestionnaire des sources &apos;Listings électroniques de programmes&apos;..
        /// </summary>
        internal static string CmdManageTVListingsDescription {
            get {
                return ResourceManager.GetString("CmdManageTVListingsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvre le panneau &apos;Listings électroniques de programmes&apos;..
        /// </summary>
        internal static string CmdManageTVListingsPanelDescription {
            get {
                return ResourceManager.GetString("CmdManageTVListingsPanelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Met la grille de médias en bas..
        /// </summary>
        internal static string CmdMediaGridLayoutBottomDescription {
            get {
                return ResourceManager.GetString("CmdMediaGridLayoutBottomDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Met la grille de médias à gauche..
        /// </summary>
        internal static string CmdMediaGridLayoutLeftDescription {
            get {
                return ResourceManager.GetString("CmdMediaGridLayoutLeftDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Met la grille de médias à droite..
        /// </summary>
        internal static string CmdMediaGridLayoutRightDescription {
            get {
                return ResourceManager.GetString("CmdMediaGridLayoutRightDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Met la grille de médias en haut..
        /// </summary>
        internal static string CmdMediaGridLayoutTopDescription {
            get {
                return ResourceManager.GetString("CmdMediaGridLayoutTopDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Donne les informations sur le média..
        /// </summary>
        internal static string CmdMediaInformationDescription {
            get {
                return ResourceManager.GetString("CmdMediaInformationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Minimise la fenêtre..
        /// </summary>
        internal static string CmdMinimizeAppDescription {
            get {
                return ResourceManager.GetString("CmdMinimizeAppDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activer le mode muet..
        /// </summary>
        internal static string CmdMuteDescription {
            get {
                return ResourceManager.GetString("CmdMuteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche le prochain aspect vidéo..
        /// </summary>
        internal static string CmdNextAspectDescription {
            get {
                return ResourceManager.GetString("CmdNextAspectDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Joue le prochain média de la liste de diffusion..
        /// </summary>
        internal static string CmdNextMediaDescription {
            get {
                return ResourceManager.GetString("CmdNextMediaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désactive le mode &apos;changement des proportions à l&apos;écran d&apos;une vidéo&apos;..
        /// </summary>
        internal static string CmdNoAspectDescription {
            get {
                return ResourceManager.GetString("CmdNoAspectDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désactive le mode muet..
        /// </summary>
        internal static string CmdNoMuteDescription {
            get {
                return ResourceManager.GetString("CmdNoMuteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Revient à l&apos;affichage normal dans la fenêtre..
        /// </summary>
        internal static string CmdNormalViewModeDescription {
            get {
                return ResourceManager.GetString("CmdNormalViewModeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet de remettre la fenêtre principale sous les autres fenêtres..
        /// </summary>
        internal static string CmdNotAlwaysOnTopDescription {
            get {
                return ResourceManager.GetString("CmdNotAlwaysOnTopDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche la fenêtre &quot;Apparence&quot;..
        /// </summary>
        internal static string CmdOpenAppearanceManagerDescription {
            get {
                return ResourceManager.GetString("CmdOpenAppearanceManagerDescription", resourceCulture);
            }
        }
        
        internal static string CmdOpenFileDescription {
            get {
                return ResourceManager.GetString("CmdOpenFileDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche la fenêtre &quot;Raccourcis claviers&quot;..
        /// </summary>
        internal static string CmdOpenShortcutManagerDescription {
            get {
                return ResourceManager.GetString("CmdOpenShortcutManagerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Met en pause la lecture en cours..
        /// </summary>
        internal static string CmdPauseDescription {
            get {
                return ResourceManager.GetString("CmdPauseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commence la lecture du média actuel..
        /// </summary>
        internal static string CmdPlayDescription {
            get {
                return ResourceManager.GetString("CmdPlayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet de revenir à l&apos;aspect vidéo précédent..
        /// </summary>
        internal static string CmdPreviousAspectDescription {
            get {
                return ResourceManager.GetString("CmdPreviousAspectDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet de jouer le média vidéo précédent dans la liste de diffusion.
        /// </summary>
        internal static string CmdPreviousMediaDescription {
            get {
                return ResourceManager.GetString("CmdPreviousMediaDescription", resourceCulture);
            }
        }
        internal static string CmdQuitApplicationAfterRecordingDescription {
            get {
                return ResourceManager.GetString("CmdQuitApplicationAfterRecordingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortir de l&apos;application..
        /// </summary>
        internal static string CmdQuitDescription {
            get {
                return ResourceManager.GetString("CmdQuitDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retourne au début du média actuel..
        /// </summary>
        internal static string CmdRewindDescription {
            get {
                return ResourceManager.GetString("CmdRewindDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvre le EPG et commence une nouvelle programmation..
        /// </summary>
        internal static string CmdScheduleARecordDescription {
            get {
                return ResourceManager.GetString("CmdScheduleARecordDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection de la caméra PiP suivante..
        /// </summary>
        internal static string CmdSelectNextPiPDescription {
            get {
                return ResourceManager.GetString("CmdSelectNextPiPDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection de la caméra PiP précédente..
        /// </summary>
        internal static string CmdSelectPreviousPiPDescription {
            get {
                return ResourceManager.GetString("CmdSelectPreviousPiPDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche la fenêtre..
        /// </summary>
        internal static string CmdShowAppDescription {
            get {
                return ResourceManager.GetString("CmdShowAppDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche la fenêtre &quot;Journal de l&apos;acquisition&quot;..
        /// </summary>
        internal static string CmdShowGrabbingLogsDescription {
            get {
                return ResourceManager.GetString("CmdShowGrabbingLogsDescription", resourceCulture);
            }
        }
        
        internal static string CmdShowMediaGridDescription {
            get {
                return ResourceManager.GetString("CmdShowMediaGridDescription", resourceCulture);
            }
        }
        
        internal static string CmdShowRecordingControlPanelDescription {
            get {
                return ResourceManager.GetString("CmdShowRecordingControlPanelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Montre la barre d&apos;état..
        /// </summary>
        internal static string CmdShowStatusBarDescription {
            get {
                return ResourceManager.GetString("CmdShowStatusBarDescription", resourceCulture);
            }
        }
        
        internal static string CmdShowTVListingsDescription {
            get {
                return ResourceManager.GetString("CmdShowTVListingsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Met l&apos;ordinateur en veille juste avant l&apos;heure de début d&apos;une programmation..
        /// </summary>
        internal static string CmdSleepComputerAfterRecordingDescription {
            get {
                return ResourceManager.GetString("CmdSleepComputerAfterRecordingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Revient à l&apos;aspect initial de la fenêtre (c.-à-d. avec les bandes noires).
        /// </summary>
        internal static string CmdSmallViewModeDescription {
            get {
                return ResourceManager.GetString("CmdSmallViewModeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet de démarrer la capture d&apos;une émission.
        ///
        ///Valable avec le Téloche/M/Média avancé, le DXTV, etc..
        /// </summary>
        internal static string CmdStartGrabbingDescription {
            get {
                return ResourceManager.GetString("CmdStartGrabbingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arrête les programmations en cours et cours de démarrage..
        /// </summary>
        internal static string CmdStopAllRecordingsDescription {
            get {
                return ResourceManager.GetString("CmdStopAllRecordingsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Termine la lecture du média actuel..
        /// </summary>
        internal static string CmdStopDescription {
            get {
                return ResourceManager.GetString("CmdStopDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet d&apos;arrêter la capture d&apos;une émission..
        /// </summary>
        internal static string CmdStopGrabbingDescription {
            get {
                return ResourceManager.GetString("CmdStopGrabbingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stoppe le service en charge de retarder les enregistrements modifiés..
        /// </summary>
        internal static string CmdStopSleepServiceDescription {
            get {
                return ResourceManager.GetString("CmdStopSleepServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet de photographier l&apos;image vidéo actuelle..
        /// </summary>
        internal static string CmdTakeSnapshotDescription {
            get {
                return ResourceManager.GetString("CmdTakeSnapshotDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet de maintenir la fenêtre principale affichée au premier plan ou pas..
        /// </summary>
        internal static string CmdToggleAlwaysOnTopDescription {
            get {
                return ResourceManager.GetString("CmdToggleAlwaysOnTopDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remet ou coupe le volume audio..
        /// </summary>
        internal static string CmdToggleMuteDescription {
            get {
                return ResourceManager.GetString("CmdToggleMuteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet d&apos;inverser l&apos;affichage de la grille de médias..
        /// </summary>
        internal static string CmdToggleShowMediaGridDescription {
            get {
                return ResourceManager.GetString("CmdToggleShowMediaGridDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permet d&apos;inverser l&apos;affichage de la barre d&apos;état..
        /// </summary>
        internal static string CmdToggleShowStatusBarDescription {
            get {
                return ResourceManager.GetString("CmdToggleShowStatusBarDescription", resourceCulture);
            }
        }
        
        internal static string CmdToggleSleepServiceDescription {
            get {
                return ResourceManager.GetString("CmdToggleSleepServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bascule l&apos;affichage de la vidéo entre le mode plein écran et le mode réduit..
        /// </summary>
        internal static string CmdToggleViewModeDescription {
            get {
                return ResourceManager.GetString("CmdToggleViewModeDescription", resourceCulture);
            }
        }
        
        internal static string CmdToogleHideWhenMinimizedDescription {
            get {
                return ResourceManager.GetString("CmdToogleHideWhenMinimizedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bascule la lecture du média actuel entre play et pause..
        /// </summary>
        internal static string CmdTooglePlayPauseDescription {
            get {
                return ResourceManager.GetString("CmdTooglePlayPauseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la fenêtre FreeMultiPosteTV en tant qu&apos;icône dans la barre de tâches..
        /// </summary>
        internal static string CmdToogleShowInTaskBarDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowInTaskBarDescription", resourceCulture);
            }
        }
        
        internal static string CmdToogleShowToolbarMainMenuDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarMainMenuDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la barre d&apos;outils &apos;Média&apos;..
        /// </summary>
        internal static string CmdToogleShowToolbarMediaDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarMediaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la barre d&apos;outils &apos;Outils&apos;..
        /// </summary>
        internal static string CmdToogleShowToolbarNavigationDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarNavigationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la barre d&apos;outils &apos;Quitter&apos;..
        /// </summary>
        internal static string CmdToogleShowToolbarQuitDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarQuitDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la barre d&apos;outils &apos;Enregistrement&apos;..
        /// </summary>
        internal static string CmdToogleShowToolbarRecordDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarRecordDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la barre d&apos;outils &apos;Listings électroniques de programmes&apos;..
        /// </summary>
        internal static string CmdToogleShowToolbarTVListingsDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarTVListingsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la barre d&apos;outils &apos;Affichage&apos;..
        /// </summary>
        internal static string CmdToogleShowToolbarViewDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarViewDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche ou cache la barre d&apos;outils &apos;Volume&apos;..
        /// </summary>
        internal static string CmdToogleShowToolbarVolumeDescription {
            get {
                return ResourceManager.GetString("CmdToogleShowToolbarVolumeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Eteint l&apos;ordinateur  juste avant l&apos;heure de début de la dernière programmation en conflit..
        /// </summary>
        internal static string CmdTurnOffComputerAfterRecordingDescription {
            get {
                return ResourceManager.GetString("CmdTurnOffComputerAfterRecordingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilise l&apos;algorithme &apos;deinterlace&apos; intégré au programme (English translation: Use the &apos;deinterlace&apos; algorithm of the application)..
        /// </summary>
        internal static string CmdUseAppDeinterlaceDescription {
            get {
                return ResourceManager.GetString("CmdUseAppDeinterlaceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping bas (uniquement sur l&apos;axe Y) + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropBottomMinusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropBottomMinusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping bas (uniquement sur l&apos;axe Y) + ne fait rien d&apos;autre.
        /// </summary>
        internal static string CmdVideoCropBottomPlusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropBottomPlusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping gauche (uniquement sur l&apos;axe X) + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropLeftMinusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropLeftMinusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping gauche (uniquement sur l&apos;axe X) + ne fait rien d&apos;autre.
        /// </summary>
        internal static string CmdVideoCropLeftPlusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropLeftPlusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Augmente le cropping effectué en bas et à gauche de 10 (pas de 5) + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropProportional_10Description {
            get {
                return ResourceManager.GetString("CmdVideoCropProportional_10Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Augmente le cropping effectué en bas et à gauche de 1 + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropProportional_1Description {
            get {
                return ResourceManager.GetString("CmdVideoCropProportional_1Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Augmente le cropping effectué en bas et à gauche de 5 + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropProportional_5Description {
            get {
                return ResourceManager.GetString("CmdVideoCropProportional_5Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue le cropping effectué en bas et à gauche de 10 (pas de 5) + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropProportional_m10Description {
            get {
                return ResourceManager.GetString("CmdVideoCropProportional_m10Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue le cropping effectué en bas et à gauche de 1 + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropProportional_m1Description {
            get {
                return ResourceManager.GetString("CmdVideoCropProportional_m1Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue le cropping effectué en bas et à gauche de 5 + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropProportional_m5Description {
            get {
                return ResourceManager.GetString("CmdVideoCropProportional_m5Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping droite (uniquement sur l&apos;axe X) + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropRightMinusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropRightMinusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping droite (uniquement sur l&apos;axe X) + ne fait rien d&apos;autre.
        /// </summary>
        internal static string CmdVideoCropRightPlusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropRightPlusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping haut (uniquement sur l&apos;axe Y) + le programme centrera le reste de l&apos;image pour qu&apos;il occupe l&apos;espace disponible..
        /// </summary>
        internal static string CmdVideoCropTopMinusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropTopMinusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminue (resp. augmente) le cropping haut (uniquement sur l&apos;axe Y) + ne fait rien d&apos;autre.
        /// </summary>
        internal static string CmdVideoCropTopPlusDescription {
            get {
                return ResourceManager.GetString("CmdVideoCropTopPlusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de cropping.
        /// </summary>
        internal static string CmdVideoNoCropDescription {
            get {
                return ResourceManager.GetString("CmdVideoNoCropDescription", resourceCulture);
            }
        }
        
        internal static string CmdVolumeDownDescription {
            get {
                return ResourceManager.GetString("CmdVolumeDownDescription", resourceCulture);
            }
        }
        
        internal static string CmdVolumeUpDescription {
            get {
                return ResourceManager.GetString("CmdVolumeUpDescription", resourceCulture);
            }
        }
    }
}
