/*
 * Builds a fixed-size dialog with an explanation label over a text box, plus OK and Annuler
 * buttons from DialogButtons.AddOkCancel; callers set Texte and Valeur, show it, then read Valeur
 * after OK.
 */
using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
    /// <summary>
    /// Petite boîte de saisie : un texte d'explication (Texte), une valeur à saisir (Valeur), OK et
    /// Annuler.
    /// </summary>
    public class FRM_Input : Form
    {
        private Label LBL_Texte;
        private TextBox TXT_Valeur;

        public FRM_Input()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Texte d'explication ; "\n" passe à la ligne.
        /// </summary>
        public string Texte
        {
            get { return LBL_Texte.Text; }
            set { LBL_Texte.Text = value; }
        }

        /// <summary>
        /// Valeur saisie, proposée à l'ouverture.
        /// </summary>
        public string Valeur
        {
            get { return TXT_Valeur.Text; }
            set { TXT_Valeur.Text = value; }
        }

        /// <summary>
        /// ClientSize must be set before AddOkCancel, which places the buttons from it: 424 by 140
        /// puts OK at (258, 109).
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_Texte = new Label();
            this.TXT_Valeur = new TextBox();
            this.SuspendLayout();
            //
            // LBL_Texte
            //
            this.LBL_Texte.Location = new System.Drawing.Point(12, 9);
            this.LBL_Texte.Name = "LBL_Texte";
            this.LBL_Texte.Size = new System.Drawing.Size(400, 60);
            //
            // TXT_Valeur
            //
            this.TXT_Valeur.Location = new System.Drawing.Point(12, 75);
            this.TXT_Valeur.Name = "TXT_Valeur";
            this.TXT_Valeur.Size = new System.Drawing.Size(400, 20);
            this.TXT_Valeur.TabIndex = 0;
            //
            // FRM_Input
            //
            this.ClientSize = new System.Drawing.Size(424, 140);
            this.Controls.Add(this.LBL_Texte);
            this.Controls.Add(this.TXT_Valeur);
            DialogButtons.AddOkCancel(this);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FRM_Input";
            this.Text = Application.ProductName;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
