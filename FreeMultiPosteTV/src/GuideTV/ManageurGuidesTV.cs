/*
 * Provides TV listings and channel images to the guide. Listings come from an
 * ICollecteurProgrammesTV, and when caching is turned on they are kept per channel and per day.
 * RecupererProgramme is the entry point: without the cache it asks the collector on every call;
 * with it, it finds or creates an InfoChaine entry, refetches entries whose earlier fetch failed,
 * and then searches the stored list with ChercherProgrammeTV. Channel images are loaded once per
 * path and reused, with a default image as fallback. When the collector reports that acquisition
 * has finished, ProgrammesChanges is raised.
 */
using System;
using System.Collections.Generic;
using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.Configuration.Theme;
using FreeMultiPosteTV;
using System.Drawing;
using System.IO;
using OrganicBit.Zip;
using System.Windows.Forms;
using FreeMultiPosteTV.ProgrammeTV;

namespace FreeMultiPosteTV.GuideTV
{
    public class ManageurGuidesTV
    {
        /// <summary>
        /// Cache entry for one channel on one day, stored under the key from ConstruireCle. Its
        /// state starts as NonRecu and is then set from the collector's answer: Inexistant when the
        /// collector reports no programme, NonRecu when it returns null, and Recu otherwise.
        /// </summary>
        private class InfoChaine
        {
            public enum EtatProgramme { Recu, NonRecu, Inexistant}

            public Image Image;
            public List<ProgrammeTVEmission> Programme;
            public EtatProgramme EtatDuProgramme = EtatProgramme.NonRecu;
            public ChainesChaine Chaine;
            public DateTime MiseEnCacheLe;
        }

        public event EventHandler ProgrammesChanges;

        /// <summary>
        /// Keyed by the lower-cased full path. Only images that loaded successfully are added, so a
        /// file that fails to load is tried again on every request.
        /// </summary>
        private Dictionary<string, Image> m_CacheImagesChaines;
        private Image m_ImgParDefaut;
        private Configuration.Configuration m_Configuration;
        private Dictionary<string, InfoChaine> m_InfosChaines;
        private FreeMultiPosteTV.ProgrammeTV.ICollecteurProgrammesTV collecteur;
        private bool m_UtiliserUnCache = false;
        FRM_Principale m_BoiteDialogueFreeMultiposteTV = null;

        public Configuration.Configuration Configuration
        {
            get { return m_Configuration; }
        }

        public bool UtiliserUnCache
        {
            get { return m_UtiliserUnCache; }
        }

        public FRM_Principale BoiteDialogueFreeMultiposteTV
        {
            get { return m_BoiteDialogueFreeMultiposteTV; }
            set { m_BoiteDialogueFreeMultiposteTV = value; }
        }
        
        /// <summary>
        /// m_Configuration must be assigned before ChargerImageParDefaut runs, because that method
        /// reads the images folder from it. The subscription to the collector is never removed, so
        /// the collector keeps this manager reachable.
        /// </summary>
        public ManageurGuidesTV(Configuration.Configuration config, FreeMultiPosteTV.ProgrammeTV.ICollecteurProgrammesTV col, bool utiliserunCache)
        {
            m_Configuration = config;
            m_CacheImagesChaines = new Dictionary<string, Image>();
            m_ImgParDefaut = ChargerImageParDefaut();
            m_InfosChaines = new Dictionary<string, InfoChaine>();
            collecteur = col;
            m_UtiliserUnCache = utiliserunCache;

            collecteur.AcquisitionTerminee += new FreeMultiPosteTV.ProgrammeTV.EvenementAcquisitionTerminee(collecteur_AcquisitionTerminee);
        }

        private void collecteur_AcquisitionTerminee(bool acquisitionAnnulee)
        {
            // acquisitionAnnulee is not checked, so listeners are notified even when acquisition
            // was cancelled, and they receive null event arguments.
            if (ProgrammesChanges != null)
            {
                ProgrammesChanges(this, null);
            }
        }

        private string ConstruireCle(ChainesChaine chaine, DateTime jour)
        {
            // Only the date part of jour is used, so every time on the same day maps to one key:
            // channel Id 12 in the morning and in the evening of one day both give "12_" followed
            // by that day's short date. The short date format follows the current culture.
            return chaine.Id + "_" + jour.ToShortDateString();
        }

