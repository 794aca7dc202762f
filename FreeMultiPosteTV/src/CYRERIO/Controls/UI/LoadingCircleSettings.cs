using System.Drawing;
using FreeMultiPosteTV.Utils;

namespace CYRERIO.Controls.UI
{
    #region class LoadingCircleSettings
    /// <summary>
    /// Settings of a loading circle animation
    /// </summary>
    public class LoadingCircleSettings
    {
        #region Attributes
        /// <summary>
        /// Spokes run from the inner radius to the outer radius, so InnerCircleRadius is expected
        /// to stay below OuterCircleRadius.
        /// </summary>
        private int m_InnerCircleRadius;
        private int m_OuterCircleRadius;
        private int m_NumberOfSpoke;
        private int m_SpokeThickness;
        private int m_RotationSpeed;
        private SerializableColor m_Color;
        #endregion Attributes

        #region Properties
        /// <summary>
        /// Radius of the inner circle (not visible)
        /// </summary>
        public int InnerCircleRadius
        {
            get { return this.m_InnerCircleRadius; }
            set { this.m_InnerCircleRadius = value; }
        }

        /// <summary>
        /// Radius of the outer circle
        /// </summary>
        public int OuterCircleRadius
        {
            get { return this.m_OuterCircleRadius; }
            set { this.m_OuterCircleRadius = value; }
        }

        /// <summary>
        /// Number of spoke. A spoke is a animated point
        /// </summary>
        public int NumberOfSpoke
        {
            get { return this.m_NumberOfSpoke; }
            set { this.m_NumberOfSpoke = value; }
        }

        /// <summary>
        /// Thickness of a spoke
        /// </summary>
        public int SpokeThickness
        {
            get { return this.m_SpokeThickness; }
            set { this.m_SpokeThickness = value; }
        }

        /// <summary>
        /// Rotation speed in milliseconds
        /// </summary>
        public int RotationSpeed
        {
            get { return this.m_RotationSpeed; }
            set { this.m_RotationSpeed = value; }
        }

        /// <summary>
        /// Color
        /// </summary>
        public SerializableColor Color
        {
            get { return this.m_Color; }
            set { this.m_Color = value; }
        }
        #endregion Properties

        #region Static creators
        /// <summary>
        /// Returns a new instance with every field set, so the result is usable even when no
        /// settings file was loaded. Inner radius 37 and outer 40 give spokes 3 pixels long.
        /// </summary>
        public static LoadingCircleSettings LoadDefault()
        {
            LoadingCircleSettings settings = new LoadingCircleSettings();
            settings.m_Color = new SerializableColor(System.Drawing.Color.FromKnownColor(KnownColor.DarkGray));
            settings.m_InnerCircleRadius = 37;
            settings.m_NumberOfSpoke = 20;
            settings.m_OuterCircleRadius = 40;
            settings.m_RotationSpeed = 100;
            settings.m_SpokeThickness = 9;

            return settings;
        }
        #endregion Static creators

        #region Specific Settings
        /// <summary>
        /// Load Internet Explorer 7 settings
        /// </summary>
        public void LoadIE7Setting()
        {
            // Only the geometry changes here; colour and rotation speed keep their current values,
            // so call LoadDefault first if those are unset.
            m_InnerCircleRadius = 8;
            m_OuterCircleRadius = 9;
            m_NumberOfSpoke = 24;
            m_SpokeThickness = 4;
        }

        /// <summary>
        /// Load Mac OSX Setting
        /// </summary>
        public void LoadMACSetting()
        {
            // Outer minus inner is 6 pixels, so these spokes are longer than in the other presets.
            m_InnerCircleRadius = 5;
            m_OuterCircleRadius = 11;
            m_NumberOfSpoke = 12;
            m_SpokeThickness = 2;
        }

        /// <summary>
        /// Load Firefox Settings
        /// </summary>
        public void LoadFirefoxSetting()
        {
            // Nine spokes means one spoke every 40 degrees (360 / 9).
            m_InnerCircleRadius = 6;
            m_OuterCircleRadius = 7;
            m_NumberOfSpoke = 9;
            m_SpokeThickness = 4;
        }
        #endregion Specific Settings
    }
    #endregion class LoadingCircleSettings
}
