/*
 * Collects TV listings in the XMLTV format and answers queries about them. Demarrer starts a
 * background thread that waits an optional delay and checks the configuration and the age of the
 * local XMLTV file. It then fetches a fresh file, either by running an external grabber executable
 * or by downloading a prepared file that may be zipped, and parses it into per-channel lists of
 * emissions sorted by start time. Channel ids in the file are turned into display names and then
 * into the application's channel ids through a relations file. The query methods read the shared
 * list m_ProgrammesChaine, which a reload replaces under a lock, while two events report progress
 * and completion and Arreter sets a flag that the waiting loops poll.
 */
#region Entêtes using
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.ComponentModel;
using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.Utils;
using OrganicBit.Zip;
#endregion

namespace FreeMultiPosteTV.ProgrammeTV
{
    /// <summary>
    /// One instance runs at most one acquisition thread at a time; m_ProgrammesChaine stays null
    /// until the first parse that completes, and the query methods treat that null as "nothing
    /// loaded yet".
    /// </summary>
    public class CollecteurProgrammesTV_XMLTV : ICollecteurProgrammesTV
    {
        #region Evenements
        /// <summary>
        /// Backing delegate for AvancementAcquisition, called with a percentage from the
        /// acquisition thread or from download callbacks, not from the thread that called Demarrer.
        /// </summary>
        private event EvenementAvancementAcquisition m_AvancementAcquisition;
        #region AvancementAcquisition
        public event EvenementAvancementAcquisition AvancementAcquisition 
        {
            // Adding and removing lock the instance so handlers subscribed from several threads
            // are not lost; raising the event reads the field without taking that lock.
            add { lock (this) { m_AvancementAcquisition += value; } }
            remove { lock (this) { m_AvancementAcquisition -= value; } }
        }
        #endregion
        /// <summary>
        /// Raised at the end of each run with the value of m_TelechargementEchoue, which is true
        /// when the last pre-charged download failed or was cancelled.
        /// </summary>
        private event EvenementAcquisitionTerminee m_AcquisitionTerminee;
        #region AcquisitionTerminee
        public event EvenementAcquisitionTerminee AcquisitionTerminee
        {
            add { lock (this) { m_AcquisitionTerminee += value; } }
            remove { lock (this) { m_AcquisitionTerminee -= value; } }
        }
        #endregion
        #endregion
        #region ProgrammesChaine
        /// <summary>
        /// Emissions of one channel keyed by start time, so iteration is chronological and two
        /// emissions starting at the same minute cannot both be stored.
        /// </summary>
        private class ProgrammesChaine
        {
            #region Membres
            public string IdChaine;
            public SortedList<DateTime, ProgrammeTVEmission> Emissions = new SortedList<DateTime, ProgrammeTVEmission>();
            #endregion
        }
        /// <summary>
        /// The search is linear and case-insensitive; when nothing matches, an empty entry is
        /// appended and returned, so this overload never returns null and the parser always gets a
        /// bucket to fill.
        /// </summary>
        private ProgrammesChaine RetrouverProgrammesChaine(List<ProgrammesChaine> programmesChaine, string idChaine)
        {
            foreach (ProgrammesChaine progs in programmesChaine)
                if (string.Compare(progs.IdChaine, idChaine, true) == 0)
                    return progs;
            ProgrammesChaine progschaine = new ProgrammesChaine();
            progschaine.IdChaine = idChaine;
            programmesChaine.Add(progschaine);
            return progschaine;
        }
        /// <summary>
        /// Returns null only before anything has been loaded; otherwise it goes through the adding
        /// overload, so asking about an unknown channel adds an empty entry to the live list and
        /// the query then finds no emission in it.
        /// </summary>
        private ProgrammesChaine RetrouverProgrammesChaine(string idChaine)
        {
            if (m_ProgrammesChaine == null)
                return null;

            // The lock object is whichever list the field holds at this moment;
            // ChargerFichierXMLTV locks the same object when it swaps in a new list.
            lock(m_ProgrammesChaine)
                return RetrouverProgrammesChaine(m_ProgrammesChaine, idChaine);
        }
        #endregion

        #region Configuration
        private ConfigurationAcquisitionProgrammes m_Configuration;
        public ConfigurationAcquisitionProgrammes Configuration
        {
            get { return m_Configuration; }
            // Setting a configuration creates its cache folder at once, so later downloads and
            // ViderCache can rely on the folder existing.
            set 
            {
                m_Configuration = value;
                if(m_Configuration != null)
                    if (!Directory.Exists(m_Configuration.DossierCache))
                        Directory.CreateDirectory(m_Configuration.DossierCache);
            }
        }
        #endregion

        #region Membres
        /// <summary>
        /// Set by Arreter and cleared at the start of each run; polled every 200 ms during the
        /// initial wait and every second while the grabber runs or a download is busy.
        /// </summary>
        private bool m_ArreterAcquisition;
        /// <summary>
        /// Non-null while a run is in progress; this reference is what stops a second run from
        /// starting and stops ViderCache from deleting files during a run.
        /// </summary>
        private Thread m_ThreadAcquisition;
        /// <summary>
        /// Delay in milliseconds before a run touches the disk or the network, used up in steps of
        /// 200 ms.
        /// </summary>
        private int m_AttendreAvantDemarrage;
        /// <summary>
        /// Result of the last parse, replaced as a whole by ChargerFichierXMLTV rather than
        /// refilled in place.
        /// </summary>
        private List<ProgrammesChaine> m_ProgrammesChaine;
        #endregion

