/*
 * Stores the fonts and colours used to draw the TV guide, and tells listeners when any of them
 * changes. Every Police and Couleur property works the same way: the getter returns its backing
 * field, and the setter assigns the new value and calls ProprieteChangee with the property's name,
 * but only when the new value differs under the != operator. Categories is the exception, because
 * replacing the list or editing its items raises no notification. The field initialisers form a
 * complete default theme, so a new instance can be used before any setter runs.
 */
using System.Collections.Generic;
using System.Drawing;

namespace FreeMultiPosteTV.Configuration.Theme
{
    /// <summary>
    /// Has no explicit constructor, so every instance starts from the initialisers below, and each
    /// property can then be replaced on its own.
    /// </summary>
    public class ThemeGuideTV : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Default fonts, each built from a family name, a size and, for some, a FontStyle; the
        /// matching property setter replaces them.
        /// </summary>
        private Police m_PoliceNomChaine = new Police("Tahoma", 6);
        private Police m_PoliceTitreProgramme = new Police("Tahoma", 8, System.Drawing.FontStyle.Bold);
        private Police m_PoliceDetailProgramme = new Police("Tahoma", 7);
        private Police m_PoliceHoraireProgramme = new Police("Tahoma", 7, System.Drawing.FontStyle.Underline);
        private Police m_PolicePasProgramme = new Police("Tahoma", 8, System.Drawing.FontStyle.Italic);
        private Police m_PoliceNavigateurJour = new Police("Tahoma", 10);
        private Police m_PoliceNavigateurHeure = new Police("Tahoma", 8);
        private Police m_PoliceNavigateurHoraire = new Police("Tahoma", 10, System.Drawing.FontStyle.Bold);
        private Police m_PoliceSousTitreProgramme = new Police("Tahoma", 10);
        /// <summary>
        /// Default colours, each built from three numbers; a fresh theme shows these until a setter
        /// assigns another Couleur.
        /// </summary>
        private Couleur m_CouleurNomChaine = new Couleur(0, 0, 0);
        private Couleur m_CouleurTitreProgramme = new Couleur(0, 0, 0);
        private Couleur m_CouleurDetailProgramme = new Couleur(0, 0, 0);
        private Couleur m_CouleurHoraireProgramme = new Couleur(0, 0, 0);
        private Couleur m_CouleurPasProgramme = new Couleur(0, 0, 0);
        private Couleur m_CouleurFond = new Couleur(255, 255, 255);
        private Couleur m_CouleurBordureProgramme = new Couleur(0, 0, 255);
        private Couleur m_CouleurFondProgramme = new Couleur(220, 220, 255);
        private Couleur m_CouleurFondProgramme2 = new Couleur(150, 150, 255);
        private Couleur m_CouleurNavigateurHeure = new Couleur(255, 255, 255);
        private Couleur m_CouleurNavigateurFond = new Couleur(128, 128, 128);
        private Couleur m_CouleurNavigateurHoraire = new Couleur(150, 255, 150);
        private Couleur m_CouleurSousTitreProgramme = new Couleur(0, 0, 0);
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add categories to a fresh theme
        /// without creating the list first.
        /// </summary>
        private List<ThemeGuideTVCategorie> m_Categories = new List<ThemeGuideTVCategorie>();

        public Police PoliceNomChaine
        {
            get { return m_PoliceNomChaine; }

            set
            {
                // On class types, != compares references unless the type overloads the operator.
                // Assigning the same instance therefore changes nothing and raises nothing.
                if (m_PoliceNomChaine != value)
                {
                    m_PoliceNomChaine = value;
                    // The string must match the property name exactly, because binding code
                    // matches PropertyChanged events by name. A mismatch would leave bound views
                    // showing the old value.
                    ProprieteChangee("PoliceNomChaine");
                }
            }
        }

