/*
 * Keeps a list of named TV guide settings, each stored as an XML file in the configured settings
 * folder, and notifies subscribers when settings are added, removed or renamed. The cache first
 * holds only the sorted file names. A settings object is read from its file the first time it is
 * asked for by name. Edits are made on these shared objects and written to disk only by
 * MettreAJourSurDisque, which then clears the cache so the next call reads the folder again. Guide
 * views also pass recording and viewing requests through this class to the static events.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using FreeMultiPosteTV.TVListings.Configuration;
using FreeMultiPosteTV.TVShows;

namespace FreeMultiPosteTV.TVListings
{
    public static class ManageurParametresGuideTV
    {
        /// <summary>
        /// One cache entry: the file name without extension, plus the settings object, which stays
        /// null until first loaded.
        /// </summary>
        class CacheParametresGuideTV
        {
            public string nomFichier;
            public ParametresGuideTV ParametresGuideTV;
        }

        /// <summary>
        /// Null until the first lookup. Entries are kept in name order, and CreerParametreGuide
        /// inserts new ones into that order.
        /// </summary>
        static List<CacheParametresGuideTV> m_ParametresChargees;

        static public event EventHandler NomParametreChange;
        static public event EventHandler ParametreAjoute;
        static public event EventHandler ParametreSupprime;
        static public event LiveRecordRequestedDelegate LiveRecordRequested;
        static public event ScheduleRecordRequestedDelegate ScheduleRecordRequested;
        static public event WatchMediaRequestedDelegate WatchMediaRequested;

        public delegate void LiveRecordRequestedDelegate(int channel, string mediaListName, string recordName, int minutes);
        public delegate void ScheduleRecordRequestedDelegate(int channel, string mediaListName, TVShow tvshow);
        public delegate void WatchMediaRequestedDelegate(int channel, string mediaListName);

        /// <summary>
        /// Passes a guide view's request on to the static subscribers. The sender is not forwarded.
        /// </summary>
        static internal void OnLiveRecordRequested(GuideTV sender, int channel, string mediaListName, string recordName, int minutes)
        {
            if (LiveRecordRequested != null)
            {
                LiveRecordRequested(channel, mediaListName, recordName, minutes);
            }
        }
        static internal void OnScheduleRecordRequested(GuideTV sender, int channel, string mediaListName, TVShow tvshow)
        {
            if (ScheduleRecordRequested != null)
            {
                ScheduleRecordRequested(channel, mediaListName, tvshow);
            }
        }
        static internal void OnWatchMediaRequested(GuideTV sender, int channel, string mediaListName)
        {
            if (WatchMediaRequested != null)
            {
                WatchMediaRequested(channel, mediaListName);
            }
        }

        /// <summary>
        /// Saves only the entries that were loaded, since unloaded ones cannot have changed. It
        /// unsubscribes each one and drops the whole cache, so new entries and renamed files are
        /// picked up from disk on the next access.
        /// </summary>
        static public void MettreAJourSurDisque()
        {
            //force la mise à jour des paramètres chargés
            if (m_ParametresChargees == null)
                return;
            foreach (CacheParametresGuideTV p in m_ParametresChargees)
            {
                if (p.ParametresGuideTV != null)
                {
                    SauvegarderParametreGuide(p.nomFichier, p.ParametresGuideTV);
                    p.ParametresGuideTV.PropertyChanged -= ParametresGuideTV_PropertyChanged;
                }
            }
            m_ParametresChargees = null;
        }

        /// <summary>
        /// Loaded entries are matched on their current Nom and unloaded ones on their file name, in
        /// both cases ignoring case. The first match on an unloaded entry reads its file and keeps
        /// the result. A loaded entry that has been renamed can no longer be found by its old name.
        /// </summary>
        static private CacheParametresGuideTV ChercherParametreCharge(string nom)
        {
            if (m_ParametresChargees == null)
            {
                ChargerCacheParametresGuideTV();
            }
            foreach (CacheParametresGuideTV c in m_ParametresChargees)
            {
                if (c.ParametresGuideTV != null)
                {
                    if (String.Compare(c.ParametresGuideTV.Nom, nom, true) == 0)
                    {
                        return c;
                    }
                }
                else if (String.Compare(c.nomFichier, nom, true) == 0)
                {
                    c.ParametresGuideTV = ChargerParametreGuide(nom);
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the folder if it is missing, so a first run starts with an empty list and not an
        /// exception.
        /// </summary>
        static private void ChargerCacheParametresGuideTV()
        {
            List<string> listeNoms = new List<string>();
            if (!Directory.Exists(Configuration.Configuration.Instance.TVListingsParametersPath))
            {
                Directory.CreateDirectory(Configuration.Configuration.Instance.TVListingsParametersPath);
            }

            string[] s = Directory.GetFiles(Configuration.Configuration.Instance.TVListingsParametersPath, "*.xml");
            for (int i = 0; i < s.Length; ++i)
            {
                listeNoms.Add(Path.GetFileNameWithoutExtension(s[i]));
            }
            listeNoms.Sort();
            m_ParametresChargees = new List<CacheParametresGuideTV>(listeNoms.Count);
            foreach (string sNom in listeNoms)
            {
                CacheParametresGuideTV cache = new CacheParametresGuideTV();
                cache.nomFichier = sNom;
                m_ParametresChargees.Add(cache);
            }
        }


        /// <summary>
        /// Reads n.xml from the settings folder and calls InitialiserParametres after
        /// deserializing. It subscribes to PropertyChanged so that later renames raise
        /// NomParametreChange. A missing or invalid file throws to the caller.
        /// </summary>
        static private ParametresGuideTV ChargerParametreGuide(string n)
        {
            ParametresGuideTV Result;
            XmlSerializer mySerializer = new XmlSerializer(typeof(ParametresGuideTV));
            TextReader MyReader = new StreamReader(Path.Combine(Configuration.Configuration.Instance.TVListingsParametersPath, n + ".xml"));
            try
            {
                Result = (ParametresGuideTV)mySerializer.Deserialize(MyReader);
                Result.InitialiserParametres();
            }
            finally
            {
                MyReader.Close();
            }
            Result.PropertyChanged += ParametresGuideTV_PropertyChanged;
            return Result;
        }

        /// <summary>
        /// ancienNom is the name of the file the settings came from. If Nom differs from it,
        /// ignoring case, the old file is deleted. The settings are then written to Nom.xml, and
        /// FileMode.Create overwrites any existing file.
        /// </summary>
        static private void SauvegarderParametreGuide(string ancienNom, ParametresGuideTV parametresGuideTV)
        {
            FileStream fs = null;
            if (!Directory.Exists(Configuration.Configuration.Instance.TVListingsParametersPath))
            {
                Directory.CreateDirectory(Configuration.Configuration.Instance.TVListingsParametersPath);
            }
            try
            {
                if (String.Compare(ancienNom, parametresGuideTV.Nom, true) != 0)
                {
                    File.Delete(Path.Combine(Configuration.Configuration.Instance.TVListingsParametersPath, ancienNom + ".xml"));
                }
                fs = new FileStream(Path.Combine(Configuration.Configuration.Instance.TVListingsParametersPath, parametresGuideTV.Nom + ".xml"), FileMode.Create);
                XmlSerializer mySerializer = new XmlSerializer(typeof(ParametresGuideTV));
                mySerializer.Serialize(fs, parametresGuideTV);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Returns loaded entries by their current Nom and unloaded ones by file name, in cache
        /// order. Loads the cache if needed but reads no file.
        /// </summary>
        static public string[] RecupererListeParametresGuidesTV()
        {
            string[] listeNomParametresGuidesTV = null;
            if (m_ParametresChargees == null)
            {
                ChargerCacheParametresGuideTV();
            }
            listeNomParametresGuidesTV = new string[m_ParametresChargees.Count];
            for (int i = 0; i < m_ParametresChargees.Count; ++i)
            {
                CacheParametresGuideTV c = m_ParametresChargees[i];
                if(c.ParametresGuideTV != null)
                {
                    listeNomParametresGuidesTV[i] = c.ParametresGuideTV.Nom;
                }
                else
                {
                    listeNomParametresGuidesTV[i] = c.nomFichier;
                }
            }
            if (listeNomParametresGuidesTV == null)
                listeNomParametresGuidesTV = new string[0];
            return listeNomParametresGuidesTV;
        }

        /// <summary>
        /// Returns null when no entry matches. Otherwise it returns the shared cached instance, so
        /// changes made by the caller are the ones MettreAJourSurDisque saves.
        /// </summary>
        static public ParametresGuideTV RecupererParametreGuideTV(string nom)
        {
            CacheParametresGuideTV c = ChercherParametreCharge(nom);
            if (c == null)
                return null;
            return c.ParametresGuideTV;
        }

        /// <summary>
        /// Builds new settings in memory only, with no file until MettreAJourSurDisque runs. The
        /// name is made unique before the settings are inserted, because GenererNomUnique checks
        /// the current list.
        /// </summary>
        static public ParametresGuideTV CreerParametreGuide(string nomparDefaut)
        {
            ParametresGuideTV result;
            result = new ParametresGuideTV();
            result.InitialiserParametres();
            result.Nom = nomparDefaut;
            //choix par défaut d'un groupe de chaînes
            string[] cg = MediaManager.MediaManager.GetMediaListsNames();
            // Uses the first media list name as the default channel group. With no lists,
            // GroupeDeChaines keeps whatever value InitialiserParametres gave it.
            if (cg.Length > 0)
            {
                result.GroupeDeChaines = cg[0];
            }
            GenererNomUnique(result);
            CacheParametresGuideTV ptv = new CacheParametresGuideTV();
            ptv.nomFichier = result.Nom;
            ptv.ParametresGuideTV = result;
            if (m_ParametresChargees == null)
            {
                ChargerCacheParametresGuideTV();
            }
            int finsert = -1;
            //on insère dans la liste
            for (int i = 0; i < m_ParametresChargees.Count && (finsert == -1); i++)
            {
                string nomr;
                if (m_ParametresChargees[i].ParametresGuideTV != null)
                {
                    nomr = m_ParametresChargees[i].ParametresGuideTV.Nom;
                }
                else
                {
                    nomr = m_ParametresChargees[i].nomFichier;
                }
                if (String.Compare(result.Nom, nomr, true) <= 0)
                {
                    finsert = i;
                }
            }
            // No larger name was found, so the entry is added at the end.
            if (finsert == -1)
            {
                m_ParametresChargees.Insert(m_ParametresChargees.Count, ptv);
            }
            else
            {
                m_ParametresChargees.Insert(finsert, ptv);
            }
            ptv.ParametresGuideTV.PropertyChanged += ParametresGuideTV_PropertyChanged;
            if (ParametreAjoute != null)
                ParametreAjoute(result, null);
            return result;
        }

        /// <summary>
        /// Only a change to Nom is passed on, as NomParametreChange with the settings object as
        /// sender.
        /// </summary>
        static void ParametresGuideTV_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ParametresGuideTV p = (ParametresGuideTV)sender;
            switch(e.PropertyName)
            {
                case "Nom":
                    if (NomParametreChange != null)
                    {
                        NomParametreChange(p, null);
                    }
                    break;
            }            
        }

        /// <summary>
        /// An empty name becomes Programme. On each clash, ignoring case, it appends the next
        /// counter to the base name and restarts the scan from zero. Example: with Programme and
        /// Programme1 present, the name becomes Programme1 and then Programme2.
        /// </summary>
        static public void GenererNomUnique(ParametresGuideTV p)
        {
            if (p.Nom == null || p.Nom == String.Empty)
                p.Nom = "Programme";
            string nom = p.Nom;
            string[] listeNoms;
            listeNoms = RecupererListeParametresGuidesTV();
            int i = 0;
            for (int j = 0; j < listeNoms.Length; j++)
            {
                if (String.Compare(listeNoms[j], p.Nom, true) == 0)
                {
                    i++;
                    p.Nom = nom + i.ToString();
                    j = -1;
                }
            }
        }

        /// <summary>
        /// Finds the entry by current Nom and deletes the file named by the cache entry, which may
        /// be the old name after a rename. It then removes the entry, unsubscribes and raises
        /// ParametreSupprime.
        /// </summary>
        static public void SupprimerParametreGuide(ParametresGuideTV parametresGuideTV)
        {
            CacheParametresGuideTV c = ChercherParametreCharge(parametresGuideTV.Nom);
            File.Delete(Path.Combine(Configuration.Configuration.Instance.TVListingsParametersPath, c.nomFichier + ".xml"));
            m_ParametresChargees.Remove(c);
            c.ParametresGuideTV.PropertyChanged -= ParametresGuideTV_PropertyChanged;
            if (ParametreSupprime != null)
                ParametreSupprime(c.ParametresGuideTV, null);
        }
    }
}
