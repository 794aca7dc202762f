/*
 * Shows a ranked list of TV channels with their current programme and audience share, downloaded
 * as XML from the address in Top15FreeboxWebPage. RefreshTVShows starts a BackgroundWorker whose
 * DoWork fetches the XML and deserializes it into an audience15, imports the channel list once,
 * then hands the result to the UI thread through BeginInvoke. ReloadList stores the audience, and
 * BuildMediaList turns each audience channel into a MediaListMedia at the same index; the cell
 * painter relies on this to pair each row's media with its audience entry. While no audience is
 * held, the Paint handler draws a downloading or failure message instead of rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.IO.Compression;
using FreeMultiPosteTV.Log;
using System.Drawing;
using FreeMultiPosteTV.MediaManager.Imports;
using System.ComponentModel;
using FreeMultiPosteTV.Epg;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Top15Freebox
{
    public class MediaListTop15FreeboxControlPanel : MediaListControlPanel
    {
        /// <summary>
        /// Lets the worker thread pass its result to ReloadList through BeginInvoke.
        /// </summary>
        private delegate void ReloadListDelegate(audience15 audience);
        /// <summary>
        /// Raised for each painted row; a true answer draws the theme's recording icon in the
        /// cell's bottom-right corner, and with no handler no icon is drawn.
        /// </summary>
        public event IsMediaRecordingRequestDelegate IsMediaRecordingRequest;
        /// <summary>
        /// MinValue makes the first RefreshTVShows call exceed the two-minute threshold and clear
        /// the shown data.
        /// </summary>
        private DateTime m_LastRefresh = DateTime.MinValue;

        /// <summary>
        /// Channel list from Imports.ImportateurFreebox, kept after the first successful import and
        /// reused by later downloads; it stays null while the import fails, so the next download
        /// tries again.
        /// </summary>
        private MediaList m_MediaListFreebox;
        /// <summary>
        /// Last parsed download; null before the first one finishes, after a clearing refresh, or
        /// when download or parsing failed, and in that case rows are not painted and the status
        /// message shows instead.
        /// </summary>
        private audience15 m_audience;
        private string m_Top15FreeboxWebPage;

        public MediaListTop15FreeboxControlPanel()
        {
            InitializeComponent();

            RemoveLinksToManageMedia();

            // Starts with an empty static list so the grid has no rows before data arrives.
            m_MediaList = new MediaList();
            m_MediaList.Type = MediaListType.StaticMedias;
            m_MediaList.Media = new MediaListMedia[0];
            m_MediaListFreebox = null;

            // The same handler runs for the grid, so the status message is drawn on it as well as
            // on the panel.
            DataGridView.Paint += new PaintEventHandler(MediaListTop15FreeboxControlPanel_Paint);

            Disposed += new EventHandler(MediaListTop15FreeboxControlPanel_Disposed);
        }



        /// <summary>
        /// Stops a download still running when the control goes away; DoWork checks
        /// CancellationPending after the download and after the import, and returns without calling
        /// BeginInvoke when it is set.
        /// </summary>
        void MediaListTop15FreeboxControlPanel_Disposed(object sender, EventArgs e)
        {
            if (BGW_DownloadTop15Freebox.IsBusy)
            {
                BGW_DownloadTop15Freebox.CancelAsync();
            }
        }



        /// <summary>
        /// The setter ignores assignments from outside; SetMediaList changes the list by calling
        /// the base setter directly.
        /// </summary>
        public override MediaList MediaList
        {
            get
            {
                return m_MediaList;
            }
            set
            {
                // read only
            }
        }

        private void SetMediaList(MediaList mediaList)
        {
            base.MediaList = mediaList;
        }




        public string Top15FreeboxWebPage
        {
            get
            {
                return this.m_Top15FreeboxWebPage;
            }
            set
            {
                this.m_Top15FreeboxWebPage = value;
            }
        }

        /// <summary>
        /// The two-minute test compares with the previous call, not with the data's age; e.g. calls
        /// at 10:00 and 10:01 keep the 10:00 rows visible while new data loads, but a call at 10:05
        /// clears them first.
        /// </summary>
        public override void RefreshTVShows()
        {
            TimeSpan a = DateTime.Now.Subtract(m_LastRefresh);
            if(a.TotalMinutes > 2)
            {
                lock (this)
                {
                    // Clearing the audience makes cell painting stop and the Paint handler show
                    // the status message.
                    this.m_audience = null;
                    MediaList ml = new MediaList();
                    ml.Type = MediaListType.StaticMedias;
                    ml.Media = new MediaListMedia[0];
                    ml = null;
                    SetMediaList(ml);
                }
            }

            m_LastRefresh = DateTime.Now;

            // A download already running is not restarted; its result is still applied when it
            // finishes.
            if (!this.BGW_DownloadTop15Freebox.IsBusy)
            {
                this.BGW_DownloadTop15Freebox.RunWorkerAsync();
            }

            // Repaints right away so the downloading message appears while the worker is busy.
            this.Refresh();
        }








        /// <summary>
        /// Draws one grid cell as a composed row: background, recording icon, logo and channel
        /// name, audience share on the right, then the time range over a progress bar and the
        /// programme title beneath. Row i reads both m_MediaList.Media[i] and
        /// m_audience.channel[i], so both arrays need the same length and order, as BuildMediaList
        /// produces.
        /// </summary>
        protected override void MediaListControlPanelCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (Theme == null || m_audience == null)
            {
                return;
            }

            lock (this)
            {
                // Negative row indexes belong to headers and are skipped here.
                if (e.RowIndex >= 0)
                {
                    bool selected = ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected);


                    MediaListMedia item = m_MediaList.Media[e.RowIndex];

                    Image logo = null;
                    // Logos come from the base's image cache keyed by item.Image; without one, the
                    // text starts at the cell's left edge.
                    if (m_CacheImagesChaines != null && item.Image != null)
                    {
                        logo = (Image)m_CacheImagesChaines[item.Image];
                    }

                    if (!selected)
                    {
                        UsefulMethods.DrawTransparentImage(e.Graphics, Theme.NormalCellBackgroundImage, e.CellBounds);

                    }
                    else
                    {
                        UsefulMethods.DrawTransparentImage(e.Graphics, Theme.SelectedCellBackgroundImage, e.CellBounds);
                    }

                    bool enRegistrement;
                    if (IsMediaRecordingRequest != null)
                    {
                        enRegistrement = IsMediaRecordingRequest(item);
                    }
                    else
                    {
                        enRegistrement = false;
                    }

                    if (enRegistrement)
                    {
                        // The icon's own size places it 2 pixels from the right and bottom edges.
                        Image registeringIcon = Theme.RecordingIcon.Image.Image;

                        UsefulMethods.DrawTransparentImage(e.Graphics, Theme.RecordingIcon, new Point(e.CellBounds.X + e.CellBounds.Width - 2 - registeringIcon.Width, e.CellBounds.Y + e.CellBounds.Height - 2 - registeringIcon.Height));


                    }

                    int xOffset;
                    if (logo != null)
                    {
                        // Centred vertically but never above 1 pixel below the top, so a logo
                        // taller than the cell is cut at the bottom, not the top.
                        e.Graphics.DrawImage(logo, e.CellBounds.X + 2, Math.Max(e.CellBounds.Y + 1, e.CellBounds.Y + (e.CellBounds.Height - logo.Height) / 2), logo.Width, logo.Height);
                        xOffset = logo.Width;
                    }
                    else
                    {
                        xOffset = 0;
                    }

                    audience15Channel chaine = m_audience.channel[e.RowIndex];

                    if (selected)
                    {
                        e.Graphics.DrawString(item.Description, this.Theme.SelectedChannelTextFont.Font, Theme.SelectedChannelTextColor.SolidBrush, e.CellBounds.X + xOffset + 4, e.CellBounds.Y + 1, StringFormat.GenericDefault);
                    }
                    else
                    {
                        e.Graphics.DrawString(item.Description, this.Theme.NormalChannelTextFont.Font, Theme.NormalChannelTextColor.SolidBrush, e.CellBounds.X + xOffset + 4, e.CellBounds.Y + 1, StringFormat.GenericDefault);
                    }

                    // Spans the line under the channel name, from after the logo to 4 pixels
                    // before the right edge, one hours-font line plus 2 pixels high; it holds the
                    // progress bar and the time range.
                    Rectangle rect = new Rectangle();

                    rect.X = e.CellBounds.X + xOffset + 4;
                    rect.Width = e.CellBounds.Width - xOffset - 8;

                    if (selected)
                    {
                        rect.Y = e.CellBounds.Y + Theme.SelectedChannelTextFont.Font.Height + 2;
                        rect.Height = Theme.SelectedHoursTextFont.Font.Height + 2;
                    }
                    else
                    {
                        rect.Y = e.CellBounds.Y + Theme.NormalChannelTextFont.Font.Height + 2;
                        rect.Height = Theme.NormalHoursTextFont.Font.Height + 2;
                    }

                    
                    // Clamped to 1 so a narrow cell or a tiny font still gives a drawable
                    // rectangle.
                    if (rect.Width <= 0)
                    {
                        rect.Width = 1;
                    }

                    if (rect.Height <= 0)
                    {
                        rect.Height = 1;
                    }

                    string h = chaine.epg_start + " - " + chaine.epg_end;

                    string n = chaine.epg_title;

                    int percentage = TrouverAvancement(chaine.epg_start, chaine.epg_end);

                    UsefulMethods.DrawTransparentImage(e.Graphics, Theme.NormalBackgroundProgressBarImage, rect);


                    // The bar is drawn thinner than its background in proportion to their image
                    // heights, capped at full height, and centred in it; e.g. a 10-pixel bar image
                    // over a 20-pixel background gives 0.5, and with rect.Height 18, Y moves down
                    // by (int)(4.5 + 0.5) = 5 and the height becomes (int)(9 + 0.5) = 9.
                    float heightFactor = (float)this.Theme.NormalProgressBarImage.Image.Image.Height / (float)this.Theme.NormalBackgroundProgressBarImage.Image.Image.Height;

                    if (heightFactor > 1)
                    {
                        heightFactor = 1;
                    }

                    int oldRectY = rect.Y;
                    int oldRectX = rect.X;
                    int oldRectHeight = rect.Height;
                    rect.Y += (int)((1.0f - heightFactor) * rect.Height / 2 + 0.5f);
                    rect.Height = (int)(rect.Height * heightFactor + 0.5f);

                    rect.X += 2;
                    // Filled width is the share of the track matching the elapsed percentage, less
                    // the 2-pixel inset; e.g. 200 wide at 50 gives 98.
                    rect.Width = (rect.Width * percentage / 100) - 2;

                    UsefulMethods.DrawTransparentImage(e.Graphics, Theme.NormalProgressBarImage, rect);

                    // Restores the full rectangle so the time text and the title are placed
                    // against the background bar, not the filled part.
                    rect.Y = oldRectY;
                    rect.Height = oldRectHeight;
                    rect.X = oldRectX;
                    

                    string audienceLevel = chaine.market_share.ToString() + "%";

                    int w;

                    // The share is measured with the matching font so that it ends 2 pixels from
                    // the cell's right edge.
                    if (selected)
                    {
                        SizeF sizeAudience = e.Graphics.MeasureString(audienceLevel, Theme.SelectedAudienceTextFont.Font);
                        w = (int)sizeAudience.Width;
                        e.Graphics.DrawString(audienceLevel, Theme.SelectedAudienceTextFont.Font, Theme.SelectedChannelTextColor.SolidBrush, e.CellBounds.X + e.CellBounds.Width - 2 - w, e.CellBounds.Y + 1, StringFormat.GenericDefault);

                        e.Graphics.DrawString(h, this.Theme.SelectedHoursTextFont.Font, Theme.SelectedHoursTextColor.SolidBrush, rect.X + 1, rect.Y + 1, StringFormat.GenericDefault);
                        // The title sits 2 pixels below the bar rectangle.
                        e.Graphics.DrawString(n, this.Theme.SelectedTvShowTextFont.Font, Theme.SelectedTvShowTextColor.SolidBrush, rect.X, rect.Y + rect.Height + 2, StringFormat.GenericDefault);
                    }
                    else
                    {
                        w = (int)(e.Graphics.MeasureString(audienceLevel, this.Theme.NormalAudienceTextFont.Font).Width);
                        e.Graphics.DrawString(audienceLevel, Theme.NormalAudienceTextFont.Font, Theme.NormalChannelTextColor.SolidBrush, e.CellBounds.X + e.CellBounds.Width - 2 - w, e.CellBounds.Y + 1, StringFormat.GenericDefault);

                        e.Graphics.DrawString(h, this.Theme.NormalHoursTextFont.Font, Theme.NormalHoursTextColor.SolidBrush, rect.X + 1, rect.Y + 1, StringFormat.GenericDefault);
                        e.Graphics.DrawString(n, this.Theme.NormalTvShowTextFont.Font, Theme.NormalTvShowTextColor.SolidBrush, rect.X, rect.Y + rect.Height + 2, StringFormat.GenericDefault);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the programme's start and end, each written as hours:minutes, into today's times
        /// and returns UsefulMethods.GetProgress between them. A null, empty, non two-part or
        /// non-numeric value gives 0, and so does an out-of-range value such as 25:00, because the
        /// DateTime constructor throws and the catch returns 0.
        /// </summary>
        private int TrouverAvancement(string p, string p_2)
        {
            try
            {
                if (p == null || p == string.Empty || p_2 == null || p_2 == string.Empty)
                {
                    return 0;
                }

                string[] h_d = p.Split(':');
                string[] h_f = p_2.Split(':');

                if (h_d.Length != 2 || h_f.Length != 2)
                {
                    return 0;
                }

                int h_d_h;
                int h_d_m;
                int h_f_h;
                int h_f_m;

                if (!int.TryParse(h_d[0], out h_d_h))
                {
                    return 0;
                }

                if (!int.TryParse(h_d[1], out h_d_m))
                {
                    return 0;
                }

                if (!int.TryParse(h_f[0], out h_f_h))
                {
                    return 0;
                }

                if (!int.TryParse(h_f[1], out h_f_m))
                {
                    return 0;
                }

                DateTime now = DateTime.Now;

                DateTime epg_d = new DateTime(now.Year, now.Month, now.Day, h_d_h, h_d_m, 0);
                DateTime epg_f = new DateTime(now.Year, now.Month, now.Day, h_f_h, h_f_m, 0);

                // An end earlier than the start means the programme crosses midnight, so the end
                // moves to the next day; e.g. 23:30 to 00:15 becomes a 45-minute span.
                if (DateTime.Compare(epg_d, epg_f) > 0)
                {
                    epg_f = epg_f.AddDays(1);
                }

                return UsefulMethods.GetProgress(epg_d, epg_f);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Draws only while no audience is held; the text is centred in the clip rectangle and
        /// trimmed with an ellipsis, and a worker that finished with a null audience leaves IsBusy
        /// false, so the failure text shows.
        /// </summary>
        private void MediaListTop15FreeboxControlPanel_Paint(object sender, PaintEventArgs e)
        {
            if (this.m_audience == null)
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;

                if (this.BGW_DownloadTop15Freebox.IsBusy) // affichage du fond pendant le téléchargement
                {
                    e.Graphics.DrawString(Messages.GrabbingTop15Freebox, this.Font, Brushes.GreenYellow, e.ClipRectangle, format);
                }
                else // téléchargement fini avec échec
                {
                    e.Graphics.DrawString(Messages.GrabbingFailed, this.Font, Brushes.Red, e.ClipRectangle, format);
                }
            }
        }


        /// <summary>
        /// Runs on the worker thread and touches no controls directly; the result reaches the UI
        /// thread only through BeginInvoke at the end. A download or parse error is logged and
        /// leaves audience null, which ReloadList then stores, so the failure message is painted.
        /// </summary>
        private void BGW_DownloadTop15Freebox_DoWork(object sender, DoWorkEventArgs e)
        {
            audience15 audience = null;

            StringReader xmlSr = null;
            try
            {
                string contenu = UsefulMethods.GetWebPage(this.Top15FreeboxWebPage);


                // Stops before parsing when the control asked for cancellation during the
                // download.
                if (e.Cancel || this.BGW_DownloadTop15Freebox.CancellationPending) return;

                xmlSr = new StringReader(contenu);
                XmlSerializer deserializer = new XmlSerializer(typeof(audience15));
                audience = (audience15)deserializer.Deserialize(xmlSr);

            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.CannotDownloadTop15Freebox, ex, this);
            }
            finally
            {
                // Closed in finally so the reader is released even when deserialization throws.
                if (xmlSr != null)
                {
                    xmlSr.Close();
                }
            }

            if (this.BGW_DownloadTop15Freebox.CancellationPending) return;

            // The channel import runs on each download until it first succeeds.
            if (this.m_MediaListFreebox == null)
            {
                System.Collections.Generic.List<MediaListMedia> chaines = null;
                try
                {
                    chaines = Imports.ImportateurFreebox(null, null);
                }
                catch (Exception ex)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, Messages.CannotImportFreeboxChannels, ex, this);
                }
                if (chaines != null)
                {
                    this.m_MediaListFreebox = new MediaList();
                    this.m_MediaListFreebox.Type = MediaListType.StaticMedias;
                    this.m_MediaListFreebox.Media = chaines.ToArray();
                }
            }

            if (this.BGW_DownloadTop15Freebox.CancellationPending) return;

            ReloadListDelegate rld = new ReloadListDelegate(ReloadList);
            // BeginInvoke posts ReloadList to the thread that owns the control and returns without
            // waiting; a null audience is passed on as well.
            this.BeginInvoke(rld, audience);
        }


        /// <summary>
        /// Sets the audience before building, since BuildMediaList reads m_audience; both happen
        /// under the same lock that cell painting takes.
        /// </summary>
        private void ReloadList(audience15 audience)
        {
            lock (this)
            {
                this.m_audience = audience;
                BuildMediaList();
            }
        }

        /// <summary>
        /// Builds one media per audience channel, at the same index. Each channel takes the first
        /// imported media whose name starts with the channel name, or the reverse, ignoring case;
        /// e.g. a channel "News" matches an imported "News HD". Unmatched channels get a new
        /// audio-video media named and described by the channel name, with no resource and channel
        /// number 0.
        /// </summary>
        private void BuildMediaList()
        {
            MediaList ml = new MediaList();
            ml.Type = MediaListType.StaticMedias;

            // With no audience, the early return leaves the base list as it was.
            if (this.m_audience == null)
            {
                ml.Media = new MediaListMedia[0];
                return;
            }

            ml.Media = new MediaListMedia[m_audience.channel.Length];
            for (int i = 0; i < m_audience.channel.Length; i++)
            {
                audience15Channel a15c = m_audience.channel[i];
                bool found = false;

                if (m_MediaListFreebox != null)
                {
                    for (int j = 0; j < m_MediaListFreebox.Media.Length; j++)
                    {
                        if (m_MediaListFreebox.Media[j].Name.StartsWith(a15c.name, StringComparison.CurrentCultureIgnoreCase) || a15c.name.StartsWith(m_MediaListFreebox.Media[j].Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ml.Media[i] = m_MediaListFreebox.Media[j];
                            found = true;
                            break;
                        }
                    }
                }

                if (!found)
                {
                    ml.Media[i] = new MediaListMedia();
                    ml.Media[i].Type = MediaListMediaType.AudioVideo;
                    ml.Media[i].Name = a15c.name;
                    ml.Media[i].Description = a15c.name;
                    ml.Media[i].MediaResource = null;
                    ml.Media[i].Channel = 0;
                }
            }

            // Replaces the list through the base setter, since this class's own setter ignores
            // assignments.
            SetMediaList(ml);
        }

        private void MediaListTop15FreeboxControlPanel_Load(object sender, EventArgs e)
        {
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Libération des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.BGW_DownloadTop15Freebox = new BackgroundWorker();
            this.SuspendLayout();
            //
            // BGW_DownloadTop15Freebox
            //
            this.BGW_DownloadTop15Freebox.WorkerSupportsCancellation = true;
            this.BGW_DownloadTop15Freebox.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGW_DownloadTop15Freebox_DoWork);
            //
            // MediaListTop15FreeboxControlPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "MediaListTop15FreeboxControlPanel";
            this.Load += new System.EventHandler(this.MediaListTop15FreeboxControlPanel_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MediaListTop15FreeboxControlPanel_Paint);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created with cancellation enabled, which the Disposed handler uses to stop a running
        /// download.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BGW_DownloadTop15Freebox;
        #endregion
    }
}
