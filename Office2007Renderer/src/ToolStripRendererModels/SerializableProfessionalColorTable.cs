/*
 * Keeps a copy of the colours of a WinForms ProfessionalColorTable in 56 private Color fields, one
 * per colour, which serialization writes and the matching public properties read and set.
 * LoadColorTable fills every field from a source table in one pass. After that the properties can
 * change single colours; in a PropertyGrid the ExpandableObjectConverter lets the object open out
 * into those colour properties. GetColorTable returns a private ProfessionalColorTable subclass
 * that holds a reference to this object and reads each colour through its property whenever it is
 * asked, so the editing side and the drawing side share one store of colours. Call LoadColorTable
 * first or set every property yourself: until then each field holds default(Color), which is
 * Color.Empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToolStripRendererModels
{
    /// <summary>
    /// The colours of a ProfessionalColorTable kept in plain fields, so that the BinaryFormatter
    /// can write them (a ProfessionalColorTable itself is not serializable). LoadColorTable copies
    /// a table in; GetColorTable hands the colours back as a table a renderer can use.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SerializableProfessionalColorTable
    {
        #region Fields
        /// <summary>
        /// Each field is the stored form of one colour, and BinaryFormatter writes private fields
        /// by name, so renaming, adding or removing one changes which values earlier saved data
        /// maps onto. Adding a colour takes four matching edits in this class: a field here, a copy
        /// line in LoadColorTable, a property, and an override in ColorTable. A colour left out of
        /// ColorTable falls back to whatever the ProfessionalColorTable base returns for it.
        /// </summary>
        private Color m_ButtonCheckedGradientBegin;
        private Color m_ButtonCheckedGradientEnd;
        private Color m_ButtonCheckedGradientMiddle;
        private Color m_ButtonCheckedHighlight;
        private Color m_ButtonCheckedHighlightBorder;
        private Color m_ButtonPressedBorder;
        private Color m_ButtonPressedGradientBegin;
        private Color m_ButtonPressedGradientEnd;
        private Color m_ButtonPressedGradientMiddle;
        private Color m_ButtonPressedHighlight;
        private Color m_ButtonPressedHighlightBorder;
        private Color m_ButtonSelectedBorder;
        private Color m_ButtonSelectedGradientBegin;
        private Color m_ButtonSelectedGradientEnd;
        private Color m_ButtonSelectedGradientMiddle;
        private Color m_ButtonSelectedHighlight;
        private Color m_ButtonSelectedHighlightBorder;
        private Color m_CheckBackground;
        private Color m_CheckPressedBackground;
        private Color m_CheckSelectedBackground;
        private Color m_GripDark;
        private Color m_GripLight;
        private Color m_ImageMarginGradientBegin;
        private Color m_ImageMarginGradientEnd;
        private Color m_ImageMarginGradientMiddle;
        private Color m_ImageMarginRevealedGradientBegin;
        private Color m_ImageMarginRevealedGradientEnd;
        private Color m_ImageMarginRevealedGradientMiddle;
        private Color m_MenuBorder;
        private Color m_MenuItemBorder;
        private Color m_MenuItemPressedGradientBegin;
        private Color m_MenuItemPressedGradientEnd;
        private Color m_MenuItemPressedGradientMiddle;
        private Color m_MenuItemSelected;
        private Color m_MenuItemSelectedGradientBegin;
        private Color m_MenuItemSelectedGradientEnd;
        private Color m_MenuStripGradientBegin;
        private Color m_MenuStripGradientEnd;
        private Color m_OverflowButtonGradientBegin;
        private Color m_OverflowButtonGradientEnd;
        private Color m_OverflowButtonGradientMiddle;
        private Color m_RaftingContainerGradientBegin;
        private Color m_RaftingContainerGradientEnd;
        private Color m_SeparatorDark;
        private Color m_SeparatorLight;
        private Color m_StatusStripGradientBegin;
        private Color m_StatusStripGradientEnd;
        private Color m_ToolStripBorder;
        private Color m_ToolStripContentPanelGradientBegin;
        private Color m_ToolStripContentPanelGradientEnd;
        private Color m_ToolStripDropDownBackground;
        private Color m_ToolStripGradientBegin;
        private Color m_ToolStripGradientEnd;
        private Color m_ToolStripGradientMiddle;
        private Color m_ToolStripPanelGradientBegin;
        private Color m_ToolStripPanelGradientEnd;
        #endregion

        /// <summary>
        /// Copies every colour of the given table into this object.
        /// </summary>
        public void LoadColorTable(ProfessionalColorTable colorTable)
        {
            // Each line reads one property of the source and stores the Color struct by value, so
            // later changes in the source table never reach this copy. A null colorTable throws
            // NullReferenceException on this first read, before any field has changed.
            m_ButtonCheckedGradientBegin = colorTable.ButtonCheckedGradientBegin;
            m_ButtonCheckedGradientEnd = colorTable.ButtonCheckedGradientEnd;
            m_ButtonCheckedGradientMiddle = colorTable.ButtonCheckedGradientMiddle;
            m_ButtonCheckedHighlight = colorTable.ButtonCheckedHighlight;
            m_ButtonCheckedHighlightBorder = colorTable.ButtonCheckedHighlightBorder;
            m_ButtonPressedBorder = colorTable.ButtonPressedBorder;
            m_ButtonPressedGradientBegin = colorTable.ButtonPressedGradientBegin;
            m_ButtonPressedGradientEnd = colorTable.ButtonPressedGradientEnd;
            m_ButtonPressedGradientMiddle = colorTable.ButtonPressedGradientMiddle;
            m_ButtonPressedHighlight = colorTable.ButtonPressedHighlight;
            m_ButtonPressedHighlightBorder = colorTable.ButtonPressedHighlightBorder;
            m_ButtonSelectedBorder = colorTable.ButtonSelectedBorder;
            m_ButtonSelectedGradientBegin = colorTable.ButtonSelectedGradientBegin;
            m_ButtonSelectedGradientEnd = colorTable.ButtonSelectedGradientEnd;
            m_ButtonSelectedGradientMiddle = colorTable.ButtonSelectedGradientMiddle;
            m_ButtonSelectedHighlight = colorTable.ButtonSelectedHighlight;
            m_ButtonSelectedHighlightBorder = colorTable.ButtonSelectedHighlightBorder;
            m_CheckBackground = colorTable.CheckBackground;
            m_CheckPressedBackground = colorTable.CheckPressedBackground;
            m_CheckSelectedBackground = colorTable.CheckSelectedBackground;
            m_GripDark = colorTable.GripDark;
            m_GripLight = colorTable.GripLight;
            m_ImageMarginGradientBegin = colorTable.ImageMarginGradientBegin;
            m_ImageMarginGradientEnd = colorTable.ImageMarginGradientEnd;
            m_ImageMarginGradientMiddle = colorTable.ImageMarginGradientMiddle;
            m_ImageMarginRevealedGradientBegin = colorTable.ImageMarginRevealedGradientBegin;
            m_ImageMarginRevealedGradientEnd = colorTable.ImageMarginRevealedGradientEnd;
            m_ImageMarginRevealedGradientMiddle = colorTable.ImageMarginRevealedGradientMiddle;
            m_MenuBorder = colorTable.MenuBorder;
            m_MenuItemBorder = colorTable.MenuItemBorder;
            m_MenuItemPressedGradientBegin = colorTable.MenuItemPressedGradientBegin;
            m_MenuItemPressedGradientEnd = colorTable.MenuItemPressedGradientEnd;
            m_MenuItemPressedGradientMiddle = colorTable.MenuItemPressedGradientMiddle;
            m_MenuItemSelected = colorTable.MenuItemSelected;
            m_MenuItemSelectedGradientBegin = colorTable.MenuItemSelectedGradientBegin;
            m_MenuItemSelectedGradientEnd = colorTable.MenuItemSelectedGradientEnd;
            m_MenuStripGradientBegin = colorTable.MenuStripGradientBegin;
            m_MenuStripGradientEnd = colorTable.MenuStripGradientEnd;
            m_OverflowButtonGradientBegin = colorTable.OverflowButtonGradientBegin;
            m_OverflowButtonGradientEnd = colorTable.OverflowButtonGradientEnd;
            m_OverflowButtonGradientMiddle = colorTable.OverflowButtonGradientMiddle;
            m_RaftingContainerGradientBegin = colorTable.RaftingContainerGradientBegin;
            m_RaftingContainerGradientEnd = colorTable.RaftingContainerGradientEnd;
            m_SeparatorDark = colorTable.SeparatorDark;
            m_SeparatorLight = colorTable.SeparatorLight;
            m_StatusStripGradientBegin = colorTable.StatusStripGradientBegin;
            m_StatusStripGradientEnd = colorTable.StatusStripGradientEnd;
            m_ToolStripBorder = colorTable.ToolStripBorder;
            m_ToolStripContentPanelGradientBegin = colorTable.ToolStripContentPanelGradientBegin;
            m_ToolStripContentPanelGradientEnd = colorTable.ToolStripContentPanelGradientEnd;
            m_ToolStripDropDownBackground = colorTable.ToolStripDropDownBackground;
            m_ToolStripGradientBegin = colorTable.ToolStripGradientBegin;
            m_ToolStripGradientEnd = colorTable.ToolStripGradientEnd;
            m_ToolStripGradientMiddle = colorTable.ToolStripGradientMiddle;
            m_ToolStripPanelGradientBegin = colorTable.ToolStripPanelGradientBegin;
            // Nothing here rolls back: if a getter of the source throws partway, the fields copied
            // before it keep their new values and those after it keep their old ones.
            m_ToolStripPanelGradientEnd = colorTable.ToolStripPanelGradientEnd;
        }

        /// <summary>
        /// A colour table that reads its colours from this object each time it is asked, so later
        /// changes made here show in the renderer that uses it.
        /// </summary>
        public ProfessionalColorTable GetColorTable()
        {
            // The wrapper keeps a reference to this object, not a copy. Setting a property after
            // this call, for example MenuBorder = Color.Red, changes what the returned table's
            // MenuBorder gives on its next read, with no new call needed. Each call builds a new
            // wrapper, and all wrappers made from one object share its colours.
            return new ColorTable(this);
        }

        #region Properties
        /// <summary>
        /// Plain accessors with no checks: any Color, including Color.Empty or one with
        /// transparency, is stored as given and later handed to whatever reads the table from
        /// GetColorTable. ColorTable reads these properties rather than the fields, so logic added
        /// to a getter here also changes what renderers receive.
        /// </summary>
        public Color ButtonCheckedGradientBegin { get { return m_ButtonCheckedGradientBegin; } set { m_ButtonCheckedGradientBegin = value; } }
        public Color ButtonCheckedGradientEnd { get { return m_ButtonCheckedGradientEnd; } set { m_ButtonCheckedGradientEnd = value; } }
        public Color ButtonCheckedGradientMiddle { get { return m_ButtonCheckedGradientMiddle; } set { m_ButtonCheckedGradientMiddle = value; } }
        public Color ButtonCheckedHighlight { get { return m_ButtonCheckedHighlight; } set { m_ButtonCheckedHighlight = value; } }
        public Color ButtonCheckedHighlightBorder { get { return m_ButtonCheckedHighlightBorder; } set { m_ButtonCheckedHighlightBorder = value; } }
        public Color ButtonPressedBorder { get { return m_ButtonPressedBorder; } set { m_ButtonPressedBorder = value; } }
        public Color ButtonPressedGradientBegin { get { return m_ButtonPressedGradientBegin; } set { m_ButtonPressedGradientBegin = value; } }
        public Color ButtonPressedGradientEnd { get { return m_ButtonPressedGradientEnd; } set { m_ButtonPressedGradientEnd = value; } }
        public Color ButtonPressedGradientMiddle { get { return m_ButtonPressedGradientMiddle; } set { m_ButtonPressedGradientMiddle = value; } }
        public Color ButtonPressedHighlight { get { return m_ButtonPressedHighlight; } set { m_ButtonPressedHighlight = value; } }
        public Color ButtonPressedHighlightBorder { get { return m_ButtonPressedHighlightBorder; } set { m_ButtonPressedHighlightBorder = value; } }
        public Color ButtonSelectedBorder { get { return m_ButtonSelectedBorder; } set { m_ButtonSelectedBorder = value; } }
        public Color ButtonSelectedGradientBegin { get { return m_ButtonSelectedGradientBegin; } set { m_ButtonSelectedGradientBegin = value; } }
        public Color ButtonSelectedGradientEnd { get { return m_ButtonSelectedGradientEnd; } set { m_ButtonSelectedGradientEnd = value; } }
        public Color ButtonSelectedGradientMiddle { get { return m_ButtonSelectedGradientMiddle; } set { m_ButtonSelectedGradientMiddle = value; } }
        public Color ButtonSelectedHighlight { get { return m_ButtonSelectedHighlight; } set { m_ButtonSelectedHighlight = value; } }
        public Color ButtonSelectedHighlightBorder { get { return m_ButtonSelectedHighlightBorder; } set { m_ButtonSelectedHighlightBorder = value; } }
        public Color CheckBackground { get { return m_CheckBackground; } set { m_CheckBackground = value; } }
        public Color CheckPressedBackground { get { return m_CheckPressedBackground; } set { m_CheckPressedBackground = value; } }
        public Color CheckSelectedBackground { get { return m_CheckSelectedBackground; } set { m_CheckSelectedBackground = value; } }
        public Color GripDark { get { return m_GripDark; } set { m_GripDark = value; } }
        public Color GripLight { get { return m_GripLight; } set { m_GripLight = value; } }
        public Color ImageMarginGradientBegin { get { return m_ImageMarginGradientBegin; } set { m_ImageMarginGradientBegin = value; } }
        public Color ImageMarginGradientEnd { get { return m_ImageMarginGradientEnd; } set { m_ImageMarginGradientEnd = value; } }
        public Color ImageMarginGradientMiddle { get { return m_ImageMarginGradientMiddle; } set { m_ImageMarginGradientMiddle = value; } }
        public Color ImageMarginRevealedGradientBegin { get { return m_ImageMarginRevealedGradientBegin; } set { m_ImageMarginRevealedGradientBegin = value; } }
        public Color ImageMarginRevealedGradientEnd { get { return m_ImageMarginRevealedGradientEnd; } set { m_ImageMarginRevealedGradientEnd = value; } }
        public Color ImageMarginRevealedGradientMiddle { get { return m_ImageMarginRevealedGradientMiddle; } set { m_ImageMarginRevealedGradientMiddle = value; } }
        public Color MenuBorder { get { return m_MenuBorder; } set { m_MenuBorder = value; } }
        public Color MenuItemBorder { get { return m_MenuItemBorder; } set { m_MenuItemBorder = value; } }
        public Color MenuItemPressedGradientBegin { get { return m_MenuItemPressedGradientBegin; } set { m_MenuItemPressedGradientBegin = value; } }
        public Color MenuItemPressedGradientEnd { get { return m_MenuItemPressedGradientEnd; } set { m_MenuItemPressedGradientEnd = value; } }
        public Color MenuItemPressedGradientMiddle { get { return m_MenuItemPressedGradientMiddle; } set { m_MenuItemPressedGradientMiddle = value; } }
        public Color MenuItemSelected { get { return m_MenuItemSelected; } set { m_MenuItemSelected = value; } }
        public Color MenuItemSelectedGradientBegin { get { return m_MenuItemSelectedGradientBegin; } set { m_MenuItemSelectedGradientBegin = value; } }
        public Color MenuItemSelectedGradientEnd { get { return m_MenuItemSelectedGradientEnd; } set { m_MenuItemSelectedGradientEnd = value; } }
        public Color MenuStripGradientBegin { get { return m_MenuStripGradientBegin; } set { m_MenuStripGradientBegin = value; } }
        public Color MenuStripGradientEnd { get { return m_MenuStripGradientEnd; } set { m_MenuStripGradientEnd = value; } }
        public Color OverflowButtonGradientBegin { get { return m_OverflowButtonGradientBegin; } set { m_OverflowButtonGradientBegin = value; } }
        public Color OverflowButtonGradientEnd { get { return m_OverflowButtonGradientEnd; } set { m_OverflowButtonGradientEnd = value; } }
        public Color OverflowButtonGradientMiddle { get { return m_OverflowButtonGradientMiddle; } set { m_OverflowButtonGradientMiddle = value; } }
        public Color RaftingContainerGradientBegin { get { return m_RaftingContainerGradientBegin; } set { m_RaftingContainerGradientBegin = value; } }
        public Color RaftingContainerGradientEnd { get { return m_RaftingContainerGradientEnd; } set { m_RaftingContainerGradientEnd = value; } }
        public Color SeparatorDark { get { return m_SeparatorDark; } set { m_SeparatorDark = value; } }
        public Color SeparatorLight { get { return m_SeparatorLight; } set { m_SeparatorLight = value; } }
        public Color StatusStripGradientBegin { get { return m_StatusStripGradientBegin; } set { m_StatusStripGradientBegin = value; } }
        public Color StatusStripGradientEnd { get { return m_StatusStripGradientEnd; } set { m_StatusStripGradientEnd = value; } }
        public Color ToolStripBorder { get { return m_ToolStripBorder; } set { m_ToolStripBorder = value; } }
        public Color ToolStripContentPanelGradientBegin { get { return m_ToolStripContentPanelGradientBegin; } set { m_ToolStripContentPanelGradientBegin = value; } }
        public Color ToolStripContentPanelGradientEnd { get { return m_ToolStripContentPanelGradientEnd; } set { m_ToolStripContentPanelGradientEnd = value; } }
        public Color ToolStripDropDownBackground { get { return m_ToolStripDropDownBackground; } set { m_ToolStripDropDownBackground = value; } }
        public Color ToolStripGradientBegin { get { return m_ToolStripGradientBegin; } set { m_ToolStripGradientBegin = value; } }
        public Color ToolStripGradientEnd { get { return m_ToolStripGradientEnd; } set { m_ToolStripGradientEnd = value; } }
        public Color ToolStripGradientMiddle { get { return m_ToolStripGradientMiddle; } set { m_ToolStripGradientMiddle = value; } }
        public Color ToolStripPanelGradientBegin { get { return m_ToolStripPanelGradientBegin; } set { m_ToolStripPanelGradientBegin = value; } }
        public Color ToolStripPanelGradientEnd { get { return m_ToolStripPanelGradientEnd; } set { m_ToolStripPanelGradientEnd = value; } }
        #endregion

        /// <summary>
        /// Read-only view of an outer instance as a ProfessionalColorTable. Every colour override
        /// delegates to the outer object, so the wrapper stores no colours of its own. Being
        /// private, it is seen by callers only through the ProfessionalColorTable type that
        /// GetColorTable returns.
        /// </summary>
        private class ColorTable : ProfessionalColorTable
        {
            /// <summary>
            /// Shared, not owned: the outer instance stays the one store of colours. Because the
            /// field is readonly, a wrapper is tied to the same outer object for its whole life,
            /// and this reference keeps that object alive while the wrapper is in use.
            /// </summary>
            private readonly SerializableProfessionalColorTable m_Colors;

            /// <summary>
            /// No null check; GetColorTable always passes this, which cannot be null.
            /// </summary>
            public ColorTable(SerializableProfessionalColorTable colors)
            {
                m_Colors = colors;
            }

            /// <summary>
            /// Each override reads through the outer property on every call, so it reflects the
            /// latest set or LoadColorTable. For example, after LoadColorTable copies another
            /// table, this getter returns that table's ButtonCheckedGradientBegin on its next call.
            /// </summary>
            public override Color ButtonCheckedGradientBegin { get { return m_Colors.ButtonCheckedGradientBegin; } }
            public override Color ButtonCheckedGradientEnd { get { return m_Colors.ButtonCheckedGradientEnd; } }
            public override Color ButtonCheckedGradientMiddle { get { return m_Colors.ButtonCheckedGradientMiddle; } }
            public override Color ButtonCheckedHighlight { get { return m_Colors.ButtonCheckedHighlight; } }
            public override Color ButtonCheckedHighlightBorder { get { return m_Colors.ButtonCheckedHighlightBorder; } }
            public override Color ButtonPressedBorder { get { return m_Colors.ButtonPressedBorder; } }
            public override Color ButtonPressedGradientBegin { get { return m_Colors.ButtonPressedGradientBegin; } }
            public override Color ButtonPressedGradientEnd { get { return m_Colors.ButtonPressedGradientEnd; } }
            public override Color ButtonPressedGradientMiddle { get { return m_Colors.ButtonPressedGradientMiddle; } }
            public override Color ButtonPressedHighlight { get { return m_Colors.ButtonPressedHighlight; } }
            public override Color ButtonPressedHighlightBorder { get { return m_Colors.ButtonPressedHighlightBorder; } }
            public override Color ButtonSelectedBorder { get { return m_Colors.ButtonSelectedBorder; } }
            public override Color ButtonSelectedGradientBegin { get { return m_Colors.ButtonSelectedGradientBegin; } }
            public override Color ButtonSelectedGradientEnd { get { return m_Colors.ButtonSelectedGradientEnd; } }
            public override Color ButtonSelectedGradientMiddle { get { return m_Colors.ButtonSelectedGradientMiddle; } }
            public override Color ButtonSelectedHighlight { get { return m_Colors.ButtonSelectedHighlight; } }
            public override Color ButtonSelectedHighlightBorder { get { return m_Colors.ButtonSelectedHighlightBorder; } }
            public override Color CheckBackground { get { return m_Colors.CheckBackground; } }
            public override Color CheckPressedBackground { get { return m_Colors.CheckPressedBackground; } }
            public override Color CheckSelectedBackground { get { return m_Colors.CheckSelectedBackground; } }
            public override Color GripDark { get { return m_Colors.GripDark; } }
            public override Color GripLight { get { return m_Colors.GripLight; } }
            public override Color ImageMarginGradientBegin { get { return m_Colors.ImageMarginGradientBegin; } }
            public override Color ImageMarginGradientEnd { get { return m_Colors.ImageMarginGradientEnd; } }
            public override Color ImageMarginGradientMiddle { get { return m_Colors.ImageMarginGradientMiddle; } }
            public override Color ImageMarginRevealedGradientBegin { get { return m_Colors.ImageMarginRevealedGradientBegin; } }
            public override Color ImageMarginRevealedGradientEnd { get { return m_Colors.ImageMarginRevealedGradientEnd; } }
            public override Color ImageMarginRevealedGradientMiddle { get { return m_Colors.ImageMarginRevealedGradientMiddle; } }
            /// <summary>
            /// Every override returns the stored value unconditionally, so base settings such as
            /// UseSystemColors do not change the colours this table gives.
            /// </summary>
            public override Color MenuBorder { get { return m_Colors.MenuBorder; } }
            public override Color MenuItemBorder { get { return m_Colors.MenuItemBorder; } }
            public override Color MenuItemPressedGradientBegin { get { return m_Colors.MenuItemPressedGradientBegin; } }
            public override Color MenuItemPressedGradientEnd { get { return m_Colors.MenuItemPressedGradientEnd; } }
            public override Color MenuItemPressedGradientMiddle { get { return m_Colors.MenuItemPressedGradientMiddle; } }
            public override Color MenuItemSelected { get { return m_Colors.MenuItemSelected; } }
            public override Color MenuItemSelectedGradientBegin { get { return m_Colors.MenuItemSelectedGradientBegin; } }
            public override Color MenuItemSelectedGradientEnd { get { return m_Colors.MenuItemSelectedGradientEnd; } }
            public override Color MenuStripGradientBegin { get { return m_Colors.MenuStripGradientBegin; } }
            public override Color MenuStripGradientEnd { get { return m_Colors.MenuStripGradientEnd; } }
            public override Color OverflowButtonGradientBegin { get { return m_Colors.OverflowButtonGradientBegin; } }
            public override Color OverflowButtonGradientEnd { get { return m_Colors.OverflowButtonGradientEnd; } }
            public override Color OverflowButtonGradientMiddle { get { return m_Colors.OverflowButtonGradientMiddle; } }
            public override Color RaftingContainerGradientBegin { get { return m_Colors.RaftingContainerGradientBegin; } }
            public override Color RaftingContainerGradientEnd { get { return m_Colors.RaftingContainerGradientEnd; } }
            public override Color SeparatorDark { get { return m_Colors.SeparatorDark; } }
            public override Color SeparatorLight { get { return m_Colors.SeparatorLight; } }
            public override Color StatusStripGradientBegin { get { return m_Colors.StatusStripGradientBegin; } }
            public override Color StatusStripGradientEnd { get { return m_Colors.StatusStripGradientEnd; } }
            public override Color ToolStripBorder { get { return m_Colors.ToolStripBorder; } }
            public override Color ToolStripContentPanelGradientBegin { get { return m_Colors.ToolStripContentPanelGradientBegin; } }
            public override Color ToolStripContentPanelGradientEnd { get { return m_Colors.ToolStripContentPanelGradientEnd; } }
            public override Color ToolStripDropDownBackground { get { return m_Colors.ToolStripDropDownBackground; } }
            public override Color ToolStripGradientBegin { get { return m_Colors.ToolStripGradientBegin; } }
            public override Color ToolStripGradientEnd { get { return m_Colors.ToolStripGradientEnd; } }
            public override Color ToolStripGradientMiddle { get { return m_Colors.ToolStripGradientMiddle; } }
            public override Color ToolStripPanelGradientBegin { get { return m_Colors.ToolStripPanelGradientBegin; } }
            public override Color ToolStripPanelGradientEnd { get { return m_Colors.ToolStripPanelGradientEnd; } }
        }
    }
}
