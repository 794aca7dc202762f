/*
 * Holds a set of integer and float sizing values in one serializable object, with plain properties
 * that read and write each field and a method that resets all twelve to fixed defaults. No
 * constructor assigns them, so a new instance has every value at zero until SetDefaultValues runs;
 * callers that need the defaults must call it first.
 */
using System;

namespace Office2007Renderer
{
    /// <summary>
    /// The attribute makes the private m_ fields themselves the serialized data, so renaming or
    /// retyping a field changes which stored values it matches.
    /// </summary>
    [Serializable]
    public class Office2007Parameters
    {
        //Attributes
        private int m_gripOffset;
        private int m_gripSquare;
        private int m_gripSize;
        private int m_gripMove;
        private int m_gripLines;
        private int m_checkInset;
        private int m_marginInset;
        private int m_separatorInset;
        private float m_cutToolItemMenu;
        private float m_cutContextMenu;
        private float m_cutMenuItemBack;
        private float m_contextCheckTickThickness;

        //Property
        public int GripOffset
        {
            // No setter here checks its input: zero, negative or very large values are stored
            // exactly as given.
            get { return m_gripOffset; }
            set { m_gripOffset = value; }
        }
        public int GripSquare
        {
            get { return m_gripSquare; }
            set { m_gripSquare = value; }
        }
        public int GripSize
        {
            get { return m_gripSize; }
            set { m_gripSize = value; }
        }
        public int GripMove
        {
            get { return m_gripMove; }
            set { m_gripMove = value; }
        }
        public int GripLines
        {
            get { return m_gripLines; }
            set { m_gripLines = value; }
        }
        public int CheckInset
        {
            get { return m_checkInset; }
            set { m_checkInset = value; }
        }
        public int MarginInset
        {
            get { return m_marginInset; }
            set { m_marginInset = value; }
        }
        public int SeparatorInset
        {
            get { return m_separatorInset; }
            set { m_separatorInset = value; }
        }
        public float CutToolItemMenu
        {
            get { return m_cutToolItemMenu; }
            set { m_cutToolItemMenu = value; }
        }
        public float CutContextMenu
        {
            get { return m_cutContextMenu; }
            set { m_cutContextMenu = value; }
        }
        public float CutMenuItemBack
        {
            get { return m_cutMenuItemBack; }
            set { m_cutMenuItemBack = value; }
        }
        public float ContextCheckTickThickness
        {
            get { return m_contextCheckTickThickness; }
            set
            {
                m_contextCheckTickThickness = value;
            }
        }

        /// <summary>
        /// Overwrites every field, including ones changed through the properties, so calling it
        /// after customizing discards those changes; the float literals carry the F suffix because
        /// the fields are single precision.
        /// </summary>
        public void SetDefaultValues()
        {
            m_gripOffset = 1;
            m_gripSquare = 2;
            m_gripSize = 3;
            m_gripMove = 4;
            m_gripLines = 3;
            m_checkInset = 1;
            m_marginInset = 2;
            m_separatorInset = 31;
            m_cutToolItemMenu = 1.0F;
            m_cutContextMenu = 0.0F;
            m_cutMenuItemBack = 1.2F;
            m_contextCheckTickThickness = 1.6F;
        }    
    }
}
