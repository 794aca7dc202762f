/*
 * Keeps a list of Encoder objects. EncodeFile builds one from a source file, a destination file
 * and a profile, stores it and returns it, and removal stops an encoder before dropping it from
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FreeMultiPosteTV.Recording.Encoder
{
    public class EncoderManager
    {

        public event EventHandler EncoderAdded;
        public event EventHandler EncoderRemoved;
        List<Encoder> m_Encoders;

        public EncoderManager()
        {
            m_Encoders = new List<Encoder>();
        }

        public Encoder EncodeFile(string sourceFileName, string destFileName, EncodingProfile encodingProfile)
        {
            Encoder enc = new Encoder(sourceFileName, destFileName, encodingProfile);
            AddEncoder(enc);
            return enc;
        }

        private void AddEncoder(Encoder e)
        {
            m_Encoders.Add(e);
        }

        public void RemoveEncoder(Encoder e)
        {
            e.Stop();
            m_Encoders.Remove(e);
        }

        public void RemoveAllEncoder()
        {
            // Always takes index 0 because each RemoveEncoder call shrinks the list, so the loop
            // ends once the list is empty.
            while(m_Encoders.Count>0)
            {
                RemoveEncoder(m_Encoders[0]);
            }
        }
    }
}
