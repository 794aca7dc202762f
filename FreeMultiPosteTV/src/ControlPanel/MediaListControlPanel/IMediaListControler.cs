namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel
{
    /// <summary>
    /// Panneau qui affiche une liste de médias et en sélectionne un
    /// </summary>
    public interface IMediaListControler
    {
        /// <summary>
        /// Liste de médias affichée
        /// </summary>
        MediaList MediaList { get; set; }

        /// <summary>
        /// Média sélectionné
        /// </summary>
        MediaListMedia SelectedMedia { get; set; }

        /// <summary>
        /// Redessine le panneau
        /// </summary>
        void RefreshView();
    }
}
