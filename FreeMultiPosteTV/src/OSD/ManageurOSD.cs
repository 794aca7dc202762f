/*
 * Shows floating on-screen text windows, one per key chosen by the caller, placed relative to a
 * container control or to the primary screen. Callers register a key with its ConfigurationOSD,
 * then call Afficher with text; ChangerConfig swaps the settings but keeps the window. Every
 * window is hidden when the container moves or resizes, when the manager is turned off, or when
 * the target is switched. m_ToutEstMasque lets MasquerTout skip work when nothing has been shown
 * since the last hide-all.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Eyefinder;
using FreeMultiPosteTV.Configuration;

namespace FreeMultiPosteTV.OSD {
    public class ManageurOSD {
        /// <summary>
        /// A value type, so ChangerConfig builds a new value and writes it back instead of changing
        /// the stored one in place.
        /// </summary>
        private struct OSDWin {
            public FloatingOSDWindow OSD;
            public ConfigurationOSD param;
        }

        private Control m_Conteneur;
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, and lookups throw for a key that was never
        /// registered.
        /// </summary>
        private Dictionary<object, OSDWin> m_OSDs;
        private bool m_ToutEstMasque;
        private bool m_AppliquerAuBureauWindows = false;
        private bool m_Actif = false;

        /// <summary>
        /// Hides everything before switching, so no window stays at coordinates computed for the
        /// old target.
        /// </summary>
        public bool AppliquerAuBureauWindows {
            get { return m_AppliquerAuBureauWindows; }
            set {
                MasquerTout();
                m_AppliquerAuBureauWindows = value;
            }
        }

        /// <summary>
        /// Reacts only to a real change; turning off hides every window, and Afficher does nothing
        /// while inactive, which is the initial state.
        /// </summary>
        public bool Actif {
            get { return m_Actif; }
            set {
                if (m_Actif != value) {
                    m_Actif = value;
                    if (!m_Actif) {
                        MasquerTout();
                    }
                }
            }
        }

        public ManageurOSD(Control conteneur) {
            m_Conteneur = conteneur;
            m_Conteneur.Resize += new EventHandler(m_Conteneur_Resize);
            m_Conteneur.Move += new EventHandler(m_Conteneur_Move);
            m_OSDs = new Dictionary<object, OSDWin>();
            m_ToutEstMasque = true;
            m_Actif = false;
            m_AppliquerAuBureauWindows = false;
        }

        public void Enregistrer(object cle, ConfigurationOSD parametres) {
            OSDWin osd;
            osd.OSD = new FloatingOSDWindow();
            osd.param = parametres;
            m_OSDs.Add(cle, osd);
        }
        public void Desenregistrer(object cle) {
            m_OSDs.Remove(cle);
        }

        public void ChangerConfig(object cle, ConfigurationOSD configurationOSD) {
            OSDWin osd;
            osd.OSD = m_OSDs[cle].OSD;
            osd.param = configurationOSD;
            m_OSDs[cle] = osd;
        }

        /// <summary>
        /// Empty or whitespace-only text hides just this key's window and leaves the hide-all flag
        /// unchanged.
        /// </summary>
        public void Afficher(object cle, string texte) {
            if (!m_Actif) return;
            if (texte == null || texte.Trim() == String.Empty) {
                m_OSDs[cle].OSD.Hide();
                return;
            }
            m_ToutEstMasque = false;

            int conteneurWidth, conteneurHeight;
            if (AppliquerAuBureauWindows) {
                Rectangle screenRect = Screen.PrimaryScreen.Bounds;
                conteneurWidth = screenRect.Width;
                conteneurHeight = Screen.PrimaryScreen.Bounds.Height;
            } else {
                conteneurWidth = m_Conteneur.Width;
                conteneurHeight = m_Conteneur.Height;
            }

            ConfigurationOSD osdParam = m_OSDs[cle].param;
            FloatingOSDWindow osd = m_OSDs[cle].OSD;
            // The percentages locate the window's centre. Example: an 800×600 container with X 50
            // and Y 90 gives the point (400, 540).
            int posX = (int)(conteneurWidth * osdParam.PourcentageX / 100.0f);
            int posY = (int)(conteneurHeight * osdParam.PourcentageY / 100.0f);
            Font font;
            // Automatic sizing uses 3% of the width, so 800 pixels gives a size of 24.
            if (osdParam.AjusterTaillePoliceAutomatiquement) {
                font = TrouverTailleFont(m_OSDs[cle], conteneurWidth).Font;
            } else {
                font = osdParam.Police.Font;
            }
            // The width allowed for the text is the space to the right of the centre point, 400 in
            // the example.
            osd.PrecomputeDatas(osdParam.Transparence,
                    osdParam.Couleur.Color,
                    font,
                    osdParam.NbMilliSecondes,
                    osdParam.ModeAnimation, osdParam.NbMilliSecondesAnimation,
                    texte, conteneurWidth - posX);
            // The window is centred on the point, pushed back inside the right and bottom edges,
            // then clamped at 0. Example: a 300×100 window at Y 100% starts at y 550; its bottom
            // would be 650 against a height of 600, so it moves to 500.
            Point point = new Point();
            point.X = posX - osd.Width / 2;
            point.Y = posY - osd.Height / 2;
            if (point.Y + osd.Height > conteneurHeight) {
                point.Y -= (point.Y + osd.Height) - conteneurHeight;
            }
            if (point.X + osd.Width > conteneurWidth) {
                point.X -= (point.X + osd.Width) - conteneurWidth;
            }
            if (point.X < 0) point.X = 0;
            if (point.Y < 0) point.Y = 0;
            // Container coordinates are converted to screen coordinates because the window is
            // placed on the screen; desktop mode already works from screen bounds.
            if (!AppliquerAuBureauWindows) {
                point = m_Conteneur.PointToScreen(point);
            }
            osd.ShowFromPrecomputedDatas(point);
        }
        /// <summary>
        /// Keeps the configured font name and style and replaces only the size.
        /// </summary>
        private Police TrouverTailleFont(OSDWin osd, int conteneurWidth) {
            float taille = (3f / 100) * (float)conteneurWidth;
            Police ret = new Police();
            ret.Nom = osd.param.Police.Nom;
            ret.Style = osd.param.Police.Style;
            ret.Taille = taille;
            return ret;
        }

        public void Masquer(object cle) {
            m_OSDs[cle].OSD.Hide();
        }
        /// <summary>
        /// Skips the loop when no window has been shown since the last hide-all.
        /// </summary>
        public void MasquerTout() {
            if (m_ToutEstMasque) return;
            foreach (KeyValuePair<object, OSDWin> item in m_OSDs) {
                item.Value.OSD.Hide();
            }
            m_ToutEstMasque = true;
        }

        /// <summary>
        /// Positions are computed from the container's bounds at display time, so moving or
        /// resizing it hides everything rather than leaving windows out of place.
        /// </summary>
        void m_Conteneur_Resize(object sender, EventArgs e) {
            MasquerTout();
        }

        void m_Conteneur_Move(object sender, EventArgs e) {
            MasquerTout();
        }
    }
}
