namespace FreeMultiPosteTV.Recording.Encoder {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FreeMultiPosteTV.Recording.Encoder.Messages", typeof(Messages).Assembly);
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
        ///   Looks up a localized string similar to L'encodeur s'est terminé avec le code de retour {0}..
        /// </summary>
        internal static string EncoderReturnCode {
            get {
                return ResourceManager.GetString("EncoderReturnCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible de supprimer le fichier en cours d'encodage lors de l'arrêt de l'encodeur..
        /// </summary>
        internal static string UnableToDeleteEncodingFileDuringStopEncoder {
            get {
                return ResourceManager.GetString("UnableToDeleteEncodingFileDuringStopEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible d'encoder le fichier..
        /// </summary>
        internal static string UnableToEncode {
            get {
                return ResourceManager.GetString("UnableToEncode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible de trouver l'encodeur {0}..
        /// </summary>
        internal static string UnableToFindEncoderExecutable {
            get {
                return ResourceManager.GetString("UnableToFindEncoderExecutable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossible d'arrêter le processus de l'encodeur..
        /// </summary>
        internal static string UnableToStopEncoderProcess {
            get {
                return ResourceManager.GetString("UnableToStopEncoderProcess", resourceCulture);
            }
        }
    }
}
