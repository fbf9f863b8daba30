using sfvip_player.Themes;

/// <summary>
/// An implementation of the four-color blue theme. 
/// </summary>
public sealed class SecondaryTheme : Theme
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SecondaryTheme"/> class.
    /// </summary>
    public SecondaryTheme() => this.Name = "FourColorBlue";

    /// <summary>
    /// Initializes a new instance of the <see cref="SecondaryTheme"/> class.
    /// </summary>
    /// <returns>A new instance of the <see cref="SecondaryTheme"/> class.</returns>
    public static new SecondaryTheme Create() => new SecondaryTheme();
}
