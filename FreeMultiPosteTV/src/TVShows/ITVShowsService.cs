using System;
using System.Collections.Generic;

namespace FreeMultiPosteTV.TVShows
{
    /// <summary>
    /// Service de recherche dans le programme TV chargé
    /// </summary>
    public interface ITVShowsService
    {
        /// <summary>
        /// Levé quand un chargement du programme TV se termine
        /// </summary>
        event TVShowsLoadedDelegate TVShowsLoaded;

        /// <summary>
        /// Charge le programme TV (en tâche de fond)
        /// </summary>
        void LoadTVShows();

        /// <summary>
        /// Progression en pourcent d'une émission
        /// </summary>
        int GetProgressPercent(TVShow emission);

        /// <summary>
        /// La n-ième émission (indexSuivant) d'une chaîne qui se termine après une date
        /// </summary>
        TVShow FindTVShow(string chaine, DateTime aPartirDe, int indexSuivant);

        /// <summary>
        /// L'émission en cours sur une chaîne
        /// </summary>
        TVShow FindCurrentTVShow(string chaine);

        /// <summary>
        /// L'émission suivante d'une chaîne
        /// </summary>
        TVShow FindNextTVShow(string chaine);

        /// <summary>
        /// Les émissions d'une chaîne pour un jour donné
        /// </summary>
        List<TVShow> FindTVShows(string idChaine, DateTime jour);

        /// <summary>
        /// Les catégories d'émissions disponibles
        /// </summary>
        string[] GetAvailableCategories();
    }
}
