using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FreeMultiPosteTV
{
    /// <summary>
    /// Boîte "A propos de FreeMultiPosteTV" : nom, version et copyright du programme.
    /// </summary>
    public class FRM_AProposDe : Form
    {
        private Label LBL_Produit;
        private Label LBL_Version;
        private Label LBL_Copyright;
        private Button CMD_OK;

        public FRM_AProposDe()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            this.LBL_Produit.Text = "FreeMultiPosteTV";
            this.LBL_Version.Text = "Version " + assembly.GetName().Version.ToString();
            object[] copyrights = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (copyrights.Length > 0)
                this.LBL_Copyright.Text = ((AssemblyCopyrightAttribute)copyrights[0]).Copyright;
        }

        private void InitializeComponent()
        {
            this.LBL_Produit = new Label();
            this.LBL_Version = new Label();
            this.LBL_Copyright = new Label();
            this.CMD_OK = new Button();
            this.SuspendLayout();
            // 
            // LBL_Produit
            // 
            this.LBL_Produit.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.LBL_Produit.Location = new Point(12, 12);
            this.LBL_Produit.Name = "LBL_Produit";
            this.LBL_Produit.Size = new Size(296, 24);
            // 
            // LBL_Version
            // 
            this.LBL_Version.Location = new Point(12, 44);
            this.LBL_Version.Name = "LBL_Version";
            this.LBL_Version.Size = new Size(296, 18);
            // 
            // LBL_Copyright
            // 
            this.LBL_Copyright.Location = new Point(12, 66);
            this.LBL_Copyright.Name = "LBL_Copyright";
            this.LBL_Copyright.Size = new Size(296, 18);
            // 
            // CMD_OK
            // 
            this.CMD_OK.DialogResult = DialogResult.OK;
            this.CMD_OK.Location = new Point(233, 96);
            this.CMD_OK.Name = "CMD_OK";
            this.CMD_OK.Size = new Size(75, 23);
            this.CMD_OK.Text = "OK";
            // 
            // FRM_AProposDe
            // 
            this.AcceptButton = this.CMD_OK;
            this.CancelButton = this.CMD_OK;
            this.ClientSize = new Size(320, 131);
            this.Controls.Add(this.LBL_Produit);
            this.Controls.Add(this.LBL_Version);
            this.Controls.Add(this.LBL_Copyright);
            this.Controls.Add(this.CMD_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_AProposDe";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "A propos de FreeMultiPosteTV";
            this.ResumeLayout(false);
        }
    }
}