        public ProgrammeTVEmission RecupererProgramme(ChainesChaine chaine, DateTime horaire, bool chercherSurFinPrgm, out bool aucunProgramme)
        {
            ProgrammeTVEmission pgr;

            if (!UtiliserUnCache)
            {
                // Each call goes to the collector. A null list means the fetch failed: the method
                // returns null, leaving aucunProgramme as the collector set it.
                List<ProgrammeTVEmission> programme = collecteur.RecupererProgrammes(chaine.Id, horaire, out aucunProgramme);

                if (programme == null)
                {
                    return null;
                }
                else
                {
                    pgr = ChercherProgrammeTV(programme, horaire, chercherSurFinPrgm);
                }
            }
            else
            {
                InfoChaine info = EstDansCache(chaine, horaire);

                if (info != null)//programme en cache
                {
                    //le programme n'avait pas pu être récupéré précédemment ? on retente..
                    if (info.EtatDuProgramme == InfoChaine.EtatProgramme.NonRecu)
                    {
                        // Only NonRecu entries are fetched again. Recu and Inexistant entries are
                        // served without contacting the collector, and another failure leaves the
                        // entry NonRecu so the next call retries.
                        bool aucunPrgm;
                        info.Programme = collecteur.RecupererProgrammes(chaine.Id, horaire, out aucunPrgm);
                        if (aucunPrgm)
                        {
                            info.EtatDuProgramme = InfoChaine.EtatProgramme.Inexistant;
                        }
                        else
                        {
                            if (info.Programme == null)//renvoi null si erreur sinon liste de programmes
                            {
                                info.EtatDuProgramme = InfoChaine.EtatProgramme.NonRecu;
                            }
                            else
                            {
                                info.EtatDuProgramme = InfoChaine.EtatProgramme.Recu;
                            }
                        }
                    }
                }
                else//programme pas en cache
                {
                    CreerCacheProgrammeChaine(chaine, horaire);
                    // Read back from the dictionary, because CreerCacheProgrammeChaine stores the
                    // new entry rather than returning it.
                    info = EstDansCache(chaine, horaire);
                }

                // Both failure states return null, and aucunProgramme tells them apart: false
                // means the listing could not be fetched, true means the collector said there is
                // none.
                if (info.EtatDuProgramme == InfoChaine.EtatProgramme.NonRecu)
                {
                    aucunProgramme = false;
                    return null;
                }
                else if (info.EtatDuProgramme == InfoChaine.EtatProgramme.Inexistant)
                {
                    aucunProgramme = true;
                    return null;
                }

                pgr = ChercherProgrammeTV(info.Programme, horaire, chercherSurFinPrgm);
            }

            aucunProgramme = pgr == null;
            return pgr;
        }

        /// <summary>
        /// Returns the first match in list order, or null. With chercherSurFinPrgm it returns the
        /// first emission whose Début is at or after horaire: for emissions 20:00-21:00 and
        /// 21:00-22:00 and horaire 20:30, the 21:00 emission is returned. Otherwise it needs Début
        /// &lt;= horaire &lt;= Fin, inclusive at both ends, so at exactly 21:00 the 20:00-21:00
        /// emission wins because it comes first.
        /// </summary>
        private ProgrammeTVEmission ChercherProgrammeTV(List<ProgrammeTVEmission> programme, DateTime horaire, bool chercherSurFinPrgm)
        {
            foreach (ProgrammeTVEmission pgr in programme)
            {
                if (chercherSurFinPrgm)
                {
                    if (horaire.CompareTo(pgr.Début) > 0)
                    {
                        continue;
                    }

                    return pgr;
                }
                else
                {
                    if (horaire.CompareTo(pgr.Début) >= 0 && horaire.CompareTo(pgr.Fin) <= 0)
                    {
                        return pgr;
                    }
                }
            }

            return null;
        }

        private InfoChaine EstDansCache(ChainesChaine chaine, DateTime horaire)
        {
            InfoChaine info;

            m_InfosChaines.TryGetValue(ConstruireCle(chaine, horaire), out info);

            return info;
        }

        public Image RecupererImageChaine(ChainesChaine chaine)
        {
            Image img = null;

            if (chaine.Image != null)
            {
                // ToLower makes the cache key ignore case, and the lower-cased string is also the
                // path that gets opened.
                string pathImg = System.IO.Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines, chaine.Image).ToLower();

                if (m_CacheImagesChaines.TryGetValue(pathImg, out img))
                {
                    return img;
                }

                if (File.Exists(pathImg))
                {
                    // Load errors are swallowed. img stays null, and the default image is returned
                    // below.
                    try
                    {
                        img = Image.FromFile(pathImg);
                        m_CacheImagesChaines.Add(pathImg, img);
                    }
                    catch { }
                }
            }

            if (img == null)
            {
                // Can itself be null if the default image file was missing or could not be read.
                return m_ImgParDefaut;
            }

            return img;
        }
        
        private Image ChargerImageParDefaut()
        {
            try
            {
                if (m_ImgParDefaut == null)
                {
                    string pathImg = System.IO.Path.Combine(m_Configuration.ConfigurationChaines.DossierImagesChaines, m_Configuration.ConfigurationChaines.ChaineSansImage);
                    if (File.Exists(pathImg))
                    {
                        m_ImgParDefaut = Image.FromFile(pathImg);
                    }
                }
            }
            catch { }

            return m_ImgParDefaut;
        }

        /// <summary>
        /// Stores the entry even when the fetch failed, so a later RecupererProgramme sees NonRecu
        /// and retries. Dictionary.Add throws on a duplicate key, so this method is called only
        /// after EstDansCache has reported a miss.
        /// </summary>
        private void CreerCacheProgrammeChaine(ChainesChaine chaine, DateTime horaire)
        {
            InfoChaine info = new InfoChaine();
            info.MiseEnCacheLe = DateTime.Now;
            info.Chaine = chaine;
            bool aucunPrgm;
            info.Programme = collecteur.RecupererProgrammes(chaine.Id, horaire, out aucunPrgm);
            if (aucunPrgm)
            {
                info.EtatDuProgramme = InfoChaine.EtatProgramme.Inexistant;
            }
            else
            {
                if (info.Programme == null)//renvoi null si erreur sinon liste de programmes
                {
                    info.EtatDuProgramme = InfoChaine.EtatProgramme.NonRecu;
                }
                else
                {
                    info.EtatDuProgramme = InfoChaine.EtatProgramme.Recu;
                }
            }

            m_InfosChaines.Add(ConstruireCle(chaine, horaire), info);
        }

        public string[] RecuprererCategoriesDisponibles()
        {
            // Passed straight to the collector; the result is not cached.
            return collecteur.RecupererCategoriesDisponibles();
        }
    }
}
