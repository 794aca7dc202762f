/*
 * Holds one TV guide view's settings as a bindable object. Almost every setter stores a changed
 * value and raises PropertyChanged with the property's name; assigning an equal value does
 * nothing. The schedule settings (type, hour, minute, weekday, day of month, "show next if passed"
 * and use-current-time) first recompute Horaire through RafraichirHoraire, so listeners get
 * "Horaire" before the setting's own notification. The TimeSpan settings go to XML as whole
 * minutes through DecalageMinutes and IgnorerProgrammeDurantMoinsDeEnMinute. Changes inside the
 * owned ThemeGuideTV are passed on as a ThemeGuideTV change.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace FreeMultiPosteTV.GuideTV
{
    public class ParametresGuideTV : INotifyPropertyChanged
    {
        private string m_Nom;

        /// <summary>
        /// Not written to XML; DecalageMinutes carries the value. Changing it does not recompute
        /// Horaire, so the new offset takes effect on the next RafraichirHoraire.
        /// </summary>
        [XmlIgnore]
        public TimeSpan Decalage
        {
            get => m_Decalage;
            set
            {
                if (m_Decalage != value)
                {
                    m_Decalage = value;
                    ProprieteChangee("Decalage");
                }
            }
        }
        private TimeSpan m_Decalage;

        /// <summary>
        /// Reading truncates to whole minutes, so 90 seconds reads as 1. Writing builds a span of
        /// that many minutes: 90 gives 1 h 30 min, and a negative value gives a negative offset.
        /// </summary>
        public int DecalageMinutes
        {
            get => (int)Decalage.TotalMinutes;
            set => Decalage = new TimeSpan(0, value, 0);
        }


        public string Nom
        {
            get => m_Nom;
            set
            {
                if (m_Nom != value)
                {
                    m_Nom = value;
                    ProprieteChangee("Nom");
                }
            }
        }
        private string m_GroupeDeChaines;

        public string GroupeDeChaines
        {
            get => m_GroupeDeChaines;
            set
            {
                if (m_GroupeDeChaines != value)
                {
                    m_GroupeDeChaines = value;
                    ProprieteChangee("GroupeDeChaines");
                }
            }
        }


        public bool GrilleComplete
        {
            get => m_GrilleComplete;
            set
            {
                if (m_GrilleComplete != value)
                {
                    m_GrilleComplete = value;
                    ProprieteChangee("GrilleComplete");
                }
            }
        }
        private bool m_GrilleComplete = true;

        /// <summary>
        /// Defaults to 60; no range check is made.
        /// </summary>
        public int IntervalleAffichageEchelleMinutes
        {
            get => m_IntervalleAffichageEchelleMinutes;
            set
            {
                if (m_IntervalleAffichageEchelleMinutes != value)
                {
                    m_IntervalleAffichageEchelleMinutes = value;
                    ProprieteChangee("IntervalleAffichageEchelleMinutes");
                }
            }
        }
        private int m_IntervalleAffichageEchelleMinutes = 60;

        /// <summary>
        /// Defaults to 0.5; any float, zero included, is stored as given.
        /// </summary>
        public float MinutesParPixel
        {
            get => m_MinutesParPixel;
            set
            {
                if (m_MinutesParPixel != value)
                {
                    m_MinutesParPixel = value;
                    ProprieteChangee("MinutesParPixel");
                }
            }
        }
        private float m_MinutesParPixel = 0.5f;

        /// <summary>
        /// Read-only, so XmlSerializer does not write it. It stays DateTime.MinValue until
        /// RafraichirHoraire runs, either through a schedule setter or a direct call.
        /// </summary>
        public DateTime Horaire { get => m_Horaire; }
        private DateTime m_Horaire;


        #region Calcul Horaire
        public enum TypeHoraire
        {
            ChaqueJour,
            ChaqueSemaine,
            ChaqueMois
        }
        public TypeHoraire TypeDHoraire
        {
            get => m_TypeDHoraire;
            set
            {
                if (m_TypeDHoraire != value)
                {
                    m_TypeDHoraire = value;
                    RafraichirHoraire();
                    ProprieteChangee("TypeDHoraire");
                }
            }
        }
        private TypeHoraire m_TypeDHoraire;

        /// <summary>
        /// Has to be 0–23: RafraichirHoraire passes it straight to the DateTime constructor, which
        /// throws for larger values, and by then the field already holds the new value.
        /// </summary>
        public ushort Heure
        {
            get => m_Heure;
            set
            {
                if (m_Heure != value)
                {
                    m_Heure = value;
                    RafraichirHoraire();
                    ProprieteChangee("Heure");
                }
            }
        }
        private ushort m_Heure;

        /// <summary>
        /// Has to be 0–59, for the same reason as Heure.
        /// </summary>
        public ushort Minute
        {
            get => m_Minute;
            set
            {
                if (m_Minute != value)
                {
                    m_Minute = value;
                    RafraichirHoraire();
                    ProprieteChangee("Minute");
                }
            }
        }
        private ushort m_Minute;

        /// <summary>
        /// When true, a time, weekday or day of month that has already passed in the current period
        /// moves Horaire to the next day, week or month instead of leaving it in the past.
        /// </summary>
        public bool AfficherSuivantSiHoraireDepasse
        {
            get => m_AfficherSuivantSiHoraireDepasse;
            set
            {
                if (m_AfficherSuivantSiHoraireDepasse != value)
                {
                    m_AfficherSuivantSiHoraireDepasse = value;
                    RafraichirHoraire();
                    ProprieteChangee("AfficherSuivantSiHoraireDepasse");
                }
            }
        }
        private bool m_AfficherSuivantSiHoraireDepasse;

        /// <summary>
        /// The order is relied on: Lundi = 0 through Dimanche = 6 is what RafraichirHoraire
        /// converts DayOfWeek to and compares against.
        /// </summary>
        public enum JourSemaine
        {
            Lundi,
            Mardi,
            Mercredi,
            Jeudi,
            Vendredi,
            Samedi,
            Dimanche
        }
        public JourSemaine JourDeSemaine
        {
            get => m_JourDeSemaine;
            set
            {
                if (m_JourDeSemaine != value)
                {
                    m_JourDeSemaine = value;
                    RafraichirHoraire();
                    ProprieteChangee("JourDeSemaine");
                }
            }
        }
        private JourSemaine m_JourDeSemaine;

        /// <summary>
        /// Values outside 1–31 become 1 before the comparison, so setting 0 or 40 stores 1. A day
        /// that a month lacks is clamped in RafraichirHoraire.
        /// </summary>
        public int JourDuMois
        {
            get => m_JourDuMois;
            set
            {
                if (value <= 0 || value > 31)
                    value = 1;

                if (m_JourDuMois != value)
                {
                    m_JourDuMois = value;
                    RafraichirHoraire();
                    ProprieteChangee("JourDuMois");
                }
            }
        }
        private int m_JourDuMois = 1;

        /// <summary>
        /// Computes the showing time relative to now. When UtiliserHeureCourante is set, it first
        /// overwrites the hour and minute with the current ones without raising their events. Each
        /// branch then builds a date at m_Heure:m_Minute with zero seconds, and Decalage is added
        /// last. "Horaire" is raised on every call, even if the value is unchanged.
        /// </summary>
        public void RafraichirHoraire()
        {
            var dateCourante = DateTime.Now;
            if (UtiliserHeureCourante)
            {
                m_Heure = (ushort)dateCourante.Hour;
                m_Minute = (ushort)dateCourante.Minute;
            }

            var dateCalcul = dateCourante;
            switch (m_TypeDHoraire)
            {
                case TypeHoraire.ChaqueJour:
                    if (m_AfficherSuivantSiHoraireDepasse)
                    {
                        // Example: at 20:45 with a setting of 20:30, the time has passed, so the
                        // result is tomorrow at 20:30. At exactly 20:30 the time counts as not yet
                        // passed.
                        if (dateCalcul.Hour > m_Heure || (m_Heure == dateCalcul.Hour && dateCalcul.Minute > m_Minute))
                            dateCalcul = dateCalcul.AddDays(1);
                    }
                    dateCalcul = new DateTime(dateCalcul.Year, dateCalcul.Month, dateCalcul.Day, m_Heure, m_Minute, 0);
                    break;
                case TypeHoraire.ChaqueSemaine:
                    // DayOfWeek counts Sunday as 0, so this shifts to Monday = 0 … Sunday = 6 to
                    // match JourSemaine; Sunday 0 becomes 6 and Wednesday 3 becomes 2.
                    int jourSemaineCourant = (int)dateCalcul.DayOfWeek;
                    if (jourSemaineCourant == 0) //dimanche
                        jourSemaineCourant = 6;
                    else
                        jourSemaineCourant--;

                    JourSemaine jour = (JourSemaine)jourSemaineCourant;

                    // Only the days are compared, so on the target day itself a past hour stays
                    // today. Example: today Friday (4), target Wednesday (2): +7 then −2 gives
                    // next Wednesday. Without the flag the result is this week's Wednesday, two
                    // days back.
                    if (m_AfficherSuivantSiHoraireDepasse && jour > m_JourDeSemaine)
                        dateCalcul = dateCalcul.AddDays(7);

                    dateCalcul = dateCalcul.AddDays((int)m_JourDeSemaine - (int)jour);

                    dateCalcul = new DateTime(dateCalcul.Year, dateCalcul.Month, dateCalcul.Day, m_Heure, m_Minute, 0);
                    break;
                case TypeHoraire.ChaqueMois:
                    // As in the weekly case, only the day is compared, not the time of day.
                    if (m_AfficherSuivantSiHoraireDepasse)
                    {
                        if (dateCalcul.Day > m_JourDuMois)
                            dateCalcul = dateCalcul.AddMonths(1);
                    }
                    // Clamps to the month's length: day 31 gives the 30th in a 30-day month, and
                    // the 28th in a non-leap February.
                    int jourMois = Math.Min(m_JourDuMois, DateTime.DaysInMonth(dateCalcul.Year, dateCalcul.Month));
                    dateCalcul = new DateTime(dateCalcul.Year, dateCalcul.Month, jourMois, m_Heure, m_Minute, 0);
                    break;
                default:
                    break;
            }


            // The offset shifts the final time: 20:30 with DecalageMinutes −15 gives 20:15.
            m_Horaire = dateCalcul.Add(Decalage);

            ProprieteChangee("Horaire");
        }

        /// <summary>
        /// While set, every RafraichirHoraire call replaces Heure and Minute with the current time,
        /// so the configured values are overwritten.
        /// </summary>
        public bool UtiliserHeureCourante
        {
            get => m_UtiliserHeureCourante;
            set
            {
                if (m_UtiliserHeureCourante != value)
                {
                    m_UtiliserHeureCourante = value;
                    RafraichirHoraire();
                    ProprieteChangee("UtiliserHeureCourante");
                }
            }
        }
        private bool m_UtiliserHeureCourante;

        /// <summary>
        /// Uses the same minute conversion as DecalageMinutes; this is the form written to XML.
        /// </summary>
        public int IgnorerProgrammeDurantMoinsDeEnMinute
        {
            get => (int)IgnorerProgrammeDurantMoinsDe.TotalMinutes;
            set => IgnorerProgrammeDurantMoinsDe = new TimeSpan(0, value, 0);
        }

        /// <summary>
        /// Not written to XML directly, and changing it does not recompute Horaire.
        /// </summary>
        [XmlIgnore]
        public TimeSpan IgnorerProgrammeDurantMoinsDe
        {
            get => m_IgnorerProgrammeDurantMoinsDe;
            set
            {
                if (m_IgnorerProgrammeDurantMoinsDe != value)
                {
                    m_IgnorerProgrammeDurantMoinsDe = value;
                    ProprieteChangee("IgnorerProgrammeDurantMoinsDe");
                }
            }
        }
        private TimeSpan m_IgnorerProgrammeDurantMoinsDe;
        #endregion

        #region Type Affichage
        public enum TypeAffichage
        {
            SeulementCourant,
            SeulementCourantMoyen,
            SeulementCourantPetit
        }
        public TypeAffichage ModeAffichage
        {
            get => m_ModeAffichage;
            set
            {
                if (m_ModeAffichage != value)
                {
                    m_ModeAffichage = value;
                    ProprieteChangee("ModeAffichage");
                }
            }
        }
        private TypeAffichage m_ModeAffichage;

        public bool AfficherProgrammeSuivant
        {
            get => m_AfficherProgrammeSuivant;
            set
            {
                if (m_AfficherProgrammeSuivant != value)
                {
                    m_AfficherProgrammeSuivant = value;
                    ProprieteChangee("AfficherProgrammeSuivant");
                }
            }
        }
        private bool m_AfficherProgrammeSuivant = true;


        /// <summary>
        /// Moves the relay subscription from the old theme to the new one, so only the current
        /// theme's changes are passed on. Null is accepted and leaves no subscription.
        /// </summary>
        public FreeMultiPosteTV.Configuration.Theme.ThemeGuideTV ThemeGuideTV
        {
            get => m_ThemeGuideTV;
            set
            {
                if (m_ThemeGuideTV != value)
                {
                    if (m_ThemeGuideTV != null)
                        m_ThemeGuideTV.PropertyChanged -= m_ThemeGuideTV_PropertyChanged;
                    m_ThemeGuideTV = value;
                    if (m_ThemeGuideTV != null)
                        m_ThemeGuideTV.PropertyChanged += m_ThemeGuideTV_PropertyChanged;
                    ProprieteChangee("ThemeGuideTV");
                }
            }
        }
        /// <summary>
        /// Created with the object so that a theme exists even when none is assigned; the
        /// constructor subscribes to it.
        /// </summary>
        private FreeMultiPosteTV.Configuration.Theme.ThemeGuideTV m_ThemeGuideTV = new Configuration.Theme.ThemeGuideTV();

        /// <summary>
        /// Hooks up the initial theme; the ThemeGuideTV setter handles later replacements.
        /// </summary>
        public ParametresGuideTV()
        {
            m_ThemeGuideTV.PropertyChanged += m_ThemeGuideTV_PropertyChanged;
        }
        /// <summary>
        /// Any change inside the theme is reported as a change of ThemeGuideTV as a whole.
        /// ManageurParametresGuideTV therefore relays it as NomParametreChange.
        /// </summary>
        void m_ThemeGuideTV_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ProprieteChangee("ThemeGuideTV");
        }

        public bool AgrandirSousLaSouris
        {
            get => m_AgrandirSousLaSouris;
            set
            {
                if (m_AgrandirSousLaSouris != value)
                {
                    m_AgrandirSousLaSouris = value;
                    ProprieteChangee("AgrandirSousLaSouris");
                }
            }
        }
        private bool m_AgrandirSousLaSouris = true;

        public bool AnimerAgrandirSousLaSouris
        {
            get => m_AnimerAgrandirSousLaSouris;
            set
            {
                if (m_AnimerAgrandirSousLaSouris != value)
                {
                    m_AnimerAgrandirSousLaSouris = value;
                    ProprieteChangee("AnimerAgrandirSousLaSouris");
                }
            }
        }
        private bool m_AnimerAgrandirSousLaSouris = true;

        public int MagnitudeAnimation
        {
            get => m_MagnitudeAnimation;
            set
            {
                if (m_MagnitudeAnimation != value)
                {
                    m_MagnitudeAnimation = value;
                    ProprieteChangee("MagnitudeAnimation");
                }
            }
        }
        private int m_MagnitudeAnimation = 80;
        #endregion

        public int HauteurNavigateur
        {
            get => m_HauteurNavigateur;
            set
            {
                if (m_HauteurNavigateur != value)
                {
                    m_HauteurNavigateur = value;
                    ProprieteChangee("HauteurNavigateur");
                }
            }
        }
        private int m_HauteurNavigateur = 30;

        public bool DessinerAvecCoinsArrondis
        {
            get => m_DessinerAvecCoinsArrondis;
            set
            {
                if (m_DessinerAvecCoinsArrondis != value)
                {
                    m_DessinerAvecCoinsArrondis = value;
                    ProprieteChangee("DessinerAvecCoinsArrondis");
                }
            }
        }
        private bool m_DessinerAvecCoinsArrondis;

        public System.Drawing.Rectangle PositionTailleFenetre
        {
            get => m_PositionTailleFenetre;
            set
            {
                if (m_PositionTailleFenetre != value)
                {
                    m_PositionTailleFenetre = value;
                    ProprieteChangee("PositionTailleFenetre");
                }
            }
        }
        /// <summary>
        /// Default bounds: x = 50, y = 50, width 350, height 250.
        /// </summary>
        private System.Drawing.Rectangle m_PositionTailleFenetre = new System.Drawing.Rectangle(50, 50, 350, 250);

        /// <summary>
        /// Nothing is raised while no handler is attached.
        /// </summary>
        private void ProprieteChangee(string nom)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(nom));
        }

        /// <summary>
        /// Uses Show, not ShowDialog, so the method returns at once and the editor stays open
        /// beside the caller, kept above other windows through TopMost.
        /// </summary>
        public void AfficherFormulaireConfiguration(List<GroupeChaines> groupesDeChaines, ManageurGuidesTV manageurGuidesTV)
        {
            var f = new FRM_EditeurParametresGuideTV();
            f.ManageurGuideTV = manageurGuidesTV;
            f.ParamCourant = this;
            f.GroupesDeChainesDisponibles = groupesDeChaines;
            f.TopMost = true;
            f.Show();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns Nom, so list controls show the set's name; the result is null while the set is
        /// unnamed.
        /// </summary>
        public override string ToString()
        {
            return Nom;
        }
    }
}
