namespace FreeMultiPosteTV.TVShows
{
    /// <summary>
    /// Façon dont une acquisition du programme TV s'est terminée
    /// </summary>
    public enum GrabbingEndState
    {
        GrabbingSuccessful,
        GrabbingFailed,
        GrabbingCanceled,
        GrabbingNotRequiered
    }
}
