using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
    /// <summary>
    /// The OK and Annuler buttons of the small dialogs built in code
    /// </summary>
    internal static class DialogButtons
    {
        /// <summary>
        /// Adds OK and Annuler at the bottom right of the dialog (its client size set first), which
        /// opens over its owner, without minimize and maximize boxes nor task bar button. Returns OK.
        /// </summary>
        public static Button AddOkCancel(Form form)
        {
            Button ok = new Button();
            Button cancel = new Button();
            ok.SetBounds(form.ClientSize.Width - 166, form.ClientSize.Height - 31, 75, 23);
            cancel.SetBounds(form.ClientSize.Width - 83, form.ClientSize.Height - 31, 75, 23);
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok.Text = "OK";
            cancel.Text = "Annuler";
            ok.DialogResult = DialogResult.OK;
            cancel.DialogResult = DialogResult.Cancel;
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            return ok;
        }
    }
}
