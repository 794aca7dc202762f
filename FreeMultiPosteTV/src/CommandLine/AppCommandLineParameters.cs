/*
 * Holds the application's command-line options as public fields that are filled in from outside
 * this class. Each field carries an Argument attribute that gives its short switch name, French
 * help text and sometimes a default value, and is marked AtMostOnce. Two enums set the allowed
 * values for the display mode and for the action taken after recording.
 */
using System;


namespace FreeMultiPosteTV.CommandLine
{
    public class AppCommandLineParameters
    {
        public enum ViewMode
        {
            Last,
            Normal,
            Small,
            Fullscreen
        }

        /// <summary>
        /// The explicit values 0 to 3 let an integer be turned into an action by number. DoNothing
        /// is 0, which is also the value of an unset field of this enum.
        /// </summary>
        public enum ActionsAfterRecording : int {
            DoNothing = 0 ,
            QuitApp = 1 ,
            Hibernate = 2 ,
            Shutdown = 3 ,
        } ;

        /// <summary>
        /// Last is the first member of ViewMode, so this default is the same as the enum's zero
        /// value.
        /// </summary>
        [Argument(ArgumentType.AtMostOnce, ShortName = "m", HelpText = "Mode d'affichage.", DefaultValue = ViewMode.Last)]
        public ViewMode ModeAffichage;

        [Argument(ArgumentType.AtMostOnce, ShortName = "e", HelpText = "Démarre un enregistrement.", DefaultValue = false)]
        public bool DoRecord;

        [Argument(ArgumentType.AtMostOnce, ShortName = "n", HelpText = "Nom du fichier d'enregistrement (sans chemin).")]
        public string RecordingName;

        /// <summary>
        /// The unsigned type cannot hold a negative number of minutes. With no attribute default
        /// and no initializer, the field is 0 unless it is set.
        /// </summary>
        [Argument(ArgumentType.AtMostOnce, ShortName = "d", HelpText = "Durée de l'enregistrement en minutes.")]
        public uint RecordingDuration;

        [Argument(ArgumentType.AtMostOnce, ShortName = "r", HelpText = "Afficher l'enregistrement.", DefaultValue = false)]
        public bool ShowRecording;

        [Argument(ArgumentType.AtMostOnce, ShortName = "a", HelpText = "Mode d'arrêt de l'enregistrement.", DefaultValue = ActionsAfterRecording.DoNothing)]
        public ActionsAfterRecording AfterRecording;

        [Argument(ArgumentType.AtMostOnce, ShortName = "g", HelpText = "Lance uniquement le guide TV.", DefaultValue = false)]
        public bool OnlyTvListings;

        [Argument(ArgumentType.AtMostOnce, ShortName = "l", HelpText = "Permet de ne pas lancer l'acquisition des programmes au démarrage.", DefaultValue = false)]
        public bool DoNotStartTVShowGrabbing;

        [Argument(ArgumentType.AtMostOnce, ShortName = "s", HelpText = "Permet desactiver les styles Windows XP.", DefaultValue = false)]
        public bool NoXPStyle;

        /// <summary>
        /// The initializer makes an unset channel read as -1 rather than 0.
        /// </summary>
        [Argument(ArgumentType.AtMostOnce, ShortName = "c", HelpText = "Canal de la chaine à lancer.")]
        public int Channel = -1 ;

        /// <summary>
        /// This String.Empty initializer, and the ones below it, keep these options non-null when
        /// they are not given. RecordingName has no initializer and stays null.
        /// </summary>
        [Argument(ArgumentType.AtMostOnce, ShortName = "f", HelpText = "Liste de favoris à charger.")]
        public String MediaList = String.Empty;

        [Argument(ArgumentType.AtMostOnce, ShortName = "ep", HelpText = "Profile d'encodage à appliquer après enregistrement")]
        public string EncodingProfile = String.Empty;

        [Argument(ArgumentType.AtMostOnce, ShortName = "ed", HelpText = "Nom du fichier ou dossier du fichier encodé")]
        public string EncodingDestintationFile = String.Empty;

        [Argument(ArgumentType.AtMostOnce, ShortName = "fth", HelpText = "Ouvre l'application avec le thème en paramètre")]
        public string Theme = String.Empty;

        [Argument(ArgumentType.AtMostOnce, ShortName = "fxml", HelpText = "Permet d'installer une nouvelle liste de chaînes")]
        public string InstallMediaList = String.Empty;

        public AppCommandLineParameters()
        {
        }
    }
}
