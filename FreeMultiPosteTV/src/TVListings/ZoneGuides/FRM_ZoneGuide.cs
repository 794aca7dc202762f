/*
 * Main guide window that shows a ZoneGuides layout under a menu and keeps its placement in the
 * Configuration singleton. ModeAutonome and ManageurGuidesTV are set before the form loads. When
 * ModeAutonome is false, Load restores the saved guide layout from the panel file through the
 * manager and removes the menu. Load then restores the bounds and the window state, and
 * FormClosing writes them back before flushing the guide parameters to disk. Menu items open the
 * layout editor, which saves the layout when it returns OK, and the guide-model manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FreeMultiPosteTV.TVListings.Configuration;

namespace FreeMultiPosteTV.TVListings.ZoneGuides
{
    public partial class FRM_ZoneGuide : Form
    {
        #region Fields 

        private ManageurGuidesTV m_ManageurGuidesTV = null;
        /// <summary>
        /// Defaults to true, and in that case Load keeps the menu and restores no layout.
        /// </summary>
        private bool m_ModeAutonome = true;

        #endregion Fields 

        #region Constructors 

        public FRM_ZoneGuide()
        {
            InitializeComponent();
        }

        public bool ModeAutonome
        {
            get
            {
                return m_ModeAutonome;
            }
            set
            {
                m_ModeAutonome = value;
            }
        }

        public ZoneGuides ZoneGuides
        {
            get
            {
                return ZG_ZoneGuides;
            }
        }

        public ManageurGuidesTV ManageurGuidesTV
        {
            get
            {
                return m_ManageurGuidesTV;
            }
            set
            {
                m_ManageurGuidesTV = value;
            }
        }

        #endregion Constructors 

        #region Methods 

        private void FRM_ZoneGuide_Load(object sender, EventArgs e)
        {
            // Vrifier qu'on n'est pas en mode d'dition
            ZG_ZoneGuides.ModeEdition = false;

            // Restaurer l'argencement des guides TV
            if (!ModeAutonome)
            {
                // Passes in the manager that was assigned before loading, since the layout is
                // rebuilt with it.
                ZG_ZoneGuides.RestaurerAgencements(Configuration.Configuration.Instance.TVListingsPanelFile, m_ManageurGuidesTV);
                // Dsactiver le menu
                this.Controls.Remove(MS_Menu);
            }

            // Restaurer la taille de la fentre
            this.Bounds = Configuration.Configuration.Instance.WindowLocationSize;
            // Restaurer la maximiation de la fentre
            if (Configuration.Configuration.Instance.WindowState != FormWindowState.Minimized)
            {
                // A stored Minimized state is skipped, so the window never reopens minimized.
                WindowState = Configuration.Configuration.Instance.WindowState;
            }
        }

        private void modifierLagencementDesGuidesTVToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FRM_EditeurZoneGuides frm = new FRM_EditeurZoneGuides();
            frm.ManageurGuideTV = m_ManageurGuidesTV;
            frm.Zone = ZG_ZoneGuides;
            // The layout file is rewritten only when the editor returns OK, so cancelling saves
            // nothing here.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ZG_ZoneGuides.SauvegarderAgencements(Configuration.Configuration.Instance.TVListingsPanelFile);
            }
        }

        private void FRM_ZoneGuide_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sauvegarder taille de la fentre
            if (WindowState == FormWindowState.Normal)
            {
                // Bounds are stored only in Normal state, so the remembered rectangle is the
                // restored size and not the maximized or minimized one.
                Configuration.Configuration.Instance.WindowLocationSize = this.Bounds;
            }
            // Sauvegarder maximisation de la fentre
            if (WindowState == FormWindowState.Minimized)
            {
                // For example, closing while minimized records Normal, so the next Load shows the
                // window at its saved normal bounds.
                Configuration.Configuration.Instance.WindowState = FormWindowState.Normal;
            }
            else
            {
                Configuration.Configuration.Instance.WindowState = WindowState;
            }

            try
            {
                // Any exception raised while writing the guide parameters is discarded, so the
                // window still closes.
                ManageurParametresGuideTV.MettreAJourSurDisque();
            }
            catch
            {
            }
        }

        private void gérerLesModèlesDeGuidesTVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FRM_GestionnaireModelesGuidesTV frm = new FRM_GestionnaireModelesGuidesTV();
            frm.ManageurGuidesTV = m_ManageurGuidesTV;
            frm.ShowDialog();
            // The form is disposed here because a form shown with ShowDialog is not disposed when
            // it closes.
            frm.Dispose();
        }

        private void gérerLesGroupesDeChaînesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void gérerLesNomsDesChaînesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, so leaving from the menu saves the placement like
            // any other close.
            this.Close();
        }

        #endregion Methods 
    }
}
