/*
 * Measures and paints a rounded tooltip balloon with an optional icon, a bold caption and wrapped
 * body text, plus a triangular anchor on one corner pointing at a spot. GetBalloonSize measures
 * the content through GetTextAreaSize, which combines the caption and body measurements, then adds
 * margins and a minimum size. A GetBalloonAnchorLocation overload picks the anchor corner, and
 * GetBalloonTopLeft turns it into a screen position. CreateBalloonBitmap paints the shape and
 * text, and GetBalloonRegion returns the matching outline; both build it with GetBalloonPath. The
 * only shared state is the control given to the constructor, and all sizes and styling come from
 * the BalloonProperties passed to each call.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuadeVan
{
	public class BalloonTipBuilder
	{
		#region Private class variables
		/// <summary>
		/// Control whose client coordinates are converted to screen coordinates; the second anchor
		/// overload also reads its position and its Parent's.
		/// </summary>
		private Control ActiveControl;
		#endregion

		public BalloonTipBuilder(Control ac)
		{
			ActiveControl = ac;
		}


		#region Private

		/// <summary>
		/// Wraps the body to MaxWidth minus both horizontal margins. The 5000 height leaves the
		/// height effectively unbounded, so only the width forces wrapping, and LineLimit keeps
		/// whole lines only. For example, MaxWidth 250 with margin 10 wraps at 230.
		/// </summary>
		SizeF GetBodyAreaSize(Graphics g, BalloonProperties bp)
		{
			float Width;
			float Height;
			Width = (float)bp.MaxWidth - ((float)bp.HorizontalMargin * 2);
			Height = 5000;
			StringFormat s = new StringFormat(StringFormatFlags.LineLimit);
			SizeF SizeNeeded = g.MeasureString(bp.Text, bp.Font, new SizeF(Width, Height), s);
			return SizeNeeded;
		}
		/// <summary>
		/// Measures the caption in a bold font one point larger than the body font. An icon,
		/// clamped to MaxIconSize plus a 10 margin, narrows the wrap width, and the height is
		/// raised to the icon's if that is taller. For example, MaxWidth 250, margin 10 and a 32x32
		/// icon capped at 24x24 give an icon area of 34x34, a 196 wrap width and a height of at
		/// least 34.
		/// </summary>
		SizeF GetCaptionAreaSize(Graphics g, BalloonProperties bp)
		{
			SizeF rc = new SizeF(20, 20);
			float iconWidth = 0;
			float iconHeight = 0;
			float Height;
			float Width;
			Height = 5000;
			Width = (float)bp.MaxWidth - ((float)bp.HorizontalMargin * 2);
			int iconMargin = 10;
			StringFormat s = new StringFormat(StringFormatFlags.LineLimit);
			Font fontCaption = new Font(bp.Font.Name, bp.Font.Size + 1, FontStyle.Bold);
			if (bp.Icon != null)
			{
				if (bp.Icon.Width > bp.MaxIconSize.Width)
				{
					iconWidth = bp.MaxIconSize.Width;
				}
				else
				{
					iconWidth = bp.Icon.Width;
				}
				if (bp.Icon.Height > bp.MaxIconSize.Height)
				{
					iconHeight = bp.MaxIconSize.Height;
				}
				else
				{
					iconHeight = bp.Icon.Height;
				}
				iconWidth += iconMargin;
				iconHeight += iconMargin;
			}
			else
			{
				iconWidth = 0;
				iconHeight = 0;
			}

			Width = Width - iconWidth;

			rc = g.MeasureString(bp.Caption, fontCaption, new SizeF(Width, Height), s);

			if (iconHeight > rc.Height)
				rc.Height = iconHeight;

			return rc;
		}
		/// <summary>
		/// Width is the wider of the caption row (caption plus icon width plus 5) and the body.
		/// Height is caption plus body plus a fixed 10. For example, a 120-wide caption with a 24
		/// icon gives 149; against a 200-wide body the result is 200 wide.
		/// </summary>
		SizeF GetTextAreaSize(Graphics g, BalloonProperties bp)
		{
			float MinimumAreaWidth;
			float MinimumAreaHeight;
			int MinimumIconAreaHeight;
			int MinimumIconAreaWidth;
			int IconMargin = 5;

			SizeF rc = new SizeF(5f, 5f);

			MinimumAreaHeight = 10;
			MinimumAreaWidth = bp.MaxWidth;

			float totalTextAreaWidth = MinimumAreaWidth - (bp.HorizontalMargin * 2);

			MinimumIconAreaWidth = 0;
			MinimumIconAreaHeight = 0;

			SizeF s1 = GetCaptionAreaSize(g, bp);
			SizeF s2 = GetBodyAreaSize(g, bp);

			if (bp.Icon != null)
			{
				if (bp.Icon.Width < bp.MaxIconSize.Width)
				{
					MinimumIconAreaWidth = bp.Icon.Width + IconMargin;
				}
				else
				{
					MinimumIconAreaWidth = bp.MaxIconSize.Width + IconMargin;
				}
				if (bp.Icon.Height < bp.MaxIconSize.Height)
				{
					MinimumIconAreaHeight = bp.Icon.Height;
				}
				else
				{
					MinimumIconAreaHeight = bp.MaxIconSize.Height;
				}
			}
			else
			{
				MinimumIconAreaWidth = 0;
			}

			// The caption sits beside the icon, so the icon column is added before comparing with
			// the body width.
			s1.Width = s1.Width + MinimumIconAreaWidth;

			if (s1.Width > s2.Width)
			{
				rc.Width = s1.Width;
			}
			else
			{
				rc.Width = s2.Width;
			}

			rc.Height = s1.Height + s2.Height + MinimumAreaHeight;

			return rc;
		}
		/// <summary>
		/// Traces one closed figure: arcs at the bottom-left, top-left, top-right and bottom-right
		/// corners in that order, with straight joins between segments. A top anchor is inserted
		/// between the two top arcs; a bottom anchor comes after the bottom-right arc. The anchor
		/// height is taken out of Rect, so the body starts AnchorSize.Height lower for top anchors
		/// and ends that much higher for bottom anchors.
		/// </summary>
		System.Drawing.Drawing2D.GraphicsPath GetBalloonPath(Rectangle Rect, AnchorLocationEnum AnchorLocation, BalloonProperties bp)
		{
			int xint = 0;
			int yint = 0;
			int anchorStartX = 0;
			int anchorEndX = 0;
			GraphicsPath balloonPath = new GraphicsPath();
			int cornerSize = bp.CornerRadius * 2;

			// The arc box is a square of twice CornerRadius; only its X and Y move from corner to
			// corner.
			Rectangle r = new Rectangle(Rect.Location, new Size(cornerSize, cornerSize));
			balloonPath.StartFigure();
			r.X = Rect.Left;
			if (AnchorLocation == AnchorLocationEnum.TopLeft || AnchorLocation == AnchorLocationEnum.TopRight)
			{
				r.Y = Rect.Bottom - cornerSize;
			}
			else
			{
				r.Y = Rect.Bottom - cornerSize - bp.AnchorSize.Height;
			}
			balloonPath.AddArc(r, 90, 90);
			r.X = Rect.X;
			if (AnchorLocation == AnchorLocationEnum.TopLeft || AnchorLocation == AnchorLocationEnum.TopRight)
			{
				r.Y = Rect.Top + bp.AnchorSize.Height;
			}
			else
			{
				r.Y = Rect.Top;
			}
			balloonPath.AddArc(r, 180, 90);

			if (AnchorLocation == AnchorLocationEnum.TopLeft)
			{
				// Here xint holds the tip's y and yint the body edge's y. The left anchor rises
				// vertically at anchorStartX, then slants down to anchorEndX. Example: left 0,
				// radius 5, offset 10 and a 15x20 anchor give a vertical from (15,20) to (15,0),
				// then a slant to (30,20).
				anchorStartX = Rect.Left + bp.CornerRadius + bp.AnchorOffset;
				anchorEndX = anchorStartX + bp.AnchorSize.Width;
				xint = Rect.Top;
				yint = Rect.Top + bp.AnchorSize.Height;
				balloonPath.AddLine(anchorStartX, yint, anchorStartX, xint);
				balloonPath.AddLine(anchorStartX, xint, anchorEndX, yint);
			}
			if (AnchorLocation == AnchorLocationEnum.TopRight)
			{
				// Mirror of the left case: a slant up to the tip at anchorEndX, which sits
				// CornerRadius+AnchorOffset in from the right edge, then a vertical back down.
				anchorStartX = Rect.Right - (bp.CornerRadius + bp.AnchorOffset + bp.AnchorSize.Width);
				anchorEndX = anchorStartX + bp.AnchorSize.Width;
				xint = Rect.Top;
				yint = Rect.Top + bp.AnchorSize.Height;
				balloonPath.AddLine(anchorStartX, yint, anchorEndX, xint);
				balloonPath.AddLine(anchorEndX, xint, anchorEndX, yint);
			}
			r.X = Rect.Right - cornerSize;
			balloonPath.AddArc(r, 270, 90);

			if (AnchorLocation == AnchorLocationEnum.BottomLeft || AnchorLocation == AnchorLocationEnum.BottomRight)
			{
				r.Y = Rect.Bottom - cornerSize - bp.AnchorSize.Height;
			}
			else
			{
				r.Y = Rect.Bottom - cornerSize;
			}
			balloonPath.AddArc(r, 0, 90);

			// The path now runs right to left along the bottom: a vertical drop at anchorEndX to
			// Rect.Bottom, then a slant back up to anchorStartX.
			if (AnchorLocation == AnchorLocationEnum.BottomRight)
			{
				anchorStartX = Rect.Right - (bp.CornerRadius + bp.AnchorOffset + bp.AnchorSize.Width);
				anchorEndX = anchorStartX + bp.AnchorSize.Width;
				xint = Rect.Bottom - bp.AnchorSize.Height;
				yint = xint + bp.AnchorSize.Height;
				balloonPath.AddLine(anchorEndX, xint, anchorEndX, yint);
				balloonPath.AddLine(anchorEndX, yint, anchorStartX, xint);
			}

			// A slant down to the tip at anchorStartX, then a vertical back up to the body edge.
			if (AnchorLocation == AnchorLocationEnum.BottomLeft)
			{
				anchorStartX = Rect.Left + bp.AnchorOffset + bp.CornerRadius;
				anchorEndX = anchorStartX + bp.AnchorSize.Width;
				xint = Rect.Bottom - bp.AnchorSize.Height;
				yint = xint + bp.AnchorSize.Height;
				balloonPath.AddLine(anchorEndX, xint, anchorStartX, yint);
				balloonPath.AddLine(anchorStartX, yint, anchorStartX, xint);
			}
			// Closing draws the bottom edge back to the first arc.
			balloonPath.CloseFigure();

			return balloonPath;
		}
		#endregion

		#region Public
		/// <summary>
		/// Positions the balloon so the anchor tip lands on the mouse point in screen coordinates.
		/// M is the tip's x for right anchors, and width-M for left anchors. Bottom anchors lift
		/// the balloon by its height plus the anchor height. Example: width 200, radius 5, offset
		/// 10 give M 185; TopRight at mouse x 500 yields left 315. An unmatched enum value returns
		/// (0,0).
		/// </summary>
		public	Point GetBalloonTopLeft(SizeF BalloonSize, AnchorLocationEnum AnchorLocation, BalloonProperties bp, Point MouseLocation)
		{
			Point screenMouseLocation = ActiveControl.PointToScreen(MouseLocation);
			Point returnPoint = new Point(0, 0);
			// w holds the balloon height.
			int w = (int)BalloonSize.Height;
			int width = (int)BalloonSize.Width;
			int M = width - (bp.CornerRadius + bp.AnchorOffset);
			int calX;
			int calY; ;
			switch (AnchorLocation)
			{
				case AnchorLocationEnum.BottomLeft:
					calX = screenMouseLocation.X - (width - M);
					calY = screenMouseLocation.Y - (w + bp.AnchorSize.Height);
					returnPoint = new Point(calX, calY);
					break;
				case AnchorLocationEnum.BottomRight:
					calX = screenMouseLocation.X - M;
					calY = screenMouseLocation.Y - (w + bp.AnchorSize.Height);
					returnPoint = new Point(calX, calY);
					break;
				case AnchorLocationEnum.TopLeft:
					calX = screenMouseLocation.X - (width - M);
					calY = screenMouseLocation.Y;
					returnPoint = new Point(calX, calY);
					break;
				case AnchorLocationEnum.TopRight:
					calX = screenMouseLocation.X - M;
					calY = screenMouseLocation.Y;
					returnPoint = new Point(calX, calY);
					break;
			}

			return returnPoint;
		}

		/// <summary>
		/// Picks the corner from the quadrant of the primary working area holding the point, so the
		/// balloon grows toward the centre. Points exactly on a centre line count as left or top.
		/// </summary>
		public	AnchorLocationEnum GetBalloonAnchorLocation(SizeF BalloonSize, BalloonProperties bp, Point mouseLocation)
		{
			Point ScreenCenter;
			Rectangle ScreenSize = Screen.PrimaryScreen.WorkingArea;
			ScreenCenter = new Point(ScreenSize.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2);

			mouseLocation = ActiveControl.PointToScreen(mouseLocation);

			if (mouseLocation.X > ScreenCenter.X && mouseLocation.Y > ScreenCenter.Y)
			{
				// window on lower right qudrant
				return AnchorLocationEnum.BottomRight;

			}
			else if (mouseLocation.X > ScreenCenter.X && mouseLocation.Y <= ScreenCenter.Y)
			{
				// window on upper right qudrant
				return AnchorLocationEnum.TopRight;

			}
			else if (mouseLocation.X <= ScreenCenter.X && mouseLocation.Y > ScreenCenter.Y)
			{
				// window on lower left quadrant
				return AnchorLocationEnum.BottomLeft;

			}
			else
			{
				// window on upper left quadrant
				return AnchorLocationEnum.TopLeft;
			}
		}
		/// <summary>
		/// Tests the control's middle in a fixed order, returns the first match and falls back to
		/// BottomRight. Here xw is the balloon width less the anchor width and offset. For example,
		/// width 200, anchor width 15 and offset 10 give xw 175, so the first test needs a middle x
		/// above 190 and a middle y above anchor height plus balloon height.
		/// </summary>
		public AnchorLocationEnum GetBalloonAnchorLocation(SizeF BalloonSize, BalloonProperties bp)
		{
			int w = bp.AnchorSize.Width;
			int h = bp.AnchorSize.Height;
			int hm = bp.HorizontalMargin;
			int vm = bp.VerticalMargin;
			int xm = bp.AnchorOffset;
			int xw = (int)BalloonSize.Width - (w + xm);
			// Adds the Parent's Left and Top to the control's own, so the middle is in the
			// coordinate space of the Parent's container, not the screen.
			Point controlMiddle = new Point(ActiveControl.Parent.Left + ActiveControl.Left + ActiveControl.Width / 2, ActiveControl.Parent.Top + ActiveControl.Top + ActiveControl.Height / 2);

			if (controlMiddle.X - w - xw > 0 &&
				controlMiddle.Y - h - BalloonSize.Height > 0)
			{
				return AnchorLocationEnum.BottomRight;
			}
			else if (controlMiddle.X - xm > 0 &&
					 controlMiddle.Y > 0)
			{
				return AnchorLocationEnum.TopLeft;
			}
			else if (controlMiddle.X - xm > 0 &&
					 controlMiddle.Y - h - BalloonSize.Height > 0)
			{
				return AnchorLocationEnum.BottomLeft;
			}
			else if (controlMiddle.X - w - xw > 0 &&
				     controlMiddle.Y > 0)
			{
				return AnchorLocationEnum.TopRight;
			}
			else
			{
				return AnchorLocationEnum.BottomRight;
			}



		}
		/// <summary>
		/// The bitmap is twice the balloon size, and the path rectangle adds the anchor height. The
		/// fill is drawn first, then the widened border on top. Top anchors push the text origin
		/// down past the triangle. The caller owns the returned bitmap.
		/// </summary>
		public	Bitmap CreateBalloonBitmap(SizeF BalloonSize, AnchorLocationEnum AnchorLocation, BalloonProperties bp)
		{
			Bitmap b = new Bitmap((int)BalloonSize.Width * 2, (int)BalloonSize.Height * 2);
			Graphics g = Graphics.FromImage(b);

			SolidBrush sb1 = new SolidBrush(bp.BalloonColor);
			SolidBrush sb2 = new SolidBrush(bp.TextColor);
			SolidBrush sb3 = new SolidBrush(bp.BorderColor);

			System.Drawing.Pen p = new System.Drawing.Pen(bp.BorderColor, bp.BorderWidth);

			System.Drawing.Drawing2D.GraphicsPath gp = GetBalloonPath(new Rectangle(new Point(0, 0), new Size((int)BalloonSize.Width, (int)BalloonSize.Height + bp.AnchorSize.Height)), AnchorLocation, bp);

			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.InterpolationMode = InterpolationMode.HighQualityBilinear;
			g.CompositingQuality = CompositingQuality.HighQuality;

			// Widening a clone turns the stroke into an area outline and leaves gp untouched for
			// the fill.
			GraphicsPath gborder = (GraphicsPath)gp.Clone();
			gborder.Widen(p);

			g.FillPath(sb1, gp);
			g.DrawPath(p, gborder);

			Point balloonTextLoc = new Point(0, 0);
			if (AnchorLocation == AnchorLocationEnum.TopLeft || AnchorLocation == AnchorLocationEnum.TopRight)
			{
				balloonTextLoc.X = bp.HorizontalMargin;
				balloonTextLoc.Y = bp.VerticalMargin + bp.AnchorSize.Height;
			}
			else
			{
				balloonTextLoc.X = bp.HorizontalMargin;
				balloonTextLoc.Y = bp.VerticalMargin;
			}

			// Draw balloon Icon
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// The 24x24 size is replaced by the clamped icon size, or by zero with no icon, so the
			// caption starts 5 past the margin.
			Rectangle imgRect = new Rectangle(balloonTextLoc, new Size(24, 24));

			if (bp.Icon != null)
			{
				if (bp.Icon.Width > bp.MaxIconSize.Width)
				{
					imgRect.Width = bp.MaxIconSize.Width;
				}
				else
				{
					imgRect.Width = bp.Icon.Width;
				}
				if (bp.Icon.Height > bp.MaxIconSize.Height)
				{
					imgRect.Height = bp.MaxIconSize.Height;
				}
				else
				{
					imgRect.Height = bp.Icon.Height;
				}
				g.DrawImage(bp.Icon, imgRect);
			}
			else
			{
				imgRect.Size = new Size(0, 0);
			}

			// The caption goes 5 right of the icon. The body starts at the left margin, 5 below
			// the caption, and is laid out in the combined size from GetTextAreaSize.
			SizeF sfText = GetTextAreaSize(g, bp);
			SizeF sfCaption = GetCaptionAreaSize(g, bp);
			float baloonTextRightGap = 5;
			PointF balloonCaptionLoc = new PointF(imgRect.Right + baloonTextRightGap, balloonTextLoc.Y);
			RectangleF captionRect = new RectangleF(balloonCaptionLoc, sfCaption);

			PointF balloonBodyLoc = new PointF(balloonTextLoc.X, balloonTextLoc.Y + captionRect.Height + baloonTextRightGap);
			RectangleF bodyRect = new RectangleF(balloonBodyLoc, sfText);

			Font captionFont = new Font(bp.Font.Name, bp.Font.Size + 1, FontStyle.Bold);
			StringFormat s = new StringFormat(StringFormatFlags.LineLimit);

			g.DrawString(bp.Caption, captionFont, sb2, captionRect, s);
			g.DrawString(bp.Text, bp.Font, sb2, bodyRect, new StringFormat(StringFormatFlags.LineLimit));

			p.Dispose();
			sb1.Dispose();
			sb2.Dispose();
			captionFont.Dispose();

			g.Dispose();

			return b;
		}
		/// <summary>
		/// Uses the same path, 2*BorderWidth taller, and unions it with the widened border so the
		/// region also covers the stroke drawn outside the fill.
		/// </summary>
		public	Region	GetBalloonRegion(Graphics g, SizeF BalloonSize, AnchorLocationEnum AnchorLocation, BalloonProperties bp)
		{
			GraphicsPath gp = GetBalloonPath(new Rectangle(new Point(0, 0), new Size((int)BalloonSize.Width, (int)BalloonSize.Height + bp.AnchorSize.Height + (bp.BorderWidth * 2))), AnchorLocation, bp);
			GraphicsPath gborder = (GraphicsPath)gp.Clone();
			gborder.Widen(new Pen(bp.BorderColor, bp.BorderWidth));
			Region r = new Region(gp);
			r.Union(gborder);

			return r;
		}		
		/// <summary>
		/// Adds both margins on each axis, then raises each axis to MinSize. Example: a 200x60 text
		/// area with margins 10 and 8 gives 220x76; MinSize 250x50 turns that into 250x76. The
		/// anchor height is not included.
		/// </summary>
		public	SizeF GetBalloonSize(Graphics g, BalloonProperties bp)
		{
			SizeF sfText = GetTextAreaSize(g, bp);

			sfText.Width = sfText.Width + (bp.HorizontalMargin * 2);
			sfText.Height = sfText.Height + (bp.VerticalMargin * 2);

			if (sfText.Width < bp.MinSize.Width)
			{
				sfText.Width = bp.MinSize.Width;
			}
			if (sfText.Height < bp.MinSize.Height)
			{
				sfText.Height = bp.MinSize.Height;
			}

			return sfText;
		}
		#endregion

	}
}
