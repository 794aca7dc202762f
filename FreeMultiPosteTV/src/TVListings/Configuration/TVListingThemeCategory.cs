using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.TVListings.Configuration
{
    /// <summary>
    /// Couleurs d'une catégorie d'émissions du guide TV. Les listes l'affichent par son nom.
    /// </summary>
    public class TVListingThemeCategory
    {
        private string m_Name;
        private SerializableColor m_Color1;
        private SerializableColor m_Color2;
        private SerializableColor m_BorderColor;

        /// <summary>
        /// Nom de la catégorie
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Couleur de début du fond
        /// </summary>
        public SerializableColor Color1
        {
            get { return m_Color1; }
            set { m_Color1 = value; }
        }

        /// <summary>
        /// Couleur de fin du fond
        /// </summary>
        public SerializableColor Color2
        {
            get { return m_Color2; }
            set { m_Color2 = value; }
        }

        /// <summary>
        /// Couleur de la bordure
        /// </summary>
        public SerializableColor BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
