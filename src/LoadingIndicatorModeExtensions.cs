using sfvip_player.Controls.Loaders;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

/// <summary>
/// Provides extension methods for the LoadingIndicatorMode type
/// </summary>
internal static class LoadingIndicatorModeExtensions
{
    /// <summary>
    /// Gets the description of the given enumeration value.
    /// </summary>
    public static string GetDescription(this LoadingIndicatorMode value)
    {
        // Returns null when the member is missing or has no DescriptionAttribute, so callers must
        // handle a null description.
        return value
            .GetType()
            .GetMember(value.ToString())
            .FirstOrDefault()?
            .GetCustomAttribute<DescriptionAttribute>()?
            .Description;
    }
}
