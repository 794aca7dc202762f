/*
 * Shows the channels of one group in a read-only grid and paints every row itself with the channel
 * logo, its name and the programme now airing. Clicks and context-menu choices become channel
 * changes or events. ChargerChaines reads the current group's XML file, or falls back to another
 * group or to the box's playlist, and binds it to the grid. It then starts two background workers:
 * one fills an image cache keyed by file name, the other fills a per-channel programme cache that
 * the paint handler reads under a lock. User selection goes through the IndiceChaineCourrante
 * setter, which records the previous index and raises ChaineChoisie. Static helpers read, write
 * and delete the group files in the configured folder; Configuration and CollecteurProgrammesTV
 * must be set before loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Serialization;
using FreeMultiPosteTV.Configuration;
using System.IO;
using System.Drawing.Extended;
using System.Net;
using System.Drawing.Drawing2D;
using FreeMultiPosteTV.Theme;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.ProgrammeTV;
using FreeMultiPosteTV.GuideTV;
using FreeMultiPosteTV.GestionGroupesDeChaines;
using FreeMultiPosteTV.GestionChaines;
using FreeMultiPosteTV.LigneDeCommande;



namespace FreeMultiPosteTV
{
    ///<summary>
    ///Grille d'affichage des chaines.
    ///</summary>
    public class GrilleChaines : System.Windows.Forms.UserControl
    {
        //Objets
        System.Drawing.Extended.ExtendedGraphics m_ExtendedGraphics = new System.Drawing.Extended.ExtendedGraphics(null);

        /// <summary>
        /// Must be set before ChargerChaines or any click is handled; the index setter, the loaders
        /// and the click handlers all read it.
        /// </summary>
        Configuration.Configuration m_Configuration;
        /// <summary>
        /// Group currently shown; null when no group could be loaded, which the menu-opening
        /// handler and RafraichirProgrammes treat as nothing to do.
        /// </summary>
        Chaines m_Chaines;
        /// <summary>
        /// Source of programme data for the programme worker, the progress bar and the programme
        /// detail window.
        /// </summary>
        ProgrammeTV.ICollecteurProgrammesTV m_CollecteurProgrammesTV;

        //Delegates
        public delegate void EvenementChaineChoisie(FreeMultiPosteTV.ChainesChaine chaineChoisie);
        public delegate void EvenementGroupesDeChainesChange();

        //Events
        ///<summary>
        ///Evénement generer quand l'affichage d'une chaine en PiP est demandé
        ///</summary>
        public event EvenementChaineChoisie PiPDemande;

        ///<summary>
        ///Evénement generer quand une chaine est choisie
        ///</summary>
        public event EvenementChaineChoisie ChaineChoisie;

        ///<summary>
        ///Evénement generer quand le mode mode couleur de la grille change
        ///</summary>
        public event EventHandler ModeCouleurChange;

        ///<summary>
        ///Evénement generer quand la liste des groupes de chaines change
        ///</summary>
        public event EvenementGroupesDeChainesChange GroupesDeChainesChange;

        ///<summary>
        ///Evénement generer quand le thème de présentation change.
        ///</summary>
        public static event EventHandler ThemeChange;

        ///<summary>
        ///Mode d'affichage
        ///</summary>
        public enum ModeCouleurGrille
        {
            ///<summary>
            ///Mode bleu.
            ///</summary>
            Bleu = 0,
            ///<summary>
            ///Mode rouge.
            ///</summary>
            Rouge = 1
        }

        //Variables
        ModeCouleurGrille m_ModeCouleur = ModeCouleurGrille.Bleu;

        /// <summary>
        /// Cell the pointer last entered, updated on every CellMouseEnter; the context-menu
        /// handlers use its RowIndex to know which channel the menu applies to.
        /// </summary>
        System.Windows.Forms.DataGridViewCellEventArgs m_MouseLocation;

        //Variables static
        static ThemeGrilleChaines m_ThemeGrilleChaines;
        #region Thème
        ///<summary>
        ///Thème de présentation.
        ///</summary>
        public static ThemeGrilleChaines Theme
        {
            get
            {
                // Created lazily, so every grid shares one default theme until a caller assigns
                // another.
                if (m_ThemeGrilleChaines == null)
                {
                    m_ThemeGrilleChaines = new FreeMultiPosteTV.Theme.ThemeGrilleChaines();
                }
                return m_ThemeGrilleChaines;
            }
            set
            {
                m_ThemeGrilleChaines = value;
                // The static event reaches every GrilleChaines instance, each subscribed in its
                // constructor, and each repaints itself; sender and arguments are null.
                if (ThemeChange != null)
                {
                    ThemeChange(null, null);
                }

            }
        }
        #endregion
        #region ModeCouleur
        ///<summary>
        ///Mode couleur
        ///</summary>
        public ModeCouleurGrille ModeCouleur
        {
            get
            {
                return m_ModeCouleur;
            }
            set
            {
                // Assigning the same mode does nothing: no repaint and no ModeCouleurChange event.
                if (m_ModeCouleur == value)
                    return;

                m_ModeCouleur = value;
                // Repaints before notifying listeners; when painting, Bleu picks the
                // ChaineSelectionnee gradient and Rouge the ChaineSelectionneeEnr one.
                Refresh();
                if (ModeCouleurChange != null)
                    ModeCouleurChange(this, null);
            }
        }
        #endregion

        /// <summary>
        /// Must be assigned before the programme worker runs or a row with a known programme is
        /// painted, since both call it.
        /// </summary>
        internal FreeMultiPosteTV.ProgrammeTV.ICollecteurProgrammesTV CollecteurProgrammesTV
        {
            get { return m_CollecteurProgrammesTV; }
            set { m_CollecteurProgrammesTV = value; }
        }

        #region Chaines
        ///<summary>
        ///Liste des chaines
        ///</summary>
        public Chaines Chaines
        {
            get
            {
                return m_Chaines;
            }
        }
        #endregion

        #region Configuration
        ///<summary>
        ///Configuration
        ///</summary>
        public Configuration.Configuration Configuration
        {
            get
            {
                return m_Configuration;
            }
            set
            {
                m_Configuration = value;
                // The configured row height is applied to the template, for rows created by later
                // bindings, and to the rows already shown.
                if (m_Configuration != null && m_Configuration.ConfigurationChaines != null)
                {
                    DataGridView.RowTemplate.Height = m_Configuration.ConfigurationChaines.HauteurElementListe;
                    for (int i = 0; i < DataGridView.Rows.Count; i++)
                    {
                        DataGridView.Rows[i].Height = m_Configuration.ConfigurationChaines.HauteurElementListe;
                    }
                }
            }
        }
        #endregion

        #region IndiceDerniereChaineRegardee
        //Variables
        int m_IndiceChaineCourrante = -1;
        /// <summary>
        /// Index held before the last accepted change through the IndiceChaineCourrante setter, or
        /// -1; DerniereChaine jumps back to it.
        /// </summary>
        int m_IndiceDerniereChaine = -1;
        ///<summary>
        ///Indice de la derniere chaine courrante.
        ///</summary>
        public int IndiceDerniereChaineRegardee
        {
            get { return m_IndiceDerniereChaine; }
            set { m_IndiceDerniereChaine = value; }
        }
        #endregion

        #region ChaineCourrante
        //Variables
        ChainesChaine m_ChaineCourrante;

        ///<summary>
        ///Chaine courrante
        ///</summary>
        public ChainesChaine ChaineCourrante
        {
            get { return m_ChaineCourrante; }
        }
        #endregion

        #region IndiceChaineCourrante
        ///<summary>
        ///Indice de la chaine courrante
        ///</summary>
        public int IndiceChaineCourrante
        {
            get
            {
                return m_IndiceChaineCourrante;
            }
            set
            {
                // Without a loaded list every index is treated as no channel.
                if (m_Chaines == null)
                {
                    m_IndiceChaineCourrante = -1;
                    m_ChaineCourrante = null;
                    return;
                }

                // Out-of-range values, including -1, clear the current channel and the grid
                // selection and raise no event. ChaineSuivante on the last row of a 10-channel
                // list passes 10 here and so ends with nothing selected.
                if (value < 0 || value >= m_Chaines.Chaine.Length)
                {
                    m_IndiceChaineCourrante = -1;
                    m_ChaineCourrante = null;
                    DeselectionnerChaineCourante();
                    return;
                }

                // When the configuration does not ask for reloading, reselecting the current
                // channel is ignored, so ChaineChoisie is not raised again and the previous index
                // is kept.
                if (!m_Configuration.SiMemeChaineSelectionneeAlorsLaRecharger && value == m_IndiceChaineCourrante)
                {
                    return;
                }

                // The outgoing index becomes the last-watched one before being replaced, which is
                // what lets DerniereChaine toggle between two channels.
                m_IndiceDerniereChaine = m_IndiceChaineCourrante;

                m_IndiceChaineCourrante = value;
                m_ChaineCourrante = m_Chaines.Chaine[m_IndiceChaineCourrante];

                // Relies on grid rows matching m_Chaines.Chaine one to one, which holds because
                // the binding source is fed that array.
                DataGridViewRow row = DataGridView.Rows[m_IndiceChaineCourrante];
                if (!row.Selected)
                    row.Selected = true;

                // Scrolls only when the row is outside the visible window: with first shown row 10
                // and 8 rows fully visible, rows 10 to 17 stay put, while row 18 becomes the first
                // displayed row.
                if (row.Index < DataGridView.FirstDisplayedScrollingRowIndex || row.Index >= DataGridView.FirstDisplayedScrollingRowIndex + DataGridView.DisplayedRowCount(false))
                    DataGridView.FirstDisplayedScrollingRowIndex = row.Index;

                //Notifier
                if (ChaineChoisie != null)
                    ChaineChoisie(m_Chaines.Chaine[m_IndiceChaineCourrante]);
            }
        }
        #endregion

        //Cache

        Hashtable m_CacheImagesChaines;

        /// <summary>
        /// Logo drawn for channels whose own image is missing or unreadable; loaded once by the
        /// image worker and kept for later loads, it stays null if the configured default file is
        /// absent.
        /// </summary>
        Image m_ImgParDefaut = null;

        /// <summary>
        /// Programme summary per channel Id, written by the programme worker and read by painting
        /// and the detail menu; lookups and insertions lock the dictionary itself.
        /// </summary>
        Dictionary<string, CacheInfoChaine> m_CacheInfoChaines;
        ///<summary>
        ///Information resumées sur le programme en cours.
        ///</summary>
        class CacheInfoChaine
        {
            public string ProgrammeEnCours;
            public DateTime Debut;
            public DateTime Fin;
            /// <summary>
            /// True until the worker has found a programme or finished without one; painting then
            /// shows the acquisition message.
            /// </summary>
            public bool Vide = true;
            /// <summary>
            /// True when the lookup ended without a programme; with Vide false the row shows only
            /// the channel name.
            /// </summary>
            public bool AucunProgramme = true;
        }

        public GrilleChaines()
        {
            InitializeComponent();
            m_CacheInfoChaines = new Dictionary<string, CacheInfoChaine>();
            // Subscribing after InitializeComponent means a theme change repaints this grid along
            // with every other instance.
            ThemeChange += new EventHandler(GrilleChaines_ThemeChange);
        }

        #region GrilleChaines_ThemeChange
        void GrilleChaines_ThemeChange(object sender, EventArgs e)
        {

            // Repaints so the new theme colours and fonts are used by CellPainting.
            this.Refresh();
        }
        #endregion

        #region RecupererNomFichierListeChaines()
        ///<summary>
        ///Rembois le nom du fichier du groupe de chaines
        ///</summary>
        public static string RecupererNomFichierListeChaines(Configuration.Configuration config, string nom)
        {

            // Only the base name of the argument is kept and .xml is appended, so 'Sport' and
            // 'Sport.xml' both map to Sport.xml in the group folder.
            return System.IO.Path.Combine(config.ConfigurationChaines.DossierFichiersChaines, System.IO.Path.GetFileNameWithoutExtension(nom) + ".xml");
        }

        ///<summary>
        ///Rembois le nom du fichier du groupe de chaines
        ///</summary>
        string RecupererNomFichierListeChaines(string nom)
        {

            return RecupererNomFichierListeChaines(m_Configuration, nom);
        }

        #endregion

        void DeselectionnerChaineCourante()
        {
            // Clearing a cell removes it from SelectedCells, so index 0 points at the next
            // selected cell until the collection is empty.
            while (DataGridView.SelectedCells.Count > 0)
            {
                DataGridView.SelectedCells[0].Selected = false;
            }
        }

        ///<summary>
        ///Charge la liste des chaines
        ///</summary>
        public static Chaines ChargerChaines(string fichierChaines)
        {
            // Returns null on any failure, such as a missing file or XML that does not match
            // Chaines, because the catch swallows every exception; callers read null as an
            // unreadable group.
            Chaines chaines = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(Chaines));

                TextReader tr = new StreamReader(fichierChaines);
                try
                {
                    chaines = (Chaines)xs.Deserialize(tr);

                }
                finally
                {
                    // The reader is closed even when deserialisation throws, before the outer
                    // catch discards the error.
                    tr.Close();
                }
            }
            catch
            {
            }

            return chaines;
        }



        ///<summary>
        ///Charge les chaines.
        ///</summary>
        public void ChargerChaines()
        {
            string idC = string.Empty;



            // The programme worker enumerates m_Chaines.Chaine, which is about to be replaced, so
            // it is asked to cancel; messages are pumped because its completion is posted to this
            // thread and IsBusy only turns false once that is processed.
            while (BW_MAJPrgmTV.IsBusy)
            {
                BW_MAJPrgmTV.CancelAsync();
                Application.DoEvents();
            }

            // The current channel's Id is remembered so the same channel can be reselected in the
            // new list by Id rather than by position.
            if (IndiceChaineCourrante != -1)
                idC = this.ChaineCourrante.Id;

            Chaines newChaines = ChargerChaines(this.RecupererNomFichierListeChaines(
                m_Configuration.ConfigurationChaines.FichierChainesCourant));

            // The current group file could not be read. The first readable group found on disk is
            // used instead; if the folder holds no group, a group named "Tous" is imported from the
            // box's playlist and saved. If it holds only unreadable groups, the list is left null.
            if (newChaines == null)
            {
                List<GroupeChaines> list = RecupererListeGroupesDesChaines();
                // Groups whose file could not be read have null Chaines, so Find returns the first
                // group that deserialised.
                GroupeChaines groupeLisible = list.Find(delegate(GroupeChaines g) { return g.Chaines != null; });

                if (groupeLisible != null)
                {
                    newChaines = groupeLisible.Chaines;
                    // The configuration is switched to the group actually used, so later lookups
                    // by current group refer to it.
                    m_Configuration.ConfigurationChaines.FichierChainesCourant = groupeLisible.Nom;
                }
                else if (list.Count > 0)
                {
                    this.m_Chaines = null;
                    return;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this, "Impossible de charger le fichier des chaines. La liste par défaut est créée.", this.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                    //création d'un groupe si manquant
                    List<GroupeChaines> listGroupeChaines = new List<GroupeChaines>();
                    GroupeChaines groupeChaine = new GroupeChaines();
                    try
                    {
                        // The playlist import throws ApplicationException on any failure; the
                        // catch shows its message and leaves no list loaded.
                        groupeChaine.Chaines = ImporterLesChainesDeLaFreebox();
                        groupeChaine.Nom = "Tous";
                        listGroupeChaines.Add(groupeChaine);

                        //sauvegarder
                        DefinirListeGroupesDesChaines(listGroupeChaines);
                        newChaines = groupeChaine.Chaines;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(this, ex.Message, this.ProductName,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                        this.m_Chaines = null;
                        return;
                    }

                }
            }
            this.m_Chaines = newChaines;
            // Grid rows are bound to the channel array, so a row index and an array index
            // designate the same channel.
            this.chainesChaineBindingSource.DataSource = newChaines.Chaine;

            // The image worker cannot be cancelled and also enumerates the channel array, so it is
            // waited for before being restarted on the new list.
            while (BW_ChargerImages.IsBusy)
            {
                Application.DoEvents();
            };

            if (this.m_Chaines.Chaine != null)
            {
                BW_ChargerImages.RunWorkerAsync();
                // After the cancel loop the programme worker is normally idle; the check avoids
                // the exception BackgroundWorker throws when started while busy.
                if (!BW_MAJPrgmTV.IsBusy)
                    BW_MAJPrgmTV.RunWorkerAsync();

                // Clears whatever row is selected after rebinding before the previous channel is
                // restored.
                DeselectionnerChaineCourante();
                int i = 0;
                for (i = 0; i < this.m_Chaines.Chaine.Length; i++)
                {
                    // Ids are compared case-insensitively; when nothing was selected before, idC
                    // is empty and only a channel with an empty Id would match.
                    if (string.Compare(this.m_Chaines.Chaine[i].Id, idC, true) == 0)
                    {
                        // Fields are set directly rather than through IndiceChaineCourrante, so
                        // reloading neither raises ChaineChoisie nor changes the last-watched
                        // index.
                        DataGridView.Rows[i].Selected = true;
                        DataGridView.FirstDisplayedScrollingRowIndex = i;
                        m_IndiceChaineCourrante = i;
                        m_ChaineCourrante = this.m_Chaines.Chaine[i];
                        break;
                    }
                }

                // The loop reaches Length only when no Id matched, including for an empty list;
                // the setter then treats -1 as no channel and clears the selection.
                if (i == m_Chaines.Chaine.Length)
                {
                    IndiceChaineCourrante = -1;
                }
            }
            else
                this.m_Chaines = null;
        }

        /// <summary>
        /// Runs once the image cache is filled; the repaint is posted with BeginInvoke and skipped
        /// if the control has no window handle yet.
        /// </summary>
        private void BW_ChargerImages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsHandleCreated)
                BeginInvoke(new RefreshDelegate(Refresh));
        }

        delegate void RefreshDelegate();

        private void BW_ChargerImages_DoWork(object sender, DoWorkEventArgs e)
        {
            // The new table is assigned before it is filled, so rows painted meanwhile may find no
            // entry and draw without a logo.
            m_CacheImagesChaines = new Hashtable();

            string s;

            foreach (ChainesChaine chaine in this.m_Chaines.Chaine)
            {
                Image img = null;

                try
                {
                    if (chaine.Image != null)
                    {
                        s = Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines, chaine.Image);

                        // Keys are image file names, so channels sharing one file share one loaded
                        // Image and a file already cached is not read twice.
                        if (File.Exists(s) && !m_CacheImagesChaines.ContainsKey(chaine.Image))
                        {
                            img = Image.FromFile(s);

                            m_CacheImagesChaines.Add(chaine.Image, img);

                        }
                    }
                }
                catch
                {
                }


                // When the channel's own file is missing or failed to load, the default logo is
                // loaded on first need and stored under the channel's image name, even if that
                // default is null.
                if (img == null)
                {
                    if (m_ImgParDefaut == null)
                    {
                        try
                        {
                            s = Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines,
                                this.m_Configuration.ConfigurationChaines.ChaineSansImage);
                            if (File.Exists(s))
                            {
                                m_ImgParDefaut = Image.FromFile(s);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Channels with no image name get no entry, so painting draws them without a
                    // logo.
                    if (chaine.Image != null && !m_CacheImagesChaines.ContainsKey(chaine.Image))
                    {
                        m_CacheImagesChaines.Add(chaine.Image, m_ImgParDefaut);
                    }
                }
            }
        }

        #region EvénementDataGrid

        #region DataGridView_CellDoubleClick()
        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
        #endregion

        #region DerniereChaine()
        ///<summary>
        ///Afficher la dernière chaine vue.
        ///</summary>
        public void DerniereChaine()
        {
            // The setter stores the current index as the last one before switching, so calling
            // this twice returns to the starting channel; with -1 it clears the selection.
            IndiceChaineCourrante = m_IndiceDerniereChaine;
        }
        #endregion
        #region ChainePrecedente()
        ///<summary>
        ///Afficher la chaine précédente
        ///</summary>
        public void ChainePrecedente()
        {
            // Results before the first or past the last channel clear the selection instead of
            // wrapping round.
            IndiceChaineCourrante--;
        }
        #endregion

        #region ChaineSuivante()
        ///<summary>
        ///Afficher la chaine suivante
        ///</summary>
        public void ChaineSuivante()
        {
            IndiceChaineCourrante++;

        }
        #endregion


        #region ImporterLesChainesDeLaFreebox()
        ///<summary>
        ///Importer la liste des chaines de la freebox.
        ///</summary>
        public static Chaines ImporterLesChainesDeLaFreebox()
        {
            try
            {
                // Any failure in the request, the header check or the parsing is rethrown below as
                // one ApplicationException naming the playlist address.
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(FreeMultiPosteTV.Configuration.Configuration.Instance.ConfigurationChaines.AdressePlaylistFreebox);
                HttpWebResponse response = (HttpWebResponse)wr.GetResponse();

                Stream st = response.GetResponseStream();
                try
                {
                    StreamReader sr = new StreamReader(st, Encoding.UTF8);

                    string line = sr.ReadLine();

                    // The first line must be the extended M3U header, compared case-insensitively.
                    if (string.Compare(line, "#EXTM3U", true) != 0)
                    {
                        throw new ApplicationException("L'entête de la playlist est incorrect.");
                    }
                    else
                    {
                        List<ChainesChaine> chaines = new List<ChainesChaine>();

                        // Each entry takes two lines: an info line, then the stream address stored
                        // as MRL.
                        while (!sr.EndOfStream)
                        {
                            ChainesChaine chaine = new ChainesChaine();

                            line = sr.ReadLine();

                            // Worked example with '#EXTINF:0,5 - Chaine X': the comma is at 9 so i
                            // is 10, ' - ' starts at 11 so j is 11; the Id is the text after ' -
                            // ', 'Chaine X', and the channel number is the text between, '5'.
                            int i = line.IndexOf(",") + 1;
                            int j = line.IndexOf(" - ");
                            chaine.Id = line.Substring(j + 3);
                            chaine.Description = chaine.Id;

                            // These two prefixes get fixed logo names; any other logo name is
                            // built from the Id by Utils.TransformerEnNomDeFichier plus .jpg.
                            if (chaine.Id.StartsWith("France 3", StringComparison.CurrentCultureIgnoreCase))
                            {
                                chaine.Image = "France 3.jpg";
                            }
                            else if (chaine.Id.StartsWith("NRJ 12", StringComparison.CurrentCultureIgnoreCase))
                            {
                                chaine.Image = "NRJ 12.jpg";
                            }
                            else
                            {
                                chaine.Image = Utils.Utils.TransformerEnNomDeFichier(chaine.Id) + ".jpg";
                            }

                            // int.Parse throws on a non-numeric number, which the outer catch
                            // turns into the ApplicationException.
                            chaine.Canal = (uint)int.Parse(line.Substring(i, j - i));
                            chaine.MRL = sr.ReadLine();

                            chaines.Add(chaine);
                        }

                        sr.Close();

                        Chaines chaines1 = new Chaines();
                        chaines1.Chaine = chaines.ToArray();

                        return chaines1;
                    }
                }
                finally
                {
                    st.Close();

                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Impossible de récupere la liste des chaines de la FreeBox : " + FreeMultiPosteTV.Configuration.Configuration.Instance.ConfigurationChaines.AdressePlaylistFreebox, ex);
            }
        }
        #endregion

        #region ConvertirCanalEnIndice
        ///<summary>
        ///Converi le numéro de canal en index dans la liste des canaux.
        ///</summary>
        public int ConvertirCanalEnIndice(int canal)
        {
            // Linear search returning the first channel with that number, or -1 when none matches;
            // it needs a loaded list.
            for (int i = 0; i < m_Chaines.Chaine.Length; i++)
            {
                if (m_Chaines.Chaine[i].Canal == canal)
                    return i;
            }
            return -1;
        }
        #endregion

        #region RecupererListeGroupesDesChaines
        ///<summary>
        ///REcupere la liste des fichiers de chaines.
        ///</summary>
        public static List<GroupeChaines> RecupererListeGroupesDesChaines(FreeMultiPosteTV.Configuration.ConfigurationChaines config)
        {
            List<GroupeChaines> l = new List<GroupeChaines>();


            // A missing folder is created if possible; creation errors are ignored here and
            // reported by the instance overload.
            if (!Directory.Exists(config.DossierFichiersChaines))
            {
                try
                {
                    Directory.CreateDirectory(config.DossierFichiersChaines);
                }
                catch (Exception)
                {
                }
            }
            string[] filesList = Directory.GetFiles(config.DossierFichiersChaines, "*.xml");

            foreach (string file in filesList)
            {
                GroupeChaines groupeChaines = new GroupeChaines();
                groupeChaines.Nom = Path.GetFileNameWithoutExtension(file);
                // Unreadable files still yield a group, with null Chaines, so callers can tell
                // them apart from readable ones.
                groupeChaines.Chaines = ChargerChaines(file);
                l.Add(groupeChaines);
            }

            return l;

        }

        #region RecupererListeGroupesDesChaines
        ///<summary>
        ///REcupere la liste des fichiers de chaines.
        ///</summary>
        public List<GroupeChaines> RecupererListeGroupesDesChaines()
        {
            List<GroupeChaines> l = RecupererListeGroupesDesChaines(m_Configuration.ConfigurationChaines);

            // The folder is checked again after the static call tried to create it, and an error
            // is shown if it still does not exist.
            if (!Directory.Exists(m_Configuration.ConfigurationChaines.DossierFichiersChaines))
            {
                MessageBox.Show(null, "Impossible de créer le dossier des groupes de chaines  : " + m_Configuration.ConfigurationChaines.DossierFichiersChaines + ".\n\n",
                    ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return l;
        }
        #endregion

        #endregion

        #region DefinirListeGroupesDesChaines
        ///<summary>
        ///Enregistre la liste des groupes de chaines.
        ///</summary>
        public void DefinirListeGroupesDesChaines(List<GroupeChaines> groupesChaines)
        {
            // Lower-cased file names of the groups written, used to decide which existing files to
            // keep.
            List<string> fichiersConserve = new List<string>();
            foreach (GroupeChaines g in groupesChaines)
            {
                string s = RecupererNomFichierListeChaines(g.Nom);
                
                // Creates or overwrites the group's file; a failure is reported in a message box
                // and the loop goes on with the next group.
                CreerGroupeDeChaineDansFichier(s, g.Chaines);
                fichiersConserve.Add(Path.GetFileName(s).ToLower());
            }

            // suppression des fichiers
            string[] filesList = Directory.GetFiles(m_Configuration.ConfigurationChaines.DossierFichiersChaines, "*.xml");

            foreach (string file in filesList)
            {
                // Any XML file in the folder not written above is deleted, compared
                // case-insensitively through ToLower, so a group left out of the list loses its
                // file; deletion errors are ignored.
                if (!fichiersConserve.Contains(Path.GetFileName(file).ToLower()))
                {
                    try
                    {
                        System.IO.File.Delete(file);
                    }
                    catch
                    {

                    }
                }
            }


            // Listeners are notified even when some saves or deletions failed.
            if (GroupesDeChainesChange != null)
                GroupesDeChainesChange();

        }
        #endregion

        #region CreerGroupeDeChaineDansFichier


        void CreerGroupeDeChaineDansFichier(string fichier, Chaines chaines)
        {
            FileStream fs = null;

            try
            {

                // FileMode.Create truncates an existing file, so the file holds only the newly
                // serialised list.
                fs = new FileStream(fichier, FileMode.Create);

                XmlSerializer xs = new XmlSerializer(typeof(Chaines));

                xs.Serialize(fs, chaines);
            }
            catch (Exception ex)
            {
                MessageBox.Show(null, "Impossible de sauvegarder le groupe de chaine : " + fichier + ".\n\n"
                    + ex.Message, ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }
        #endregion

        #region OuvrirEditeurAjoutDUnGroupeDeChaines
        ///<summary>
        ///Ouvrir l'éditeur de groupe de chaines
        ///</summary>
        public void OuvrirEditeurAjoutDUnGroupeDeChaines()
        {
            // The dialog takes the host form's TopMost setting so it stays above a top-most host.
            FRM_GestionDUnGroupeDeChaines f = new FRM_GestionDUnGroupeDeChaines();
            Form ff = FindForm();
            if (ff != null)
            {
                f.TopMost = ff.TopMost;
            }
            f.Configuration = m_Configuration;
            if (f.ShowDialogAjouter() == DialogResult.OK)
            {
                // The current groups are reread from disk and rewritten with the new group
                // appended; a new group whose name maps to an existing file overwrites it, since
                // files are written in list order.
                List<GroupeChaines> l = RecupererListeGroupesDesChaines();
                l.Add(f.GroupeDeChaines);
                DefinirListeGroupesDesChaines(l);
            }
        }





        #endregion

        #region OuvrirEditeurGroupesDeChaines()
        ///<summary>
        ///Ouvrir l'éditeur de groupes de chaines.
        ///</summary>
        public void OuvrirEditeurGroupesDeChaines()
        {
            FRM_GestionGroupesDeChaines f = new FRM_GestionGroupesDeChaines();
            f.Configuration = m_Configuration;

            // The dialog edits the list read from disk; on OK its list replaces all group files,
            // so groups removed in the dialog have their files deleted.
            f.GroupesDeChaines = RecupererListeGroupesDesChaines(m_Configuration.ConfigurationChaines);
            Form ff = FindForm();
            if (ff != null)
            {
                f.TopMost = ff.TopMost;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                DefinirListeGroupesDesChaines(f.GroupesDeChaines);
            }
        }
        #endregion


        private void DataGridView_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // With full-row single selection the first selected row is the clicked one; nothing
            // happens when no row is selected.
            if (DataGridView.SelectedRows.Count == 0)
                return;
            IndiceChaineCourrante = DataGridView.SelectedRows[0].Index;
        }

        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click chooses the channel only when the configuration enables it; otherwise
            // a double click is needed.
            if (m_Configuration.ConfigurationChaines.ChoixSurSimpleClic == true)
            {
                if (DataGridView.SelectedRows.Count == 0)
                    return;
                IndiceChaineCourrante = DataGridView.SelectedRows[0].Index;
            }
        }

        #region RecupererImageChaine
        ///<summary>
        ///Recuperer l'image d'une chaine 
        ///</summary>
        public static Image RecupererImageChaine(Configuration.Configuration config,  string groupeDeChaine, uint canalChaine)
        {
            // Reads the group file anew on each call, without the caches, and returns the logo of
            // the first channel with that number, or null when the group, channel, image name or
            // file is missing or unreadable.
            Chaines chaines = ChargerChaines(RecupererNomFichierListeChaines(config, groupeDeChaine));
            if (chaines == null)
                return null;

            foreach (ChainesChaine chaine in chaines.Chaine)
            {
                if (chaine.Canal == canalChaine)
                {
                    if (chaine.Image == null)
                        return null;

                    string s = Path.Combine(config.ConfigurationChaines.DossierImagesChaines, chaine.Image);

                    if (File.Exists(s))
                    {
                        try
                        {
                            return Image.FromFile(s);
                        }
                        catch
                        {
                            return null;
                        }
                    }
                    return null;
                }
            }
            return null;
        }


        #region ChargerImageChaine
        ///<summary>
        ///Recuperer l'image d'une chaine 
        ///</summary>
        public Image ChargerImageChaine(string groupeDeChaine, uint canalChaine)
        {
            // Group names are compared case-insensitively with the configured current group; for
            // that group logos come from the image cache, and a channel without a cached logo, or
            // a call made before the cache exists, gets the default logo.
            if (string.Compare(groupeDeChaine, m_Configuration.ConfigurationChaines.FichierChainesCourant, true) == 0)
            {
                foreach (ChainesChaine chaine in m_Chaines.Chaine)
                {
                    if (chaine.Canal == canalChaine)
                    {
                        if (m_CacheImagesChaines == null)
                            return m_ImgParDefaut;

                        if (chaine.Image != null && m_CacheImagesChaines.Contains(chaine.Image))
                            return (Image)m_CacheImagesChaines[chaine.Image];

                        return m_ImgParDefaut;
                    }
                }
            }
            else
            {
                // Other groups are read from disk; when that yields nothing, the default logo is
                // returned.
                Image img = RecupererImageChaine(this.m_Configuration, groupeDeChaine, canalChaine);
                if (img != null)
                    return img;
            }
            return m_ImgParDefaut;
        }
        #endregion
        #endregion

        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, with row index -1, are left to the grid's default painting.
            if (e.RowIndex >= 0)
            {

                // A row counts as selected only while a current channel exists, so after a
                // deselection a row still selected in the grid is drawn plain.
                bool bSelected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected && m_IndiceChaineCourrante >= 0;

                // The shared helper is rebound to this cell's Graphics before the rounded shapes
                // are drawn.
                m_ExtendedGraphics.Graphics = e.Graphics;
                using (Brush b = new SolidBrush(e.CellStyle.BackColor))
                {
                    e.Graphics.FillRectangle(b, e.CellBounds);
                }
                if (bSelected)
                {
                    using (LinearGradientBrush b1 = new LinearGradientBrush(e.CellBounds,
                        m_ModeCouleur == ModeCouleurGrille.Bleu ? Theme.ChaineSelectionneeDebut.Color : Theme.ChaineSelectionneeEnrDebut.Color,
                        m_ModeCouleur == ModeCouleurGrille.Bleu ? Theme.ChaineSelectionneeFin.Color : Theme.ChaineSelectionneeEnrFin.Color,
                        LinearGradientMode.Vertical))
                    {
                        m_ExtendedGraphics.FillRoundRectangle(b1, e.CellBounds, 8);
                    }
                    using (Pen p = new Pen(Theme.ChaineSelectionneeContour.Color))
                    {
                        // Width and height are reduced by one so the outline's right and bottom
                        // edges fall inside the cell.
                        m_ExtendedGraphics.DrawRoundRectangle(p, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1, 8);
                    }
                }
                // Rows are bound to ChainesChaine items, so the bound item is this row's channel.
                ChainesChaine chaine = (ChainesChaine)DataGridView.Rows[e.RowIndex].DataBoundItem;
                Image img = null;
                if (m_CacheImagesChaines != null && chaine.Image != null)
                {
                    // Channels absent from the cache get no logo and no reserved space.
                    img = (Image)m_CacheImagesChaines[chaine.Image];
                }

                CacheInfoChaine infoChaine = null;
                // The lock guards the lookup against the programme worker inserting entries at the
                // same time.
                lock (m_CacheInfoChaines)
                {
                    if (m_CacheInfoChaines.ContainsKey(chaine.Id))
                    {
                        infoChaine = m_CacheInfoChaines[chaine.Id];
                    }
                }

                int imgLength;
                if (img != null)
                {
                    // The logo sits 2 pixels from the left, centred vertically but never above 1
                    // pixel from the top: in a 45-pixel row a 30-pixel logo gets offset (45-30)/2
                    // = 7, a 50-pixel one gets 1.
                    e.Graphics.DrawImage(img, e.CellBounds.X + 2, Math.Max(e.CellBounds.Y + 1, e.CellBounds.Y + (e.CellBounds.Height - img.Height) / 2), img.Width, img.Height);
                    imgLength = img.Width;

                }
                else
                {
                    imgLength = 0;
                }

                // Text starts 4 pixels after the logo, or 4 pixels from the cell edge when there
                // is no logo.
                e.Graphics.DrawString(chaine.Description, Theme.PoliceChaine.Font, Theme.TexteChaine.SolidBrush, e.CellBounds.X + imgLength + 4, e.CellBounds.Y + 1, System.Drawing.StringFormat.GenericDefault);

                // Three cases: a known programme draws times, a progress bar and the title; a
                // pending acquisition draws a waiting message; a finished lookup with no programme
                // leaves only the channel name.
                if (infoChaine != null && !infoChaine.Vide && !infoChaine.AucunProgramme)
                {
                    Rectangle r = new Rectangle();
                    r.X = e.CellBounds.X + imgLength + 4;
                    // The bar sits under the channel name and is as tall as the time text plus 2;
                    // width and height are kept at least 1 pixel, which LinearGradientBrush
                    // requires.
                    r.Y = e.CellBounds.Y + Theme.PoliceChaine.Font.Height + 2;
                    r.Width = e.CellBounds.Width - imgLength-8;
                    r.Height = Theme.PoliceHeure.Font.Height + 2;

                    if (r.Width <= 0)
                        r.Width = 1;

                    if (r.Height <= 0)
                        r.Height = 1;

                    string s = infoChaine.Debut.ToString("HH:mm") + " - " + infoChaine.Fin.ToString("HH:mm");
                    string s1 = infoChaine.ProgrammeEnCours;
                    // The collector's value is treated as a percentage of the Debut to Fin span,
                    // since the bar width is divided by 100.
                    uint avancement = m_CollecteurProgrammesTV.RecupererAvancement(infoChaine.Debut, infoChaine.Fin);

                    using (LinearGradientBrush b2 = new LinearGradientBrush(
                        r,
                        Theme.AvancementProgrammeDebut.Color,
                        Theme.AvancementProgrammeFin.Color,
                        LinearGradientMode.Horizontal))
                    {
                        int w = r.Width;
                        // Only the filled part is narrowed: a 200-pixel bar at 35 fills 200*35/100
                        // = 70 pixels, then the full width is restored so the outline below spans
                        // the whole bar.
                        r.Width = r.Width * (int)avancement / 100;
                        e.Graphics.FillRectangle(b2, r);
                        r.Width = w;

                    }


                    using (Pen p = new Pen(Theme.AvancementProgrammeContour.Color))
                    {
                        e.Graphics.DrawRectangle(p, r);
                    }

                    e.Graphics.DrawString(s, Theme.PoliceHeure.Font, Theme.TexteChaine.SolidBrush, r.X + 1, r.Y + 1, System.Drawing.StringFormat.GenericDefault);

                    // The programme title is drawn 2 pixels below the bar.
                    e.Graphics.DrawString(s1, Theme.PoliceProgramme.Font, Theme.TexteChaine.SolidBrush, r.X, r.Y + r.Height + 2, System.Drawing.StringFormat.GenericDefault);
                }
                else if (infoChaine == null || infoChaine.Vide)
                {
                    string s = "Acquisition en cours ...";

                    e.Graphics.DrawString(s, Theme.PoliceProgramme.Font, Theme.TexteChaine.SolidBrush, e.CellBounds.X + imgLength + 4, e.CellBounds.Y + Theme.PoliceChaine.Font.Height + 2, System.Drawing.StringFormat.GenericDefault);
                }
                if (bSelected)
                {
                    // After the text, a translucent copy of the selection gradient with alpha 50
                    // is laid over the cell, tinting logo and text; it always uses the
                    // ChaineSelectionnee colours, whatever ModeCouleur is.
                    using (LinearGradientBrush b1 = new LinearGradientBrush(e.CellBounds,
                        Color.FromArgb(50, Theme.ChaineSelectionneeDebut.R, Theme.ChaineSelectionneeDebut.G, Theme.ChaineSelectionneeDebut.B),
                        Color.FromArgb(50, Theme.ChaineSelectionneeFin.R, Theme.ChaineSelectionneeFin.G, Theme.ChaineSelectionneeFin.B)
                        , LinearGradientMode.Vertical))
                    {
                        m_ExtendedGraphics.FillRoundRectangle(b1, e.CellBounds, 8);
                    }
                }

                // Marks the cell as painted so the grid does not draw its own content on top.
                e.Handled = true;
            }
        }

        private void BW_MAJPrgmTV_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread over the current list; ChargerChaines cancels it before
            // replacing that list.
            foreach (ChainesChaine chaine in m_Chaines.Chaine)
            {
                CacheInfoChaine infoChaine;
                // Entries are created on first visit and reused afterwards, so the paint handler
                // and the detail menu find one entry per channel Id.
                lock (m_CacheInfoChaines)
                {
                    if (m_CacheInfoChaines.ContainsKey(chaine.Id))
                    {
                        infoChaine = m_CacheInfoChaines[chaine.Id];
                    }
                    else
                    {
                        infoChaine = new CacheInfoChaine();
                        m_CacheInfoChaines.Add(chaine.Id, infoChaine);
                    }
                }
                bool bVide;



                ProgrammeTVEmission p = m_CollecteurProgrammesTV.RecupererEmission(chaine, DateTime.Now, 0, out bVide);

                // Outcome mapping after asking for the programme airing at DateTime.Now: a
                // programme fills the entry and clears both flags; none with bVide true sets
                // AucunProgramme, so the row shows only its name; none with bVide false sets Vide,
                // so the row shows the waiting message.
                if (p != null)
                {

                    infoChaine.Debut = p.Début;
                    infoChaine.Fin = p.Fin;
                    infoChaine.ProgrammeEnCours = p.Titre;
                    infoChaine.AucunProgramme = false;
                    infoChaine.Vide = false;
                }
                else if (bVide)
                {
                    infoChaine.Vide = false;
                    infoChaine.AucunProgramme = true;
                }
                else
                {
                    infoChaine.Vide = true;
                    infoChaine.AucunProgramme = false;
                }

                // Cancellation is checked once per channel, after its lookup, so a cancel waits
                // for at most one collector call.
                if (BW_MAJPrgmTV.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }

        }

        private void GrilleChaines_Load(object sender, EventArgs e)
        {
        }

        private void BW_MAJPrgmTV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run does not repaint; the loader that cancelled it starts a fresh run.
            if (e.Cancelled)
                return;

            if (IsHandleCreated)
                BeginInvoke(new RefreshDelegate(Refresh));
        }

        public void RafraichirProgrammes()
        {
            // A request made while a pass is running is dropped rather than queued, as is one made
            // with no list loaded.
            if (BW_MAJPrgmTV.IsBusy)
                return;

            if (m_Chaines == null)
                return;

            BW_MAJPrgmTV.RunWorkerAsync();
        }

        private void TimerRafraichirListe_Tick(object sender, EventArgs e)
        {
            // Each tick only requests a refresh, so a slow pass is never overlapped by a second
            // one.
            RafraichirProgrammes();
        }

        private void regarderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Chooses the row where the pointer last entered a cell.
            IndiceChaineCourrante = m_MouseLocation.RowIndex;
        }

        private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            m_MouseLocation = e;
        }

        private void regarderDansUenNouvelleFenêtreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens another instance on this channel's number and the current group name.
            DemarrageFreeMultiposteTV.ChargerNouvelleInstance((int)m_Chaines.Chaine[m_MouseLocation.RowIndex].Canal, m_Configuration.ConfigurationChaines.FichierChainesCourant);
        }

        void détailDuProgrammeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChainesChaine chaine = m_Chaines.Chaine[m_MouseLocation.RowIndex];


            // Nothing is shown for a channel the programme worker has not reached yet.
            lock (m_CacheInfoChaines)
            {
                if (!m_CacheInfoChaines.ContainsKey(chaine.Id))
                    return;
            }

            bool bVide;
            // The current programme is fetched afresh from the collector rather than from the
            // cache; nothing opens if none is found or bVide is set.
            ProgrammeTVEmission emission = m_CollecteurProgrammesTV.RecupererEmissionActuelle(chaine, out bVide);
            if (emission == null || bVide)
            {
                return;
            }

            FRM_ToolTipEmission f = new FRM_ToolTipEmission();

            // The detail window is placed at the mouse position.
            f.PositionDemandee = System.Windows.Forms.Cursor.Position;

            f.Emission = emission;

            Form ff = FindForm();
            // TopMost is copied only when the host is an FRM_Principale window.
            if (ff != null && ff.GetType() == typeof(FRM_Principale))
            {
                f.TopMost = ff.TopMost;
            }

            f.Configuration = m_Configuration.ConfigurationGuideTV;

            f.Show();
        }

        private void regarderDansPiPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored when no row was entered or no list is loaded; the event carries the channel
            // object, not its index.
            if (m_MouseLocation.RowIndex < 0 || m_Chaines == null)
                return;

            if (PiPDemande != null)
                PiPDemande(m_Chaines.Chaine[m_MouseLocation.RowIndex]);
        }

        #region ImporterLesChainesWebTV()
        /// <summary>
        /// Returns an empty list with a zero-length array rather than a null one, so callers can
        /// enumerate it.
        /// </summary>
        public static Chaines ImporterLesChainesWebTV()
        {
            Chaines chaines1 = new Chaines();
            chaines1.Chaine = new ChainesChaine[0];

            return chaines1;
        }
        #endregion
        #region ImporterLesChainesWebRadio()
        /// <summary>
        /// Same as the web TV import: an empty but non-null channel array.
        /// </summary>
        public static Chaines ImporterLesChainesWebRadio()
        {

            Chaines chaines1 = new Chaines();
            chaines1.Chaine = new ChainesChaine[0];

            return chaines1;
        }
        #endregion


        private void DataGridView_MouseEnter(object sender, EventArgs e)
        {
            // The control takes focus whenever the pointer enters the grid.
            Focus();
        }

        #region CopierChaine()
        ///<summary>
        ///Copier une chaine dans une autre.
        ///</summary>
        public static void CopierChaine(ChainesChaine source, ChainesChaine dest)
        {
            // Fields are assigned one by one, so dest keeps its identity and any references held
            // to it see the new values.
            dest.Id = source.Id;
            dest.Image = source.Image;
            dest.MRL = source.MRL;
            dest.Canal = source.Canal;
            dest.Categorie = source.Categorie;
            dest.Description = source.Description;

            // The reduction rectangle is copied only when height and width are positive and both
            // offsets are non-negative; a source with Hauteur 0, for example, leaves dest with no
            // ReductionImage. An existing dest rectangle is reused rather than replaced.
            if (source.ReductionImage == null
                || source.ReductionImage.Hauteur <= 0
                || source.ReductionImage.Longeur <= 0
                || source.ReductionImage.DeplacementX < 0
                || source.ReductionImage.DeplacementY < 0)
            {
                dest.ReductionImage = null;
            }
            else
            {
                if (dest.ReductionImage == null)
                    dest.ReductionImage = new ChainesChaineReductionImage();

                dest.ReductionImage.DeplacementX = source.ReductionImage.DeplacementX;
                dest.ReductionImage.DeplacementY = source.ReductionImage.DeplacementY;
                dest.ReductionImage.Hauteur = source.ReductionImage.Hauteur;
                dest.ReductionImage.Longeur = source.ReductionImage.Longeur;

            }
        }
        #endregion
        #region CMS_Menu_Opening
        private void CMS_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The context menu does not open while no channel list is loaded.
            if (m_Chaines == null)
                e.Cancel = true;
        }
        #endregion

        #region Code généré par le Concepteur de composants

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, read-only grid with one column bound to Id, which CellPainting
        /// paints over, full-row single selection, a default row height of 45 replaced by the
        /// configured one, and the context menu. Only BW_MAJPrgmTV allows cancellation, which is
        /// why ChargerChaines cancels that worker but waits for BW_ChargerImages.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrilleChaines));
            this.DataGridView = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMS_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.détailDuProgrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.regarderDansPiPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regarderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chainesChaineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.BW_ChargerImages = new System.ComponentModel.BackgroundWorker();
            this.BW_MAJPrgmTV = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.CMS_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToDeleteRows = false;
            this.DataGridView.AutoGenerateColumns = false;
            this.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.ColumnHeadersVisible = false;
            this.DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn});
            this.DataGridView.ContextMenuStrip = this.CMS_Menu;
            this.DataGridView.DataSource = this.chainesChaineBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.DataGridView.MultiSelect = false;
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridView.RowHeadersVisible = false;
            this.DataGridView.RowTemplate.Height = 45;
            this.DataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView.ShowCellErrors = false;
            this.DataGridView.ShowEditingIcon = false;
            this.DataGridView.ShowRowErrors = false;
            this.DataGridView.Size = new System.Drawing.Size(347, 343);
            this.DataGridView.TabIndex = 0;
            this.DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellClick);
            this.DataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick_1);
            this.DataGridView.MouseEnter += new System.EventHandler(this.DataGridView_MouseEnter);
            this.DataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridView_CellPainting);
            this.DataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellMouseEnter);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CMS_Menu
            // 
            this.CMS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.détailDuProgrammeToolStripMenuItem,
            this.toolStripMenuItem2,
            this.regarderDansPiPToolStripMenuItem,
            this.regarderToolStripMenuItem,
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem});
            this.CMS_Menu.Name = "contextMenuStrip1";
            this.CMS_Menu.Size = new System.Drawing.Size(260, 120);
            this.CMS_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Menu_Opening);
            // 
            // détailDuProgrammeToolStripMenuItem
            // 
            this.détailDuProgrammeToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.programme_chaine;
            this.détailDuProgrammeToolStripMenuItem.Name = "détailDuProgrammeToolStripMenuItem";
            this.détailDuProgrammeToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.détailDuProgrammeToolStripMenuItem.Text = "Détail du programme";
            this.détailDuProgrammeToolStripMenuItem.Click += new System.EventHandler(this.détailDuProgrammeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(256, 6);
            // 
            // regarderDansPiPToolStripMenuItem
            // 
            this.regarderDansPiPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("regarderDansPiPToolStripMenuItem.Image")));
            this.regarderDansPiPToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.regarderDansPiPToolStripMenuItem.Name = "regarderDansPiPToolStripMenuItem";
            this.regarderDansPiPToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.regarderDansPiPToolStripMenuItem.Text = "Regarder dans PiP";
            this.regarderDansPiPToolStripMenuItem.Click += new System.EventHandler(this.regarderDansPiPToolStripMenuItem_Click);
            // 
            // regarderToolStripMenuItem
            // 
            this.regarderToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.voir;
            this.regarderToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.regarderToolStripMenuItem.Name = "regarderToolStripMenuItem";
            this.regarderToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.regarderToolStripMenuItem.Text = "Regarder";
            this.regarderToolStripMenuItem.Click += new System.EventHandler(this.regarderToolStripMenuItem_Click);
            // 
            // regarderDansUenNouvelleFenêtreToolStripMenuItem
            // 
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.voir_nouveau;
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem.Name = "regarderDansUenNouvelleFenêtreToolStripMenuItem";
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem.Text = "Regarder dans une nouvelle fenêtre";
            this.regarderDansUenNouvelleFenêtreToolStripMenuItem.Click += new System.EventHandler(this.regarderDansUenNouvelleFenêtreToolStripMenuItem_Click);
            // 
            // chainesChaineBindingSource
            // 
            this.chainesChaineBindingSource.DataSource = typeof(FreeMultiPosteTV.ChainesChaine);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(256, 6);
            // 
            // BW_ChargerImages
            // 
            this.BW_ChargerImages.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_ChargerImages_DoWork);
            this.BW_ChargerImages.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_ChargerImages_RunWorkerCompleted);
            // 
            // BW_MAJPrgmTV
            // 
            this.BW_MAJPrgmTV.WorkerSupportsCancellation = true;
            this.BW_MAJPrgmTV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_MAJPrgmTV_DoWork);
            this.BW_MAJPrgmTV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_MAJPrgmTV_RunWorkerCompleted);
            // 
            // GrilleChaines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGridView);
            this.Name = "GrilleChaines";
            this.Size = new System.Drawing.Size(347, 343);
            this.Load += new System.EventHandler(this.GrilleChaines_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.CMS_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Rows of this grid mirror the bound channel array index for index.
        /// </summary>
        private System.Windows.Forms.DataGridView DataGridView;
        private System.Windows.Forms.BindingSource chainesChaineBindingSource;
        private System.ComponentModel.BackgroundWorker BW_ChargerImages;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.ComponentModel.BackgroundWorker BW_MAJPrgmTV;
        private System.Windows.Forms.ContextMenuStrip CMS_Menu;
        private System.Windows.Forms.ToolStripMenuItem regarderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regarderDansUenNouvelleFenêtreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem détailDuProgrammeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem regarderDansPiPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;

        #endregion

    }
}
