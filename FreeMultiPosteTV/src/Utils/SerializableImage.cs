/*
 * Lets an Image round-trip through XmlSerializer: the Image property is ignored, and its encoded
 * bytes in ImageBytes are serialized instead, along with the public Width and Height fields.
 * Reading ImageBytes encodes the current image, and writing it decodes a new one.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;

namespace FreeMultiPosteTV.Utils
{
    public class SerializableImage
    {
        private Image bitmapObject;
        /// <summary>
        /// Set only by the Image constructor; the Image setter and ImageBytes leave them unchanged.
        /// </summary>
        public int Width, Height;

        public SerializableImage()
        {
            this.bitmapObject = null;
        }

        public SerializableImage(Image bmpToSerialize)
        {
            this.bitmapObject = bmpToSerialize;
            this.Width = bmpToSerialize.Width;
            this.Height = bmpToSerialize.Height;
        }

        public byte[] ImageBytes
        {
            get
            {
                // With no image, the bytes serialize as null.
                if (this.bitmapObject == null)
                {
                    return null;
                }
                else
                {
                    MemoryStream ms = new MemoryStream();
                    // Saved in its own raw format so the bytes keep the encoding the image was
                    // loaded with; an in-memory bitmap has no encoder and is saved as PNG.
                    ImageFormat format = bitmapObject.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : bitmapObject.RawFormat;
                    bitmapObject.Save(ms, format);
                    int numBytes = Convert.ToInt32(ms.Length);
                    byte[] imageBytes = new byte[numBytes];
                    // The stream is rewound to its start before its whole length is copied out.
                    ms.Position = 0;
                    ms.Read(imageBytes, 0, numBytes);
                    ms.Close();
                    return imageBytes;
                }
            }

            set
            {
                // The stream stays open because GDI+ needs the source stream for the image's whole
                // lifetime; a null value throws from the MemoryStream constructor.
                this.bitmapObject = Image.FromStream(new MemoryStream(value));
                // A decoded image whose raw format GUID equals this fixed value is dropped, and
                // Image then reads null.
                if (this.bitmapObject.RawFormat.Guid.ToString() == "b96b3caa-0728-11d3-9d7b-0000f81ef32e")
                {
                    this.bitmapObject = null;
                }
            }
        }

        [XmlIgnore]
        public Image Image
        {
            get
            {
                return this.bitmapObject;
            }
            set
            {
                this.bitmapObject = value;
            }
        }
    }



}