        #region Constructeur
        public CollecteurProgrammesTV_XMLTV()
        {
            m_AttendreAvantDemarrage = 0;
            m_ThreadAcquisition = null;
        }
        #endregion

        #region ICollecteurProgrammesTV
        #region AcquisitionEstTerminee
        /// <summary>
        /// True before the first start and again once the thread's finally block has cleared the
        /// reference.
        /// </summary>
        public bool AcquisitionEstTerminee
        {
            get { return m_ThreadAcquisition == null; }
        }
        #endregion
        #region RecupererEmissionActuelle
        /// <summary>
        /// Passes index 0 with the current time, which yields the first emission not yet finished:
        /// the one on air, or the next one if nothing is on air.
        /// </summary>
        public ProgrammeTVEmission RecupererEmissionActuelle(ChainesChaine chaine, out bool aucunrogramme)
        {
            return RecupererEmission(chaine, DateTime.Now, 0, out aucunrogramme);
        }
        #endregion
        #region RecupererEmissionSuivante
        public ProgrammeTVEmission RecupererEmissionSuivante(ChainesChaine chaine,  out bool aucunrogramme)
        {
            return RecupererEmission(chaine, DateTime.Now, 1, out aucunrogramme);
        }
        #endregion
        #region RecupererEmission
        /// <summary>
        /// Walks the channel's emissions in start order, skips every one already finished at
        /// aPartirDe, then skips indexSuivant more and returns the next. Example: at 20:30 with
        /// emissions 20:00–21:00, 21:00–22:00 and 22:00–23:00, index 0 gives the 20:00 emission and
        /// index 1 the 21:00 one. The out flag is true when a channel entry exists but no emission
        /// qualifies; a null result with the flag false means nothing has been loaded yet.
        /// </summary>
        public ProgrammeTVEmission RecupererEmission(ChainesChaine chaine, DateTime aPartirDe, int indexSuivant, out bool aucunprogramme)
        {
            ProgrammesChaine progschaine = RetrouverProgrammesChaine(chaine.Id);
            if (progschaine == null)
            {
                aucunprogramme = false;
                return null;
            }

            foreach (KeyValuePair<DateTime, ProgrammeTVEmission> em in progschaine.Emissions)
            {
                // Strictly before the end: at exactly 21:00 the 20:00–21:00 emission counts as
                // finished.
                if (aPartirDe.CompareTo(em.Value.Fin) < 0)
                {
                    if (indexSuivant > 0)
                        indexSuivant--;
                    else
                    {
                        aucunprogramme = false;
                        return em.Value;
                    }
                }
            }
            aucunprogramme = true;
            
            return null;
        }
        #endregion

        /// <summary>
        /// Same calendar day by year and day of year; the time of day and the DateTime kind play no
        /// part.
        /// </summary>
        bool MemeJour(DateTime jour, DateTime date)
        {
            return date.DayOfYear == jour.DayOfYear && date.Year == jour.Year;
        }

        /// <summary>
        /// Returns the emissions that start or end on the given day, so one running from 23:30 to
        /// 01:00 appears in the lists of both days. Because emissions are in start order, the scan
        /// stops at the first miss after a match. An emission that starts before the day and ends
        /// after it matches neither test and is left out.
        /// </summary>
        public List<ProgrammeTVEmission> RecupererProgrammes(string idChaine, DateTime jour, out bool aucunProgramme)
        {
            ProgrammesChaine progschaine = RetrouverProgrammesChaine(idChaine);
            aucunProgramme = false;
            if (progschaine == null)
            {
                aucunProgramme = false;
                return null;
            }
            // From here on, aucunProgramme stays true until an emission is added to the list.
            aucunProgramme = true;
            List<ProgrammeTVEmission> liste = new List<ProgrammeTVEmission>();
            // Becomes true at the first match, after which the next emission that does not match
            // ends the scan early.
            bool premier = false;
            foreach (KeyValuePair<DateTime, ProgrammeTVEmission> em in progschaine.Emissions)
            {
                if (MemeJour(em.Value.Début, jour) || MemeJour(em.Value.Fin, jour))
                {
                    premier = true;
                    aucunProgramme = false;
                    liste.Add(em.Value);
                }
                else if (premier)
                    return liste;
            }
            return liste;
        }

