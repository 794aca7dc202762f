/*
 * Shows a borderless, taskbar-hidden form as a balloon tip next to a host control. Init must run
 * after construction and before the first paint: it asks BalloonTipBuilder for the size, anchor
 * corner, top-left position, bitmap and clipping region, then places the form. OnPaint only draws
 * the bitmap that Init produced. The balloon hides itself on a click, wheel turn or key release,
 * or when the auto-hide timer fires. Mouse enter and leave events keep HasMouseInside current.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Imaging;
namespace QuadeVan
{
	public class Balloon : System.Windows.Forms.Form
	{
		private bool _HasMouseInside = false;
		private Control HostControl;
		private Point MouseLocation;
		private Timer HideTimer = new Timer();
		private BalloonShowPositionEnum ShowPosition;
		private BalloonProperties _BalloonProperties = new BalloonProperties();
		/// <summary>
		/// Set to true by the first paint, so callers can tell whether the balloon has been drawn.
		/// </summary>
		public bool HasLoaded = false;
		/// <summary>
		/// Stays null until Init builds it, and OnPaint dereferences it.
		/// </summary>
		public Bitmap BalloonBitmap;

		public Balloon(Control HostControl,BalloonProperties Value,BalloonShowPositionEnum ShowPosition,Point MouseLocation)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			this._BalloonProperties = Value;
			this._HasMouseInside = false;
			this.ShowPosition = ShowPosition;
			this.MouseLocation = MouseLocation;
			this.HostControl = HostControl;
            this.ShowInTaskbar = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Font = new Font("Tahoma",8.25f);
			// The handler is wired here, but the timer only starts in Init, and only when
			// AutoHideDelay is nonzero.
			this.HideTimer.Tick += new EventHandler(this.OnTick);
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // Balloon
            // 
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "Balloon";
            this.MouseEnter += new System.EventHandler(this.Balloon_MouseEnter);
            this.Click += new System.EventHandler(this.Balloon_Click);
            this.MouseLeave += new System.EventHandler(this.Balloon_MouseLeave);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Balloon_KeyUp);
            this.Load += new System.EventHandler(this.Balloon_Load);
            this.ResumeLayout(false);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Balloon_MouseWheel);

		}

		public bool HasMouseInside
		{
			get
			{
				return this._HasMouseInside;
			}
		}

		public BalloonProperties BalloonProperties
		{
			get
			{
				return this._BalloonProperties;
			}
			set
			{
				this._BalloonProperties = value;
				// This repaints the form, but the bitmap is rebuilt only in Init, so a new value
				// shows only after Init runs again.
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			
			// The form is resized to the bitmap on every paint, so the window always matches
			// whatever Init built.
			this.Width  = this.BalloonBitmap.Width;
			this.Height = this.BalloonBitmap.Height;

			// The image is drawn lower by BorderWidth pixels on the vertical axis.
			pe.Graphics.DrawImage((Image)this.BalloonBitmap,0,this.BalloonProperties.BorderWidth);
			HasLoaded = true;
		}


        private void Balloon_Load(object sender, System.EventArgs e)
        {
            
        }

		public void Init()
		{
			// This Graphics is used only for measuring and building the region, and is disposed
			// once the location is set.
			System.Drawing.Graphics g = this.CreateGraphics();
            this.TopMost = true;

			BalloonTipBuilder Builder = new BalloonTipBuilder(this.HostControl);

			SizeF BalloonSize = Builder.GetBalloonSize(g, this.BalloonProperties);

			AnchorLocationEnum Anchor = Builder.GetBalloonAnchorLocation(BalloonSize,
				this.BalloonProperties,
				this.MouseLocation);

			Point BalloonLocation = Builder.GetBalloonTopLeft(BalloonSize,
				Anchor,
				this.BalloonProperties,
				this.MouseLocation);

			this.BalloonBitmap =	Builder.CreateBalloonBitmap(BalloonSize,
			Anchor,
			this.BalloonProperties);
			

			// The region clips the form to the balloon outline, so the parts of the rectangle
			// outside the shape are not shown.
			this.Region = Builder.GetBalloonRegion(g, BalloonSize, Anchor,
				this.BalloonProperties);

			//Move the balloon just a little in the correct direction
			switch (Anchor)
			{
				case AnchorLocationEnum.BottomLeft:
				
					BalloonLocation.X += 1;
					BalloonLocation.Y -= 1;
					break;

				case AnchorLocationEnum.TopLeft:
					BalloonLocation.X += 1;
					BalloonLocation.Y += 1;
					break;

				case AnchorLocationEnum.BottomRight:
					BalloonLocation.X -= 1;
					BalloonLocation.Y -= 1;
					break;

				case AnchorLocationEnum.TopRight:
					BalloonLocation.X -= 1;
					BalloonLocation.Y += 1;
					break;


			}
			

			this.Location = BalloonLocation;

			g.Dispose();

			// Timer intervals are in milliseconds, and a delay of zero means the balloon stays
			// until it is clicked, scrolled or a key is released.
			if (this.BalloonProperties.AutoHideDelay != 0)
			{
				this.HideTimer.Interval = this.BalloonProperties.AutoHideDelay;
				this.HideTimer.Start();
			}
		}



        private void Balloon_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
			this.Visible = false;
        }

        private void Balloon_Click(object sender, System.EventArgs e)
        {
			this.Visible = false;
        }

        private void Balloon_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			this.Visible = false;
        }

		private void OnTick(object sender, EventArgs e)
		{
			try
			{
				// The timer is stopped, unhooked and disposed, so it fires only once, and any
				// exception raised while hiding is ignored.
				this.HideTimer.Stop();
				this.HideTimer.Tick -= new EventHandler(this.OnTick);
				this.HideTimer.Dispose();
				this.Visible = false;
			}
			catch (Exception)
			{

			}
		}

        private void Balloon_MouseEnter(object sender, System.EventArgs e)
        {
			this._HasMouseInside = true;
		}

        private void Balloon_MouseLeave(object sender, System.EventArgs e)
        {
			this._HasMouseInside = false;
		}
	}
}
