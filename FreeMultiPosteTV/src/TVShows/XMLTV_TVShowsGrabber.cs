/*
 * Loads an XMLTV schedule file into per-channel lists of shows sorted by start time, answers
 * lookups for the current, next or one day's shows, and refreshes that file in the background. A
 * refresh runs on a worker thread started by StartGrabbing. It waits, decides whether the file is
 * stale, then either downloads from a list of sources (unpacking a zip or rar archive if needed)
 * or runs an external grabber program. It checks the result by parsing it and then replaces the
 * configured file. When a grab ends it marks the schedule stale, so the next LoadTVShows call
 * reparses the file on its own thread and swaps in the new channel list. A shared stop flag lets
 * StopGrabbing cancel the wait, the download or the external process, and events report the start,
 * progress and end state of a grab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml;
using FreeMultiPosteTV.TVShows.Configuration;
using FreeMultiPosteTV.TVShows.ChannelsNames;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.Utils;
using System.Xml.Schema;
using ICSharpCode.SharpZipLib.Zip;
using Schematrix;

namespace FreeMultiPosteTV.TVShows
{
    /// <summary>
    /// A non-null m_ThreadAcquisition marks a grab in progress; StartGrabbing, ClearCache and
    /// IsGrabbingEnded all test it, while lookups read m_ProgrammesChaine from whatever thread
    /// calls them.
    /// </summary>
    public class XMLTV_TVShowsGrabber : ITVShowsGrabber, ITVShowsService
    {
        #region ITVShowsGrabber members

        /// <summary>
        /// Raised on the loading thread with true when a parsed schedule was stored, and with false
        /// when parsing failed or no usable file was found.
        /// </summary>
        public event TVShowsLoadedDelegate TVShowsLoaded;
        public event TVShowsGrabbedDelegate TVShowsGrabbed;
        /// <summary>
        /// Receives a percentage, either WebClient download progress or twice the count of '#'
        /// bytes the external grabber wrote to standard error.
        /// </summary>
        public event TVShowsGrabbingDelegate TVShowsGrabbing;
        public event TVShowsStartingGrabDelegate TVShowsStartingGrab;
        public event TVShowsGrabbingMessageDelegate TVShowsGrabbingMessage;
        
        /// <summary>
        /// Does nothing unless the schedule is marked stale. The flag starts true and
        /// DemarrerAcquisition sets it again when a grab ends, so each grab allows one reload. The
        /// flag is cleared before the thread starts, so a second call made during loading returns
        /// at once.
        /// </summary>
        public void LoadTVShows()
        {
            if (!m_ProgrammeTVInvalide)
                return;

            m_ProgrammeTVInvalide = false;
            Thread thChargerTVShows = new Thread(new ThreadStart(ChargerProgrammeTV_Thread));
            thChargerTVShows.IsBackground = true;
            thChargerTVShows.Start();
        }

        /// <summary>
        /// Body of the background thread started by LoadTVShows: it parses the configured XMLTV
        /// path and swaps the result into m_ProgrammesChaine. A failed parse stores null, which
        /// makes every lookup return null until a later load succeeds.
        /// </summary>
        private void ChargerProgrammeTV_Thread()
        {
            // Chargement du fichier
            LogManager.Message(LogManager.MessageLevel.Information, Messages.TVShowsLoading, this);

            // Pour apporter un peu de latence et utiliser la fenêtre d'attente
            Thread.Sleep(1500);

            // The outdated flag is only logged inside the parser here; unlike
            // VerificationDuXMLTVTelecharge, an outdated file is still stored and used.
            bool programmeTVTropView = false;
            List<ProgrammesChaine> programmesChaine = ChargerFichierXMLTV(Configuration.Configuration.Instance.XMLTVPath, out programmeTVTropView);

            // Lookups lock on the list object they hold, and the swap takes that lock on the old
            // list, so it waits for a running lookup on it; the first load has no list to lock.
            if (m_ProgrammesChaine != null)
                lock (m_ProgrammesChaine)
                    m_ProgrammesChaine = programmesChaine;
            else
                m_ProgrammesChaine = programmesChaine;

            // Mise à jour de l'interface graphique
            if (TVShowsLoaded != null)
                TVShowsLoaded(m_ProgrammesChaine != null);

            // par message dans les logs
            if (programmesChaine == null)
                LogManager.Message(LogManager.MessageLevel.Avertissement, Messages.TVShowsLoadingFailed, this);
            else
                LogManager.Message(LogManager.MessageLevel.Information, Messages.TVShowsLoaded, this);
        }

        #region chargement fichier

        /// <summary>
        /// One channel's schedule. Emissions is keyed by start time, so enumeration runs in
        /// ascending start order and two shows with the same start can't both be kept.
        /// </summary>
        class ProgrammesChaine
        {
            public string IdChaine;
            public SortedList<DateTime, TVShow> Emissions = new SortedList<DateTime, TVShow>();
        }

        /// <summary>
        /// Chargement du fichier xml par un parser léger
        /// </summary>
        /// <param name="fichier">chemin du programme TV</param>
        /// <param name="programmeTVTropView">retourne si le programme TV est trop vieux ou non</param>
        private List<ProgrammesChaine> ChargerFichierXMLTV(string fichier, out bool programmeTVTropView)
        {
            programmeTVTropView = true;

            #region vérifications

            // A missing or zero-length file returns null before any reader is opened, so callers
            // treat it like a parse failure.
            if (!File.Exists(fichier))
            {
                LogManager.Message(LogManager.MessageLevel.Avertissement, string.Format(Messages.XMLTVFileDoesntExists, fichier), this);
                return null;
            }

            FileInfo fichierInfo = new FileInfo(fichier);
            if (fichierInfo.Length == 0)
            {
                LogManager.Message(LogManager.MessageLevel.Avertissement, string.Format(Messages.XMLTVFileEmpty, fichier), this);
                return null;
            }

            #endregion

            List<ProgrammesChaine> programmesChaine = new List<ProgrammesChaine>();
            // Maps a lowercased channel id to the text of its last display-name; channel elements
            // fill it and later programme elements read it.
            Hashtable listeProgramme = new Hashtable();

            // cacheChaiID and dernierIDChai hold the last display name passed to
            // ChannelsNamesManager and the id it produced, so consecutive shows of the same
            // channel skip the lookup.
            string cacheChaiID = null;

            // programmeCourant and idChaineCourante cache the ProgrammesChaine last appended to,
            // which avoids a linear search for each show while shows of one channel come in a row.
            ProgrammesChaine programmeCourant = null;
            string idChaineCourante = null;

            string dernierIDChai = null;

            // Validation is off and the reader skips comments, whitespace and processing
            // instructions, so the loop below only sees elements, text and end tags.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            settings.ProhibitDtd = false;
            settings.IgnoreProcessingInstructions = true;
            settings.ValidationFlags = XmlSchemaValidationFlags.None;
            settings.ValidationType = System.Xml.ValidationType.None;
            settings.XmlResolver = null;

            // XmlTextReader.Create resolves to XmlReader.Create; the reader is closed in the
            // finally block below.
            XmlReader xtr = XmlTextReader.Create(fichier, settings);
            try
            {
                while (xtr.Read())
                {
                    if (xtr.NodeType == XmlNodeType.Element)
                    {
                        // Element names are compared case-insensitively throughout the parser.
                        if (string.Compare(xtr.Name, "channel", true) == 0)
                        {
                            string strNomChai = null;
                            string strID = null;

                            xtr.MoveToFirstAttribute();
                            xtr.MoveToAttribute("id");
                            strID = xtr.Value;

                            bool arret = false;
                            // Reads children until the matching end tag; each display-name
                            // overwrites strNomChai, so when a channel has several names, the last
                            // one wins.
                            while (!arret && xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element)
                                {
                                    if (string.Compare(xtr.Name, "display-name", true) == 0)
                                    {
                                        xtr.Read();
                                        strNomChai = xtr.Value;
                                    }
                                }
                                else if (xtr.NodeType == XmlNodeType.EndElement && string.Compare(xtr.Name, "channel", true) == 0)
                                {
                                    // The first entry for an id wins: a repeated id makes
                                    // Hashtable.Add throw, and the empty catch ignores it.
                                    if (strID != null && strNomChai != null)
                                    {
                                        strID = strID.ToLower();
                                        try
                                        {
                                            listeProgramme.Add(strID.ToLower(), strNomChai);
                                        }
                                        catch
                                        { 
                                        }
                                    }
                                    arret = true;
                                }
                            }
                        }
                        else if (string.Compare(xtr.Name, "programme", true) == 0)
                        {
                            bool arret = false;

                            // Each programme element builds a new TVShow; actors are gathered in a
                            // list and turned into an array at the end tag.
                            TVShow emission = new TVShow();
                            List<string> actors = null;

                            xtr.MoveToFirstAttribute();
                            xtr.MoveToAttribute("start");
                            // A missing or malformed start or stop throws from XMLTVDate. Only this
                            // show is then dropped, like a show of an unknown channel.
                            bool datesLues = true;
                            try
                            {
                                emission.Start = XMLTVDate(xtr.Value);
                                xtr.MoveToAttribute("stop");
                                emission.End = XMLTVDate(xtr.Value);
                            }
                            catch
                            {
                                datesLues = false;
                            }
                            xtr.MoveToAttribute("channel");

                            bool chaine_chargee = false;

                            // The channel attribute is looked up lowercased. An unknown id keeps
                            // the raw attribute as Channel but leaves chaine_chargee false, so the
                            // show is still read through to its end tag and then dropped.
                            string tmp = (string)listeProgramme[xtr.Value.ToLower()];
                            if (tmp == null)
                            {
                                emission.Channel = xtr.Value;
                            }
                            else
                            {
                                emission.Channel = tmp;
                                // A show is kept only when its channel is known and both of its
                                // dates parsed.
                                chaine_chargee = datesLues;
                            }

                            // Reads child elements until the programme end tag. For each
                            // recognised child, one Read moves to its text node and that Value is
                            // stored. A repeated title, desc, sub-title, category or director
                            // overwrites the earlier one, while every actor is appended.
                            while (!arret && xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element)
                                {
                                    if (string.Compare(xtr.Name, "title", true) == 0) // emission.Title
                                    {
                                        xtr.Read();
                                        if (xtr.NodeType == XmlNodeType.Attribute)
                                            xtr.Read();
                                        
                                        emission.Title = xtr.Value;
                                    }
                                    else if (string.Compare(xtr.Name, "category", true) == 0) // emission.Category
                                    {
                                        xtr.Read();
                                        emission.Category = xtr.Value;
                                    }
                                    else if (string.Compare(xtr.Name, "desc", true) == 0) // emission.Description
                                    {
                                        xtr.Read();
                                        if (xtr.NodeType == XmlNodeType.Attribute)
                                            xtr.Read();
                                        
                                        emission.Description = xtr.Value;
                                    }
                                    else if (string.Compare(xtr.Name, "sub-title", true) == 0) // emission.TitleEx
                                    {
                                        xtr.Read();
                                        if (xtr.NodeType == XmlNodeType.Attribute)
                                            xtr.Read();

                                        emission.TitleEx = xtr.Value;
                                    }
                                    else if (string.Compare(xtr.Name, "director", true) == 0) // emission.Director
                                    {
                                        xtr.Read();
                                        if (xtr.NodeType == XmlNodeType.Attribute)
                                            xtr.Read();

                                        emission.Director = xtr.Value;
                                    }
                                    else if (string.Compare(xtr.Name, "actor", true) == 0) // emission.Actors
                                    {
                                        xtr.Read();
                                        if (xtr.NodeType == XmlNodeType.Attribute)
                                            xtr.Read();

                                        if (actors == null) actors = new List<string>();
                                        actors.Add(xtr.Value);
                                    }
                                }
                                else if (xtr.NodeType == XmlNodeType.EndElement && string.Compare(xtr.Name, "programme", true) == 0)
                                {
                                    // For a kept show, Channel is changed from the display name to
                                    // the id known to ChannelsNamesManager.
                                    if (chaine_chargee)
                                    {
                                        // The comparison uses the display name before it is
                                        // replaced, so the cache applies to consecutive shows of
                                        // one channel.
                                        if (dernierIDChai == emission.Channel)
                                        {
                                            emission.Channel = cacheChaiID;
                                        }
                                        else
                                        {
                                            // When the manager returns no id for this name, the
                                            // name is passed to AddIDChaine and used itself as the
                                            // channel key; either way the result is cached for the
                                            // next show.
                                            string tmpIDChai = ChannelsNamesManager.Instance.FindIDChaine(emission.Channel);
                                            dernierIDChai = emission.Channel;
                                            cacheChaiID = tmpIDChai;
                                            if (!string.IsNullOrEmpty(tmpIDChai))
                                            {
                                                emission.Channel = tmpIDChai;
                                            }
                                            else
                                            {
                                                // pas de mise à jour n'est faîte si la chaîne est déjà connue
                                                ChannelsNamesManager.Instance.AddIDChaine(emission.Channel);
                                                cacheChaiID = emission.Channel;
                                            }
                                        }

                                        // Actors is never left null: a show without actor elements
                                        // gets an empty array.
                                        if (actors != null)
                                            emission.Actors = actors.ToArray();
                                        else
                                            emission.Actors = new string[0];

                                        // When TitleEx is empty, the title is split at the first "
                                        // - ". For example, "Show - Ep 2" gives IndexOf 4, so
                                        // Title becomes "Show" and TitleEx becomes "Ep 2" (taken
                                        // from index 7).
                                        if (emission.TitleEx == string.Empty)
                                        {
                                            int index = emission.Title.IndexOf(" - "); // parallel party (saison 2) - ep 2
                                            if (index != -1)
                                            {
                                                string tmpTitle = emission.Title;
                                                emission.Title = tmpTitle.Substring(0, index);
                                                emission.TitleEx = tmpTitle.Substring(index + 3);
                                            }
                                        }

                                        // One show still running or still to come is enough for
                                        // the file to count as current.
                                        if (programmeTVTropView && DateTime.Compare(emission.End, DateTime.Now) > 0)
                                        {
                                            programmeTVTropView = false;
                                        }

                                        #region ajout de l'emission
                                        // Moving to a different channel runs the linear search in
                                        // RetrouverProgrammesChaine again, which appends a new
                                        // entry for an id not seen before.
                                        if (idChaineCourante != emission.Channel)
                                        {
                                            programmeCourant = RetrouverProgrammesChaine(programmesChaine, emission.Channel);
                                            idChaineCourante = emission.Channel;
                                        }

                                        // prog.ADD - duree/etendu
                                        if (!programmeCourant.Emissions.ContainsKey(emission.Start))
                                        {
                                            // A second show with the same start on the same
                                            // channel is dropped; the first one read stays.
                                            programmeCourant.Emissions.Add(emission.Start, emission);
                                        }
                                        #endregion
                                    }

                                    arret = true;
                                }
                            }
                        }
                    }
                }

                // Logged both for the configured file and for downloaded candidates, since both
                // are parsed by this method.
                if (programmeTVTropView)
                {
                    LogManager.Message(LogManager.MessageLevel.Avertissement, Messages.XMLTVFileNotUpToDate, this);
                }
            }
            catch (Exception ex)
            {
                // Any read error other than a bad date, such as malformed XML, drops everything
                // parsed so far.
                programmesChaine = null;

                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.ErrorOnLoadingTVShows, ex, this); // Error parsing TV Shows program
            }
            finally
            {
                // The reader is closed on every path, including after an exception.
                xtr.Close();
                xtr = null;
            }

            return programmesChaine;
        }

        /// <summary>
        /// Lit une date et heure qui est sous le format yyyyMMddHHmmss +0xxx
        /// </summary>
        /// <param name="s">chaine</param>
        private DateTime XMLTVDate(string s)
        {
            DateTime d;
            try
            {
                d =  new DateTime(
                    int.Parse(s.Substring(0, 4)),
                    int.Parse(s.Substring(4, 2)),
                    int.Parse(s.Substring(6, 2)),
                    int.Parse(s.Substring(8, 2)),
                    int.Parse(s.Substring(10, 2)),
                    0);
                return d;
            }
            catch
            {
                throw new Exception("Could not parse XMLTV Date: '" + s + "'");
            }
        }
        #endregion
        #region télécharger fichier

        /// <summary>
        /// Lit tout le flux dans le flux passé en paramètre
        /// </summary>
        /// <remarks>Copie le flux source dans le flux destination</remarks>
        /// <param name="readStream">flux source</param>
        /// <param name="writeStream">flux destination</param>
        private void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            int Length = 256;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);

            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }

            readStream.Close();
            writeStream.Close();
        }

        // Lancer l'acquisition en tâche de fond
        public void StartGrabbing(int sleep, bool forcer)
        {
            if (!IsGrabbingEnded)
                return;

            if (!Configuration.Configuration.Instance.AutomaticGrabbing)
            {
                LogManager.Message(LogManager.MessageLevel.Information, Messages.AutomaticGrabbingDisable, this);
                if (TVShowsGrabbed != null)
                    TVShowsGrabbed(GrabbingEndState.GrabbingNotRequiered);
                return;
            }

            m_AttendreAvantDemarrage = sleep;
            m_forcerAcquisition = forcer;
            m_ThreadAcquisition = new Thread(new ThreadStart(DemarrerAcquisition));
            m_ThreadAcquisition.IsBackground = true;
            m_ThreadAcquisition.Start();
        }

        // Stopper une acquisition en cours
        public void StopGrabbing()
        {
            // Only sets the shared flag, which the wait loop, the download loop, the
            // external-process loop and the standard-error reader each poll. DemarrerAcquisition
            // clears the flag when its thread begins, so a stop issued before that moment has no
            // effect.
            m_ArreterAcquisition = true;
        }

        public bool IsGrabbingEnded
        {
            // True once DemarrerAcquisition's finally block has cleared m_ThreadAcquisition, and
            // also before any grab has started.
            get { return m_ThreadAcquisition == null; }
        }

        /// <summary>
        /// Deletes the configured XMLTV file unless a grab is running, in which case it logs and
        /// returns false. A delete error is logged and rethrown, so callers get either true or an
        /// exception; File.Delete does not treat a missing file as an error. The schedule already
        /// in memory is left unchanged.
        /// </summary>
        public bool ClearCache()
        {
            if (m_ThreadAcquisition != null) // si thread créé alors acquisition en cours
            {
                // Impossible pendant une acquisition
                LogManager.Message(LogManager.MessageLevel.Avertissement, Messages.CannotClearCache, this);
                return false;
            }

            try
            {
                File.Delete(Configuration.Configuration.Instance.XMLTVPath);
            }
            catch(Exception exNet)
            {
                LogManager.Message(LogManager.MessageLevel.Avertissement, string.Format(Messages.ClearingCacheFailed, Configuration.Configuration.Instance.XMLTVPath), exNet, this);
                throw;
            }

            return true;
        }

        /// <summary>
        /// Cumule la progression en pourcent d'une émission
        /// </summary>
        /// <param name="emission">emission concernée</param>
        /// <returns>progress en pourcent</returns>
        public int GetProgressPercent(TVShow emission)
        {
            // Passes the show's start and end to UsefulMethods.GetProgress and returns its result.
            return UsefulMethods.GetProgress(emission.Start, emission.End);
        }

        #region Enregistrement

        /// <summary>
        /// True when the in-memory schedule must be reparsed; LoadTVShows clears it and
        /// DemarrerAcquisition sets it again.
        /// </summary>
        private bool m_ProgrammeTVInvalide = true;

        /// <summary>
        /// Schedule shared between the loading thread and lookup callers; it is null until the
        /// first load finishes and after a failed load.
        /// </summary>
        private List<ProgrammesChaine> m_ProgrammesChaine;

       
        /// <summary>
        /// Case-insensitive linear search by channel id. When nothing matches, a new empty
        /// ProgrammesChaine is appended to the given list and returned, so the result is never
        /// null.
        /// </summary>
        private ProgrammesChaine RetrouverProgrammesChaine(List<ProgrammesChaine> programmesChaine, string idChaine)
        {
            foreach (ProgrammesChaine programme in programmesChaine)
            {
                if (string.Compare(programme.IdChaine, idChaine, true) == 0)
                {
                    return programme;
                }
            }

            ProgrammesChaine programmesChain = new ProgrammesChaine();
            programmesChain.IdChaine = idChaine;
            programmesChaine.Add(programmesChain);

            return programmesChain;
        }

        // Récupération des programmes d'une chaîne
        private ProgrammesChaine RetrouverProgrammesChaine(string idChaine) 
        {
            if (m_ProgrammesChaine == null) // chargement en cours
                return null;

            // sinon chargement terminé
            string parsedIDChaine = ChannelsNamesManager.Instance.FindIDChaine(idChaine);
            if (!string.IsNullOrEmpty(parsedIDChaine))
                idChaine = parsedIDChaine;

            lock (m_ProgrammesChaine)
                return RetrouverProgrammesChaine(m_ProgrammesChaine, idChaine);
        }

        /// <summary>
        /// Takes the first show that has not ended yet; if it starts later than now, the channel is
        /// between shows and null is returned.
        /// </summary>
        public TVShow FindCurrentTVShow(string chaine)
        {
            DateTime date = DateTime.Now;
            TVShow emission = FindTVShow(chaine, date, 0);
            if (emission != null && date.CompareTo(emission.Start) < 0)
            {
                emission = null;
            }
            return emission;
        }

        /// <summary>
        /// Index 1 skips the first show that has not ended yet, which is the current one when a
        /// show is on, and returns the one after it.
        /// </summary>
        public TVShow FindNextTVShow(string chaine)
        {
            return FindTVShow(chaine, DateTime.Now, 1);
        }

        // aPartirdeDate = DateTime.Now
        public TVShow FindTVShow(string chaine, DateTime aPartirDe, int indexSuivant)
        {
            if (chaine == null) return null;

            ProgrammesChaine programme = RetrouverProgrammesChaine(chaine);
            if (programme == null)
                return null;

            // recherche à partir d'une position
            foreach (KeyValuePair<DateTime, TVShow> item in programme.Emissions)
            {
                if (aPartirDe.CompareTo(item.Value.End)<0)
                {
                    if (indexSuivant > 0)
                    {
                        indexSuivant--;
                    }
                    else
                    {
                        return item.Value;                 
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Tests for the same calendar day through day of year and year; time of day is ignored.
        /// </summary>
        private bool MemeJour(DateTime jour, DateTime date)
        {
            // ou date.Date
            return date.DayOfYear == jour.DayOfYear && date.Year == jour.Year;
        }

        /// <summary>
        /// Collects the shows that start or end on the day of jour, so a show running over midnight
        /// appears on both days. Because shows are in start order, the first non-matching show
        /// after a match ends the search. An unknown channel gives an empty list, and a missing
        /// schedule gives null.
        /// </summary>
        public List<TVShow> FindTVShows(string idChaine, DateTime jour)
        {
            ProgrammesChaine programmes = RetrouverProgrammesChaine(idChaine);
            if (programmes == null)
                return null;

            List<TVShow> resultats = new List<TVShow>();

            bool commenceAvoirResultat = false;

            // recherche à partir d'une position
            foreach (KeyValuePair<DateTime, TVShow> item in programmes.Emissions)
            {
                if (MemeJour(item.Value.Start, jour) || MemeJour(item.Value.End, jour))
                {
                    commenceAvoirResultat = true;

                    resultats.Add(item.Value);
                }
                else if (commenceAvoirResultat)
                    return resultats;
            }

            return resultats;
        }

        /// <summary>
        /// Returns the distinct categories across all channels, in the order first met, or an empty
        /// array when nothing is loaded.
        /// </summary>
        public string[] GetAvailableCategories()
        {
            List<string> categoriesList = new List<string>();

            if (m_ProgrammesChaine != null)
            {
                foreach (ProgrammesChaine programmes in m_ProgrammesChaine)
                {
                    foreach (KeyValuePair<DateTime, TVShow> item in programmes.Emissions)
                    {
                        if (!categoriesList.Contains(item.Value.Category))
                            categoriesList.Add(item.Value.Category);
                    }
                }
            }

            return categoriesList.ToArray();
        }
        #endregion

        #region Telecharger une nouvelle fois le fichier XMLTV ?

        /// <summary>
        /// Set by StartGrabbing and cleared in DemarrerAcquisition's finally block; non-null means
        /// a grab is in progress.
        /// </summary>
        private Thread m_ThreadAcquisition;
        /// <summary>
        /// Delay in milliseconds before the grab starts; 0 means no wait.
        /// </summary>
        private int m_AttendreAvantDemarrage;
        /// <summary>
        /// True for a user-requested refresh, which skips the test on the existing file's age.
        /// </summary>
        private bool m_forcerAcquisition;

        /// <summary>
        /// Télécharge un fichier XMLTV depuis le net et le copie dans le dossier de l'application en tâche de fond. 
        /// </summary>
        private void DemarrerAcquisition()
        {
            bool ChargementEchoue = false;
            bool ChargementNecessaire = false;
            bool AcquisitionAnnulee = false;

            m_ArreterAcquisition = false;

            try
            {
                if (TVShowsStartingGrab != null)
                    TVShowsStartingGrab();

                if (m_AttendreAvantDemarrage != 0)
                {
                    // Integer division shows whole seconds, so 1500 ms is announced as 1.
                    String messageAttente = ((int)(m_AttendreAvantDemarrage / 1000)).ToString();
                    LogManager.Message(LogManager.MessageLevel.Information, string.Format(Messages.GrabbingStartsXSec, messageAttente), this);
                }
                // attendre n secondes avant de télécharger nouvelle version du programme TV
                int totalSleep = 0;
                // Sleeps in one-second steps so a stop is noticed within a second, and the total
                // rounds up: 1500 ms waits two steps, 2000 ms in all. A stop here returns through
                // the finally block, which reports GrabbingCanceled.
                while (totalSleep < m_AttendreAvantDemarrage)
                {
                    System.Threading.Thread.Sleep(1000);
                    totalSleep += 1000;

                    if (m_ArreterAcquisition)
                    {
                        AcquisitionAnnulee = true;
                        return;
                    }
                }

                LogManager.Message(LogManager.MessageLevel.Information, Messages.StartingGrab, this);

                if (m_forcerAcquisition)
                {
                    ChargementNecessaire = true; // l'utilisateur a cliqué sur refresh
                }
                else
                {
                    // automatique
                    bool existe_xmltv = File.Exists(Configuration.Configuration.Instance.XMLTVPath);
                    if (existe_xmltv)
                    {
                        FileInfo info = new FileInfo(Configuration.Configuration.Instance.XMLTVPath);
                        // Age is measured from the file's last write time, which
                        // TelechargerFichierXMLTVPreCharge sets to now after a download. For
                        // example, with a limit of 2 days, a file written 2.5 days ago is fetched
                        // again and one written 1.9 days ago is kept.
                        double nbJours = DateTime.Now.Subtract(info.LastWriteTime).TotalDays;
                        if (nbJours > Configuration.Configuration.Instance.NumberOfDayBeforeXMLTVIsOld)
                        {
                            ChargementNecessaire = true;
                        }
                    }
                    else
                    {
                        ChargementNecessaire = true; // aucun programme tv
                    }
                }

                if (ChargementNecessaire)
                {
                    // Both fetch paths report a cancel through their out parameter, which the
                    // finally block tests first.
                    if (!Configuration.Configuration.Instance.UseExternalGrabber)
                    {
                        ChargementEchoue = !TelechargerFichierXMLTVPreCharge(out AcquisitionAnnulee);
                    }
                    else
                    {
                        ChargementEchoue = !TelechargerFichierXMLTVAvecExeXMLTV(out AcquisitionAnnulee);
                    }
                }
            }
            catch (Exception ex)
            {
                // Given the order of the tests in the finally block, this is reported as a failure
                // only when ChargementNecessaire had already been set.
                ChargementEchoue = true;
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.FatalErrorDuringGarb, ex, this);
            }
            finally
            {
                // Clearing the thread lets StartGrabbing run again, and marking the schedule stale
                // makes the next LoadTVShows reparse the file, whatever the outcome.
                m_ThreadAcquisition = null;
                m_ProgrammeTVInvalide = true;

                if (TVShowsGrabbed != null)
                {
                    // End states are tested in this order: canceled, then not required, then
                    // failed, then successful. Nothing is logged here when no handler is attached
                    // to TVShowsGrabbed.
                    if (AcquisitionAnnulee)
                    {
                        LogManager.Message(LogManager.MessageLevel.Avertissement, Messages.GrabbingCanceled, this);
                        TVShowsGrabbed(GrabbingEndState.GrabbingCanceled);
                    }
                    else if (!ChargementNecessaire)
                    {
                        LogManager.Message(LogManager.MessageLevel.Information, Messages.GrabbingNotRequiered, this);
                        TVShowsGrabbed(GrabbingEndState.GrabbingNotRequiered);
                    }
                    else if (ChargementEchoue)
                    {
                        LogManager.Message(LogManager.MessageLevel.Erreur, Messages.GrabbingFailed, this);
                        TVShowsGrabbed(GrabbingEndState.GrabbingFailed);
                    }
                    else
                    {
                        LogManager.Message(LogManager.MessageLevel.Information, Messages.GrabbingSuccessful, this);
                        TVShowsGrabbed(GrabbingEndState.GrabbingSuccessful);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the embedded tv_grab_fr.conf resource into .xmltv, relative to the current
        /// directory. FileMode.CreateNew throws if the file already exists, so the caller checks
        /// first; ReadWriteStream already closes both streams.
        /// </summary>
        private void CreerFichierConfXMLTV()
        {
            if (!Directory.Exists(".xmltv")) Directory.CreateDirectory(".xmltv");
            FileStream writeStream = new FileStream(".xmltv\\tv_grab_fr.conf", FileMode.CreateNew);

            try
            {
                using (Stream readStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("FreeMultiPosteTV.TVShows.tv_grab_fr.conf"))
                {
                    ReadWriteStream(readStream, writeStream);
                }
            }
            finally
            {
                writeStream.Close();
            }
        }

        #region annuler le grabbing
        /// <summary>
        /// Stop flag set by StopGrabbing and polled by every grab loop and callback.
        /// </summary>
        private bool m_ArreterAcquisition;
        #endregion

        /// <summary>
        /// Exécuter XMLTV.exe pour télécharger fichier XMLTV, le traiter et le copier dans le dossier de l'application.
        /// </summary>
        private bool TelechargerFichierXMLTVAvecExeXMLTV(out bool acquisitionAnnulee)
        {
            acquisitionAnnulee = false;
            
            // création d'un fichier configuration si nécessaire
            try
            {
                // If the config file can't be created, the grab stops before the process starts.
                if (!File.Exists(".xmltv\\tv_grab_fr.conf"))
                    CreerFichierConfXMLTV();
            }
            catch (Exception exWebPage)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, Messages.CannotExecuteXMLTV_EXE, exWebPage, this);
                return false;
            }

            // GetTempFileName creates an empty file, so File.Exists below holds even if the
            // grabber writes nothing; the verification then rejects the empty file.
            string outputFile = Path.GetTempFileName();
            Process xmltvExe;

            try
            {
                try
                {
                    // création des paramètres de conversion XMLTV.exe
                    ProcessStartInfo executablePath = new ProcessStartInfo();
                    executablePath.FileName = Configuration.Configuration.Instance.ExternalGrabberExePath;
                    // The process runs in the application's folder rather than the current
                    // directory.
                    executablePath.WorkingDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    executablePath.Arguments = Configuration.Configuration.Instance.ExternalGrabberCommandLineArgs + " --output \"" + Path.GetFullPath(outputFile) + "\"";
                    executablePath.UseShellExecute = false; // true si besoin L'Shell' pour gerer le redirect comme par ex css = shell:startup\slimserver.lnk
                    // Standard error is redirected because progress is read from it, and
                    // redirection requires UseShellExecute to be false.
                    executablePath.RedirectStandardError = true;
                    executablePath.WindowStyle = ProcessWindowStyle.Hidden;
                    executablePath.CreateNoWindow = true;
                    // infos: http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfSystemDiagnosticsProcessStartInfoClassWindowStyleTopic.asp

                    xmltvExe = new Process();
                    xmltvExe.StartInfo = executablePath;

                    // attendre la fin de l'exe
                    LogManager.Message(LogManager.MessageLevel.Information, Messages.GrabbingWithXMLTV_EXE, this);
                    // If Start returns false, reading xmltvExe.ExitCode below throws, and that
                    // catch returns false.
                    if (xmltvExe.Start())
                    {
                        // Standard error is read one byte at a time asynchronously, and
                        // OnDataReceived starts the next read after each byte; nbDiese is reset
                        // for this run.
                        byte[] outputOfStdError = new byte[1];
                        nbDiese = 0;
                        processStandardError = xmltvExe.StandardError;
                        xmltvExe.StandardError.BaseStream.BeginRead(outputOfStdError, 0, 1,
                            new AsyncCallback(OnDataReceived), outputOfStdError);

                        // Waits in 500 ms slices so a stop request is seen within half a second.
                        while (!xmltvExe.WaitForExit(500))
                        {
                            if (m_ArreterAcquisition)
                            {
                                xmltvExe.StandardError.DiscardBufferedData();
                                // On stop, the process is asked to close its main window and is
                                // killed if it is still running; the run counts as canceled either
                                // way.
                                xmltvExe.CloseMainWindow();

                                // si la fermeture est impossible, alors kill
                                if (!xmltvExe.HasExited)
                                {
                                    xmltvExe.Kill();
                                    acquisitionAnnulee = true;
                                }

                                acquisitionAnnulee = true;
                                return false;
                            }
                        }

                        xmltvExe.StandardError.DiscardBufferedData();
                    }
                }
                catch (Exception exStart)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, Messages.GrabbingFailedWithXMLTV_EXE, exStart, this);
                    return false;
                }

                // vérification de la process
                try
                {
                    // Only exit code 0 with an output file counts as success. Any other exit code
                    // becomes an exception carrying the code, which the catch below logs.
                    if (xmltvExe.ExitCode == 0 && File.Exists(outputFile))
                    {
                        // Vérification contrôle qualité XMLTV
                        if (!VerificationDuXMLTVTelecharge(outputFile))
                        {
                            return false; // la vérification du fichier téléchargé a échoué
                        }

                        // The old file is deleted first because File.Move fails when the
                        // destination exists.
                        if (File.Exists(Configuration.Configuration.Instance.XMLTVPath))
                            File.Delete(Configuration.Configuration.Instance.XMLTVPath); // suppression d'un backup
                        File.Move(outputFile, Configuration.Configuration.Instance.XMLTVPath); // renommer le OUTPUTFILE en xmltv.xml
                    }
                    else
                    {
                        throw new ApplicationException(string.Format(Messages.XMLTV_EXE_Failed, xmltvExe.ExitCode.ToString()));
                    }
                }
                catch (Exception exExit)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, Messages.ErrorWhileGrabbingWithXMLTV_EXE, exExit, this);
                    return false;
                }
            }
            finally
            {
                // retirer le fichier temporaire
                try
                {
                    // After a successful move the temporary path no longer exists; File.Delete
                    // does not throw for a missing file, and any other error is ignored.
                    File.Delete(outputFile);
                }
                catch { }
            }

            return true;
        }

        #region XMLTV.exe -> gérer la sortie d'erreur standard
        /// <summary>
        /// State for OnDataReceived: the count of '#' bytes seen and the reader of the current
        /// process, both set again each time a process starts.
        /// </summary>
        int nbDiese = 0;
        StreamReader processStandardError;

        /// <summary>
        /// Callback for the asynchronous read. EndRead returns 0 at end of stream, which ends the
        /// chain, and a stop request ends it too. Each '#' byte raises TVShowsGrabbing with twice
        /// the running count, so the 30th '#' reports 60; other bytes are ignored. It may run on a
        /// different thread from the grab loop.
        /// </summary>
        private void OnDataReceived(IAsyncResult ar)
        {
            int nbLus = processStandardError.BaseStream.EndRead(ar);
            if (nbLus > 0 && !m_ArreterAcquisition)
            {
                byte[] outputOfStdError = (byte[])ar.AsyncState;

                if (outputOfStdError[0] == '#')
                {
                    nbDiese++;

                    if (TVShowsGrabbing != null)
                    {
                        TVShowsGrabbing(nbDiese * 2);
                    }
                }

                processStandardError.BaseStream.BeginRead(outputOfStdError, 0, 1,
                        new AsyncCallback(OnDataReceived), outputOfStdError);
            }
        }
        #endregion

        /// <summary>
        /// Télécharger un fichier XMLTV depuis le net et le copier dans le dossier de l’application.
        /// </summary>
        private bool TelechargerFichierXMLTVPreCharge(out bool acquisitionAnnulee)
        {
            acquisitionAnnulee = false;
            
            string tempNomSource = string.Empty;
            string[] sourcesXMLTV;

            // Personal sources take precedence. Otherwise the list fetched by
            // ChercherSurSiteFMPTVAdresses is used and saved as the new defaults, and the saved
            // defaults are used when that fetch fails.
            if (Configuration.Configuration.Instance.UserPersonalXMLTVSources)
            { // utilisateur: mes sources à moi maintenant !
                sourcesXMLTV = Configuration.Configuration.Instance.PersonalXMLTVSources;
            }
            else
            {
                sourcesXMLTV = ChercherSurSiteFMPTVAdresses();
                if (sourcesXMLTV != null)
                {
                    Configuration.Configuration.Instance.DefaultXMLTVSources = sourcesXMLTV;
                }
                else
                {
                    // par défaut ( en cas de souci de connection au site FMPTV )
                    sourcesXMLTV = Configuration.Configuration.Instance.DefaultXMLTVSources;
                    LogManager.Message(LogManager.MessageLevel.Avertissement, Messages.CannotDownloadXMLTVSources, this);
                }
            }

            WebClient wcClient = new WebClient();

            // Completion and progress come back through these handlers: WC_DownloadFileCompleted
            // sets m_TelechargementEchoue, which the loop reads once the client is no longer busy.
            wcClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WC_DownloadFileCompleted);
            wcClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WC_DownloadProgressChanged);

            // Sources are indexed as Length minus the remaining count: with 3 sources, remaining
            // counts of 3, 2 and 1 give indexes 0, 1 and 2.
            int nombreDeSourcesRestantes = sourcesXMLTV.Length;
            // Starts as failed so that the loop runs. Only a download that completes without error
            // or cancel clears it, and any later check can set it again.
            m_TelechargementEchoue = true;
            // One temporary download target is reused for every source and deleted in the finally
            // block.
            string nomLocal = Path.GetTempFileName();

            try
            {
                while (nombreDeSourcesRestantes > 0 && m_TelechargementEchoue)
                {
                    try
                    {
                        m_TelechargementEchoueException = null;
                        tempNomSource = sourcesXMLTV[sourcesXMLTV.Length - nombreDeSourcesRestantes];

                        #region Vérification de la source - Si elle se termine par un / alors partir a la recherche du fichier zip
                        // A source ending in "/" is treated as a page listing archives: the page
                        // is searched, ignoring case, for "epg-" or else for "comple", and the
                        // link around that match is taken.
                        if (tempNomSource.EndsWith("/"))
                        {
                            string sourcePage = UsefulMethods.GetWebPage(tempNomSource);

                            int test = sourcePage.IndexOf("epg-", StringComparison.CurrentCultureIgnoreCase);
                            if (test == -1) {
                                test = sourcePage.IndexOf("comple", StringComparison.CurrentCultureIgnoreCase);
                            }

                            if (test != -1)
                            {
                                // Searches backwards from the match for the "=" of the attribute,
                                // skips it and any opening quote, then cuts up to and including
                                // the next ".zip". For example, a page holding href="epg-x.zip"
                                // turns the source into the source followed by epg-x.zip. When
                                // there is no match, tempNomSource is left empty.
                                int deb_href = sourcePage.LastIndexOf("=", test, test - 1, StringComparison.CurrentCultureIgnoreCase);
                                if (deb_href != -1)
                                {
                                    deb_href++; // virer le =
                                    if (sourcePage[deb_href] == '"' || sourcePage[deb_href] == '\'')
                                        deb_href++; // et le guillemet ouvrant

                                    int end_zip = sourcePage.IndexOf(".zip", deb_href, StringComparison.CurrentCultureIgnoreCase);
                                    if (end_zip != -1)
                                    {
                                        // 4 = taille de .zip
                                        tempNomSource = tempNomSource + sourcePage.Substring(deb_href, (end_zip - deb_href) + 4);
                                    }
                                    else
                                    {
                                        tempNomSource = string.Empty;
                                    }
                                }
                                else
                                {
                                    tempNomSource = string.Empty;
                                }
                            }
                            else
                            {
                                tempNomSource = string.Empty;
                            }
                        }
                        #endregion

                        // An empty source, whether no link was found or the list entry was empty,
                        // downloads nothing. m_TelechargementEchoue is still true, so the source
                        // is logged as failed and the next one is tried.
                        if (tempNomSource != string.Empty)
                        {
                            LogManager.Message(LogManager.MessageLevel.Information, string.Format(Messages.GrabbingFrom, tempNomSource), this);
                            // hop on l'envoi
                            wcClient.DownloadFileAsync(new Uri(tempNomSource), nomLocal);

                            // While (waiting) transmission PB.PROGRESSION = wcClient.DownloadProgressChanged
                            while (wcClient.IsBusy)
                            {
                                System.Threading.Thread.Sleep(1000);

                                // Test si annulation demandée
                                if (m_ArreterAcquisition)
                                {
                                    acquisitionAnnulee = true;
                                    wcClient.CancelAsync();
                                    return false;
                                }
                            }
                        }

                        if (!m_TelechargementEchoue)
                        {
                            // vérifier si c'est une archive zip ou rar - si oui alors l'extraire
                            string dest = Path.GetTempFileName();

                            // The archive type is chosen from the source's extension only, not
                            // from the downloaded bytes.
                            bool tempArchiveZip = tempNomSource.EndsWith(".zip", StringComparison.CurrentCultureIgnoreCase);
                            bool tempArchiveRar = tempNomSource.EndsWith(".rar", StringComparison.CurrentCultureIgnoreCase);
                            if (tempArchiveZip || tempArchiveRar)
                            {
                                // If the archive holds no .xml file, dest stays empty and the
                                // verification below fails as well.
                                if (!Dezipper(tempArchiveRar, nomLocal, dest))
                                {
                                    LogManager.Message(LogManager.MessageLevel.Avertissement, string.Format(Messages.GabbedArchiveDoesnotContainsXMLTV, tempNomSource), this);
                                    m_TelechargementEchoue = true;
                                }
                            }
                            else
                            {
                                File.Delete(dest);
                                File.Move(nomLocal, dest);
                            }

                            // vérifier le plus vite possible !
                            // Verification du fichier tmp - Si Probleme alors Source en Erreur
                            if (!VerificationDuXMLTVTelecharge(dest))
                            {
                                m_TelechargementEchoue = true;
                            }
                            else
                            {
                                if (File.Exists(Configuration.Configuration.Instance.XMLTVPath))
                                    File.Delete(Configuration.Configuration.Instance.XMLTVPath); // suppression d'un backup
                                try
                                {
                                    File.Move(dest, Configuration.Configuration.Instance.XMLTVPath); // renommer le temp en xmltv.xml
                                }
                                catch
                                {
                                    // If the move fails, it is retried once after 500 ms unless
                                    // the target exists by then; a second failure throws into the
                                    // per-source catch.
                                    System.Threading.Thread.Sleep(500);
                                    if (!File.Exists(Configuration.Configuration.Instance.XMLTVPath))
                                        File.Move(dest, Configuration.Configuration.Instance.XMLTVPath);
                                }

                                // date de l'acquisition maintenant;
                                try
                                {
                                // Stamping the write time as now makes DemarrerAcquisition's age
                                // test count from this acquisition; a failure here is ignored.
                                FileInfo obj = new FileInfo(Configuration.Configuration.Instance.XMLTVPath);
                                obj.LastWriteTime = DateTime.Now;
                                }
                                catch
                                { }
                            }
                        }
                        else
                        {
                            // impossible
                            LogManager.Message(LogManager.MessageLevel.Avertissement, string.Format(Messages.ErrorGrabFrom, tempNomSource), m_TelechargementEchoueException, this);
                        }
                    }
                    catch(Exception exNet)
                    {
                        // Erreur source pas OK, passer a la suivante
                        LogManager.Message(LogManager.MessageLevel.Avertissement, string.Format(Messages.CannotGrabFrom, tempNomSource), exNet, this);

                        // Any exception for one source, such as a bad URI, an unreachable page or
                        // an archive error, marks that source as failed and moves on to the next.
                        m_TelechargementEchoue = true;
                    }

                    nombreDeSourcesRestantes--;
                    // Checked after each source, so a stop between sources takes effect without
                    // starting the next one.
                    if (m_ArreterAcquisition)
                    {
                        acquisitionAnnulee = true;
                        return false;
                    }
                }
            }
            finally
            {
                try
                {
                    // nomLocal may already have been moved away; File.Delete ignores a missing
                    // file, and other errors are swallowed.
                    File.Delete(nomLocal);
                }
                catch { }
            }

            if (m_TelechargementEchoue)
            {
                // avertissement: aucune source valable
                LogManager.Message(LogManager.MessageLevel.Avertissement, Messages.NoValideXMLTVFound, this);
            }

            // Reflects only the last source tried, since the loop stops at the first success.
            return !m_TelechargementEchoue;
        }

        /// <summary>
        /// Parses the candidate with the same code as a normal load and accepts it only when it
        /// parses and has at least one kept show that has not ended. The parse also passes unseen
        /// channel names to ChannelsNamesManager.AddIDChaine, even for a file that is then
        /// rejected; the parsed list itself is discarded.
        /// </summary>
        private bool VerificationDuXMLTVTelecharge(string nomTmp)
        {
            LogManager.Message(LogManager.MessageLevel.Information, Messages.VerifyXMLTV, this);

            bool programmeTVTropView = false;
            System.Collections.Generic.List<ProgrammesChaine> programmesChaine = ChargerFichierXMLTV(nomTmp, out programmeTVTropView);
            if (programmesChaine == null)
                return false;

            if (programmeTVTropView)
            {
                return false;
            }

            LogManager.Message(LogManager.MessageLevel.Information, Messages.XMLTVOK, this);
            return true;
        }
        #endregion

        #region Recherche de nouvelles sources - Ajour sources XMLTV

        /// <summary>
        /// Fetches the configured address and splits its text on ';' into source addresses, keeping
        /// empty pieces, so "a;b;" gives three entries with the last one empty. Any exception
        /// returns null, and the caller then falls back to the saved defaults.
        /// </summary>
        private string[] ChercherSurSiteFMPTVAdresses()
        {
            string texte; // sources récupérées du site
            try
            {
                texte = UsefulMethods.GetWebPage(Configuration.Configuration.Instance.DefaultXMLTVSourcesAddress);

                return texte.Split(';');
            }
            catch
            {
            }

            return null;
        }
        #endregion

        #region dezipper une archive
        /// <summary>
        /// Extracts into dest the first file entry whose name ends in .xml, in any case, and
        /// returns true; returns false when the archive has no such entry. The finally blocks close
        /// the archive in both branches.
        /// </summary>
        private bool Dezipper(bool archiveRar, string nomLocal, string dest)
        {
            if (archiveRar)
            {
                Unrar unRar = new Unrar();

                unRar.Open(nomLocal, Unrar.OpenMode.Extract);
                try
                {
                    while (unRar.ReadHeader())
                    {
                        // Entries that don't match are skipped so the reader moves on to the next
                        // header.
                        if (unRar.CurrentFile.FileName.EndsWith(".xml", StringComparison.CurrentCultureIgnoreCase) && !unRar.CurrentFile.IsDirectory)
                        {
                            unRar.Extract(dest);
                            return true;
                        }
                        else
                        {
                            unRar.Skip();
                        }
                    }
                }
                finally
                {
                    unRar.Close();
                }
            }
            else
            {
                // ZipInputStream reads entries in sequence; after GetNextEntry, reading from the
                // stream gives only that entry's data until Read returns 0.
                ICSharpCode.SharpZipLib.Zip.ZipInputStream zis = new ZipInputStream(File.OpenRead(nomLocal));

                ZipEntry packageEntry;
                try
                {
                    while ((packageEntry = zis.GetNextEntry()) != null)
                    {
                        if (packageEntry.Name.EndsWith(".xml", StringComparison.CurrentCultureIgnoreCase) && packageEntry.IsFile)
                        {
                            Stream inputstream = zis;
                            byte[] buffer = new byte[4096];
                            // FileMode.Create truncates dest, which already exists as an empty
                            // temporary file.
                            using (FileStream outputstream = File.Open(dest, FileMode.Create))
                            {
                                int length;
                                while ((length = inputstream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    outputstream.Write(buffer, 0, length);
                                }
                            }

                            return true;
                        }
                    }
                }
                finally
                {
                    zis.Close();
                }
            }

            return false;
        }
        #endregion
        #region Manipulation EVENT

        /// <summary>
        /// Written by WC_DownloadFileCompleted and by the source loop, and read by the loop to
        /// decide whether to try the next source.
        /// </summary>
        private bool m_TelechargementEchoue;
        /// <summary>
        /// Error of the last completed download, logged when a source fails and cleared before each
        /// source.
        /// </summary>
        private Exception m_TelechargementEchoueException;

        /// <summary>
        /// Forwards WebClient's percentage to TVShowsGrabbing unless a stop was requested.
        /// </summary>
        private void WC_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (TVShowsGrabbing != null)
            {
                if (!m_ArreterAcquisition)
                    TVShowsGrabbing(e.ProgressPercentage);
            }
        }

        private void WC_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            m_TelechargementEchoueException = e.Error;
            m_TelechargementEchoue = e.Cancelled || e.Error != null;
        }
        #endregion
        #endregion
        #endregion
    }
}
