// Stand-in for the TV-tuner wizard (FreeMultiPosteTV.MediaManager.UI.TVTuner.FRM_AssistantTunerTV) that
// FRM_MediaEditor opens to build the DirectShow ("dshow://") options of a capture card. It needs a
// DirectShow TV tuner, which does not exist here: the dialog only says so and closes with Cancel, so
// the editor keeps its text as it was.
using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.MediaManager.UI.TVTuner
{
    /// <summary>
    /// Tuner settings chosen in the wizard.
    /// </summary>
    public class ParametresTuner
    {
        /// <summary>
        /// VLC options, one a line, that open the tuner. No tuner here: none.
        /// </summary>
        public string[] GetOptions()
        {
            return new string[0];
        }
    }

    public class FRM_AssistantTunerTV : Form
    {
        private ParametresTuner m_ParametresTuner = new ParametresTuner();

        public FRM_AssistantTunerTV()
        {
            Label texte = new Label();
            texte.Text = "Aucun tuner TV (DirectShow) n'est disponible sur cette machine.";
            texte.Location = new System.Drawing.Point(12, 12);
            texte.Size = new System.Drawing.Size(360, 40);
            Button fermer = new Button();
            fermer.Text = "Fermer";
            fermer.DialogResult = DialogResult.Cancel;
            fermer.Location = new System.Drawing.Point(297, 60);
            Controls.Add(texte);
            Controls.Add(fermer);
            CancelButton = fermer;
            ClientSize = new System.Drawing.Size(384, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Assistant tuner TV";
        }

        public ParametresTuner ParametresTuner
        {
            get { return m_ParametresTuner; }
        }
    }
}
