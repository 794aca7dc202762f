namespace FreeMultiPosteTV.TVShows
{
    /// <summary>
    /// Le programme TV a été chargé (succes = false si le chargement a échoué)
    /// </summary>
    public delegate void TVShowsLoadedDelegate(bool succes);

    /// <summary>
    /// Fin d'une acquisition du programme TV
    /// </summary>
    public delegate void TVShowsGrabbedDelegate(GrabbingEndState etat);

    /// <summary>
    /// Avancement d'une acquisition du programme TV, en pourcent
    /// </summary>
    public delegate void TVShowsGrabbingDelegate(int pourcentage);

    /// <summary>
    /// Début d'une acquisition du programme TV
    /// </summary>
    public delegate void TVShowsStartingGrabDelegate();

    /// <summary>
    /// Message émis pendant une acquisition du programme TV
    /// </summary>
    public delegate void TVShowsGrabbingMessageDelegate(string message);
}
