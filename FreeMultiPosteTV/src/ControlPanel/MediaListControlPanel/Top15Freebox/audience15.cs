using System;
using System.Xml.Serialization;

namespace FreeMultiPosteTV.Epg
{
    /// <summary>
    /// Classement des 15 chaînes les plus regardées, tel que le donne la page audience15.xml :
    /// &lt;audience15&gt;&lt;channel&gt;&lt;name/&gt;&lt;market_share/&gt;&lt;epg_start/&gt;&lt;epg_end/&gt;&lt;epg_title/&gt;&lt;/channel&gt;...&lt;/audience15&gt;
    /// </summary>
    [Serializable(), XmlRoot("audience15")]
    public class audience15
    {
        private audience15Channel[] channelField;

        [XmlElement("channel")]
        public audience15Channel[] channel
        {
            get { return this.channelField; }
            set { this.channelField = value; }
        }
    }

    /// <summary>
    /// Une chaîne du classement. Les heures de l'émission sont au format "HH:mm" ; la part
    /// d'audience n'est qu'affichée, suivie de "%".
    /// </summary>
    [Serializable()]
    public class audience15Channel
    {
        private string nameField;

        private string market_shareField;

        private string epg_startField;

        private string epg_endField;

        private string epg_titleField;

        public string name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string market_share
        {
            get { return this.market_shareField; }
            set { this.market_shareField = value; }
        }

        public string epg_start
        {
            get { return this.epg_startField; }
            set { this.epg_startField = value; }
        }

        public string epg_end
        {
            get { return this.epg_endField; }
            set { this.epg_endField = value; }
        }

        public string epg_title
        {
            get { return this.epg_titleField; }
            set { this.epg_titleField = value; }
        }
    }
}
