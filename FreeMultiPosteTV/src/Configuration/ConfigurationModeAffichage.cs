/*
 * Stores one display mode's window layout as serializable settings: whether the channel list is
 * shown and its size, the window's bounds and state, always-on-top, an organisation mode, a list
 * of toolbar configurations and five separate OSD property sets. Each setting is a private field
 * with a default value, exposed through a plain get/set property. The setters do no validation and
 * raise no change events, so whatever a caller or deserialiser assigns is kept as given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace FreeMultiPosteTV.Configuration
{
    [Serializable]
    public class ConfigurationModeAffichage
    {
        /// <summary>
        /// The channel list is shown by default.
        /// </summary>
        private bool m_AfficherListeChaine = true;
        public bool AfficherListeChaine
        {
            get { return m_AfficherListeChaine; }
            set { m_AfficherListeChaine = value; }
        }
        /// <summary>
        /// Default bounds: x = 100, y = 150, width and height 400.
        /// </summary>
        private Rectangle m_PositionTailleFenetre = new Rectangle(100, 150, 400, 400);
        public Rectangle PositionTailleFenetre
        {
            get { return m_PositionTailleFenetre; }
            set { m_PositionTailleFenetre = value; }
        }
        /// <summary>
        /// New instances default to staying in front of other windows.
        /// </summary>
        private bool m_ToujoursDevant=true;
        public bool ToujoursDevant
        {
            get { return m_ToujoursDevant; }
            set { m_ToujoursDevant = value; }
        }

        /// <summary>
        /// Left at the enum's zero value until it is assigned.
        /// </summary>
        private ModeOrganisation m_ModeOrganisation;

        public ModeOrganisation ModeOrganisation
        {
            get { return m_ModeOrganisation; }
            set { m_ModeOrganisation = value; }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so toolbar entries can be added straight away;
        /// the setter replaces the whole list reference.
        /// </summary>
        private List<ConfigurationToolStrip> m_BarresDOutils = new List<ConfigurationToolStrip>();

        public List<ConfigurationToolStrip> BarresDOutils
        {
            get { return m_BarresDOutils; }
            set { m_BarresDOutils = value; }
        }

        /// <summary>
        /// Defaults to 200; any int, zero or negative included, is stored unchanged.
        /// </summary>
        private int m_TailleListeChaines = 200;

        public int TailleListeChaines
        {
            get { return m_TailleListeChaines; }
            set { m_TailleListeChaines = value; }
        }


        /// <summary>
        /// Each of the five OSD slots gets its own ConfigurationOSD instance, so editing one slot's
        /// properties never changes another.
        /// </summary>
        private ConfigurationOSD m_PropietesOSDChaine=new ConfigurationOSD();
        private ConfigurationOSD m_PropietesOSDFrappeUtilisateur = new ConfigurationOSD();
        private ConfigurationOSD m_PropietesOSDProgramme = new ConfigurationOSD();
        private ConfigurationOSD m_PropietesOSDProgrammeSuivant = new ConfigurationOSD();
        private ConfigurationOSD m_PropietesOSDEtat = new ConfigurationOSD();

        public ConfigurationOSD PropietesOSDChaine
        {
            get { return m_PropietesOSDChaine; }
            set { m_PropietesOSDChaine = value; }
        }
        public ConfigurationOSD PropietesOSDFrappeUtilisateur
        {
            get { return m_PropietesOSDFrappeUtilisateur; }
            set { m_PropietesOSDFrappeUtilisateur = value; }
        }
        public ConfigurationOSD PropietesOSDProgramme
        {
            get { return m_PropietesOSDProgramme; }
            set { m_PropietesOSDProgramme = value; }
        }
        public ConfigurationOSD PropietesOSDProgrammeSuivant
        {
            get { return m_PropietesOSDProgrammeSuivant; }
            set { m_PropietesOSDProgrammeSuivant = value; }
        }
        public ConfigurationOSD PropietesOSDEtat
        {
            get { return m_PropietesOSDEtat; }
            set { m_PropietesOSDEtat = value; }
        }

        /// <summary>
        /// Defaults to FormWindowState.Normal, the enum's zero value, until it is set.
        /// </summary>
        private System.Windows.Forms.FormWindowState m_EtatFenetre;

        public System.Windows.Forms.FormWindowState EtatFenetre
        {
            get { return m_EtatFenetre; }
            set { m_EtatFenetre = value; }
        }


    }
}
