namespace FreeMultiPosteTV.VLC {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Messages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FreeMultiPosteTV.VLC.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        ///   Looks up a localized string similar to Mise en mémoire tampon....
        /// </summary>
        internal static string BufferingInput {
            get {
                return ResourceManager.GetString("BufferingInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin de la lecture..
        /// </summary>
        internal static string EndInput {
            get {
                return ResourceManager.GetString("EndInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible de lire ce média..
        /// </summary>
        internal static string ErrorInput {
            get {
                return ResourceManager.GetString("ErrorInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialisation....
        /// </summary>
        internal static string InitInput {
            get {
                return ResourceManager.GetString("InitInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lancement de la lecture....
        /// </summary>
        internal static string OnPlay {
            get {
                return ResourceManager.GetString("OnPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lecture arrêtée..
        /// </summary>
        internal static string OnStop {
            get {
                return ResourceManager.GetString("OnStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ouverture du média....
        /// </summary>
        internal static string OpeningInput {
            get {
                return ResourceManager.GetString("OpeningInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lecture en cours..
        /// </summary>
        internal static string PlayingInput {
            get {
                return ResourceManager.GetString("PlayingInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erreur critique : impossible d'enregistrer dans le fichier {0}, abandon de l'enregistrement..
        /// </summary>
        internal static string RecordingCriticalError {
            get {
                return ResourceManager.GetString("RecordingCriticalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erreur pendant l'enregistrement dans le fichier {0}, nouvelle tentative (essai {1})..
        /// </summary>
        internal static string RecordingErrorTryOneMoreTime {
            get {
                return ResourceManager.GetString("RecordingErrorTryOneMoreTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible de supprimer le fichier d'enregistrement..
        /// </summary>
        internal static string UnableToDeleteRecordingFile {
            get {
                return ResourceManager.GetString("UnableToDeleteRecordingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible d'enregistrer ce média..
        /// </summary>
        internal static string UnableToRecord {
            get {
                return ResourceManager.GetString("UnableToRecord", resourceCulture);
            }
        }
    }
}
