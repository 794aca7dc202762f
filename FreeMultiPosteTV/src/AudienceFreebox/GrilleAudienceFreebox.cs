/*
 * Shows a periodically downloaded audience ranking of channels as an owner-drawn list, and plays
 * the chosen entry through VLC. DemarrerAcquisition fires the timer handler at once; the
 * BackgroundWorker then downloads and deserializes the XML into m_Audience, fills the image cache
 * and reloads the Freebox channel list; RunWorkerCompleted rebinds the grid and restarts the
 * one-minute timer while acquisition is on. Selecting a row maps the audience entry to a Freebox
 * channel by case-insensitive prefix match and plays it, and this list and the master
 * GrilleChaines clear each other's selection. Configuration must be set before acquisition or
 * clicks, since those paths read it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using FreeMultiPosteTV.Configuration;
using System.Collections;
using System.Net;
using FreeMultiPosteTV.VLC;
using FreeMultiPosteTV.ProgrammeTV;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.Utils;
using System.Xml.Serialization;
using System.Drawing.Extended;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace FreeMultiPosteTV.AudienceFreebox
{
    public partial class GrilleAudienceFreebox : UserControl
    {
        #region variables
        /// <summary>
        /// True between DemarrerAcquisition and ArreterAcquisition; it makes both calls idempotent
        /// and decides whether RunWorkerCompleted restarts the timer.
        /// </summary>
        bool m_FaireAcquisition = false;

        /// <summary>
        /// Last deserialized feed, written on the worker thread; null before the first download or
        /// after a failed one, which the Paint handler turns into a status message and most
        /// handlers treat as "do nothing".
        /// </summary>
        audience15 m_Audience;
        /// <summary>
        /// Row index of the channel played from this list, or -1 when none is current.
        /// </summary>
        int m_IndiceChaineCourrante = -1;
        /// <summary>
        /// Last cell entered by the pointer; the context menu items act on this row, not on the
        /// selected row.
        /// </summary>
        DataGridViewCellEventArgs m_MouseLocation;

        /// <summary>
        /// Reloaded after each download; stays null, or keeps the previous list, when the import
        /// fails, and then no audience entry can be mapped to a playable channel.
        /// </summary>
        Chaines m_ChainesFreebox;

        /// <summary>
        /// Channel name to Image, created lazily on the worker thread and never cleared, so each
        /// name is looked up on disk only once.
        /// </summary>
        Hashtable m_CacheImagesChaines;
        /// <summary>
        /// Loaded at most once, on the first channel without its own picture; stays null if the
        /// file is absent, and those channels are then drawn without an icon.
        /// </summary>
        Image m_ImgParDefaut;
        FreeMultiPosteTV.VLC.VLC m_VLC;
        ProgrammeTV.ICollecteurProgrammesTV m_CollecteurProgrammesTV;
        FreeMultiPosteTV.OSD.ManageurOSD m_ManageurOSD;
        GrilleChaines m_GrilleMaitre;
        FreeMultiPosteTV.Configuration.Configuration m_Configuration;
        #endregion

        #region evenement PiPDemande
        /// <summary>
        /// evenement PiPDemande
        /// </summary>
        public event GrilleChaines.EvenementChaineChoisie PiPDemande;
        #endregion

        #region contructeur
        #region GrilleAudienceFreebox
        /// <summary>
        /// Rows come only from ChangerDataSource, which binds the channel array directly.
        /// </summary>
        public GrilleAudienceFreebox()
        {
            InitializeComponent();

            // Outside the designer, the BindingSource wired by InitializeComponent is dropped so
            // the grid stays empty until the first download completes.
            if (!this.DesignMode)
                DataGridView.DataSource = null;
            // The theme is static and shared by all lists, so every theme change forces a repaint
            // here.
            GrilleChaines.ThemeChange += new EventHandler(GrilleChaines_ThemeChange);
        }
        #endregion
        #endregion

        #region propriétées
        #region VLC
        /// <summary>
        /// VLC
        /// </summary>
        public VLC.VLC VLC
        {
            set { m_VLC = value; }
            get { return m_VLC; }
        }
        #endregion

        #region CollecteurProgrammesTV
        /// <summary>
        /// CollecteurProgrammesTV
        /// </summary>
        public ProgrammeTV.ICollecteurProgrammesTV CollecteurProgrammesTV
        {
            set { m_CollecteurProgrammesTV = value; }
            get { return m_CollecteurProgrammesTV; }
        }
        #endregion

        #region ManageurOSD
        /// <summary>
        /// ManageurOSD
        /// </summary>
        public FreeMultiPosteTV.OSD.ManageurOSD ManageurOSD
        {
            set { m_ManageurOSD = value; }
            get { return m_ManageurOSD; }
        }
        #endregion

        #region
        /// <summary>
        /// A single helper is reused for every cell; CellPainting swaps in the cell's Graphics
        /// before drawing rounded rectangles.
        /// </summary>
        private ExtendedGraphics m_ExtendedGraphics = new ExtendedGraphics(null);
        #endregion

        #region IndiceChaineCourrante
        /// <summary>
        /// IndiceChaineCourrante
        /// </summary>
        public int IndiceChaineCourrante
        {
            // Setting the index plays the channel: the steps reset on missing data or negative
            // values, skip a repeat unless configured to reload, clear the master's selection,
            // clamp, select and scroll the row, then map and play it.
            set
            {
                // Without a feed there are no rows, so any value just resets the index without
                // touching the grid.
                if (m_Audience == null)
                {
                    m_IndiceChaineCourrante = -1;
                    return;
                }
                
                if(value == -1)
                {
                    m_IndiceChaineCourrante = -1;
                    DeselectionnerChaineCourante();
                    return;
                }

                // Any other negative value is handled like -1.
                if (value < 0)
                {
                    m_IndiceChaineCourrante = -1;
                    DeselectionnerChaineCourante();
                    return;
                }

                // Choosing the row already current replays it only when
                // SiMemeChaineSelectionneeAlorsLaRecharger is on.
                if (!m_Configuration.SiMemeChaineSelectionneeAlorsLaRecharger && value == m_IndiceChaineCourrante)
                    return;
                m_IndiceChaineCourrante = value;

                // Clearing the master's index removes its selection, so only one of the two lists
                // shows a current channel.
                if (GrilleMaitre != null)
                    GrilleMaitre.IndiceChaineCourrante = -1;

                // Out-of-range values clamp to the last row, e.g. with 15 channels a value of 20
                // becomes 14.
                if (m_IndiceChaineCourrante >= m_Audience.channel.Length)
                    m_IndiceChaineCourrante = m_Audience.channel.Length - 1;

                DataGridViewRow DataGridViewRow = DataGridView.Rows[m_IndiceChaineCourrante];
                if (DataGridViewRow.Selected == false)
                    DataGridViewRow.Selected = true;

                // Scrolls only when the row is outside the fully visible range: with first
                // displayed row 3 and 5 rows visible, rows 3 to 7 need no scroll, while row 9
                // becomes the first displayed.
                if (DataGridViewRow.Index < DataGridView.FirstDisplayedScrollingRowIndex ||
                    DataGridViewRow.Index >= DataGridView.FirstDisplayedScrollingRowIndex + DataGridView.DisplayedRowCount(false))
                {
                    DataGridView.FirstDisplayedScrollingRowIndex = DataGridViewRow.Index;
                }

                if (m_IndiceChaineCourrante >= 0)
                {
                    // A missing mapping or a failed play is reported through the OSD, and only
                    // when an OSD manager has been set.
                    ChainesChaine ChainesChaine = ConvertirChaineAudienceChaineFreebox(m_Audience.channel[m_IndiceChaineCourrante]);
                    if (ChainesChaine != null)
                    {
                        if (!VLC.LireChaine(ChainesChaine) && m_ManageurOSD != null)
                            m_ManageurOSD.Afficher(FRM_Principale.TypeOSD.Etat, "Impossible de lire le flux");
                    }
                    else if (m_ManageurOSD != null)
                        m_ManageurOSD.Afficher(FRM_Principale.TypeOSD.Etat, "Impossible de trouver la chaine Freebox associé à \"" + m_Audience.channel[m_IndiceChaineCourrante].name + "\"");
                }

            }
            get { return m_IndiceChaineCourrante; }
        }
        #endregion

        #region ConvertirChaineFreeboxChaineAudienceFreebox
        /// <summary>
        /// Matches when either the audience name starts with the channel Id or the Id starts with
        /// the name, ignoring case in the current culture; e.g. "TF1" matches Id "TF1 HD". The
        /// first match in list order wins, and null is returned when no list is loaded or nothing
        /// matches.
        /// </summary>
        private ChainesChaine ConvertirChaineAudienceChaineFreebox(audience15Channel audience15Channel)
        {
            if (m_ChainesFreebox == null)
                return null;

            foreach (ChainesChaine ChainesChaine in m_ChainesFreebox.Chaine)
            {
                if (audience15Channel.name.StartsWith(ChainesChaine.Id, StringComparison.CurrentCultureIgnoreCase) ||
                    ChainesChaine.Id.StartsWith(audience15Channel.name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return ChainesChaine;
                }
            }
            return null;
        }
        #endregion

        #region GrilleMaitre
        /// <summary>
        /// GrilleMaitre
        /// </summary>
        public GrilleChaines GrilleMaitre
        {
            // The handler is detached from the old master before replacing it, so switching
            // masters leaves no stale subscription.
            set
            {
                if (GrilleMaitre != null)
                    GrilleMaitre.ChaineChoisie -= GrilleMaitre_ChaineChoisie;
                m_GrilleMaitre = value;
                if (GrilleMaitre != null)
                    GrilleMaitre.ChaineChoisie += GrilleMaitre_ChaineChoisie;
            }
            get
            {
                return m_GrilleMaitre;
            }
        }
        #endregion

        #region GrilleChaines_ThemeChange
        /// <summary>
        /// Painting reads the static theme on every pass, so a refresh is enough to apply a new
        /// theme.
        /// </summary>
        void GrilleChaines_ThemeChange(object sender, EventArgs e)
        {
            Refresh();
        }
        #endregion

        #region ChaineChoisie


        /// <summary>
        /// Appellé lors de du changement de chaine sur la grille maitre.
        /// On déselectionne la chaine courrante de cette liste
        /// </summary>
        /// <param name="chaineChoisie"></param>
        void GrilleMaitre_ChaineChoisie(ChainesChaine chaineChoisie)
        {
            DeselectionnerChaineCourante();
        }
        #endregion

        #region DeselectionnerChaineCourante
        /// <summary>
        /// Unselecting a cell removes it from SelectedCells, so the loop keeps clearing index 0
        /// until none remain; nothing is played or stopped.
        /// </summary>
        private void DeselectionnerChaineCourante()
        {
            while(DataGridView.SelectedCells.Count > 0)
                DataGridView.SelectedCells[0].Selected = false;
            m_IndiceChaineCourrante = -1;
        }
        #endregion

        #region Configuration
        /// <summary>
        /// Configuration
        /// </summary>
        public FreeMultiPosteTV.Configuration.Configuration Configuration
        {
            // A null configuration, or one without ConfigurationChaines, is stored without
            // changing row heights.
            set
            {
                m_Configuration = value;

                if (m_Configuration != null && m_Configuration.ConfigurationChaines != null)
                {
                    // The template sets the height of rows created at the next binding; the loop
                    // resizes rows already shown.
                    DataGridView.RowTemplate.Height = m_Configuration.ConfigurationChaines.HauteurElementListe;

                    for (int i = 0; i < DataGridView.Rows.Count; i++)
                        DataGridView.Rows[i].Height = m_Configuration.ConfigurationChaines.HauteurElementListe;
                }
            }
            get
            {
                return m_Configuration;
            }
        }
        #endregion
        #endregion

        #region Methodes
        #region RecupererXML
        /// <summary>
        /// Methode utilisée pour récupérer le XML sur le site "rapport Freebox"
        /// </summary>
        /// <returns>le XML</returns>
        private string RecupererXML()
        {
            // Runs synchronously on the worker thread; the timeout comes from
            // DelaiAttenteSitePrgmTV in milliseconds, and any exception propagates to DoWork,
            // which clears m_Audience.
            string XML;
            HttpWebRequest Httprequest;
            HttpWebResponse HttpResponse;
            Stream StreamWebPage;
            StreamReader StreamReader;
            Encoding EncodingISO;

            //query
            Httprequest = (HttpWebRequest)WebRequest.Create(m_Configuration.PageAudienceFreebox);
            Httprequest.Timeout = m_Configuration.ConfigAcquisitionProgrammes.DelaiAttenteSitePrgmTV;
            // GetResponse throws a WebException on timeout or an HTTP error status.
            HttpResponse = (HttpWebResponse)Httprequest.GetResponse();

            StreamWebPage = HttpResponse.GetResponseStream();
            try
            {
                //encodage differemt
                if (HttpResponse.CharacterSet != null && HttpResponse.CharacterSet != string.Empty)
                {
                    // The charset from the response header decodes the body; ISO-8859-1 is used
                    // when the header gives none.
                    Encoding encode = Encoding.GetEncoding(HttpResponse.CharacterSet);
                    StreamReader = new StreamReader(StreamWebPage, encode);
                }
                else
                {
                    EncodingISO = Encoding.GetEncoding("ISO-8859-1");
                    StreamReader = new StreamReader(StreamWebPage, EncodingISO);
                }

                //copie local
                XML = StreamReader.ReadToEnd();
                StreamReader.Close();
            }
            finally
            {
                // Closing the stream in finally releases the connection even when decoding fails.
                StreamWebPage.Close();
            }
            return XML;
        }
        #endregion

        #region BGW_DoWork

        /// <summary>
        /// Runs on a thread-pool thread. The first block replaces m_Audience and the image cache,
        /// and any failure there leaves m_Audience null so the grid shows the error message; the
        /// channel list is reloaded separately, so its failure does not affect the audience data.
        /// </summary>
        void BGW_TelechargementAudience_DoWork(object sender, DoWorkEventArgs e)
        {
            StringReader StringReader = null;
            try
            {
                string XML = RecupererXML();
                if (e.Cancel)
                    return;

                StringReader = new StringReader(XML);
                XmlReaderSettings XmlReaderSettings = new XmlReaderSettings();
                // A DOCTYPE is skipped rather than processed, and with no resolver no external
                // resource is fetched while parsing.
                XmlReaderSettings.DtdProcessing = DtdProcessing.Ignore;
                XmlReaderSettings.XmlResolver = null;
                XmlSerializer XmlSerializer = new XmlSerializer(typeof(audience15));
                using (XmlReader XmlReader = XmlReader.Create(StringReader, XmlReaderSettings))
                    m_Audience = (audience15)XmlSerializer.Deserialize(XmlReader);
                // After CancelAsync from ArreterAcquisition the images are skipped, but m_Audience
                // already holds the new feed and is bound on completion.
                if (BGW_TelechargementAudience.CancellationPending)
                    return;

                //chargement des images
                ChargerLesImages(e);
            }
            catch
            {
                // Download, parse or image errors all end here; images already cached are kept.
                m_Audience = null;
            }
            finally
            {
                if (StringReader != null)
                    StringReader.Close();
            }

            try
            {
                // The previous m_ChainesFreebox stays in place when the import throws.
                m_ChainesFreebox = GrilleChaines.ImporterLesChainesDeLaFreebox();
            }
            catch { }
        }
        #endregion

        #region ChargerLesImages
        /// <summary>
        /// For each named channel not yet cached, loads
        /// "&lt;DossierImagesChaines&gt;/&lt;TransformerEnNomDeFichier(name)&gt;.jpg"; when that
        /// file is missing or unreadable, the default image is cached under the name so the lookup
        /// is not repeated on every refresh.
        /// </summary>
        private void ChargerLesImages(DoWorkEventArgs e)
        {
            if (m_CacheImagesChaines == null)
                m_CacheImagesChaines = new Hashtable();
            foreach (audience15Channel channel in m_Audience.channel)
            {
                if (e.Cancel)
                    break;

                Image img = null;
                // ContainsKey is also true for names cached with the default image, even a null
                // one, so such names are never retried even if their file appears later.
                if (channel.name != null && !m_CacheImagesChaines.ContainsKey(channel.name))
                {
                    try
                    {
                        string Filename = Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines, Utils.Utils.TransformerEnNomDeFichier(channel.name) + @".jpg");
                        if (File.Exists(Filename) && !m_CacheImagesChaines.ContainsKey(channel.name))
                        {
                            img = Image.FromFile(Filename);
                            m_CacheImagesChaines.Add(channel.name, img);
                        }
                    }
                    catch { }

                    if (img == null)
                    {
                        if (m_ImgParDefaut == null)
                        {
                            try
                            {
                                // The default picture is the ChaineSansImage file in the same
                                // folder.
                                string Filename = Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines, m_Configuration.ConfigurationChaines.ChaineSansImage);
                                if (File.Exists(Filename))
                                    m_ImgParDefaut = Image.FromFile(Filename);
                            }
                            catch { }
                        }

                        // Hashtable accepts a null value, so a missing default image is cached as
                        // null and the channel is drawn without an icon.
                        if (channel.name != null && !m_CacheImagesChaines.ContainsKey(channel.name))
                            m_CacheImagesChaines.Add(channel.name, m_ImgParDefaut);
                    }
                }
            }
        }
        #endregion
        #region evenement

        #region DataGridView_CellMouseEnter
        /// <summary>
        /// A right-click does not move the selection, so this is how the menu knows which row it
        /// targets.
        /// </summary>
        void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            m_MouseLocation = e;
        }
        #endregion

        #region DataGridView_CellDoubleClick
        /// <summary>
        /// Full-row, single selection means at most one selected row; going through the property
        /// plays it.
        /// </summary>
        private void DataGridView_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (DataGridView.SelectedRows.Count == 0)
                return;

            IndiceChaineCourrante = DataGridView.SelectedRows[0].Index;
        }
        #endregion

        #region DataGridView_CellClick
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Plays on single click only when ChoixSurSimpleClic is set; otherwise a double-click
            // is needed.
            if (m_Configuration.ConfigurationChaines.ChoixSurSimpleClic)
            {
                if (DataGridView.SelectedRows.Count == 0)
                    return;
                IndiceChaineCourrante = DataGridView.SelectedRows[0].Index;
            }
        }
        #endregion

        #region DataGridView_CellPainting
        /// <summary>
        /// Draws the whole cell itself: background, a rounded gradient when selected, icon on the
        /// left, name on the first line, market share right-aligned on the same line, progress bar
        /// with the time range below the name, the programme title under the bar, then a
        /// translucent overlay on the selected row.
        /// </summary>
        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row -1 is the column header, left to the default painting.
            if (e.RowIndex < 0)
                return;

            bool SiSelectionne = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;

            #region peindre l'interieur de la zone
            m_ExtendedGraphics.Graphics = e.Graphics;
            using (Brush Brush = new SolidBrush(e.CellStyle.BackColor))
                e.Graphics.FillRectangle(Brush, e.CellBounds);

            if (SiSelectionne)
            {
                // Dark mode uses the ChaineSelectionneeDebut/Fin colours and the other mode the
                // Enr variants.
                using (LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds, GrilleMaitre.ModeCouleur == ModeCouleurDeTheme.DarkMode ? GrilleChaines.Theme.ChaineSelectionneeDebut.Color : GrilleChaines.Theme.ChaineSelectionneeEnrDebut.Color, GrilleMaitre.ModeCouleur == ModeCouleurDeTheme.DarkMode ? GrilleChaines.Theme.ChaineSelectionneeFin.Color : GrilleChaines.Theme.ChaineSelectionneeEnrFin.Color, LinearGradientMode.Vertical))
                    m_ExtendedGraphics.FillRoundRectangle(brush, e.CellBounds, 8);
                // Width and height are reduced by 1 so the right and bottom edges of the outline
                // stay inside the cell.
                using (Pen Pen = new Pen(GrilleChaines.Theme.ChaineSelectionneeContour.Color))
                    m_ExtendedGraphics.DrawRoundRectangle(Pen, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1, 8);
            }
            #endregion

            #region on dessine les elements de la listebox
            const int MargeEntreIconeEtTexte = 2;
            const int MargeEntreChaineEtCadre = 4;
            // The grid is bound to the audience15Channel array, so DataBoundItem is the array
            // element itself.
            audience15Channel Channel = (audience15Channel)DataGridView.Rows[e.RowIndex].DataBoundItem;
            Image img = null;

            if (m_CacheImagesChaines != null && Channel.name != null)
                img = (Image)m_CacheImagesChaines[Channel.name];

            int LargeurCumulee;
            if (img != null)
            {
                // The icon is vertically centred but never above top + 1: in a 40 px cell a 32 px
                // image sits 4 px down, while a 50 px image would give -5 and is placed 1 px down;
                // X is offset by 4 / 2 = 2.
                e.Graphics.DrawImage(img, e.CellBounds.X + MargeEntreChaineEtCadre / 2, Math.Max(e.CellBounds.Y + 1, e.CellBounds.Y + (e.CellBounds.Height - img.Height) / 2), img.Width, img.Height);
                LargeurCumulee = img.Width;
            }
            else
                LargeurCumulee = 0;
            e.Graphics.DrawString(Channel.name, GrilleChaines.Theme.PoliceChaine.Font, GrilleChaines.Theme.TexteChaine.SolidBrush, e.CellBounds.X + LargeurCumulee + MargeEntreIconeEtTexte + MargeEntreChaineEtCadre / 2, e.CellBounds.Y + 1, StringFormat.GenericDefault);

            Rectangle BarreAvancement = new Rectangle();
            BarreAvancement.X = e.CellBounds.X + LargeurCumulee + MargeEntreIconeEtTexte + MargeEntreChaineEtCadre / 2;
            BarreAvancement.Y = e.CellBounds.Y + GrilleChaines.Theme.PoliceChaine.Font.Height + 2;
            // Reserves the icon, both margins and 10 px on the right: a 295 px cell with a 32 px
            // icon gives 295 - 32 - 8 - 10 = 245; the clamp to 1 keeps the rectangle valid for
            // LinearGradientBrush, which rejects zero sizes.
            BarreAvancement.Width = e.CellBounds.Width - LargeurCumulee - MargeEntreChaineEtCadre * 2 - 10;
            BarreAvancement.Height = GrilleChaines.Theme.PoliceHeure.Font.Height + 2;
            if (BarreAvancement.Width <= 0)
                BarreAvancement.Width = 1;
            if (BarreAvancement.Height <= 0)
                BarreAvancement.Height = 1;

            string Titre1 = Channel.epg_start + " - " + Channel.epg_end;
            string Titre2 = Channel.epg_title;
            uint Avancement = TrouverAvancement(Channel.epg_start, Channel.epg_end);
            using (LinearGradientBrush brushAvancement = new LinearGradientBrush(BarreAvancement, GrilleChaines.Theme.AvancementProgrammeDebut.Color, GrilleChaines.Theme.AvancementProgrammeFin.Color, LinearGradientMode.Horizontal))
            {
                int LargeurTmp = BarreAvancement.Width;
                // The value is used as a percentage of the bar: 40 on a 245 px bar fills 98 px;
                // the width is then restored so the outline covers the full bar.
                BarreAvancement.Width = (BarreAvancement.Width * (int)Avancement) / 100;
                e.Graphics.FillRectangle(brushAvancement, BarreAvancement);
                BarreAvancement.Width = LargeurTmp;
            }
            using (Pen Pen = new Pen(GrilleChaines.Theme.AvancementProgrammeContour.Color))
                e.Graphics.DrawRectangle(Pen, BarreAvancement);

            string Titre3 = Channel.market_share.ToString() + "%";
            // The measured width right-aligns the share 2 px from the cell's right edge.
            int LargeurTexteDroite = (int)e.Graphics.MeasureString(Titre3, GrilleChaines.Theme.PoliceAudience.Font).Width;

            e.Graphics.DrawString(Titre3, GrilleChaines.Theme.PoliceAudience.Font, GrilleChaines.Theme.TexteAudience.SolidBrush, e.CellBounds.X + e.CellBounds.Width - 2 - LargeurTexteDroite, e.CellBounds.Y + 1, StringFormat.GenericDefault);

            e.Graphics.DrawString(Titre1, GrilleChaines.Theme.PoliceHeure.Font, GrilleChaines.Theme.TexteChaine.SolidBrush, BarreAvancement.X + 1, BarreAvancement.Y + 1, StringFormat.GenericDefault);
            e.Graphics.DrawString(Titre2, GrilleChaines.Theme.PoliceProgramme.Font, GrilleChaines.Theme.TexteChaine.SolidBrush, BarreAvancement.X, BarreAvancement.Y + BarreAvancement.Height + 2, StringFormat.GenericDefault);

            // The overlay always uses ChaineSelectionneeDebut/Fin at alpha 50, whatever the colour
            // mode.
            if(SiSelectionne)
                using (LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds, Color.FromArgb(50, GrilleChaines.Theme.ChaineSelectionneeDebut.R, GrilleChaines.Theme.ChaineSelectionneeDebut.G, GrilleChaines.Theme.ChaineSelectionneeDebut.B), Color.FromArgb(50, GrilleChaines.Theme.ChaineSelectionneeFin.R, GrilleChaines.Theme.ChaineSelectionneeFin.G, GrilleChaines.Theme.ChaineSelectionneeFin.B), LinearGradientMode.Vertical))
                    m_ExtendedGraphics.FillRoundRectangle(brush, e.CellBounds, 8);

            // Marking the event handled stops the default painting from drawing over the custom
            // content.
            e.Handled = true;
            #endregion
        }
        #endregion

        #region TrouverAvancement
        /// <summary>
        /// p and p_2 are "HH:MM" start and end times placed on today's date; an empty value, a
        /// wrong shape or a non-numeric part gives 0, and any exception, such as an hour out of
        /// range, also gives 0.
        /// </summary>
        private uint TrouverAvancement(string p, string p_2)
        {
            try
            {
                if(p == null || p == string.Empty || p_2 == null || p_2 == string.Empty)
                    return 0;

                string[] parties1 = p.Split(':');
                string[] parties2 = p_2.Split(':');
                if (parties1.Length != 2 || parties2.Length != 2)
                    return 0;

                int Heures, Minutes;
                if (!int.TryParse(parties1[0], out Heures))
                    return 0;
                if (!int.TryParse(parties1[1], out Minutes))
                    return 0;

                int Heures2, Minutes2;
                if (!int.TryParse(parties2[0], out Heures2))
                    return 0;
                if (!int.TryParse(parties2[1], out Minutes2))
                    return 0;

                DateTime Maintenant = DateTime.Now;
                DateTime heureDebut = new DateTime(Maintenant.Year, Maintenant.Month, Maintenant.Day, Heures, Minutes, 0);
                DateTime heureFin = new DateTime(Maintenant.Year, Maintenant.Month, Maintenant.Day, Heures2, Minutes2, 0);

                // A start later than the end means the programme crosses midnight: "23:30" to
                // "00:45" moves the end to 00:45 tomorrow.
                if (DateTime.Compare(heureDebut, heureFin) > 0)
                    heureFin = heureFin.AddDays(1);

                uint Avancement = m_CollecteurProgrammesTV.RecupererAvancement(heureDebut, heureFin);
                return Avancement;
            }
            catch { return 0; }
        }
        #endregion

        #region ChangerDataSource

        /// <summary>
        /// Matches both ChangerDataSource and Refresh, so it serves both BeginInvoke calls.
        /// </summary>
        delegate void ChangerDataSourceDelegue();

        /// <summary>
        /// Rebinds the grid to the new channel array and keeps the current channel by name,
        /// compared case-insensitively, rather than by row, since the ranking order can change
        /// between downloads; a channel moving from row 2 to row 5 stays selected at row 5.
        /// </summary>
        void ChangerDataSource()
        {
            // A call from another thread is queued to the UI thread and returns at once.
            if (DataGridView.InvokeRequired)
            {
                BeginInvoke(new ChangerDataSourceDelegue(ChangerDataSource));
                return;
            }

            if (m_Audience == null)
            {
                DataGridView.DataSource = null;
                return;
            }

            string Nom = null;
            // The type check reads the old name only when the grid holds a previous channel array
            // and not the designer's BindingSource.
            if(m_IndiceChaineCourrante >= 0 && DataGridView.DataSource != null && DataGridView.DataSource.GetType() == typeof(audience15Channel[]))
                Nom = ((audience15Channel[])DataGridView.DataSource)[m_IndiceChaineCourrante].name;

            m_IndiceChaineCourrante = -1;

            DataGridView.DataSource = m_Audience.channel;

            // Clears any selection the rebinding left, so no row looks current unless the name
            // lookup below finds it.
            DeselectionnerChaineCourante();
            if (Nom != null)
            {
                int i = 0;
                foreach (audience15Channel Audience in m_Audience.channel)
                {
                    if (string.Compare(Audience.name, Nom, true) == 0)
                    {
                        // The cell and the field are set directly instead of through
                        // IndiceChaineCourrante, so a refresh does not replay the channel.
                        DataGridView.Rows[i].Cells[0].Selected = true;
                        m_IndiceChaineCourrante = i;
                        break;
                    }
                    i++;
                }
            }
        }
        #endregion

        #region fonction DataGridView_MouseEnter
        /// <summary>
        /// dès que l'on entre dans la zone on donne le focus
        /// au controle pour pouvoir effectuer une action molette sans
        /// forcément cliqué sur la zone auparavant
        /// </summary>
        /// <param name="sender">non utilisé</param>
        /// <param name="e">non utilisé</param>
        private void DataGridView_MouseEnter(object sender, EventArgs e)
        {
            Focus();
        }
        #endregion

        #region DemarrerAcquisition
        /// <summary>
        /// The first download starts immediately instead of waiting for the one-minute interval.
        /// </summary>
        internal void DemarrerAcquisition()
        {
            if (m_FaireAcquisition)
                return;

            m_FaireAcquisition = true;
            TimerRafraichirListe_Tick(null, null);
        }
        #endregion

        #region evenement TimerRafraichirListe_Tick

        /// <summary>
        /// The timer is stopped while a download runs and restarted when it completes, so the
        /// interval counts from the end of the previous download; the IsBusy check avoids starting
        /// the worker twice.
        /// </summary>
        private void TimerRafraichirListe_Tick(object sender, EventArgs e)
        {
            TimerRafraichirListe.Stop();
            if (!BGW_TelechargementAudience.IsBusy)
                BGW_TelechargementAudience.RunWorkerAsync();
        }
        #endregion

        #region evenement BGW_RunWorkerCompleted TelechargementAudience

        /// <summary>
        /// Rebinding comes first; the timer restarts only if acquisition is still on, and the
        /// queued Refresh also repaints the status message when no data arrived.
        /// </summary>
        void BGW_TelechargementAudience_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ChangerDataSource();

            if (m_FaireAcquisition)
                TimerRafraichirListe.Start();

            BeginInvoke(new ChangerDataSourceDelegue(Refresh));
        }
        #endregion

        #region evenement DemandeReduction
        /// <summary>
        /// evenement DemandeReduction
        /// </summary>
        public event EventHandler DemandeReduction;
        #endregion

        #region evenement DemandeAgrandissement
        /// <summary>
        /// evenement DemandeAgrandissement
        /// </summary>
        public event EventHandler DemandeAgrandissement;
        #endregion

        #region evenement DemandeMilieu
        /// <summary>
        /// evenement DemandeMilieu
        /// </summary>
        public event EventHandler DemandeMilieu;
        #endregion

        /// <summary>
        /// These handlers raise their events with null EventArgs, so subscribers must not read e.
        /// </summary>
        private void PB_Reduire_Click(object sender, EventArgs e)
        {
            if (DemandeReduction != null)
                DemandeReduction(this, null);
        }

        private void PB_Milieu_Click(object sender, EventArgs e)
        {
            if (DemandeMilieu != null)
                DemandeMilieu(this, null);
        }

        private void PB_Agrandir_Click(object sender, EventArgs e)
        {
            if (DemandeAgrandissement != null)
                DemandeAgrandissement(this, null);
        }

        #region ArreterAcquisition
        /// <summary>
        /// The flag is cleared first so RunWorkerCompleted does not restart the timer; CancelAsync
        /// only sets CancellationPending, so a download in progress still finishes and its result
        /// is still bound.
        /// </summary>
        public void ArreterAcquisition()
        {
            if (!m_FaireAcquisition)
                return;

            m_FaireAcquisition = false;
            TimerRafraichirListe.Stop();
            if (BGW_TelechargementAudience.IsBusy)
                BGW_TelechargementAudience.CancelAsync();
        }
        #endregion
        #endregion

        #region DataGridView_Paint
        /// <summary>
        /// With no data, the message depends on the worker state: "in progress" while it runs,
        /// otherwise the failure text, which also appears before acquisition has ever started.
        /// </summary>
        private void DataGridView_Paint(object sender, PaintEventArgs e)
        {
            if (m_Audience == null)
            {
                StringFormat Format = new StringFormat();
                Format.Alignment = StringAlignment.Center;
                Format.LineAlignment = StringAlignment.Center;
                Format.Trimming = StringTrimming.EllipsisCharacter;
                if (BGW_TelechargementAudience.IsBusy)
                    e.Graphics.DrawString("Acquisition du Top 15 Freebox en cours ...", Font, Brushes.GreenYellow, e.ClipRectangle, Format);
                else
                    e.Graphics.DrawString("Impossible de récupérer le Top 15 Freebox depuis Internet.", Font, Brushes.Red, e.ClipRectangle, Format);
            }
        }
        #endregion

        #region détailDuProgrammeToolStripMenuItem_Click
        /// <summary>
        /// Maps the row under the pointer to a Freebox channel and asks the collector for the
        /// programme airing now; if there is none or an error, nothing is shown, otherwise a
        /// tooltip window opens at the cursor.
        /// </summary>
        private void détailDuProgrammeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_MouseLocation == null || m_MouseLocation.RowIndex < 0 || m_Audience == null)
                return;

            ChainesChaine ChainesChaine = ConvertirChaineAudienceChaineFreebox(m_Audience.channel[m_MouseLocation.RowIndex]);
            bool Erreur;
            ProgrammeTVEmission ProgrammeTVEmission = m_CollecteurProgrammesTV.RecupererEmissionActuelle(ChainesChaine, out Erreur);
            if (ProgrammeTVEmission == null || Erreur)
                return;

            //afficher la fenetre de tooltip
            FreeMultiPosteTV.GuideTV.FRM_ToolTipEmission FRM_ToolTipEmission = new FreeMultiPosteTV.GuideTV.FRM_ToolTipEmission();
            FRM_ToolTipEmission.PositionDemandee = Cursor.Position;
            FRM_ToolTipEmission.Emission = ProgrammeTVEmission;
            Form Form = this.FindForm();
            // Only an exact FRM_Principale host passes its TopMost on to the tooltip.
            if (Form != null && Form.GetType() == typeof(FRM_Principale))
                FRM_ToolTipEmission.TopMost = Form.TopMost;
            FRM_ToolTipEmission.Configuration = m_Configuration.ConfigurationGuideTV;
            FRM_ToolTipEmission.Show();
        }
        #endregion

        #region regarderToolStripMenuItem_Click
        private void regarderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_MouseLocation == null || m_MouseLocation.RowIndex < 0 || m_Audience == null)
                return;

            // Goes through the property setter, so the row is played and the master's selection
            // cleared.
            IndiceChaineCourrante = m_MouseLocation.RowIndex;
        }
        #endregion

        #region regarderDansPiPToolStripMenuItem_Click
        /// <summary>
        /// Raises PiPDemande with the mapped channel; the current channel and selection are left
        /// unchanged, and nothing happens when there is no subscriber or no matching channel.
        /// </summary>
        private void regarderDansPiPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_MouseLocation == null || m_MouseLocation.RowIndex < 0 || m_Audience == null)
                return;

            if (PiPDemande != null)
            {
                ChainesChaine ChainesChaine = ConvertirChaineAudienceChaineFreebox(m_Audience.channel[m_MouseLocation.RowIndex]);
                if(ChainesChaine != null)
                    PiPDemande(ChainesChaine);
            }
        }
        #endregion
        #endregion
    }
}
