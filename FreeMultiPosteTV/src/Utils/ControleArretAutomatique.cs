/*
 * Builds the automatic stop panel in code: a check box and a minute counter limited to 0 to 1440
 * on one row, and a drop-down of after-stop actions below. The three input controls are public
 * fields that the hosting code reads and sets directly; the control handles no events itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
    /// <summary>
    /// Arrêt automatique : nombre de minutes restantes, activation et action à mener après l'arrêt.
    /// Hébergé dans une barre d'outils par ToolStripControleArretAutomatique.
    /// </summary>
    public class ControleArretAutomatique : UserControl
    {
        /// <summary>
        /// Action après l'arrêt ; la valeur est l'index dans la liste ApresArret.
        /// </summary>
        public enum ModeApresArret
        {
            NeRienFaire = 0,
            QuitterApplication = 1,
            MettreEnVeille = 2,
            Eteindre = 3,
            EtreAverti = 4
        }

        public NumericUpDown MinutesRestantes;
        public CheckBox ArretAutomatique;
        public ComboBox ApresArret;
        private Label LBL_Minutes;
        private Label LBL_Puis;
        private FlowLayoutPanel FLP_Arret;
        private FlowLayoutPanel FLP_ApresArret;

        public ControleArretAutomatique()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which fills the list; selecting an index in the
            // empty list would throw.
            ApresArret.SelectedIndex = (int)ModeApresArret.NeRienFaire;
        }

        private void InitializeComponent()
        {
            this.ArretAutomatique = new CheckBox();
            this.MinutesRestantes = new NumericUpDown();
            this.LBL_Minutes = new Label();
            this.LBL_Puis = new Label();
            this.ApresArret = new ComboBox();
            this.FLP_Arret = new FlowLayoutPanel();
            this.FLP_ApresArret = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.MinutesRestantes)).BeginInit();
            this.FLP_Arret.SuspendLayout();
            this.FLP_ApresArret.SuspendLayout();
            this.SuspendLayout();
            // 
            // ArretAutomatique
            // 
            this.ArretAutomatique.AutoSize = true;
            this.ArretAutomatique.Anchor = AnchorStyles.Left;
            this.ArretAutomatique.Name = "ArretAutomatique";
            this.ArretAutomatique.TabIndex = 0;
            this.ArretAutomatique.Text = "Arrêt automatique dans";
            // 
            // MinutesRestantes
            // 
            this.MinutesRestantes.Anchor = AnchorStyles.Left;
            this.MinutesRestantes.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.MinutesRestantes.Name = "MinutesRestantes";
            this.MinutesRestantes.Size = new Size(55, 20);
            this.MinutesRestantes.TabIndex = 1;
            // 
            // LBL_Minutes
            // 
            this.LBL_Minutes.AutoSize = true;
            this.LBL_Minutes.Anchor = AnchorStyles.Left;
            this.LBL_Minutes.Name = "LBL_Minutes";
            this.LBL_Minutes.Text = "min";
            // 
            // LBL_Puis
            // 
            this.LBL_Puis.AutoSize = true;
            this.LBL_Puis.Anchor = AnchorStyles.Left;
            this.LBL_Puis.Name = "LBL_Puis";
            this.LBL_Puis.Text = "puis";
            // 
            // ApresArret
            // 
            this.ApresArret.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ApresArret.Items.AddRange(new object[] {
            "Ne rien faire",
            "Quitter l'application",
            "Mettre en veille",
            "Eteindre l'ordinateur",
            "M'avertir"});
            this.ApresArret.Name = "ApresArret";
            this.ApresArret.Size = new Size(160, 21);
            this.ApresArret.TabIndex = 2;
            // 
            // FLP_Arret
            // 
            this.FLP_Arret.AutoSize = true;
            this.FLP_Arret.Controls.Add(this.ArretAutomatique);
            this.FLP_Arret.Controls.Add(this.MinutesRestantes);
            this.FLP_Arret.Controls.Add(this.LBL_Minutes);
            this.FLP_Arret.Dock = DockStyle.Top;
            this.FLP_Arret.Name = "FLP_Arret";
            this.FLP_Arret.WrapContents = false;
            // 
            // FLP_ApresArret
            // 
            this.FLP_ApresArret.AutoSize = true;
            this.FLP_ApresArret.Controls.Add(this.LBL_Puis);
            this.FLP_ApresArret.Controls.Add(this.ApresArret);
            this.FLP_ApresArret.Dock = DockStyle.Top;
            this.FLP_ApresArret.Name = "FLP_ApresArret";
            this.FLP_ApresArret.WrapContents = false;
            // 
            // ControleArretAutomatique
            // 
            this.Controls.Add(this.FLP_ApresArret);
            this.Controls.Add(this.FLP_Arret);
            this.MinimumSize = new Size(254, 53);
            this.Name = "ControleArretAutomatique";
            this.Size = new Size(254, 53);
            ((System.ComponentModel.ISupportInitialize)(this.MinutesRestantes)).EndInit();
            this.FLP_Arret.ResumeLayout(false);
            this.FLP_Arret.PerformLayout();
            this.FLP_ApresArret.ResumeLayout(false);
            this.FLP_ApresArret.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
