using System;
using System.Collections.Generic;
using System.Drawing;
using FreeMultiPosteTV.TVShows;

namespace FreeMultiPosteTV.TVListings
{
    /// <summary>
    /// Supplies guide data to the display: the programme of a media at a given time, asked of the
    /// TV shows service, plus the media logos loaded once and kept.
    /// (Port of the older GuideTV.ManageurGuidesTV onto ITVShowsService.)
    /// </summary>
    public class ManageurGuidesTV
    {
        public event EventHandler ProgrammesChanges;

        private Dictionary<string, Image> m_CacheImagesChaines;
        private Image m_ImgParDefaut;
        private bool m_ImgParDefautChargee = false;
        private ITVShowsService m_TVShowsService;

        public ManageurGuidesTV(ITVShowsService tvShowsService)
        {
            m_CacheImagesChaines = new Dictionary<string, Image>();
            m_TVShowsService = tvShowsService;

            // Whenever the service finishes loading, listeners get ProgrammesChanges so they can
            // redraw.
            m_TVShowsService.TVShowsLoaded += new TVShowsLoadedDelegate(m_TVShowsService_TVShowsLoaded);
        }

        private void m_TVShowsService_TVShowsLoaded(bool succes)
        {
            if (ProgrammesChanges != null)
            {
                ProgrammesChanges(this, null);
            }
        }

        /// <summary>
        /// Returns the programme airing at horaire, or with chercherSurFinPrgm the first one
        /// starting at or after it; null when there is none.
        /// </summary>
        public TVShow RecupererProgramme(MediaListMedia chaine, DateTime horaire, bool chercherSurFinPrgm)
        {
            if (chaine == null)
                return null;

            if (chercherSurFinPrgm)
            {
                // Shows come in start order: the first one that does not start before horaire.
                int index = 0;
                TVShow pgr = m_TVShowsService.FindTVShow(chaine.Name, horaire, index);
                while (pgr != null && horaire.CompareTo(pgr.Start) > 0)
                {
                    index++;
                    pgr = m_TVShowsService.FindTVShow(chaine.Name, horaire, index);
                }
                return pgr;
            }
            else
            {
                // The first show not yet ended at horaire, if it has already started.
                TVShow pgr = m_TVShowsService.FindTVShow(chaine.Name, horaire, 0);
                if (pgr != null && horaire.CompareTo(pgr.Start) >= 0)
                {
                    return pgr;
                }
                return null;
            }
        }

        public Image RecupererImageChaine(MediaListMedia chaine)
        {
            Image img = null;

            if (chaine != null && chaine.Image != null)
            {
                if (m_CacheImagesChaines.TryGetValue(chaine.Image, out img))
                {
                    if (img != null)
                        return img;
                }
                else
                {
                    img = MediaManager.MediaManager.LoadImage(chaine.Image);
                    m_CacheImagesChaines.Add(chaine.Image, img);
                }
            }

            if (img == null)
            {
                return ChargerImageParDefaut();
            }

            return img;
        }

        private Image ChargerImageParDefaut()
        {
            // Loaded once; if it cannot be read it stays null, and media without a logo get null.
            if (!m_ImgParDefautChargee)
            {
                m_ImgParDefaut = MediaManager.MediaManager.LoadDefaultImage();
                m_ImgParDefautChargee = true;
            }

            return m_ImgParDefaut;
        }

        public string[] RecuprererCategoriesDisponibles()
        {
            return m_TVShowsService.GetAvailableCategories();
        }
    }
}
