#region Usings

using System;
using System.Windows.Forms;

using FreeMultiPosteTV.Configuration;
using FreeMultiPosteTV.Utils;

#endregion

namespace FreeMultiPosteTV.Theme
{
    /// <summary>
    /// Contrôle permettant de créer ou de modifier des thèmes.
    /// </summary>
    public partial class CtrlTheme : UserControl
    {
        #region Variables locales

        /// <summary>
        /// Configuration.
        /// </summary>
        private Configuration.Configuration m_Configuration;

        /// <summary>
        /// Liste des thèmes disponibles.
        /// </summary>
        private ManageurThemes m_ManageurThemes;

        #endregion
        
        public CtrlTheme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Configuration.
        /// </summary>
        public Configuration.Configuration Configuration
        {
            get
            {
                return m_Configuration;
            }
            set
            {
                m_Configuration = value;
            }
        }

        /// <summary>
        /// Liste des thèmes disponibles.
        /// </summary>
        public ManageurThemes ManageurThemes
        {
            get
            {
                if (m_ManageurThemes == null)
                {
                    // Created on first access and handed the configuration known at that moment; a
                    // Configuration set afterwards does not reach an already-built manager.
                    m_ManageurThemes            = new ManageurThemes();
                    m_ManageurThemes.Configuration = m_Configuration;
                }
                return m_ManageurThemes;
            }
            set
            {
                m_ManageurThemes = value;
            }
        }

        /// <summary>
        /// Chargement du contrôle.
        /// </summary>
        /// <param name="sender">Objet qui a envoyé l'évènement.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void CtrlTheme_Load(object sender, EventArgs e)
        {
            // Lors du lancement de l'application.
            if (!DesignMode)
            {
                // Chargement de la liste des thèmes déjà sauvegardés.
                ChargerListeTheme();

                // Stays null when no theme name is configured and the renderer is not the
                // professional one.
                Theme theme = null;

                // On prend le thème par défaut si il y en a un.
                if (m_Configuration.NomThemeChoisi != null && m_Configuration.NomThemeChoisi != String.Empty)
                {
                    // Sets only the text of the drop-down list. If the name is not among the
                    // loaded items, no item is selected.
                    CMB_ThemesDispo.Text = m_Configuration.NomThemeChoisi;
                    // Only the saved name is tried; if the lookup finds nothing, theme stays null
                    // and the Tan/Luna fallback below takes over.
                    theme = ManageurThemes.RecupererTheme(m_Configuration.NomThemeChoisi);
                }
                else
                {
                    // on regarde si le rendéreur utilisé en ce moment dans le TV.
                    if (ToolStripManager.Renderer.GetType() == typeof(ToolStripProfessionalRenderer))
                    {
                        // On en récupére les couleurs pour initialiser le thème.
                        theme = new Theme();
                        theme.GrilleChaines = GrilleChaines.Theme;
                        // Copies the colours of the renderer currently in use, so editing starts
                        // from what the application shows now. The exact type test excludes
                        // subclasses of ToolStripProfessionalRenderer, which then fall through to
                        // the default.
                        theme.ToolStripColorTable = new ToolStripColorTable(((ToolStripProfessionalRenderer)ToolStripManager.Renderer).ColorTable);
                    }
                }
                // Si il n'a pas été possible de récupérer le thème on prend le thème par défaut.
                if (theme == null)
                {
                    theme = new Theme();
                    // A new Theme alone does not give meaningful toolbar colours; they are set
                    // explicitly to the Tan/Luna palette.
                    theme.ToolStripColorTable.InitTanLunaColors();                        
                }

                // on dit au BindingSource (lien entre les données et leur affichage)
                // d'utiliser les données de ce nouveau thème.
                themeBindingSource.DataSource = theme;
            }
        }

        private void ChargerListeTheme()
        {
            // On remplit la liste des thèmes avec les thèmes disponibles.
            String[] lesThemes = ManageurThemes.RecupererListeTheme();
            // Cleared first so that calling this again after a save lists each theme once.
            CMB_ThemesDispo.Items.Clear();
            for (Int32 i = 0; i < lesThemes.Length; i++)
            {
                CMB_ThemesDispo.Items.Add(lesThemes[i]);
            }
        }

        /// <summary>
        /// Charge le thème dont le nom est celui choisi
        /// dans l'item combo box.
        /// </summary>
        /// <param name="sender">Objet qui a envoyé l'évènement.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void CMD_Charger_Click(object sender, EventArgs e)
        {
            // Nothing chosen in the list, so there is nothing to load and the current edits are
            // kept.
            if (CMB_ThemesDispo.SelectedIndex == -1)
            {
                return;
            }

            if (MessageBox.Show("Si vous continuez toutes les modifications faites dans le thème actuel seront perdues.\nVoulez vous continuer ?", ProductName,  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // on dit au BindingSource (lien entre les données et leur affichage)
                // d'utiliser les données de ce nouveau thème.
                themeBindingSource.DataSource = ManageurThemes.RecupererTheme(CMB_ThemesDispo.Text);
                // Puts the loaded name in the save field, so saving straight away overwrites that
                // same theme (after confirmation).
                TXT_NxTheme.Text = CMB_ThemesDispo.Text;
            }
        }

        /// <summary>
        /// Sauvegarde le thème en cours de modification.
        /// </summary>
        /// <param name="sender">Objet qui a envoyé l'évènement.</param>
        /// <param name="e">Arguments de l'évènement.</param>
        private void CMD_Sauvegarder_Click(object sender, EventArgs e)
        {
            // An empty name is refused before any existence check or write. Forbidden file-name
            // characters are already blocked while typing.
            if (TXT_NxTheme.Text == null || TXT_NxTheme.Text == String.Empty)
            {
                MessageBox.Show("Veuillez entrer un nom pour ce thème", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TXT_NxTheme.Focus();
                return;
            }

            Boolean sauvegarderLeThemeFinalement = true;
            // Overwriting an existing name needs an explicit Yes; any other answer leaves the
            // stored theme untouched.
            if (ManageurThemes.ThemeExiste(TXT_NxTheme.Text))
            {
                if (MessageBox.Show("Attention ce nom de thème existe, si vous continuez le thème existant sera écrasé.\nVoulez vous continuer ?", ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    sauvegarderLeThemeFinalement = false;
                }
            }

            if (sauvegarderLeThemeFinalement)
            {
                // Saves the object the binding source currently edits, whether it was loaded,
                // copied from the renderer or the default.
                ManageurThemes.AjouterModifierTheme(TXT_NxTheme.Text, (Theme)themeBindingSource.DataSource);
                // Reloaded so that a newly created name appears in the list.
                ChargerListeTheme();
                MessageBox.Show("Thème enregistré.", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void TXT_NxTheme_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Dropping the key here keeps characters that are invalid in a file name out of the
            // theme name.
            if (Utils.Utils.EstUnCaractereInterditDansUnNomDeFichier(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
