/*
 * Checks small helpers, each test on its own: theme names and types, enum descriptions taken from
 * Description attributes, the http check on addresses, and that each kind of resource key returns
 * one shared instance.
 */
using libmpv.Extensions;
using sfvip_player.Controls.Loaders;
using Xunit;

/// <summary>
/// Tests of the themes, the loading indicator's descriptions, the web-address test and the resource keys.
/// </summary>
public sealed class HelperTests
{
    [Fact]
    public void EachThemeIsCreatedWithItsOwnName()
    {
        var primary = DefaultTheme.Create();
        var secondary = SecondaryTheme.Create();

        Assert.IsType<DefaultTheme>(primary);
        Assert.Equal("FourColorDark", primary.Name);
        Assert.IsType<SecondaryTheme>(secondary);
        Assert.Equal("FourColorBlue", secondary.Name);
    }

    [Fact]
    public void LoadingIndicatorModeDescriptionIsReadOrNull()
    {
        Assert.Equal("Three Dots", LoadingIndicatorMode.ThreeDots.GetDescription());
        // 99 names no member of the enum, so there is no attribute to read and null is expected.
        Assert.Null(((LoadingIndicatorMode)99).GetDescription());
    }

    [Theory]
    [InlineData("http://localhost/cover.png", true)]
    [InlineData("https://localhost/cover.png", true)]
    [InlineData("/home/user/cover.png", false)]
    [InlineData("", false)]
    public void OnlyHttpAndHttpsAddressesAreWebAddresses(string address, bool expected)
    {
        // Only a parse that succeeds with the http or https scheme gives true; the path and the
        // empty string each fail one of those two checks.
        Assert.Equal(expected, address.IsHttp());
    }

    [Fact]
    public void ResourceKeysAreSharedDistinctAndProvided()
    {
        var key = ResourceKeyExtension.Default();

        Assert.Same(key, ResourceKeyExtension.Default());
        Assert.Same(ResourceKeyExtension.Alternate(), ResourceKeyExtension.Alternate());
        Assert.NotEqual(key.Name, ResourceKeyExtension.Alternate().Name);
        // ProvideValue with no service provider is expected to give back the key's Name.
        Assert.Equal(key.Name, key.ProvideValue(null));
    }
}
