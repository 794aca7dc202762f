using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FreeMultiPosteTV.CommandLine;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.Recording;

namespace FreeMultiPosteTV.MainUI
{
    /// <summary>
    /// FRM_Main.
    /// </summary>
    public partial class FRM_Main : Form, LogManager.ILogManagerObserver
    {
        #region Private Classes

        /// <summary>
        /// Internal Pane with control
        /// </summary>
        private class InternalPane
        {
            /// <summary>
            /// Visibility control or dock panel
            /// </summary>
            public Control PaneControl;

            /// <summary>
            /// Active Control
            /// </summary>
            public Control MainControl;
        }

        /// <summary>
        /// Pane of a media list
        /// </summary>
        private class InternalPaneMediaList : InternalPane
        {
            /// <summary>
            /// Media List Name
            /// </summary>
            public string MediaListName;
        }
        /// <summary>
        /// Speciale Pane of Top15 Freebox
        /// </summary>
        private class Top15FreeboxPaneMediaList : InternalPane
        {

        }
        /// <summary>
        /// Pane of vlc recording
        /// </summary>
        private class VlcRecordingPaneMediaList : InternalPane
        {

        }

        /// <summary>
        /// Information about a recording
        /// </summary>
        private class RecordingInfo
        {
            /// <summary>
            /// Source media of the recording
            /// </summary>
            public MediaListMedia MediaListMediaSource;

            /// <summary>
            /// Recording with preview
            /// </summary>
            public bool WithPreview;

            /// <summary>
            /// Recording with pause
            /// </summary>
            public bool WithPause;

            /// <summary>
            /// Error message
            /// </summary>
            public string ErrorMessage = string.Empty;
        }

        #endregion

        #region OSD Type constants

        /// <summary>
        /// Types d'affichage OSD (OnScreenDisplay)
        /// </summary>
        private enum OSDType : int
        {
            /// <summary>
            /// Etat général du terminal (en cours de lecture, en pause)
            /// </summary>
            Etat = 0,
            /// <summary>
            /// Nom de la chaine en cours
            /// </summary>
            Chaine = 1,
            /// <summary>
            /// Titre du programme en cours
            /// </summary>
            Programme = 2,
            /// <summary>
            /// Titre du programme suivant
            /// </summary>
            ProgrammeSuivant = 3,
            /// <summary>
            /// Entrée de l'utilisateur (frappe du numéro de la chaine à sélectionner par exemple);
            /// </summary>
            FrappeUtilisateur = 4
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Delegate of method <see cref="ProcessParameters(object, AppCommandLineParameters)"/>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Args.</param>
        public delegate void ProcessParametersDelegate(object sender, AppCommandLineParameters args);

        /// <summary>
        /// Delegate of method <see cref="RefreshRecordingPane()"/>
        /// </summary>
        private delegate void RefreshRecordingPaneDelegate();

        /// <summary>
        /// Delegate of method <see cref="ReselectCurrentChannel()"/>
        /// </summary>
        private delegate void ReselectCurrentChannelDelegate();

        /// <summary>
        /// Delegate of method <see cref="ShowVolume()"/>
        /// </summary>
        private delegate void ShowVolumeDelegate();

        /// <summary>
        /// Delegate of method <see cref="VLCMouseMoveShowWindow()"/>
        /// </summary>
        private delegate void VlcMouseMoveShowWindowDelegate();

        /// <summary>
        /// When this is passed to Control.Invoke with an object array, the arguments are matched to
        /// these parameters by position and checked only at run time. Changing the order, the count
        /// or a type here without changing every caller's array compiles cleanly but throws when
        /// the call is made. The two adjacent strings and the three adjacent bools are easy to swap
        /// by mistake. The bool result reaches the caller only through Invoke, or through EndInvoke
        /// after BeginInvoke.
        /// </summary>
        private delegate bool ActionRecordDelegate(MediaListMedia media, string recordName, long duration, bool withPreview, bool onlySound, bool withPause, bool setAutoDeleteOption, string encodingProfileName, string encodingFileOrFolderOrEmpty);

        /// <summary>
        /// This takes no parameters and returns nothing, so it can be handed to Invoke or
        /// BeginInvoke with no argument array. No result travels back to the calling thread.
        /// </summary>
        private delegate void MakePauseOnRecordingDelegate();

        /// <summary>
        /// This carries one LogManager.LogEvent per call, so each event crosses to the window's
        /// thread as a separate invocation. The event object is passed by reference, so it is not
        /// copied on the way. Its signature has to stay in step with the method it wraps.
        /// </summary>
        private delegate void NewLogDelegate(LogManager.LogEvent evt);

        #endregion
    }
}
