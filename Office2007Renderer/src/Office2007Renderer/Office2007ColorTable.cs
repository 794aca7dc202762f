/*
 * Replaces the ProfessionalColorTable colours with fixed values from five small palettes. Blues
 * are used for strip backgrounds, borders and separators. Three orange sets are used for hovered,
 * pressed and checked items, and greys for drop-downs and the image margin. Each override returns
 * one of the static readonly colours below, or Color.White, so an instance cannot be changed at
 * runtime. Several begin and end pairs return the same colour, which makes those gradients flat.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Office2007Renderer
{
    /// <summary>
    /// The blue look of Office 2007: light blue strips, orange highlights on the hovered, pressed
    /// and checked items, pale drop-downs with a grey border.
    /// </summary>
    public class Office2007ColorTable : ProfessionalColorTable
    {
        // Blues of the strips, from the lightest to the darkest.
        private static readonly Color BlueLight = Color.FromArgb(227, 239, 255);
        /// <summary>
        /// BlueMiddle is the flat background of the menu strip, the rafting container and the tool
        /// strip panels, because their begin and end colours are both set to it.
        /// </summary>
        private static readonly Color BlueMiddle = Color.FromArgb(199, 223, 255);
        private static readonly Color BlueDark = Color.FromArgb(173, 209, 255);
        /// <summary>
        /// Serves as the tool strip border, the dark grip squares and the last stop of the overflow
        /// button gradient.
        /// </summary>
        private static readonly Color BlueBorder = Color.FromArgb(111, 157, 217);
        private static readonly Color BlueSeparator = Color.FromArgb(154, 198, 255);

        // Orange of the hovered items.
        private static readonly Color SelectedLight = Color.FromArgb(255, 247, 212);
        private static readonly Color SelectedMiddle = Color.FromArgb(255, 229, 153);
        /// <summary>
        /// SelectedDark is the last stop of the hovered gradients, so hovered items get darker
        /// towards their bottom.
        /// </summary>
        private static readonly Color SelectedDark = Color.FromArgb(255, 214, 107);
        private static readonly Color SelectedBorder = Color.FromArgb(219, 179, 96);

        // Deeper orange of the pressed items.
        private static readonly Color PressedLight = Color.FromArgb(252, 194, 125);
        private static readonly Color PressedMiddle = Color.FromArgb(250, 166, 82);
        /// <summary>
        /// PressedDark (253, 211, 136) is lighter than PressedMiddle (250, 166, 82). A pressed
        /// gradient therefore goes from light to deep orange and back to light, instead of
        /// darkening steadily.
        /// </summary>
        private static readonly Color PressedDark = Color.FromArgb(253, 211, 136);
        private static readonly Color PressedBorder = Color.FromArgb(194, 139, 76);

        // Checked items sit between the two.
        private static readonly Color CheckedLight = Color.FromArgb(255, 226, 163);
        private static readonly Color CheckedMiddle = Color.FromArgb(255, 200, 120);
        /// <summary>
        /// As with the pressed set, the last stop (255, 215, 140) is lighter than the middle one
        /// (255, 200, 120), so the deepest tone sits at mid-height.
        /// </summary>
        private static readonly Color CheckedDark = Color.FromArgb(255, 215, 140);

        // Drop-downs.
        private static readonly Color DropDownBack = Color.FromArgb(250, 250, 250);
        private static readonly Color DropDownBorder = Color.FromArgb(134, 134, 134);
        private static readonly Color MarginLight = Color.FromArgb(241, 244, 248);
        /// <summary>
        /// MarginLight is both the begin and the middle of the image margin, so that gradient only
        /// shifts to MarginDark over its second half.
        /// </summary>
        private static readonly Color MarginDark = Color.FromArgb(228, 234, 242);

        /// <summary>
        /// Checked buttons use the checked palette from begin to end.
        /// </summary>
        public override Color ButtonCheckedGradientBegin { get { return CheckedLight; } }
        public override Color ButtonCheckedGradientMiddle { get { return CheckedMiddle; } }
        public override Color ButtonCheckedGradientEnd { get { return CheckedDark; } }
        public override Color ButtonCheckedHighlight { get { return CheckedLight; } }
        /// <summary>
        /// There is no checked border colour of its own: checked buttons reuse the border of
        /// hovered ones.
        /// </summary>
        public override Color ButtonCheckedHighlightBorder { get { return SelectedBorder; } }
        public override Color ButtonPressedBorder { get { return PressedBorder; } }
        public override Color ButtonPressedGradientBegin { get { return PressedLight; } }
        public override Color ButtonPressedGradientMiddle { get { return PressedMiddle; } }
        public override Color ButtonPressedGradientEnd { get { return PressedDark; } }
        /// <summary>
        /// Highlights reuse the lightest colour of their palette, and their highlight borders reuse
        /// the palette's border.
        /// </summary>
        public override Color ButtonPressedHighlight { get { return PressedLight; } }
        public override Color ButtonPressedHighlightBorder { get { return PressedBorder; } }
        public override Color ButtonSelectedBorder { get { return SelectedBorder; } }
        public override Color ButtonSelectedGradientBegin { get { return SelectedLight; } }
        public override Color ButtonSelectedGradientMiddle { get { return SelectedMiddle; } }
        public override Color ButtonSelectedGradientEnd { get { return SelectedDark; } }
        public override Color ButtonSelectedHighlight { get { return SelectedLight; } }
        public override Color ButtonSelectedHighlightBorder { get { return SelectedBorder; } }
        /// <summary>
        /// Each check background is the middle colour of the palette for that state: checked,
        /// pressed or hovered.
        /// </summary>
        public override Color CheckBackground { get { return CheckedMiddle; } }
        public override Color CheckPressedBackground { get { return PressedMiddle; } }
        public override Color CheckSelectedBackground { get { return SelectedMiddle; } }
        /// <summary>
        /// GripDark and GripLight make the grip a blue dot with a white shadow.
        /// </summary>
        public override Color GripDark { get { return BlueBorder; } }
        public override Color GripLight { get { return Color.White; } }
        public override Color ImageMarginGradientBegin { get { return MarginLight; } }
        public override Color ImageMarginGradientMiddle { get { return MarginLight; } }
        public override Color ImageMarginGradientEnd { get { return MarginDark; } }
        /// <summary>
        /// The revealed margin returns the same colours as the normal one, so the two look the
        /// same.
        /// </summary>
        public override Color ImageMarginRevealedGradientBegin { get { return MarginLight; } }
        public override Color ImageMarginRevealedGradientMiddle { get { return MarginLight; } }
        public override Color ImageMarginRevealedGradientEnd { get { return MarginDark; } }
        /// <summary>
        /// MenuBorder is grey and outlines drop-downs, while MenuItemBorder is orange and outlines
        /// hovered menu items.
        /// </summary>
        public override Color MenuBorder { get { return DropDownBorder; } }
        public override Color MenuItemBorder { get { return SelectedBorder; } }
        /// <summary>
        /// A top-level menu whose drop-down is open is shown in blue, from BlueLight to BlueDark,
        /// not in orange.
        /// </summary>
        public override Color MenuItemPressedGradientBegin { get { return BlueLight; } }
        public override Color MenuItemPressedGradientMiddle { get { return BlueMiddle; } }
        public override Color MenuItemPressedGradientEnd { get { return BlueDark; } }
        /// <summary>
        /// MenuItemSelected is the middle orange that the renderer places halfway between the two
        /// hovered menu stops.
        /// </summary>
        public override Color MenuItemSelected { get { return SelectedMiddle; } }
        public override Color MenuItemSelectedGradientBegin { get { return SelectedLight; } }
        public override Color MenuItemSelectedGradientEnd { get { return SelectedDark; } }
        /// <summary>
        /// Begin and end are the same, so the menu strip is flat. The same holds for the rafting
        /// container, the content panel and the tool strip panel below.
        /// </summary>
        public override Color MenuStripGradientBegin { get { return BlueMiddle; } }
        public override Color MenuStripGradientEnd { get { return BlueMiddle; } }
        public override Color OverflowButtonGradientBegin { get { return BlueMiddle; } }
        public override Color OverflowButtonGradientMiddle { get { return BlueDark; } }
        /// <summary>
        /// The overflow button darkens from BlueMiddle through BlueDark down to the border blue.
        /// </summary>
        public override Color OverflowButtonGradientEnd { get { return BlueBorder; } }
        public override Color RaftingContainerGradientBegin { get { return BlueMiddle; } }
        public override Color RaftingContainerGradientEnd { get { return BlueMiddle; } }
        /// <summary>
        /// The dark separator line is a mid blue and the light line beside it is white.
        /// </summary>
        public override Color SeparatorDark { get { return BlueSeparator; } }
        public override Color SeparatorLight { get { return Color.White; } }
        /// <summary>
        /// Status strips darken from BlueLight to BlueDark over their whole height.
        /// </summary>
        public override Color StatusStripGradientBegin { get { return BlueLight; } }
        public override Color StatusStripGradientEnd { get { return BlueDark; } }
        public override Color ToolStripBorder { get { return BlueBorder; } }
        public override Color ToolStripContentPanelGradientBegin { get { return BlueMiddle; } }
        public override Color ToolStripContentPanelGradientEnd { get { return BlueMiddle; } }
        /// <summary>
        /// Drop-downs get a near-white background inside the grey MenuBorder.
        /// </summary>
        public override Color ToolStripDropDownBackground { get { return DropDownBack; } }
        /// <summary>
        /// Tool strips take the full three-step blue gradient, from light to dark.
        /// </summary>
        public override Color ToolStripGradientBegin { get { return BlueLight; } }
        public override Color ToolStripGradientMiddle { get { return BlueMiddle; } }
        public override Color ToolStripGradientEnd { get { return BlueDark; } }
        public override Color ToolStripPanelGradientBegin { get { return BlueMiddle; } }
        public override Color ToolStripPanelGradientEnd { get { return BlueMiddle; } }
    }
}
