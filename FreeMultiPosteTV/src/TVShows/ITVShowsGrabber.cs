namespace FreeMultiPosteTV.TVShows
{
    /// <summary>
    /// Acquisition du programme TV
    /// </summary>
    public interface ITVShowsGrabber
    {
        /// <summary>
        /// Levé à la fin d'une acquisition
        /// </summary>
        event TVShowsGrabbedDelegate TVShowsGrabbed;

        /// <summary>
        /// Levé pendant une acquisition avec son avancement
        /// </summary>
        event TVShowsGrabbingDelegate TVShowsGrabbing;

        /// <summary>
        /// Levé au début d'une acquisition
        /// </summary>
        event TVShowsStartingGrabDelegate TVShowsStartingGrab;

        /// <summary>
        /// Message pendant une acquisition
        /// </summary>
        event TVShowsGrabbingMessageDelegate TVShowsGrabbingMessage;

        /// <summary>
        /// Lance l'acquisition en tâche de fond après sleep millisecondes
        /// </summary>
        void StartGrabbing(int sleep, bool forcer);

        /// <summary>
        /// Arrête une acquisition en cours
        /// </summary>
        void StopGrabbing();

        /// <summary>
        /// Indique si aucune acquisition n'est en cours
        /// </summary>
        bool IsGrabbingEnded { get; }

        /// <summary>
        /// Supprime le programme TV acquis
        /// </summary>
        bool ClearCache();
    }
}
