namespace FreeMultiPosteTV.MainUI {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FreeMultiPosteTV.MainUI.Messages", typeof(Messages).Assembly);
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
        
        internal static string AddRemoveButton {
            get {
                return ResourceManager.GetString("AddRemoveButton", resourceCulture);
            }
        }
        
        internal static string AlreadyRecording {
            get {
                return ResourceManager.GetString("AlreadyRecording", resourceCulture);
            }
        }
        
        internal static string AlwaysOnTop {
            get {
                return ResourceManager.GetString("AlwaysOnTop", resourceCulture);
            }
        }
        
        internal static string Aspect_1_1 {
            get {
                return ResourceManager.GetString("Aspect_1_1", resourceCulture);
            }
        }
        
        internal static string Aspect_16_10 {
            get {
                return ResourceManager.GetString("Aspect_16_10", resourceCulture);
            }
        }
        
        internal static string Aspect_16_9 {
            get {
                return ResourceManager.GetString("Aspect_16_9", resourceCulture);
            }
        }
        
        internal static string Aspect_221_100 {
            get {
                return ResourceManager.GetString("Aspect_221_100", resourceCulture);
            }
        }
        
        internal static string Aspect_4_3 {
            get {
                return ResourceManager.GetString("Aspect_4_3", resourceCulture);
            }
        }
        
        internal static string Aspect_5_4 {
            get {
                return ResourceManager.GetString("Aspect_5_4", resourceCulture);
            }
        }
        
        internal static string AudioTrack {
            get {
                return ResourceManager.GetString("AudioTrack", resourceCulture);
            }
        }
        
        internal static string AudioTrackNotSpecified {
            get {
                return ResourceManager.GetString("AudioTrackNotSpecified", resourceCulture);
            }
        }
        
        internal static string BeginningRecord {
            get {
                return ResourceManager.GetString("BeginningRecord", resourceCulture);
            }
        }
        
        internal static string Crop {
            get {
                return ResourceManager.GetString("Crop", resourceCulture);
            }
        }
        
        internal static string DeinterlaceBlend {
            get {
                return ResourceManager.GetString("DeinterlaceBlend", resourceCulture);
            }
        }
        
        internal static string DeinterlaceBob {
            get {
                return ResourceManager.GetString("DeinterlaceBob", resourceCulture);
            }
        }
        
        internal static string DeinterlaceDiscard {
            get {
                return ResourceManager.GetString("DeinterlaceDiscard", resourceCulture);
            }
        }
        
        internal static string DeinterlaceLinear {
            get {
                return ResourceManager.GetString("DeinterlaceLinear", resourceCulture);
            }
        }
        
        internal static string DeinterlaceMean {
            get {
                return ResourceManager.GetString("DeinterlaceMean", resourceCulture);
            }
        }
        
        internal static string DeinterlaceNone {
            get {
                return ResourceManager.GetString("DeinterlaceNone", resourceCulture);
            }
        }
        
        internal static string DeinterlaceX {
            get {
                return ResourceManager.GetString("DeinterlaceX", resourceCulture);
            }
        }
        
        internal static string Encode {
            get {
                return ResourceManager.GetString("Encode", resourceCulture);
            }
        }
        
        internal static string EncodeAfterRecording {
            get {
                return ResourceManager.GetString("EncodeAfterRecording", resourceCulture);
            }
        }
        
        internal static string ErrorCheckingRegistryKey {
            get {
                return ResourceManager.GetString("ErrorCheckingRegistryKey", resourceCulture);
            }
        }
        
        internal static string ErrorCmdLineRecord {
            get {
                return ResourceManager.GetString("ErrorCmdLineRecord", resourceCulture);
            }
        }
        
        internal static string ErrorCreatingingRegistryKey {
            get {
                return ResourceManager.GetString("ErrorCreatingingRegistryKey", resourceCulture);
            }
        }
        
        internal static string ErrorDeletingRegistryKey {
            get {
                return ResourceManager.GetString("ErrorDeletingRegistryKey", resourceCulture);
            }
        }
        
        internal static string ErrorLoadingMediaList {
            get {
                return ResourceManager.GetString("ErrorLoadingMediaList", resourceCulture);
            }
        }
        
        internal static string ErrorWhenMappingIcons {
            get {
                return ResourceManager.GetString("ErrorWhenMappingIcons", resourceCulture);
            }
        }
        
        internal static string GlobalDeinterlace {
            get {
                return ResourceManager.GetString("GlobalDeinterlace", resourceCulture);
            }
        }
        
        internal static string GrabbingTVShows {
            get {
                return ResourceManager.GetString("GrabbingTVShows", resourceCulture);
            }
        }
        
        internal static string MediaDeinterlace {
            get {
                return ResourceManager.GetString("MediaDeinterlace", resourceCulture);
            }
        }
        
