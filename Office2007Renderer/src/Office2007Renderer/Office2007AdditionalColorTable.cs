/*
 * Holds nine colours the renderer uses on top of its ProfessionalColorTable, each as a plain
 * get/set property over a Color field. The Description attributes label them in a property grid,
 * and the ExpandableObjectConverter lets a grid unfold an instance into those nine entries. A new
 * instance holds Color.Empty everywhere until SetDefaultValues is called. Setters raise no event,
 * so a renderer reading these properties picks up a change the next time it paints.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Office2007Renderer
{
    /// <summary>
    /// The colours the Office 2007 renderer draws with that a ProfessionalColorTable has not:
    /// texts, arrows, drop-down separators, grip shadows and check marks.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Office2007AdditionalColorTable
    {
        /// <summary>
        /// Color is a struct, so an unset field is default(Color), which is Color.Empty, not black.
        /// </summary>
        private Color m_TextColor;
        private Color m_DisabledTextColor;
        private Color m_ArrowColor;
        private Color m_DisabledArrowColor;
        private Color m_MenuSeparatorDark;
        private Color m_MenuSeparatorLight;
        private Color m_GripShadow;
        private Color m_CheckBorder;
        private Color m_CheckTick;

        /// <summary>
        /// The Office 2007 blue values; a new instance holds empty colours until this runs.
        /// </summary>
        public void SetDefaultValues()
        {
            // Overwrites all nine fields, so any colour set earlier is lost. Text, arrows and
            // check ticks share the same dark blue, while disabled text and disabled arrows use
            // two different greys.
            m_TextColor = Color.FromArgb(21, 66, 139);
            m_DisabledTextColor = Color.FromArgb(141, 141, 141);
            m_ArrowColor = Color.FromArgb(21, 66, 139);
            m_DisabledArrowColor = Color.FromArgb(165, 165, 165);
            m_MenuSeparatorDark = Color.FromArgb(197, 197, 197);
            m_MenuSeparatorLight = Color.FromArgb(245, 245, 245);
            // White, drawn one pixel down and right under each dark grip square by the renderer.
            m_GripShadow = Color.FromArgb(255, 255, 255);
            // Orange, which stands out against the blue of the tick drawn inside it.
            m_CheckBorder = Color.FromArgb(242, 149, 54);
            m_CheckTick = Color.FromArgb(21, 66, 139);
        }

        [Description("Text of the items.")]
        public Color TextColor
        {
            get { return m_TextColor; }
            // Stores the value with no check or notification. Color.Empty is accepted as it is.
            set { m_TextColor = value; }
        }

        [Description("Text of the disabled items.")]
        public Color DisabledTextColor
        {
            get { return m_DisabledTextColor; }
            set { m_DisabledTextColor = value; }
        }

        [Description("Arrows of the drop-down and split buttons and of the sub-menus.")]
        public Color ArrowColor
        {
            get { return m_ArrowColor; }
            set { m_ArrowColor = value; }
        }

        [Description("Arrows of the disabled items.")]
        public Color DisabledArrowColor
        {
            get { return m_DisabledArrowColor; }
            set { m_DisabledArrowColor = value; }
        }

        [Description("Line of the separators in the drop-downs.")]
        public Color MenuSeparatorDark
        {
            // Also used by the renderer for the line on the right edge of the image margin, not
            // only for separators.
            get { return m_MenuSeparatorDark; }
            set { m_MenuSeparatorDark = value; }
        }

        [Description("Light line under the separators in the drop-downs.")]
        public Color MenuSeparatorLight
        {
            get { return m_MenuSeparatorLight; }
            set { m_MenuSeparatorLight = value; }
        }

        [Description("Light squares of the grips, below and right of the dark ones.")]
        public Color GripShadow
        {
            // In the renderer only the right and bottom one-pixel edges of this colour stay
            // visible, because the dark square is painted over it.
            get { return m_GripShadow; }
            set { m_GripShadow = value; }
        }

        [Description("Border around the check mark of the checked menu items.")]
        public Color CheckBorder
        {
            get { return m_CheckBorder; }
            set { m_CheckBorder = value; }
        }

        [Description("Tick of the checked menu items.")]
        public Color CheckTick
        {
            get { return m_CheckTick; }
            set { m_CheckTick = value; }
        }
    }
}
