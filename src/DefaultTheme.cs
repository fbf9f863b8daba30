using sfvip_player.Themes;

/// <summary>
/// An implementation of the four-color dark theme. 
/// </summary>
public sealed class DefaultTheme : Theme
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultTheme"/> class.
    /// </summary>
    public DefaultTheme() => this.Name = "FourColorDark";

    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultTheme"/> class.
    /// </summary>
    /// <returns>A new instance of the <see cref="DefaultTheme"/> class.</returns>
    public static new DefaultTheme Create() => new DefaultTheme();
}
