namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Messages", typeof(Messages).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;ajouter la chaîne &apos;{0}&apos; aux favoris.
        ///
        ///La chaîne n&apos;appartient pas au groupe &apos;{1}&apos;.
        /// </summary>
        internal static string CannotAddChannelToFavoriteGroup {
            get {
                return ResourceManager.GetString("CannotAddChannelToFavoriteGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de télécharger le top 15 Freebox..
        /// </summary>
        internal static string CannotDownloadTop15Freebox {
            get {
                return ResourceManager.GetString("CannotDownloadTop15Freebox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;importer les chaînes depuis la Freebox..
        /// </summary>
        internal static string CannotImportFreeboxChannels {
            get {
                return ResourceManager.GetString("CannotImportFreeboxChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Encodage.
        /// </summary>
        internal static string Encoding {
            get {
                return ResourceManager.GetString("Encoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur d&apos;encodage: {0}.
        /// </summary>
        internal static string EncodingError {
            get {
                return ResourceManager.GetString("EncodingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Encodage des programmes terminé.
        /// </summary>
        internal static string EncodingFinished {
            get {
                return ResourceManager.GetString("EncodingFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à N/A.
        /// </summary>
        internal static string EncodingNotStarted {
            get {
                return ResourceManager.GetString("EncodingNotStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Encodage... {0} %.
        /// </summary>
        internal static string EncodingProgress {
            get {
                return ResourceManager.GetString("EncodingProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Encodage arrêté.
        /// </summary>
        internal static string EncodingStopped {
            get {
                return ResourceManager.GetString("EncodingStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec du téléchargement..
        /// </summary>
        internal static string GrabbingFailed {
            get {
                return ResourceManager.GetString("GrabbingFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléchargement du top 15 des freeboxistes.
        /// </summary>
        internal static string GrabbingTop15Freebox {
            get {
                return ResourceManager.GetString("GrabbingTop15Freebox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lancement de l&apos;enregistrement total....
        /// </summary>
        internal static string LaunchingRecord {
            get {
                return ResourceManager.GetString("LaunchingRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mes Favoris.
        /// </summary>
        internal static string MyFavorites {
            get {
                return ResourceManager.GetString("MyFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de l&apos;enregistrement: {0}.
        /// </summary>
        internal static string RecordError {
            get {
                return ResourceManager.GetString("RecordError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enregistrement.
        /// </summary>
        internal static string Recording {
            get {
                return ResourceManager.GetString("Recording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enregistrement fini.
        /// </summary>
        internal static string RecordingFinished {
            get {
                return ResourceManager.GetString("RecordingFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enregistrement depuis {0}.
        /// </summary>
        internal static string RecordingSince {
            get {
                return ResourceManager.GetString("RecordingSince", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fin dans {0}.
        /// </summary>
        internal static string Remaining {
            get {
                return ResourceManager.GetString("Remaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer {0}.
        /// </summary>
        internal static string RemoveMedia {
            get {
                return ResourceManager.GetString("RemoveMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Début de l&apos;encodage....
        /// </summary>
        internal static string StartingEncoding {
            get {
                return ResourceManager.GetString("StartingEncoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arreter l&apos;encodage.
        /// </summary>
        internal static string StopEncoding {
            get {
                return ResourceManager.GetString("StopEncoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arreter l&apos;enregistrement.
        /// </summary>
        internal static string StopRecording {
            get {
                return ResourceManager.GetString("StopRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tentative d&apos;enregistrement....
        /// </summary>
        internal static string TryingRecording {
            get {
                return ResourceManager.GetString("TryingRecording", resourceCulture);
            }
        }
    }
}
