/*
 * Keeps a static in-memory cache of TV guide parameter sets, one entry per XML file in the
 * configured directory, and loads each set from disk only when it is first looked up.
 * RecupererListeParametresGuidesTV builds the cache from the file names on its first call. Later
 * calls read the names from the cache, preferring a loaded set's current Nom. Every loaded or
 * created set is subscribed to PropertyChanged, and any change to it is relayed as
 * NomParametreChange. MettreAJourSurDisque writes each loaded set back, renaming its file if Nom
 * changed, then drops the cache so the next listing rereads the directory.
 * RecupererParametreGuideTV and SupprimerParametreGuide walk the cache directly, so a listing must
 * have been made first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using FreeMultiPosteTV.Configuration;
using System.IO;

namespace FreeMultiPosteTV.GuideTV
{
    public class ManageurParametresGuideTV
    {
        /// <summary>
        /// Pairs a file name (without ".xml") with its deserialised set; ParametresGuideTV stays
        /// null until the first lookup loads it.
        /// </summary>
        private class CacheParametresGuideTV
        {
            public string nomFichier;
            public ParametresGuideTV ParametresGuideTV;
        }
        /// <summary>
        /// Null means the cache has not been built; RecupererListeParametresGuidesTV creates it and
        /// MettreAJourSurDisque resets it to null.
        /// </summary>
        private static List<CacheParametresGuideTV> m_ParametresChargees;

        /// <summary>
        /// Raised with the changed set as sender for a change to any property of a tracked set, not
        /// only Nom; the event args are null.
        /// </summary>
        public static event EventHandler NomParametreChange;
        public static event EventHandler ParametreAjoute;
        public static event EventHandler ParametreSupprime;

        /// <summary>
        /// Entries that were never loaded are skipped, so their files are not rewritten. Each saved
        /// set is unsubscribed so that discarded instances no longer raise NomParametreChange.
        /// </summary>
        public static void MettreAJourSurDisque()
        {
            if (m_ParametresChargees == null)
                return;

            foreach (var param in m_ParametresChargees)
            {
                if (param.ParametresGuideTV != null)
                {
                    SauvegarderParametreGuide(param.nomFichier, param.ParametresGuideTV);
                    param.ParametresGuideTV.PropertyChanged -= ParametresGuideTV_PropertyChanged;
                }
            }
            // The next listing call rebuilds the cache from disk, so an instance a caller still
            // holds is no longer the cached one.
            m_ParametresChargees = null;
        }

        /// <summary>
        /// Compares names without regard to case. A loaded entry is matched on its current Nom, so
        /// after a rename it is found only under the new name. An unloaded entry is matched on its
        /// file name and loaded on that first match. Returns null when nothing matches.
        /// </summary>
        private static CacheParametresGuideTV ChercherParametreCharge(string nom)
        {
            foreach (var v in m_ParametresChargees)
            {
                if (v.ParametresGuideTV != null)
                {
                    if (String.Compare(v.ParametresGuideTV.Nom, nom, true) == 0)
                        return v;
                }
                else if (String.Compare(v.nomFichier, nom, true) == 0)
                {
                    v.ParametresGuideTV = ChargerParametreGuide(nom);
                    return v;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads "&lt;n&gt;.xml" from the configured directory. A missing file or invalid XML
        /// throws, and the reader is closed in both cases. The result is subscribed so its changes
        /// raise NomParametreChange.
        /// </summary>
        private static ParametresGuideTV ChargerParametreGuide(string n)
        {
            ParametresGuideTV f;
            XmlSerializer s = new XmlSerializer(typeof(ParametresGuideTV));

            TextReader r = new StreamReader(Path.Combine(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV, n + ".xml"));
            try
            {
                f = (ParametresGuideTV)s.Deserialize(r);
            }
            finally
            {
                r.Close();
            }

            f.PropertyChanged += ParametresGuideTV_PropertyChanged;

            return f;
        }

        /// <summary>
        /// ancienNom is the file name the set was stored under. If Nom differs from it, ignoring
        /// case, the old file is deleted before the new one is written, so a rename leaves one
        /// file. For example, ancienNom "Soir" with Nom "Soiree" deletes Soir.xml and writes
        /// Soiree.xml. FileMode.Create overwrites an existing file of the same name.
        /// </summary>
        private static void SauvegarderParametreGuide(string ancienNom, ParametresGuideTV parametresGuideTV)
        {
            FileStream fs = null;

            if (!Directory.Exists(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV))
                Directory.CreateDirectory(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV);
            try
            {
                if (String.Compare(ancienNom, parametresGuideTV.Nom, true) != 0)
                {
                    File.Delete(Path.Combine(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV, ancienNom + ".xml"));
                }

                fs = new FileStream(Path.Combine(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV, parametresGuideTV.Nom + ".xml"), FileMode.Create);

                XmlSerializer s = new XmlSerializer(typeof(ParametresGuideTV));
                s.Serialize(fs, parametresGuideTV);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }
        /// <summary>
        /// Returns the names sorted with the default string comparison. The first call creates the
        /// directory if needed, lists its *.xml files and seeds the cache with unloaded entries; an
        /// empty directory gives an empty array and an empty, non-null cache. Later calls report
        /// loaded entries by their current Nom, so renames show up before they are saved.
        /// </summary>
        public static string[] RecupererListeParametresGuidesTV()
        {
            List<string> nomPresentes = new List<string>();

            if (m_ParametresChargees == null)
            {
                if (!Directory.Exists(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV))
                    Directory.CreateDirectory(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV);
                var nomPresents = Directory.GetFiles(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV, "*.xml");

                for (int i = 0; i < nomPresents.Length; i++)
                    nomPresentes.Add(Path.GetFileNameWithoutExtension(nomPresents[i]));

                nomPresentes.Sort();

                m_ParametresChargees = new List<CacheParametresGuideTV>(nomPresentes.Count);

                foreach (var n in nomPresentes)
                {
                    var c = new CacheParametresGuideTV();
                    c.nomFichier = n;
                    m_ParametresChargees.Add(c);
                }
            }
            else
            {
                foreach (var c in m_ParametresChargees)
                {
                    if (c.ParametresGuideTV != null)
                        nomPresentes.Add(c.ParametresGuideTV.Nom);
                    else
                        nomPresentes.Add(c.nomFichier);
                }
                nomPresentes.Sort();
            }
            return nomPresentes.ToArray();
        }

        /// <summary>
        /// Returns null when no entry matches. Otherwise it returns the cached instance, loading it
        /// on the first request, so repeated calls give back the same object.
        /// </summary>
        public static ParametresGuideTV RecupererParametreGuideTV(string nom)
        {
            CacheParametresGuideTV c = ChercherParametreCharge(nom);
            if (c == null)
                return null;

            return c.ParametresGuideTV;
        }
        /// <summary>
        /// GenererNomUnique runs a listing, which builds the cache if needed, before the new entry
        /// is added. The set lives only in memory until MettreAJourSurDisque saves it. Because
        /// nomFichier equals the unique name, that first save deletes no file. GroupeDeChaines
        /// takes the first group's name, or stays null when there are no groups.
        /// </summary>
        public static ParametresGuideTV CreerParametreGuide(string nomparDefaut)
        {
            ParametresGuideTV p = new ParametresGuideTV();
            p.Nom = nomparDefaut;
            var groupes = GrilleChaines.RecupererListeGroupesDesChaines(Configuration.Configuration.Instance.ConfigurationChaines);
            if (groupes.Count > 0)
                p.GroupeDeChaines = groupes[0].Nom;
            GenererNomUnique(p);

            CacheParametresGuideTV c = new CacheParametresGuideTV();

            c.nomFichier = p.Nom;
            c.ParametresGuideTV = p;

            m_ParametresChargees.Add(c);

            c.ParametresGuideTV.PropertyChanged += ParametresGuideTV_PropertyChanged;

            if (ParametreAjoute != null)
                ParametreAjoute(p, null);

            return p;
        }

        /// <summary>
        /// The property name in e is ignored, so every kind of change is reported as a name change.
        /// </summary>
        static void ParametresGuideTV_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ParametresGuideTV p = (ParametresGuideTV)sender;

            if (NomParametreChange != null)
                NomParametreChange(p, null);
        }

        /// <summary>
        /// A null or empty name becomes "Programme". The candidate is always the base name plus a
        /// counter, and after each collision the scan restarts (i = -1), so each new candidate is
        /// checked against every name. For example, with "Programme" and "Programme1" taken, the
        /// result is "Programme2". If p is already cached, its own name counts as taken. Each
        /// rename raises PropertyChanged.
        /// </summary>
        public static void GenererNomUnique(ParametresGuideTV p)
        {
            if (p.Nom == null || p.Nom == string.Empty)
                p.Nom = "Programme";

            string nomParDefaut = p.Nom;
            string[] n = RecupererListeParametresGuidesTV();

            int suffixe = 0;
            for (int i = 0; i < n.Length; i++)
            {
                if (String.Compare(n[i], p.Nom, true) == 0)
                {
                    suffixe++;
                    p.Nom = nomParDefaut + suffixe.ToString();
                    i = -1;
                }
            }
        }

        /// <summary>
        /// Finds the entry by the set's current Nom but deletes the file under nomFichier, so an
        /// unsaved rename still removes the file that is on disk. ParametreSupprime is raised after
        /// the entry leaves the cache, with the removed set as sender.
        /// </summary>
        public static void SupprimerParametreGuide(ParametresGuideTV parametresGuideTV)
        {
            var c = ChercherParametreCharge(parametresGuideTV.Nom);

            File.Delete(Path.Combine(Configuration.Configuration.Instance.ConfigurationGuideTV.CheminParametresGuideTV, c.nomFichier + ".xml"));
            m_ParametresChargees.Remove(c);
            c.ParametresGuideTV.PropertyChanged -= ParametresGuideTV_PropertyChanged;

            if (ParametreSupprime != null)
                ParametreSupprime(c.ParametresGuideTV, null);
        }
    }
}
