/*
 * Wraps a MACTrackBar as a toolbar item: Value reads and writes the bar directly, and the bar's
 * value change, mouse-down and mouse-up are re-raised as the item's own events with the item as
 * sender, so listeners need not reach the hosted control.
 */
using System;
using System.Windows.Forms;
using XComponent.SliderBar;

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// Toolbar item hosting a MACTrackBar (volume and position bars of the main window).
	/// </summary>
	public class ToolStripTrackBar : ToolStripControlHost
	{
		public event EventHandler ValueChanged;
		public event EventHandler TrackBarMouseDown;
		public event EventHandler TrackBarMouseUp;

		public ToolStripTrackBar()
			: base(new MACTrackBar())
		{
		}

		/// <summary>
		/// Gives access to the hosted bar for settings this item does not forward.
		/// </summary>
		public MACTrackBar TrackBar
		{
			get { return (MACTrackBar)Control; }
		}

		public int Value
		{
			get { return TrackBar.Value; }
			set { TrackBar.Value = value; }
		}

		/// <summary>
		/// The handlers added here are removed with the same methods in the override below when the
		/// host detaches the control.
		/// </summary>
		protected override void OnSubscribeControlEvents(Control control)
		{
			base.OnSubscribeControlEvents(control);
			MACTrackBar trackBar = (MACTrackBar)control;
			trackBar.ValueChanged += new EventHandler(trackBar_ValueChanged);
			trackBar.MouseDown += new MouseEventHandler(trackBar_MouseDown);
			trackBar.MouseUp += new MouseEventHandler(trackBar_MouseUp);
		}

		protected override void OnUnsubscribeControlEvents(Control control)
		{
			base.OnUnsubscribeControlEvents(control);
			MACTrackBar trackBar = (MACTrackBar)control;
			trackBar.ValueChanged -= new EventHandler(trackBar_ValueChanged);
			trackBar.MouseDown -= new MouseEventHandler(trackBar_MouseDown);
			trackBar.MouseUp -= new MouseEventHandler(trackBar_MouseUp);
		}

		private void trackBar_ValueChanged(object sender, EventArgs e)
		{
			if (ValueChanged != null)
				ValueChanged(this, e);
		}

		/// <summary>
		/// The MouseEventArgs is passed on typed as EventArgs; a listener needing the button or
		/// position can cast it back.
		/// </summary>
		private void trackBar_MouseDown(object sender, MouseEventArgs e)
		{
			if (TrackBarMouseDown != null)
				TrackBarMouseDown(this, e);
		}

		private void trackBar_MouseUp(object sender, MouseEventArgs e)
		{
			if (TrackBarMouseUp != null)
				TrackBarMouseUp(this, e);
		}
	}
}
