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
        private TableLayoutPanel TLP_Disposition;

        public ControleArretAutomatique()
        {
            InitializeComponent();
            ApresArret.SelectedIndex = (int)ModeApresArret.NeRienFaire;
        }

        private void InitializeComponent()
        {
            this.ArretAutomatique = new CheckBox();
            this.MinutesRestantes = new NumericUpDown();
            this.LBL_Minutes = new Label();
            this.LBL_Puis = new Label();
            this.ApresArret = new ComboBox();
            this.TLP_Disposition = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.MinutesRestantes)).BeginInit();
            this.TLP_Disposition.SuspendLayout();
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
            this.LBL_Puis.Anchor = AnchorStyles.Right;
            this.LBL_Puis.Name = "LBL_Puis";
            this.LBL_Puis.Text = "puis";
            // 
            // ApresArret
            // 
            this.ApresArret.Dock = DockStyle.Fill;
            this.ApresArret.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ApresArret.Items.AddRange(new object[] {
            "Ne rien faire",
            "Quitter l'application",
            "Mettre en veille",
            "Eteindre l'ordinateur",
            "M'avertir"});
            this.ApresArret.Name = "ApresArret";
            this.ApresArret.TabIndex = 2;
            // 
            // TLP_Disposition
            // 
            this.TLP_Disposition.ColumnCount = 3;
            this.TLP_Disposition.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.TLP_Disposition.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.TLP_Disposition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_Disposition.RowCount = 2;
            this.TLP_Disposition.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_Disposition.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.TLP_Disposition.Controls.Add(this.ArretAutomatique, 0, 0);
            this.TLP_Disposition.Controls.Add(this.MinutesRestantes, 1, 0);
            this.TLP_Disposition.Controls.Add(this.LBL_Minutes, 2, 0);
            this.TLP_Disposition.Controls.Add(this.LBL_Puis, 0, 1);
            this.TLP_Disposition.Controls.Add(this.ApresArret, 1, 1);
            this.TLP_Disposition.SetColumnSpan(this.ApresArret, 2);
            this.TLP_Disposition.Dock = DockStyle.Fill;
            this.TLP_Disposition.Margin = new Padding(0);
            this.TLP_Disposition.Name = "TLP_Disposition";
            // 
            // ControleArretAutomatique
            // 
            this.Controls.Add(this.TLP_Disposition);
            this.Name = "ControleArretAutomatique";
            this.Size = new Size(254, 53);
            ((System.ComponentModel.ISupportInitialize)(this.MinutesRestantes)).EndInit();
            this.TLP_Disposition.ResumeLayout(false);
            this.TLP_Disposition.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
