/*
 * Loads, saves and applies visual themes stored as XML files with the .ThemeFMTV extension in the
 * folder given by the Configuration property. The instance methods need Configuration set first,
 * because each builds its paths from CheminThemes. Listing and reading turn the folder's files
 * into theme names and deserialized Theme objects, and saving serializes a Theme back under a
 * file-safe name. The static AppliquerTheme creates its own instance to load a theme, then gives
 * its grid settings to GrilleChaines and its toolbar colours to a renderer kept in a static field,
 * which RecupererTableCouleursActuels reads back.
 */
using System;
using System.IO;
using FreeMultiPosteTV.Configuration;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Theme
{
    public class ManageurThemes
    {
        #region Champs

        private Configuration.Configuration m_Configuration;
        public Configuration.Configuration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }

        /// <summary>
        /// Shared by all instances and set only by AppliquerTheme; null means no custom theme is
        /// applied.
        /// </summary>
        private static ToolStripProfessionalRenderer m_ToolStripProfessionalRenderer;

        #endregion

        #region Méthodes

        /// <summary>
        /// Récupère la liste des thèmes.
        /// </summary>
        /// <returns></returns>
        public string[] RecupererListeTheme()
        {
            string[] fichiersTheme = null;

            // récupération des fichiers thèmes
            try
            {
                // Creating the folder first lets GetFiles return an empty array on a first run
                // instead of throwing.
                CreerDossier(m_Configuration.CheminThemes);
                fichiersTheme = Directory.GetFiles(m_Configuration.CheminThemes, "*.ThemeFMTV");

                for (int i = 0; i < fichiersTheme.Length; i++)
                {
                    // Strips the folder and extension in place, so a file named Sombre.ThemeFMTV
                    // is listed as Sombre.
                    fichiersTheme[i] = Path.GetFileNameWithoutExtension(fichiersTheme[i]);
                }
            }
            catch (Exception ex)
            {
                // On any failure, including an unset Configuration, the error is shown and null is
                // returned, so callers must handle null as well as an empty array.
                MessageBox.Show("Impossible de charger la liste des thèmes : " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return fichiersTheme;
        }

        /// <summary>
        /// Indique si un thème existe.
        /// </summary>
        /// <returns></returns>
        public bool ThemeExiste(string nom)
        {
            string[] fichiersTheme = RecupererListeTheme();

            if (fichiersTheme == null)
                return false;

            for (int i = 0; i < fichiersTheme.Length; i++)
            {
                // The third argument makes the comparison case-insensitive, so "sombre" matches a
                // file named Sombre.ThemeFMTV.
                if (String.Compare(fichiersTheme[i], nom, true) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null when the file is missing or is not a valid Theme; sansAlert suppresses the
        /// error box so AppliquerTheme can fail silently.
        /// </summary>
        private Theme RecupererTheme(string nom, bool sansAlert)
        {
            string fichierTheme = Path.Combine(m_Configuration.CheminThemes, nom + ".ThemeFMTV");
            Theme theme = null;

            // sérialization
            try
            {
                XmlSerializer serialiseur = new XmlSerializer(typeof(Theme));
                TextReader reader = new StreamReader(fichierTheme);
                try
                {
                    XmlReaderSettings parametres = new XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so the theme XML cannot pull in
                    // external entities.
                    parametres.DtdProcessing = DtdProcessing.Prohibit;
                    parametres.XmlResolver = null;
                    theme = (Theme)serialiseur.Deserialize(XmlReader.Create(reader, parametres));
                }
                finally
                {
                    // Closing the reader in finally releases the file even when deserialization
                    // throws.
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                if(!sansAlert)
                    MessageBox.Show("Impossible de charger ce fichier de thème : " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return theme;
        }

        /// <summary>
        /// Récupère un thème.
        /// </summary>
        /// <returns></returns>
        public Theme RecupererTheme(string nom)
        {
            return RecupererTheme(nom, false);
        }

        public void AjouterModifierTheme(string nom, Theme theme)
        {
            // The name is converted before the path is built, so the file on disk may be named
            // differently from the string passed in.
            nom = Utils.Utils.TransformerEnNomDeFichier(nom);
            // The path is built outside the try block, so an unset Configuration throws to the
            // caller instead of showing a message.
            string fichierTheme = Path.Combine(m_Configuration.CheminThemes, nom + ".ThemeFMTV");

            FileStream writer = null;
            try
            {
                CreerDossier(m_Configuration.CheminThemes);
                // FileMode.Create overwrites an existing theme of the same name, which is how one
                // method both adds and modifies.
                writer = new FileStream(fichierTheme, FileMode.Create);

                XmlSerializer serialiseur = new XmlSerializer(typeof(Theme));
                serialiseur.Serialize(writer, theme);
            }
            catch (Exception ex)
            {
                MessageBox.Show(null, "Impossible de sauvegarder ce thème : " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        private void CreerDossier(string p)
        {
            if (!Directory.Exists(p))
                Directory.CreateDirectory(p);
        }

        public static ProfessionalColorTable RecupererTableCouleursActuels()
        {
            if (ManageurThemes.m_ToolStripProfessionalRenderer == null)
            {
                return new ProfessionalColorTable();
            }
            else
            {
                return m_ToolStripProfessionalRenderer.ColorTable;
            }
        }

        public static void AppliquerTheme(string nom, FreeMultiPosteTV.Configuration.Configuration config)
        {
            // A null or empty name returns toolbars to the professional render mode and drops the
            // stored renderer, so RecupererTableCouleursActuels then returns a fresh default
            // table.
            if (nom == null || nom == string.Empty)
            {
                if (ToolStripManager.RenderMode != ToolStripManagerRenderMode.Professional)
                    ToolStripManager.RenderMode = ToolStripManagerRenderMode.Professional;

                ManageurThemes.m_ToolStripProfessionalRenderer = null;
            }
            else
            {
                ManageurThemes m = new ManageurThemes();
                m.Configuration = config;
                Theme t = m.RecupererTheme(nom, true);
                // A theme that cannot be loaded leaves the current look unchanged and shows no
                // message.
                if (t == null)
                    return;

                // thème de la grille des chaines
                GrilleChaines.Theme = t.GrilleChaines;

                // thème de la barre d'outils
                ToolStripManager.VisualStylesEnabled = false;
                // The renderer is built from the theme's colour table, then its system-colour and
                // rounded-edge options are copied from that same table before it is installed.
                ManageurThemes.m_ToolStripProfessionalRenderer = new ToolStripProfessionalRenderer(t.ToolStripColorTable);
                ManageurThemes.m_ToolStripProfessionalRenderer.ColorTable.UseSystemColors = t.ToolStripColorTable.CouleursSysteme;
                ManageurThemes.m_ToolStripProfessionalRenderer.RoundedEdges = t.ToolStripColorTable.CoinsArrondis;

                // Assigning ToolStripManager.Renderer applies it to every tool strip that uses the
                // manager's render settings.
                ToolStripManager.Renderer = ManageurThemes.m_ToolStripProfessionalRenderer;
            }
        }
        #endregion
    }
}
