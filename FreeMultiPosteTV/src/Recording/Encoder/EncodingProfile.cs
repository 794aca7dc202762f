/*
 * Holds one encoding preset: an identifier, a description, the output file extension and argument
 * templates. Encoder formats ArgsCommandLine with the source and destination paths. ToString shows
 * the ID, or the default type name when ID is null or empty.
 */
using System.Text;

namespace FreeMultiPosteTV.Recording.Encoder
{
    public class EncodingProfile
    {
        #region Variables

        private string m_ID, m_Description, m_DestinationFileNameExtension, m_ArgsCommandLine, m_ArgsCommandLine2;

        #endregion

        #region IProfilEncodage Membres

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public string DestinationFileNameExtension
        {
            get { return m_DestinationFileNameExtension; }
            set { m_DestinationFileNameExtension = value; }
        }

        /// <summary>
        /// Braces meant literally must be doubled, because this text passes through string.Format.
        /// </summary>
        public string ArgsCommandLine
        {
            get { return m_ArgsCommandLine; }
            set { m_ArgsCommandLine = value; }
        }

        public string ArgsCommandLine2
        {
            get { return m_ArgsCommandLine2; }
            set { m_ArgsCommandLine2 = value; }
        }

        #endregion

        #region Override

        public override string ToString()
        {
            if (string.IsNullOrEmpty(ID))
                return base.ToString();
            else
                return ID;
        }

        #endregion
    }
}
