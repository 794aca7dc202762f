/*
 * Holds the fonts and colours used to draw the TV listings guide, plus a list of per-category
 * colours. Every settable property follows one pattern. The setter compares the new value with its
 * backing field, and only on a difference stores it and calls ProprieteChangee with the public
 * property name, which raises PropertyChanged for subscribers. Defaults come from the field
 * initialisers, so a new theme has every font and colour set without any setter being called.
 * Subscription goes through explicit add and remove accessors that lock the instance while the
 * handler field changes.
 */
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Drawing;

using System.Windows.Forms;

using FreeMultiPosteTV.Utils;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FreeMultiPosteTV.TVListings.Configuration
{
	/// <summary>
	/// Classe de definition d'un theme TVListing
	/// </summary>
	public class TVListingTheme : INotifyPropertyChanged
	{
        #region Proprietes
        /// <summary>
        /// Each font field is a SerializableFont built with a default family, size and optional
        /// style; sizes range from 6 for channel names to 14 for the guide title.
        /// </summary>
        private SerializableFont m_PoliceTitreGuide = new SerializableFont("Microsoft Sans Serif", 14f, FontStyle.Bold);
        private SerializableFont m_PoliceNomChaine = new SerializableFont("Tahoma", 6f);
        private SerializableFont m_PoliceTitreProgramme = new SerializableFont("Tahoma", 8f, FontStyle.Bold);
        private SerializableFont m_PoliceDetailProgramme = new SerializableFont("Tahoma", 7f);
        private SerializableFont m_PoliceHoraireProgramme = new SerializableFont("Tahoma", 7f, FontStyle.Underline);
        private SerializableFont m_PolicePasProgramme = new SerializableFont("Tahoma", 8f, FontStyle.Italic);
        private SerializableFont m_PoliceNavigateurJour = new SerializableFont("Tahoma", 10f);
        private SerializableFont m_PoliceNavigateurHeure = new SerializableFont("Tahoma", 8f);
        private SerializableFont m_PoliceNavigateurHoraire = new SerializableFont("Tahoma", 10f, FontStyle.Bold);
        private SerializableFont m_PoliceSousTitreProgramme = new SerializableFont("Tahoma", 10f);

 

        /// <summary>
        /// The guide title and header backgrounds default to named colours (white, orange, gold),
        /// while every other colour is given by three numeric components.
        /// </summary>
        private SerializableColor m_CouleurPoliceTitreGuide = new SerializableColor(Color.White);
        private SerializableColor m_CouleurFondEnteteGuide = new SerializableColor(Color.Orange);
        private SerializableColor m_CouleurFondEnteteGuide2 = new SerializableColor(Color.Gold);
        private SerializableColor m_CouleurNomChaine = new SerializableColor(0,0,0);
        private SerializableColor m_CouleurTitreProgramme = new SerializableColor(0,0,0);
        private SerializableColor m_CouleurDetailProgramme = new SerializableColor(0,0,0);
        private SerializableColor m_CouleurHoraireProgramme = new SerializableColor(0,0,0);
        private SerializableColor m_CouleurPasProgramme = new SerializableColor(0,0,0);
        private SerializableColor m_CouleurFond = new SerializableColor(255,255,255);
        private SerializableColor m_CouleurBordureProgramme = new SerializableColor(0,0,255);
        private SerializableColor m_CouleurFondProgramme = new SerializableColor(220,220,255);
        private SerializableColor m_CouleurFondProgramme2 = new SerializableColor(150, 150, 255);
        private SerializableColor m_CouleurNavigateurHeure = new SerializableColor(255, 255, 255);
        private SerializableColor m_CouleurNavigateurFond = new SerializableColor(128, 128, 128);
        private SerializableColor m_CouleurNavigateurHoraire = new SerializableColor(150, 255, 150);
        private SerializableColor m_CouleurSousTitreProgramme = new SerializableColor(0, 0, 0);

        /// <summary>
        /// Police utilisée pour le titre du guide
        /// </summary>
        public SerializableFont FontTVListingTitle
        {
            get { return m_PoliceTitreGuide; }
            set
            {
                // Uses SerializableFont's != operator; a value it reports as equal leaves the
                // field untouched and raises no event.
                if (m_PoliceTitreGuide != value)
                {
                    m_PoliceTitreGuide = value;
                    // The literal must match the property name exactly, because subscribers
                    // receive it in PropertyChangedEventArgs; renaming a property means updating
                    // its literal in the setter too.
                    ProprieteChangee("FontTVListingTitle");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour le nom de chaque chaine
        /// </summary>
        public SerializableFont FontChannelName
        {
            // Defaults to Tahoma 6, the smallest of the theme's fonts.
            get { return m_PoliceNomChaine; }
            set
            {
                if (m_PoliceNomChaine != value)
                {
                    m_PoliceNomChaine = value;
                    ProprieteChangee("FontChannelName");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour le titre de chaque programme
        /// </summary>
        public SerializableFont FontTVShowTitle
        {
            // Defaults to bold Tahoma 8, the same size as FontNoTVShow and FontNavigatorHour,
            // though each has its own field.
            get { return m_PoliceTitreProgramme; }
            set
            {
                if (m_PoliceTitreProgramme != value)
                {
                    m_PoliceTitreProgramme = value;
                    ProprieteChangee("FontTVShowTitle");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour les details de chaque programme
        /// </summary>
        public SerializableFont FontTVShowDescription
        {
            // FontTVShowDescription and FontTVShowDate both default to Tahoma 7; the date font
            // adds only an underline style.
            get { return m_PoliceDetailProgramme; }
            set
            {
                if (m_PoliceDetailProgramme != value)
                {
                    m_PoliceDetailProgramme = value;
                    ProprieteChangee("FontTVShowDescription");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour les horaires de chaque programme
        /// </summary>
        public SerializableFont FontTVShowDate
        {
            get { return m_PoliceHoraireProgramme; }
            set
            {
                if (m_PoliceHoraireProgramme != value)
                {
                    m_PoliceHoraireProgramme = value;
                    ProprieteChangee("FontTVShowDate");
                }
            }
        }
        /// <summary>
        /// Police utilisée lorsqu'il n'y a pas de programme
        /// </summary>
        public SerializableFont FontNoTVShow
        {
            // Italic by default, in contrast to the bold FontTVShowTitle at the same size 8.
            get { return m_PolicePasProgramme; }
            set
            {
                if (m_PolicePasProgramme != value)
                {
                    m_PolicePasProgramme = value;
                    ProprieteChangee("FontNoTVShow");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour le navigateur (jours)
        /// </summary>
        public SerializableFont FontNavigatorDay
        {
            // The three navigator fonts default to Tahoma 10 for days, Tahoma 8 for hours and bold
            // Tahoma 10 for the current time.
            get { return m_PoliceNavigateurJour; }
            set
            {
                if (m_PoliceNavigateurJour != value)
                {
                    m_PoliceNavigateurJour = value;
                    ProprieteChangee("FontNavigatorDay");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour le navigateur (heures)
        /// </summary>
        public SerializableFont FontNavigatorHour
        {
            get { return m_PoliceNavigateurHeure; }
            set
            {
                if (m_PoliceNavigateurHeure != value)
                {
                    m_PoliceNavigateurHeure = value;
                    ProprieteChangee("FontNavigatorHour");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour le navigateur (horaires courants)
        /// </summary>
        public SerializableFont FontNavigatorDate
        {
            get { return m_PoliceNavigateurHoraire; }
            set
            {
                if (m_PoliceNavigateurHoraire != value)
                {
                    m_PoliceNavigateurHoraire = value;
                    ProprieteChangee("FontNavigatorDate");
                }
            }
        }
        /// <summary>
        /// Police utilisée pour le sous-titre des programmes
        /// </summary>
        public SerializableFont FontTVShowTitleEx
        {
            // Backed by m_PoliceSousTitreProgramme, default Tahoma 10 with no style; it notifies
            // under its own name, separate from FontTVShowTitle.
            get { return m_PoliceSousTitreProgramme; }
            set
            {
                if (m_PoliceSousTitreProgramme != value)
                {
                    m_PoliceSousTitreProgramme = value;
                    ProprieteChangee("FontTVShowTitleEx");
                }
            }
        }
        /// <summary>
        /// Couleur de la police du titre du guide
        /// </summary>
        public SerializableColor ColorTVListingTitle
        {
            // Defaults to white, set against the orange and gold header background colours below.
            get { return m_CouleurPoliceTitreGuide; }
            set
            {
                if (m_CouleurPoliceTitreGuide != value)
                {
                    m_CouleurPoliceTitreGuide = value;
                    ProprieteChangee("ColorTVListingTitle");
                }
            }
        }
        /// <summary>
        /// Couleur de fond de l'entete du guide
        /// </summary>
        public SerializableColor ColorBackgroundTVListing
        {
            get { return m_CouleurFondEnteteGuide; }
            set
            {
                // The header background comes in two settings that default to orange and gold;
                // each notifies under its own name, so a subscriber watching one sees no event
                // when the other changes.
                if (m_CouleurFondEnteteGuide != value)
                {
                    m_CouleurFondEnteteGuide = value;
                    ProprieteChangee("ColorBackgroundTVListing");
                }
            }
        }
        /// <summary>
        /// Couleur de fond de l'entete du guide
        /// </summary>
        public SerializableColor ColorBackgroundTVListing2
        {
            get { return m_CouleurFondEnteteGuide2; }
            set
            {
                if (m_CouleurFondEnteteGuide2 != value)
                {
                    m_CouleurFondEnteteGuide2 = value;
                    ProprieteChangee("ColorBackgroundTVListing2");
                }
            }
        }
        /// <summary>
        /// Couleur de la police du nom de la chaine
        /// </summary>
        public SerializableColor ColorChannelName
        {
            // ColorChannelName and the text colours after it default to (0,0,0) through the
            // three-argument SerializableColor constructor; each is replaced as a whole value by
            // its setter.
            get { return m_CouleurNomChaine; }
            set
            {
                if (m_CouleurNomChaine != value)
                {
                    m_CouleurNomChaine = value;
                    ProprieteChangee("ColorChannelName");
                }
            }
        }
        /// <summary>
        /// Couleur de la police du titre du programme
        /// </summary>
        public SerializableColor ColorTVShowTitle
        {
            get { return m_CouleurTitreProgramme; }
            set
            {
                if (m_CouleurTitreProgramme != value)
                {
                    m_CouleurTitreProgramme = value;
                    ProprieteChangee("ColorTVShowTitle");
                }
            }
        }
        /// <summary>
        /// Couleur de la police des details du programme
        /// </summary>
        public SerializableColor ColorTVShowDescription
        {
            get { return m_CouleurDetailProgramme; }
            set
            {
                if (m_CouleurDetailProgramme != value)
                {
                    m_CouleurDetailProgramme = value;
                    ProprieteChangee("ColorTVShowDescription");
                }
            }
        }
        /// <summary>
        /// Couleur de la police de l'horaire du programme
        /// </summary>
        public SerializableColor ColorTVShowDate
        {
            get { return m_CouleurHoraireProgramme; }
            set
            {
                if (m_CouleurHoraireProgramme != value)
                {
                    m_CouleurHoraireProgramme = value;
                    ProprieteChangee("ColorTVShowDate");
                }
            }
        }
        /// <summary>
        /// Couleur de la police des pas de programme
        /// </summary>
        public SerializableColor ColorNoTVShow
        {
            get { return m_CouleurPasProgramme; }
            set
            {
                if (m_CouleurPasProgramme != value)
                {
                    m_CouleurPasProgramme = value;
                    ProprieteChangee("ColorNoTVShow");
                }
            }
        }
        /// <summary>
        /// Couleur de fond de la zone centrale du guide
        /// </summary>
        public SerializableColor ColorBackGround
        {
            get { return m_CouleurFond; }
            set
            {
                // Central area background, default (255,255,255); the notification literal keeps
                // the capital G of ColorBackGround so it matches the property name.
                if (m_CouleurFond != value)
                {
                    m_CouleurFond = value;
                    ProprieteChangee("ColorBackGround");
                }
            }
        }
        /// <summary>
        /// Couleur de la bordure aux limites des programme
        /// </summary>
        public SerializableColor ColorTVShowBorder
        {
            // Border colour for show limits, default (0,0,255), kept separate from the two show
            // background colours.
            get { return m_CouleurBordureProgramme; }
            set
            {
                if (m_CouleurBordureProgramme != value)
                {
                    m_CouleurBordureProgramme = value;
                    ProprieteChangee("ColorTVShowBorder");
                }
            }
        }
        /// <summary>
        /// Couleur de fond de chaque programme
        /// </summary>
        public SerializableColor ColorBackgroundTVShow
        {
            // Two show backgrounds default to (220,220,255) and (150,150,255); this class only
            // stores them and raises a separate notification for each.
            get { return m_CouleurFondProgramme; }
            set
            {
                if (m_CouleurFondProgramme != value)
                {
                    m_CouleurFondProgramme = value;
                    ProprieteChangee("ColorBackgroundTVShow");
                }
            }
        }
        /// <summary>
        /// Couleur de fond de chaque programme
        /// </summary>
        public SerializableColor ColorBackgroundTVShow2
        {
            get { return m_CouleurFondProgramme2; }
            set
            {
                if (m_CouleurFondProgramme2 != value)
                {
                    m_CouleurFondProgramme2 = value;
                    ProprieteChangee("ColorBackgroundTVShow2");
                }
            }
        }
        /// <summary>
        /// Couleur de la police des heures du navigateur
        /// </summary>
        public SerializableColor ColorNavigatorHour
        {
            // The navigator colours default to (255,255,255) for hours, (128,128,128) for the
            // background and (150,255,150) for the current time.
            get { return m_CouleurNavigateurHeure; }
            set
            {
                if (m_CouleurNavigateurHeure != value)
                {
                    m_CouleurNavigateurHeure = value;
                    ProprieteChangee("ColorNavigatorHour");
                }
            }
        }
        /// <summary>
        /// Couleur de fond du navigateur
        /// </summary>
        public SerializableColor ColorNavigatorBackground
        {
            get { return m_CouleurNavigateurFond; }
            set
            {
                if (m_CouleurNavigateurFond != value)
                {
                    m_CouleurNavigateurFond = value;
                    ProprieteChangee("ColorNavigatorBackground");
                }
            }
        }
        /// <summary>
        /// Couleur de la police de l'horaire du navigateur
        /// </summary>
        public SerializableColor ColorNavigatorDate
        {
            get { return m_CouleurNavigateurHoraire; }
            set
            {
                if (m_CouleurNavigateurHoraire != value)
                {
                    m_CouleurNavigateurHoraire = value;
                    ProprieteChangee("ColorNavigatorDate");
                }
            }
        }
        /// <summary>
        /// Couleur de la police des sous titres de programme
        /// </summary>
        public SerializableColor ColorTVShowTitleEx
        {
            get { return m_CouleurSousTitreProgramme; }
            set
            {
                if (m_CouleurSousTitreProgramme != value)
                {
                    m_CouleurSousTitreProgramme = value;
                    ProprieteChangee("ColorTVShowTitleEx");
                }
            }
        }
        /// <summary>
        /// Utilisation des couleurs par catégorie
        /// </summary>
        public bool UseCategoryColor
        {
            get { return m_UtiliserCouleursParCategorieProgramme; }
            set
            {
                // Compares plain bools, so assigning the current value raises nothing; the flag is
                // only stored here, and Categories is kept whatever its value.
                if (m_UtiliserCouleursParCategorieProgramme != value)
                {
                    m_UtiliserCouleursParCategorieProgramme = value;
                    ProprieteChangee("UseCategoryColor");
                }
            }
        }
        /// <summary>
        /// Off by default, so a new theme starts without per-category colours.
        /// </summary>
        private bool m_UtiliserCouleursParCategorieProgramme = false;
        /// <summary>
        /// Backing delegate for PropertyChanged; the explicit accessors combine and remove
        /// handlers, and ProprieteChangee invokes it. It is null while nobody subscribes.
        /// </summary>
        PropertyChangedEventHandler m_PropertyChanged;

        /// <summary>
        /// Created once when the theme is built; Categories has no setter, so callers add and
        /// remove entries in this same list.
        /// </summary>
        List<TVListingThemeCategory> m_Categories = new List<TVListingThemeCategory>();
        /// <summary>
        /// Liste des couleurs personnalisées par catégories
        /// </summary>
        public List<TVListingThemeCategory> Categories
        {
            // Adding or removing categories raises no PropertyChanged, since only the scalar
            // setters call ProprieteChangee.
            get {return m_Categories;}
        }
	  #endregion
        /// <summary>
        /// Propriété changée
        /// </summary>
        private void ProprieteChangee(string p)
        {
            // The null check skips raising the event when there are no subscribers; handlers
            // receive this theme as sender.
            if (m_PropertyChanged != null)
            {
                m_PropertyChanged(this, new PropertyChangedEventArgs(p));
            }
        }
        /// <summary>
        /// Changement d'une propriété
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized makes each accessor take a lock on the instance, so concurrent
            // subscribe and unsubscribe calls do not interleave while += and -= build a new
            // delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                m_PropertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                m_PropertyChanged -= value;
            }
        }
    }
}
