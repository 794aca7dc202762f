/*
 * Hosts one GuideTV control in a sizable tool window and keeps the window in step with that
 * guide's Parametres. Assigning GuideTV docks the control to fill the form, copies the stored
 * bounds and name onto the window, and subscribes to parameter changes so that a renamed guide
 * retitles the window. The bounds are applied again on Load and written back into Parametres on
 * closing, so the guide has to be assigned before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace FreeMultiPosteTV.TVListings
{
    public class FRM_GuideTVSimple : Form
    {
        #region Fields

        // Composants
        private System.ComponentModel.IContainer components = null;

        // Donnes
        private GuideTV m_GuideTV = null;

        #endregion Fields

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_GuideTVSimple));
            this.SuspendLayout();
            // 
            // FRM_GuideTVSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 271);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_GuideTVSimple";
            this.Text = "FRM_GuideTVSimple";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_GuideTVSimple_FormClosing);
            this.Load += new System.EventHandler(this.FRM_GuideTVSimple_Load);
            this.ResumeLayout(false);

        }

        public FRM_GuideTVSimple()
        {
            InitializeComponent();
        }

        public GuideTV GuideTV
        {
            get
            {
                return m_GuideTV;
            }
            // Replacing a guide first unsubscribes from and removes the previous one, so the old
            // guide stops retitling this window and is not left among its controls. Assigning the
            // same instance again removes it and then adds it back.
            set
            {
                // Nettoyer l'ancienne instance
                if (m_GuideTV != null)
                {
                    // Dsabonnement de l'vnement
                    m_GuideTV.Parametres.PropertyChanged -= new PropertyChangedEventHandler(Parametres_PropertyChanged);

                    // Supprimer le guide de ce panel
                    this.Controls.Remove(m_GuideTV);
                }

                // Stocker la rfrence
                m_GuideTV = value;

                // Ajouter le guide  la fentre
                if (m_GuideTV != null)
                {
                    m_GuideTV.Dock = DockStyle.Fill;
                    this.Bounds = m_GuideTV.Parametres.PositionTailleFenetre;
                    this.Text = m_GuideTV.Parametres.Nom;
                    this.Controls.Add(m_GuideTV);

                    // Abonnement des vnements du paramtre
                    m_GuideTV.Parametres.PropertyChanged += new PropertyChangedEventHandler(Parametres_PropertyChanged);
                }
            }
        }

        private void Parametres_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the Nom property is watched, so other parameter changes leave the window as it
            // is.
            if (e.PropertyName == "Nom")
            {
                this.Text = this.GuideTV.Parametres.Nom;
            }
        }

        private void FRM_GuideTVSimple_Load(object sender, EventArgs e)
        {
            // Applies the stored bounds again when the form loads, reading Parametres from the
            // guide that was assigned beforehand.
            this.Bounds = m_GuideTV.Parametres.PositionTailleFenetre;
        }

        private void FRM_GuideTVSimple_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.GuideTV != null)
            {
                // The bounds are saved whatever the window state is, unlike FRM_ZoneGuide, which
                // saves them only in Normal state.
                this.GuideTV.Parametres.PositionTailleFenetre = this.Bounds;
            }
        }
    }
}
