/*
 * Downloads per-channel, per-day TV listings from a web site, parses the HTML into
 * ProgrammeTVEmission lists and caches each list as an XML file, then answers current and next
 * programme lookups from that cache. Init loads the channel relations, copying an embedded default
 * file first if none exists. Demarrer starts a background thread that walks every relation for
 * each day offset and downloads only days without a cache file, plus a second thread that deletes
 * old cache files. Lookups never download: on a cache miss while acquisition runs they queue a
 * priority request, which the acquisition loop serves before its next scheduled item.
 * Configuration must be assigned and Init called before Demarrer, the lookups or ViderCache, since
 * these read m_Configuration and m_RelationChainePrgmTV, and a null thread field means no
 * acquisition is running.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;
using FreeMultiPosteTV.Configuration;

namespace FreeMultiPosteTV.ProgrammeTV
{
    public class CollecteurProgrammesTV_FreeTV : ICollecteurProgrammesTV
    {
        /// <summary>
        /// The prefix both names cache files in DeterminerNomFichier and selects them with the
        /// "*.xml" pattern in SupprimerAnciensCaches and ViderCache, so changing it leaves existing
        /// files unmatched; the URL is the base for every page request in RecupererPageHTML.
        /// </summary>
        private const string
            prefixeFichiersCache = "CachePrgmTV_",
            URLrdf = "http://free.tv.free.fr";

        /// <summary>
        /// Both events are raised on the acquisition thread, so UI handlers must marshal back to
        /// their own thread. AvancementAcquisition carries a truncated percentage;
        /// AcquisitionTerminee is raised with false after a full pass and is skipped whenever the
        /// stop flag is set.
        /// </summary>
        public event EvenementAvancementAcquisition AvancementAcquisition;
        public event EvenementAcquisitionTerminee AcquisitionTerminee;


        /// <summary>
        /// Set by Init from the XML relation file; each entry maps the channel id used by callers
        /// (IdChaine) to the numeric id sent to the site (IdFreeTV).
        /// </summary>
        private Relations m_RelationChainePrgmTV;
        /// <summary>
        /// Day offsets from today that one pass downloads: yesterday through six days ahead, eight
        /// entries, matching the -1..6 range that RecupererProgrammeDepuisLeNet accepts.
        /// </summary>
        private readonly int[] m_JoursAChercher = new int[] { -1, 0, 1, 2, 3, 4, 5, 6 };

        /// <summary>
        /// Written by Arreter from the caller's thread and polled by the acquisition thread before
        /// each item and during the start delay.
        /// </summary>
        private bool m_ArreterAcquisition = false;
        /// <summary>
        /// Non-null from the moment Demarrer creates the thread until the thread itself clears it
        /// on exit; AcquisitionEstTerminee, ViderCache and the queuing in RecupererProgrammes test
        /// it.
        /// </summary>
        private Thread m_ThreadAcquisition;
        /// <summary>
        /// Channel/day requests queued by lookups on other threads and taken from the front by the
        /// acquisition loop; every access is made under a lock on this list.
        /// </summary>
        private List<Paire> requetesPriortaires;
        /// <summary>
        /// Delay in milliseconds before downloading starts, waited in 200 ms steps so a stop is
        /// noticed quickly; for example 500 gives three sleeps, 600 ms in all.
        /// </summary>
        private int m_AttendreAvantDemarrage;
        private FreeMultiPosteTV.Configuration.ConfigurationAcquisitionProgrammes m_Configuration;
        public ConfigurationAcquisitionProgrammes Configuration
        {
            get { return m_Configuration; }
            // Assigning a configuration creates its cache folder if absent; null is accepted and
            // skips the check.
            set
            {
                m_Configuration = value;
                if (m_Configuration!= null && !Directory.Exists(m_Configuration.DossierCache))
                {
                    Directory.CreateDirectory(m_Configuration.DossierCache);
                }
            }
        }
        
        public CollecteurProgrammesTV_FreeTV()
        {
            // The constructor leaves m_Configuration and the relations unset; the caller must
            // assign Configuration and call Init before starting.
            m_AttendreAvantDemarrage=0;
            this.requetesPriortaires = new List<Paire>();
            m_ThreadAcquisition = null;
            
        }

        public bool AcquisitionEstTerminee { get { return m_ThreadAcquisition == null; } }

        /// <summary>
        /// L'émission en cours de diffusion à l'heure actuelle
        /// </summary>
        /// <param name="chaine">Chaîne dont on veut l'émission en cours</param>
        /// <returns></returns>
        public ProgrammeTVEmission RecupererEmissionActuelle(ChainesChaine chaine, out bool aucunrogramme)
        {
            // Index 0 from the current time selects the first programme whose end is still in the
            // future.
            return RecupererEmission(chaine, DateTime.Now, 0,out aucunrogramme);
        }

        /// <summary>
        /// L'émission qui commencera lorsque l'émission en cours sera fini. Retourne null si aucune émission n'a été trouvée.
        /// </summary>
        /// <param name="chaine">Chaîne dont on veut l'émission suivante</param>
        /// <returns></returns>
        public ProgrammeTVEmission RecupererEmissionSuivante(ChainesChaine chaine, out bool aucunrogramme)
        {
            return RecupererEmission(chaine, DateTime.Now, 1,out aucunrogramme);
        }

        /// <summary>
        /// Récupère l'émission de a chaîne spécifiée, suivant de l'indexSuivant,à partir de l'instant présent
        /// </summary>
        /// <param name="chaine"></param>
        /// <param name="aPartirDe">A partir de quand débute le décompte pour l'indexSuivant</param>
        /// <param name="indexSuivant">0 => émission en cours
        ///                            1 => émission suivante
        ///                            ...</param>
        /// <returns></returns>
        public ProgrammeTVEmission RecupererEmission(ChainesChaine chaine, DateTime aPartirDe, int indexSuivant, out bool aucunprogramme)
        {
            // Only cached data is read: a null list means no cache file for that day or a read
            // error, and the search ends with null.
            List<ProgrammeTVEmission> émissions = RecupererProgrammes(chaine.Id, aPartirDe, out aucunprogramme);
            if (émissions == null)
            {
                return null;
            }

            ProgrammeTVEmission première = null;
            // Programmes already finished at aPartirDe are skipped; each unfinished one consumes
            // one step of indexSuivant until it reaches zero. For example at 20:30 with shows
            // ending 20:00, 21:00 and 22:40, index 1 skips the first, decrements on the second and
            // returns the third.
            foreach (ProgrammeTVEmission émission in émissions)
            {
                if (aPartirDe.CompareTo(émission.Fin) < 0)
                {
                    if (indexSuivant > 0)
                    {
                        indexSuivant--;
                    }
                    else
                    {
                        première = émission;
                        break;
                    }
                }
            }
            
            // When the day runs out before the index is used up, the search continues from
            // midnight of the next day with the remaining count; it stops once a day has no cache
            // file, and aucunprogramme then reflects the last day tried. A negative index acts
            // like 0 on the given day but never moves on.
            if (première == null && indexSuivant >= 0)
            {
                return RecupererEmission(chaine,aPartirDe.Date.AddDays(1),indexSuivant,out aucunprogramme);
            }
            return première;
        }
        /// <summary>
        /// Récupère la liste de tous le programme de tv d'une chaine à une certaine date
        /// </summary>
        /// <param name="idChaine">id de la chaîne free tv</param>
        /// <param name="jour">date a laquelle on veut le programme télévisé</param>
        public List<ProgrammeTVEmission> RecupererProgrammes(string idChaine, DateTime jour,out bool aucunProgramme)
        {
            // aucunProgramme becomes true solely when the channel has no relation; any exception,
            // such as an unreadable cache file, is swallowed and yields null.
            List<ProgrammeTVEmission> émissions = null;
            aucunProgramme = false;

            try
            {

                if (FichierCacheExiste(idChaine, jour))
                {
                    émissions = ChargerFichierCache(idChaine, jour);
                }
                else
                {
                    RelationsRelation chaine = ChercherRelation(idChaine);
                    if (chaine == null)
                    {
                        aucunProgramme = true;
                        return null;
                    }
                    // A missed day is queued only while acquisition runs; otherwise the caller
                    // just gets null. Repeated lookups can queue the same pair several times; each
                    // extra entry costs one loop turn but no download once the file exists.
                    if (!AcquisitionEstTerminee)
                    {
                        Paire p;
                        p.idchaine = chaine;
                        p.jour = jour;
                        lock (requetesPriortaires)
                        {
                            requetesPriortaires.Add(p);
                        }
                    }
                }
            }
            catch{}

            return émissions;
        }

        /// <summary>
        /// Case-insensitive linear search returning the first relation whose IdChaine matches, or
        /// null when none does.
        /// </summary>
        private RelationsRelation ChercherRelation(string idChaine)
        {
            foreach (RelationsRelation relation in m_RelationChainePrgmTV.Relation)
            {
                if (string.Compare(relation.IdChaine,idChaine,true)==0)//ignore case
                {
                    return relation;
                }
            }

            return null;
        }

        #region ICollecteurProgrammesTV Membres




        public void Demarrer(int sleep)
        {
            // The delay is stored even if a thread already exists, in which case the private
            // Demarrer returns without starting another.
            m_AttendreAvantDemarrage = sleep;
            Demarrer();
        }

        /// <summary>
        /// Copies in 256-byte chunks until Read returns 0, then closes both streams, so callers
        /// must not use either afterwards.
        /// </summary>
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

        /// <summary>
        /// When the relation file is missing it is first created from the default embedded in the
        /// assembly, then deserialized into m_RelationChainePrgmTV. A failure inside the try is
        /// reported in a warning message box instead of thrown and leaves the previous relations in
        /// place, none on a first call.
        /// </summary>
        public void Init()
        {
            String fichierRelationChaineProgrammeTV = m_Configuration.FichierRelationChaineProgrammeTV;
            FileStream fs = null;
            try
            {

                if (!File.Exists(fichierRelationChaineProgrammeTV))
                {
                    // CreateNew throws if the file appears between the existence check and this
                    // call; the outer catch reports it like any other error.
                    fs = new FileStream(fichierRelationChaineProgrammeTV, FileMode.CreateNew);
                    try
                    {
                        Stream assemblyStream
                          = Assembly.GetExecutingAssembly().
                          GetManifestResourceStream("FreeMultiPosteTV.ConfigDefaut.RelationChaineProgrammeFreeTV.xml");
                        ReadWriteStream(assemblyStream, fs);
                        assemblyStream.Close();
                    }
                    finally
                    {
                        fs.Close();
                    }
                }

                // Opened again so the relations always come from the file on disk, whether just
                // written or already present.
                fs = new FileStream(fichierRelationChaineProgrammeTV, FileMode.Open);
                try
                {
                    XmlSerializer mySerializer = new XmlSerializer(typeof(Relations));
                    m_RelationChainePrgmTV = ((Relations)mySerializer.Deserialize(fs));
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception excp)
            {
                System.Windows.Forms.MessageBox.Show("Aquisition du programme TV impossible : le fichier de relation Chaine-programmeTV n'a pu être ouvert\n" + excp.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Both threads are background threads, so neither keeps the process alive. The field is
        /// set before Start, which makes AcquisitionEstTerminee false at once and makes a second
        /// call return early.
        /// </summary>
        private void Demarrer()
        {
            if (m_ThreadAcquisition != null)
            {
                return;
            }

            m_ThreadAcquisition = new Thread(DemarrerAcquisition);
            m_ThreadAcquisition.IsBackground = true;
            m_ThreadAcquisition.Start();

            Thread thSupprimerCaches = new Thread(SupprimerAnciensCaches);
            thSupprimerCaches.IsBackground = true;
            thSupprimerCaches.Start();
        }

        private void SupprimerAnciensCaches()
        {
            //suppression des anciens fichiers cachés
            string[] fichiersDansCache = Directory.GetFiles(m_Configuration.DossierCache, prefixeFichiersCache + "*.xml");
            // Files are kept for the configured number of days plus a 10-day margin, judged by
            // their last write time rather than the day in their name; with a setting of 7, files
            // last written more than 17 days ago are deleted. A file that cannot be deleted is
            // skipped.
            DateTime datePlusVieillePossible = DateTime.Now.AddDays(-(int)m_Configuration.SupprimerCacheApresXJours - 10); //on enlève 10 de marge d'erreur
            foreach (String f in fichiersDansCache)
            {
                FileInfo fichier = new FileInfo(f);
                if (fichier.LastWriteTime < datePlusVieillePossible)
                {
                    try
                    {
                        File.Delete(f);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Refuses with false while an acquisition thread exists, so files being written are left
        /// alone; otherwise deletes every prefixed XML file, and a deletion error propagates to the
        /// caller.
        /// </summary>
        public bool ViderCache()
        {
            if (m_ThreadAcquisition != null)
			{
				return false;
			}
            String[] fichiersDansCache = Directory.GetFiles(m_Configuration.DossierCache, prefixeFichiersCache + "*.xml");
            foreach (String f in fichiersDansCache)
            {
                File.Delete(f);
            }

	        return true;
        }

        private void DemarrerAcquisition()
        {
            // Reset at entry so a flag left set by an earlier stopped run does not end this one.
            m_ArreterAcquisition = false;

            for (int i = 0; i < m_AttendreAvantDemarrage; i += 200)
            {
                Thread.Sleep(200);
                if (m_ArreterAcquisition)
                {
                    // The thread field is cleared whether or not a listener is subscribed. Because
                    // m_ArreterAcquisition is true at this point, the event is not raised.
                    m_ThreadAcquisition = null;
                    if (AcquisitionTerminee != null)
                    {
                        if (!m_ArreterAcquisition)
                        {
                            AcquisitionTerminee(true);
                        }
                    }
                    return;
                }
            }

            m_AttendreAvantDemarrage = 0;

            //Lancement du traitement
            DateTime maintenat = DateTime.Now;
            
            
            // Total used for the progress percentage: relations times eight days, for example 50
            // channels give 400.
            int nbAtraiter = m_RelationChainePrgmTV.Relation.Length * m_JoursAChercher.Length;
            for (int i = 0; i < m_RelationChainePrgmTV.Relation.Length; i++)
            {
                for (int j = 0; j < m_JoursAChercher.Length; j++)
                {
                    // On stop the thread field is cleared and, because the flag is set,
                    // AcquisitionTerminee is not raised.
                    if (m_ArreterAcquisition)
                    {
                        m_ThreadAcquisition = null;
                        if (AcquisitionTerminee != null)
                        {
                            if (!m_ArreterAcquisition)
                            {
                                AcquisitionTerminee(true);
                            }
                        }
                        return;
                    }

                    RelationsRelation r;
                    DateTime jour;
                    // A queued request takes priority over the scheduled item: the front entry is
                    // removed and j is decremented so the scheduled (i, j) item is retried on the
                    // next turn. Remove matches by value, and since the entry is the first
                    // element, the first match is that element.
                    lock (requetesPriortaires)
                    {
                        if (requetesPriortaires.Count > 0)
                        {
                            Paire p = requetesPriortaires[0];
                            r = p.idchaine;
                            jour = p.jour;
                            requetesPriortaires.Remove(p);
                            j--;//pas comptabilisé dans la première requête
                        }
                        else
                        {
                            r = m_RelationChainePrgmTV.Relation[i];
                            // The day keeps the current time of day; only its date parts matter to
                            // the cache file name and to RecupererProgrammeDepuisLeNet.
                            jour = maintenat.AddDays(m_JoursAChercher[j]);
                        }
                        
                    }
                    // Days already cached are skipped, so a rerun only downloads what is missing;
                    // a day that yielded no programmes leaves no file and is tried again on the
                    // next pass.
                    if (!FichierCacheExiste(r.IdChaine, jour))
                    {
                        Traitement(r, jour);
                    }

                    if (!m_ArreterAcquisition && AvancementAcquisition != null)
                    {
                        // Progress is the item position over the total, truncated to int: with 50
                        // channels, i = 2 and j = 3 give 19 / 400 × 100 = 4.75, reported as 4, and
                        // the last item gives 99, so 100 is never reported here.
                        AvancementAcquisition((int)((i * m_JoursAChercher.Length + j) /(float) nbAtraiter * 100));
                    }
                    
                }
            }

            // After a full pass the field is cleared before the event, so handlers already see
            // AcquisitionEstTerminee as true.
            m_ThreadAcquisition = null;
            if (AcquisitionTerminee != null)
            {
                if (!m_ArreterAcquisition)
                {
                    AcquisitionTerminee(false);
                }
            }
        }
        
        /// <summary>
        /// Makes at most two attempts, and only an exception causes the second. A null or empty
        /// list counts as success and writes no file, and serialization errors are swallowed inside
        /// SauvegarderFichierCache, so they cause no retry either; a second failure is dropped
        /// silently.
        /// </summary>
        private void Traitement(RelationsRelation idChaine, DateTime jour)
        {
			List<ProgrammeTVEmission> liste = null;
			bool marche = false;

			int essai = 2;
			do {
				try {
                    essai--;
					liste = RecupererProgrammeDepuisLeNet(idChaine, jour);
					if (liste != null && liste.Count > 0) {
                        SauvegarderFichierCache(idChaine.IdChaine,jour, liste);
					}
					marche = true;
				} catch (Exception) {
				}
			} while (!marche && essai > 0);
        }

        /// <summary>
        /// The name is the prefix, then year, month and day concatenated without zero-padding, an
        /// underscore, the channel id passed through Utils.TransformerEnNomDeFichier, and ".xml",
        /// inside the cache folder; only the date part of jour is used.
        /// </summary>
        private String DeterminerNomFichier(String idChaine, DateTime jour)
        {
            idChaine = FreeMultiPosteTV.Utils.Utils.TransformerEnNomDeFichier(idChaine);

            String nom = prefixeFichiersCache + jour.Year + jour.Month + jour.Day + "_" + idChaine + ".xml";
            return Path.Combine(m_Configuration.DossierCache, nom);
        }


        /// <summary>
        /// Opening or deserialization errors propagate; RecupererProgrammes catches them.
        /// </summary>
        private List<ProgrammeTVEmission> ChargerFichierCache(String idChaine, DateTime jour)
        {
            String fichier = DeterminerNomFichier(idChaine, jour);
            FileStream fs = null;
            fs = new FileStream(fichier, FileMode.Open);
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(List<ProgrammeTVEmission>));
                return (List<ProgrammeTVEmission>)mySerializer.Deserialize(fs);
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Creates the cache folder if it was removed since Configuration was set, then overwrites
        /// any existing file for that channel and day; the writer is closed whether or not
        /// serialization succeeds.
        /// </summary>
        private void SauvegarderFichierCache(String idChaine, DateTime jour, List<ProgrammeTVEmission> liste)
        {
            String fichier = DeterminerNomFichier(idChaine,jour);
            if (!Directory.Exists(m_Configuration.DossierCache))
            {
                Directory.CreateDirectory(m_Configuration.DossierCache);
            }
            StreamWriter writer = new StreamWriter(fichier, false, Encoding.Default);
                try
                {
	                XmlSerializer serialiseur = new XmlSerializer(typeof(List<ProgrammeTVEmission>));
	                serialiseur.Serialize(writer, liste);
                }
                catch { }
                finally { writer.Close(); }

        }

        private bool FichierCacheExiste(String idchaine, DateTime j)
        {
            return File.Exists(DeterminerNomFichier(idchaine, j));
        }

        /// <summary>
        /// Only sets the flag and returns without waiting; the thread notices it within 200 ms
        /// during the start delay, or after the current download during the pass.
        /// </summary>
        public void Arreter()
        {
            m_ArreterAcquisition = true;
        }
        #endregion




        #region Recuperation programme depuis site TV

        ///<summary>
        ///Récupère la liste des emissions pour une chaine et un jour
        ///</summary>
        ///<param name="idchaine">Id de la chaine freetv</param>
        ///<param name="jour">Jour recherché</param>
        ///<returns></returns>
        private List<ProgrammeTVEmission> RecupererProgrammeDepuisLeNet(RelationsRelation idchaine, DateTime jour)
        {
            // The day offset is computed on dates alone, ignoring the time of day; only -1
            // (yesterday) through 6 are served, and anything else returns null.
            List<ProgrammeTVEmission> liste;

            ProgrammeTVEmission precedente = null;
            ProgrammeTVEmission tronche_precedente = null;
            Boolean stop = false;

            DateTime maintenat = DateTime.Now;
            int indicejour;

            TimeSpan diff = new DateTime(jour.Year, jour.Month, jour.Day).Subtract(new DateTime(maintenat.Year, maintenat.Month, maintenat.Day));
            indicejour = diff.Days;

            //Vérifie que l'index va être comprit entre -1 et 6
            if (indicejour > 6 || indicejour < -1)
            {
                return null;
            }

            string stringTVHTML;

            liste = new List<ProgrammeTVEmission>();
            
            // For any day but yesterday, the previous day's page is read first to find the
            // programme that began before midnight and runs into this day, plus the after-midnight
            // part of that page; for yesterday this step is skipped, so its list begins at the
            // first start time on its own page.
            if (indicejour != -1)
            {
                //On récupère les fichiers HTML du site de programme TV Free 
                DateTime jour_precedent = jour.AddDays(-1);
                
                stringTVHTML = RecupererPageHTML(idchaine.IdFreeTV, indicejour - 1);
                ReduirePageASonStrictMinimum(ref stringTVHTML);


                //On extrait les emissions...
                precedente = ExtraireEmission(ref stringTVHTML, jour_precedent,out stop);
                // Start times rise through the page until they wrap past midnight; the loop stops
                // at the first start earlier than the one before. Each kept programme ends when
                // the next one starts, and entries whose time does not parse come back null and
                // are skipped.
                while (!stop)
                {
                    if (tronche_precedente != null && precedente != null && tronche_precedente.Début > precedente.Début)
                    {
                        break;
                    }
                    if (precedente != null)
                    {
                        tronche_precedente = precedente;
                    }
                    precedente = ExtraireEmission(ref stringTVHTML, jour_precedent, out stop);
                    if (tronche_precedente != null && precedente != null)
                    {
                        tronche_precedente.Fin = precedente.Début;
                    }

                }
                // The last programme before the wrap is added although it began on the previous
                // day; its end was set from the wrapped start, still dated the previous day, so it
                // moves forward one day. For example a show at 23:10 followed by 00:35 ends at
                // 00:35 on jour.
                liste.Add(tronche_precedente);
                tronche_precedente.Fin = tronche_precedente.Fin.AddDays(1);
                if (precedente != null)
                {
                    // The first programme after the wrap was parsed with the previous day's date,
                    // so its start is moved onto jour.
                    precedente.Début = precedente.Début.AddDays(1);
                    liste.Add(precedente);
                }
                

                if (precedente != null)
                {
                    tronche_precedente = precedente;
                }


                // The rest of the previous day's page lies after midnight and is parsed directly
                // with jour; each programme ends at the next one's start.
                precedente = ExtraireEmission(ref stringTVHTML, jour, out stop);
                while (!stop)
                {
                    if (precedente != null)
                    {
                        if (tronche_precedente != null)
                        {
                            tronche_precedente.Fin = precedente.Début;
                        }
                        liste.Add(precedente);
                        tronche_precedente = precedente;
                    }
                    precedente = ExtraireEmission(ref stringTVHTML, jour,out stop);
                }
            }

            // tronche_precedente still holds the last programme taken from the previous page, so
            // its end is set by the first start read here, unless that start is not later.
            stringTVHTML = RecupererPageHTML(idchaine.IdFreeTV, indicejour);
            ReduirePageASonStrictMinimum(ref stringTVHTML);

            //On extrait les emissions...
            precedente = ExtraireEmission(ref stringTVHTML, jour,out stop);
            while (!stop)
            {
                // Stops at the first start not later than the previous one, which is the wrap into
                // the following night; that programme is not added here and belongs to the next
                // day's list.
                if (tronche_precedente != null && precedente != null && tronche_precedente.Début >= precedente.Début)
                {
                    break;
                }
                if (precedente != null)
                {
                    if (tronche_precedente != null)
                    {
                        tronche_precedente.Fin = precedente.Début;
                    }
                    liste.Add(precedente);
                    tronche_precedente = precedente;
                }
                precedente = ExtraireEmission(ref stringTVHTML, jour,out stop);

            }

            // The last programme ends at the wrapped start moved to the next day; if the page
            // ended without a wrap, it keeps whatever Fin it already had.
            if (tronche_precedente != null && precedente != null)
            {
                tronche_precedente.Fin = precedente.Début.AddDays(1);
            }
            
            return liste;
        }

        /// <summary>
        /// Keeps only the text between the first "&lt;table width=\"100%\"&gt;" and the following
        /// "&lt;/table&gt;"; if the closing tag is absent, Substring receives -1 and throws, which
        /// Traitement counts as a failed attempt.
        /// </summary>
        private void ReduirePageASonStrictMinimum(ref string pageHTML)
        {
            pageHTML = pageHTML.Substring(pageHTML.IndexOf("<table width=\"100%\">") + "<table width=\"100%\">".Length);
            pageHTML = pageHTML.Substring(0, pageHTML.IndexOf("</table>"));
        }

        /// <summary>
        /// Extrait une émission depuis le HTML
        /// </summary>
        /// <param name="pageHTML"></param>
        /// <param name="jour"></param>
        /// <param name="arreter">Vrai lorsqu'il n'y a plus d'émission à extraire</param>
        /// <returns></returns>
        private ProgrammeTVEmission ExtraireEmission(ref string pageHTML, DateTime jour, out bool arreter)
        {
            // Expects each entry as "<b>HH:MM</b>", then "emission('id')", then "\">" title "</a>"
            // subtitle "</td>". arreter becomes true only when no "<b>" is left; an entry whose
            // time does not parse returns null with arreter false, so callers skip it and carry
            // on.
            arreter = false;

            ProgrammeTVEmission résultat = null;
            
            int indexDebutHeure = pageHTML.IndexOf("<b>");
            if (indexDebutHeure == -1)
            {
                arreter = true;
                return null;
            }
            indexDebutHeure += 3;

            int indexHeureMinuteSeparateur = pageHTML.IndexOf(":", indexDebutHeure);
            int indexFinHeure = pageHTML.IndexOf("</b>", indexDebutHeure);

            // The constants added are the lengths of the markers searched for: 10 for
            // "emission('", 2 for "\">" and 4 for "</a>", so each index lands just after its
            // marker.
            int indexDebutIdEmission = pageHTML.IndexOf("emission('", indexFinHeure) + 10;
            int indexFinIdEmission = pageHTML.IndexOf("')", indexDebutIdEmission);

            int indexDebutTitre = pageHTML.IndexOf("\">", indexFinIdEmission) + 2;
            int indexFinTitre = pageHTML.IndexOf("</a>", indexDebutTitre);
            int indexDebutSousTitre = indexFinTitre + 4;
            int indexFinSousTitre = pageHTML.IndexOf("</td>", indexDebutSousTitre);

            résultat = new ProgrammeTVEmission();
            résultat.Titre = pageHTML.Substring(indexDebutTitre, indexFinTitre - indexDebutTitre);
            résultat.SousTitre = pageHTML.Substring(indexDebutSousTitre, indexFinSousTitre - indexDebutSousTitre);
            
            //Supprime les retour chariots
            résultat.SousTitre = résultat.SousTitre.Replace("<br>", string.Empty);

            résultat.Id = pageHTML.Substring(indexDebutIdEmission, indexFinIdEmission - indexDebutIdEmission);

            int heure = 0, minute = 0;
            bool erreur;
            // The hour is the text between "<b>" and ":" and the minute the text from there to
            // "</b>": "<b>20:45</b>" gives 20:45 on the date of jour.
            erreur = !int.TryParse(pageHTML.Substring(indexDebutHeure, indexHeureMinuteSeparateur - indexDebutHeure), out heure);
            if (!erreur)
            {
                erreur = !int.TryParse(pageHTML.Substring(indexHeureMinuteSeparateur + 1, indexFinHeure - indexHeureMinuteSeparateur - 1), out minute);
                if (!erreur)
                {
                    résultat.Début = new DateTime(jour.Year, jour.Month, jour.Day, heure, minute, 0);
                }
            }
            // The page is cut just after this entry's "<b>", even when parsing failed, so the next
            // call finds the next entry and the caller's loop always advances.
            pageHTML = pageHTML.Substring(indexDebutHeure);
            if (erreur)
            {
                return null;
            }
            return résultat;
        }
        #endregion

        #region Recuperation programme depuis le site d'acquisition des programmes TV
        /// <summary>
        /// Requests URLrdf/index.php with canal set to the site channel id and nb_jour to the day
        /// offset, using the configured timeout in milliseconds; the body is decoded with the
        /// charset named in the response headers.
        /// </summary>
        private String RecupererPageHTML(uint idchaine, int idJour)
        {
            String sourcePageHTML;
            HttpWebRequest URLRequest = (HttpWebRequest)WebRequest.Create(URLrdf + "/index.php?canal=" + idchaine + "&nb_jour=" + idJour.ToString());
            URLRequest.Timeout = m_Configuration.DelaiAttenteSitePrgmTV;
            HttpWebResponse URLResponse = (HttpWebResponse)URLRequest.GetResponse();
            Stream receiveStream = URLResponse.GetResponseStream();

            try
            {
                Encoding encoding = Encoding.GetEncoding(URLResponse.CharacterSet);
                StreamReader readStream = new StreamReader(receiveStream, encoding);
                sourcePageHTML = readStream.ReadToEnd();
                readStream.Close();
            }
            finally
            {
                receiveStream.Close();
            }

            return sourcePageHTML;
        }
        #endregion

        /// <summary>
        /// Récupère le pourcentage d'avancement de l'emission
        /// </summary>
        /// <param name="emission"></param>
        /// <returns></returns>
        public uint RecupererAvancement(ProgrammeTVEmission emission)
        {
            return RecupererAvancement(emission.Début, emission.Fin);
        }

        /// <summary>
        /// Returns 100 once the programme has ended, 0 before it starts, otherwise the elapsed
        /// share: 20:00 to 21:00 at 20:15 leaves 45 of 60 minutes, so 100 − 75 = 25.
        /// </summary>
        public uint RecupererAvancement(DateTime debut, DateTime fin)
        {
            DateTime maintenant = DateTime.Now;
            if (fin.CompareTo(maintenant) < 0)
            {
                return 100;
            }
            if (debut.CompareTo(maintenant) > 0)
            {
                return 0;
            }

            TimeSpan sup = fin.Subtract(debut);
            TimeSpan dif = fin.Subtract(maintenant);
            // Given the earlier checks, zero remaining time means now equals the end; returning
            // 100 here also avoids dividing zero by zero when start and end coincide.
            if (dif.TotalMilliseconds == 0)
            {
                return 100;
            }
            return (uint)(100 - ((float)dif.TotalMilliseconds / (float)sup.TotalMilliseconds) * 100);
        }




        #region ICollecteurProgrammesTV Membres


        /// <summary>
        /// No categories are offered; callers always get an empty array.
        /// </summary>
        public string[] RecupererCategoriesDisponibles()
        {
            return new string[] { };
        }

        #endregion

        /// <summary>
        /// Queued lookup request; being a struct, it is copied into the list and compared by value
        /// when removed.
        /// </summary>
        private struct Paire
        {
            public RelationsRelation idchaine;
            public DateTime jour;
        }
    }
}
