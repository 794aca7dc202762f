/*
 * Draws a ring of NumberSpoke spokes between the inner and outer radii around the control's
 * centre. A WinForms timer advances m_Progress by one spoke per tick and repaints, so the
 * brightest spoke steps around the ring with the others dimmer behind it. When inactive, every
 * spoke is drawn at the same low alpha. LoadingCircleSettings reads or applies all the look values
 * at once, and StylePreset applies one through it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FreeMultiPosteTV.Utils;

namespace CYRERIO.Controls.UI
{
	/// <summary>
	/// Waiting animation: spokes around the control's centre, the brightest one turning every
	/// RotationSpeed milliseconds while Active.
	/// </summary>
	public class LoadingCircle : Control
	{
		/// <summary>
		/// Geometry presets (see LoadingCircleSettings); Custom keeps the values as they are.
		/// </summary>
		public enum StylePresets
		{
			MacOSX,
			Firefox,
			IE7,
			Custom
		}

		private Timer m_Timer;
		private bool m_Active;
		private Color m_Color = Color.DarkGray;
		private int m_InnerCircleRadius = 8;
		private int m_OuterCircleRadius = 10;
		private int m_NumberSpoke = 10;
		private int m_SpokeThickness = 4;
		/// <summary>
		/// This is the index of the brightest spoke; the tick keeps it between 0 and NumberSpoke -
		/// 1.
		/// </summary>
		private int m_Progress;
		private StylePresets m_StylePreset = StylePresets.Custom;

		public LoadingCircle()
		{
			// Double buffering limits flicker at each tick, and ResizeRedraw repaints after a
			// resize so the centre follows the new size.
			SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
				| ControlStyles.SupportsTransparentBackColor, true);
			m_Timer = new Timer();
			m_Timer.Interval = 100;
			m_Timer.Tick += new EventHandler(m_Timer_Tick);
		}

		/// <summary>
		/// Turns the animation on or off.
		/// </summary>
		public bool Active
		{
			get { return m_Active; }
			set
			{
				m_Active = value;
				// The timer runs only while Active. Invalidate still redraws at once, so switching
				// off shows the dimmed ring.
				m_Timer.Enabled = value;
				Invalidate();
			}
		}

		public Color Color
		{
			get { return m_Color; }
			set { m_Color = value; Invalidate(); }
		}

		public int InnerCircleRadius
		{
			get { return m_InnerCircleRadius; }
			set { m_InnerCircleRadius = value; Invalidate(); }
		}

		public int OuterCircleRadius
		{
			get { return m_OuterCircleRadius; }
			set { m_OuterCircleRadius = value; Invalidate(); }
		}

		public int NumberSpoke
		{
			get { return m_NumberSpoke; }
			set { m_NumberSpoke = value; Invalidate(); }
		}

		public int SpokeThickness
		{
			get { return m_SpokeThickness; }
			set { m_SpokeThickness = value; Invalidate(); }
		}

		/// <summary>
		/// Milliseconds between two steps.
		/// </summary>
		public int RotationSpeed
		{
			get { return m_Timer.Interval; }
			set
			{
				// Values of zero or below are ignored, because Timer.Interval rejects them.
				if (value > 0)
					m_Timer.Interval = value;
			}
		}

		public StylePresets StylePreset
		{
			get { return m_StylePreset; }
			set
			{
				m_StylePreset = value;
				// The current values are read into a settings object, the chosen preset loader
				// changes it, and it is then applied in one go.
				LoadingCircleSettings preset = LoadingCircleSettings;
				switch (value)
				{
					case StylePresets.MacOSX:
						preset.LoadMACSetting();
						break;
					case StylePresets.Firefox:
						preset.LoadFirefoxSetting();
						break;
					case StylePresets.IE7:
						preset.LoadIE7Setting();
						break;
					// Custom returns before applying anything, so the current look is left as it
					// is.
					default:
						return;
				}
				LoadingCircleSettings = preset;
			}
		}

		/// <summary>
		/// The current look as a theme's settings (a new object each time), or applies one.
		/// </summary>
		public LoadingCircleSettings LoadingCircleSettings
		{
			get
			{
				LoadingCircleSettings settings = new LoadingCircleSettings();
				settings.Color = new SerializableColor(m_Color);
				settings.InnerCircleRadius = m_InnerCircleRadius;
				settings.OuterCircleRadius = m_OuterCircleRadius;
				settings.NumberOfSpoke = m_NumberSpoke;
				settings.SpokeThickness = m_SpokeThickness;
				settings.RotationSpeed = RotationSpeed;
				return settings;
			}
			set
			{
				if (value == null)
					return;
				// A settings object with no colour leaves the current colour in place.
				if (value.Color != null)
					m_Color = value.Color.Color;
				m_InnerCircleRadius = value.InnerCircleRadius;
				m_OuterCircleRadius = value.OuterCircleRadius;
				m_NumberSpoke = value.NumberOfSpoke;
				m_SpokeThickness = value.SpokeThickness;
				// Going through the property means a non-positive speed from the settings is
				// ignored.
				RotationSpeed = value.RotationSpeed;
				Invalidate();
			}
		}

		private void m_Timer_Tick(object sender, EventArgs e)
		{
			// The guard avoids a modulo by zero. If NumberSpoke shrinks, an old m_Progress that is
			// too large comes back into range on the next tick.
			if (m_NumberSpoke > 0)
				m_Progress = (m_Progress + 1) % m_NumberSpoke;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_NumberSpoke <= 0)
				return;
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			PointF centre = new PointF(Width / 2f, Height / 2f);
			for (int i = 0; i < m_NumberSpoke; i++)
			{
				// The spoke at m_Progress is the brightest; the ones behind it fade out.
				int distance = (m_Progress - i + m_NumberSpoke) % m_NumberSpoke;
				// The fade step uses integer division. With 10 spokes, the leading spoke is 255,
				// the next behind it is 235, and the last is 255 - 9*200/10 = 75.
				int alpha = m_Active ? 255 - distance * 200 / m_NumberSpoke : 80;
				// Spoke 0 points right, and with screen Y pointing down, higher indexes go
				// clockwise. Since m_Progress increases, the bright spoke moves clockwise.
				double angle = 2 * Math.PI * i / m_NumberSpoke;
				PointF inner = new PointF(centre.X + (float)(m_InnerCircleRadius * Math.Cos(angle)), centre.Y + (float)(m_InnerCircleRadius * Math.Sin(angle)));
				PointF outer = new PointF(centre.X + (float)(m_OuterCircleRadius * Math.Cos(angle)), centre.Y + (float)(m_OuterCircleRadius * Math.Sin(angle)));
				// A pen is created for each spoke because its alpha differs, and each pen is
				// disposed after its line is drawn.
				using (Pen pen = new Pen(Color.FromArgb(alpha, m_Color), m_SpokeThickness))
				{
					pen.StartCap = LineCap.Round;
					pen.EndCap = LineCap.Round;
					e.Graphics.DrawLine(pen, inner, outer);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The timer is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing)
				m_Timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
