/*
 * Restyles menu bars, tool bars, drop-down menus and tool strip panels by overriding the hooks of
 * a ToolStripRenderer. The initialization hooks run when a strip, item or content panel adopts the
 * renderer; they set text colors, item padding and the content panel color. The paint callbacks
 * then draw backgrounds, separators and grips, using either the color fields below or bitmaps read
 * from the project resources. Buttons, drop-down buttons, split buttons and labels share one
 * routine that draws a left cap, a right cap and a stretched middle strip, chosen by pressed or
 * selected state. Menu item backgrounds branch on whether the item sits on the bar itself or
 * inside a drop-down.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DemoToolStrip
{
    /// <summary>
    /// Rendu personnalisée des ToolStrip
    /// </summary>
    [Description("Perfetti")]
    public class MyRenderer : ToolStripRenderer
    {
        #region Attributs, constructeur
        /// <summary>
        /// Solid fill for tool strips that are neither menu bars nor drop-down menus in
        /// OnRenderToolStripBackground.
        /// </summary>
        private Color ToolBarBackgroundColor = Color.FromArgb(183, 190, 180);
        /// <summary>
        /// First stop of the menu bar's vertical gradient; it also fills a selected item inside a
        /// drop-down menu.
        /// </summary>
        private Color MenuBackgroundColor1 = Color.FromArgb(255, 198, 91);
        private Color MenuBackgroundColor2 = Color.FromArgb(255, 214, 109);
        /// <summary>
        /// Fills drop-down menus and a pressed item on the menu bar, so the pressed item matches
        /// the menu that opens below it.
        /// </summary>
        private Color DropDownBackgroundColor = Color.FromArgb(251, 142, 96);
        /// <summary>
        /// Used for drop-down menu outlines and menu separators, and as both fill and edge color of
        /// a pressed item inside a drop-down.
        /// </summary>
        private Color DropDownBorderColor = Color.FromArgb(108, 70, 0);
        private Color TextMenuColor = Color.White;
        private Color TextPressedMenuColor = Color.Black;

        public MyRenderer()
            : base()
        {
        }
        #endregion

        #region Méthodes initialisation
        /// <summary>
        /// Dans l'initialisation d'une ToolStrip
        /// </summary>
        /// <param name="toolStrip">ToolStrip</param>
        protected override void Initialize(ToolStrip toolStrip)
        {
            // The base setup runs first, so the ForeColor assignments below take effect after it.
            base.Initialize(toolStrip);

            // Only a MenuStrip or a strip that is neither a StatusStrip nor any kind of drop-down
            // gets white text; status strips, context menus and other drop-downs keep their own
            // colors.
            if (toolStrip is MenuStrip)
            {
                MenuStrip ms = (MenuStrip)toolStrip;
                ms.ForeColor = Color.White;
                return;
            }
            else if (toolStrip is StatusStrip)
            {
                return;
            }
            else if (toolStrip is ContextMenuStrip)
            {
                return;
            }
            else if (toolStrip is ToolStripDropDown)
            {
                return;
            }
            else
            {
                toolStrip.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Dans l'initialisation d'un panneau unique de contenu
        /// </summary>
        protected override void InitializeContentPanel(ToolStripContentPanel contentPanel)
        {
            // Any ToolStripContentPanel that uses this renderer is painted red.
            contentPanel.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Dans l'initialisation d'un item d'une ToolStrip
        /// </summary>
        /// <param name="item">ToolStripItem</param>
        protected override void InitializeItem(ToolStripItem item)
        {
            // Items on the strip itself get 5 pixels of horizontal padding and no margin, so bar
            // items sit edge to edge; items inside drop-down menus keep their default spacing.
            if (!item.IsOnDropDown)
            {
                item.Padding = new Padding(5, 0, 5, 0);
                item.Margin = new Padding(0, 0, 0, 0);
            }
        }

        protected override void InitializePanel(ToolStripPanel toolStripPanel)
        {
        }
        #endregion

        #region Méthodes de dessin
        /// <summary>
        /// Dessins des séparateurs
        /// </summary>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // Separators on a menu bar draw nothing.
            if (e.ToolStrip is MenuStrip) return;
            else if (e.ToolStrip is ContextMenuStrip || e.ToolStrip is ToolStripDropDownMenu)
            {
                // One horizontal line through the item's vertical middle; an item 7 pixels high
                // gets its line at y = 3 because of integer division.
                int middle = e.Item.Height / 2;
                e.Graphics.DrawLine(new Pen(DropDownBorderColor),
                    0, middle, e.Item.Width, middle);
            }
            else
            {
                // On tool bars the separator bitmap is centered in the item; for a 6x25 item and a
                // 2x20 bitmap, x = (6-2)/2 = 2 and y = (25-20)/2 = 2.
                int y = (e.Item.Height - Properties.Resources.separator.Height) / 2;
                int x = (e.Item.Width - Properties.Resources.separator.Width) / 2;

                e.Graphics.DrawImage(Properties.Resources.separator, x, y, Properties.Resources.separator.Width ,Properties.Resources.separator.Height);
            }
        }

        /// <summary>
        /// Dessins des "grip" sur les strips "StatusStrip" ou sur les "ToolStripPanel"
        /// </summary>
        protected override void OnRenderGrip(ToolStripGripRenderEventArgs e)
        {
            // Tiles the grip bitmap starting at (0,0), not at the grip's left and top, stepping by
            // the bitmap size until the grip's right and bottom edges; a 3-pixel-wide bitmap with
            // Right = 8 gives columns at 0, 3 and 6, and the last tile may overflow.
            for (int x = 0; x < e.GripBounds.Right; x += Properties.Resources.grip.Width)
            {
                for (int y = 0; y < e.GripBounds.Bottom; y += Properties.Resources.grip.Height)
                {
                    e.Graphics.DrawImage(Properties.Resources.grip, new Point(x, y));
                }
            }
        }

        /// <summary>
        /// Dessins des bords de la ToolStrip
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }

        /// <summary>
        /// Dessins des fonds des boutons déroulant
        /// </summary>
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Drop-down buttons reuse the same three-part button background.
            OnRenderButtonBackground(e);
        }

        /// <summary>
        /// Dessins des fonds des boutons
        /// </summary>
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Items inside drop-down menus get no button background here.
            if (e.Item.IsOnDropDown) return;

            Bitmap bouton_g;
            Bitmap bouton_bg;
            Bitmap bouton_d;

            // Fills the three out parameters with the bitmap set for the item's current state.
            SelectBoutonImagesForBackground(e, out bouton_g, out bouton_bg, out bouton_d);

            // The vertical offset comes from the left cap's height and is used for all three
            // pieces.
            int y = (e.Item.Height - bouton_g.Height) / 2;

            e.Graphics.DrawImage(bouton_g, 0, y, bouton_g.Width, bouton_g.Height);
            
            e.Graphics.DrawImage(bouton_d, e.Item.Width - bouton_d.Width, y, bouton_d.Width, bouton_d.Height);

            // The middle spans the gap between the caps; for a 60-pixel item with 4-pixel caps the
            // width is 60-4-4-1 = 51, so Right = 55.
            var rectangle = new Rectangle(bouton_g.Width, y,
                    e.Item.Width - bouton_g.Width - bouton_d.Width - 1, bouton_bg.Height);
                    
            // The loop is inclusive of Right, so with the numbers above it paints columns 4 to 55,
            // and the right cap starts at 56. Each column is the middle bitmap stretched to 1
            // pixel wide.
            for (int x = rectangle.Left; x <= rectangle.Right; x++)
            {
                e.Graphics.DrawImage(bouton_bg, x, rectangle.Top, 1, bouton_bg.Height);
            }
        }

        private static void SelectBoutonImagesForBackground(ToolStripItemRenderEventArgs e, out Bitmap bouton_g, out Bitmap bouton_bg, out Bitmap bouton_d)
        {
            // Pressed is tested before Selected, so an item that is both uses the _3 set; a
            // selected item uses _2, and an item at rest uses _1.
            if (e.Item.Pressed)
            {
                bouton_g = Properties.Resources.bouton_g_3;
                bouton_d = Properties.Resources.bouton_d_3;
                bouton_bg = Properties.Resources.bouton_bg_3;
            }
            else if (e.Item.Selected)
            {
                bouton_g = Properties.Resources.bouton_g_2;
                bouton_d = Properties.Resources.bouton_d_2;
                bouton_bg = Properties.Resources.bouton_bg_2;
            }
            else
            {
                bouton_g = Properties.Resources.bouton_g_1;
                bouton_d = Properties.Resources.bouton_d_1;
                bouton_bg = Properties.Resources.bouton_bg_1;
            }
        }

        /// <summary>
        /// Dessins des fonds des "ToolStripItem"
        /// </summary>
        protected override void OnRenderItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Only selected items are painted. The rectangle is one pixel smaller than the item,
            // so the right and bottom edges of the outline stay inside it.
            if (e.Item.Selected)
            {
                var rect = new Rectangle(0, 0,
                    e.Item.Width - 1, e.Item.Height - 1);

                Brush brush = new LinearGradientBrush(rect,
                    Color.FromArgb(100, 200, 100),
                    Color.FromArgb(200, 250, 200),
                    90.0f);
                e.Graphics.FillRectangle(brush, rect);
                e.Graphics.DrawRectangle(Pens.Blue, rect);
            }
        }

        /// <summary>
        /// Dessins des fonds des "ToolStripPanel"
        /// </summary>
        protected override void OnRenderToolStripPanelBackground(ToolStripPanelRenderEventArgs e)
        {
            // The rectangle has the panel's size at local origin; the 90-degree angle makes the
            // gradient run from top to bottom.
            RectangleF rect = new RectangleF(0, 0,
                (e.ToolStripPanel.Bounds.Right - e.ToolStripPanel.Bounds.Left),
                (e.ToolStripPanel.Bounds.Bottom - e.ToolStripPanel.Bounds.Top));

            Brush brush = new LinearGradientBrush(rect,
                                                        Color.FromArgb(0, 0, 50),
                                                        Color.FromArgb(150, 150, 200),
                                                        90.0f);

            // The whole clip region is filled, while the gradient is laid out over the panel's
            // size.
            e.Graphics.FillRectangle(brush, e.Graphics.ClipBounds);
        }

        /// <summary>
        /// Dessins des fonds des boutons pour les boutons déroulant
        /// </summary>
        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Split buttons reuse the three-part button background.
            OnRenderButtonBackground(e);
        }

        /// <summary>
        /// Dessins de l'arrière plan des "Label"
        /// </summary>
        protected override void OnRenderLabelBackground(ToolStripItemRenderEventArgs e)
        {
            // Labels also get the button background, including its state-dependent bitmaps.
            OnRenderButtonBackground(e);
        }

        /// <summary>
        /// Dessins des fonds dans les menus seulement
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Top-level items and items inside a drop-down use different painters; in both cases
            // Pressed wins over Selected, and an item that is neither draws nothing, leaving the
            // strip background visible.
            if (!e.Item.IsOnDropDown)
            {
                if (e.Item.Pressed)
                {
                    RenderMenuItemPressed(e);
                }
                else if (e.Item.Selected)
                {
                    RenderMenuItemSelected(e);
                }
            }
            else// Les "ToolStripMenuItem" dans le content d'un menu
            {
                if (e.Item.Pressed)
                {
                    RenderMenuItemOnDropDownPressed(e);
                }
                else if (e.Item.Selected)
                {
                    RenderMenuItemOnDropDownSelected(e);
                }
            }
        }

        private void RenderMenuItemOnDropDownSelected(ToolStripItemRenderEventArgs e)
        {
            #region Dessin du rectangle de fond
            // Inset by 2 pixels on each side, so the highlight sits inside the drop-down's own
            // border.
            var rect = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height - 1);

            e.Graphics.FillRectangle(new SolidBrush(MenuBackgroundColor1), rect);
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(DropDownBorderColor)), rect);
            #endregion
        }

        private void RenderMenuItemOnDropDownPressed(ToolStripItemRenderEventArgs e)
        {
            // Fill and edge lines share the border color, so the three edges blend into the fill.
            Rectangle rect = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height - 1);

            e.Graphics.FillRectangle(new SolidBrush(DropDownBorderColor), rect);

            Point[] points = new Point[4];
            // The points trace the left, top and right edges and leave the bottom edge open.
            points[0] = new Point(rect.Left, rect.Bottom);
            points[1] = new Point(rect.Left, rect.Top);
            points[2] = new Point(rect.Right, rect.Top);
            points[3] = new Point(rect.Right, rect.Bottom);
            e.Graphics.DrawLines(new Pen(DropDownBorderColor), points);
        }

        private static void RenderMenuItemSelected(ToolStripItemRenderEventArgs e)
        {
            // Fixed grey fill with a slightly darker outline, independent of the color fields.
            var rect = new Rectangle(0, 0, e.Item.Width - 1, e.Item.Height - 1);

            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(183, 191, 180)), rect);
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(167, 172, 165))), rect);
        }

        private void RenderMenuItemPressed(ToolStripItemRenderEventArgs e)
        {
            // Drawn in the drop-down menu's colors, with the bottom edge left unstroked by the
            // lines below.
            var rect = new Rectangle(0, 0, e.Item.Width - 1, e.Item.Height - 1);

            e.Graphics.FillRectangle(new SolidBrush(DropDownBackgroundColor), rect);

            Point[] points = new Point[4];
            points[0] = new Point(rect.Left, rect.Bottom);
            points[1] = new Point(rect.Left, rect.Top);
            points[2] = new Point(rect.Right, rect.Top);
            points[3] = new Point(rect.Right, rect.Bottom);
            e.Graphics.DrawLines(new Pen(DropDownBorderColor), points);
        }

        /// <summary>
        /// Dessins des fonds des ToolStrip
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Brush brush;

            // The strip's size at local origin, used for the gradient and the drop-down border.
            RectangleF rect = new RectangleF(0, 0,
                (e.ToolStrip.Bounds.Right - e.ToolStrip.Bounds.Left),
                (e.ToolStrip.Bounds.Bottom - e.ToolStrip.Bounds.Top));

            // ContextMenuStrip derives from ToolStripDropDownMenu, so it must be tested first;
            // context menus get no background here, and other drop-down menus get the fill and
            // border.
            if (e.ToolStrip is MenuStrip)
            {
                brush = new LinearGradientBrush(rect,
                                                        MenuBackgroundColor1,
                                                        MenuBackgroundColor2,
                                                        90.0f);

                e.Graphics.FillRectangle(brush, e.Graphics.ClipBounds);
            }
            else if (e.ToolStrip is ContextMenuStrip)
            {
                return;
            }
            else if (e.ToolStrip is ToolStripDropDownMenu)
            {
                e.Graphics.FillRectangle(new SolidBrush(DropDownBackgroundColor), rect);
                // Since Left and Top are 0, width Right-1 and height Bottom-1 keep the outline
                // inside the strip's pixels.
                e.Graphics.DrawRectangle(new Pen(DropDownBorderColor), rect.Left, rect.Top, rect.Right - 1, rect.Bottom - 1);
                return;
            }
            else
            {
                // Any remaining strip, including a StatusStrip, gets the solid tool bar color over
                // its clip region.
                brush = new SolidBrush(ToolBarBackgroundColor);
                e.Graphics.FillRectangle(brush, e.Graphics.ClipBounds);
            }
        }
        #endregion
    }
}
