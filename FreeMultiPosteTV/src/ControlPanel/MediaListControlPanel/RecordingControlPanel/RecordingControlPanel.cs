/*
 * Shows the recordings held by a RecordingsManager as a hand-painted grid list, one row per
 * recording, with its state, time span and an optional progress bar. RefreshList turns the
 * manager's Recordings array into a MediaList and stores both under lock (this), so painting and
 * clicks can look up a row index in either one. Manager events may arrive on any thread, so each
 * handler re-posts itself to the UI thread before it rebuilds the list or calls RefreshView. A
 * right click on a cell raises RequestForContextMenu with that row's recording and the click point
 * in grid coordinates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using FreeMultiPosteTV.Utils.TimeSpanUtils;
using FreeMultiPosteTV.MediaManager;
using FreeMultiPosteTV.Recording;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel.RecordingControlPanel
{
    public class RecordingControlPanel : MediaListControlPanel
    {

        /// <summary>
        /// Subscribers get the panel, the recording under the clicked row and the click point
        /// relative to the grid.
        /// </summary>
        public delegate void RequestForContextMenuDelegate(RecordingControlPanel sender, Recording.Recording recording, Point relPos);

        /// <summary>
        /// Backing delegate for the event; it is null while nobody is subscribed, which the mouse
        /// handler checks before raising it.
        /// </summary>
        private RecordingControlPanel.RequestForContextMenuDelegate m_RequestForContextMenu;
		public event RecordingControlPanel.RequestForContextMenuDelegate RequestForContextMenu
		{
			// Synchronized accessors lock the panel instance, the same lock used by lock (this)
			// below, so concurrent subscriptions do not lose each other's handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_RequestForContextMenu += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_RequestForContextMenu -= value;
			}
		}

        #region Fields

        private System.ComponentModel.IContainer components;
        private RecordingsManager m_RecordingsManager;
        private Recording.Recording[] m_Recordings = null;

        #endregion

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RecordingControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "RecordingControlPanel";
            this.ResumeLayout(false);

        }

        #endregion

        public RecordingsManager RecordingsManager
        {
            get
            {
                return m_RecordingsManager;
            }
            set
            {
                // Detaching from the old manager first stops its events from refreshing this panel
                // after the swap.
                if (m_RecordingsManager != null)
                {
                    m_RecordingsManager.RecordingStateChanged -= m_RecordingsManager_RecordingStateChanged;
                    m_RecordingsManager.RecordingAdded -= m_RecordingsManager_RecordingAdded;
                    m_RecordingsManager.RecordingRemoved -= m_RecordingsManager_RecordingRemoved;
                }
                m_RecordingsManager = value;
                if (m_RecordingsManager != null)
                {
                    // The rows are built before the handlers are attached, so they exist before
                    // any add, remove or state event is handled.
                    RefreshList();
                    m_RecordingsManager.RecordingStateChanged += m_RecordingsManager_RecordingStateChanged;
                    m_RecordingsManager.RecordingAdded += m_RecordingsManager_RecordingAdded;
                    m_RecordingsManager.RecordingRemoved += m_RecordingsManager_RecordingRemoved;
                }

            }
        }

        private void m_RecordingsManager_RecordingRemoved(RecordingsManager sender, Recording.Recording recording)
        {
            // Manager events can fire off the UI thread; BeginInvoke queues this same handler on
            // the control's thread and returns without waiting, so the refresh below runs only
            // there.
            if (InvokeRequired)
            {
                BeginInvoke(new RecordingsManager.RecordingStateChangedDelegate(m_RecordingsManager_RecordingRemoved), sender, recording);
                return;
            }
            // An add or remove changes the set of rows, so the list is rebuilt before the view is
            // refreshed.
            RefreshList();
            RefreshView();
        }

        private void m_RecordingsManager_RecordingAdded(RecordingsManager sender, Recording.Recording recording)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new RecordingsManager.RecordingStateChangedDelegate(m_RecordingsManager_RecordingAdded), sender, recording);
                return;
            }
            RefreshList();
            RefreshView();
        }

        private void m_RecordingsManager_RecordingStateChanged(RecordingsManager sender, Recording.Recording recording)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new RecordingsManager.RecordingStateChangedDelegate(m_RecordingsManager_RecordingStateChanged), sender, recording);
                return;
            }
            // A state change keeps the same rows, so only the view is refreshed and the list is
            // not rebuilt.
            RefreshView();
        }

        public RecordingControlPanel()
        {
            InitializeComponent();
            RemoveLinksToManageMedia();
            RemoveLinksToShowDetailedTVShow();
            // Mouse-up on a cell is the trigger for the context-menu request.
            DataGridView.CellMouseUp += DataGridView_CellMouseUp;
        }

        void DataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks raise the event, and only when someone is subscribed.
            if (m_RequestForContextMenu != null &&  e.Button == MouseButtons.Right)
            {
                Recording.Recording r;
                // Same lock as RefreshList, so the array is not swapped while it is read.
                lock (this)
                {
                    r = m_Recordings[e.RowIndex];
                }
                Rectangle rect = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // The cell's display rectangle gives its top-left corner in grid coordinates and
                // e.Location is relative to the cell; a cell at (0, 40) clicked at (10, 5) gives
                // (10, 45).
                Point p = Point.Add(rect.Location, new Size(e.Location.X, e.Location.Y));
                m_RequestForContextMenu(this, r, p);
            }
        }

        #region List Update

        /// <summary>
        /// Rebuilds the media list from the manager's current recordings; with no manager it yields
        /// an empty list and a null array, and painting then skips every row.
        /// </summary>
        private void RefreshList()
        {
            // generating media
            Recording.Recording[] recordings = null;
            MediaList mediaList = new MediaList();
            mediaList.Type = MediaListType.StaticMedias;
            if (m_RecordingsManager == null)
            {
                mediaList.Media = new MediaListMedia[0];
                recordings = null;
            }else{
            
                recordings = m_RecordingsManager.Recordings;
                mediaList.Media = new MediaListMedia[recordings.Length];
                for (int i = 0; i < mediaList.Media.Length; i++)
                {
                    mediaList.Media[i] = MediaManager.MediaManager.Helpers.GenerateMediaFromVLCRecorder(recordings[i]);
                    // Each item stores its own array index in Channel.
                    mediaList.Media[i].Channel = i;
                }
            }

            // updating...
            lock (this)
            {
                base.MediaList = mediaList;
                m_Recordings = recordings;
            }
        }

        /// <summary>
        /// Reads the base field directly; assignments through this property are ignored, so the
        /// list changes only in RefreshList, which sets it through base.MediaList.
        /// </summary>
        public override MediaList MediaList
        {
            get
            {
                return m_MediaList;
            }
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// Paints one recording row by hand: a background chosen by selection and hover, an
        /// optional icon, the description, a middle band with timing text and an optional progress
        /// bar, and the state text below it.
        /// </summary>
        protected override void MediaListControlPanelCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (Theme == null)
            {
                return;
            }
            // The header row has index -1 and is left to default painting.
            if (e.RowIndex < 0)
            {
                return;
            }
            MediaList l = m_MediaList;
            Recording.Recording r;
            lock (this)
            {
                // A null array or a row past the list's end draws nothing.
                if (m_Recordings == null || l == null || e.RowIndex >= l.Media.Length)
                {
                    return;
                }
                r = m_Recordings[e.RowIndex];
            }
            bool selected = ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected);
            // The cursor is hit-tested against the grid, so the hover image is used only for the
            // exact cell under the mouse.
            Point cursorPos = DataGridView.PointToClient(System.Windows.Forms.Cursor.Position);
            DataGridView.HitTestInfo hti = DataGridView.HitTest(cursorPos.X, cursorPos.Y);
            bool cursorOver = ((hti.Type == DataGridViewHitTestType.Cell) && (hti.ColumnIndex == e.ColumnIndex) && (hti.RowIndex == e.RowIndex));

            if (!selected)
            {
                // Hover images are optional; without one, the normal or selected image is drawn
                // instead.
                if (cursorOver && Theme.HoverCellBackgroundImage != null && Theme.HoverCellBackgroundImage.Image != null)
                {
                    FreeMultiPosteTV.Utils.UsefulMethods.DrawTransparentImage(e.Graphics, Theme.HoverCellBackgroundImage, e.CellBounds);
                }
                else
                {
                    FreeMultiPosteTV.Utils.UsefulMethods.DrawTransparentImage(e.Graphics, Theme.NormalCellBackgroundImage, e.CellBounds);
                }
            }
            else
            {
                if (cursorOver && Theme.HoverSelectedCellBackgroundImage != null && Theme.HoverSelectedCellBackgroundImage.Image != null)
                {
                    FreeMultiPosteTV.Utils.UsefulMethods.DrawTransparentImage(e.Graphics, Theme.HoverSelectedCellBackgroundImage, e.CellBounds);
                }
                else
                {
                    FreeMultiPosteTV.Utils.UsefulMethods.DrawTransparentImage(e.Graphics, Theme.SelectedCellBackgroundImage, e.CellBounds);
                }
            }

            int startX = 0;

            if (r.RecordingParameter.Image != null)
            {
                // The icon sits 2 pixels in and is centered vertically but never above Y + 1: in a
                // 40-pixel cell, a 16-pixel icon lands at Y + 12 and a 50-pixel icon at Y + 1
                // rather than Y - 5.
                e.Graphics.DrawImage(r.RecordingParameter.Image, e.CellBounds.X + 2, Math.Max(e.CellBounds.Y + 1, e.CellBounds.Y + (e.CellBounds.Height - r.RecordingParameter.Image.Height) / 2), r.RecordingParameter.Image.Width, r.RecordingParameter.Image.Height);
                // startX shifts all text to the right by the icon's width.
                startX = r.RecordingParameter.Image.Width;
            }

            string text;

            string description = r.RecordingParameter.Description;
           
            bool progressBar = false;
            int progress = 0;
            string remainingText = "";
            string recordState = "";
            text = description;
            // Each state picks the middle-band text and the state line; only finite recordings and
            // encoding get a progress bar.
            switch (r.RecordingState)
            {
                case Recording.Recording.RecordingStates.TryingRecording:
                    recordState = Messages.TryingRecording;
                    break;
                case Recording.Recording.RecordingStates.Recording:
                    // An infinite recording has no end time, so it gets no bar, only the since
                    // text.
                    progressBar = !r.RecordingParameter.InfiniteRecording;
                    if (progressBar)
                    {
                        // Progress runs from the actual start time to the planned end.
                        progress = UsefulMethods.GetProgress(r.StartedAt, r.RecordingParameter.MustEndAt);
                    }
                    remainingText = GetRemainingRecodingText(r);
                    recordState = Messages.Recording;
                    break;
                case Recording.Recording.RecordingStates.RecordingError:
                    remainingText = Messages.RecordError;
                    recordState = r.LastRecordingError.Message;
                    break;
                case Recording.Recording.RecordingStates.RecordFinished:
                    recordState = Messages.RecordingFinished;
                    break;
                case Recording.Recording.RecordingStates.StartingEncoding:
                    recordState = Messages.StartingEncoding;
                    break;
                case Recording.Recording.RecordingStates.Encoding:
                    progressBar = true;
                    progress = r.GetEncodingProgress();
                    // Negative values from the encoder are shown as 0.
                    progress = Math.Max(0, progress);
                    remainingText = string.Format(Messages.EncodingProgress,progress.ToString());
                    recordState = Messages.Encoding;
                    break;
                case Recording.Recording.RecordingStates.EncodingError:
                    remainingText = Messages.EncodingError;
                    recordState = r.LastEncodingError.Message;
                    break;
                case Recording.Recording.RecordingStates.EncodingStopped:
                    recordState = Messages.EncodingStopped;
                    break;
                case Recording.Recording.RecordingStates.EncodingFinished:
                    recordState = Messages.EncodingFinished;
                    break;
                default:
                    break;
            }
            if (selected)
            {
                e.Graphics.DrawString(text, Theme.SelectedChannelTextFont.Font, Theme.SelectedChannelTextColor.SolidBrush, e.CellBounds.X + startX + 4, e.CellBounds.Y + 1);
            }
            else
            {
                e.Graphics.DrawString(text, Theme.NormalChannelTextFont.Font, Theme.NormalChannelTextColor.SolidBrush, e.CellBounds.X + startX + 4, e.CellBounds.Y + 1);
            }

            Rectangle rect = new Rectangle();
            rect.X = e.CellBounds.X + startX + 4;
            // The width leaves room for the icon plus 4 pixels on each side; a 100-pixel cell with
            // a 32-pixel icon gives 60.
            rect.Width = e.CellBounds.Width - startX - 4 - 4;
            if (selected)
            {
                // The middle band starts 2 pixels below the description line and is as tall as the
                // hours font plus 2.
                rect.Y = e.CellBounds.Y + Theme.SelectedChannelTextFont.Font.Height + 2;
                rect.Height = Theme.SelectedHoursTextFont.Font.Height + 2;
            }
            else
            {
                rect.Y = e.CellBounds.Y + Theme.NormalChannelTextFont.Font.Height + 2;
                rect.Height = Theme.NormalHoursTextFont.Font.Height + 2;
            }
            // A floor of 1 keeps the rectangle non-empty when the cell is narrower than the icon
            // and margins.
            if (rect.Width <= 0)
            {
                rect.Width = 1;
            }
            if (rect.Height <= 0)
            {
                rect.Height = 1;
            }
            if (progressBar)
            {
                UsefulMethods.DrawTransparentImage(e.Graphics, Theme.NormalBackgroundProgressBarImage, rect);
                // The bar is scaled by the ratio of its image height to the background image
                // height, capped at 1, and then centered vertically in the band.
                float heightPercent = (float)Theme.NormalProgressBarImage.Image.Image.Height / (float)Theme.NormalBackgroundProgressBarImage.Image.Image.Height;
                if (heightPercent > 1)
                {
                    heightPercent = 1;
                }
                int oldY = rect.Y;
                int oldX = rect.X;
                int oldHeight = rect.Height;
                // With a ratio of 0.5 and a 16-pixel band, Y moves down 4 (4.5 truncated) and the
                // height becomes 8 (8.5 truncated).
                rect.Y += (int)((1.0f - heightPercent) * rect.Height / 2.0f + 0.5f);
                rect.Height = (int)(rect.Height * heightPercent + 0.5f);
                rect.X += 2;
                // The filled width is the progress percentage of the band minus the 2-pixel inset,
                // at least 1: a 200-pixel band at 50 gives 98.
                rect.Width = Math.Max(((rect.Width * progress) / 100) - 2, 1);
                UsefulMethods.DrawTransparentImage(e.Graphics, Theme.NormalProgressBarImage, rect);
                // Y, height and X are restored so the texts below line up with the full band, not
                // the shrunken bar.
                rect.Y = oldY;
                rect.Height = oldHeight;
                rect.X = oldX;
            }
            if (selected)
            {
                // The timing text goes inside the band, over the bar, and the state line goes just
                // below the band.
                e.Graphics.DrawString(remainingText, Theme.SelectedHoursTextFont.Font, Theme.SelectedHoursTextColor.SolidBrush, rect.X + 1, rect.Y);
                e.Graphics.DrawString(recordState, Theme.SelectedTvShowTextFont.Font, Theme.SelectedTvShowTextColor.SolidBrush, rect.X, rect.Y + rect.Height + 2);
            }
            else
            {
                e.Graphics.DrawString(remainingText, Theme.NormalHoursTextFont.Font, Theme.NormalHoursTextColor.SolidBrush, rect.X + 1, rect.Y);
                e.Graphics.DrawString(recordState, Theme.NormalTvShowTextFont.Font, Theme.NormalTvShowTextColor.SolidBrush, rect.X, rect.Y + rect.Height + 2);
            }
        }

        /// <summary>
        /// Builds the timing text: for a finite recording, the start and planned end, as times when
        /// both fall on the same day and as short dates otherwise; for an infinite one, the since
        /// message with the start time if it began today, or the start date otherwise.
        /// </summary>
        private string GetRemainingRecodingText(Recording.Recording recording)
        {
            string text;
            if (!recording.RecordingParameter.InfiniteRecording)
            {
                if (TimeSpanUtils.IsSameDay(recording.StartedAt, recording.RecordingParameter.MustEndAt))
                {
                    text = recording.StartedAt.ToString("HH:mm") + " - " + recording.RecordingParameter.MustEndAt.ToString("HH:mm");
                }
                else
                {
                    text = recording.StartedAt.ToShortDateString() + " - " + recording.RecordingParameter.MustEndAt.ToShortDateString();
                }
            }
            else
            {
                if (TimeSpanUtils.IsSameDay(recording.StartedAt, DateTime.Now))
                {
                    text = string.Format(Messages.RecordingSince, recording.StartedAt.ToString("HH:mm"));
                }
                else
                {
                    text = string.Format(Messages.RecordingSince, recording.StartedAt.ToShortDateString());
                }
            }
            return text;
        }

    }
}