        #region ChercherRelation
        /// <summary>
        /// Returns the first relation whose XMLTV id list contains idChaine, compared
        /// case-insensitively; relations with no list are passed over. The value looked up is the
        /// display name that the parser has put in place of the file's channel id, and a null
        /// result makes the parser drop that channel's programmes.
        /// </summary>
        private RelationsXMLTVRelation ChercherRelation(RelationsXMLTV src, string idChaine)
        {
            foreach (RelationsXMLTVRelation re in src.Relation)
            {
                if (re.IdXMLTV != null)
                {
                    foreach (string idChXMLTV in re.IdXMLTV)
                    {
                        if (string.Compare(idChXMLTV, idChaine, true) == 0)
                        {
                            return re;
                        }
                    }
                }
            }
            return null;
        }
        #endregion
        #region ChargerRelations
        /// <summary>
        /// Reads the channel mapping file named in the configuration, first creating it from the
        /// embedded default resource when it does not exist. Any failure shows a warning box and
        /// returns null, and ChargerFichierXMLTV then returns without touching the loaded data.
        /// </summary>
        private RelationsXMLTV ChargerRelations()
        {
            RelationsXMLTV relations = null;
            string lFichier = m_Configuration.XMLTV.FichierRelationChaineProgrammeTV;
            FileStream f = null;
            try
            {
                //Créer le fichier s'il n'existe pas
                if (!File.Exists(lFichier))
                {
                    f = new FileStream(lFichier, FileMode.CreateNew);
                    try
                    {
                        // Manifest resource names are the default namespace followed by the folder
                        // path, so this string must follow the resource file if it moves.
                        Stream relDefaut = Assembly.GetExecutingAssembly().GetManifestResourceStream("FreeMultiPosteTV.ConfigDefaut.RelationChaineProgrammeXMLTV.xml");
                        // ReadWriteStream closes both streams itself, so the Close calls that
                        // follow act on streams that are already closed.
                        ReadWriteStream(relDefaut, f);
                        relDefaut.Close();
                    }
                    finally
                    {
                        f.Close();
                    }
                }

                //Ouvrir le fichier
                f = new FileStream(lFichier, FileMode.Open);
                try
                {
                    // XmlSerializer maps the file onto RelationsXMLTV; a file that does not match
                    // the type throws and ends in the warning below.
                    XmlSerializer serial = new XmlSerializer(typeof(RelationsXMLTV));
                    relations = (RelationsXMLTV)serial.Deserialize(f);
                }
                finally
                {
                    f.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Aquisition du programme TV impossible : le fichier de relation Chaine-programmeTV pour XMLTV n'a pu être ouvert\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return relations;
        }
        #endregion

        /// <summary>
        /// Copies in 256-byte chunks until Read returns 0, then closes both streams, so callers
        /// must not use either stream afterwards.
        /// </summary>
        private void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            int Length = 256;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);
            // write the required bytes
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }
            readStream.Close();
            writeStream.Close();
        }

        #region Demarrer
        /// <summary>
        /// Empty body: all setup happens in the Configuration setter and in Demarrer.
        /// </summary>
        void ICollecteurProgrammesTV.Init()
        {            
        }

        /// <summary>
        /// The delay stays stored, so a later start through the parameterless overload waits the
        /// same time again.
        /// </summary>
        public void Demarrer(int sleep)
        {
            m_AttendreAvantDemarrage = sleep;
            this.Demarrer();
        }
        /// <summary>
        /// Returns without effect while a run is active, so repeated calls start no second thread;
        /// the thread is a background one, so it does not keep the process alive at exit.
        /// </summary>
        private void Demarrer()
        {
            if (m_ThreadAcquisition != null)
                return;
            m_ThreadAcquisition = new System.Threading.Thread(new ThreadStart(this.DemarrerAcquisition));
            m_ThreadAcquisition.IsBackground = true;
            m_ThreadAcquisition.Start();
        }
        #endregion
        #region ViderCache
        /// <summary>
        /// Returns false and does nothing while a run is active. Otherwise it deletes the cache
        /// files matching the partial-download pattern and, only when automatic download is on, the
        /// XMLTV file, so the next run downloads again; the data already in memory stays.
        /// </summary>
        public bool ViderCache()
        {
            if (m_ThreadAcquisition != null)
                return false;

            string[] nomFichiers = System.IO.Directory.GetFiles(m_Configuration.DossierCache, "xmlTV_en_telechargement*.xml");
            foreach (string fich in nomFichiers)
                File.Delete(fich);

            if (m_Configuration.XMLTV.TelechargerFichierXMLTVAutomatiquement)
                if (File.Exists(m_Configuration.XMLTV.FichierXMLTV))
                    File.Delete(m_Configuration.XMLTV.FichierXMLTV);

            return true;
        }
        #endregion

