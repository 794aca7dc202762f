/*
 * Horizontal slider that paints itself and turns mouse, wheel and key input into an integer Value
 * kept between Minimum and Maximum. Every input path goes through the Value setter, which clamps,
 * repaints and raises ValueChanged. PositionOfValue and ValueAtPosition convert between values and
 * pixels over TrackRectangle. The Minimum and Maximum setters keep Maximum at or above Minimum and
 * pull Value back into range. Colours and sizes come from MACTrackBarSettings, and assigning new
 * settings overwrites TickStyle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XComponent.SliderBar
{
	/// <summary>
	/// Horizontal slider drawn from a MACTrackBarSettings: a track line, optional ticks and tick
	/// values, and a tracker the mouse drags. Value stays between Minimum and Maximum.
	/// </summary>
	public class MACTrackBar : Control
	{
		private int m_Value;
		private int m_Minimum;
		private int m_Maximum = 10;
		private int m_SmallChange = 1;
		private int m_LargeChange = 5;
		private int m_TickFrequency = 1;
		private TickStyle m_TickStyle = TickStyle.None;
		private MACTrackBarSettings m_Settings = MACTrackBarSettings.LoadDefault();
		private bool m_Dragging;

		public event EventHandler ValueChanged;

		public MACTrackBar()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
				| ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
			Size = new Size(100, 22);
		}

		public int Value
		{
			get { return m_Value; }
			set
			{
				// Out-of-range values are clamped, not rejected: with Minimum 0 and Maximum 10,
				// setting 15 stores 10.
				int v = Math.Max(m_Minimum, Math.Min(m_Maximum, value));
				// The comparison is made after clamping, so dragging within the same value, or
				// pushing past an end that is already reached, raises no ValueChanged and causes
				// no repaint.
				if (v == m_Value)
					return;
				m_Value = v;
				Invalidate();
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raising it above Value brings Value up too.
		/// </summary>
		public int Minimum
		{
			get { return m_Minimum; }
			set
			{
				m_Minimum = value;
				// Maximum follows Minimum upward so the range never becomes negative, which
				// PositionOfValue and ValueAtPosition rely on.
				if (m_Maximum < m_Minimum)
					m_Maximum = m_Minimum;
				if (m_Value < m_Minimum)
					Value = m_Minimum;
				Invalidate();
			}
		}

		/// <summary>
		/// Lowering it below Value brings Value down too.
		/// </summary>
		public int Maximum
		{
			get { return m_Maximum; }
			set
			{
				m_Maximum = Math.Max(m_Minimum, value);
				if (m_Value > m_Maximum)
					Value = m_Maximum;
				Invalidate();
			}
		}

		/// <summary>
		/// Step of the arrow keys.
		/// </summary>
		public int SmallChange
		{
			get { return m_SmallChange; }
			set { m_SmallChange = value; }
		}

		/// <summary>
		/// Step of Page Up / Page Down.
		/// </summary>
		public int LargeChange
		{
			get { return m_LargeChange; }
			set { m_LargeChange = value; }
		}

		public int TickFrequency
		{
			get { return m_TickFrequency; }
			set { m_TickFrequency = value; Invalidate(); }
		}

		public TickStyle TickStyle
		{
			get { return m_TickStyle; }
			set { m_TickStyle = value; Invalidate(); }
		}

		/// <summary>
		/// The look; assigning it (again) applies its tick style and repaints.
		/// </summary>
		public MACTrackBarSettings MACTrackBarSettings
		{
			get { return m_Settings; }
			set
			{
				m_Settings = value ?? MACTrackBarSettings.LoadDefault();
				m_TickStyle = m_Settings.TickStyle;
				Invalidate();
			}
		}

		private Rectangle TrackRectangle
		{
			get
			{
				// The track is inset by half the tracker width plus one, so the tracker stays
				// inside the control at both ends. With TrackerWidth 10 and Width 100, the track
				// starts at x = 6 and is 88 wide.
				int margin = Math.Max(1, m_Settings.TrackerWidth / 2 + 1);
				return new Rectangle(margin, 0, Math.Max(1, Width - 2 * margin), Height);
			}
		}

		private int PositionOfValue(int value)
		{
			Rectangle track = TrackRectangle;
			int range = m_Maximum - m_Minimum;
			// The multiplication is done in long to avoid overflow on large ranges. An empty range
			// maps to the left end. With track left 6, width 88, range 0–10 and value 5, the
			// result is 6 + 440 / 10 = 50.
			return range == 0 ? track.Left : track.Left + (int)((long)track.Width * (value - m_Minimum) / range);
		}

		private int ValueAtPosition(int x)
		{
			Rectangle track = TrackRectangle;
			// This is the inverse of PositionOfValue, rounded to the nearest value: x = 50 gives
			// round(44 × 10 / 88) = 5. Clicks left or right of the track give out-of-range values,
			// which the Value setter clamps. The track width is at least 1, so there is no
			// division by zero.
			return m_Minimum + (int)Math.Round((double)(x - track.Left) * (m_Maximum - m_Minimum) / track.Width);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left)
			{
				m_Dragging = true;
				// Capturing the mouse keeps the drag going while the pointer is outside the
				// control.
				Capture = true;
				Focus();
				Value = ValueAtPosition(e.X);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (m_Dragging)
				Value = ValueAtPosition(e.X);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Any button release ends the drag, not only the left one.
			m_Dragging = false;
			Capture = false;
			base.OnMouseUp(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			// Each wheel event moves exactly one SmallChange in the direction of the delta's sign,
			// whatever the delta's size.
			Value += Math.Sign(e.Delta) * m_SmallChange;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Without this, WinForms uses the arrow keys for focus navigation and OnKeyDown never
			// receives them.
			switch (keyData)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			switch (e.KeyCode)
			{
				case Keys.Left:
				case Keys.Down:
					Value -= m_SmallChange;
					break;
				case Keys.Right:
				case Keys.Up:
					Value += m_SmallChange;
					break;
				case Keys.PageDown:
					Value -= m_LargeChange;
					break;
				case Keys.PageUp:
					Value += m_LargeChange;
					break;
				case Keys.Home:
					Value = m_Minimum;
					break;
				case Keys.End:
					Value = m_Maximum;
					break;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Rectangle track = TrackRectangle;
			int middle = Height / 2;
			// The tick length fills the space between the tracker and the edge: Height 22 with
			// TrackerHeight 12 gives 4.
			int tickLength = Math.Max(2, (Height - m_Settings.TrackerHeight) / 2 - 1);

			using (Brush lineBrush = new SolidBrush(m_Settings.TrackLineColor.Color))
				g.FillRectangle(lineBrush, track.Left, middle - m_Settings.TrackLineHeight / 2, track.Width, Math.Max(1, m_Settings.TrackLineHeight));

			// Requiring a positive frequency keeps the loop below from running forever.
			if (m_TickFrequency > 0 && (m_TickStyle != TickStyle.None || m_Settings.TextTickStyle != TickStyle.None))
			{
				using (Pen tickPen = new Pen(m_Settings.TickColor.Color))
				using (Brush textBrush = new SolidBrush(m_Settings.TextColor.Color))
				using (Font font = new Font(Font.FontFamily, 6f))
				{
					// A tick at Maximum is drawn only when the range is a multiple of the
					// frequency: for 0–10 with frequency 3, ticks fall at 0, 3, 6 and 9.
					for (int v = m_Minimum; v <= m_Maximum; v += m_TickFrequency)
					{
						int x = PositionOfValue(v);
						if (m_TickStyle == TickStyle.TopLeft || m_TickStyle == TickStyle.Both)
							g.DrawLine(tickPen, x, 0, x, tickLength);
						if (m_TickStyle == TickStyle.BottomRight || m_TickStyle == TickStyle.Both)
							g.DrawLine(tickPen, x, Height - 1 - tickLength, x, Height - 1);
						if (m_Settings.TextTickStyle == TickStyle.TopLeft || m_Settings.TextTickStyle == TickStyle.Both)
							g.DrawString(v.ToString(), font, textBrush, x, 0);
						if (m_Settings.TextTickStyle == TickStyle.BottomRight || m_Settings.TextTickStyle == TickStyle.Both)
							g.DrawString(v.ToString(), font, textBrush, x, Height - font.Height);
					}
				}
			}

			// The tracker is centred on the value's position, which is why TrackRectangle keeps
			// that margin.
			int trackerX = PositionOfValue(m_Value) - m_Settings.TrackerWidth / 2;
			Rectangle tracker = new Rectangle(trackerX, middle - m_Settings.TrackerHeight / 2, Math.Max(1, m_Settings.TrackerWidth), Math.Max(1, m_Settings.TrackerHeight));
			// A disabled control draws its tracker in the system grey text colour.
			Color trackerColor = Enabled ? m_Settings.TrackerColor.Color : SystemColors.GrayText;
			using (Brush trackerBrush = new SolidBrush(trackerColor))
				g.FillRectangle(trackerBrush, tracker);
			using (Pen trackerPen = new Pen(ControlPaint.Dark(trackerColor)))
				g.DrawRectangle(trackerPen, tracker);

			Rectangle border = new Rectangle(0, 0, Width - 1, Height - 1);
			// Flat styles are drawn in the tick colour around ClientRectangle. The 3D styles use
			// the rectangle shrunk by one pixel. Any other value draws no border.
			switch (m_Settings.BorderStyle)
			{
				case MACBorderStyle.Solid:
					ControlPaint.DrawBorder(g, ClientRectangle, m_Settings.TickColor.Color, ButtonBorderStyle.Solid);
					break;
				case MACBorderStyle.Dashed:
					ControlPaint.DrawBorder(g, ClientRectangle, m_Settings.TickColor.Color, ButtonBorderStyle.Dashed);
					break;
				case MACBorderStyle.Dotted:
					ControlPaint.DrawBorder(g, ClientRectangle, m_Settings.TickColor.Color, ButtonBorderStyle.Dotted);
					break;
				case MACBorderStyle.Inset:
					ControlPaint.DrawBorder3D(g, border, Border3DStyle.SunkenOuter);
					break;
				case MACBorderStyle.Outset:
					ControlPaint.DrawBorder3D(g, border, Border3DStyle.RaisedInner);
					break;
			}
		}
	}
}
