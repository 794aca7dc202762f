/*
 * Builds the main form's command table in two passes. A new CommandManager is created, and each
 * named command is registered with a description from CommandsDescription and a Cmd handler
 * method. The form's toolbar buttons (TSB_) and menu items (TSMI_) are then attached to those
 * commands by looking each one up through the Commands indexer with the same string key. Because
 * one command can hold several controls, a button and its matching menu item share a single
 * handler. Shortcuts and tooltips are loaded only after the table and its control lists are
 * complete.
 */
#region Usings
using System.Windows.Forms;
using System.Drawing.Drawing2D;

#region Impots for conigs, tracing and updating
#endregion
#endregion

using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MainUI.CommandManagement;


namespace FreeMultiPosteTV.MainUI
{
    public partial class FRM_Main : Form, LogManager.ILogManagerObserver
    {
#region Commands management

        /// <summary>
        /// Each call assigns a brand-new manager to m_CommandManager, so nothing from an earlier
        /// manager is copied into it here. The method reads the form's TSB_ and TSMI_ fields by
        /// reference, so it has to run once those fields hold their controls. Whatever value a
        /// field holds at call time is what gets attached.
        /// </summary>
        private void RegisterCommands()
        {
            // Starting from an empty manager means the commands added below are the whole table
            // that the attach pass and the two loaders at the end will see.
            m_CommandManager = new CommandManager(false);

            // Each Command pairs a string key, a description and a handler given as a method
            // group, which C# converts to the delegate type the constructor expects, so every Cmd
            // method must match that delegate's signature. The key is the only link to the attach
            // pass below. Renaming a key here means renaming every Commands[...] lookup that uses
            // it, character for character.
            m_CommandManager.Commands.Add(new Command("ToggleViewMode", CommandsDescription.CmdToggleViewModeDescription, CmdToggleViewMode));
            // The three fixed view modes are separate commands next to ToggleViewMode, so each can
            // be bound to its own controls: the fixed modes get a button and a menu item, while
            // the toggle gets only TSB_ToggleViewMode.
            m_CommandManager.Commands.Add(new Command("NormalViewMode", CommandsDescription.CmdNormalViewModeDescription, CmdNormalViewMode));
            m_CommandManager.Commands.Add(new Command("SmallViewMode", CommandsDescription.CmdSmallViewModeDescription, CmdSmallViewMode));
            m_CommandManager.Commands.Add(new Command("FullscreenViewMode", CommandsDescription.CmdFullscreenViewModeDescription, CmdFullscreenViewMode));
            // Media grid visibility follows a pattern reused for always-on-top and the status bar:
            // one toggle plus explicit show and hide (or on and off) commands. Only the toggle of
            // each trio gets controls in this method. ShowMediaGrid, HideMediaGrid, AlwaysOnTop,
            // NotAlwaysOnTop, ShowStatusBar and HideStatusBar are registered without any control
            // attached.
            m_CommandManager.Commands.Add(new Command("ToggleShowMediaGrid", CommandsDescription.CmdToggleShowMediaGridDescription, CmdToggleShowMediaGrid));
            m_CommandManager.Commands.Add(new Command("ShowMediaGrid", CommandsDescription.CmdShowMediaGridDescription, CmdShowMediaGrid));
            m_CommandManager.Commands.Add(new Command("HideMediaGrid", CommandsDescription.CmdHideMediaGridDescription, CmdHideMediaGrid));

            m_CommandManager.Commands.Add(new Command("ToggleAlwaysOnTop", CommandsDescription.CmdToggleAlwaysOnTopDescription, CmdToggleAlwaysOnTop));
            m_CommandManager.Commands.Add(new Command("AlwaysOnTop", CommandsDescription.CmdAlwaysOnTopDescription, CmdAlwaysOnTop));
            m_CommandManager.Commands.Add(new Command("NotAlwaysOnTop", CommandsDescription.CmdNotAlwaysOnTopDescription, CmdNotAlwaysOnTop));

            m_CommandManager.Commands.Add(new Command("ToggleShowStatusBar", CommandsDescription.CmdToggleShowStatusBarDescription, CmdToggleShowStatusBar));
            m_CommandManager.Commands.Add(new Command("ShowStatusBar", CommandsDescription.CmdShowStatusBarDescription, CmdShowStatusBar));
            m_CommandManager.Commands.Add(new Command("HideStatusBar", CommandsDescription.CmdHideStatusBarDescription, CmdHideStatusBar));

            // The four media navigation and information commands each end up with both a toolbar
            // button and a menu item in the attach pass.
            m_CommandManager.Commands.Add(new Command("LastMedia", CommandsDescription.CmdLastMediaDescription, CmdLastMedia));
            m_CommandManager.Commands.Add(new Command("PreviousMedia", CommandsDescription.CmdPreviousMediaDescription, CmdPreviousMedia));
            m_CommandManager.Commands.Add(new Command("NextMedia", CommandsDescription.CmdNextMediaDescription, CmdNextMedia));
            m_CommandManager.Commands.Add(new Command("MediaInformation", CommandsDescription.CmdMediaInformationDescription, CmdMediaInformation));
            
            // Within this group, ManageCurrentMediaList gets no control in this method,
            // ManageMediaLists gets four and ChangePanesOrder gets three, including items whose
            // names end in NavPan.
            m_CommandManager.Commands.Add(new Command("ManageMediaLists", CommandsDescription.CmdManageMediaListsDescription, CmdManageMediaLists));
            m_CommandManager.Commands.Add(new Command("ChangePanesOrder", CommandsDescription.CmdChangePanesOrderDescription, CmdChangePanesOrder));
            m_CommandManager.Commands.Add(new Command("ManageCurrentMediaList", CommandsDescription.CmdManageCurrentMediaListDescription, CmdManageCurrentMediaList));
            m_CommandManager.Commands.Add(new Command("ManageChannelsNames", CommandsDescription.CmdManageChannelsNamesDescription, CmdManageChannelsNames));
            m_CommandManager.Commands.Add(new Command("ManageOptions", CommandsDescription.CmdManageOptionsDescription, CmdManageOptions));

            // EncodeVideo is bound below to a single menu item whose field name differs from the
            // key; only the key has to match for the lookup.
            m_CommandManager.Commands.Add(new Command("EncodeVideo", CommandsDescription.CmdEncodeVideoDescription, CmdEncodeVideo));

            // The mute commands are split across control types: Mute and NoMute are bound to menu
            // items, while ToggleMute is bound to the TSB_Mute toolbar button. The button and the
            // menu items therefore run different handlers.
            m_CommandManager.Commands.Add(new Command("ToggleMute", CommandsDescription.CmdToggleMuteDescription, CmdToggleMute));
            m_CommandManager.Commands.Add(new Command("Mute", CommandsDescription.CmdMuteDescription, CmdMute));
            m_CommandManager.Commands.Add(new Command("NoMute", CommandsDescription.CmdNoMuteDescription, CmdNoMute));

            // VolumeUp and VolumeDown are registered without any control attached in this method.
            m_CommandManager.Commands.Add(new Command("VolumeUp", CommandsDescription.CmdVolumeUpDescription, CmdVolumeUp));
            m_CommandManager.Commands.Add(new Command("VolumeDown", CommandsDescription.CmdVolumeDownDescription, CmdVolumeDown));

            // Among the recording commands, StopAllRecordings and the four after-recording choices
            // (DoNothing, SleepComputer, TurnOffComputer, QuitApplication) get no control here.
            // LiveRecordStop is attached only to TSB_StopCurrentRecord, and the other live-record
            // commands each get a button and a menu item.
            m_CommandManager.Commands.Add(new Command("TakeSnapshot", CommandsDescription.CmdTakeSnapshotDescription, CmdTakeSnapshot));
            m_CommandManager.Commands.Add(new Command("LiveRecord", CommandsDescription.CmdLiveRecordDescription, CmdLiveRecord));
            m_CommandManager.Commands.Add(new Command("LiveRecordOnlySound", CommandsDescription.CmdLiveRecordOnlySoundDescription, CmdLiveRecordOnlySound));
            m_CommandManager.Commands.Add(new Command("LiveRecordWithoutPreview", CommandsDescription.CmdLiveRecordWithoutPreviewDescription, CmdLiveRecordWithoutPreview));
            m_CommandManager.Commands.Add(new Command("LiveRecordPause", CommandsDescription.CmdLiveRecordPauseDescription, CmdLiveRecordPause));
            m_CommandManager.Commands.Add(new Command("LiveRecordStop", CommandsDescription.CmdLiveRecordStopDescription, CmdLiveRecordStop));
            m_CommandManager.Commands.Add(new Command("StopAllRecordings", CommandsDescription.CmdStopAllRecordingsDescription, CmdStopAllRecordings));
            m_CommandManager.Commands.Add(new Command("ShowRecordingControlPanel", CommandsDescription.CmdShowRecordingControlPanelDescription, CmdShowRecordingControlPanel));
            m_CommandManager.Commands.Add(new Command("DoNothingAfterRecording", CommandsDescription.CmdDoNothingAfterRecordingDescription, CmdDoNothingAfterRecording));
            m_CommandManager.Commands.Add(new Command("SleepComputerAfterRecording", CommandsDescription.CmdSleepComputerAfterRecordingDescription, CmdSleepComputerAfterRecording));
            m_CommandManager.Commands.Add(new Command("TurnOffComputerAfterRecording", CommandsDescription.CmdTurnOffComputerAfterRecordingDescription, CmdTurnOffComputerAfterRecording));
            m_CommandManager.Commands.Add(new Command("QuitApplicationAfterRecording", CommandsDescription.CmdQuitApplicationAfterRecordingDescription, CmdQuitApplicationAfterRecording));

            // Scheduling and managing records each get exactly one menu item in the attach pass.
            m_CommandManager.Commands.Add(new Command("ScheduleARecord", CommandsDescription.CmdScheduleARecordDescription, CmdScheduleARecord));
            m_CommandManager.Commands.Add(new Command("ManageRecords", CommandsDescription.CmdManageRecordsDescription, CmdManageRecords));

            // The OpenFile key is attached to TSMI_OpenMedia; control field names and command keys
            // are independent, so the lookup depends only on the key string.
            m_CommandManager.Commands.Add(new Command("OpenFile", CommandsDescription.CmdOpenFileDescription, CmdOpenFile));
            
            // ToggleSleepService and StopSleepService each get one menu item. Quit gets three
            // controls, two buttons and a menu item, all sharing the CmdQuit handler.
            m_CommandManager.Commands.Add(new Command("ToggleSleepService", CommandsDescription.CmdToggleSleepServiceDescription, CmdToggleSleepService));
            m_CommandManager.Commands.Add(new Command("StopSleepService", CommandsDescription.CmdStopSleepServiceDescription, CmdStopSleepService));
            m_CommandManager.Commands.Add(new Command("Quit", CommandsDescription.CmdQuitDescription, CmdQuit));

            // Play, Pause, Stop, Rewind and Forward each get a single toolbar button.
            // TooglePlayPause is registered under that exact spelling and gets no control here, so
            // any lookup of it must use the same key.
            m_CommandManager.Commands.Add(new Command("Play", CommandsDescription.CmdPlayDescription, CmdPlay));
            m_CommandManager.Commands.Add(new Command("Pause", CommandsDescription.CmdPauseDescription, CmdPause));
            m_CommandManager.Commands.Add(new Command("TooglePlayPause", CommandsDescription.CmdTooglePlayPauseDescription, CmdTooglePlayPause));
            m_CommandManager.Commands.Add(new Command("Stop", CommandsDescription.CmdStopDescription, CmdStop));
            m_CommandManager.Commands.Add(new Command("Rewind", CommandsDescription.CmdRewindDescription, CmdRewind));
            m_CommandManager.Commands.Add(new Command("Forward", CommandsDescription.CmdForwardDescription, CmdForward));

            // The three TV listings commands and the three grabbing commands registered further
            // down each end up with one button and one menu item.
            m_CommandManager.Commands.Add(new Command("ShowTVListings", CommandsDescription.CmdShowTVListingsDescription, CmdShowTVListings));
            m_CommandManager.Commands.Add(new Command("ManageTVListingsPanel", CommandsDescription.CmdManageTVListingsPanelDescription, CmdManageTVListingsPanel));
            m_CommandManager.Commands.Add(new Command("ManageTVListings", CommandsDescription.CmdManageTVListingsDescription, CmdManageTVListings));

            // The shortcut manager and appearance manager commands are each bound to one menu
            // item, TSMI_ManageShortcuts and TSMI_ManageAppearance.
            m_CommandManager.Commands.Add(new Command("OpenShortcutManager", CommandsDescription.CmdOpenShortcutManagerDescription, CmdOpenShortcutManager));

            m_CommandManager.Commands.Add(new Command("OpenAppearanceManager", CommandsDescription.CmdOpenAppearanceManagerDescription, CmdOpenAppearanceManager));

            m_CommandManager.Commands.Add(new Command("StartGrabbing", CommandsDescription.CmdStartGrabbingDescription, CmdStartGrabbing));
            m_CommandManager.Commands.Add(new Command("StopGrabbing", CommandsDescription.CmdStopGrabbingDescription, CmdStopGrabbing));
            m_CommandManager.Commands.Add(new Command("ShowGrabbingLogs", CommandsDescription.CmdShowGrabbingLogsDescription, CmdShowGrabbingLogs));

            // Eight toolbar-visibility commands, one per toolbar group. Their keys use the Toogle
            // spelling, and the attach pass repeats those keys exactly, giving each one a button
            // and a menu item.
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarView", CommandsDescription.CmdToogleShowToolbarViewDescription, CmdToogleShowToolbarView));
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarMedia", CommandsDescription.CmdToogleShowToolbarMediaDescription, CmdToogleShowToolbarMedia));
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarVolume", CommandsDescription.CmdToogleShowToolbarVolumeDescription, CmdToogleShowToolbarVolume));
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarNavigation", CommandsDescription.CmdToogleShowToolbarNavigationDescription, CmdToogleShowToolbarNavigation));
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarRecord", CommandsDescription.CmdToogleShowToolbarRecordDescription, CmdToogleShowToolbarRecord));
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarTVListings", CommandsDescription.CmdToogleShowToolbarTVListingsDescription, CmdToogleShowToolbarTVListings));
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarQuit", CommandsDescription.CmdToogleShowToolbarQuitDescription, CmdToogleShowToolbarQuit));
            m_CommandManager.Commands.Add(new Command("ToogleShowToolbarMainMenu", CommandsDescription.CmdToogleShowToolbarMainMenuDescription, CmdToogleShowToolbarMainMenu));
            
            // ToogleShowInTaskBar is attached to TSB_ToggleShowInTaskBar, and
            // ToogleHideWhenMinimized to TSB_ToogleHideWhenMinimized. Only the key strings need to
            // agree between the two passes, not the control names.
            m_CommandManager.Commands.Add(new Command("ToogleShowInTaskBar", CommandsDescription.CmdToogleShowInTaskBarDescription, CmdToogleShowInTaskBar));
            m_CommandManager.Commands.Add(new Command("ToogleHideWhenMinimized", CommandsDescription.CmdToogleHideWhenMinimizedDescription, CmdToogleHideWhenMinimized));

            // ShowApp and MinimizeApp each get a single toolbar button.
            m_CommandManager.Commands.Add(new Command("ShowApp", CommandsDescription.CmdShowAppDescription, CmdShowApp));
            m_CommandManager.Commands.Add(new Command("MinimizeApp", CommandsDescription.CmdMinimizeAppDescription, CmdMinimizeApp));

            // VideoNoCrop is followed by per-side crop commands in Plus and Minus pairs for top,
            // left, right and bottom. Each is bound to one TSMI_CropNoProportionnal_ item, with
            // each Minus command going to the item whose suffix starts with m, for example
            // VideoCropTopMinus to TSMI_CropNoProportionnal_mTop.
            m_CommandManager.Commands.Add(new Command("VideoNoCrop", CommandsDescription.CmdVideoNoCropDescription, CmdVideoNoCrop));
            
            m_CommandManager.Commands.Add(new Command("VideoCropTopPlus", CommandsDescription.CmdVideoCropTopPlusDescription, CmdVideoCropTopPlus));
            m_CommandManager.Commands.Add(new Command("VideoCropTopMinus", CommandsDescription.CmdVideoCropTopMinusDescription, CmdVideoCropTopMinus));
            
            m_CommandManager.Commands.Add(new Command("VideoCropLeftPlus", CommandsDescription.CmdVideoCropLeftPlusDescription, CmdVideoCropLeftPlus));
            m_CommandManager.Commands.Add(new Command("VideoCropLeftMinus", CommandsDescription.CmdVideoCropLeftMinusDescription, CmdVideoCropLeftMinus));

            m_CommandManager.Commands.Add(new Command("VideoCropRightPlus", CommandsDescription.CmdVideoCropRightPlusDescription, CmdVideoCropRightPlus));
            m_CommandManager.Commands.Add(new Command("VideoCropRightMinus", CommandsDescription.CmdVideoCropRightMinusDescription, CmdVideoCropRightMinus));

            m_CommandManager.Commands.Add(new Command("VideoCropBottomPlus", CommandsDescription.CmdVideoCropBottomPlusDescription, CmdVideoCropBottomPlus));
            m_CommandManager.Commands.Add(new Command("VideoCropBottomMinus", CommandsDescription.CmdVideoCropBottomMinusDescription, CmdVideoCropBottomMinus));

            // The six proportional crop keys end in _1, _5, _10 and their m-prefixed counterparts
            // _m1, _m5, _m10. Each maps one-to-one to a TSMI_CropProportionnal_ item with the same
            // suffix.
            m_CommandManager.Commands.Add(new Command("VideoCropProportional_1", CommandsDescription.CmdVideoCropProportional_1Description, CmdVideoCropProportional_1));
            m_CommandManager.Commands.Add(new Command("VideoCropProportional_5", CommandsDescription.CmdVideoCropProportional_5Description, CmdVideoCropProportional_5));
            m_CommandManager.Commands.Add(new Command("VideoCropProportional_10", CommandsDescription.CmdVideoCropProportional_10Description, CmdVideoCropProportional_10));
            m_CommandManager.Commands.Add(new Command("VideoCropProportional_m1", CommandsDescription.CmdVideoCropProportional_m1Description, CmdVideoCropProportional_m1));
            m_CommandManager.Commands.Add(new Command("VideoCropProportional_m5", CommandsDescription.CmdVideoCropProportional_m5Description, CmdVideoCropProportional_m5));
            m_CommandManager.Commands.Add(new Command("VideoCropProportional_m10", CommandsDescription.CmdVideoCropProportional_m10Description, CmdVideoCropProportional_m10));

            // UseAppDeinterlace is followed by two parallel sets of seven modes (None, Blend, Bob,
            // Mean, Discard, Linear, X), one set under DeinterlaceMedia keys and one under
            // DeinterlaceGlobal keys. Each mode has its own command, so each menu item invokes
            // exactly one handler.
            m_CommandManager.Commands.Add(new Command("UseAppDeinterlace", CommandsDescription.CmdUseAppDeinterlaceDescription, CmdUseAppDeinterlace));

            m_CommandManager.Commands.Add(new Command("DeinterlaceMediaNone", CommandsDescription.CmdDeinterlaceMediaNoneDescription, CmdDeinterlaceMediaNone));
            m_CommandManager.Commands.Add(new Command("DeinterlaceMediaBlend", CommandsDescription.CmdDeinterlaceMediaBlendDescription, CmdDeinterlaceMediaBlend));
            m_CommandManager.Commands.Add(new Command("DeinterlaceMediaBob", CommandsDescription.CmdDeinterlaceMediaBobDescription, CmdDeinterlaceMediaBob));
            m_CommandManager.Commands.Add(new Command("DeinterlaceMediaMean", CommandsDescription.CmdDeinterlaceMediaMeanDescription, CmdDeinterlaceMediaMean));
            m_CommandManager.Commands.Add(new Command("DeinterlaceMediaDiscard", CommandsDescription.CmdDeinterlaceMediaDiscardDescription, CmdDeinterlaceMediaDiscard));
            m_CommandManager.Commands.Add(new Command("DeinterlaceMediaLinear", CommandsDescription.CmdDeinterlaceMediaLinearDescription, CmdDeinterlaceMediaLinear));
            m_CommandManager.Commands.Add(new Command("DeinterlaceMediaX", CommandsDescription.CmdDeinterlaceMediaXDescription, CmdDeinterlaceMediaX));

            m_CommandManager.Commands.Add(new Command("DeinterlaceGlobalNone", CommandsDescription.CmdDeinterlaceGlobalNoneDescription, CmdDeinterlaceGlobalNone));
            m_CommandManager.Commands.Add(new Command("DeinterlaceGlobalBlend", CommandsDescription.CmdDeinterlaceGlobalBlendDescription, CmdDeinterlaceGlobalBlend));
            m_CommandManager.Commands.Add(new Command("DeinterlaceGlobalBob", CommandsDescription.CmdDeinterlaceGlobalBobDescription, CmdDeinterlaceGlobalBob));
            m_CommandManager.Commands.Add(new Command("DeinterlaceGlobalMean", CommandsDescription.CmdDeinterlaceGlobalMeanDescription, CmdDeinterlaceGlobalMean));
            m_CommandManager.Commands.Add(new Command("DeinterlaceGlobalDiscard", CommandsDescription.CmdDeinterlaceGlobalDiscardDescription, CmdDeinterlaceGlobalDiscard));
            m_CommandManager.Commands.Add(new Command("DeinterlaceGlobalLinear", CommandsDescription.CmdDeinterlaceGlobalLinearDescription, CmdDeinterlaceGlobalLinear));
            m_CommandManager.Commands.Add(new Command("DeinterlaceGlobalX", CommandsDescription.CmdDeinterlaceGlobalXDescription, CmdDeinterlaceGlobalX));

            // The four media grid layout positions are separate commands, each bound to one menu
            // item below.
            m_CommandManager.Commands.Add(new Command("MediaGridLayoutLeft", CommandsDescription.CmdMediaGridLayoutLeftDescription, CmdMediaGridLayoutLeft));
            m_CommandManager.Commands.Add(new Command("MediaGridLayoutRight", CommandsDescription.CmdMediaGridLayoutRightDescription, CmdMediaGridLayoutRight));
            m_CommandManager.Commands.Add(new Command("MediaGridLayoutTop", CommandsDescription.CmdMediaGridLayoutTopDescription, CmdMediaGridLayoutTop));
            m_CommandManager.Commands.Add(new Command("MediaGridLayoutBottom", CommandsDescription.CmdMediaGridLayoutBottomDescription, CmdMediaGridLayoutBottom));

            
            // Of the PiP commands, CreateNewPiP gets a button and a menu item, CloseCurrentPiP and
            // InvertCurrentPiP one button each, and SelectNextPiP and SelectPreviousPiP no control
            // in this method.
            m_CommandManager.Commands.Add(new Command("CreateNewPiP", CommandsDescription.CmdCreateNewPiPDescription, CmdCreateNewPiP));
            m_CommandManager.Commands.Add(new Command("SelectNextPiP", CommandsDescription.CmdSelectNextPiPDescription, CmdSelectNextPiP));
            m_CommandManager.Commands.Add(new Command("SelectPreviousPiP", CommandsDescription.CmdSelectPreviousPiPDescription, CmdSelectPreviousPiP));
            m_CommandManager.Commands.Add(new Command("InvertCurrentPiP", CommandsDescription.CmdInvertCurrentPiPDescription, CmdInvertCurrentPiP));
            m_CommandManager.Commands.Add(new Command("CloseCurrentPiP", CommandsDescription.CmdCloseCurrentPiPDescription, CmdCloseCurrentPiP));

            // NextAspect and PreviousAspect get no control here. NoAspect and the six fixed-ratio
            // keys each get one menu item whose name repeats the key's number suffix.
            m_CommandManager.Commands.Add(new Command("NextAspect", CommandsDescription.CmdNextAspectDescription, CmdNextAspect));
            m_CommandManager.Commands.Add(new Command("PreviousAspect", CommandsDescription.CmdPreviousAspectDescription, CmdPreviousAspect));
            m_CommandManager.Commands.Add(new Command("NoAspect", CommandsDescription.CmdNoAspectDescription, CmdNoAspect));
            m_CommandManager.Commands.Add(new Command("Aspect_1_1", CommandsDescription.CmdAspect_1_1Description, CmdAspect_1_1));
            m_CommandManager.Commands.Add(new Command("Aspect_4_3", CommandsDescription.CmdAspect_4_3Description, CmdAspect_4_3));
            m_CommandManager.Commands.Add(new Command("Aspect_16_9", CommandsDescription.CmdAspect_16_9Description, CmdAspect_16_9));
            m_CommandManager.Commands.Add(new Command("Aspect_16_10", CommandsDescription.CmdAspect_16_10Description, CmdAspect_16_10));
            m_CommandManager.Commands.Add(new Command("Aspect_221_100", CommandsDescription.CmdAspect_221_100Description, CmdAspect_221_100));
            m_CommandManager.Commands.Add(new Command("Aspect_5_4", CommandsDescription.CmdAspect_5_4Description, CmdAspect_5_4));

            // Command Button
            m_CommandManager.Commands["ToggleViewMode"].CommandInstances.Add(this.TSB_ToggleViewMode);
            // From here each control is added to the CommandInstances list of the command found
            // under its key. Every key used in this pass must already have been added in the
            // registration pass with identical spelling, which is why registration comes first.
            // Adding a second control to the same command, as with NormalViewMode, makes both
            // controls invoke CmdNormalViewMode.
            m_CommandManager.Commands["NormalViewMode"].CommandInstances.Add(this.TSB_NormalViewMode);
            m_CommandManager.Commands["NormalViewMode"].CommandInstances.Add(this.TSMI_NormalViewMode);
            m_CommandManager.Commands["SmallViewMode"].CommandInstances.Add(this.TSB_SmallViewMode);
            m_CommandManager.Commands["SmallViewMode"].CommandInstances.Add(this.TSMI_SmallViewMode);
            m_CommandManager.Commands["FullscreenViewMode"].CommandInstances.Add(this.TSB_FullscreenViewMode);
            m_CommandManager.Commands["FullscreenViewMode"].CommandInstances.Add(this.TSMI_FullscreenViewMode);
            m_CommandManager.Commands["ToggleShowMediaGrid"].CommandInstances.Add(this.TSB_ToggleShowMediaGrid);
            m_CommandManager.Commands["ToggleShowMediaGrid"].CommandInstances.Add(this.TSMI_ToggleShowMediaGrid);

            // Only the toggle forms of always-on-top and status bar visibility receive controls: a
            // button and a menu item each.
            m_CommandManager.Commands["ToggleAlwaysOnTop"].CommandInstances.Add(this.TSB_ToggleAlwaysOnTop);
            m_CommandManager.Commands["ToggleAlwaysOnTop"].CommandInstances.Add(this.TSMI_ToggleAlwaysOnTop);
            m_CommandManager.Commands["ToggleShowStatusBar"].CommandInstances.Add(this.TSB_ToggleShowStatusBar);
            m_CommandManager.Commands["ToggleShowStatusBar"].CommandInstances.Add(this.TSMI_ToggleShowStatusBar);

            // Each navigation and information command gets a toolbar button first and then its
            // menu item.
            m_CommandManager.Commands["LastMedia"].CommandInstances.Add(this.TSB_LastMedia);
            m_CommandManager.Commands["LastMedia"].CommandInstances.Add(this.TSMI_LastMedia);
            m_CommandManager.Commands["PreviousMedia"].CommandInstances.Add(this.TSB_PreviousMedia);
            m_CommandManager.Commands["PreviousMedia"].CommandInstances.Add(this.TSMI_PreviousMedia);
            m_CommandManager.Commands["NextMedia"].CommandInstances.Add(this.TSB_NextMedia);
            m_CommandManager.Commands["NextMedia"].CommandInstances.Add(this.TSMI_NextMedia);
            m_CommandManager.Commands["MediaInformation"].CommandInstances.Add(this.TSB_MediaInformation);
            m_CommandManager.Commands["MediaInformation"].CommandInstances.Add(this.TSMI_MediaInformation);

            // ManageMediaLists collects four controls: one button, two menu items and a NavPan
            // menu item. All four therefore call CmdManageMediaLists, and any per-command handling
            // by the manager applies to all of them together.
            m_CommandManager.Commands["ManageMediaLists"].CommandInstances.Add(this.TSB_ManageMediaLists);
            m_CommandManager.Commands["ManageMediaLists"].CommandInstances.Add(this.TSMI_ManageMediaLists);
            m_CommandManager.Commands["ManageMediaLists"].CommandInstances.Add(this.TSMI_ManageMediaLists2);
            m_CommandManager.Commands["ManageMediaLists"].CommandInstances.Add(this.TSMI_ManageMediaListsNavPan);
            m_CommandManager.Commands["ChangePanesOrder"].CommandInstances.Add(this.TSB_ChangePanesOrder);
            m_CommandManager.Commands["ChangePanesOrder"].CommandInstances.Add(this.TSMI_ChangePanesOrder);
            m_CommandManager.Commands["ChangePanesOrder"].CommandInstances.Add(this.TSMI_ChangePanesOrderNavPan);
            
            // Channel-name and options management are reachable through a single menu item each.
            m_CommandManager.Commands["ManageChannelsNames"].CommandInstances.Add(this.TSMI_ManageChannelsNames);
            m_CommandManager.Commands["ManageOptions"].CommandInstances.Add(this.TSMI_ManageOptions);

            m_CommandManager.Commands["EncodeVideo"].CommandInstances.Add(this.TSMI_EncoderUneVidéoToolStripMenuItem);

            // The menu's Mute and NoMute items and the toolbar's TSB_Mute are attached to three
            // distinct commands, so they do not share a handler.
            m_CommandManager.Commands["Mute"].CommandInstances.Add(this.TSMI_Mute);
            m_CommandManager.Commands["NoMute"].CommandInstances.Add(this.TSMI_NoMute);
            m_CommandManager.Commands["ToggleMute"].CommandInstances.Add(this.TSB_Mute);

            // TakeSnapshot is bound to a menu item only; no toolbar button is attached for it in
            // this method.
            m_CommandManager.Commands["TakeSnapshot"].CommandInstances.Add(this.TSMI_TakeSnapshot);
            
            // The first four live-record commands and ShowRecordingControlPanel each get a button
            // and a menu item, while LiveRecordStop gets only a button.
            m_CommandManager.Commands["LiveRecord"].CommandInstances.Add(this.TSB_LiveRecord);
            m_CommandManager.Commands["LiveRecord"].CommandInstances.Add(this.TSMI_LiveRecord);
            m_CommandManager.Commands["LiveRecordOnlySound"].CommandInstances.Add(this.TSB_LiveRecordOnlySound);
            m_CommandManager.Commands["LiveRecordOnlySound"].CommandInstances.Add(this.TSMI_LiveRecordOnlySound);
            m_CommandManager.Commands["LiveRecordWithoutPreview"].CommandInstances.Add(this.TSB_LiveRecordWithoutPreview);
            m_CommandManager.Commands["LiveRecordWithoutPreview"].CommandInstances.Add(this.TSMI_LiveRecordWithoutPreview);
            m_CommandManager.Commands["LiveRecordPause"].CommandInstances.Add(this.TSB_LiveRecordPause);
            m_CommandManager.Commands["LiveRecordPause"].CommandInstances.Add(this.TSMI_LiveRecordPause);
            m_CommandManager.Commands["LiveRecordStop"].CommandInstances.Add(this.TSB_StopCurrentRecord);
            m_CommandManager.Commands["ShowRecordingControlPanel"].CommandInstances.Add(this.TSB_ShowRecordingControlPanel);
            m_CommandManager.Commands["ShowRecordingControlPanel"].CommandInstances.Add(this.TSMI_ShowRecordingControlPanel);

            // Record scheduling and management each get a single menu item.
            m_CommandManager.Commands["ScheduleARecord"].CommandInstances.Add(this.TSMI_ScheduleARecord);
            m_CommandManager.Commands["ManageRecords"].CommandInstances.Add(this.TSMI_ManageRecords);
            
            // OpenFile is attached to TSMI_OpenMedia; the key and the field name differ, and only
            // the key has to match the registration pass.
            m_CommandManager.Commands["OpenFile"].CommandInstances.Add(this.TSMI_OpenMedia);
            
            // Each sleep-service command is attached to one menu item.
            m_CommandManager.Commands["ToggleSleepService"].CommandInstances.Add(this.TSMI_ToggleSleepService);
            m_CommandManager.Commands["StopSleepService"].CommandInstances.Add(this.TSMI_StopSleepService);
            // Three controls share the Quit command: TSB_Quit, TSB_QuitApp and TSMI_Quit.
            m_CommandManager.Commands["Quit"].CommandInstances.Add(this.TSB_Quit);
            m_CommandManager.Commands["Quit"].CommandInstances.Add(this.TSB_QuitApp);
            m_CommandManager.Commands["Quit"].CommandInstances.Add(this.TSMI_Quit);

            // Each playback command gets exactly one toolbar button, and no menu item is attached
            // for any of them in this method.
            m_CommandManager.Commands["Play"].CommandInstances.Add(this.TSB_Play);
            m_CommandManager.Commands["Pause"].CommandInstances.Add(this.TSB_Pause);
            m_CommandManager.Commands["Stop"].CommandInstances.Add(this.TSB_Stop);
            m_CommandManager.Commands["Rewind"].CommandInstances.Add(this.TSB_Rewind);
            m_CommandManager.Commands["Forward"].CommandInstances.Add(this.TSB_Forward);

            // TV listings display, panel management and listings management each pair a button
            // with a menu item under the same key.
            m_CommandManager.Commands["ShowTVListings"].CommandInstances.Add(this.TSB_ShowTVListings);
            m_CommandManager.Commands["ShowTVListings"].CommandInstances.Add(this.TSMI_ShowTVListings);
            m_CommandManager.Commands["ManageTVListingsPanel"].CommandInstances.Add(this.TSB_ManageTVListingsPanel);
            m_CommandManager.Commands["ManageTVListingsPanel"].CommandInstances.Add(this.TSMI_ManageTVListingsPanel);
            m_CommandManager.Commands["ManageTVListings"].CommandInstances.Add(this.TSB_ManageTVListings);
            m_CommandManager.Commands["ManageTVListings"].CommandInstances.Add(this.TSMI_ManageTVListings);
            
            // The grabbing commands follow the same button-plus-menu-item pairing as the TV
            // listings commands above.
            m_CommandManager.Commands["StartGrabbing"].CommandInstances.Add(this.TSB_StartGrabbing);
            m_CommandManager.Commands["StartGrabbing"].CommandInstances.Add(this.TSMI_StartGrabbing);
            m_CommandManager.Commands["StopGrabbing"].CommandInstances.Add(this.TSB_StopGrabbing);
            m_CommandManager.Commands["StopGrabbing"].CommandInstances.Add(this.TSMI_StopGrabbing);
            m_CommandManager.Commands["ShowGrabbingLogs"].CommandInstances.Add(this.TSB_ShowGrabbingLogs);
            m_CommandManager.Commands["ShowGrabbingLogs"].CommandInstances.Add(this.TSMI_ShowGrabbingLogs);

            // The shortcut manager is bound to the TSMI_ManageShortcuts menu item under the
            // OpenShortcutManager key.
            m_CommandManager.Commands["OpenShortcutManager"].CommandInstances.Add(this.TSMI_ManageShortcuts);

            m_CommandManager.Commands["OpenAppearanceManager"].CommandInstances.Add(this.TSMI_ManageAppearance);

            // The eight toolbar-visibility commands each receive a TSB_ and a TSMI_ control whose
            // field names repeat the Toogle key exactly.
            m_CommandManager.Commands["ToogleShowToolbarView"].CommandInstances.Add(this.TSB_ToogleShowToolbarView);
            m_CommandManager.Commands["ToogleShowToolbarView"].CommandInstances.Add(this.TSMI_ToogleShowToolbarView);
            m_CommandManager.Commands["ToogleShowToolbarMedia"].CommandInstances.Add(this.TSB_ToogleShowToolbarMedia);
            m_CommandManager.Commands["ToogleShowToolbarMedia"].CommandInstances.Add(this.TSMI_ToogleShowToolbarMedia);
            m_CommandManager.Commands["ToogleShowToolbarVolume"].CommandInstances.Add(this.TSB_ToogleShowToolbarVolume);
            m_CommandManager.Commands["ToogleShowToolbarVolume"].CommandInstances.Add(this.TSMI_ToogleShowToolbarVolume);
            m_CommandManager.Commands["ToogleShowToolbarNavigation"].CommandInstances.Add(this.TSB_ToogleShowToolbarNavigation);
            m_CommandManager.Commands["ToogleShowToolbarNavigation"].CommandInstances.Add(this.TSMI_ToogleShowToolbarNavigation);
            m_CommandManager.Commands["ToogleShowToolbarRecord"].CommandInstances.Add(this.TSB_ToogleShowToolbarRecord);
            m_CommandManager.Commands["ToogleShowToolbarRecord"].CommandInstances.Add(this.TSMI_ToogleShowToolbarRecord);
            m_CommandManager.Commands["ToogleShowToolbarTVListings"].CommandInstances.Add(this.TSB_ToogleShowToolbarTVListings);
            m_CommandManager.Commands["ToogleShowToolbarTVListings"].CommandInstances.Add(this.TSMI_ToogleShowToolbarTVListings);
            m_CommandManager.Commands["ToogleShowToolbarQuit"].CommandInstances.Add(this.TSB_ToogleShowToolbarQuit);
            m_CommandManager.Commands["ToogleShowToolbarQuit"].CommandInstances.Add(this.TSMI_ToogleShowToolbarQuit);
            m_CommandManager.Commands["ToogleShowToolbarMainMenu"].CommandInstances.Add(this.TSB_ToogleShowToolbarMainMenu);
            m_CommandManager.Commands["ToogleShowToolbarMainMenu"].CommandInstances.Add(this.TSMI_ToogleShowToolbarMainMenu);

            // Task-bar display and hide-when-minimized each receive one button.
            m_CommandManager.Commands["ToogleShowInTaskBar"].CommandInstances.Add(this.TSB_ToggleShowInTaskBar);
            m_CommandManager.Commands["ToogleHideWhenMinimized"].CommandInstances.Add(this.TSB_ToogleHideWhenMinimized);

            // ShowApp and MinimizeApp are each bound to a single button.
            m_CommandManager.Commands["ShowApp"].CommandInstances.Add(this.TSB_ShowApp);
            m_CommandManager.Commands["MinimizeApp"].CommandInstances.Add(this.TSB_MinimizeApp);

            // VideoNoCrop and every crop command below are bound only to menu items.
            m_CommandManager.Commands["VideoNoCrop"].CommandInstances.Add(this.TSMI_NoCrop);
            
            // Each Plus key maps to the plain side item and each Minus key to the m-prefixed item.
            m_CommandManager.Commands["VideoCropTopPlus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_top);
            m_CommandManager.Commands["VideoCropTopMinus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_mTop);

            m_CommandManager.Commands["VideoCropLeftPlus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_left);
            m_CommandManager.Commands["VideoCropLeftMinus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_mLeft);

            m_CommandManager.Commands["VideoCropRightPlus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_right);
            m_CommandManager.Commands["VideoCropRightMinus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_mRight);

            m_CommandManager.Commands["VideoCropBottomPlus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_bottom);
            m_CommandManager.Commands["VideoCropBottomMinus"].CommandInstances.Add(this.TSMI_CropNoProportionnal_mBottom);

            // Suffixes line up one-to-one between keys and items, so _m5 goes to
            // TSMI_CropProportionnal_m5.
            m_CommandManager.Commands["VideoCropProportional_1"].CommandInstances.Add(this.TSMI_CropProportionnal_1);
            m_CommandManager.Commands["VideoCropProportional_5"].CommandInstances.Add(this.TSMI_CropProportionnal_5);
            m_CommandManager.Commands["VideoCropProportional_10"].CommandInstances.Add(this.TSMI_CropProportionnal_10);
            m_CommandManager.Commands["VideoCropProportional_m1"].CommandInstances.Add(this.TSMI_CropProportionnal_m1);
            m_CommandManager.Commands["VideoCropProportional_m5"].CommandInstances.Add(this.TSMI_CropProportionnal_m5);
            m_CommandManager.Commands["VideoCropProportional_m10"].CommandInstances.Add(this.TSMI_CropProportionnal_m10);

            // The per-media deinterlace keys map to TSMI_DeinterlaceMedia items with the same mode
            // suffix.
            m_CommandManager.Commands["UseAppDeinterlace"].CommandInstances.Add(this.TSMI_UseAppDeinterlace);
            m_CommandManager.Commands["DeinterlaceMediaNone"].CommandInstances.Add(this.TSMI_DeinterlaceMediaNone);
            m_CommandManager.Commands["DeinterlaceMediaBlend"].CommandInstances.Add(this.TSMI_DeinterlaceMediaBlend);
            m_CommandManager.Commands["DeinterlaceMediaBob"].CommandInstances.Add(this.TSMI_DeinterlaceMediaBob);
            m_CommandManager.Commands["DeinterlaceMediaMean"].CommandInstances.Add(this.TSMI_DeinterlaceMediaMean);
            m_CommandManager.Commands["DeinterlaceMediaDiscard"].CommandInstances.Add(this.TSMI_DeinterlaceMediaDiscard);
            m_CommandManager.Commands["DeinterlaceMediaLinear"].CommandInstances.Add(this.TSMI_DeinterlaceMediaLinear);
            m_CommandManager.Commands["DeinterlaceMediaX"].CommandInstances.Add(this.TSMI_DeinterlaceMediaX);

            // The DeinterlaceGlobal keys map to items named TSMI_GlobalDeinterlaceMedia plus the
            // mode. The item names still contain Media even though the keys use Global; only the
            // keys have to match the registration pass.
            m_CommandManager.Commands["DeinterlaceGlobalNone"].CommandInstances.Add(this.TSMI_GlobalDeinterlaceMediaNone);
            m_CommandManager.Commands["DeinterlaceGlobalBlend"].CommandInstances.Add(this.TSMI_GlobalDeinterlaceMediaBlend);
            m_CommandManager.Commands["DeinterlaceGlobalBob"].CommandInstances.Add(this.TSMI_GlobalDeinterlaceMediaBob);
            m_CommandManager.Commands["DeinterlaceGlobalMean"].CommandInstances.Add(this.TSMI_GlobalDeinterlaceMediaMean);
            m_CommandManager.Commands["DeinterlaceGlobalDiscard"].CommandInstances.Add(this.TSMI_GlobalDeinterlaceMediaDiscard);
            m_CommandManager.Commands["DeinterlaceGlobalLinear"].CommandInstances.Add(this.TSMI_GlobalDeinterlaceMediaLinear);
            m_CommandManager.Commands["DeinterlaceGlobalX"].CommandInstances.Add(this.TSMI_GlobalDeinterlaceMediaX);

            // Each grid layout position is reachable through one menu item.
            m_CommandManager.Commands["MediaGridLayoutLeft"].CommandInstances.Add(this.TSMI_MediaGridLayoutLeft);
            m_CommandManager.Commands["MediaGridLayoutRight"].CommandInstances.Add(this.TSMI_MediaGridLayoutRight);
            m_CommandManager.Commands["MediaGridLayoutTop"].CommandInstances.Add(this.TSMI_MediaGridLayoutTop);
            m_CommandManager.Commands["MediaGridLayoutBottom"].CommandInstances.Add(this.TSMI_MediaGridLayoutBottom);

            // CreateNewPiP is the only PiP command with both a button and a menu item. The close
            // and invert commands get one button each, bound to TSB_ClosePiP and TSB_InvertPiP.
            m_CommandManager.Commands["CreateNewPiP"].CommandInstances.Add(this.TSB_CreateNewPiP);
            m_CommandManager.Commands["CreateNewPiP"].CommandInstances.Add(this.TSMI_CreateNewPiP);
            m_CommandManager.Commands["CloseCurrentPiP"].CommandInstances.Add(this.TSB_ClosePiP);
            m_CommandManager.Commands["InvertCurrentPiP"].CommandInstances.Add(this.TSB_InvertPiP);

            // Each fixed aspect command and NoAspect is bound to one menu item; the Next and
            // Previous aspect commands get none.
            m_CommandManager.Commands["NoAspect"].CommandInstances.Add(this.TSMI_NoAspect);
            m_CommandManager.Commands["Aspect_1_1"].CommandInstances.Add(this.TSMI_Aspect_1_1);
            m_CommandManager.Commands["Aspect_4_3"].CommandInstances.Add(this.TSMI_Aspect_4_3);
            m_CommandManager.Commands["Aspect_16_9"].CommandInstances.Add(this.TSMI_Aspect_16_9);
            m_CommandManager.Commands["Aspect_16_10"].CommandInstances.Add(this.TSMI_Aspect_16_10);
            m_CommandManager.Commands["Aspect_221_100"].CommandInstances.Add(this.TSMI_Aspect_221_100);
            m_CommandManager.Commands["Aspect_5_4"].CommandInstances.Add(this.TSMI_Aspect_5_4);

            // The shortcut and tooltip loaders run last. When they start, every command key above
            // is registered and every control listed here is already attached to its command.
            LoadCommandsShortcut();
            LoadCommandsTooltip();
        }
#endregion
    }
}
