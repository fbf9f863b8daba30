using System;

/// <summary>
/// A short example of the library: runs both commands and prints the names of the two themes.
/// </summary>
internal static class Program
{
    /// <summary>
    /// The entry point.
    /// </summary>
    private static void Main()
    {
        new DelegateCommand(() => Console.WriteLine("DelegateCommand executed")).Execute(null);
        new RelayCommand<string>(p => Console.WriteLine("RelayCommand executed with " + p)).Execute("play");

        Console.WriteLine("Default theme: " + DefaultTheme.Create().Name);
        Console.WriteLine("Secondary theme: " + SecondaryTheme.Create().Name);
    }
}
