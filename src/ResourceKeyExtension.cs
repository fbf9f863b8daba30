using System;
using System.Diagnostics;
using System.Windows.Markup;

/// <summary>
/// A markup extension that provides a fixed string key.
/// </summary>
/// <seealso cref="System.Windows.Markup.MarkupExtension" />
internal sealed class ResourceKeyExtension : MarkupExtension
{
    /// <summary>
    /// Created lazily without locking, so concurrent first calls can each build an instance; all
    /// hold the same key.
    /// </summary>
    private static ResourceKeyExtension defaultInstance;
    private static ResourceKeyExtension alternateInstance;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string value;

    private ResourceKeyExtension(string value)
    {
        // Null, empty and whitespace-only keys are all rejected with ArgumentNullException.
        if (String.IsNullOrWhiteSpace(value))
        {
            throw new ArgumentNullException(StringResolver.Resolve(-2065881504));
        }

        this.value = value;
    }

    /// <summary>
    /// Gets the shared default instance of <see cref="ResourceKeyExtension"/>.
    /// </summary>
    public static ResourceKeyExtension Default()
        => defaultInstance ?? (defaultInstance = new ResourceKeyExtension(StringResolver.Resolve(-2065881507)));

    /// <summary>
    /// Gets the shared alternate instance of <see cref="ResourceKeyExtension"/>.
    /// </summary>
    public static ResourceKeyExtension Alternate()
        => alternateInstance ?? (alternateInstance = new ResourceKeyExtension(StringResolver.Resolve(-2065881528)));

    /// <summary>
    /// Gets the name provided by this markup extension.
    /// </summary>
    public string Name
    {
        get => value;
    }

    /// <inheritdoc />
    /// <summary>
    /// When implemented in a derived class, returns an object that is provided as 
    /// the value of the target property for this markup extension.
    /// </summary>
    /// <param name="serviceProvider">A service provider helper that can
    /// provide services for the markup extension.</param>
    /// <returns>
    /// The object value to set on the property where the extension is applied.
    /// </returns>
    public override object ProvideValue(System.IServiceProvider serviceProvider)
    {
        // Always returns the fixed key string, whatever the target or service provider.
        return this.Name;
    }
}