        public Police PoliceTitreProgramme
        {
            get { return m_PoliceTitreProgramme; }

            set
            {
                if (m_PoliceTitreProgramme != value)
                {
                    m_PoliceTitreProgramme = value;
                    ProprieteChangee("PoliceTitreProgramme");
                }
            }
        }

        public Police PoliceDetailProgramme
        {
            get { return m_PoliceDetailProgramme; }

            set
            {
                if (m_PoliceDetailProgramme != value)
                {
                    m_PoliceDetailProgramme = value;
                    ProprieteChangee("PoliceDetailProgramme");
                }
            }
        }

        public Police PoliceHoraireProgramme
        {
            get { return m_PoliceHoraireProgramme; }

            set
            {
                if (m_PoliceHoraireProgramme != value)
                {
                    m_PoliceHoraireProgramme = value;
                    ProprieteChangee("PoliceHoraireProgramme");
                }
            }
        }

        public Police PolicePasProgramme
        {
            get { return m_PolicePasProgramme; }

            set
            {
                if (m_PolicePasProgramme != value)
                {
                    m_PolicePasProgramme = value;
                    ProprieteChangee("PolicePasProgramme");
                }
            }
        }
        public Police PoliceNavigateurJour
        {
            get { return m_PoliceNavigateurJour; }

            set
            {
                if (m_PoliceNavigateurJour != value)
                {
                    m_PoliceNavigateurJour = value;
                    ProprieteChangee("PoliceNavigateurJour");
                }
            }
        }


        public Police PoliceNavigateurHeure
        {
            get { return m_PoliceNavigateurHeure; }

            set
            {
                if (m_PoliceNavigateurHeure != value)
                {
                    m_PoliceNavigateurHeure = value;
                    ProprieteChangee("PoliceNavigateurHeure");
                }
            }
        }

        public Police PoliceNavigateurHoraire
        {
            get { return m_PoliceNavigateurHoraire; }

            set
            {
                if (m_PoliceNavigateurHoraire != value)
                {
                    m_PoliceNavigateurHoraire = value;
                    ProprieteChangee("PoliceNavigateurHoraire");
                }
            }
        }
        public Police PoliceSousTitreProgramme
        {
            get { return m_PoliceSousTitreProgramme; }

            set
            {
                if (m_PoliceSousTitreProgramme != value)
                {
                    m_PoliceSousTitreProgramme = value;
                    ProprieteChangee("PoliceSousTitreProgramme");
                }
            }
        }        

        public Couleur CouleurNomChaine
        {
            get { return m_CouleurNomChaine; }

            set
            {
                // Same guard as the font setters: the field is written and the event raised only
                // when the value changes, so assigning the current value again has no side
                // effects.
                if (m_CouleurNomChaine != value)
                {
                    m_CouleurNomChaine = value;
                    ProprieteChangee("CouleurNomChaine");
                }
            }
        }

        public Couleur CouleurTitreProgramme
        {
            get { return m_CouleurTitreProgramme; }

            set
            {
                if (m_CouleurTitreProgramme != value)
                {
                    m_CouleurTitreProgramme = value;
                    ProprieteChangee("CouleurTitreProgramme");
                }
            }
        }

        public Couleur CouleurDetailProgramme
        {
            get { return m_CouleurDetailProgramme; }

            set
            {
                if (m_CouleurDetailProgramme != value)
                {
                    m_CouleurDetailProgramme = value;
                    ProprieteChangee("CouleurDetailProgramme");
                }
            }
        }

        public Couleur CouleurHoraireProgramme
        {
            get { return m_CouleurHoraireProgramme; }

            set
            {
                if (m_CouleurHoraireProgramme != value)
                {
                    m_CouleurHoraireProgramme = value;
                    ProprieteChangee("CouleurHoraireProgramme");
                }
            }
        }

        public Couleur CouleurPasProgramme
        {
            get { return m_CouleurPasProgramme; }

            set
            {
                if (m_CouleurPasProgramme != value)
                {
                    m_CouleurPasProgramme = value;
                    ProprieteChangee("CouleurPasProgramme");
                }
            }
        }

