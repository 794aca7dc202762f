using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.TVListings.Configuration
{
    /// <summary>
    /// Configuration des guides TV
    /// </summary>
    public class Configuration
    {
        #region static
        private static Configuration m_Instance = null;
        public static Configuration Instance
        {
            get { return m_Instance; }
            set { m_Instance = value; }
        }
        #endregion

        #region fields
        private string m_TVListingsParametersPath = null;
        private string m_TVListingsPanelFile = null;
        private Rectangle m_WindowLocationSize;
        private FormWindowState m_WindowState;
        #endregion

        #region properties
        /// <summary>
        /// Dossier des paramètres (modèles) des guides TV
        /// </summary>
        public string TVListingsParametersPath
        {
            get { return m_TVListingsParametersPath; }
            set { m_TVListingsParametersPath = value; }
        }

        /// <summary>
        /// Fichier de l'agencement du panneau des guides TV
        /// </summary>
        public string TVListingsPanelFile
        {
            get { return m_TVListingsPanelFile; }
            set { m_TVListingsPanelFile = value; }
        }

        /// <summary>
        /// Dernière taille et position du panneau des guides TV
        /// </summary>
        public Rectangle WindowLocationSize
        {
            get { return m_WindowLocationSize; }
            set { m_WindowLocationSize = value; }
        }

        /// <summary>
        /// Etat de la fenêtre du panneau des guides TV
        /// </summary>
        public FormWindowState WindowState
        {
            get { return m_WindowState; }
            set { m_WindowState = value; }
        }
        #endregion

        public static Configuration CreateDefault()
        {
            Configuration l_resultConfiguration = new Configuration();

            // Relative paths, resolved against the current working directory.
            l_resultConfiguration.TVListingsParametersPath = "TVListings";
            l_resultConfiguration.TVListingsPanelFile = "TVListingsPanel.xml";
            l_resultConfiguration.WindowLocationSize = new Rectangle(30, 30, 800, 600);
            l_resultConfiguration.WindowState = FormWindowState.Normal;

            return l_resultConfiguration;
        }
    }
}
