/*
 * Two settings holders: ConfigurationToolStrip records a tool strip's name, position, visibility,
 * dock style and host panel, and ConfigurationPiP records three picture-in-picture options. Both
 * are plain get/set wrappers over private fields and contain no logic of their own.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FreeMultiPosteTV.Configuration
{
    #region class ConfigurationToolStrip
    /// <summary>
    /// Only ConfigurationToolStrip carries [Serializable], so it alone is marked for runtime
    /// serialization; ConfigurationPiP has no such attribute.
    /// </summary>
    [Serializable]
    public class ConfigurationToolStrip
    {
        private string m_Nom;
        private Point m_Position;
        /// <summary>
        /// Visible starts true, so a freshly created entry counts as visible until set otherwise;
        /// Dock starts at DockStyle.None, Position at Point.Empty, and both strings at null.
        /// </summary>
        private bool m_Visible = true;
        private DockStyle m_Dock;
        private string m_Panel;

        public string Nom
        {
            get { return m_Nom; }
            set { m_Nom = value; }
        }

        public Point Position
        {
            get { return m_Position; }
            set { m_Position = value; }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        public DockStyle Dock
        {
            get { return m_Dock; }
            set { m_Dock = value; }
        }

        public string Panel
        {
            get { return m_Panel; }
            set { m_Panel = value; }
        }
    }
    #endregion

    #region class ConfigurationPiP
    public class ConfigurationPiP
    {
        /// <summary>
        /// Both flags in this class default to true.
        /// </summary>
        private bool m_LierALaFenetreParent = true;
        /// <summary>
        /// Default rectangle at the origin with width and height 10; readers of
        /// PositionTailleFenetrePourcentage decide what those units mean.
        /// </summary>
        private Rectangle m_PositionTailleFenetrePourcentage = new Rectangle(0, 0, 10, 10);
        private bool m_ActiverSonPiPQuandOnCliqueDessus = true;

        public bool LierALaFenetreParent
        {
            get { return m_LierALaFenetreParent; }
            set { m_LierALaFenetreParent = value; }
        }

        public Rectangle PositionTailleFenetrePourcentage
        {
            get { return m_PositionTailleFenetrePourcentage; }
            set { m_PositionTailleFenetrePourcentage = value; }
        }

        public bool ActiverSonPiPQuandOnCliqueDessus
        {
            get { return m_ActiverSonPiPQuandOnCliqueDessus; }
            set { m_ActiverSonPiPQuandOnCliqueDessus = value; }
        }
    }
    #endregion
}
