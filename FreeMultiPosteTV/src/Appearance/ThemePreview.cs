/*
 * Builds a mock of the main window, filled with sample data, so a GlobalTheme can be previewed
 * before it is used. The constructor fills the media-list panel with four sample channels and a
 * fake TV-show service, adds three navigation items, and puts a VLC control in the right-hand
 * split panel. ApplyTheme stores the theme, then SetThemeForControls assigns renderers and
 * sub-themes, then MapThemesIcones copies the toolbar images, and finally the whole control is
 * repainted. Both helpers read m_GlobalTheme, so ApplyTheme is their only correct entry point, and
 * its argument must not be null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.Utils;
using System.Resources;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.Utils.NavPane.Custom_Controls;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.MainUI.Configuration;

namespace FreeMultiPosteTV.Appearance
{
	/// <summary>
	/// This Control simulates the main User Interface
	/// </summary>
	public partial class ThemePreview : UserControl
	{
		/// <summary>
		/// Created in the constructor and docked into SplitContainer.Panel2; the designer part
		/// exposes it through the VlcUserControl property.
		/// </summary>
		private VLC_UserControl m_VlcUserControl;
        private ControlPanel.MediaListControlPanel.MediaListControlPanel m_MediaList;
		/// <summary>
		/// Stays null until ApplyTheme runs; both theming helpers dereference it.
		/// </summary>
		private GlobalTheme m_GlobalTheme;

		public ThemePreview()
		{
			// Must run first, because NP_NavPane and SplitContainer only exist after the designer
			// code has created them.
			InitializeComponent();

            m_MediaList = new ControlPanel.MediaListControlPanel.MediaListControlPanel();
            // The handler answers true for any media it is asked about.
            m_MediaList.IsMediaRecordingRequest +=new ControlPanel.MediaListControlPanel.IsMediaRecordingRequestDelegate(m_MediaList_IsMediaRecordingRequest);
            m_MediaList.Dock = DockStyle.Fill;
            MediaList ml = new MediaList();
            ml.InternalFileName = "test";
            // The array holds exactly four slots, and each must be instantiated before its
            // Description is set, otherwise the assignments below hit null references.
            ml.Media = new MediaListMedia[4];
            ml.Media[0] = new MediaListMedia();
            ml.Media[1] = new MediaListMedia();
            ml.Media[2] = new MediaListMedia();
            ml.Media[3] = new MediaListMedia();

            ml.Media[0].Description = "Chaine 1";
            ml.Media[1].Description = "Ma Chaine 2";
            ml.Media[2].Description = "Chaine 3";
            ml.Media[3].Description = "Voici la chaine 4";

            // The fake service supplies generated show data, so no real listings are needed to
            // render the panel.
            m_MediaList.TVShowsService = new TestTVShowsService();

            m_MediaList.MediaList = ml;

            // Three sample items with no image give the navigation pane something to draw when the
            // renderer changes.
            NP_NavPane.AddNavItem("Test1", null, "Barre");
            NP_NavPane.AddNavItem("Test2", null, "De");
            NP_NavPane.AddNavItem("Test3", null, "Navigation");

            // The media-list panel becomes the content shown by the navigation pane, which fills
            // SplitContainer.Panel1.
            NP_NavPane.PanelControl = m_MediaList;

            // Create VLC control
			m_VlcUserControl = new VLC_UserControl();
			m_VlcUserControl.Dock = DockStyle.Fill;
			m_VlcUserControl.SetPanelStateText("Message FreeMultiPosteTV");

            // Panel2 is the resizable side, because the designer fixes Panel1 at a splitter
            // distance of 169.
            SplitContainer.Panel2.Controls.Add(m_VlcUserControl);
		}

		/// <summary>
		/// Applies the selected theme
		/// </summary>
		/// <param name="globalTheme"></param>
		public void ApplyTheme(GlobalTheme globalTheme)
		{
			// Stored before the helpers are called, because both read this field rather than
			// taking a parameter.
			m_GlobalTheme = globalTheme;
			SetThemeForControls();
			MapThemesIcones();

			// Force a complete repaint.
			this.Refresh();
		}

        /// <summary>
        /// Returns true for every MediaListMedia.
        /// </summary>
        bool m_MediaList_IsMediaRecordingRequest(MediaListMedia m)
        {
            return true;
        }

		/// <summary>
		/// Applies the selected theme for every internal control
		/// </summary>
		private void SetThemeForControls()
		{
            // Sub-themes are handed to the child controls directly, and both track bars share the
            // same MACTrackBarTheme object.
            m_MediaList.Theme = m_GlobalTheme.MediaListControlerTheme;
			m_VlcUserControl.VLCUserControlTheme = m_GlobalTheme.VLCUserControlTheme;
            TSB_Volume.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;
            TSB_Navigation.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;

            // Apply toolstrip theme
            ToolStripRenderer rendererTest = m_GlobalTheme.ToolStripRenderer;
            // One renderer instance is shared by every tool strip, the status strip, all four
            // ToolStripContainer panels, the split container and the nav pane, so they all draw
            // alike.
            MS_MainMenu.Renderer = rendererTest;
            TS_Media.Renderer = rendererTest;
            TS_Navigation.Renderer = rendererTest;
            TS_Quit.Renderer = rendererTest;
            TS_Record.Renderer = rendererTest;
            TS_TVListings.Renderer = rendererTest;
            TS_View.Renderer = rendererTest;
            TS_Volume.Renderer = rendererTest;
            StatusStrip.Renderer = rendererTest;

            this.ToolStripContainer.TopToolStripPanel.Renderer = rendererTest;
            this.ToolStripContainer.BottomToolStripPanel.Renderer = rendererTest;
            this.ToolStripContainer.RightToolStripPanel.Renderer = rendererTest;
            this.ToolStripContainer.LeftToolStripPanel.Renderer = rendererTest;

            SplitContainer.Renderer = rendererTest;
            NP_NavPane.ToolStripRenderer = rendererTest;
		}

		/// <summary>
		/// Each themed entry supplies an image wrapper (Image.Image) and a colour wrapper
		/// (TransparentColor.Color). A single try covers every assignment, so the first exception
		/// stops the remaining ones, while earlier images stay applied.
		/// </summary>
		private void MapThemesIcones() 
		{
            MainUITheme testTheme = m_GlobalTheme.MainUITheme;
            try
            {
                TSB_ToggleAlwaysOnTop.Image = testTheme.AlwaysOnTop.Image.Image;
                TSB_ToggleAlwaysOnTop.ImageTransparentColor = testTheme.AlwaysOnTop.TransparentColor.Color;

                TSB_Quit.Image = testTheme.Close.Image.Image;
                TSB_Quit.ImageTransparentColor = testTheme.Close.TransparentColor.Color;

                TSB_Forward.Image = testTheme.Forward.Image.Image;
                TSB_Forward.ImageTransparentColor = testTheme.Forward.TransparentColor.Color;

                TSB_MediaInformation.Image = testTheme.Information.Image.Image;
                TSB_MediaInformation.ImageTransparentColor = testTheme.Information.TransparentColor.Color;

                TSB_LastMedia.Image = testTheme.Last.Image.Image;
                TSB_LastMedia.ImageTransparentColor = testTheme.Last.TransparentColor.Color;

                TSB_LiveRecord.Image = testTheme.LiveRecord.Image.Image;
                TSB_LiveRecord.ImageTransparentColor = testTheme.LiveRecord.TransparentColor.Color;

                TSB_LiveRecordPause.Image = testTheme.LiveRecordPause.Image.Image;
                TSB_LiveRecordPause.ImageTransparentColor = testTheme.LiveRecordPause.TransparentColor.Color;

				TSB_StopRecord.Image = testTheme.LiveRecordPause.Image.Image;
				TSB_StopRecord.ImageTransparentColor = testTheme.LiveRecordPause.TransparentColor.Color;

                TSB_ToggleShowMediaGrid.Image = testTheme.MediaGrid.Image.Image;
                TSB_ToggleShowMediaGrid.ImageTransparentColor = testTheme.MediaGrid.TransparentColor.Color;

                TSB_MediaLists.Image = testTheme.MediasLists.Image.Image;
                TSB_MediaLists.ImageTransparentColor = testTheme.MediasLists.TransparentColor.Color;

                TSB_Mute.Image = testTheme.Mute.Image.Image;
                TSB_Mute.ImageTransparentColor = testTheme.Mute.TransparentColor.Color;

                TSB_NextMedia.Image = testTheme.Next.Image.Image;
                TSB_NextMedia.ImageTransparentColor = testTheme.Next.TransparentColor.Color;

                TSB_Pause.Image = testTheme.Pause.Image.Image;
                TSB_Pause.ImageTransparentColor = testTheme.Pause.TransparentColor.Color;

                TSB_Play.Image = testTheme.Play.Image.Image;
                TSB_Play.ImageTransparentColor = testTheme.Play.TransparentColor.Color;

                TSB_PreviousMedia.Image = testTheme.Previous.Image.Image;
                TSB_PreviousMedia.ImageTransparentColor = testTheme.Previous.TransparentColor.Color;

                TSB_Rewind.Image = testTheme.Rewind.Image.Image;
                TSB_Rewind.ImageTransparentColor = testTheme.Rewind.TransparentColor.Color;

                TSB_ToggleShowStatusBar.Image = testTheme.StatusBar.Image.Image;
                TSB_ToggleShowStatusBar.ImageTransparentColor = testTheme.StatusBar.TransparentColor.Color;

                TSB_Stop.Image = testTheme.Stop.Image.Image;
                TSB_Stop.ImageTransparentColor = testTheme.Stop.TransparentColor.Color;

                TSB_ShowTVListings.Image = testTheme.TVListings.Image.Image;
                TSB_ShowTVListings.ImageTransparentColor = testTheme.TVListings.TransparentColor.Color;

                TSB_ToggleViewMode.Image = testTheme.ViewMode.Image.Image;
                TSB_ToggleViewMode.ImageTransparentColor = testTheme.ViewMode.TransparentColor.Color;

                TSB_WhatToDoAtEndRecord.Image = testTheme.EndOfRecording.Image.Image;
                TSB_WhatToDoAtEndRecord.ImageTransparentColor = testTheme.EndOfRecording.TransparentColor.Color;

                TSB_ShowRecordingControlPanel.Image = testTheme.Recordings.Image.Image;
                TSB_ShowRecordingControlPanel.ImageTransparentColor = testTheme.Recordings.TransparentColor.Color;

                // The media-list panel's own toolbar buttons are themed through its public fields,
                // so this relies on those fields existing on MediaListControlPanel.
                m_MediaList.TSB_AddMedia.Image = testTheme.AddMedia.Image.Image;
                m_MediaList.TSB_AddMedia.ImageTransparentColor = testTheme.AddMedia.TransparentColor.Color;

                m_MediaList.TSB_ModifyMedia.Image = testTheme.ModifyMedia.Image.Image;
                m_MediaList.TSB_ModifyMedia.ImageTransparentColor = testTheme.ModifyMedia.TransparentColor.Color;

                m_MediaList.TSB_DeleteMedia.Image = testTheme.DeleteMedia.Image.Image;
                m_MediaList.TSB_DeleteMedia.ImageTransparentColor = testTheme.DeleteMedia.TransparentColor.Color;

                m_MediaList.TSB_ManageMediaList.Image = testTheme.ManageMediaList.Image.Image;
                m_MediaList.TSB_ManageMediaList.ImageTransparentColor = testTheme.ManageMediaList.TransparentColor.Color;

                m_MediaList.TSB_Watch.Image = testTheme.WatchMedia.Image.Image;
                m_MediaList.TSB_Watch.ImageTransparentColor = testTheme.WatchMedia.TransparentColor.Color;

                m_MediaList.TSB_WatchInPiP.Image = testTheme.WatchMediaInPiP.Image.Image;
                m_MediaList.TSB_WatchInPiP.ImageTransparentColor = testTheme.WatchMediaInPiP.TransparentColor.Color;

                m_MediaList.TSB_DetailedTVShow.Image = testTheme.DetailedTVShow.Image.Image;
                m_MediaList.TSB_DetailedTVShow.ImageTransparentColor = testTheme.DetailedTVShow.TransparentColor.Color;
            }
            catch (System.Exception ex)
            {
                // The failure is shown to the user and not rethrown, so ApplyTheme still goes on
                // to Refresh with a partly themed preview.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// Fake implementation of ITVShowsService: every lookup returns freshly generated shows and
        /// ignores the channel, index and day arguments. LoadTVShows does nothing, and nothing in
        /// this class raises TVShowsLoaded.
        /// </summary>
        class TestTVShowsService : ITVShowsService
        {
            #region ITVShowsService Members
            public event TVShowsLoadedDelegate TVShowsLoaded;

            public void LoadTVShows() { }

            /// <summary>
            /// A new Random is created on each call, and Next(100) yields a value from 0 to 99
            /// whatever show is passed.
            /// </summary>
            public int GetProgressPercent(TVShow emission)
            {
                System.Random r = new Random();
                return r.Next(100);
            }

            /// <summary>
            /// Only aPartirDe is used; channel and indexSuivant have no effect on the result.
            /// </summary>
            public TVShow FindTVShow(string channel, DateTime aPartirDe, int indexSuivant)
            {
                return GenerateTVShow(aPartirDe);
            }

            /// <summary>
            /// Builds a show whose titles depend on the current clock minute and whose times are
            /// random offsets from aPartirDe.
            /// </summary>
            static private TVShow GenerateTVShow(DateTime aPartirDe)
            {
                TVShow tvShow = new TVShow();

                // Generate random title
                System.Random r = new Random();

                // The minute modulo 4 picks one of four titles. For example, at minute 37 the
                // index is 1, giving "Programme".
                int titleIndex = DateTime.Now.Minute % 4;
                if (titleIndex == 0)
                {
                    tvShow.Title = "Programme Tv test";
                }
                else if (titleIndex == 1)
                {
                    tvShow.Title = "Programme";
                }
                else if (titleIndex == 2)
                {
                    tvShow.Title = "Programme avec description";
                }
                else
                {
                    tvShow.Title = "Le programme TV";
                }

                // Shifting the minute by 2 before taking modulo 4 always picks a different text
                // than Title. At minute 37, (37+2)%4 = 3, giving "Le programme TV".
                titleIndex = (DateTime.Now.Minute + 2) % 4;
                if (titleIndex == 0)
                {
                    tvShow.TitleEx = "Programme Tv test";
                }
                else if (titleIndex == 1)
                {
                    tvShow.TitleEx = "Programme";
                }
                else if (titleIndex == 2)
                {
                    tvShow.TitleEx = "Programme avec description";
                }
                else
                {
                    tvShow.TitleEx = "Le programme TV";
                }

                // The four newline characters make the description span five lines.
                tvShow.Description = "abcd\nefghijklm\nnopqr\nst\nuvwxyz";
                // Next(30) gives 0 to 29, so the show starts between 29 minutes before aPartirDe
                // and aPartirDe itself.
                tvShow.Start = aPartirDe.Subtract(new TimeSpan(0, r.Next(30), 0));
                // 10 + Next(150) gives a duration of 10 to 159 minutes. For example, Start 20:00
                // with r.Next returning 50 gives End 21:00.
                tvShow.End = tvShow.Start.AddMinutes(10 + r.Next(150));

                return tvShow;
            }

            /// <summary>
            /// Generated around the current time; the channel is ignored.
            /// </summary>
            public TVShow FindCurrentTVShow(string channel)
            {
                return GenerateTVShow(DateTime.Now);
            }

            public TVShow FindNextTVShow(string channel)
            {
                // Built exactly like the current show, so "next" has the same time range form as
                // "current" and is not placed after it.
                return GenerateTVShow(DateTime.Now);
            }

            /// <summary>
            /// Always returns ten shows, each generated around DateTime.Now, regardless of idChaine
            /// and jour.
            /// </summary>
            public System.Collections.Generic.List<TVShow> FindTVShows(string idChaine, System.DateTime jour)
            {
                List<TVShow> l = new List<TVShow>();
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));
                l.Add(GenerateTVShow(DateTime.Now));

                return l;
            }

            public string[] GetAvailableCategories()
            {
                // An empty array, so no categories are offered in the preview.
                return new string[0];
            }

            #endregion

        }
	}
}
