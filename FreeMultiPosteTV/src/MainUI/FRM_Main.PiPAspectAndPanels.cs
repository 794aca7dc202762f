/*
 * Implements main-form commands for global deinterlacing, panel layout, picture-in-picture
 * selection and aspect ratio. It also wires up the shared services, reacts to recording state
 * changes and rebuilds the navigation pane. Most commands first write the choice into
 * Configuration.Configuration.Instance, push it to m_CommonVLCProvider.SelectedVlcControl when one
 * exists, then show an OSD message and call RefreshUIMenu. InitializeCommonObjects creates the
 * TV-show service, recordings manager, media-list panel, refresh timer and VLC provider that the
 * handlers use. Media-list saves are merged by a one-second timer, recording events are moved onto
 * the UI thread before touching controls, and any MediaManager list event triggers a full
 * navigation-pane rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Threading;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.MainUI;
using FreeMultiPosteTV.MediaManager;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MainUI.Configuration;
using FreeMultiPosteTV.MainUI.CommandManagement;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel;
using FreeMultiPosteTV.Recording;
using static FreeMultiPosteTV.Utils.NavPane.LeftSpine;

namespace FreeMultiPosteTV.MainUI
{
    /// <summary>
    /// FreeMultiPoste TV main form
    /// </summary>
    public partial class FRM_Main : Form, LogManager.ILogManagerObserver
    {
        #region CallBack methods
        /// <summary>
        /// Stores Neglige as the global mode, then changes the live picture only when the selected
        /// control is playing. If the current list has a selected media whose DeinterlaceSpecified
        /// is true, that media's own setting stays and nothing changes on screen. If there is no
        /// list controller or no selected media, the global mode is applied directly. The
        /// configuration and the menu are updated in every case, even with nothing playing.
        /// </summary>
        private void CmdDeinterlaceGlobalDiscard(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.GlobalDeinterlaceMode = Configuration.Configuration.DeinterlaceMode.Neglige;
            if ((m_CommonVLCProvider.SelectedVlcControl != null) && (m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying))
            {
                if ((m_CurrentMediaListControler != null) && (m_CurrentMediaListControler.SelectedMedia != null))
                {
                    if (!m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified)
                    {
                        m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VLC.VlcDesentrelacement.Neglige;
                        m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceDiscard));
                    }
                }
                else
                {
                    m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VLC.VlcDesentrelacement.Neglige;
                    m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceDiscard));
                }
            }
            RefreshUIMenu();
        }
        /// <summary>
        /// Same flow as CmdDeinterlaceGlobalDiscard, using Lineaire and its OSD message.
        /// </summary>
        private void CmdDeinterlaceGlobalLinear(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.GlobalDeinterlaceMode = Configuration.Configuration.DeinterlaceMode.Lineaire;
            if ((m_CommonVLCProvider.SelectedVlcControl != null) && (m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying))
            {
                if ((m_CurrentMediaListControler != null) && (m_CurrentMediaListControler.SelectedMedia != null))
                {
                    if (!m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified)
                    {
                        m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VLC.VlcDesentrelacement.Lineaire;
                        m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceLinear));
                    }
                }
                else
                {
                    m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VLC.VlcDesentrelacement.Lineaire;
                    m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceLinear));
                }
            }
            RefreshUIMenu();
        }
        /// <summary>
        /// Same flow as CmdDeinterlaceGlobalDiscard, using X and its OSD message.
        /// </summary>
        private void CmdDeinterlaceGlobalX(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.GlobalDeinterlaceMode = Configuration.Configuration.DeinterlaceMode.X;
            if ((m_CommonVLCProvider.SelectedVlcControl != null) && (m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying))
            {
                if ((m_CurrentMediaListControler != null) && (m_CurrentMediaListControler.SelectedMedia != null))
                {
                    if (!m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified)
                    {
                        m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VLC.VlcDesentrelacement.X;
                        m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceX));
                    }
                }
                else
                {
                    m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VLC.VlcDesentrelacement.X;
                    m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceX));
                }
            }
            RefreshUIMenu();
        }


        #region Save delayed Media List

        /// <summary>
        /// Merges repeated saves. Each call restarts a 1000 ms timer, so a burst of changes to one
        /// list produces a single UpdateMediaList call one second after the last change. If a
        /// different list is still pending, it is written at once before being replaced. Example:
        /// calls for A at 0 ms and 400 ms, then B at 700 ms. A is saved at 700 ms, B at 1700 ms.
        /// </summary>
        private void SaveMediaList(MediaList m)
        {
            // The timer is created on the first call and reused afterwards. Stopping it on later
            // calls is what restarts the one-second wait.
            if (m_TimerDelayedMediaListToSave == null)
            {
                m_TimerDelayedMediaListToSave = new System.Windows.Forms.Timer();
                m_TimerDelayedMediaListToSave.Interval = 1000;
                m_TimerDelayedMediaListToSave.Tick += new EventHandler(m_TimerDelayedMediaListToSave_Tick);
            }
            else
            {
                m_TimerDelayedMediaListToSave.Stop();
            }

            if ((m_MediaListToSave != null) && (m_MediaListToSave != m))
            {
                MediaManager.MediaManager.UpdateMediaList(m_MediaListToSave);
            }

            m_MediaListToSave = m;

            m_TimerDelayedMediaListToSave.Start();
        }

        /// <summary>
        /// Stops the timer first so that each burst is saved once. It then clears the pending list
        /// so a later SaveMediaList call does not write it again.
        /// </summary>
        private void m_TimerDelayedMediaListToSave_Tick(object sender, EventArgs e)
        {
            m_TimerDelayedMediaListToSave.Stop();
            FreeMultiPosteTV.MediaManager.MediaManager.UpdateMediaList(m_MediaListToSave);
            m_MediaListToSave = null;
        }
        #endregion
        #region Layout management
        /// <summary>
        /// Each layout command passes one PanelLayoutMode to ChangePanelLayout and then refreshes
        /// the menu.
        /// </summary>
        private void CmdMediaGridLayoutLeft(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            ChangePanelLayout(FreeMultiPosteTV.MainUI.Configuration.Configuration.PanelLayoutMode.MediaGridAtLeft);
            RefreshUIMenu();
        }
        private void CmdMediaGridLayoutRight(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            ChangePanelLayout(FreeMultiPosteTV.MainUI.Configuration.Configuration.PanelLayoutMode.MediaGridAtRight);
            RefreshUIMenu();
        }
        private void CmdMediaGridLayoutTop(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            ChangePanelLayout(FreeMultiPosteTV.MainUI.Configuration.Configuration.PanelLayoutMode.MediaGridAtTop);
            RefreshUIMenu();
        }
        private void CmdMediaGridLayoutBottom(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            ChangePanelLayout(FreeMultiPosteTV.MainUI.Configuration.Configuration.PanelLayoutMode.MediaGridAtBottom);
            RefreshUIMenu();
        }
        #endregion
        #region PiP commands

        /// <summary>
        /// With no selection, picks the first opened control, or does nothing if none are open.
        /// Otherwise it steps back one place and wraps around. Example: with three controls, index
        /// 1 goes to 0 and index 0 goes to 2.
        /// </summary>
        private void CmdSelectPreviousPiP(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            if (m_CommonVLCProvider.SelectedVlcControl == null)
            {
                if (m_VLC_UserControlsOpenned.Count > 0)
                {
                    m_CommonVLCProvider.SelectedVlcControl = m_VLC_UserControlsOpenned[0];
                }
                return;
            }

            int index = m_VLC_UserControlsOpenned.IndexOf(m_CommonVLCProvider.SelectedVlcControl);
            if (index == 0)
            {
                m_CommonVLCProvider.SelectedVlcControl = m_VLC_UserControlsOpenned[m_VLC_UserControlsOpenned.Count - 1];
                return;
            }
            m_CommonVLCProvider.SelectedVlcControl = m_VLC_UserControlsOpenned[index - 1];
        }
        /// <summary>
        /// Adds the new control to the provider's Controls and makes it the selected one straight
        /// away.
        /// </summary>
        private void CmdCreateNewPiP(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            VLC_UserControl new_Children = CreateNewVLC_UserControl();
            m_CommonVLCProvider.Controls.Add(new_Children);
            m_CommonVLCProvider.SelectedVlcControl = new_Children;
        }
        /// <summary>
        /// The mirror of CmdSelectPreviousPiP. With no selection it picks the last opened control.
        /// Otherwise it steps forward and wraps around: with three controls, index 2 goes to 0.
        /// </summary>
        private void CmdSelectNextPiP(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            if (m_CommonVLCProvider.SelectedVlcControl == null)
            {
                if (m_VLC_UserControlsOpenned.Count > 0)
                {
                    m_CommonVLCProvider.SelectedVlcControl = m_VLC_UserControlsOpenned[m_VLC_UserControlsOpenned.Count - 1];
                }
                return;
            }

            int index = m_VLC_UserControlsOpenned.IndexOf(m_CommonVLCProvider.SelectedVlcControl);
            if (index == m_VLC_UserControlsOpenned.Count - 1)
            {
                m_CommonVLCProvider.SelectedVlcControl = m_VLC_UserControlsOpenned[0];
                return;
            }
            m_CommonVLCProvider.SelectedVlcControl = m_VLC_UserControlsOpenned[index + 1];
        }

        /// <summary>
        /// Passes the current selection to ClosePiP exactly as it is, including null when nothing
        /// is selected.
        /// </summary>
        private void CmdCloseCurrentPiP(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            ClosePiP(m_CommonVLCProvider.SelectedVlcControl);
        }
        /// <summary>
        /// Makes the selected control the master by assigning it to MasterVlcControl. What the swap
        /// does is up to the provider.
        /// </summary>
        private void CmdInvertCurrentPiP(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            this.m_CommonVLCProvider.MasterVlcControl = this.m_CommonVLCProvider.SelectedVlcControl;
        }
        #endregion
        #region Aspect commands
        /// <summary>
        /// Moves the stored aspect to the next enum value using its int value, so the enum's
        /// declaration order sets the cycle. The new value is stored even when no control is
        /// selected.
        /// </summary>
        private void CmdNextAspect(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = (VLC.VLC.VlcAspect)(UsefulMethods.NextInEnum(typeof(VLC.VLC.VlcAspect), (int)Configuration.Configuration.Instance.Aspect));
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        /// <summary>
        /// Same as CmdNextAspect, but uses UsefulMethods.PreviousInEnum.
        /// </summary>
        private void CmdPreviousAspect(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = (VLC.VLC.VlcAspect)(UsefulMethods.PreviousInEnum(typeof(VLC.VLC.VlcAspect), (int)Configuration.Configuration.Instance.Aspect));
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        /// <summary>
        /// Each fixed-aspect command follows the same three steps: store the value, apply it to the
        /// selected control if there is one, then show it with ShowOSDAspect.
        /// </summary>
        private void CmdNoAspect(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = VLC.VLC.VlcAspect.Aucun;
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        private void CmdAspect_1_1(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = VLC.VLC.VlcAspect.aspect_1_1;
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        private void CmdAspect_4_3(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = VLC.VLC.VlcAspect.aspect_4_3;
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        private void CmdAspect_16_9(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = VLC.VLC.VlcAspect.aspect_16_9;
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        private void CmdAspect_16_10(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = VLC.VLC.VlcAspect.aspect_16_10;
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        private void CmdAspect_221_100(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = VLC.VLC.VlcAspect.aspect_221_100;
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        private void CmdAspect_5_4(FreeMultiPosteTV.MainUI.CommandManagement.Command cmd)
        {
            Configuration.Configuration.Instance.Aspect = VLC.VLC.VlcAspect.aspect_5_4;
            if (m_CommonVLCProvider.SelectedVlcControl != null)
            {
                m_CommonVLCProvider.SelectedVlcControl.VLC.Aspect = Configuration.Configuration.Instance.Aspect;
            }
            ShowOSDAspect();
        }
        /// <summary>
        /// Turns the stored aspect into its message text. Any value not listed in the switch shows
        /// an empty OSD string instead of failing. The menu is refreshed last.
        /// </summary>
        private void ShowOSDAspect()
        {
            string str;
            switch (FreeMultiPosteTV.MainUI.Configuration.Configuration.Instance.Aspect)
            {
                case VLC.VLC.VlcAspect.Aucun: str = Messages.NoAspect; break;
                case VLC.VLC.VlcAspect.aspect_1_1: str = Messages.Aspect_1_1; break;
                case VLC.VLC.VlcAspect.aspect_4_3: str = Messages.Aspect_4_3; break;
                case VLC.VLC.VlcAspect.aspect_16_9: str = Messages.Aspect_16_9; break;
                case VLC.VLC.VlcAspect.aspect_16_10: str = Messages.Aspect_16_10; break;
                case VLC.VLC.VlcAspect.aspect_221_100: str = Messages.Aspect_221_100; break;
                case VLC.VLC.VlcAspect.aspect_5_4: str = Messages.Aspect_5_4; break;
                default: str = string.Empty; break;
            }

            m_OSDManager.ShowOSD(OSDType.Etat, str);

            RefreshUIMenu();
        }
        #endregion

        #endregion

        #region Recording methods

        /// <summary>
        /// Creates the shared objects and hooks their events to this form's handlers. The handlers
        /// elsewhere in the form rely on these fields having been assigned here.
        /// </summary>
        private void InitializeCommonObjects()
        {
            {
                // Initialize TVShow service
                {
                    // A single XMLTV_TVShowsGrabber is stored in both fields. Grab events and
                    // TVShowsLoaded therefore come from one instance, and the media-list panel's
                    // TVShowsService is that same object.
                    XMLTV_TVShowsGrabber newInstance = new XMLTV_TVShowsGrabber();
                    m_CommonTVShowsService = newInstance;
                    m_CommonTVShowsGrabber = newInstance;
                }
                m_CommonTVShowsGrabber.TVShowsGrabbed += new TVShows.TVShowsGrabbedDelegate(m_CommonTVShowsGrabber_TVShowsGrabbed);
                m_CommonTVShowsGrabber.TVShowsGrabbing += new TVShows.TVShowsGrabbingDelegate(m_CommonTVShowsGrabber_TVShowsGrabbing);
                m_CommonTVShowsGrabber.TVShowsGrabbingMessage += new TVShows.TVShowsGrabbingMessageDelegate(m_CommonTVShowsGrabber_TVShowsGrabbingMessage);
                m_CommonTVShowsGrabber.TVShowsStartingGrab += new TVShows.TVShowsStartingGrabDelegate(m_CommonTVShowsGrabber_TVShowsStartingGrab);
                m_CommonTVShowsService.TVShowsLoaded += new TVShows.TVShowsLoadedDelegate(m_CommonTVShowsService_TVShowsLoaded);

                // Initialize media lists
                m_CurrentMediaListControler = null;
                
                // Recordings
                m_CommonRecordingsManager = new Recording.RecordingsManager();
                // Subscribes to state changes and to OnDisposing. The disposing handler removes
                // the state subscription again.
                m_CommonRecordingsManager.RecordingStateChanged += new Recording.RecordingsManager.RecordingStateChangedDelegate(m_CommonRecordingsManager_RecordingStateChanged);
                m_CommonRecordingsManager.OnDisposing += new EventHandler(m_CommonRecordingsManager_OnDisposing);

                // Control panels for media lists
                m_CommonMediaListControlPanel = new ControlPanel.MediaListControlPanel.MediaListControlPanel();
                
                // Routes the panel's events: a selection change plays the media, a PiP request
                // opens it in a new PiP, and the recording query is answered by IsMediaRecording.
                m_CommonMediaListControlPanel.TVShowsService = this.m_CommonTVShowsService;
                m_CommonMediaListControlPanel.SelectedMediaChanged += new ControlPanel.MediaListControlPanel.MediaDelegate(m_CurrentMediaListControler_SelectedMediaChanged);
                m_CommonMediaListControlPanel.RequestPiPMedia += new ControlPanel.MediaListControlPanel.MediaDelegate(m_CurrentMediaListControler_RequestPiPMedia);
                m_CommonMediaListControlPanel.IsMediaRecordingRequest += new ControlPanel.MediaListControlPanel.IsMediaRecordingRequestDelegate(m_CommonMediaListControlPanel_IsMediaRecordingRequest);
                m_MediaListTop15FreeboxControlPanel = null;
                m_MediaListRecordingControlPanel = null;

                // Timer de rafraichissement des info chaines
                m_RefreshMediaListControlPanelTVShows = new System.Windows.Forms.Timer();
                // 60000 ms is one minute. The timer starts immediately, so the first status-bar
                // and TV-show refresh comes a minute after initialisation.
                m_RefreshMediaListControlPanelTVShows.Interval = 60000;
                m_RefreshMediaListControlPanelTVShows.Tick += new EventHandler(m_RefreshMediaListControlPanelTVShows_Tick);
                m_RefreshMediaListControlPanelTVShows.Start();
            }

            // Created after the other services. InitializeCommonObjects wires no events for the
            // provider.
            m_CommonVLCProvider = new VLC_UserControlsProvider();
        }

        /// <summary>
        /// Detaches RecordingStateChanged so that the manager stops calling back into this form
        /// once it begins disposing.
        /// </summary>
        private void m_CommonRecordingsManager_OnDisposing(object sender, EventArgs e)
        {
            m_CommonRecordingsManager.RecordingStateChanged -= new Recording.RecordingsManager.RecordingStateChangedDelegate(m_CommonRecordingsManager_RecordingStateChanged);
        }
        /// <summary>
        /// May be raised off the UI thread. When InvokeRequired is true, the method re-posts itself
        /// with BeginInvoke and returns, so all later steps run on the form's thread. BeginInvoke
        /// does not wait, so the thread that raised the event is not blocked.
        /// </summary>
        private void m_CommonRecordingsManager_RecordingStateChanged(Recording.RecordingsManager sender, Recording.Recording recording)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Recording.RecordingsManager.RecordingStateChangedDelegate(m_CommonRecordingsManager_RecordingStateChanged), new object[] { sender, recording });
                return;
            }

            // Log it !
            LogManager.Message(LogManager.MessageLevel.Debug, "New recording state : " + recording.RecordingState, recording);

            #region Specific action depending of recording state
            // Only the Recording, RecordingError and RecordFinished states get extra handling.
            // Every state change still refreshes the recordings list, checks for end-of-recordings
            // and refreshes the menu.
            switch (recording.RecordingState)
            {
                case Recording.Recording.RecordingStates.Recording:
                    LogManager.Message(LogManager.MessageLevel.Information, Messages.Recordings, recording);
                    m_OSDManager.ShowOSD(OSDType.Etat, Messages.RecordingStared);
                    // With preview on, the recording is played as the selected media. The retry
                    // count is raised only around that one assignment and reset to 0 straight
                    // after.
                    if (GetRecordingInfo(recording).WithPreview)
                    {
                        m_PlayWithRetry = 3; // High value here because we know that the file is present and ready to gow
                        m_CurrentMediaListControler.SelectedMedia = FreeMultiPosteTV.MediaManager.MediaManager.Helpers.GenerateMediaFromVLCRecorder(recording);
                        m_PlayWithRetry = 0;
                        if (GetRecordingInfo(recording).WithPause)
                        {
                            // Keeps the selected control's VLC object in m_PauseOnPlaying when the
                            // recording info asks for a pause.
                            m_PauseOnPlaying = this.m_CommonVLCProvider.SelectedVlcControl.VLC;
                        }
                    }
                    m_CurrentMediaListControler.RefreshView();
                    break;
                case Recording.Recording.RecordingStates.RecordingError:
                    m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.RecordingFailed,recording.LastRecordingError.Message));
                    LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.RecordingFailed, recording.LastRecordingError.Message), recording.LastRecordingError, recording);
                    break;
                case FreeMultiPosteTV.Recording.Recording.RecordingStates.RecordFinished:
                    m_OSDManager.ShowOSD(OSDType.Etat, Messages.RecordingFinished);
                    LogManager.Message(LogManager.MessageLevel.Information, Messages.RecordingFinished, recording);
                    // When a recording ends, every control whose tagged media maps to this
                    // recording switches back to its source media. Casting both sides to object
                    // makes the comparison by reference, not through any overloaded == on
                    // Recording.
                    foreach (VLC_UserControl child in m_CommonVLCProvider.Controls)
                    {
                        Recording.Recording r = RecorderFromRecordingSource((MediaListMedia)child.Tag);
                        if ((object)r == (object)recording)
                        {
                            PlayMedia(child, GetRecordingInfo(recording).MediaListMediaSource);
                        }
                    }


                    // The flag makes m_CurrentMediaListControler_SelectedMediaChanged return early
                    // if this assignment raises it. Selecting the source media therefore does not
                    // start another PlayMedia on top of the controls switched above.
                    m_DisableSelectedMediaEvent = true;
                    m_CurrentMediaListControler.SelectedMedia = GetRecordingInfo(recording).MediaListMediaSource;
                    m_DisableSelectedMediaEvent = false;
                    m_CurrentMediaListControler.RefreshView();
                    break;
            }
            #endregion

            // Runs for every state change, not only for the three handled above.
            RefreshRecordingsList(true);

            // The end-of-recordings action runs once no recording is active any more.
            if (!m_CommonRecordingsManager.AtLeastOnRecordingIsActive)
            {
                ActionManageEndOfAllRecordings();
            }
            RefreshUIMenu();
        }
        #endregion
        #region media list panel management
        /// <summary>
        /// Runs every minute. It updates the status bar with the current and next show for the
        /// selected media, or clears it with null, 0, null when there is no media or no current
        /// show.
        /// </summary>
        private void m_RefreshMediaListControlPanelTVShows_Tick(object sender, EventArgs e)
        {
            #region Retrieve teevee show hin current and next shows
            if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
            {
                // Shows are looked up by the selected media's Name. A media whose name has no
                // guide entry gets the cleared status bar.
                TVShow show = m_CommonTVShowsService.FindCurrentTVShow(m_CurrentMediaListControler.SelectedMedia.Name);
                if (show != null)
                {
                    int pos = this.m_CommonTVShowsService.GetProgressPercent(show);
                    TVShow nextShow = this.m_CommonTVShowsService.FindNextTVShow(m_CurrentMediaListControler.SelectedMedia.Name);
                    RefreshStatusBarInfo(show, pos, nextShow);
                }
                else
                    RefreshStatusBarInfo(null, 0, null);
            }
            else
                RefreshStatusBarInfo(null, 0, null);
            #endregion

            #region Refresh tv shows passively in control panel
            // Only controllers that implement IMediaListWithProgramControler get the passive
            // TV-show refresh; others are skipped.
            IMediaListWithProgramControler s =  m_CurrentMediaListControler as IMediaListWithProgramControler; 
            if (s != null) 
                s.RefreshTVShows();
            #endregion

            #region Disable screen saver if enabled for fullscreen mode
            // In full-screen mode, with the option on, sends a "+" keystroke through SendKeys once
            // a minute, so the system sees input while the form is shown. Any exception from
            // SendKeys is swallowed.
            if (Configuration.Configuration.Instance.DisableScreenSaverWhenFullScreenMode && Configuration.Configuration.Instance.ViewMode == FreeMultiPosteTV.MainUI.Configuration.Configuration.WindowViewMode.Fullscreen)
            {
                try
                {
                    SendKeys.Send("+");
                }
                catch {}
            }
            #endregion
        }
        /// <summary>
        /// Returns without playing while m_DisableSelectedMediaEvent is set, as it is during the
        /// RecordFinished handling.
        /// </summary>
        private void m_CurrentMediaListControler_SelectedMediaChanged(MediaListMedia media)
        {
            if (m_DisableSelectedMediaEvent)
                return;
            PlayMedia(media);
        }
        private void m_CurrentMediaListControler_RequestPiPMedia(MediaListMedia media)
        {
            PlayMediaInNewPiP(media);
        }
        private bool m_CommonMediaListControlPanel_IsMediaRecordingRequest(MediaListMedia m)
        {
            return IsMediaRecording(m);
        }
        #endregion
        #region Navigation bar/pane management
        /// <summary>
        /// Subscribes to the static MediaManager list events. Every one of them leads to
        /// InitNavigationBarHandling.
        /// </summary>
        public void  RegisterEventForNavigationBarHandling()
        {
            FreeMultiPosteTV.MediaManager.MediaManager.AllMediaListsUpdated += new EventHandler(MediaManager_AllMediaListsUpdated);
            FreeMultiPosteTV.MediaManager.MediaManager.MediaListUpdated += new EventHandler(MediaManager_MediaListUpdated);
            FreeMultiPosteTV.MediaManager.MediaManager.MediaListDeleted += new FreeMultiPosteTV.MediaManager.MediaManager.MediaListDeletedDelegate(MediaManager_MediaListDeleted);
            FreeMultiPosteTV.MediaManager.MediaManager.MediaListNameChanged += new FreeMultiPosteTV.MediaManager.MediaManager.MediaListNameChangedDelegate(MediaManager_MediaListNameChanged);

            this.NP_NavPane.SelectedNavItemChanged += new EventHandler(NavigationBar_SelectedPaneChanged);


            // Copies the custom context-menu items into an array, because AddCustomMenuItems is
            // called with ToolStripItem[].
            ToolStripItem[] newItems = new ToolStripItem[CMS_NavPanCustomMenu.Items.Count];
            for (int i = 0; i < newItems.Length; i++)
            {
                newItems[i] = CMS_NavPanCustomMenu.Items[i];
            }
            this.NP_NavPane.AddCustomMenuItems(newItems);
        }
        private void MediaManager_MediaListUpdated(object sender, EventArgs e)
        {
            InitNavigationBarHandling();
        }
        /// <summary>
        /// If the stored selection ends with the old name, only that ending is replaced, so a
        /// pane-prefixed name follows the rename too. Example: "XOld" with oldName "Old" and
        /// newName "New" keeps Substring(0, 1), which is "X", and becomes "XNew".
        /// </summary>
        private void MediaManager_MediaListNameChanged(MediaList mediaList, string newName, string oldName)
        {
            if (!String.IsNullOrEmpty(Configuration.Configuration.Instance.SelectedMediaList) && Configuration.Configuration.Instance.SelectedMediaList.EndsWith(oldName))
            {
                Configuration.Configuration.Instance.SelectedMediaList = Configuration.Configuration.Instance.SelectedMediaList.Substring(0, Configuration.Configuration.Instance.SelectedMediaList.Length - oldName.Length) + newName;
            }
            InitNavigationBarHandling();
        }
        private void MediaManager_MediaListDeleted(MediaList mediaList)
        {
            InitNavigationBarHandling();
        }
        private void MediaManager_AllMediaListsUpdated(object sender, EventArgs e)
        {
            InitNavigationBarHandling();
        }
        /// <summary>
        /// Rebuilds the navigation pane from scratch. On a loaded form it first saves the pane
        /// state, suspends layout, clears the selection and removes every item. Before the form has
        /// loaded, it only sets the loading flag.
        /// </summary>
        public void InitNavigationBarHandling()
        {
            if (m_FormLoaded)
            {
                SaveNavigationBarPaneState();
                m_LoadingNavigationBar = true;
                this.NP_NavPane.SuspendLayout();
                this.NP_NavPane.SelectedNavItem = null;
                this.NP_NavPane.RemoveAllNavItems();
            }
            else
            {
                m_LoadingNavigationBar = true;
            }

            List<NavItem> items = new List<NavItem>();
            // The three loaders fill the same list in turn. LoadNavigationBarPaneState then
            // receives the complete list.
            LoadMediaListPanes(ref items);
            LoadFreeboxTop15Pane(ref items);
            LoadVlcRecordingPane(ref items);

            LoadNavigationBarPaneState(items);
            // The flag is cleared before SelectLastSavedPane, so the selection made there happens
            // with loading already finished.
            m_LoadingNavigationBar = false;

            SelectLastSavedPane();

            // ResumeLayout is called only when SuspendLayout was called above, keeping the two in
            // pairs.
            if (m_FormLoaded)
            {
                this.NP_NavPane.ResumeLayout();
            }
        }
        /// <summary>
        /// First looks for a pane whose full name equals the stored selection. If none matches, it
        /// compares the text after CST_SeparatorPaneName in each pane name.
        /// </summary>
        private void SelectLastSavedPane()
        {
            for (int i = 0; i < this.NP_NavPane.NavItems.Length; i++)
            {
                NavItem item = this.NP_NavPane.NavItems[i];
                if (item.Name == Configuration.Configuration.Instance.SelectedMediaList)
                {
                    this.NP_NavPane.SelectedNavItem = item;
                    return;
                }
            }

            for (int i = 0; i < this.NP_NavPane.NavItems.Length; i++)
            {
                NavItem item = this.NP_NavPane.NavItems[i];
                // Pane names without the separator are skipped in this second pass, because the
                // first pass already compared them in full.
                int j = item.Name.IndexOf(CST_SeparatorPaneName);
                if (j != -1)
                {
                    string medialistName = item.Name.Substring(j + CST_SeparatorPaneName.Length);
                    
                    if (medialistName == Configuration.Configuration.Instance.SelectedMediaList)
                    {
                        this.NP_NavPane.SelectedNavItem = item;
                        return;
                    }
                }
            }
            // With no match, nothing is selected and the panel shows no list.
            this.NP_NavPane.SelectedNavItem = null;
            // Calls the change handler directly, so the form updates even though no pane is
            // selected.
            NavigationBar_SelectedPaneChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the list name without any pane prefix. For a stored value of "P" + separator +
        /// "L" it returns "L". A stored value without the separator is returned unchanged, and a
        /// null or empty value gives an empty string.
        /// </summary>
        private string GetSelectedMediaListName()
        {
            if (string.IsNullOrEmpty(Configuration.Configuration.Instance.SelectedMediaList))
            {
                return string.Empty;
            }

            int i = Configuration.Configuration.Instance.SelectedMediaList.IndexOf(CST_SeparatorPaneName);
            if (i != -1)
            {
                string name  = Configuration.Configuration.Instance.SelectedMediaList.Substring(i + CST_SeparatorPaneName.Length);
                return name;
            }
            else
            {
                return Configuration.Configuration.Instance.SelectedMediaList;
            }
        }
        /// <summary>
        /// The loop runs twice: first over the TSMI_MediaLists menu, then over the TSB_MediaLists
        /// button. An item is checked only if its Name equals the stored selection. Items that are
        /// not ToolStripMenuItem, such as separators, are skipped.
        /// </summary>
        private void RefreshSelectedMediaListInMenu()
        {
            ToolStripDropDownItem item = this.TSMI_MediaLists;

            for (int i = 0; i < 2; i++)
            {
                foreach (ToolStripItem child in item.DropDownItems)
                {
                    ToolStripMenuItem c = child as ToolStripMenuItem;
                    if (c != null)
                    {
                        c.Checked = child.Name == Configuration.Configuration.Instance.SelectedMediaList;
                    }
                }
                item = this.TSB_MediaLists;
            }
        }
        #endregion
    }
}
