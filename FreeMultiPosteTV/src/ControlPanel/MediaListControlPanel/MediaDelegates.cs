namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel
{
    /// <summary>
    /// Un média choisi dans un panneau (sélection, lecture en PiP)
    /// </summary>
    public delegate void MediaDelegate(MediaListMedia media);

    /// <summary>
    /// Demande si un média est en cours d'enregistrement, pour afficher l'icône d'enregistrement
    /// </summary>
    public delegate bool IsMediaRecordingRequestDelegate(MediaListMedia media);
}
