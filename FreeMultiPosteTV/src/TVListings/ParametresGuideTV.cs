/*
 * Holds the settings of one TV listing view (name, channel group, display options, theme),
 * serialised to XML and reporting every change through PropertyChanged. The main derived value is
 * Horaire, the date and time the listing should show, which RafraichirHoraire rebuilds from the
 * schedule type, hour, minute, weekday, day of month, offset and roll-over flag. Setters that
 * affect that date call RafraichirHoraire, but it does nothing until InitialiserParametres has
 * run, so callers set or deserialise all properties first and then call InitialiserParametres
 * once. The theme object's own change events are forwarded as a "TVListingTheme" change, and two
 * methods open the settings and theme editor forms on this same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.TVListings.Configuration;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using System.Drawing;

namespace FreeMultiPosteTV.TVListings
{
    #region Paramètres du guideTV

    /// <summary>
    /// XmlSerializer builds the object with the parameterless constructor and then assigns only the
    /// elements present, so any element missing from the XML keeps the field initialiser default
    /// declared below.
    /// </summary>
    [XmlRoot(ElementName = "TVListingParameters")]
    public class ParametresGuideTV : INotifyPropertyChanged
    {
        #region Listes diverses

        public enum TypeHoraire
        {
            ChaqueJour,
            ChaqueSemaine,
            ChaqueMois
        }

        /// <summary>
        /// The declaration order matters: Lundi is 0 and Dimanche is 6, and RafraichirHoraire
        /// converts DayOfWeek to this numbering and subtracts the values to get a day offset, so
        /// reordering the members would shift every weekly date.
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

        public enum TypeAffichage
        {
            SeulementCourant,
            SeulementCourantMoyen,
            SeulementCourantPetit
        }

        #endregion

        /// <summary>
        /// Gate for RafraichirHoraire: while false, setters only store their value, so
        /// deserialisation does not compute dates from a half-loaded set of properties.
        /// </summary>
        private bool m_ParametresInitialises = false;
        private string m_Nom;
        private TimeSpan m_Decalage;
        private string m_GroupeDeChaines;
        /// <summary>
        /// Written only by RafraichirHoraire and exposed read-only through Horaire; it stays
        /// default(DateTime) until InitialiserParametres has run.
        /// </summary>
        private DateTime m_Horaire;
        private TypeHoraire m_TypeDHoraire;
        private ushort m_Heure;
        private ushort m_Minute;
        private bool m_AfficherSuivantSiHoraireDepasse;
        private JourSemaine m_JourDeSemaine;
        private TimeSpan m_IgnorerProgrammeDurantMoinsDe;
        private TypeAffichage m_ModeAffichage;

        #region Gestion des paramètres

        /// <summary>
        /// Sets the gate before recomputing; in the other order RafraichirHoraire would return
        /// immediately and Horaire would stay unset.
        /// </summary>
        public void InitialiserParametres()
        {
            m_ParametresInitialises = true;

            // Recalculer l'heure
            RafraichirHoraire();
        }

        #endregion

        #region Propriétés

        [XmlElement("Name")]
        public string Nom
        {
            get { return m_Nom; }
            set
            {
                if (m_Nom != value)
                {
                    m_Nom = value;
                    ProprieteChangee("Nom");
                }
            }
        }

        /// <summary>
        /// Not serialised itself; its value travels as whole minutes through DecalageMinutes. Its
        /// setter recomputes Horaire before raising "Decalage", so listeners see "Horaire" first.
        /// </summary>
        [XmlIgnore]
        public TimeSpan Decalage
        {
            get { return m_Decalage; }
            set
            {
                if (m_Decalage != value)
                {
                    m_Decalage = value;
                    RafraichirHoraire();
                    ProprieteChangee("Decalage");
                }
            }
        }

        /// <summary>
        /// The TimeSpan constructor normalises the minutes, so 90 becomes 1 h 30 and negative
        /// values are accepted; the getter truncates any seconds, e.g. 1 h 30 min 45 s reads back
        /// as 90.
        /// </summary>
        [XmlElement("SwitchInMinutes")]
        public int DecalageMinutes
        {
            get { return (int)Decalage.TotalMinutes; }
            set { this.Decalage = new TimeSpan(0, value, 0); }
        }

        [XmlElement("MediaListName")]
        public string GroupeDeChaines
        {
            get { return m_GroupeDeChaines; }
            set
            {
                if (m_GroupeDeChaines != value)
                {
                    m_GroupeDeChaines = value;
                    ProprieteChangee("GroupeDeChaines");
                }
            }
        }

        /// <summary>
        /// Like the other initialised fields, this default applies to new objects and to XML files
        /// that lack the element.
        /// </summary>
        private bool m_GrilleComplete = true;
        [XmlElement("UseMultiDateGrid")]
        public bool GrilleComplete
        {
            get { return m_GrilleComplete; }
            set
            {
                if (m_GrilleComplete != value)
                {
                    m_GrilleComplete = value;
                    ProprieteChangee("GrilleComplete");
                }
            }
        }

        private int m_IntervalleAffichageEchelleMinutes = 60;
        [XmlElement("TimeInterval")]
        public int IntervalleAffichageEchelleMinutes
        {
            get { return m_IntervalleAffichageEchelleMinutes; }
            set
            {
                if (m_IntervalleAffichageEchelleMinutes != value)
                {
                    m_IntervalleAffichageEchelleMinutes = value;
                    ProprieteChangee("IntervalleAffichageEchelleMinutes");
                }
            }
        }

        /// <summary>
        /// At 0.5 minutes per pixel a 60-minute scale interval spans 120 pixels. The change test is
        /// an exact float comparison.
        /// </summary>
        private float m_MinutesParPixel = 0.5f;
        [XmlElement("MinutesByPixel")]
        public float MinutesParPixel
        {
            get { return m_MinutesParPixel; }
            set
            {
                if (m_MinutesParPixel != value)
                {
                    m_MinutesParPixel = value;
                    ProprieteChangee("MinutesParPixel");
                }
            }
        }

        /// <summary>
        /// Computed only, with no setter; read it after InitialiserParametres, since before that it
        /// holds default(DateTime).
        /// </summary>
        [XmlElement("DateToShow")]
        public DateTime Horaire { get { return m_Horaire; } }

        [XmlElement("DateToShowType")]
        public TypeHoraire TypeDHoraire
        {
            get { return m_TypeDHoraire; }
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

        /// <summary>
        /// Once initialised, Heure must stay within 0–23 and Minute within 0–59, because
        /// RafraichirHoraire passes them to the DateTime constructor, which throws
        /// ArgumentOutOfRangeException for larger values.
        /// </summary>
        [XmlElement("Hour")]
        public ushort Heure
        {
            get { return m_Heure; }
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

        [XmlElement("Minute")]
        public ushort Minute
        {
            get { return m_Minute; }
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

        [XmlElement("ShowNextDateIfCurrentDatePassed")]
        public bool AfficherSuivantSiHoraireDepasse
        {
            get { return m_AfficherSuivantSiHoraireDepasse; }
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

        [XmlElement("DayOfWeek")]
        public JourSemaine JourDeSemaine
        {
            get { return m_JourDeSemaine; }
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

        private int m_JourDuMois = 1;
        [XmlElement("DayOfMonth")]
        public int JourDuMois
        {
            get { return m_JourDuMois; }
            set
            {
                // Out-of-range values fall back to 1 rather than being clamped to the nearest
                // bound, e.g. 0 and 32 both become 1; months shorter than the stored day are
                // handled in RafraichirHoraire.
                if (value <= 0 || value > 31) value = 1;

                if (m_JourDuMois != value)
                {
                    m_JourDuMois = value;

                    RafraichirHoraire();
                    ProprieteChangee("JourDuMois");
                }
            }
        }

        /// <summary>
        /// Public so callers can recompute on demand, for example to move the date forward as time
        /// passes; it raises "Horaire" on each run after initialisation, even when the date is
        /// unchanged.
        /// </summary>
        public void RafraichirHoraire()
        {
            // Ne fait rien si les paramètres n'ont pas été initialisés
            if (!m_ParametresInitialises) return;

            DateTime aujourdhui = DateTime.Now;

            // In this mode the stored hour and minute are overwritten with the current time
            // without raising "Heure" or "Minute", so bound editors keep showing the old values
            // until they reread them.
            if (UtiliserHeureCourante)
            {
                m_Heure = (ushort)aujourdhui.Hour;
                m_Minute = (ushort)aujourdhui.Minute;
            }

            // Rafraichir la date à afficher
            switch (m_TypeDHoraire)
            {
                // Daily: the chosen time today, or tomorrow when roll-over is on and that time has
                // passed. With UtiliserHeureCourante on, hour and minute equal the current time,
                // so the roll-over test never fires in that mode.
                case TypeHoraire.ChaqueJour:
                    if (m_AfficherSuivantSiHoraireDepasse)
                    {
                        // Seconds are ignored and an equal minute does not count as passed: at
                        // 20:45 with 20:30 set the date moves to tomorrow, at 20:30 it stays on
                        // today.
                        if (aujourdhui.Hour > m_Heure || (m_Heure == aujourdhui.Hour && aujourdhui.Minute > m_Minute))
                            aujourdhui = aujourdhui.AddDays(1D);
                    }

                    m_Horaire = new DateTime(aujourdhui.Year, aujourdhui.Month, aujourdhui.Day, m_Heure, m_Minute, 0);
                    break;
                case TypeHoraire.ChaqueSemaine:
                    // Chercher le jour de la semaine courant
                    int day = (int)aujourdhui.DayOfWeek;
                    // DayOfWeek counts from Sunday = 0; this shifts it to the JourSemaine
                    // numbering, so Sunday 0 becomes 6 (Dimanche) and Friday 5 becomes 4
                    // (Vendredi).
                    if (day == 0) day = 6;
                    else day--;
                    JourSemaine jourCourant = (JourSemaine)day;

                    // Si on n'est plus dans la semaine, on avance d'une semaine
                    if (m_AfficherSuivantSiHoraireDepasse && jourCourant > m_JourDeSemaine)
                        aujourdhui = aujourdhui.AddDays(7D);

                    // Avancer jusqu'à ce qu'on soit dans la bonne semaine
                    // Exemple : jour choisi = Lundi, jour courant = Vendredi ; c'est déjà dans la semaine, on avance de (Lundi - Vendredi) pour la bien positionner
                    aujourdhui = aujourdhui.AddDays(m_JourDeSemaine - jourCourant);

                    // Example: today Friday (4), chosen Monday (0). With roll-over the date goes
                    // +7 then −4, giving next Monday, 3 days ahead; without it, −4 gives the
                    // Monday of this week. On the chosen day itself no week is added, whatever the
                    // time.
                    m_Horaire = new DateTime(aujourdhui.Year, aujourdhui.Month, aujourdhui.Day, m_Heure, m_Minute, 0);

                    break;
                // Only the day of the month is compared, not the time: on the 15th with day 15
                // chosen, the date stays in the current month.
                case TypeHoraire.ChaqueMois:
                    // Ajouter un mois si c'est passé
                    if (m_AfficherSuivantSiHoraireDepasse && aujourdhui.Day > m_JourDuMois)
                        aujourdhui = aujourdhui.AddMonths(1);

                    // Clamps to the month's length, e.g. day 31 in April gives 30. Example: today
                    // 31 January, day 15 chosen, roll-over on: AddMonths gives the end of
                    // February, then Min(15, 28 or 29) gives 15 February.
                    int jour = Math.Min(m_JourDuMois, DateTime.DaysInMonth(aujourdhui.Year, aujourdhui.Month));
                    m_Horaire = new DateTime(aujourdhui.Year, aujourdhui.Month, jour, m_Heure, m_Minute, 0);

                    break;
            }

            // Appliquer le décalage
            if (UtiliserHeureCourante)
                m_Horaire = m_Horaire.Add(this.Decalage);

            // The offset is added only when the current time is in use, so a fixed hour and minute
            // ignore Decalage; e.g. now 20:10 with a 30-minute offset gives 20:40.
            ProprieteChangee("Horaire");
        }

        /// <summary>
        /// Switching this on replaces Heure and Minute with the current time on every refresh;
        /// switching it off keeps the last copied values as the fixed time.
        /// </summary>
        private bool m_UtiliserHeureCourante;
        [XmlElement("UseCurrentDate")]
        public bool UtiliserHeureCourante
        {
            get { return m_UtiliserHeureCourante; }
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

        [XmlElement("IgnoreTVShowWhenLessThanInMinutes")]
        public int IgnorerProgrammeDurantMoinsDeEnMinute
        {
            get { return (int)IgnorerProgrammeDurantMoinsDe.TotalMinutes; }
            set { IgnorerProgrammeDurantMoinsDe = new TimeSpan(0, value, 0); }
        }

        [XmlIgnore]
        public TimeSpan IgnorerProgrammeDurantMoinsDe
        {
            get { return m_IgnorerProgrammeDurantMoinsDe; }
            set
            {
                if (m_IgnorerProgrammeDurantMoinsDe != value)
                {
                    m_IgnorerProgrammeDurantMoinsDe = value;
                    ProprieteChangee("IgnorerProgrammeDurantMoinsDe");
                }
            }
        }

        [XmlElement("ViewMode")]
        public TypeAffichage ModeAffichage
        {
            get { return m_ModeAffichage; }
            set
            {
                if (m_ModeAffichage != value)
                {
                    m_ModeAffichage = value;
                    ProprieteChangee("ModeAffichage");
                }
            }
        }

        private bool m_AfficherProgrammeSuivant = true;
        [XmlElement("ShowNextTVShow")]
        public bool AfficherProgrammeSuivant
        {
            get { return m_AfficherProgrammeSuivant; }
            set
            {
                if (m_AfficherProgrammeSuivant != value)
                {
                    m_AfficherProgrammeSuivant = value;
                    RafraichirHoraire();

                    ProprieteChangee("AfficherProgrammeSuivant");
                }
            }
        }

        /// <summary>
        /// Starts non-null so the constructor can subscribe to it; the property setter below also
        /// accepts null.
        /// </summary>
        private TVListingTheme m_ThemeGuideTV = new TVListingTheme();

        /// <summary>
        /// Subscribes to the default theme so that edits to it raise "TVListingTheme" on this
        /// object.
        /// </summary>
        public ParametresGuideTV()
        {
            m_ThemeGuideTV.PropertyChanged += new PropertyChangedEventHandler(m_ThemeGuideTV_PropertyChanged);
        }
        /// <summary>
        /// Moves the subscription from the old theme to the new one; without the removal the
        /// replaced theme would still raise changes on this object. Null is handled on both sides.
        /// </summary>
        public TVListingTheme TVListingTheme
        {
            get { return m_ThemeGuideTV; }
            set
            {
                if (m_ThemeGuideTV != value)
                {
                    if (m_ThemeGuideTV != null) m_ThemeGuideTV.PropertyChanged -= new PropertyChangedEventHandler(m_ThemeGuideTV_PropertyChanged);
                    m_ThemeGuideTV = value;
                    if (m_ThemeGuideTV != null) m_ThemeGuideTV.PropertyChanged += new PropertyChangedEventHandler(m_ThemeGuideTV_PropertyChanged);

                    ProprieteChangee("TVListingTheme");
                }
            }
        }

        /// <summary>
        /// Every theme property change is reported under the single name "TVListingTheme",
        /// whichever theme property changed.
        /// </summary>
        void m_ThemeGuideTV_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ProprieteChangee("TVListingTheme");
        }

        private bool m_AgrandirSousLaSouris = true;
        [XmlElement("GrowUpUnderMouse")]
        public bool AgrandirSousLaSouris
        {
            get { return m_AgrandirSousLaSouris; }
            set
            {
                if (m_AgrandirSousLaSouris != value)
                {
                    m_AgrandirSousLaSouris = value;
                    ProprieteChangee("AgrandirSousLaSouris");
                }
            }
        }

        private bool m_AnimerAgrandirSousLaSouris = true;
        [XmlElement("AnimateGrowUp")]
        public bool AnimerAgrandirSousLaSouris
        {
            get { return m_AnimerAgrandirSousLaSouris; }
            set
            {
                if (m_AnimerAgrandirSousLaSouris != value)
                {
                    m_AnimerAgrandirSousLaSouris = value;
                    ProprieteChangee("AnimerAgrandirSousLaSouris");
                }
            }
        }

        private int m_MagnitudeAnimation = 80;
        [XmlElement("AnimationMagnitude")]
        public int MagnitudeAnimation
        {
            get { return m_MagnitudeAnimation; }
            set
            {
                if (m_MagnitudeAnimation != value)
                {
                    m_MagnitudeAnimation = value;
                    ProprieteChangee("MagnitudeAnimation");
                }
            }
        }

        private int m_HauteurNavigateur = 40;
        [XmlElement("NavigatorHeight")]
        public int HauteurNavigateur
        {
            get { return m_HauteurNavigateur; }
            set
            {
                if (m_HauteurNavigateur != value)
                {
                    m_HauteurNavigateur = value;
                    ProprieteChangee("HauteurNavigateur");
                }
            }
        }

        private bool m_DessinerAvecCoinsArrondis;
        [XmlElement("DrawRoundedCorner")]
        public bool DessinerAvecCoinsArrondis
        {
            get { return m_DessinerAvecCoinsArrondis; }
            set
            {
                if (m_DessinerAvecCoinsArrondis != value)
                {
                    m_DessinerAvecCoinsArrondis = value;
                    ProprieteChangee("DessinerAvecCoinsArrondis");
                }
            }
        }

        private Rectangle m_PositionTailleFenetre = new Rectangle(50, 50, 350, 250);
        [XmlElement("WindowLocationSize")]
        public Rectangle PositionTailleFenetre
        {
            get { return m_PositionTailleFenetre; }
            set
            {
                if (m_PositionTailleFenetre != value)
                {
                    m_PositionTailleFenetre = value;
                    ProprieteChangee("PositionTailleFenetre");
                }
            }
        }

        private bool m_ActiverInfoBulle = true;
        [XmlElement("ShowBallonTip")]
        public bool ActiverInfoBulle
        {
            get { return m_ActiverInfoBulle; }
            set
            {
                if (m_ActiverInfoBulle != value)
                {
                    m_ActiverInfoBulle = value;
                    ProprieteChangee("ActiverInfoBulle");
                }
            }
        }

        #endregion

        #region IPropertyChanged Members

        /// <summary>
        /// Copies nothing and raises synchronously on the calling thread; with no subscribers it
        /// does nothing.
        /// </summary>
        private void ProprieteChangee(string nom)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(nom));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region EditorHor

        /// <summary>
        /// The form is shown modeless with Show, so this method returns while it is still open; the
        /// form receives this instance itself and the manager, not copies.
        /// </summary>
        public void AfficherFormulaireConfiguration(string[] groupesDeChaines, ManageurGuidesTV manageurGuidesTV)
        {
            FRM_EditeurParametresGuideTV formulaireParametres = new FRM_EditeurParametresGuideTV();
            formulaireParametres.ManageurGuideTV = manageurGuidesTV;
            formulaireParametres.ParamCourant = this;
            formulaireParametres.GroupesDeChainesDisponibles = groupesDeChaines;

            formulaireParametres.TopMost = true;
            formulaireParametres.Show();
        }

        /// <summary>
        /// Categories are synchronised before the form gets this instance, so the editor opens with
        /// one entry per available category; ShowDialog blocks until the form closes.
        /// </summary>
        public void AfficherFormulaireTheme(ManageurGuidesTV manageurGuideTV)
        {
            FRM_EditeurThemeGuideTV formulaireTheme = new FRM_EditeurThemeGuideTV();
            formulaireTheme.TopMost = true;
            SynchronizerCategories(manageurGuideTV, this.TVListingTheme.Categories);
            formulaireTheme.Parametres = this;
            formulaireTheme.ShowDialog();
        }

        /// <summary>
        /// Merges the manager's category names into the theme list: null or blank names are
        /// skipped, unknown ones are added with colours taken from the theme's default show
        /// background, second background and border, and known ones only get their missing colours
        /// filled. Entries absent from the manager's list are kept.
        /// </summary>
        private void SynchronizerCategories(ManageurGuidesTV manageurGuideTV, List<TVListingThemeCategory> list)
        {
            string[] categories = manageurGuideTV.RecuprererCategoriesDisponibles();

            foreach (string cat in categories)
            {
                if (cat == null) continue;
                if (cat.Trim() == string.Empty) continue;

                // The lookup ignores case, so names differing only by case from an entry already
                // in the list, including one added earlier in this loop, do not create a
                // duplicate; the name is stored as received, untrimmed.
                TVListingThemeCategory catExiste = CategorieExiste(cat, list);
                // Vérifier si la catégorie existe déjà
                if (catExiste == null)
                {
                    // Si non, l'ajouter
                    TVListingThemeCategory cat2 = new TVListingThemeCategory();
                    cat2.Name = cat;
                    // Only the R, G and B components of the theme colours are passed to
                    // SerializableColor.
                    cat2.Color1 = new SerializableColor(TVListingTheme.ColorBackgroundTVShow.R, TVListingTheme.ColorBackgroundTVShow.G, TVListingTheme.ColorBackgroundTVShow.B);
                    cat2.Color2 = new SerializableColor(TVListingTheme.ColorBackgroundTVShow2.R, TVListingTheme.ColorBackgroundTVShow2.G, TVListingTheme.ColorBackgroundTVShow2.B);
                    cat2.BorderColor = new SerializableColor(TVListingTheme.ColorTVShowBorder.R, TVListingTheme.ColorTVShowBorder.G, TVListingTheme.ColorTVShowBorder.B);

                    // Ajouter à la liste globale des catégories
                    list.Add(cat2);
                }
                else
                {
                    // Vérifier s'il ne manque pas de couleur pour cette catégorie
                    if (catExiste.Color1 == null) catExiste.Color1 = new SerializableColor(TVListingTheme.ColorBackgroundTVShow.R, TVListingTheme.ColorBackgroundTVShow.G, TVListingTheme.ColorBackgroundTVShow.B);
                    // Each colour is checked on its own, so a category with only its border set
                    // keeps that border and receives the default backgrounds.
                    if (catExiste.Color2 == null) catExiste.Color2 = new SerializableColor(TVListingTheme.ColorBackgroundTVShow2.R, TVListingTheme.ColorBackgroundTVShow2.G, TVListingTheme.ColorBackgroundTVShow2.B);
                    if (catExiste.BorderColor == null) catExiste.BorderColor = new SerializableColor(TVListingTheme.ColorTVShowBorder.R, TVListingTheme.ColorTVShowBorder.G, TVListingTheme.ColorTVShowBorder.B);
                }
            }
        }

        /// <summary>
        /// Linear search with a case-insensitive string.Compare; returns the first match, or null
        /// when none matches or the list is empty.
        /// </summary>
        private TVListingThemeCategory CategorieExiste(string cat, List<TVListingThemeCategory> list)
        {
            foreach (TVListingThemeCategory c in list)
            {
                if (string.Compare(c.Name, cat, true) == 0) return c;
            }

            return null;
        }

        #endregion

        #region Surcharge

        /// <summary>
        /// Returns the name as stored, so an unnamed instance gives null.
        /// </summary>
        public override string ToString()
        {
            return this.Nom;
        }

        #endregion
    }

    #endregion
}
