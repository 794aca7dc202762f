namespace FreeMultiPosteTV.TVShows {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez ResGen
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FreeMultiPosteTV.TVShows.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressource à l'aide de cette classe de ressource fortement typée.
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
        
        internal static string AutomaticGrabbingDisable {
            get {
                return ResourceManager.GetString("AutomaticGrabbingDisable", resourceCulture);
            }
        }
        
        internal static string CannotClearCache {
            get {
                return ResourceManager.GetString("CannotClearCache", resourceCulture);
            }
        }
        
        internal static string CannotDownloadXMLTVSources {
            get {
                return ResourceManager.GetString("CannotDownloadXMLTVSources", resourceCulture);
            }
        }
        
        internal static string CannotExecuteXMLTV_EXE {
            get {
                return ResourceManager.GetString("CannotExecuteXMLTV_EXE", resourceCulture);
            }
        }
        
        internal static string CannotGrabFrom {
            get {
                return ResourceManager.GetString("CannotGrabFrom", resourceCulture);
            }
        }
        
        internal static string ClearingCacheFailed {
            get {
                return ResourceManager.GetString("ClearingCacheFailed", resourceCulture);
            }
        }
        
        internal static string ErrorGrabFrom {
            get {
                return ResourceManager.GetString("ErrorGrabFrom", resourceCulture);
            }
        }
        
        internal static string ErrorOnLoadingTVShows {
            get {
                return ResourceManager.GetString("ErrorOnLoadingTVShows", resourceCulture);
            }
        }
        
        internal static string ErrorWhileGrabbingWithXMLTV_EXE {
            get {
                return ResourceManager.GetString("ErrorWhileGrabbingWithXMLTV_EXE", resourceCulture);
            }
        }
        
        internal static string FatalErrorDuringGarb {
            get {
                return ResourceManager.GetString("FatalErrorDuringGarb", resourceCulture);
            }
        }
        
        internal static string GabbedArchiveDoesnotContainsXMLTV {
            get {
                return ResourceManager.GetString("GabbedArchiveDoesnotContainsXMLTV", resourceCulture);
            }
        }
        
        internal static string GrabbingCanceled {
            get {
                return ResourceManager.GetString("GrabbingCanceled", resourceCulture);
            }
        }
        
        internal static string GrabbingFailed {
            get {
                return ResourceManager.GetString("GrabbingFailed", resourceCulture);
            }
        }
        
        internal static string GrabbingFailedWithXMLTV_EXE {
            get {
                return ResourceManager.GetString("GrabbingFailedWithXMLTV_EXE", resourceCulture);
            }
        }
        
        internal static string GrabbingFrom {
            get {
                return ResourceManager.GetString("GrabbingFrom", resourceCulture);
            }
        }
        
        internal static string GrabbingNotRequiered {
            get {
                return ResourceManager.GetString("GrabbingNotRequiered", resourceCulture);
            }
        }
        
        internal static string GrabbingStartsXSec {
            get {
                return ResourceManager.GetString("GrabbingStartsXSec", resourceCulture);
            }
        }
        
        internal static string GrabbingSuccessful {
            get {
                return ResourceManager.GetString("GrabbingSuccessful", resourceCulture);
            }
        }
        
        internal static string GrabbingWithXMLTV_EXE {
            get {
                return ResourceManager.GetString("GrabbingWithXMLTV_EXE", resourceCulture);
            }
        }
        
        internal static string NoValideXMLTVFound {
            get {
                return ResourceManager.GetString("NoValideXMLTVFound", resourceCulture);
            }
        }
        
        internal static string StartingGrab {
            get {
                return ResourceManager.GetString("StartingGrab", resourceCulture);
            }
        }
        
        internal static string TVShowsLoaded {
            get {
                return ResourceManager.GetString("TVShowsLoaded", resourceCulture);
            }
        }
        
        internal static string TVShowsLoading {
            get {
                return ResourceManager.GetString("TVShowsLoading", resourceCulture);
            }
        }
        
        internal static string TVShowsLoadingFailed {
            get {
                return ResourceManager.GetString("TVShowsLoadingFailed", resourceCulture);
            }
        }
        
        internal static string VerifyXMLTV {
            get {
                return ResourceManager.GetString("VerifyXMLTV", resourceCulture);
            }
        }
        
        internal static string XMLTV_EXE_Failed {
            get {
                return ResourceManager.GetString("XMLTV_EXE_Failed", resourceCulture);
            }
        }
        
        internal static string XMLTVFileDoesntExists {
            get {
                return ResourceManager.GetString("XMLTVFileDoesntExists", resourceCulture);
            }
        }
        
        internal static string XMLTVFileEmpty {
            get {
                return ResourceManager.GetString("XMLTVFileEmpty", resourceCulture);
            }
        }
        
        internal static string XMLTVFileNotUpToDate {
            get {
                return ResourceManager.GetString("XMLTVFileNotUpToDate", resourceCulture);
            }
        }
        
        internal static string XMLTVOK {
            get {
                return ResourceManager.GetString("XMLTVOK", resourceCulture);
            }
        }
    }
}