        #region DemarrerAcquisition
        /// <summary>
        /// Set to true before the download addresses are tried and to false by the completion
        /// handler on success; the grabber path leaves it unchanged, so the completion event then
        /// reports the previous value.
        /// </summary>
        private bool m_TelechargementEchoue;
        /// <summary>
        /// Thread body. With automatic download on, a present file is loaded if nothing is in
        /// memory and fetched again if it is too old, and an absent file is fetched; with automatic
        /// download off, a present file is loaded only if nothing is in memory. Exceptions are
        /// swallowed, and the finally block clears the thread reference before raising completion,
        /// so a handler can call Demarrer again.
        /// </summary>
        private void DemarrerAcquisition()
        {
            m_ArreterAcquisition = false;
            try
            {
                //Attendre avant d'utiliser les ressources
                int carl = 0;
                while (carl < m_AttendreAvantDemarrage)
                {
                    Thread.Sleep(200);
                    carl += 200;
                    // Returning here still runs the finally block below, which clears the thread
                    // reference and raises the completion event.
                    if (m_ArreterAcquisition)
                    {
                        if (m_AcquisitionTerminee != null)
                        {
                            m_ThreadAcquisition = null;
                            if(!m_ArreterAcquisition)
                                m_AcquisitionTerminee(true);
                        }
                        return;
                    }
                }

                //Faire les traitements
                bool fichierPresent = File.Exists(m_Configuration.XMLTV.FichierXMLTV);
                bool demanderTelechargementFichier = false;

                // The file on disk is loaded before any age check, so listings are available while
                // a newer file downloads.
                if (fichierPresent && m_Configuration.XMLTV.TelechargerFichierXMLTVAutomatiquement)
                {
                    if (m_ProgrammesChaine == null)
                        ChargerFichierXMLTV(m_Configuration.XMLTV.FichierXMLTV);
                    FileInfo fi = new FileInfo(m_Configuration.XMLTV.FichierXMLTV);
                    // Age runs from the file's last write time in fractional days and must exceed
                    // the threshold: with a threshold of 2, a file written three days ago is
                    // fetched again and one written two days ago is not.
                    if ((DateTime.Now.Subtract(fi.LastWriteTime).TotalDays > m_Configuration.XMLTV.NbJourFichierXMLTVConsidereCommeObsolete))
                        demanderTelechargementFichier = true;
                }
                else if (!fichierPresent && m_Configuration.XMLTV.TelechargerFichierXMLTVAutomatiquement)
                    demanderTelechargementFichier = true;

                if (demanderTelechargementFichier)
                {
                    // The fetch replaces the XMLTV file only when it succeeds, so the existence
                    // check below decides whether a reload happens.
                    TelechargerFichierXMLTV();
                    if(File.Exists(m_Configuration.XMLTV.FichierXMLTV))
                        ChargerFichierXMLTV(m_Configuration.XMLTV.FichierXMLTV);
                }
                else if (fichierPresent && m_ProgrammesChaine == null)
                    ChargerFichierXMLTV(m_Configuration.XMLTV.FichierXMLTV);
            }
            catch
            {
            }
            finally
            {
                m_ThreadAcquisition = null;
                if (m_AcquisitionTerminee != null)
                    m_AcquisitionTerminee(m_TelechargementEchoue);
            }
        }
        #endregion
        #region ChargerFichierXMLTV
        /// <summary>
        /// Streams the XMLTV file with XmlReader. Each channel element maps its lowercased id to
        /// its display-name, and each programme element's channel id is replaced by that name and
        /// then resolved through the relations to an application channel id. Programmes whose
        /// channel was not declared by an earlier channel element, or has no relation, are dropped.
        /// Results go into a fresh list that replaces the shared one at the end.
        /// </summary>
        private void ChargerFichierXMLTV(string fichier)
        {
            RelationsXMLTV relations = ChargerRelations();
            if (relations == null)
                return;

            //Ouvrir le fichier XMLTV
            List<ProgrammesChaine> tmp_ProgrammesChaine = new List<ProgrammesChaine>();
            Dictionary<string, string> rename = new Dictionary<string, string>();
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            xmlReaderSettings.IgnoreComments = true;
            xmlReaderSettings.IgnoreWhitespace = true;
            // Files with a DOCTYPE are accepted, and with XmlResolver set to null no external DTD
            // is fetched.
            xmlReaderSettings.ProhibitDtd = false;
            xmlReaderSettings.IgnoreProcessingInstructions = true;
            xmlReaderSettings.ValidationFlags = System.Xml.Schema.XmlSchemaValidationFlags.None;
            xmlReaderSettings.ValidationType = System.Xml.ValidationType.None;
            xmlReaderSettings.XmlResolver = null;

            XmlReader stream = XmlReader.Create(fichier, xmlReaderSettings);
            try
            {
                while (stream.Read())
                {
                    if (stream.NodeType == XmlNodeType.Element)
                    {
                        if (string.Compare(stream.Name, "channel", true) == 0)
                        {
                            string displayName = string.Empty, idCh = string.Empty;
                            // Leaves the reader on the id attribute; the next Read moves on into
                            // the element's content.
                            stream.MoveToFirstAttribute();
                            stream.MoveToAttribute("id");
                            idCh = stream.Value;
                            bool fini = false;
                            while (!fini && stream.Read())
                            {
                                if (stream.NodeType == XmlNodeType.Element)
                                {
                                    if (string.Compare(stream.Name, "display-name", true) == 0)
                                    {
                                        // The Read moves onto the text node, whose Value is the
                                        // name; when several display-name elements are present,
                                        // the last one wins.
                                        stream.Read();
                                        displayName = stream.Value;
                                    }
                                }
                                else if (stream.NodeType == XmlNodeType.EndElement && string.Compare(stream.Name, "channel", true) == 0)
                                {
                                    // A repeated channel id keeps the last display-name read.
                                    rename[idCh.ToLower()] = displayName;
                                    fini = true;
                                }
                            }
                        }
                        else if (string.Compare(stream.Name, "programme", true) == 0)
                        {
                            bool fini = false;
                            string title = string.Empty, description = string.Empty, category = string.Empty, start = string.Empty;
                            string stop = string.Empty, idChaine = string.Empty, subtitle = string.Empty;
                            List<string> acteurs = new List<string>();
                            string directeur = string.Empty;
                            //Selectionner les attributs de programme
                            stream.MoveToFirstAttribute();
                            // The raw XMLTV timestamps are kept as strings and parsed by XMLTVDate
                            // only once the whole programme element has been read.
                            stream.MoveToAttribute("start");
                            start = stream.Value;
                            stream.MoveToAttribute("stop");
                            stop = stream.Value;
                            stream.MoveToAttribute("channel");
                            idChaine = stream.Value;
                            //Traiter les caractéristiques du ProgrammeXMLTV
                            bool renamed = rename.ContainsKey(idChaine.ToLower());
                            if (renamed)
                                idChaine = rename[idChaine.ToLower()];
                            while (!fini && stream.Read())
                            {
                                if (stream.NodeType == XmlNodeType.Element)
                                {
                                    if (0 == string.Compare(stream.Name, "title", true))
                                    {
                                        stream.Read();
                                        // The text following the element start becomes the value;
                                        // when a programme has several title elements, for example
                                        // one per language, the last one read wins, and the same
                                        // holds for category, desc, sub-title and director.
                                        if (stream.NodeType == XmlNodeType.Attribute)
                                            stream.Read();
                                        title = stream.Value;
                                    }
                                    else if (0 == string.Compare(stream.Name, "category", true))
                                    {
                                        stream.Read();
                                        category = stream.Value;
                                    }
                                    else if (0 == string.Compare(stream.Name, "desc", true))
                                    {
                                        stream.Read();
                                        if (stream.NodeType == XmlNodeType.Attribute)
                                            stream.Read();
                                        description = stream.Value;
                                    }
                                    else if (0 == string.Compare(stream.Name, "sub-title", true))
                                    {
                                        stream.Read();
                                        if (stream.NodeType == XmlNodeType.Attribute)
                                            stream.Read();
                                        subtitle = stream.Value;
                                    }
                                    else if (0 == string.Compare(stream.Name, "director", true))
                                    {
                                        stream.Read();
                                        if (stream.NodeType == XmlNodeType.Attribute)
                                            stream.Read();
                                        directeur = stream.Value;
                                    }
                                    else if (0 == string.Compare(stream.Name, "actor", true))
                                    {
                                        stream.Read();
                                        if (stream.NodeType == XmlNodeType.Attribute)
                                            stream.Read();
                                        // Each actor element adds one entry, in document order.
                                        acteurs.Add(stream.Value);
                                    }
                                }
                                else if (stream.NodeType == XmlNodeType.EndElement && string.Compare(stream.Name, "programme", true) == 0)
                                {
                                    RelationsXMLTVRelation relationChaine = ChercherRelation(relations, idChaine);
                                    try
                                    {
                                    // Both conditions are needed: the channel must have been
                                    // declared in the file and its display name must appear in the
                                    // relations.
                                    if (renamed && relationChaine != null)
                                    {
                                        ProgrammeTVEmission emission = new ProgrammeTVEmission();
                                        emission.Catégorie = category;
                                        emission.Chaine = relationChaine.IdChaine;
                                        emission.Début = XMLTVDate(start);
                                        emission.Description = description;
                                        emission.Fin = XMLTVDate(stop);
                                        emission.Id = string.Empty;
                                        emission.Acteur = acteurs.ToArray();
                                        emission.Directeur = directeur;
                                        // With no sub-title element, a title such as "News -
                                        // Evening edition" is split at the first " - " into Titre
                                        // "News" and SousTitre "Evening edition"; a title without
                                        // that separator is kept whole with an empty sub-title.
                                        if (subtitle == string.Empty)
                                        {
                                            int i = title.IndexOf(" - ");
                                            if (i == -1)
                                            {
                                                emission.Titre = title;
                                                emission.SousTitre = string.Empty;
                                            }
                                            else
                                            {
                                                emission.Titre = title.Substring(0, i);
                                                emission.SousTitre = title.Substring(i + 3);
                                            }
                                        }
                                        else
                                        {
                                            emission.Titre = title;
                                            emission.SousTitre = subtitle;
                                        }
                                        // Grouped by application channel id, so several XMLTV
                                        // channels mapped to the same relation share one bucket.
                                        ProgrammesChaine progs = RetrouverProgrammesChaine(tmp_ProgrammesChaine, emission.Chaine);
                                        // The first emission read for a given start time wins;
                                        // later ones at the same minute on that channel are
                                        // ignored.
                                        if(!progs.Emissions.ContainsKey(emission.Début))
                                            progs.Emissions.Add(emission.Début, emission);
                                    }
                                    }
                                    catch
                                    {
                                        // A programme whose dates cannot be read is skipped.
                                    }
                                    fini = true;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // A failure while reading the file keeps the data already in memory.
                tmp_ProgrammesChaine = m_ProgrammesChaine;
            }
            finally
            {
                stream.Close();
                stream = null;
            }

            // The swap takes the lock on the old list when one exists; the first load just assigns
            // the field.
            if (m_ProgrammesChaine != null)
            {
                lock (m_ProgrammesChaine)
                {
                    m_ProgrammesChaine = tmp_ProgrammesChaine;
                }
            }
            else
                m_ProgrammesChaine = tmp_ProgrammesChaine;
        }
        #endregion

        #region XMLTVDate
        /// <summary>
        /// Reads only the first twelve characters as year, month, day, hour and minute; seconds and
        /// any time-zone offset after them are ignored, and the result is compared with
        /// DateTime.Now as is. A null, short or invalid value ends in the exception below, which
        /// the parser catches to skip the programme.
        /// </summary>
        private DateTime XMLTVDate(string s)
        {
            try
            {
                return new DateTime(int.Parse(s.Substring(0, 4)), int.Parse(s.Substring(4, 2)), int.Parse(s.Substring(6, 2)), int.Parse(s.Substring(8, 2)), int.Parse(s.Substring(10, 2)), 0);
            }
            catch
            {
                throw new Exception("Could not parse XMLTV Date: '" + s + "'");
            }
        }
        #endregion

        #region CréerFichierConfXMLTV
        /// <summary>
        /// Writes the embedded grabber configuration into a .xmltv folder relative to the process's
        /// current directory; FileMode.CreateNew throws if the file already exists, so the caller
        /// checks first.
        /// </summary>
        private void CreerFichierConfXMLTV()
        {
            if(!Directory.Exists(".xmltv"))
                Directory.CreateDirectory(".xmltv");
            FileStream f = new FileStream(".xmltv\\tv_grab_fr.conf", FileMode.CreateNew);
            try
            {
                Stream relDefaut = Assembly.GetExecutingAssembly().GetManifestResourceStream("FreeMultiPosteTV.ProgrammeTV.tv_grab_fr.conf");
                try
                {
                    ReadWriteStream(relDefaut, f);
                }
                finally
                {
                    relDefaut.Close();
                }
            }
            finally
            {
                f.Close();
            }
        }
        #endregion

        #region TelechargerFichierXMLTV
        private void TelechargerFichierXMLTV()
        {
            // The configuration chooses between downloading a prepared file and running the
            // grabber executable.
            if (m_Configuration.XMLTV.TelechargerXMLTVPreCharge)
                TelechargerFichierXMLTVPreCharge();
            else
                TelechargerFichierXMLTVAvecExeXMLTV();
        }

        #region TelechargerFichierXMLTVAvecExeXMLTV
        /// <summary>
        /// Runs the configured grabber in a hidden window with the configured arguments plus an
        /// output path in the cache, polls it every second, reports progress and kills it if a stop
        /// is requested. On a zero exit code, or whenever the output file exists, that file
        /// replaces the XMLTV file.
        /// </summary>
        private void TelechargerFichierXMLTVAvecExeXMLTV()
        {
            #region Initialisations
            // If a leftover file with this name cannot be deleted, for example because it is still
            // open, a name not yet in use is generated instead.
            string nomLocal = System.IO.Path.Combine(m_Configuration.DossierCache, "xmlTV_en_telechargement");
            if (System.IO.File.Exists(nomLocal))
            {
                try
                {
                    System.IO.File.Delete(nomLocal);
                }
                catch
                {
                    nomLocal = Utils.Utils.GenererNomFichierInexistant(nomLocal);
                }
            }
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(nomLocal)))
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(nomLocal));
            if (!File.Exists(".xmltv\\tv_grab_fr.conf"))
                CreerFichierConfXMLTV();
            #endregion
            ProcessStartInfo proc_I = new ProcessStartInfo();

            proc_I.FileName = m_Configuration.XMLTV.CheminExecutableXMLTV;
            proc_I.WindowStyle = ProcessWindowStyle.Hidden;
            proc_I.WorkingDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // The output path is made absolute because the grabber runs with the application
            // folder as its working directory.
            proc_I.Arguments = m_Configuration.XMLTV.ArgumentsLigneCommandExecutableXMLTV + " --output \"" + System.IO.Path.GetFullPath(nomLocal) + "\"";
            proc_I.UseShellExecute = true;

            Process proc = new Process();
            proc.StartInfo = proc_I;

            if (proc.Start())
            {
                // Grows by 0.1 for each second of waiting, so the reported integer climbs one
                // point every ten seconds and goes back to 1 after 100; it only shows that the
                // grabber is still running.
                float pourcent = 0;
                while (!proc.WaitForExit(1000))
                {
                    if (m_ArreterAcquisition)
                    {

                        proc.Kill();
                        return;
                    }
                    if (m_AvancementAcquisition != null)
                        m_AvancementAcquisition((int)pourcent);
                    pourcent += 0.1F;
                    if (pourcent >= 100)
                        pourcent = 1;
                }
                // An existing output file is accepted even when the exit code is not zero.
                if (proc.ExitCode == 0 || File.Exists(nomLocal))
                {
                    if (File.Exists(m_Configuration.XMLTV.FichierXMLTV))
                        File.Delete(m_Configuration.XMLTV.FichierXMLTV);
                    File.Move(nomLocal, m_Configuration.XMLTV.FichierXMLTV);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the page body as a string, decoded with the charset declared in the response and
        /// with the configured timeout in milliseconds; exceptions propagate, and both callers
        /// catch them.
        /// </summary>
        private string RecupererPageHTML(string page)
        {
            HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(page);
            httpRequest.Timeout = m_Configuration.DelaiAttenteSitePrgmTV;
            HttpWebResponse resp = (HttpWebResponse)httpRequest.GetResponse();
            Stream response = resp.GetResponseStream();
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(resp.CharacterSet);
            StreamReader reader = new StreamReader(response, enc);
            try
            {
                string res = reader.ReadToEnd();
                return res;
            }
            finally
            {
                reader.Close();
                response.Close();
            }
        }

        #region TelechargerFichierXMLTVPreCharge
        /// <summary>
        /// First refreshes the address list from a remote index, then tries the addresses in order
        /// until a download completes without error or cancellation. An address ending in "/" is
        /// read as an HTML page: the first "epg-" in it is found, and the file name runs from just
        /// after the nearest "=" before it up to and including ".zip". For example, a page
        /// containing href=epg-week.zip turns "base/" into "base/epg-week.zip".
        /// </summary>
        private void TelechargerFichierXMLTVPreCharge()
        {
            String adresseFichier = string.Empty;
            #region Initialisations
            string nomLocal = System.IO.Path.Combine(m_Configuration.DossierCache, "xmlTV_en_telechargement");
            if (System.IO.File.Exists(nomLocal))
            {
                try
                {
                    System.IO.File.Delete(nomLocal);
                }
                catch
                {
                    nomLocal = Utils.Utils.GenererNomFichierInexistant(nomLocal);
                }
            }
            #endregion
            #region Aller chercher les adresses web du fichier XMLTV
            string[] adressesFich = ChercherSurSiteFMPTVAdresses();
            // The fetched addresses replace those in the in-memory configuration for this run and
            // later ones; when the fetch fails, the previous list is kept.
            if (adressesFich != null)
                m_Configuration.XMLTV.AdressesWebFichierXMLTV = adressesFich;
            #endregion
            #region Faire les essais pour telecharger le fichier XMLTV

            WebClient wc = new WebClient();
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(WC_DownloadFileCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WC_DownloadProgressChanged);
            int essaisRestants = m_Configuration.XMLTV.AdressesWebFichierXMLTV.Length;
            // Starting from failure means that an address that throws or yields no file name keeps
            // the loop going to the next one.
            m_TelechargementEchoue = true;
            while (essaisRestants > 0 && m_TelechargementEchoue)
            {
                try
                {
                    // The index is Length minus the tries left, so addresses are tried from first
                    // to last.
                    adresseFichier = m_Configuration.XMLTV.AdressesWebFichierXMLTV[m_Configuration.XMLTV.AdressesWebFichierXMLTV.Length - essaisRestants];
                    if (adresseFichier.EndsWith("/"))
                    {
                        string ficHTML = RecupererPageHTML(adresseFichier);
                        int posNomFichier = ficHTML.IndexOf("epg-", StringComparison.CurrentCultureIgnoreCase);
                        if (posNomFichier != -1)
                        {
                            // Searches backwards from the "epg-" position towards the start of the
                            // page; if "epg-" sits at position 0, the count is -1 and the call
                            // throws, which the catch turns into a move to the next address.
                            posNomFichier = ficHTML.LastIndexOf("=", posNomFichier, posNomFichier - 1, StringComparison.CurrentCultureIgnoreCase);
                            if (posNomFichier != -1)
                            {
                                posNomFichier++;
                                int posNomFichierFin = ficHTML.IndexOf(".zip", posNomFichier, StringComparison.CurrentCultureIgnoreCase);
                                if (posNomFichierFin != -1)
                                    adresseFichier += ficHTML.Substring(posNomFichier, posNomFichierFin - posNomFichier + 4);
                                else
                                    adresseFichier = string.Empty;
                            }
                            else
                                adresseFichier = string.Empty;
                        }
                        else
                            adresseFichier = string.Empty;
                    }
                    if (adresseFichier != string.Empty)
                    {
                        // The download runs asynchronously and is polled every second;
                        // WC_DownloadFileCompleted sets m_TelechargementEchoue, which ends the
                        // loop on success.
                        wc.DownloadFileAsync(new Uri(adresseFichier), nomLocal);
                        while (wc.IsBusy)
                        {
                            System.Threading.Thread.Sleep(1000);
                            if (m_ArreterAcquisition)
                            {
                                wc.CancelAsync();
                                return;
                            }
                        }
                    }
                }
                catch
                {
                    //Ne rien faire, on passe à l'adresse suivante
                }
                // Each address is used once, whether it failed through an exception, an empty file
                // name or a download error.
                essaisRestants--;
            }
            #endregion
            #region Opérations de fin de téléchargement
            // adresseFichier holds the last address tried, which is the successful one because the
            // loop stops on success.
            if (!m_TelechargementEchoue)
            {
                if (File.Exists(m_Configuration.XMLTV.FichierXMLTV))
                    File.Delete(m_Configuration.XMLTV.FichierXMLTV);

                // The old XMLTV file has already been deleted, so if the archive holds no .xml
                // entry no file remains and DemarrerAcquisition keeps the data already loaded.
                if (adresseFichier.EndsWith(".zip", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!Dezipper(nomLocal, m_Configuration.XMLTV.FichierXMLTV))
                        return;
                }
                else
                    File.Move(nomLocal, m_Configuration.XMLTV.FichierXMLTV);
            }
            #endregion
        }

        /// <summary>
        /// Fetches the index page from the configured address and splits it on ';'; any failure
        /// gives null. A trailing separator yields an empty address, which the download loop passes
        /// over.
        /// </summary>
        string[] ChercherSurSiteFMPTVAdresses()
        {
            string adrGoogle, res;
            try
            {
                adrGoogle = m_Configuration.XMLTV.AdresseDesAdressesWebFichierXMLTV;
                res = RecupererPageHTML(adrGoogle);
                return res.Split(';');
            }
            catch
            {
                //Ne rien faire
            }
            return null;
        }

        /// <summary>
        /// Writes the first entry that is not a directory and whose name ends in ".xml" to dest,
        /// overwriting it, and returns true; returns false when there is no such entry. The archive
        /// is closed in every case.
        /// </summary>
        private bool Dezipper(string nomLocal, string dest)
        {
            ZipArchive za = new ZipArchive(nomLocal, FileAccess.Read);
            try
            {
                while (za.MoveNext())
                {
                    ZipEntry ze = za.Current;
                    if (ze.Name.EndsWith(".xml", StringComparison.CurrentCultureIgnoreCase) && !ze.IsDirectory)
                    {
                        Stream inputStream = za[ze.Name];
                        try
                        {
                            byte[] buffer = new byte[4096];
                            int bytes;
                            FileStream f = System.IO.File.Open(dest, System.IO.FileMode.Create);
                            try
                            {
                                while ((bytes = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    f.Write(buffer, 0, bytes);
                                }
                            }
                            finally
                            {
                                f.Close();
                            }
                        }
                        finally
                        {
                            inputStream.Close();
                        }
                        return true;
                    }
                }
            }
            finally
            {
                za.Close();
            }
            return false;
        }

        /// <summary>
        /// Passes the percentage reported by WebClient on to the progress event.
        /// </summary>
        private void WC_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (m_AvancementAcquisition != null)
                m_AvancementAcquisition(e.ProgressPercentage);
        }

        /// <summary>
        /// A download counts as successful only when it was neither cancelled nor ended with an
        /// error.
        /// </summary>
        private void WC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            m_TelechargementEchoue = (e.Cancelled || e.Error != null);
        }
        #endregion

        #endregion

        #region Arreter
        /// <summary>
        /// Only sets the flag: the thread sees it at its next poll, within 200 ms during the
        /// initial wait or about a second during a grabber run or download, and parsing is not
        /// interrupted.
        /// </summary>
        public void Arreter()
        {
            m_ArreterAcquisition = true;
        }
        #endregion

        #region RecupererAvancement
        /// <summary>
        /// Share of the emission's duration already elapsed, as a percentage.
        /// </summary>
        public uint RecupererAvancement(ProgrammeTVEmission emission)
        {
            return RecupererAvancement(emission.Début, emission.Fin);
        }
        /// <summary>
        /// Ended emissions give 100 and those not yet begun give 0. Example: 20:00–21:00 at 20:15
        /// leaves 45 of 60 minutes, so 100 − 75 = 25; the cast truncates any fraction, and a
        /// remaining time of exactly zero gives 100.
        /// </summary>
        public uint RecupererAvancement(DateTime debut, DateTime fin)
        {
            DateTime mtn = DateTime.Now;
            if (fin.CompareTo(mtn) < 0)
                return 100;
            if (debut.CompareTo(mtn) > 0)
                return 0;
            TimeSpan ecoulée = fin.Subtract(debut);
            TimeSpan restante = fin.Subtract(mtn);
            if(restante.TotalMilliseconds==0)
                return 100;
            return (uint)(100f - (float)restante.TotalMilliseconds / (float)ecoulée.TotalMilliseconds * 100f);
        }
        #endregion

        #region CategoriesDisponibles
        /// <summary>
        /// Distinct categories across all loaded channels, in the order first seen; an emission
        /// without a category adds the empty string.
        /// </summary>
        public string[] RecupererCategoriesDisponibles()
        {
            List<string> categories = new List<string>();
            // The reference is copied once so that a concurrent reload does not change the list
            // while it is being walked. A null list, before anything is loaded, gives no category.
            List<ProgrammesChaine> programmes = m_ProgrammesChaine;
            if (programmes == null)
                return categories.ToArray();
            foreach (ProgrammesChaine progs in programmes)
            {
                foreach (KeyValuePair<DateTime, ProgrammeTVEmission> em in progs.Emissions)
                {
                    if (!categories.Contains(em.Value.Catégorie))
                        categories.Add(em.Value.Catégorie);
                }
            }
            return categories.ToArray();
        }
        #endregion

        #endregion
    }
}
