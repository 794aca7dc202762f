/*
 * Paints menu, status and tool strips, their drop-downs and their items with vertical gradients
 * and cut-corner outlines. It takes colours from the base renderer's ColorTable and from the
 * additional colours and sizes of one settings object. The public constructor builds default
 * settings and hands that object's colour table to the base class. LoadConfig copies a
 * deserialized colour table into that same table and takes the loaded additional colours and
 * parameters, while SaveConfig writes the live object. GetConfigurator gives a property grid on
 * the settings and relays its edits as PropertyChanged. Each render override chooses shape and
 * colours by strip type or item state, then goes through FillGradient, DrawCutGradient and
 * CreateCutRectangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using FreeMultiPosteTV.Appearance;

namespace Office2007Renderer
{
    /// <summary>
    /// Draws the strips with the Office 2007 look. Everything it paints comes from an
    /// Office2007Settings: the colour table, the additional colours and the sizes of the
    /// parameters, which the theme stores through GlobalTheme.IParamToolStripRenderer.
    /// </summary>
    [Description("Office 2007")]
    public class Office2007ToolStripRenderer : ToolStripProfessionalRenderer, GlobalTheme.IParamToolStripRenderer
    {
        /// <summary>
        /// Always the same object: its ColorTable is the one the base renderer reads its colours
        /// from, so loading settings copies into it instead of replacing it.
        /// </summary>
        private readonly Office2007Settings m_Settings;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs once, before the first instance is created. The attribute is registered on the type
        /// through TypeDescriptor, so it applies wherever Office2007Parameters is described, not
        /// only in this renderer's grid.
        /// </summary>
        static Office2007ToolStripRenderer()
        {
            // Lets the property grid of GetConfigurator unfold the parameters.
            TypeDescriptor.AddAttributes(typeof(Office2007Parameters), new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
        }

        /// <summary>
        /// Chains to the private constructor so that one settings object feeds both the base colour
        /// table and m_Settings.
        /// </summary>
        public Office2007ToolStripRenderer()
            : this(CreateDefaultSettings())
        {
        }

        /// <summary>
        /// The base renderer keeps the table returned here. ColorTable, as used in the overrides
        /// below, reads from it.
        /// </summary>
        private Office2007ToolStripRenderer(Office2007Settings settings)
            : base(settings.ColorTable.GetColorTable())
        {
            m_Settings = settings;
        }

        private static Office2007Settings CreateDefaultSettings()
        {
            Office2007Settings settings = new Office2007Settings();
            settings.SetDefaultValues();
            return settings;
        }

        #region IParamToolStripRenderer

        /// <summary>
        /// Resets the settings in place and raises no PropertyChanged. Strips show the defaults the
        /// next time they are painted.
        /// </summary>
        public void LoadDefaultConfig()
        {
            m_Settings.SetDefaultValues();
        }

        /// <summary>
        /// Deserialization comes first: if it throws, nothing has been assigned and the current
        /// settings stay whole. The colour table is copied in place, while the other two parts take
        /// the loaded object's references. No PropertyChanged is raised.
        /// </summary>
        public void LoadConfig(Stream s)
        {
            Office2007Settings settings = Office2007Settings.DeSerialize(s);
            m_Settings.ColorTable.LoadColorTable(settings.ColorTable.GetColorTable());
            m_Settings.AdditionalColorTable = settings.AdditionalColorTable;
            m_Settings.Parameters = settings.Parameters;
        }

        public void SaveConfig(Stream s)
        {
            // Writes the live object, so edits made in the configurator grid are included.
            Office2007Settings.Serialize(s, m_Settings);
        }

        /// <summary>
        /// A property grid on the settings; every edit raises PropertyChanged.
        /// </summary>
        public Control GetConfigurator()
        {
            // Each call makes a new grid with its own handler. That handler keeps this renderer
            // reachable for as long as the grid lives.
            PropertyGrid grid = new PropertyGrid();
            grid.ToolbarVisible = false;
            grid.SelectedObject = m_Settings;
            grid.PropertyValueChanged += new PropertyValueChangedEventHandler(grid_PropertyValueChanged);
            return grid;
        }

        private void grid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                // The label is the display name of the grid entry that was edited. For a nested
                // parameter, that is the inner property's name, not its parent's.
                PropertyChanged(this, new PropertyChangedEventArgs(e.ChangedItem.Label));
            }
        }

        #endregion

        /// <summary>
        /// Read through m_Settings on every access, so an object assigned by LoadConfig is used at
        /// the next paint.
        /// </summary>
        private Office2007Parameters Parameters
        {
            get { return m_Settings.Parameters; }
        }

        private Office2007AdditionalColorTable Colors
        {
            get { return m_Settings.AdditionalColorTable; }
        }

        #region Strips

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // The fill covers the full size. The border below uses one pixel less, because a pen
            // draws on the pixel row it is given.
            Rectangle r = new Rectangle(Point.Empty, e.ToolStrip.Size);
            if (e.ToolStrip is ToolStripDropDown)
            {
                // Drop-downs get their background inside a path cut by CutContextMenu, the same
                // path the border override outlines.
                using (GraphicsPath path = CreateCutRectangle(r, Parameters.CutContextMenu))
                using (Brush brush = new SolidBrush(ColorTable.ToolStripDropDownBackground))
                {
                    e.Graphics.FillPath(brush, path);
                }
            }
            else if (e.ToolStrip is MenuStrip)
            {
                // Begin is passed as both the first and the middle colour, so the fill holds it
                // down to half height and only then blends to the end colour. The status strip is
                // handled the same way.
                FillGradient(e.Graphics, r, ColorTable.MenuStripGradientBegin, ColorTable.MenuStripGradientBegin, ColorTable.MenuStripGradientEnd);
            }
            else if (e.ToolStrip is StatusStrip)
            {
                FillGradient(e.Graphics, r, ColorTable.StatusStripGradientBegin, ColorTable.StatusStripGradientBegin, ColorTable.StatusStripGradientEnd);
            }
            else
            {
                FillGradient(e.Graphics, r, ColorTable.ToolStripGradientBegin, ColorTable.ToolStripGradientMiddle, ColorTable.ToolStripGradientEnd);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // For a 100×25 strip, r spans 0 to 99 by 0 to 24, so the bottom line falls on row 24,
            // the last row inside the strip.
            Rectangle r = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
            if (e.ToolStrip is ToolStripDropDown)
            {
                using (GraphicsPath path = CreateCutRectangle(r, Parameters.CutContextMenu))
                using (Pen pen = new Pen(ColorTable.MenuBorder))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
            else if (!(e.ToolStrip is MenuStrip) && !(e.ToolStrip is StatusStrip))
            {
                // A plain tool strip gets a line along its bottom edge.
                using (Pen pen = new Pen(ColorTable.ToolStripBorder))
                {
                    e.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // The margin is moved right by MarginInset and narrowed by the same amount. With
            // bounds at x 0 and width 24 and an inset of 2, it spans x 2 with width 22, and its
            // edge line is drawn at x 23.
            Rectangle r = e.AffectedBounds;
            r.X += Parameters.MarginInset;
            r.Width -= Parameters.MarginInset;
            // Nothing is drawn when the inset leaves no width, and the brush never gets an empty
            // rectangle.
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            using (Brush brush = new LinearGradientBrush(r, ColorTable.ImageMarginGradientBegin, ColorTable.ImageMarginGradientEnd, LinearGradientMode.Horizontal))
            using (Pen pen = new Pen(Colors.MenuSeparatorDark))
            {
                e.Graphics.FillRectangle(brush, r);
                e.Graphics.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
            }
        }

        protected override void OnRenderGrip(ToolStripGripRenderEventArgs e)
        {
            if (e.GripStyle != ToolStripGripStyle.Visible)
            {
                return;
            }
            Rectangle r = e.GripBounds;
            bool vertical = e.GripDisplayStyle == ToolStripGripDisplayStyle.Vertical;
            // Length is the grip's extent along its direction, minus GripOffset at both ends.
            int length = (vertical ? r.Height : r.Width) - 2 * Parameters.GripOffset;
            // Max(1, ...) keeps a GripMove of zero or less from dividing by zero.
            int step = Math.Max(1, Parameters.GripMove);
            // Counts the squares of size GripSquare that fit with spacing step. For a height of
            // 25, GripOffset 3, GripSquare 2 and GripMove 4, length is 19 and count is (19 - 2) /
            // 4 + 1 = 5. Squares then sit at offsets 3, 7, 11, 15 and 19, and the last one ends at
            // 21, inside 25 - 3.
            int count = Math.Max(0, (length - Parameters.GripSquare) / step + 1);
            // The squares make one line across the middle of the grip.
            int across = (vertical ? r.Left + r.Width / 2 : r.Top + r.Height / 2) - Parameters.GripSquare / 2;
            for (int i = 0; i < count; i++)
            {
                int along = (vertical ? r.Top : r.Left) + Parameters.GripOffset + i * step;
                Point p = vertical ? new Point(across, along) : new Point(along, across);
                DrawGripSquare(e.Graphics, p);
            }
        }

        protected override void OnRenderStatusStripSizingGrip(ToolStripRenderEventArgs e)
        {
            StatusStrip statusStrip = e.ToolStrip as StatusStrip;
            if (statusStrip == null || !statusStrip.SizingGrip)
            {
                return;
            }
            // A triangle of squares in the bottom right corner: one in the first line, then one
            // more in each of the GripLines lines.
            Rectangle r = statusStrip.SizeGripBounds;
            // Here GripSize is the spacing and GripSquare, in DrawGripSquare, is the size. A
            // GripLines of zero or less draws nothing.
            int step = Math.Max(1, Parameters.GripSize);
            for (int line = 0; line < Parameters.GripLines; line++)
            {
                for (int i = 0; i <= line; i++)
                {
                    int x = r.Right - Parameters.GripOffset - (i + 1) * step;
                    int y = r.Bottom - Parameters.GripOffset - (Parameters.GripLines - line) * step;
                    DrawGripSquare(e.Graphics, new Point(x, y));
                }
            }
        }

        private void DrawGripSquare(Graphics g, Point p)
        {
            // The light square is painted first, one pixel down and right. The dark square then
            // covers all of it except a one-pixel strip on its right and bottom.
            int size = Parameters.GripSquare;
            using (Brush light = new SolidBrush(Colors.GripShadow))
            using (Brush dark = new SolidBrush(ColorTable.GripDark))
            {
                g.FillRectangle(light, p.X + 1, p.Y + 1, size, size);
                g.FillRectangle(dark, p.X, p.Y, size, size);
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            Rectangle r = new Rectangle(Point.Empty, e.Item.Size);
            // Drop-down separators run from SeparatorInset to the right edge at half height, with
            // the light line one row below the dark one.
            if (e.Item.IsOnDropDown)
            {
                int y = r.Height / 2;
                using (Pen dark = new Pen(Colors.MenuSeparatorDark))
                using (Pen light = new Pen(Colors.MenuSeparatorLight))
                {
                    e.Graphics.DrawLine(dark, Parameters.SeparatorInset, y, r.Right - 1, y);
                    e.Graphics.DrawLine(light, Parameters.SeparatorInset, y + 1, r.Right - 1, y + 1);
                }
            }
            else
            {
                using (Pen dark = new Pen(ColorTable.SeparatorDark))
                using (Pen light = new Pen(ColorTable.SeparatorLight))
                {
                    if (e.Vertical)
                    {
                        int x = r.Width / 2;
                        e.Graphics.DrawLine(dark, x, r.Top + 3, x, r.Bottom - 4);
                        e.Graphics.DrawLine(light, x + 1, r.Top + 4, x + 1, r.Bottom - 3);
                    }
                    else
                    {
                        int y = r.Height / 2;
                        e.Graphics.DrawLine(dark, r.Left + 3, y, r.Right - 4, y);
                        e.Graphics.DrawLine(light, r.Left + 4, y + 1, r.Right - 3, y + 1);
                    }
                }
            }
        }

        #endregion

        #region Items

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Only a ToolStripButton can be drawn as checked. Other item types passed in are
            // treated as unchecked.
            ToolStripButton button = e.Item as ToolStripButton;
            DrawItemBackground(e.Graphics, e.Item, button != null && button.Checked);
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            DrawItemBackground(e.Graphics, e.Item, false);
        }

        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripSplitButton split = (ToolStripSplitButton)e.Item;
            // The base method is not called, so this override paints the whole split button,
            // including its arrow below.
            DrawItemBackground(e.Graphics, e.Item, false);
            if (split.Selected || split.Pressed)
            {
                // The divider at the left edge of the drop-down part appears only while the button
                // is hovered or pressed. It is shortened by one pixel at the top and two at the
                // bottom.
                using (Pen pen = new Pen(split.Pressed ? ColorTable.ButtonPressedBorder : ColorTable.ButtonSelectedBorder))
                {
                    Rectangle d = split.DropDownButtonBounds;
                    e.Graphics.DrawLine(pen, d.Left, d.Top + 1, d.Left, d.Bottom - 2);
                }
            }
            // DrawArrow goes through OnRenderArrow, which sets the colour from the item again.
            // ArrowColorOf gives the same value here.
            DrawArrow(new ToolStripArrowRenderEventArgs(e.Graphics, split, split.DropDownButtonBounds, ArrowColorOf(split), ArrowDirection.Down));
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripItem item = e.Item;
            // A top-level menu is blue with a grey border while pressed, orange while hovered, and
            // draws nothing otherwise.
            if (!item.IsOnDropDown)
            {
                // The menus of a menu strip: blue while their drop-down is open, orange when hovered.
                Rectangle r = new Rectangle(0, 0, item.Width - 1, item.Height - 1);
                if (item.Pressed)
                {
                    DrawCutGradient(e.Graphics, r, Parameters.CutToolItemMenu, ColorTable.MenuItemPressedGradientBegin, ColorTable.MenuItemPressedGradientMiddle, ColorTable.MenuItemPressedGradientEnd, ColorTable.MenuBorder);
                }
                else if (item.Selected)
                {
                    DrawCutGradient(e.Graphics, r, Parameters.CutToolItemMenu, ColorTable.MenuItemSelectedGradientBegin, ColorTable.MenuItemSelected, ColorTable.MenuItemSelectedGradientEnd, ColorTable.MenuItemBorder);
                }
            }
            else if (item.Selected && item.Enabled)
            {
                // Inset by 2 pixels on each side: an item 100 wide is drawn from x 2 to x 98,
                // using the CutMenuItemBack cut.
                Rectangle r = new Rectangle(2, 0, item.Width - 4, item.Height - 1);
                DrawCutGradient(e.Graphics, r, Parameters.CutMenuItemBack, ColorTable.MenuItemSelectedGradientBegin, ColorTable.MenuItemSelected, ColorTable.MenuItemSelectedGradientEnd, ColorTable.MenuItemBorder);
            }
        }

        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            Rectangle r = e.ImageRectangle;
            // The box grows by CheckInset on every side, then loses one pixel so DrawRectangle
            // stays inside it. A 16×16 image at (4, 3) with CheckInset 1 becomes a 17×17 box at
            // (3, 2).
            r.Inflate(Parameters.CheckInset, Parameters.CheckInset);
            r.Width -= 1;
            r.Height -= 1;
            using (Brush brush = new SolidBrush(e.Item.Selected ? ColorTable.CheckSelectedBackground : ColorTable.CheckBackground))
            using (Pen border = new Pen(Colors.CheckBorder))
            {
                e.Graphics.FillRectangle(brush, r);
                e.Graphics.DrawRectangle(border, r);
            }
            if (e.Item.Image != null)
            {
                // The item's own image stands for the check mark.
                e.Graphics.DrawImage(e.Image, e.ImageRectangle);
            }
            else
            {
                Rectangle t = e.ImageRectangle;
                // Three points at fixed fractions of the image rectangle. For 16×16 at (4, 3),
                // they are (7.2, 11), (10.72, 15) and (16.8, 7): a short stroke down, then a long
                // one up.
                PointF[] tick = new PointF[] {
                    new PointF(t.Left + t.Width * 0.2F, t.Top + t.Height * 0.5F),
                    new PointF(t.Left + t.Width * 0.42F, t.Top + t.Height * 0.75F),
                    new PointF(t.Left + t.Width * 0.8F, t.Top + t.Height * 0.25F) };
                using (Pen pen = new Pen(Colors.CheckTick, Parameters.ContextCheckTickThickness))
                {
                    // The previous smoothing mode is restored, so later drawing on the same
                    // Graphics is not anti-aliased.
                    SmoothingMode mode = e.Graphics.SmoothingMode;
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.DrawLines(pen, tick);
                    e.Graphics.SmoothingMode = mode;
                }
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Set before calling the base, which draws with e.TextColor. The item's own ForeColor
            // is therefore replaced by the theme's text colours.
            e.TextColor = e.Item.Enabled ? Colors.TextColor : Colors.DisabledTextColor;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // Arrows without an item keep the colour they were given.
            if (e.Item != null)
            {
                e.ArrowColor = ArrowColorOf(e.Item);
            }
            base.OnRenderArrow(e);
        }

        private Color ArrowColorOf(ToolStripItem item)
        {
            return item.Enabled ? Colors.ArrowColor : Colors.DisabledArrowColor;
        }

        /// <summary>
        /// The background of a button: checked, hovered or pressed; nothing in its plain state.
        /// </summary>
        private void DrawItemBackground(Graphics g, ToolStripItem item, bool isChecked)
        {
            // Width - 1 and Height - 1 keep the outline on the item's last pixel row and column.
            // Pressed wins over hovered and hovered over checked, so a hovered checked button
            // shows the hovered gradient.
            Rectangle r = new Rectangle(0, 0, item.Width - 1, item.Height - 1);
            float cut = Parameters.CutToolItemMenu;
            if (item.Pressed)
            {
                DrawCutGradient(g, r, cut, ColorTable.ButtonPressedGradientBegin, ColorTable.ButtonPressedGradientMiddle, ColorTable.ButtonPressedGradientEnd, ColorTable.ButtonPressedBorder);
            }
            else if (item.Selected)
            {
                DrawCutGradient(g, r, cut, ColorTable.ButtonSelectedGradientBegin, ColorTable.ButtonSelectedGradientMiddle, ColorTable.ButtonSelectedGradientEnd, ColorTable.ButtonSelectedBorder);
            }
            else if (isChecked)
            {
                DrawCutGradient(g, r, cut, ColorTable.ButtonCheckedGradientBegin, ColorTable.ButtonCheckedGradientMiddle, ColorTable.ButtonCheckedGradientEnd, ColorTable.ButtonCheckedHighlightBorder);
            }
        }

        #endregion

        #region Drawing helpers

        /// <summary>
        /// Fills a rectangle with a top-to-bottom gradient that passes through the middle colour.
        /// </summary>
        private static void FillGradient(Graphics g, Rectangle r, Color begin, Color middle, Color end)
        {
            // Empty sizes are skipped because LinearGradientBrush throws on an empty rectangle.
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(r, begin, end, LinearGradientMode.Vertical))
            {
                ColorBlend blend = new ColorBlend(3);
                blend.Colors = new Color[] { begin, middle, end };
                blend.Positions = new float[] { 0F, 0.5F, 1F };
                // InterpolationColors replaces the two colours given to the constructor, which
                // puts the middle colour at half height.
                brush.InterpolationColors = blend;
                g.FillRectangle(brush, r);
            }
        }

        private static void DrawCutGradient(Graphics g, Rectangle r, float cut, Color begin, Color middle, Color end, Color border)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            using (GraphicsPath path = CreateCutRectangle(r, cut))
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width + 1, r.Height + 1), begin, end, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(border))
            {
                ColorBlend blend = new ColorBlend(3);
                blend.Colors = new Color[] { begin, middle, end };
                blend.Positions = new float[] { 0F, 0.5F, 1F };
                brush.InterpolationColors = blend;
                g.FillPath(brush, path);
                g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// A rectangle whose four corners are cut off by a diagonal of the given size; a size of
        /// zero leaves the corners square.
        /// </summary>
        private static GraphicsPath CreateCutRectangle(Rectangle r, float cut)
        {
            // The caller owns the returned path and must dispose it, as every caller here does
            // with using.
            GraphicsPath path = new GraphicsPath();
            if (cut <= 0F)
            {
                path.AddRectangle(r);
                return path;
            }
            // Consecutive AddLine calls in one figure are joined, which draws the corner
            // diagonals, and CloseFigure adds the last one. For r = (0, 0, 99, 24) and a cut of 2,
            // the top edge runs from (2, 0) to (97, 0) and the right edge from (99, 2) to (99,
            // 22).
            path.AddLine(r.Left + cut, r.Top, r.Right - cut, r.Top);
            path.AddLine(r.Right, r.Top + cut, r.Right, r.Bottom - cut);
            path.AddLine(r.Right - cut, r.Bottom, r.Left + cut, r.Bottom);
            path.AddLine(r.Left, r.Bottom - cut, r.Left, r.Top + cut);
            path.CloseFigure();
            return path;
        }

        #endregion
    }
}
