namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel
{
    /// <summary>
    /// Panneau de liste de médias qui affiche aussi l'émission en cours de chaque média
    /// </summary>
    public interface IMediaListWithProgramControler : IMediaListControler
    {
        /// <summary>
        /// Service qui donne l'émission en cours d'un média
        /// </summary>
        FreeMultiPosteTV.TVShows.ITVShowsService TVShowsService { get; set; }

        /// <summary>
        /// Redessine les émissions en cours
        /// </summary>
        void RefreshTVShows();
    }
}
