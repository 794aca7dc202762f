namespace FreeMultiPosteTV.Appearance {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FreeMultiPosteTV.Appearance.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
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
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement de la bibliothèque du rendu des barres d'outils du thème {0}.
        /// </summary>
        internal static string ErrorLoadingAssemblyToolStripRenderer {
            get {
                return ResourceManager.GetString("ErrorLoadingAssemblyToolStripRenderer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement de la description du thème {0}.
        /// </summary>
        internal static string ErrorLoadingDescriptionTextFile {
            get {
                return ResourceManager.GetString("ErrorLoadingDescriptionTextFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement des icônes du thème {0}.
        /// </summary>
        internal static string ErrorLoadingIconsThemeFile {
            get {
                return ResourceManager.GetString("ErrorLoadingIconsThemeFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement du thème des barres de défilement du thème {0}.
        /// </summary>
        internal static string ErrorLoadingMACTrackBarThemeFile {
            get {
                return ResourceManager.GetString("ErrorLoadingMACTrackBarThemeFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement du thème de la liste des chaînes du thème {0}.
        /// </summary>
        internal static string ErrorLoadingMediaListThemeFile {
            get {
                return ResourceManager.GetString("ErrorLoadingMediaListThemeFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement du thème {0}.
        /// </summary>
        internal static string ErrorLoadingTheme {
            get {
                return ResourceManager.GetString("ErrorLoadingTheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement du rendu des barres d'outils du thème {0}.
        /// </summary>
        internal static string ErrorLoadingToolStripRenderer {
            get {
                return ResourceManager.GetString("ErrorLoadingToolStripRenderer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement du thème du lecteur vidéo du thème {0}.
        /// </summary>
        internal static string ErrorLoadingVLCUserControlThemeFile {
            get {
                return ResourceManager.GetString("ErrorLoadingVLCUserControlThemeFile", resourceCulture);
            }
        }
    }
}
