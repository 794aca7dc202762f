using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.Recording.UI
{
    /// <summary>
    /// Control pour l'arrêt automatique du player suivis d'un traitement (mettre en veille par exemple)
    /// </summary>
    [DesignerCategoryAttribute("code"),
     ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    public class ToolStripControleArretAutomatique : ToolStripControlHost
    {
        /// <summary>
        /// The hosted control is built before the base constructor runs, which is why a static
        /// factory is used.
        /// </summary>
        public ToolStripControleArretAutomatique()
            : base(CreateControlInstance())
        {
            
        }

        /// <summary>
        /// Get real controle
        /// </summary>
        public ControleArretAutomatique NumericUpDownLabel
        {
            get { return Control as ControleArretAutomatique; }
        }

        /// <summary>
        /// Creates an instance of Control.
        /// </summary>
        private static Control CreateControlInstance()
        {
            ControleArretAutomatique control = new ControleArretAutomatique();
            
            // set size of this ToolStrip host item to be as big as the actual control
            control.AutoSize = false;
            // Height is fixed at 16 to match DefaultSize, so the item fits a normal toolbar row.
            control.Height = 16;
            
            return control;
        }

        #region Properties
        // mapped properties - these properties now map to the underlying control's properties
        /// <summary>
        /// Get/Set Value
        /// </summary>
        [DefaultValue(0)]
        public int MinutesRestantes
        {
            get { return (int)NumericUpDownLabel.MinutesRestantes.Value; }
            // The value must lie within the NumericUpDown's Minimum and Maximum; otherwise the
            // control throws.
            set { NumericUpDownLabel.MinutesRestantes.Value = value; }
        }

        /// <summary>
        /// Get/Set Checked
        /// </summary>
        [DefaultValue(false)]
        public bool ArretAutomatique
        {
            get { return NumericUpDownLabel.ArretAutomatique.Checked; }
            set { NumericUpDownLabel.ArretAutomatique.Checked = value; }
        }

        /// <summary>
        /// Get/Set SelectedIndex
        /// </summary>
        [DefaultValue(ControleArretAutomatique.ModeApresArret.NeRienFaire)]
        public ControleArretAutomatique.ModeApresArret ApresArret
        {
            get {
                // With no selection (index -1), NeRienFaire is reported instead of casting -1 to
                // the enum.
                if (NumericUpDownLabel.ApresArret.SelectedIndex < 0) {
                    return ControleArretAutomatique.ModeApresArret.NeRienFaire;
                } else {
                    // The enum values must match the item order in the combo box, since the index
                    // is cast directly.
                    return (ControleArretAutomatique.ModeApresArret) NumericUpDownLabel.ApresArret.SelectedIndex;
                }
                
            }
            set {
                // A negative value is mapped to NeRienFaire so the selection is never cleared
                // through this setter.
                if (value < 0) {
                    value = ControleArretAutomatique.ModeApresArret.NeRienFaire;
                }
                NumericUpDownLabel.ApresArret.SelectedIndex = (int) value;
            }
        }

        #endregion
        #region Event handing
        // subscribe/unsubscribe from events
        /// <summary>
        /// When subscribing to Control events, this method will be called so that you can
        /// route an event from the Control. The virtual method is provided so you can
        /// examine the Control that is being subscribed to, perform designtime
        /// filtering, or to subscribe to Control type specific events.
        /// </summary>
        /// <param name="control"></param>
        protected override void OnSubscribeControlEvents(Control control)
        {
            // Call the base so the base events are connected.
            base.OnSubscribeControlEvents(control);

            // Cast the control to a ControleARretAutomatique control.
            ControleArretAutomatique trackBarValue = control as ControleArretAutomatique;

            // Add the event.
            trackBarValue.MinutesRestantes.ValueChanged += trackBar_ValueChanged;
            // The host does not forward these child events automatically; they are re-raised as
            // events of this toolbar item.
            trackBarValue.ArretAutomatique.CheckedChanged += CheckBoxControle_CheckedChanged;
            trackBarValue.ApresArret.SelectedIndexChanged += ApresArret_SelectedIndexChanged;
        }

        /// <summary>
        /// When unsubscribing from Control events, this method will be called so that you can
        /// unroute events from the Control. The virtual method is provided so you can
        /// unsubscribe from Control type specific events.
        /// </summary>
        /// <param name="control"></param>
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            // Call the base method so the basic events are unsubscribed.
            base.OnUnsubscribeControlEvents(control);

            // Cast the control to a ControleARretAutomatique control.
            ControleArretAutomatique trackBarValue = control as ControleArretAutomatique;

            // Remove the event.
            trackBarValue.MinutesRestantes.ValueChanged -= trackBar_ValueChanged;
            // Must mirror the subscriptions above so that replacing the control leaves no handlers
            // behind.
            trackBarValue.ArretAutomatique.CheckedChanged -= CheckBoxControle_CheckedChanged;
            trackBarValue.ApresArret.SelectedIndexChanged -= ApresArret_SelectedIndexChanged;
        }
        #endregion

        #region Events
        /// <summary>
        /// When an event happens on the Control, you may want to raise an event from the
        /// ToolStripItem. The host will automatically route some common Control events,
        /// but that does not handle the Control.ValueChanged event.
        /// </summary>
        public event EventHandler MinutesRestantesChange;
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            //Raise your ToolStripItem event here.
            if (MinutesRestantesChange != null) {
                // The sender is this toolbar item, not the inner control.
                MinutesRestantesChange(this, e);
            }
        }

        public event EventHandler ArretAutomatiqueChange;
        private void CheckBoxControle_CheckedChanged(object sender, EventArgs e)
        {
            //Raise your ToolStripItem event here.
            if (ArretAutomatiqueChange != null) {
                ArretAutomatiqueChange(this, e);
            }
        }

        public event EventHandler ApresArretChange;
        private void ApresArret_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Raise your ToolStripItem event here.
            if (ApresArretChange != null) {
                ApresArretChange(this, e);
            }
        }
        #endregion
        #region Rendering
        /// <summary>
        /// If you make the Control too big, the text will overflow the row.
        /// So if you are going to make the control larger vertically, you
        /// will need to raise the height of the ToolStrip into which you
        /// are inserting the item.
        /// </summary>
        protected override Size DefaultSize
        {
            // Width 200 and height 16 are used unless the item is sized explicitly.
            get { return new Size(200, 16); }
        }
        #endregion
    }
}
