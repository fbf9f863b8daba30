using System.Diagnostics;
using System.Windows;

/// <summary>
/// Routed event arguments carrying a string value.
/// </summary>
/// <seealso cref="System.Windows.RoutedEventArgs" />
public sealed class StringRoutedEventArgs : RoutedEventArgs
{
    /// <summary>
    /// Hidden from the debugger view; read it through GetText.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _stringValue;

    /// <summary>
    /// Initializes a new instance of the <see cref="StringRoutedEventArgs"/> class.
    /// </summary>
    /// <param name="routedEvent">The routed event.</param>
    /// <param name="value">The value.</param>
    public StringRoutedEventArgs(RoutedEvent routedEvent, string value)
        : base(routedEvent)
    {
        // The value is stored as given, so null is allowed and GetText then returns null.
        this.SetText(value);
    }

    /// <summary>
    /// Gets the value.
    /// </summary>
    public string GetText() => _stringValue;

    /// <summary>
    /// Private, so the text is fixed once the arguments are constructed.
    /// </summary>
    private void SetText(string value) => _stringValue = value;
}
