/*
 * Holds the settings for acquiring TV programme listings as public read/write properties, each
 * backed by a field that carries its default, so a new instance is usable without setting
 * anything. The XMLTV options live in a separate nested object next to the UtiliserXMLTV flag,
 * which defaults to true.
 */
using System.Xml.Serialization;

namespace FreeMultiPosteTV.Configuration
{
    /// <summary>
    /// Configuration applicable au programme d'acquisition des programmes TV
    /// </summary>
    public class ConfigurationAcquisitionProgrammes
    {        
        private string m_DossierCache = "CachePrgmTV";
        /// <summary>
        /// Nothing here checks the range, so any int set through the property, negative included,
        /// is kept as is.
        /// </summary>
        private int m_DelaiAttenteSitePrgmTV = 10000;
        private string m_FichierRelationChaineProgrammeTV = "RelationChaineProgrammeFreeTV.xml";        
        /// <summary>
        /// No initializer, so this starts at 0, and being unsigned it can never hold a negative
        /// count.
        /// </summary>
        private uint m_SupprimerCacheApresXJours;        
        /// <summary>
        /// Created up front so XMLTV is not null on a new instance; only assigning null through the
        /// setter makes it null.
        /// </summary>
        private ConfigurationAcquisitionProgrammesXMLTV m_ConfigurationAcquisitionProgrammesXMLTV = new ConfigurationAcquisitionProgrammesXMLTV();        
        private bool m_UtiliserXMLTV = true;

        public string DossierCache
        {
            get { return m_DossierCache; }
            set { m_DossierCache = value; }
        }


        public int DelaiAttenteSitePrgmTV
        {
            get { return m_DelaiAttenteSitePrgmTV; }
            set { m_DelaiAttenteSitePrgmTV = value; }
        }


        public string FichierRelationChaineProgrammeTV
        {
            get { return m_FichierRelationChaineProgrammeTV; }
            set { m_FichierRelationChaineProgrammeTV = value; }
        }
        
        /// <summary>
        /// Supprime le cache des programmes TV après XJours
        /// </summary>
        public uint SupprimerCacheApresXJours
        {
            get { return m_SupprimerCacheApresXJours; }
            set { m_SupprimerCacheApresXJours = value; }
        }

        public ConfigurationAcquisitionProgrammesXMLTV XMLTV
        {
            get { return m_ConfigurationAcquisitionProgrammesXMLTV; }
            set { m_ConfigurationAcquisitionProgrammesXMLTV = value; }
        }

        public bool UtiliserXMLTV
        {
            get { return m_UtiliserXMLTV; }
            set { m_UtiliserXMLTV = value; }
        }
    }
}
