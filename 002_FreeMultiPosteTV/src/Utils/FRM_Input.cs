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
        private Button CMD_OK;
        private Button CMD_Annuler;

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

        private void InitializeComponent()
        {
            this.LBL_Texte = new Label();
            this.TXT_Valeur = new TextBox();
            this.CMD_OK = new Button();
            this.CMD_Annuler = new Button();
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
            // CMD_OK
            //
            this.CMD_OK.DialogResult = DialogResult.OK;
            this.CMD_OK.Location = new System.Drawing.Point(256, 105);
            this.CMD_OK.Name = "CMD_OK";
            this.CMD_OK.Size = new System.Drawing.Size(75, 23);
            this.CMD_OK.TabIndex = 1;
            this.CMD_OK.Text = "OK";
            //
            // CMD_Annuler
            //
            this.CMD_Annuler.DialogResult = DialogResult.Cancel;
            this.CMD_Annuler.Location = new System.Drawing.Point(337, 105);
            this.CMD_Annuler.Name = "CMD_Annuler";
            this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
            this.CMD_Annuler.TabIndex = 2;
            this.CMD_Annuler.Text = "Annuler";
            //
            // FRM_Input
            //
            this.AcceptButton = this.CMD_OK;
            this.CancelButton = this.CMD_Annuler;
            this.ClientSize = new System.Drawing.Size(424, 140);
            this.Controls.Add(this.LBL_Texte);
            this.Controls.Add(this.TXT_Valeur);
            this.Controls.Add(this.CMD_OK);
            this.Controls.Add(this.CMD_Annuler);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_Input";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Application.ProductName;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
