/*
 * Holds the colours and fonts used to draw the channel grid, with a default for each value set by
 * its field initializer. Every value is a public read-write property, which lets XmlSerializer
 * write it into a theme file and read it back; on loading, a value absent from the XML keeps its
 * default. The colours come in start, end and outline groups for a selected channel, a selected
 * channel being recorded and the progress of the current programme, plus text and background
 * colours.
 */
using System.Drawing;
using FreeMultiPosteTV.Configuration;
using System.Xml.Serialization;

namespace FreeMultiPosteTV.Theme
{
    /// <summary>
    /// Définit les couleurs et les polices d'une grille de chaîne.
    /// </summary>
    public class ThemeGrilleChaines
    {
        // chaine sélectionnée
        private Couleur m_ChaineSelectionneeDebut = new Couleur(240, 250, 253);
        /// <summary>
        /// Setters store the given value as is, with no null check, so a theme may replace any
        /// default, including with null.
        /// </summary>
        public Couleur ChaineSelectionneeDebut
        {
            get { return m_ChaineSelectionneeDebut; }
            set
            {
                m_ChaineSelectionneeDebut = value;
            }
        }

        /// <summary>
        /// End value of the same group as ChaineSelectionneeDebut; ChaineSelectionneeContour below
        /// completes the group.
        /// </summary>
        private Couleur m_ChaineSelectionneeFin = new Couleur(213, 226, 253);
        public Couleur ChaineSelectionneeFin
        {
            get { return m_ChaineSelectionneeFin; }
            set
            {
                m_ChaineSelectionneeFin = value;
            }
        }

        private Couleur m_ChaineSelectionneeContour = new Couleur(173, 204, 249);
        public Couleur ChaineSelectionneeContour
        {
            get { return m_ChaineSelectionneeContour; }
            set
            {
                m_ChaineSelectionneeContour = value;
            }
        }

        // chaine sélectionnée en cours d'enregistrement
        private Couleur m_ChaineSelectionneeEnrDebut = new Couleur(255, 230, 230);
        /// <summary>
        /// Second start, end and outline group, for a selected channel being recorded, laid out
        /// like the plain selection group above.
        /// </summary>
        public Couleur ChaineSelectionneeEnrDebut
        {
            get { return m_ChaineSelectionneeEnrDebut; }
            set
            {
                m_ChaineSelectionneeEnrDebut = value;
            }
        }

        private Couleur m_ChaineSelectionneeEnrFin = new Couleur(255, 100, 100);
        public Couleur ChaineSelectionneeEnrFin
        {
            get { return m_ChaineSelectionneeEnrFin; }
            set
            {
                m_ChaineSelectionneeEnrFin = value;
            }
        }

        private Couleur m_ChaineSelectionneeEnrContour = new Couleur(255, 204, 173);
        public Couleur ChaineSelectionneeEnrContour
        {
            get { return m_ChaineSelectionneeEnrContour; }
            set
            {
                m_ChaineSelectionneeEnrContour = value;
            }
        }

        // texte des chaines
        private Couleur m_TexteChaine = new Couleur(0, 0, 0);
        public Couleur TexteChaine
        {
            get { return m_TexteChaine; }
            set
            {
                m_TexteChaine = value;
            }
        }

        // texte audiance
        private Couleur m_TexteAudience = new Couleur(255, 128, 0);
        /// <summary>
        /// Kept apart from TexteChaine, so the audience text and the channel text can be themed
        /// independently.
        /// </summary>
        public Couleur TexteAudience
        {
            get { return m_TexteAudience; }
            set
            {
                m_TexteAudience = value;
            }
        }

        // police de l'audiance
        private Police m_PoliceAudience = new Police("Tahoma", 8f, FontStyle.Bold);
        /// <summary>
        /// Only the audience font passes a style (FontStyle.Bold); the other three fonts give just
        /// a face name and a size.
        /// </summary>
        public Police PoliceAudience
        {
            get { return m_PoliceAudience; }
            set
            {
                m_PoliceAudience = value;
            }
        }

        // police de l'heure
        private Police m_PoliceHeure = new Police("Tahoma", 6f);
        /// <summary>
        /// At 6f this is the smallest default size here, below the 7f programme font and the 8f
        /// channel and audience fonts.
        /// </summary>
        public Police PoliceHeure
        {
            get { return m_PoliceHeure; }
            set
            {
                m_PoliceHeure = value;
            }
        }

        // police de la chaine
        private Police m_PoliceChaine = new Police("Tahoma", 8f);
        public Police PoliceChaine
        {
            get { return m_PoliceChaine; }
            set
            {
                m_PoliceChaine = value;
            }
        }

        // police du programme
        private Police m_PoliceProgramme = new Police("Tahoma", 7f);
        public Police PoliceProgramme
        {
            get { return m_PoliceProgramme; }
            set
            {
                m_PoliceProgramme = value;
            }
        }

        // couleur de l'emission en cours
        private Couleur m_AvancementProgrammeDebut = new Couleur(150, 150, 150);
        /// <summary>
        /// Start of the progress group for the current programme; the outline default below reuses
        /// the same values as this start colour.
        /// </summary>
        public Couleur AvancementProgrammeDebut
        {
            get { return m_AvancementProgrammeDebut; }
            set
            {
                m_AvancementProgrammeDebut = value;
            }
        }

        // couleur de l'emission en cours
        private Couleur m_AvancementProgrammeFin = new Couleur(230, 230, 230);
        public Couleur AvancementProgrammeFin
        {
            get { return m_AvancementProgrammeFin; }
            set
            {
                m_AvancementProgrammeFin = value;
            }
        }

        // couleur du contour de l'emission en cours
        private Couleur m_AvancementProgrammeContour = new Couleur(150, 150, 150);
        public Couleur AvancementProgrammeContour
        {
            get { return m_AvancementProgrammeContour; }
            set
            {
                m_AvancementProgrammeContour = value;
            }
        }

        // couleur de fond de la grille
        private Couleur m_FondGrille = new Couleur(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control));
        /// <summary>
        /// The default is built from the system Control colour when a ThemeGrilleChaines is
        /// constructed, rather than from fixed RGB values.
        /// </summary>
        public Couleur FondGrille
        {
            get { return m_FondGrille; }
            set
            {
                m_FondGrille = value;
            }
        }

    }
}
