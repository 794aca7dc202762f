/*
 * Pairs a serializable image with the colour to draw as transparent; the parameterless
 * constructor, which XmlSerializer needs, starts with an empty image and magenta as that colour.
 */
using System.Drawing;

namespace FreeMultiPosteTV.Utils
{
    /// <summary>
    /// XML-serializable theme image with the colour drawn as transparent.
    /// </summary>
    public class TransparentImage
    {
        private SerializableImage m_Image;
        private SerializableColor m_TransparentColor;

        public TransparentImage()
        {
            m_Image = new SerializableImage();
            m_TransparentColor = new SerializableColor(Color.Magenta);
        }

        /// <summary>
        /// Puts the given image and colour into their serializable types.
        /// </summary>
        public TransparentImage(Image image, Color transparentColor)
        {
            m_Image = new SerializableImage(image);
            m_TransparentColor = new SerializableColor(transparentColor);
        }

        public SerializableImage Image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

        public SerializableColor TransparentColor
        {
            get { return m_TransparentColor; }
            set { m_TransparentColor = value; }
        }
    }
}
