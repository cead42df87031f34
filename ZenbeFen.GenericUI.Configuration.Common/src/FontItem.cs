using System.Drawing;


namespace ZenbeFen.GenericUI.Configuration.Common
{
    /// <summary>
    /// Specifies a font configuration entity.
    /// </summary>
    /// <remarks>
    /// This is one of four item types that can be placed into the configuration section.
    /// </remarks>
    public class FontItem
        : ConfigurationEntity
    {
        //*******************************************************************
        #region FIELDS

        /// <summary>
        /// Holds the configuration value item.
        /// </summary>
        private readonly Font _Value;

        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the FontItem class.
        /// </summary>
        /// <param name="name">Configuration item name. [inherited]</param>
        /// <param name="font">The Font value.</param>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if name is <b>null</b> or empty string or font is <b>null</b>.</exception>
        public FontItem(string name, Font font)
            : base(name)
        {
            // Only null is rejected. The size and style of the font are not checked here.
            if (font == null)
                throw new ConfigurationArgumentNullException("font");

            // The reference is stored as given, not cloned, so the caller and this item hold the
            // same Font object.
            _Value = font;
        }

        #endregion


        //*******************************************************************
        #region PROPERTIES

        /// <summary>
        /// Gets the Font value of this item.
        /// </summary>
        public Font Value
        {
            get { return _Value; }
        }

        #endregion
    }
}
