/*
 * Holds on-screen display settings and their defaults: Transparency 255, a 6000 ms show delay and
 * automatic font sizing turned on. The position is given as PercentX and PercentY, whose setters
 * throw ArgumentException for values above 100.
 */
using System;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.OSD.Configuration
{
    public class ConfigurationOSD
    {

        private byte m_Transparency = 255;
        public byte Transparency
        {
            get { return m_Transparency; }
            set { m_Transparency = value; }
        }
        
        private SerializableColor m_Color = new SerializableColor();
        public SerializableColor Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
        
        private SerializableFont m_Font = new SerializableFont();
        public SerializableFont Font
        {
            get { return m_Font; }
            set { m_Font = value; }
        }

        private int m_ShowDelayMilliseconds = 6000;
        public int ShowDelayMilliseconds
        {
            get { return m_ShowDelayMilliseconds; }
            set { m_ShowDelayMilliseconds = value; }
        }

        /// <summary>
        /// The valid range is 0 to 100; ushort already rules out negative values.
        /// </summary>
        private ushort m_PercentX;
        public ushort PercentX
        {
            get { return m_PercentX; }
            set {
                if (value > 100)
                    throw new ArgumentException();
                m_PercentX = value; 
            }
        }

        private ushort m_PercentY;
        public ushort PercentY
        {

            get { return m_PercentY; }
            set {
                if (value > 100)
                    throw new ArgumentException();
                m_PercentY = value;
            }
        }

        private bool m_AdjustFontSizeAutomatically = true;
        public bool AdjustFontSizeAutomatically
        {
            get { return m_AdjustFontSizeAutomatically; }
            set { m_AdjustFontSizeAutomatically = value; }
        }

    }
}
