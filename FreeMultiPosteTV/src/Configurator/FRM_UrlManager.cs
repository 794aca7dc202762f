using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Configurator
{
    /// <summary>
    /// Edits a list of addresses (the personal XMLTV sources), one per line.
    /// </summary>
    public class FRM_UrlManager : Form
    {
        #region Constructor

        public FRM_UrlManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The addresses, in the order they are tried; blank lines are dropped.
        /// </summary>
        public string[] Sources
        {
            get
            {
                List<string> sources = new List<string>();
                foreach (string ligne in TXT_Sources.Lines)
                {
                    if (ligne.Trim() != string.Empty)
                        sources.Add(ligne.Trim());
                }
                return sources.ToArray();
            }
            set
            {
                TXT_Sources.Lines = value == null ? new string[0] : value;
            }
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            this.LBL_Sources = new System.Windows.Forms.Label();
            this.TXT_Sources = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LBL_Sources
            // 
            this.LBL_Sources.AutoSize = true;
            this.LBL_Sources.Location = new System.Drawing.Point(12, 9);
            this.LBL_Sources.Name = "LBL_Sources";
            this.LBL_Sources.Text = "Adresses des sources XMLTV (une par ligne, essayées dans l'ordre) :";
            // 
            // TXT_Sources
            // 
            this.TXT_Sources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Sources.Location = new System.Drawing.Point(12, 28);
            this.TXT_Sources.Multiline = true;
            this.TXT_Sources.Name = "TXT_Sources";
            this.TXT_Sources.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TXT_Sources.Size = new System.Drawing.Size(460, 190);
            this.TXT_Sources.TabIndex = 0;
            this.TXT_Sources.WordWrap = false;
            // 
            // FRM_UrlManager
            // 
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.LBL_Sources);
            this.Controls.Add(this.TXT_Sources);
            Utils.DialogButtons.AddOkCancel(this);
            this.Name = "FRM_UrlManager";
            this.Text = "Sources XMLTV personnalisées";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label LBL_Sources;
        private TextBox TXT_Sources;

        #endregion
    }
}
