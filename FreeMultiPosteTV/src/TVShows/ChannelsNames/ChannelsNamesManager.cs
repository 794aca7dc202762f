/*
 * Maps free-form channel names to channel identifiers. One shared manager, reached through
 * Instance, is loaded on first use from the XML file named in the TV shows configuration, or from
 * an embedded default resource if no manager results. Each Channel carries an ID plus alias names
 * that match either by case-insensitive equality or as regular expressions. FindIDChaine resolves
 * a name against them, AddIDChaine appends unknown IDs, and SaveChannelsNames writes the shared
 * manager back to the file. Clone gives a deep copy.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.TVShows.Configuration;

namespace FreeMultiPosteTV.TVShows.ChannelsNames
{
    public class ChannelsNamesManager : ICloneable
    {
        ChannelsNamesManager.Channel[] m_Channels;

        /// <summary>
        /// Static lock object shared by every manager, clones included. Its Channel content is not
        /// used; only its identity matters, in the lock statements below.
        /// </summary>
        private static ChannelsNamesManager.Channel m_Monitor = new Channel();

        /// <summary>
        /// Liste des chaînes
        /// </summary>
        public ChannelsNamesManager.Channel[] Channels
        {
            get { return m_Channels; }
            // Replacing the array takes the lock, so the swap waits while FindIDChaine, Clone or
            // AddIDChaine is iterating the current array.
            set
            {
                lock (m_Monitor)
                {
                    m_Channels = value;
                }
            }
        }

        private static ChannelsNamesManager m_Instance;

        /// <summary>
        /// Instance du gestionnaire de chaînes
        /// </summary>
        public static ChannelsNamesManager Instance
        {
            get
            {
                // The first read triggers LoadChanelsNames, which fills m_Instance from the file
                // or, if that yields nothing, from the embedded defaults.
                if (m_Instance == null)
                    ChannelsNamesManager.LoadChanelsNames();

                return m_Instance;
            }
            set
            {
                lock (m_Monitor)
                {
                    m_Instance = value;
                }
            }
        }

        /// <summary>
        /// Cherche un identifiant de chaîne valide à partir d'une de ses valeurs
        /// </summary>
        /// <param name="channelName">Valeur de la chaîne à rechercher</param>
        /// <returns>Identifiant de la chaîne si trouvée</returns>
        public string FindIDChaine(string channelName)
        {
            int j, k;
            Regex r;

            if (string.IsNullOrEmpty(channelName))
                return string.Empty;

            // Trimming lets " abc " match an ID or alias "abc". Only the input is trimmed, not the
            // stored names.
            channelName = channelName.Trim();
            lock (m_Monitor)
            {
                // Channels are tried in array order and the first hit wins. Each channel is fully
                // checked (ID, then aliases) before the next one, so a regex alias on an earlier
                // channel beats an exact ID on a later one.
                for (j = 0; j < m_Channels.Length; j++)
                {
                    if (string.Compare(m_Channels[j].ID, channelName, true) == 0)
                        return m_Channels[j].ID;

                    if (m_Channels[j].ChannelNames != null)
                    {
                        for (k = 0; k < m_Channels[j].ChannelNames.Length; k++)
                        {
                            if (!m_Channels[j].ChannelNames[k].UseRegularExpression)
                            {
                                if (string.Compare(m_Channels[j].ChannelNames[k].Name, channelName, true) == 0)
                                    return m_Channels[j].ID;
                            }
                            else
                            {
                                // A regex alias matches anywhere in the input unless its pattern
                                // is anchored, so pattern "abc" matches "abc hd". The Regex is
                                // rebuilt on every call, and a malformed pattern throws
                                // ArgumentException out of this method.
                                r = new Regex(m_Channels[j].ChannelNames[k].Name, RegexOptions.IgnoreCase);
                                if (r.IsMatch(channelName))
                                    return m_Channels[j].ID;
                            }
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Clone l'instance
        /// </summary>
        /// <returns>Clone de l'instance</returns>
        public object Clone()
        {
            ChannelsNamesManager i = new ChannelsNamesManager();
            int k, m;

            lock (m_Monitor)
            {
                // Makes new Channel and ChannelName objects, so edits to the clone leave this
                // manager untouched; the strings are shared because they are immutable. A channel
                // whose ChannelNames is null keeps null in the copy.
                i.m_Channels = new Channel[m_Channels.Length];
                for (k = 0; k < i.m_Channels.Length; k++)
                {
                    i.m_Channels[k] = new Channel();
                    i.m_Channels[k].ID = m_Channels[k].ID;
                    if (m_Channels[k].ChannelNames == null)
                        continue;
                    i.m_Channels[k].ChannelNames = new ChannelName[m_Channels[k].ChannelNames.Length];

                    for (m = 0; m < i.m_Channels[k].ChannelNames.Length; m++)
                    {
                        i.m_Channels[k].ChannelNames[m] = new ChannelName();
                        i.m_Channels[k].ChannelNames[m].Name = m_Channels[k].ChannelNames[m].Name;
                        i.m_Channels[k].ChannelNames[m].UseRegularExpression = m_Channels[k].ChannelNames[m].UseRegularExpression;
                    }
                }
            }

            return i;
        }

        /// <summary>
        /// Ajoute une identifiant à la liste des chaînes connues
        /// </summary>
        /// <param name="ID">Identifiant de la chaîne</param>
        /// <returns>True si ajouté</returns>
        public bool AddIDChaine(string ID)
        {
            int j;
            Channel[] i;

            lock (m_Monitor)
            {
                // Works on the shared m_Instance, not on this object, so calling it on a clone
                // still changes the shared manager. Duplicates are found case-insensitively:
                // adding "ABC" when "abc" exists returns false and changes nothing.
                for (j = 0; j < ChannelsNamesManager.m_Instance.m_Channels.Length; j++)
                {
                    if (string.Compare(ChannelsNamesManager.m_Instance.m_Channels[j].ID, ID, true) == 0)
                        return false;
                }

                // The array grows by copying. With 5 channels, a 6-element array is filled from
                // index 0, the new channel goes at index 5, and then the whole array replaces the
                // field in one assignment.
                i = new Channel[ChannelsNamesManager.m_Instance.m_Channels.Length + 1];
                ChannelsNamesManager.m_Instance.m_Channels.CopyTo(i, 0);
                i[i.Length - 1] = new Channel();
                i[i.Length - 1].ID = ID;
                // An empty array rather than null, so the new channel starts with an empty alias
                // list.
                i[i.Length - 1].ChannelNames = new ChannelName[0];
                ChannelsNamesManager.m_Instance.m_Channels = i;
            }

            return true;
        }

        /// <summary>
        /// Sauvegarde les chaînes sur le disque
        /// </summary>
        /// <returns>True si sauvegardé</returns>
        public static bool SaveChannelsNames()
        {
            FileStream oFileStream = null;

            try
            {
                // FileMode.Create truncates an existing file or creates a new one. Any error is
                // shown in a message box and reported by returning false.
                oFileStream = new FileStream(FreeMultiPosteTV.TVShows.Configuration.Configuration.Instance.ChannelsNamesFileName, FileMode.Create);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(ChannelsNamesManager));
                // Writes the shared m_Instance, so changes made only to a clone are saved only
                // after that clone is assigned to Instance.
                xmlSerializer.Serialize(oFileStream, ChannelsNamesManager.m_Instance);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible de sauvegarder le fichier de référentiel des chaînes.\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (oFileStream != null)
                    oFileStream.Close();
            }

            return false;
        }

        /// <summary>
        /// Charge les noms des chaînes depuis le disque
        /// </summary>
        public static void LoadChanelsNames()
        {
            FileStream oFileStream = null;
            
            try
            {
                // A missing file is not an error: nothing is read and the fallback below decides.
                // A read or parse failure is logged and leaves m_Instance as it was.
                if (File.Exists(FreeMultiPosteTV.TVShows.Configuration.Configuration.Instance.ChannelsNamesFileName))
                {
                    oFileStream = new FileStream(FreeMultiPosteTV.TVShows.Configuration.Configuration.Instance.ChannelsNamesFileName, FileMode.Open);

                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(ChannelsNamesManager));
                    m_Instance = (ChannelsNamesManager)xmlSerializer.Deserialize(oFileStream);
                }
            }
            catch (Exception ex)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, "Impossible de charger le fichier de référentiel des chaînes. Le référentiel par défaut sera utilisé.", ex, typeof(ChannelsNamesManager));
            }
            finally
            {
                if (oFileStream != null)
                    oFileStream.Close();
            }

            // Defaults apply only when no manager exists yet. If m_Instance was already set and
            // the file is missing or bad, the current manager is kept.
            if (m_Instance == null)
            {
                m_Instance = CreerReferentielParDefaut();
            }
        }

        /// <summary>
        /// Crée le référentiel des chaînes par défaut
        /// </summary>
        /// <returns>Référentiel par défaut</returns>
        private static ChannelsNamesManager CreerReferentielParDefaut()
        {
            ChannelsNamesManager oChannelsNamesManager;

            // This overload scopes the resource name by the namespace of ChannelsNamesManager, so
            // the XML must be embedded under that namespace. A missing resource gives a null
            // stream, and the StreamReader constructor then throws.
            using (Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(ChannelsNamesManager), "DefaultChannelsNames.xml"))
            {
                StreamReader sr = new StreamReader(s);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(ChannelsNamesManager));
                oChannelsNamesManager = (ChannelsNamesManager)xmlSerializer.Deserialize(sr);
            }

            return oChannelsNamesManager;
        }

        /// <summary>
        /// Chaîne de télévision
        /// </summary>
        public class Channel
        {
            /// <summary>
            /// XmlSerializer writes ID and ChannelNames as child elements. ChannelNames may be null
            /// after loading, or an empty array when created by AddIDChaine, and both FindIDChaine
            /// and Clone handle either case.
            /// </summary>
            string m_Id;
            ChannelName[] m_ChannelNames;

            /// <summary>
            /// Identifiant de la chaîne
            /// </summary>
            public string ID
            {
                get { return m_Id; }
                set { m_Id = value; }
            }

            /// <summary>
            /// Liste des noms des chaînes
            /// </summary>
            public ChannelName[] ChannelNames
            {
                get { return m_ChannelNames; }
                set { m_ChannelNames = value; }
            }
        }

        /// <summary>
        /// Nom AKA d'une chaîne
        /// </summary>
        public class ChannelName
        {
            /// <summary>
            /// Serialized as the attributes Name and RegExp. DefaultValue(false) lets XmlSerializer
            /// omit RegExp when it is false, and an absent attribute reads back as false.
            /// </summary>
            string m_Name;
            bool m_UseRegularExpression;

            /// <summary>
            /// Nom de la chaîne
            /// </summary>
            [XmlAttribute("Name")]
            public string Name
            {
                get { return m_Name; }
                set { m_Name = value; }
            }

            /// <summary>
            /// Indique si l'on doit utiliser une expression régulière
            /// </summary>
            [XmlAttribute("RegExp"), DefaultValue(false)]
            public bool UseRegularExpression
            {
                get { return m_UseRegularExpression; }
                set { m_UseRegularExpression = value; }
            }
        }
    }
}
