namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration
{
    /// <summary>
    /// Instance returns null until something assigns it. CreateDefault builds a new object but does
    /// not assign it.
    /// </summary>
    public class Configuration
    {
        // Instance.
        static Configuration m_Instance;

        // Paramètres.
        bool m_SelectOnDoubleClick;
        bool m_ReloadMediaOnSameSelection;

        /// <summary>
        /// Instance de la configuration.
        /// </summary>
        public static Configuration Instance
        {
            get
            {
                return m_Instance;
            }
            set
            {
                m_Instance = value;
            }
        }

        /// <summary>
        /// Indique si on doit choisir un média d'un double clic sur l'élément
        /// </summary>
        public bool SelectOnDoubleClick
        {
            get
            {
                return m_SelectOnDoubleClick;
            }
            set
            {
                m_SelectOnDoubleClick = value;
            }
        }

        /// <summary>
        /// Indique si on doit recharger un média déjà en lecture
        /// </summary>
        public bool ReloadMediaOnSameSelection
        {
            get
            {
                return m_ReloadMediaOnSameSelection;
            }
            set
            {
                m_ReloadMediaOnSameSelection = value;
            }
        }

        /// <summary>
        /// Crée la configuration par défaut
        /// </summary>
        /// <returns>Configuration par défaut</returns>
        public static Configuration CreateDefault()
        {
            Configuration oConfiguration = new Configuration();
            // By default, choosing the media already playing reloads it, and a single click is
            // enough to choose.
            oConfiguration.ReloadMediaOnSameSelection = true;
            oConfiguration.SelectOnDoubleClick = false;
            return oConfiguration;
        }
    }
}
