/*
 * Holds the TV guide settings as plain get/set properties over private fields that start with
 * defaults. Setters store any value as given, with no range or null checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Configuration
{
    public class ConfigurationGuideTV
    {
        #region Membres

        /**************/
        /*  Membres  */
        /************/

        private string m_CheminParametresGuideTV = "GuideTV";

        private string m_NomParametreParDefaut = String.Empty;

        private int m_NbParametresGuidesDansMenuDeAppPrincipale = 3;

        /// <summary>
        /// The window rectangle defaults to X=50 and Y=50, with a width of 600 and a height of 400.
        /// </summary>
        private Rectangle m_PositionTailleFenetre = new Rectangle(50, 50, 600, 400);

        /// <summary>
        /// With no initializer this starts as FormWindowState.Normal, the enum's zero value.
        /// </summary>
        private FormWindowState m_EtatFenetre;

        /// <summary>
        /// This flag starts as false until a setter changes it.
        /// </summary>
        private bool m_FenetreDetailProgrammePersistante;

        #endregion

        #region Proprietes

        /*******************/
        /*  Proprietes    */
        /*****************/

        public string CheminParametresGuideTV
        {
            get { return m_CheminParametresGuideTV; }
            set { m_CheminParametresGuideTV = value; }
        }

        public string NomParametreParDefaut
        {
            get { return m_NomParametreParDefaut; }
            set { m_NomParametreParDefaut = value; }
        }

        /// <summary>
        /// The default count is 3, and the setter accepts any int, including zero or a negative
        /// value.
        /// </summary>
        public int NbParametresGuidesDansMenuDeAppPrincipale
        {
            get { return m_NbParametresGuidesDansMenuDeAppPrincipale; }
            set { m_NbParametresGuidesDansMenuDeAppPrincipale = value; }
        }

        public Rectangle PositionTailleFenetre
        {
            get { return m_PositionTailleFenetre; }
            set { m_PositionTailleFenetre = value; }
        }

        public FormWindowState EtatFenetre
        {
            get { return m_EtatFenetre; }
            set { m_EtatFenetre = value; }
        }

        public bool FenetreDetailProgrammePersistante
        {
            get { return m_FenetreDetailProgrammePersistante; }
            set { m_FenetreDetailProgrammePersistante = value; }
        }

        #endregion
    }
}
