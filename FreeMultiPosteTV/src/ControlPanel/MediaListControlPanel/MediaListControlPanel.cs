/*
 * Shows a media list as a one-column virtual grid in which each row is owner-drawn with the
 * channel logo, its name and, when a current programme exists, a progress bar, hours and title.
 * Setting MediaList resizes the grid, restarts a background worker that fills a logo cache, and
 * reapplies the current selection to the new list. Selection flows through the SelectedMedia
 * setter, which can be reached from clicks, double-clicks, keyboard-style next/previous calls or
 * the context menu, and which raises SelectedMediaChanged. The hovered cell is kept in
 * m_MouseLocation and drives both hover painting and every context-menu action. Clicking the
 * programme icon in a row's top-right corner opens a detail balloon instead of selecting the row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.MediaManager;
using FreeMultiPosteTV.MediaManager.UI;
using QuadeVan;
using FreeMultiPosteTV.Utils.TimeSpanUtils;
using static FreeMultiPosteTV.MediaManager.MediaManager;
using System.Drawing.Extended;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel
{
    public partial class MediaListControlPanel : UserControl, IMediaListWithProgramControler
    {
        /// <summary>
        /// The private RequestDetailedTVShow event is wired to this control's own handler, so every
        /// icon click and menu request ends in the balloon code below.
        /// </summary>
        public MediaListControlPanel()
        {
            InitializeComponent();
            RequestDetailedTVShow += new RequestDetailedTVShowDelegate(MediaListControlPanel_RequestDetailedTVShow);
            // One shared set of balloon settings is built here and reused; each request only
            // overwrites its text, caption and icon.
            bp = new BalloonProperties();
            bp.BalloonColor = SystemColors.Info;
            bp.BorderColor = SystemColors.InfoText;
            bp.AutoHideDelay = 0;
            bp.BorderWidth = 1;
            bp.CornerRadius = 5;
            bp.MaxIconSize = new Size(36, 36);
            bp.MaxWidth = 500;
            bp.TextColor = SystemColors.InfoText;
            bp.DelayedHideDelay = 1000;
            m_CurrentBalloonTip = null;
        }

        private event RequestDetailedTVShowDelegate RequestDetailedTVShow;
        /// <summary>
        /// Optional callback asked per row while painting; when nothing is subscribed every row is
        /// drawn as not recording.
        /// </summary>
        public event IsMediaRecordingRequestDelegate IsMediaRecordingRequest;

        #region Snap-ins

        protected ExtendedGraphics m_ExtendedGraphics = new ExtendedGraphics(null);

        #endregion

        #region Affichage de la description détaillée du programme

        private delegate void RequestDetailedTVShowDelegate(int mouseX, int mouseY, MediaListMedia media);
        private BalloonProperties bp;
        private Balloon m_CurrentBalloonTip;

        /// <summary>
        /// Builds and shows a balloon for the programme currently airing on the given media,
        /// anchored at a point in the grid's client coordinates. Any balloon already shown is
        /// hidden first, so only one is visible at a time.
        /// </summary>
        private void MediaListControlPanel_RequestDetailedTVShow(int mouseX, int mouseY, MediaListMedia media)
        {
            if(m_CurrentBalloonTip!=null)
            {
                m_CurrentBalloonTip.Visible = false;
            }

            // The service is used without a null check here, so TVShowsService must be set before
            // a detail request can happen.
            TVShow tvshow = m_TVShowsService.FindCurrentTVShow(media.Name);
            if (tvshow == null)
            {
                // Nothing is shown when no programme is currently airing; the previous balloon
                // stays hidden.
                return;
            }

            // Text is the extended title, a blank line and the description when an extended title
            // exists, otherwise the description alone; the duration always follows after another
            // blank line.
            if (!string.IsNullOrEmpty(tvshow.TitleEx))
            {
                bp.Text = tvshow.TitleEx + Environment.NewLine+Environment.NewLine+tvshow.Description;
            }
            else
            {
                bp.Text = tvshow.Description;
            }
            bp.Text += Environment.NewLine + Environment.NewLine+ tvshow.Start.DurationToString(tvshow.End);
            bp.Caption = tvshow.Title;

            Image img=null;
            // The logo comes from the background-loaded cache keyed by the media's image string; a
            // new Bitmap is made from it so the balloon gets its own image object rather than the
            // cached one.
            if (m_CacheImagesChaines != null && !string.IsNullOrEmpty(media.Image))
            {
                img = (Image)m_CacheImagesChaines[media.Image];
                bp.Icon = img != null ? new Bitmap(img) : null;
            }
            else
            {
                bp.Icon = null;
            }

            Control refCtrl = FindForm();
            refCtrl = DataGridView;
            m_CurrentBalloonTip = new Balloon(refCtrl, bp, BalloonShowPositionEnum.OnMousePointer, new Point(mouseX, mouseY));
            // Hiding on Deactivate closes the balloon as soon as it loses activation, for example
            // when the user clicks elsewhere.
            m_CurrentBalloonTip.Deactivate += new EventHandler(m_CurrentBalloonTip_Deactivate);
            m_CurrentBalloonTip.Init();
            m_CurrentBalloonTip.Activate();
            m_CurrentBalloonTip.Visible = true;
        }

        void m_CurrentBalloonTip_Deactivate(object sender, EventArgs e)
        {
            m_CurrentBalloonTip.Visible = false;
        }

        #endregion

        #region IMediaListWithProgramControler Membres

        /// <summary>
        /// Painting, the detail balloon and the context menu query this service for the programme
        /// currently airing per media name.
        /// </summary>
        public FreeMultiPosteTV.TVShows.ITVShowsService TVShowsService
        {
            get
            {
                return m_TVShowsService;
            }
            set
            {
                m_TVShowsService = value;
            }
        }

        /// <summary>
        /// Repaints the whole control; RefreshTVShows repaints only the grid.
        /// </summary>
        public void RefreshView()
        {
            Refresh();
        }

        public event MediaDelegate SelectedMediaChanged;
        public event MediaDelegate RequestPiPMedia;

        /// <summary>
        /// Advances the selection with wrap-around. The list must hold at least one media since
        /// index 0 is read whenever nothing is selected, the current one is not found, or it is the
        /// last. Example: with three media and the third selected, index 2 equals Length - 1, so
        /// the first is selected.
        /// </summary>
        public void SelectNextMedia()
        {
            if (m_SelectedMedia == null)
            {
                SelectedMedia = m_MediaList.Media[0];
            }
            else
            {
                int index = Helpers.IndexOfMedia(m_MediaList, m_SelectedMedia);
                if (index == -1 || index == m_MediaList.Media.Length - 1)
                {
                    SelectedMedia = m_MediaList.Media[0];
                }
                else
                {
                    SelectedMedia = m_MediaList.Media[index + 1];
                }
            }
        }

        /// <summary>
        /// Mirror of SelectNextMedia: moving back from the first media wraps to the last. Example:
        /// with three media and the first selected, index 0 selects Media[2]; an unknown selection
        /// falls back to the first.
        /// </summary>
        public void SelectPreviousMedia()
        {
            if (m_SelectedMedia == null)
            {
                SelectedMedia = m_MediaList.Media[0];
            }
            else
            {
                int index = Helpers.IndexOfMedia(m_MediaList, m_SelectedMedia);
                if (index == -1)
                {
                    SelectedMedia = m_MediaList.Media[0];
                }
                else if (index == 0)
                {
                    SelectedMedia = m_MediaList.Media[m_MediaList.Media.Length - 1];
                }
                else
                {
                    SelectedMedia = m_MediaList.Media[index - 1];
                }
            }
        }

        /// <summary>
        /// Goes back to the media selected before the current one. Because the setter stores the
        /// current media as the last one before switching, two calls in a row toggle between the
        /// same two media.
        /// </summary>
        public void SelectLastMedia()
        {
            if (m_LastSelectedMedia == null)
            {
                return;
            }
            else
            {
                SelectedMedia = m_LastSelectedMedia;
            }
        }

        /// <summary>
        /// Holds the media that was selected just before the latest selection change; it is null
        /// until the first change.
        /// </summary>
        MediaListMedia m_LastSelectedMedia;
        MediaListMedia m_SelectedMedia;

        public MediaListMedia SelectedMedia
        {
            get
            {
                return m_SelectedMedia;
            }
            set
            {
                // The designer host may assign this property; doing nothing in design mode avoids
                // touching the grid or raising events there.
                if((DesignMode))
                {
                    return;
                }
                // Reselecting the same instance is ignored unless the configuration asks to reload
                // on same selection, in which case the previous-media slot and the event fire
                // again.
                if (!ReferenceEquals(m_SelectedMedia, value) || Configuration.Configuration.Instance.ReloadMediaOnSameSelection)
                {
                    m_LastSelectedMedia = m_SelectedMedia;
                    InternalSelectMedia(value);
                    if (SelectedMediaChanged != null)
                    {
                        // Subscribers receive the value as passed in, which may differ from the
                        // list instance that InternalSelectMedia stores in m_SelectedMedia.
                        SelectedMediaChanged(value);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the media and mirrors it in the grid without raising events. A media not matched
        /// in the current list clears every row selection, but m_SelectedMedia keeps the value.
        /// </summary>
        private void InternalSelectMedia(MediaListMedia value)
        {
            m_SelectedMedia = value;


            if (m_SelectedMedia != null)
            {
                if (MediaList == null)
                {
                    return;
                }

                // Matching is by media resource rather than by reference, so a media from an older
                // list still maps to its row after MediaList is replaced; the list's own instance
                // then replaces the stored one.
                int mediaIndex = Helpers.IndexOfMediaResource(MediaList, m_SelectedMedia);
                if (mediaIndex != -1)
                {
                    m_SelectedMedia = MediaList.Media[mediaIndex];
                    DataGridViewRow row = DataGridView.Rows[mediaIndex];
                    if (!row.Selected)
                    {
                        row.Selected = true;
                        // Scrolls only when the row lies outside the visible range. Example: first
                        // displayed row 10 and 8 rows displayed means rows 10 to 17 are visible;
                        // row 20 scrolls so it becomes the first displayed row. A negative first
                        // index means no rows are displayed yet, so no scrolling is done.
                        if (DataGridView.FirstDisplayedScrollingRowIndex >= 0 && (row.Index < DataGridView.FirstDisplayedScrollingRowIndex || row.Index >= (DataGridView.FirstDisplayedScrollingRowIndex + DataGridView.DisplayedRowCount(false))))
                        {
                            DataGridView.FirstDisplayedScrollingRowIndex = row.Index;
                        }
                    }
                }
                else
                {
                    UnselectAll();
                }
            }
            else
            {
                UnselectAll();
            }
        }

        private void UnselectAll()
        {
            for (int i = 0; i < DataGridView.Rows.Count; i++)
            {
                DataGridView.Rows[i].Selected = false;
            }
        }

        #endregion

        /// <summary>
        /// Removes the first two menu entries, which in the designer order are the programme-detail
        /// item and the separator after it. Each call assumes the original item order, so a second
        /// call would remove other entries.
        /// </summary>
        protected void RemoveLinksToShowDetailedTVShow()
        {
            CMS_Menu.Items.RemoveAt(0);
            CMS_Menu.Items.RemoveAt(0);
        }

        /// <summary>
        /// Removes the last four menu entries, which in the designer order are the favourites item,
        /// its separator, the group-management submenu and the separator before it. Like the method
        /// above, it relies on the menu still having its original layout.
        /// </summary>
        protected void RemoveLinksToManageMedia()
        {
            CMS_Menu.Items.RemoveAt(CMS_Menu.Items.Count - 1);
            CMS_Menu.Items.RemoveAt(CMS_Menu.Items.Count - 1);
            CMS_Menu.Items.RemoveAt(CMS_Menu.Items.Count - 1);
            CMS_Menu.Items.RemoveAt(CMS_Menu.Items.Count - 1);
        }

        #region IMediaListControler Membres

        private delegate void RefreshDelegate();
        protected MediaList m_MediaList;
        private TVShows.ITVShowsService m_TVShowsService;
        /// <summary>
        /// Event data of the last cell the mouse entered; its RowIndex is the row every
        /// context-menu action works on. It is not cleared when the mouse leaves.
        /// </summary>
        protected DataGridViewCellEventArgs m_MouseLocation;

        public virtual MediaList MediaList
        {
            get
            {
                return m_MediaList;
            }
            // Assigning the same list instance does nothing, so the images are not reloaded and
            // the grid is not reset.
            set
            {
                if (ReferenceEquals(m_MediaList, value))
                {
                    return;
                }
                // The worker enumerates this.MediaList while running, so it must be stopped before
                // the field is swapped.
                StopLoadingImages();

                m_MediaList = value;

                if (Theme != null)
                {
                    // Row height is taken from the theme before RowCount is set, so new rows are
                    // created at the themed height.
                    DataGridView.RowTemplate.Height = Theme.RowHeight;
                }

                if (m_MediaList == null||m_MediaList.Media==null)
                {
                    DataGridView.RowCount = 0;
                    return;
                }

                // The grid runs in virtual mode: only the row count is set and each row is drawn
                // from the list by index during painting.
                DataGridView.RowCount = m_MediaList.Media.Length;
                LoadImages();
                // Reapplies the stored selection to the new list, selecting the matching row or
                // clearing selection when the media is absent.
                InternalSelectMedia(SelectedMedia);
            }
        }

        /// <summary>
        /// Cancellation is only a request, so the loop keeps asking and pumps window messages until
        /// the worker reports it is no longer busy; the worker's completion is delivered through
        /// the UI thread's message queue, so that pumping is what allows IsBusy to clear.
        /// </summary>
        private void StopLoadingImages()
        {
            while (BW_ChargerImages.IsBusy)
            {
                BW_ChargerImages.CancelAsync();
                Application.DoEvents();
            }
        }

        private void LoadImages()
        {
            BW_ChargerImages.RunWorkerAsync();
        }

        /// <summary>
        /// Repaints once loading ends so rows show their logos. BeginInvoke needs a window handle,
        /// hence the check; the refresh is queued rather than run inline.
        /// </summary>
        private void BW_ChargerImages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new RefreshDelegate(Refresh));
            }
        }
        protected Hashtable m_CacheImagesChaines;
        private Image m_ImgParDefaut;

        private void BW_ChargerImages_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable oldcacheimage = m_CacheImagesChaines;
            // The new table is published immediately, so painting during loading can see a partly
            // filled cache; rows whose logo is not in it yet are drawn without one until the
            // refresh at completion.
            m_CacheImagesChaines = new Hashtable();   //Pour eviter d'avoir trop d'images en memoire, et de conserver les images qui n'existent plus, je fais une table des symboles a chaque fois (on ecrase la precedente)
            Image img;
            foreach (MediaListMedia mlm in this.MediaList.Media)
            {
                img = null;
                if (BW_ChargerImages.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                // Each distinct image key is loaded once per run; a duplicate key leaves img null
                // for that media.
                if (mlm.Image != null && !m_CacheImagesChaines.ContainsKey(mlm.Image))
                {

                    // Images already present in the previous cache are reused instead of being
                    // loaded again, while keys no longer used by any media are dropped with the
                    // old table.
                    if (oldcacheimage != null && oldcacheimage.ContainsKey(mlm.Image))
                    {
                        img = (Image)oldcacheimage[mlm.Image];
                    }
                    else
                    {
                        img = MediaManager.MediaManager.LoadImage(mlm.Image);
                    }
                    m_CacheImagesChaines.Add(mlm.Image, img);
                }

                if (img == null)
                {
                    // The default image is loaded lazily the first time an entry yields no image
                    // and is then kept for later runs.
                    if (m_ImgParDefaut == null)
                    {
                        m_ImgParDefaut = MediaManager.MediaManager.LoadDefaultImage();
                    }
                    if (mlm.Image != null && !m_CacheImagesChaines.ContainsKey(mlm.Image))
                    {
                        m_CacheImagesChaines.Add((mlm.Image), (m_ImgParDefaut));
                    }
                }
            }
        }

        #endregion

        private TransparentImage m_RecordingImage;
        public TransparentImage RecordingImage
        {
            get
            {
                return m_RecordingImage;
            }
            set
            {
                m_RecordingImage = value;
            }
        }

        MediaListControlerTheme m_ThemeGrilleChaines;
        /// <summary>
        /// Lazily loads the default theme on first read; this path stores the field directly, so
        /// the background colour and image are applied only when the setter runs. Design mode
        /// always gets null, which makes painting fall back to the grid's defaults.
        /// </summary>
        public MediaListControlerTheme Theme
        {
            get
            {
                if (this.DesignMode)
                {
                    return null;
                }
                if (m_ThemeGrilleChaines == null)
                {
                    m_ThemeGrilleChaines = MediaListControlerTheme.LoadDefault();
                }
                return m_ThemeGrilleChaines;
            }
            set
            {
                m_ThemeGrilleChaines = value;
                if (m_ThemeGrilleChaines != null)
                {
                    DataGridView.BackgroundColor = m_ThemeGrilleChaines.BackgroundColor.Color;
                    if (m_ThemeGrilleChaines.UseBackgroundImage)
                    {
                        // The background image is applied only when the theme enables it;
                        // otherwise any previous background image is removed.
                        DataGridView.BackgroundImage = m_ThemeGrilleChaines.BackgroundImage.Image.Image;
                    }
                    else
                    {
                        DataGridView.BackgroundImage = null;
                    }
                }
            }
        }

        /// <summary>
        /// Draws one row completely; the caller marks the event handled so the grid's own painting
        /// is skipped. Header cells, with a negative row index, are left alone.
        /// </summary>
        protected virtual void MediaListControlPanelCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (Theme == null)
            {
                return;
            }
            if (e.RowIndex >= 0)
            {
                bool selected = ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected);
                MediaListMedia media = m_MediaList.Media[e.RowIndex];
                TVShow tvshow = m_TVShowsService.FindCurrentTVShow(media.Name);

                Image imgchaine = null;
                if (m_CacheImagesChaines != null && media.Image != null)
                {
                    imgchaine = (Image)m_CacheImagesChaines[media.Image];
                }

                int startImgChaine;
                // Paint events carry no mouse data, so hover is found by hit-testing the current
                // cursor position against this cell.
                Point mouselocation = DataGridView.PointToClient(Cursor.Position);
                DataGridView.HitTestInfo hti = DataGridView.HitTest(mouselocation.X, mouselocation.Y);
                bool isMouseInsideCell = (hti.Type == DataGridViewHitTestType.Cell && hti.ColumnIndex == e.ColumnIndex && hti.RowIndex == e.RowIndex);

                if (!selected)
                {
                    // A hover image is used only when the theme supplies one with a loaded image;
                    // otherwise the normal or selected background is drawn.
                    if (isMouseInsideCell && Theme.HoverCellBackgroundImage != null && Theme.HoverCellBackgroundImage.Image != null)
                    {
                        e.Graphics.DrawTransparentImage(Theme.HoverCellBackgroundImage, e.CellBounds);
                    }
                    else
                    {
                        e.Graphics.DrawTransparentImage(Theme.NormalCellBackgroundImage, e.CellBounds);
                    }
                }
                else
                {
                    if (isMouseInsideCell && Theme.HoverSelectedCellBackgroundImage != null && Theme.HoverSelectedCellBackgroundImage.Image != null)
                    {
                        e.Graphics.DrawTransparentImage(Theme.HoverSelectedCellBackgroundImage, e.CellBounds);
                    }
                    else
                    {
                        e.Graphics.DrawTransparentImage(Theme.SelectedCellBackgroundImage, e.CellBounds);
                    }
                }

                bool isMediaRecording;
                if (IsMediaRecordingRequest != null)
                {
                    isMediaRecording = IsMediaRecordingRequest(media);
                }
                else
                {
                    isMediaRecording = false;
                }

                if (isMediaRecording)
                {
                    Image img = Theme.RecordingIcon.Image.Image;
                    // The recording icon sits in the bottom-right corner with a 2 px margin.
                    // Example: a cell at X 0 with width 200 and a 16 px icon puts the icon at X
                    // 182.
                    e.Graphics.DrawTransparentImage(Theme.RecordingIcon, new Point(
                        e.CellBounds.X + e.CellBounds.Width - 2 - img.Width
                        , e.CellBounds.Y + e.CellBounds.Height - 2 - img.Height
                        ));
                }

                if (imgchaine != null)
                {
                    // The logo is drawn at 2 px from the left, vertically centred but never above
                    // Y + 1. Example: cell Y 100, height 40 and a 32 px logo give Y 104; a 48 px
                    // logo would give 96, so 101 is used.
                    e.Graphics.DrawImage(imgchaine, e.CellBounds.X + 2, Math.Max(e.CellBounds.Y + 1, e.CellBounds.Y + (e.CellBounds.Height - imgchaine.Height) / 2), imgchaine.Width, imgchaine.Height);
                    startImgChaine = imgchaine.Width;
                }
                else
                {
                    startImgChaine = 0;
                }
                // With a current programme the row has four lines: channel name at the top, then a
                // progress bar with the hours drawn over it, then the programme title below the
                // bar.
                if (tvshow != null)
                {
                    if (selected)
                    {
                        e.Graphics.DrawString(media.Description, Theme.SelectedChannelTextFont.Font, Theme.SelectedChannelTextColor.SolidBrush, e.CellBounds.X + 4 + startImgChaine, e.CellBounds.Y + 1, StringFormat.GenericDefault);
                    }
                    else
                    {
                        e.Graphics.DrawString(media.Description, Theme.NormalChannelTextFont.Font, Theme.NormalChannelTextColor.SolidBrush, e.CellBounds.X + 4 + startImgChaine, e.CellBounds.Y + 1, StringFormat.GenericDefault);
                    }

                    Rectangle cellrect = new Rectangle();
                    cellrect.X = e.CellBounds.X + 4 + startImgChaine;
                    // Example: a 200 px wide cell with a 32 px logo leaves 200 - 4 - 32 - 4 = 160
                    // px for the bar.
                    cellrect.Width = e.CellBounds.Width - 4 - startImgChaine - 4;//left and right margin of 4 px;
                    if (selected)
                    {
                        cellrect.Y = e.CellBounds.Y + Theme.SelectedChannelTextFont.Font.Height + 2;
                        cellrect.Height = Theme.SelectedHoursTextFont.Font.Height + 2;
                    }
                    else
                    {
                        cellrect.Y = e.CellBounds.Y + Theme.NormalChannelTextFont.Font.Height + 2;
                        cellrect.Height = Theme.NormalHoursTextFont.Font.Height + 2;
                    }
                    // Width and height are kept at least 1 so a very narrow cell or tiny font
                    // still gives a drawable rectangle.
                    if (cellrect.Width <= 0)
                    {
                        cellrect.Width = 1;
                    }
                    if (cellrect.Height <= 0)
                    {
                        cellrect.Height = 1;
                    }

                    e.Graphics.DrawTransparentImage(Theme.NormalBackgroundProgressBarImage, cellrect);

                    string strheures = tvshow.Start.ToString("HH:mm") + " - " + tvshow.End.ToString("HH:mm");
                    string strnomemission = tvshow.Title;
                    int pourcent = m_TVShowsService.GetProgressPercent(tvshow);
                    // The bar image is scaled to the same height proportion it has relative to the
                    // background image, capped at 1 so it fits inside it.
                    float ratioHeightBarre = (float)Theme.NormalProgressBarImage.Image.Image.Height / (float)Theme.NormalBackgroundProgressBarImage.Image.Image.Height;
                    if (ratioHeightBarre > 1f)
                    {
                        ratioHeightBarre = 1f;//Barre toujours inferieure ou egale au conteneur
                    }

                    int OriginY = cellrect.Y;
                    int OriginX = cellrect.X;
                    int OriginHeight = cellrect.Height;

                    //Cadre de la barre, et hauteur proportionnée
                    cellrect.Y = cellrect.Y + (int)(((1f - ratioHeightBarre) * cellrect.Height / 2f) + 0.5f);
                    // Example: a 6 px bar image over a 12 px background gives a ratio of 0.5; with
                    // a 16 px frame the bar is offset by (0.5 * 16 / 2) + 0.5 = 4.5, truncated to
                    // 4, and its height is 8.5 truncated to 8, centring it vertically.
                    cellrect.Height = (int)(cellrect.Height * ratioHeightBarre + 0.5f);

                    cellrect.X = cellrect.X + 2;
                    // Filled width follows the service's percentage, minus a 2 px inset, and is
                    // never below 1. Example: 40 percent of 160 px gives 64 - 2 = 62 px.
                    cellrect.Width = Math.Max((cellrect.Width * pourcent / 100) - 2, 1);

                    e.Graphics.DrawTransparentImage(Theme.NormalProgressBarImage, cellrect);


                    // The frame is restored after the bar so the hours and the title are
                    // positioned from the full bar area.
                    cellrect.Y = OriginY;
                    cellrect.Height = OriginHeight;
                    cellrect.X = OriginX;


                   if (selected)
                    {
                        e.Graphics.DrawString(strheures, Theme.SelectedHoursTextFont.Font, Theme.SelectedHoursTextColor.SolidBrush, cellrect.X + 1, cellrect.Y, StringFormat.GenericDefault);
                        e.Graphics.DrawString(strnomemission, Theme.SelectedTvShowTextFont.Font, Theme.SelectedTvShowTextColor.SolidBrush, cellrect.X, cellrect.Y + cellrect.Height + 2, StringFormat.GenericDefault);
                    }
                    else
                    {
                        e.Graphics.DrawString(strheures, Theme.NormalHoursTextFont.Font, Theme.NormalHoursTextColor.SolidBrush, cellrect.X + 1, cellrect.Y, StringFormat.GenericDefault);
                        e.Graphics.DrawString(strnomemission, Theme.NormalTvShowTextFont.Font, Theme.NormalTvShowTextColor.SolidBrush, cellrect.X, cellrect.Y + cellrect.Height + 2, StringFormat.GenericDefault);
                    }

                    if (!string.IsNullOrEmpty(tvshow.Description))
                    {
                        // The programme icon is drawn only when a description exists, at the
                        // top-right corner with 2 px right and 1 px top margins, the same spot
                        // IsMouseInsideDetailedProgramIcon tests.
                        e.Graphics.DrawTransparentImage(Theme.TVShowIcon, new Point(e.CellBounds.X + e.CellBounds.Width - 2 - Theme.TVShowIcon.Image.Image.Width
                        , e.CellBounds.Y + 1));
                    }
                }
                else
                {
                    // Without a current programme the channel name is centred vertically in the
                    // row.
                    if (selected)
                    {
                        e.Graphics.DrawString(media.Description, Theme.SelectedChannelTextFont.Font, Theme.SelectedChannelTextColor.SolidBrush, e.CellBounds.X + 4 + startImgChaine, e.CellBounds.Y + e.CellBounds.Height / 2f - Theme.SelectedChannelTextFont.Font.Height / 2f, StringFormat.GenericDefault);
                    }
                    else
                    {

                        e.Graphics.DrawString(media.Description, Theme.NormalChannelTextFont.Font, Theme.NormalChannelTextColor.SolidBrush, e.CellBounds.X + 4 + startImgChaine, e.CellBounds.Y + e.CellBounds.Height / 2f - Theme.NormalChannelTextFont.Font.Height / 2f, StringFormat.GenericDefault);
                    }
                }
            }
        }

        /// <summary>
        /// When the theme's row height differs from the grid's, every row is resized and the
        /// control invalidated instead of custom painting; this pass is left unhandled and the
        /// following repaint draws the themed rows.
        /// </summary>
        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (Theme != null && DataGridView.RowTemplate.Height != Theme.RowHeight)
            {
                DataGridView.RowTemplate.Height = Theme.RowHeight;
                for (int i = 0; i < DataGridView.Rows.Count; i++)
                {
                    DataGridView.Rows[i].Height = Theme.RowHeight;
                }
                this.Invalidate();
            }
            else
            {
                MediaListControlPanelCellPainting(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mouse coordinates are relative to the cell and are shifted by the cell's display
        /// position before testing. The hit box uses the detail menu item's image size in the
        /// top-right corner, and it counts only when the row has a current programme with a
        /// description, matching when the icon is painted.
        /// </summary>
        bool IsMouseInsideDetailedProgramIcon(int columnindex, int rowindex, int mouseX, int mouseY)
        {
            Image img = TSB_DetailedTVShow.Image;
            if (img == null)
            {
                return false;
            }
            Rectangle cellrect = DataGridView.GetCellDisplayRectangle(columnindex, rowindex, true);
            Rectangle img1rect = new Rectangle(cellrect.X + cellrect.Width - 2 - img.Width, cellrect.Y + 1, img.Width, img.Height);
            if (img1rect.Contains(mouseX + cellrect.X, mouseY + cellrect.Y))
            {
                MediaListMedia media = m_MediaList.Media[rowindex];
                TVShow tvshow = TVShowsService.FindCurrentTVShow(media.Name);
                return tvshow != null && !string.IsNullOrEmpty(tvshow.Description);
            }
            return false;
        }

        private void DataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (IsMouseInsideDetailedProgramIcon(e.ColumnIndex, e.RowIndex, e.X, e.Y))
            {
                // The cursor is changed only when it differs, so repeated move events over the
                // icon do not reset it.
                if (Cursor.Current != Cursors.Hand)
                {
                    Cursor.Current = Cursors.Hand;
                    return;
                }
            }
            else
            {
                if (Cursor.Current == Cursors.Hand)
                {
                    Cursor.Current = Cursors.Arrow;
                    return;
                }
            }
        }

        /// <summary>
        /// A click on the programme icon opens the balloon at the cell's display position plus the
        /// cell-relative click offset. Any other click selects the grid's selected row, but only
        /// when selection is configured for single click.
        /// </summary>
        private void DataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (IsMouseInsideDetailedProgramIcon(e.ColumnIndex, e.RowIndex, e.X, e.Y))
            {
                if (RequestDetailedTVShow != null)
                {
                    Rectangle rect = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    RequestDetailedTVShow(rect.X + e.X, rect.Y + e.Y, m_MediaList.Media[e.RowIndex]);
                }
            }
            else if (!Configuration.Configuration.Instance.SelectOnDoubleClick)
            {
                if (DataGridView.SelectedRows.Count == 0)
                {
                    return;
                }
                this.SelectedMedia = m_MediaList.Media[DataGridView.SelectedRows[0].Index];
            }
        }

        /// <summary>
        /// Selection happens here only when the configuration asks for double-click selection;
        /// single clicks then just highlight the row.
        /// </summary>
        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Configuration.Configuration.Instance.SelectOnDoubleClick)
            {
                if (DataGridView.SelectedRows.Count == 0)
                {
                    return;
                }
                this.SelectedMedia = m_MediaList.Media[DataGridView.SelectedRows[0].Index];
            }
        }

        /// <summary>
        /// The old internal file name is captured before the dialog edits the list, so a renamed
        /// list is saved through the rename path and keyed by its previous name.
        /// </summary>
        private void gérerCeGroupeDeChaînesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FRM_GestionDUnGroupeDeChaines frm = new FRM_GestionDUnGroupeDeChaines();

            Form refcontrol = FindForm();
            if (refcontrol != null)
            {
                frm.TopMost = refcontrol.TopMost;
            }
            string oldname = this.MediaList.InternalFileName;
            frm.GroupeDeChaines = this.MediaList;
            if (frm.ShowDialogModification() == DialogResult.OK)
            {
                if (oldname != frm.GroupeDeChaines.InternalFileName)
                {
                    MediaManager.MediaManager.UpdateMediaListWithNewName(oldname, frm.GroupeDeChaines);
                }
                else
                {
                    MediaManager.MediaManager.UpdateMediaList(frm.GroupeDeChaines) ;
                }
            }            
        }

        /// <summary>
        /// The menu is cancelled when there is no list, no hovered cell, the menu is disabled,
        /// another handler already cancelled it, or the hovered row lies past the end of the list.
        /// </summary>
        private void CMS_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.MediaList == null || m_MouseLocation == null||!m_EnableContextMenu||e.Cancel||this.MediaList.Media.Length<=m_MouseLocation.RowIndex)
            {
                e.Cancel = true;
                return;
            }
            MediaListMedia currentmedia = null;
            if (m_MouseLocation != null)
            {
                currentmedia =  this.MediaList.Media[m_MouseLocation.RowIndex];
            }
            bool isRowSelected = m_MouseLocation != null && m_MouseLocation.RowIndex >= 0 ;
            // Watch entries need a media whose resource holds a non-empty value; editing entries
            // need only a valid hovered row.
            bool valideMedia = isRowSelected && currentmedia != null && currentmedia.MediaResource != null && !string.IsNullOrEmpty(currentmedia.MediaResource.Value);
            TSB_WatchInPiP.Enabled = valideMedia;
            TSB_Watch.Enabled = valideMedia;
            TSB_ModifyMedia.Enabled = isRowSelected;
            TSB_AddMedia.Enabled = isRowSelected;
            TSB_DeleteMedia.Enabled = isRowSelected;
            TSB_DetailedTVShow.Enabled = m_MouseLocation != null && m_TVShowsService != null && m_TVShowsService.FindCurrentTVShow(currentmedia.Name) != null;
            // Copying to favourites is disabled when this list is the favourites group itself,
            // compared by internal file name without regard to case.
            TSB_AddToFavorite.Enabled = !String.Equals(Messages.MyFavorites, MediaList.InternalFileName, StringComparison.CurrentCultureIgnoreCase);
        }

        bool m_EnableContextMenu = true;
        public bool EnableContextMenu
        {
            get
            {
                return m_EnableContextMenu;
            }
            set
            {
                m_EnableContextMenu = value;
            }
        }

        private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Invalidating the entered cell repaints it with its hover background; storing the
            // event data makes this cell the target of context-menu actions.
            DataGridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
            m_MouseLocation = e;
        }

        private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (m_MouseLocation != null)
            {
                // Repaints the cell being left so its hover background is removed.
                DataGridView.InvalidateCell(m_MouseLocation.ColumnIndex, m_MouseLocation.RowIndex);
            }
        }

        /// <summary>
        /// Both watch entries act on the hovered row, not on the current selection; opening in PiP
        /// does not change SelectedMedia.
        /// </summary>
        private void regarderDansPiPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RequestPiPMedia != null)
            {
                RequestPiPMedia(this.MediaList.Media[m_MouseLocation.RowIndex]);
            }
        }

        private void regarderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SelectedMedia = this.MediaList.Media[m_MouseLocation.RowIndex];
        }

        private void ajouterUneChaîneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_MouseLocation == null || m_MouseLocation.RowIndex < 0)
            {
                return;
            }

            // Opens the editor in add mode, passing the hovered row index as the add position, and
            // saves the whole list only when the dialog returns OK.
            FRM_MediaEditor frm = new FRM_MediaEditor();
            frm.ParentMediaList = this.MediaList;
            frm.AddMode = true;
            frm.AddIndex = m_MouseLocation.RowIndex;
            frm.CloseWhenModifiedOrAdded = true;

            Form refcontrol = FindForm();
            if (refcontrol != null)
            {
                frm.TopMost = refcontrol.TopMost;
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                MediaManager.MediaManager.UpdateMediaList(frm.ParentMediaList);
            }
        }

        private void supprimerLaChaîneSelectionnéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_MouseLocation == null || m_MouseLocation.RowIndex < 0)
            {
                return;
            }
            // Asks for confirmation with the media's name before removing the hovered row and
            // saving the list.
            if (MessageBox.Show(string.Format(Messages.RemoveMedia, this.MediaList.Media[m_MouseLocation.RowIndex].Name),
                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
               == DialogResult.Yes)
            {
                Helpers.RemoveMediaFromMediaList(m_MouseLocation.RowIndex, this.MediaList);
                MediaManager.MediaManager.UpdateMediaList(this.MediaList);
            }
        }

        private void modifierCetteChaîneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_MouseLocation == null || m_MouseLocation.RowIndex < 0)
            {
                return;
            }

            // Opens the editor on the hovered media; the list is saved after the dialog closes
            // whatever its result.
            FRM_MediaEditor frm = new FRM_MediaEditor();
            frm.ParentMediaList = this.MediaList;
            frm.AddMode = false;
            frm.MediaToEdit = frm.ParentMediaList.Media[m_MouseLocation.RowIndex];

            Form refcontrol = FindForm();
            if (refcontrol != null)
            {
                frm.TopMost = refcontrol.TopMost;
            }

            frm.ShowDialog();
            MediaManager.MediaManager.UpdateMediaList(frm.ParentMediaList);
        }


        #region IMediaListControler Membres

        public virtual void RefreshTVShows()
        {
            DataGridView.Refresh();
        }

        #endregion

        /// <summary>
        /// Runs before the grid changes selection: a click on the programme icon shows the balloon
        /// and cancels the selection so the current row stays selected. The hit test rejects clicks
        /// outside any cell, and the cursor point is made cell-relative before the icon test.
        /// </summary>
        void DataGridView_BeforeRowSelection(DataGridViewCellCancelEventArgs ee)
        {
            Point mouseLocation = DataGridView.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hti = DataGridView.HitTest(mouseLocation.X, mouseLocation.Y);
            if (hti.Type == DataGridViewHitTestType.Cell) //Pour eviter d'etre dans le cas ou l'on clique en dehors de la DataGridView
            {
                Rectangle cellrectinscreen = DataGridView.GetCellDisplayRectangle(hti.ColumnIndex, hti.RowIndex, true);
                if (IsMouseInsideDetailedProgramIcon(hti.ColumnIndex, hti.RowIndex, mouseLocation.X - cellrectinscreen.X, mouseLocation.Y - cellrectinscreen.Y))
                {
                    if (RequestDetailedTVShow != null)
                    {

                        RequestDetailedTVShow(mouseLocation.X, mouseLocation.Y, m_MediaList.Media[hti.RowIndex]);
                    }
                    ee.Cancel = true;
                }
            }
        }


        /// <summary>
        /// The balloon is anchored at the cursor position when the menu item is clicked, for the
        /// row that was hovered when the menu opened.
        /// </summary>
        private void TSB_DetailedTVShow_Click(object sender, EventArgs e)
        {
            Point mouseLocation = DataGridView.PointToClient(Cursor.Position);
            if (RequestDetailedTVShow != null)
            {
                RequestDetailedTVShow(mouseLocation.X, mouseLocation.Y, m_MediaList.Media[m_MouseLocation.RowIndex]);
            }

        }

        /// <summary>
        /// Copies the hovered media into the favourites group and saves that group. A failure
        /// loading the group is reported in a message box and nothing is copied.
        /// </summary>
        private void copierCetteChaîneDansLeGroupeFavorisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_MouseLocation == null || m_MouseLocation.RowIndex < 0)
            {
                return;
            }

            MediaList groupefavoris;
            try
            {
                groupefavoris = MediaManager.MediaManager.GetMediaList((Messages.MyFavorites));
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Messages.CannotAddChannelToFavoriteGroup, ex.Message, Messages.MyFavorites), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The media is cloned so the favourites group gets its own instance and edits there do
            // not change this list.
            MediaListMedia mediacopie = Helpers.CloneMedia(this.MediaList.Media[m_MouseLocation.RowIndex]);

            bool numeroDejaUtiliseDansGroupeFavoris = false;
            int numeroMax = 0;
            // A channel number already used in favourites is replaced by one more than the highest
            // number there. Example: favourites numbered 1, 3 and 7 give a copied channel 3 the
            // number 8, while a copied channel 5 keeps 5.
            for (int i = 0; i < groupefavoris.Media.Length; i++)
            {
                if (groupefavoris.Media[i].Channel == mediacopie.Channel)
                {
                    numeroDejaUtiliseDansGroupeFavoris = true;
                }
                if (groupefavoris.Media[i].Channel > numeroMax)
                {
                    numeroMax = groupefavoris.Media[i].Channel;
                }
            }
            if (numeroDejaUtiliseDansGroupeFavoris)
            {
                mediacopie.Channel = numeroMax + 1;
            }
            // The copy is inserted at the current length of the favourites group.
            Helpers.InsertMediaIntoMediaList(groupefavoris.Media.Length, groupefavoris, mediacopie);
            MediaManager.MediaManager.UpdateMediaList(groupefavoris);
        }

    }
}
