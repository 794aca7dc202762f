/*
 * Holds an ARGB colour as four public integers that XmlSerializer writes under a Color element,
 * and builds the Color and SolidBrush from them on first use. Color and SolidBrush are internal,
 * so the serializer skips them, and every channel setter clears both caches so the next read
 * rebuilds them from the new values.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace FreeMultiPosteTV.Utils
{
    [XmlRoot(ElementName = "Color")]
    public class SerializableColor
    {
        #region Fields

        /// <summary>
        /// Any channel not set by a constructor or the serializer keeps these defaults: R 100, G
        /// 255, B 100, A 255.
        /// </summary>
        private int m_R = 100;
        private int m_G = 255;
        private int m_B = 100;
        private int m_A = 255;
        /// <summary>
        /// Color.Empty marks the cached colour as not yet built.
        /// </summary>
        private Color m_couleur = Color.Empty;
        private SolidBrush m_SolidBrush;

        #endregion

        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create instances before filling in
        /// the channels.
        /// </summary>
        public SerializableColor()
        { }

        public SerializableColor(Color col)
        {
            this.m_R = col.R;
            this.m_G = col.G;
            this.m_B = col.B;
            this.m_A = col.A;
        }

        /// <summary>
        /// Alpha stays at its default of 255, giving an opaque colour.
        /// </summary>
        public SerializableColor(int r, int g, int b)
        {
            m_R = r;
            m_G = g;
            m_B = b;
        }

        public int R
        {
            get
            {
                return m_R;
            }
            set
            {
                m_R = value;
                m_couleur = Color.Empty;
                m_SolidBrush = null;
            }
        }

        public int G
        {
            get
            {
                return m_G;
            }
            set
            {
                m_G = value;
                m_couleur = Color.Empty;
                m_SolidBrush = null;
            }
        }

        public int B
        {
            get
            {
                return m_B;
            }
            set
            {
                m_B = value;
                m_couleur = Color.Empty;
                m_SolidBrush = null;
            }
        }

        public int A
        {
            get
            {
                return m_A;
            }
            set
            {
                m_A = value;
                m_couleur = Color.Empty;
                m_SolidBrush = null;
            }
        }

        internal Color Color
        {
            get
            {
                if (m_couleur == Color.Empty)
                {
                    // Built once from the channels; Color.FromArgb throws ArgumentException if any
                    // channel is outside 0 to 255.
                    m_couleur = Color.FromArgb(A, R, G, B);
                }
                return m_couleur;
            }
        }

        internal SolidBrush SolidBrush
        {
            get
            {
                if (m_SolidBrush == null)
                {
                    // The brush is created once and reused until a channel setter drops it.
                    m_SolidBrush = new SolidBrush(Color);
                }
                return m_SolidBrush;
            }
        }
    }
}
