namespace sfvip_player.Themes
{
    /// <summary>
    /// The base class of the player's themes.
    /// </summary>
    public class Theme
    {
        /// <summary>
        /// Gets the name of the theme; set by each theme in its constructor.
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Creates a new instance of the <see cref="Theme"/> class.
        /// </summary>
        /// <returns>A new instance of the <see cref="Theme"/> class.</returns>
        public static Theme Create() => new Theme();
    }
}
