using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.TVListings.ZoneGuides {
    /// <summary>
    /// Shows its name centered in a label that fills the whole control.
    /// </summary>
    public class GT : System.Windows.Forms.UserControl {
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;

        //REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
        //Elle peut être modifiée en utilisant le Concepteur Windows Form.  
        //Ne la modifiez pas en utilisant l'éditeur de code.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 150);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sans nom";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            //
            //GT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Name = "GT";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Créé un guide TV.
        /// </summary>
        public GT() {
            // X and Y stay at 0, and the label shows "Sans nom" until Nom is set.
            InitializeComponent();
        }

        /// <summary>
        /// Créé un guide TV.
        /// </summary>
        /// <param name="x">Sa position X.</param>
        /// <param name="y">Sa position Y.</param>
        /// <param name="nom">Son nom.</param>
        public GT(int x, int y, string nom) {
            InitializeComponent();
            // X and Y are only stored; nothing in this class uses them to place the control.
            this.X = x;
            this.Y = y;
            this.Nom = nom;
        }

        /// <summary>
        /// La position en X.
        /// </summary>
        private int m_X;
        /// <summary>
        /// La position en Y.
        /// </summary>
        private int m_Y;

        /// <summary>
        /// Récupère ou défini la position en X.
        /// </summary>
        /// <value>La position en X.</value>
        public int X {
            get { return m_X; }
            set { m_X = value; }
        }

        /// <summary>
        /// Récupère ou défini la position en y.
        /// </summary>
        /// <value>La position en Y.</value>
        public int Y {
            get { return m_Y; }
            set { m_Y = value; }
        }

        /// <summary>
        /// Récupère ou défini le nom.
        /// </summary>
        /// <value>Le nom du guide.</value>
        public string Nom {
            get { return label1.Text; }
            set {
                // A null name is stored as empty, so Nom never returns null.
                if (value == null) value = string.Empty;
                label1.Text = value;
            }
        }

        /// <summary>
        /// Déclenchement de l'événement relancé par le Label.
        /// </summary>
        /// <param name="sender">Envoyeur de l'événement.</param>
        /// <param name="e">Les arguments de l'événement.</param>
        private void label1_Click(object sender, System.EventArgs e) {
            // The label covers the whole surface, so without this the control's own Click would
            // never fire.
            this.InvokeOnClick(this, e); //Relance l'événement OnClick pour les controles containers
        }
    }
}