        public Couleur CouleurFond
        {
            get { return m_CouleurFond; }

            set
            {
                if (m_CouleurFond != value)
                {
                    m_CouleurFond = value;
                    ProprieteChangee("CouleurFond");
                }
            }
        }

        public Couleur CouleurBordureProgramme
        {
            get { return m_CouleurBordureProgramme; }

            set
            {
                if (m_CouleurBordureProgramme != value)
                {
                    m_CouleurBordureProgramme = value;
                    ProprieteChangee("CouleurBordureProgramme");
                }
            }
        }

        public Couleur CouleurFondProgramme
        {
            get { return m_CouleurFondProgramme; }

            set
            {
                if (m_CouleurFondProgramme != value)
                {
                    m_CouleurFondProgramme = value;
                    ProprieteChangee("CouleurFondProgramme");
                }
            }
        }

        public Couleur CouleurFondProgramme2
        {
            get { return m_CouleurFondProgramme2; }

            set
            {
                if (m_CouleurFondProgramme2 != value)
                {
                    m_CouleurFondProgramme2 = value;
                    ProprieteChangee("CouleurFondProgramme2");
                }
            }
        }

        public Couleur CouleurNavigateurHeure
        {
            get { return m_CouleurNavigateurHeure; }

            set
            {
                if (m_CouleurNavigateurHeure != value)
                {
                    m_CouleurNavigateurHeure = value;
                    ProprieteChangee("CouleurNavigateurHeure");
                }
            }
        }

        public Couleur CouleurNavigateurFond
        {
            get { return m_CouleurNavigateurFond; }

            set
            {
                if (m_CouleurNavigateurFond != value)
                {
                    m_CouleurNavigateurFond = value;
                    ProprieteChangee("CouleurNavigateurFond");
                }
            }
        }

        public Couleur CouleurNavigateurHoraire
        {
            get { return m_CouleurNavigateurHoraire; }

            set
            {
                if (m_CouleurNavigateurHoraire != value)
                {
                    m_CouleurNavigateurHoraire = value;
                    ProprieteChangee("CouleurNavigateurHoraire");
                }
            }
        }               

        public Couleur CouleurSousTitreProgramme
        {
            get { return m_CouleurSousTitreProgramme; }

            set
            {
                if (m_CouleurSousTitreProgramme != value)
                {
                    m_CouleurSousTitreProgramme = value;
                    ProprieteChangee("CouleurSousTitreProgramme");
                }
            }
        }

        /// <summary>
        /// Unlike the font and colour properties, neither replacing this list nor adding or
        /// removing items raises PropertyChanged. Code that reacts to theme changes must refresh
        /// categories by itself.
        /// </summary>
        public List<ThemeGuideTVCategorie> Categories
        {
            get { return m_Categories; }
            // Stores the reference as given, with no null check. Later edits the caller makes
            // through that same list are visible here, and a null makes enumeration of Categories
            // fail.
            set { m_Categories = value; }
        }


        /// <summary>
        /// Shared notifier for every font and colour setter. It runs after the field is assigned,
        /// so a handler that reads the property back sees the new value.
        /// </summary>
        private void ProprieteChangee(string p)
        {
            // With no handler attached the delegate field is null and invoking it would throw;
            // this check turns the notification into a no-op instead.
            if (PropertyChangedEvent != null)
            {
                // The sender is this theme and the arguments carry only the property name, so a
                // handler has to read the new value from the property itself.
                PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(p));
            }
        }

        /// <summary>
        /// Backing delegate for the PropertyChanged event. Keeping it as a private field lets
        /// ProprieteChangee invoke it directly, which outside code cannot do through the event.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // += and -= build new combined delegates. Removing a handler that was never added
            // leaves the field unchanged.
            add  { PropertyChangedEvent += value; }
            remove { PropertyChangedEvent -= value; }
        }
    }
}