        internal static string MultimediaFiles {
            get {
                return ResourceManager.GetString("MultimediaFiles", resourceCulture);
            }
        }
        
        internal static string Mute {
            get {
                return ResourceManager.GetString("Mute", resourceCulture);
            }
        }
        
        internal static string Navigation {
            get {
                return ResourceManager.GetString("Navigation", resourceCulture);
            }
        }
        
        internal static string NavigationBarAddRemoveButtonsText {
            get {
                return ResourceManager.GetString("NavigationBarAddRemoveButtonsText", resourceCulture);
            }
        }
        
        internal static string NavigationBarConfigureButtonsText {
            get {
                return ResourceManager.GetString("NavigationBarConfigureButtonsText", resourceCulture);
            }
        }
        
        internal static string NavigationBarFewerButtonsText {
            get {
                return ResourceManager.GetString("NavigationBarFewerButtonsText", resourceCulture);
            }
        }
        
        internal static string NavigationBarMoreButtonsText {
            get {
                return ResourceManager.GetString("NavigationBarMoreButtonsText", resourceCulture);
            }
        }
        
        internal static string NavigationBarPaneOptionsText {
            get {
                return ResourceManager.GetString("NavigationBarPaneOptionsText", resourceCulture);
            }
        }
        
        internal static string NewVersionAvailable {
            get {
                return ResourceManager.GetString("NewVersionAvailable", resourceCulture);
            }
        }
        
        internal static string NoAspect {
            get {
                return ResourceManager.GetString("NoAspect", resourceCulture);
            }
        }
        
        internal static string NoCrop {
            get {
                return ResourceManager.GetString("NoCrop", resourceCulture);
            }
        }
        
        internal static string NoMedia {
            get {
                return ResourceManager.GetString("NoMedia", resourceCulture);
            }
        }
        
        internal static string NoMute {
            get {
                return ResourceManager.GetString("NoMute", resourceCulture);
            }
        }
        
        internal static string NoRecording {
            get {
                return ResourceManager.GetString("NoRecording", resourceCulture);
            }
        }
        
        internal static string NotAlwaysOnTop {
            get {
                return ResourceManager.GetString("NotAlwaysOnTop", resourceCulture);
            }
        }
        
        internal static string RecordingFailed {
            get {
                return ResourceManager.GetString("RecordingFailed", resourceCulture);
            }
        }
        
        internal static string RecordingFinished {
            get {
                return ResourceManager.GetString("RecordingFinished", resourceCulture);
            }
        }
        
        internal static string Recordings {
            get {
                return ResourceManager.GetString("Recordings", resourceCulture);
            }
        }
        
        internal static string RecordingStared {
            get {
                return ResourceManager.GetString("RecordingStared", resourceCulture);
            }
        }
        
        internal static string SleepServiceDisabled {
            get {
                return ResourceManager.GetString("SleepServiceDisabled", resourceCulture);
            }
        }
        
        internal static string SnapshotError {
            get {
                return ResourceManager.GetString("SnapshotError", resourceCulture);
            }
        }
        
        internal static string SnapshotTaken {
            get {
                return ResourceManager.GetString("SnapshotTaken", resourceCulture);
            }
        }
        
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        internal static string StopEncoding {
            get {
                return ResourceManager.GetString("StopEncoding", resourceCulture);
            }
        }
        
        internal static string StopRecording {
            get {
                return ResourceManager.GetString("StopRecording", resourceCulture);
            }
        }
        
        internal static string Top15Freebox {
            get {
                return ResourceManager.GetString("Top15Freebox", resourceCulture);
            }
        }
        
        internal static string UnableToInstallMediaList {
            get {
                return ResourceManager.GetString("UnableToInstallMediaList", resourceCulture);
            }
        }
        
        internal static string UnableToInstallTheme {
            get {
                return ResourceManager.GetString("UnableToInstallTheme", resourceCulture);
            }
        }
        
        internal static string UnableToLoadTVListingsPanel {
            get {
                return ResourceManager.GetString("UnableToLoadTVListingsPanel", resourceCulture);
            }
        }
        
        internal static string UnableToOpenTVListing {
            get {
                return ResourceManager.GetString("UnableToOpenTVListing", resourceCulture);
            }
        }
        
        internal static string UnableToRecord {
            get {
                return ResourceManager.GetString("UnableToRecord", resourceCulture);
            }
        }
        
        internal static string UnableToSaveTVListingsPanel {
            get {
                return ResourceManager.GetString("UnableToSaveTVListingsPanel", resourceCulture);
            }
        }
        
        internal static string Volume {
            get {
                return ResourceManager.GetString("Volume", resourceCulture);
            }
        }
    }
}
