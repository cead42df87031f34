using System.Drawing;


namespace ZenbeFen.GenericUI.Configuration.Common
{
    /// <summary>
    /// Specifies a color configuration entity.
    /// </summary>
    /// <remarks>
    /// This is one of four item types that can be placed into the configuration section.
    /// </remarks>
    public class ColorItem
        : ConfigurationEntity
    {
        //*******************************************************************
        #region FIELDS

        /// <summary>
        /// Holds the configuration value item.
        /// </summary>
        private readonly Color _Value;

        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ColorItem class.
        /// </summary>
        /// <param name="name">Configuration item name. [inherited]</param>
        /// <param name="color">The Color value.</param>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if name is <b>null</b> or empty string or color is empty.</exception>
        public ColorItem(string name, Color color)
            : base(name)
        {
            // Color.Empty means "no color" and is rejected. Color equality also compares how a
            // value was created, so Color.FromArgb(0) is not Color.Empty and passes this check.
            if (color == Color.Empty)
                throw new ConfigurationArgumentNullException("color");

            _Value = color;
        }

        #endregion


        //*******************************************************************
        #region PROPERTIES

        /// <summary>
        /// Gets the Color value of this item.
        /// </summary>
        public Color Value
        {
            get { return _Value; }
        }

        #endregion
    }
}
