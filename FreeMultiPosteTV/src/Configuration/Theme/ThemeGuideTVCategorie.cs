/*
 * Describes one named category of a TV guide theme with two Couleur values and a border Couleur.
 * All are held in plain get/set properties.
 */
using System.Xml.Serialization;

namespace FreeMultiPosteTV.Configuration.Theme
{
    public class ThemeGuideTVCategorie
    {
        private string m_Nom;
        private Couleur m_Couleur1;
        private Couleur m_Couleur2;
        private Couleur m_CouleurBordure;

        public string Nom
        {
            get { return m_Nom; }
            set { m_Nom = value; }
        }

        public Couleur Couleur1
        {
            get { return m_Couleur1; }
            set { m_Couleur1 = value; }
        }

        public Couleur Couleur2
        {
            get { return m_Couleur2; }
            set { m_Couleur2 = value; }
        }

        public Couleur CouleurBordure
        {
            get { return m_CouleurBordure; }
            set { m_CouleurBordure = value; }
        }

        /// <summary>
        /// Any display that calls ToString shows the category name, which is null until Nom is set.
        /// </summary>
        public override string ToString()
        {
            return Nom;
        }
    }
}
